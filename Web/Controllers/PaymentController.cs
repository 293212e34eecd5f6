/*
 * Handles the signed-in user's own payments and an owner's registering of payments for its
 * customers. PaymentForm works out what the user still owes on invoices that are due or partially
 * paid, and both the form page and MakeDefaulterPayment start from it. A charge is accepted only
 * when the gateway's stored answer is "Paid", and the amount is then split over the oldest unpaid
 * invoices, writing one payment record per invoice and updating its status. The listing actions
 * filter payment records by payer or by receiving owner and hand them to ListPage for paging and
 * sorting; RegisterPayment records a manual payment for a customer.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.BillingConfig;
using BRARENEX.Web.Models.Gateway;
using BRARENEX.Web.Models.Invoice;
using BRARENEX.Web.Models.Payment;
using BRARENEX.Web.Models.Reports;

namespace BRARENEX.Web.Controllers
{
    public class PaymentController : Controller
    {
        /// <summary>The gateway's answer to a charge, as the backend reports it ("Paid", else refused).</summary>
        private class GatewayAnswer
        {
            public int GatewayAnswerId { get; set; }
            public string Status { get; set; }
        }

        /// <summary>
        /// Every query and saved record in this controller is scoped to this signed-in user id.
        /// </summary>
        private static int Me
        {
            get { return SessionObjects.ConditionLoginedUserId; }
        }

        private static PaymentModel PaymentForm()
        {
            // Only invoices with status "due" or "partiallypaid" count toward the amount owed.
            var unpaid = BackendStore.List<InvoiceModel>("Invoice").Where(i => i.UserId == Me && (i.InvoiceStatus == "due" || i.InvoiceStatus == "partiallypaid")).ToList();
            var ids = unpaid.Select(i => i.InvoiceId).ToList();
            var paid = BackendStore.List<PaymentTransactionModel>("Payment").Where(p => ids.Contains(p.InvoiceId)).Sum(p => p.Amount);
            var config = BackendStore.Get<BillingConfigModel>("BillingConfig", Me);
            // Net totals minus what was already paid on those invoices: invoices of 100 and 50
            // with 30 paid give 120, which also prefills the amount to pay.
            var due = unpaid.Sum(i => i.NetTotalAmount) - paid;
            return new PaymentModel
            {
                DueAmount = due,
                AmountToPay = due,
                ExchangeRate = config == null ? 1 : config.ExchangeRate,
                BillingProfiles = new BillingProfilesModel { BillingProfiles = BackendStore.List<BillingProfileModel>("BillingProfile").Where(b => b.UserId == Me).ToList() },
                Gateways = BackendStore.List<GatewayModel>("Gateway").Where(g => g.IsConfigured).ToList()
            };
        }

        public ActionResult DefaulterPaymentForm()
        {
            return View(PaymentForm());
        }

        /// <summary>Charges the amount through the gateway; on the gateway's "Paid" the payment is recorded against the oldest unpaid invoices.</summary>
        [HttpPost]
        public ActionResult MakeDefaulterPayment(decimal AmountToPay = 0, int SelectedProfileId = 0, int GatewayId = 0)
        {
            var model = PaymentForm();
            var profile = model.BillingProfiles.BillingProfiles.FirstOrDefault(b => b.BillingProfileId == SelectedProfileId);
            var gateway = model.Gateways.FirstOrDefault(g => g.GatewayId == GatewayId);
            string message;
            // The gateway's answer is read by the gateway's own id, before the input is checked.
            var answer = gateway == null ? null : BackendStore.Get<GatewayAnswer>("GatewayAnswer", gateway.GatewayId);
            // Input is checked first, so a refused gateway is reported only once amount, profile
            // and gateway are valid.
            if (AmountToPay <= 0 || profile == null || gateway == null)
            {
                message = Localizer.T("user-payments", "EnterAmountProfileAndGateway");
            }
            else if (answer == null || answer.Status != "Paid")
            {
                message = Localizer.T("user-payments", "PaymentRefusedByGateway");
            }
            else
            {
                var left = AmountToPay;
                // Invoices are paid oldest first by DateAdded.
                foreach (var invoice in BackendStore.List<InvoiceModel>("Invoice").Where(i => i.UserId == Me && (i.InvoiceStatus == "due" || i.InvoiceStatus == "partiallypaid")).OrderBy(i => i.DateAdded))
                {
                    // What an invoice still owes is its net total less all payments recorded
                    // against it so far.
                    var owed = invoice.NetTotalAmount - BackendStore.List<PaymentTransactionModel>("Payment").Where(p => p.InvoiceId == invoice.InvoiceId).Sum(p => p.Amount);
                    var part = Math.Min(owed, left);
                    // Stops once nothing is left to spend, or at an invoice that owes nothing;
                    // paying 80 against invoices owing 50 and 70 pays the first fully, records 30
                    // on the second and then stops. Any amount left after the last invoice is not
                    // recorded.
                    if (part <= 0)
                    {
                        break;
                    }
                    BackendStore.Save("Payment", new PaymentTransactionModel { UserId = Me, OwnerId = invoice.OwnerId, InvoiceId = invoice.InvoiceId, Amount = part, PaymentDate = DateTime.Now, GatewayName = gateway.GatewayName, Status = "Paid" });
                    invoice.InvoiceStatus = part == owed ? "paid" : "partiallypaid";
                    // The paid date is set only when the invoice is paid in full; a part payment
                    // keeps the previous date.
                    invoice.PaidDate = part == owed ? DateTime.Now : invoice.PaidDate;
                    BackendStore.Save("Invoice", invoice);
                    left -= part;
                }
                ViewBag.ErrorModel = new StatusModel { IsSuccess = true, Message = Localizer.T("user-payments", "PaymentReceived") };
                // The form is built again so the due amount reflects the payments just written.
                return PartialView("DefaulterPaymentForm", PaymentForm());
            }
            ViewBag.ErrorModel = new StatusModel { IsSuccess = false, Message = message };
            // Failures show the form as it was built before any payment.
            return PartialView("DefaulterPaymentForm", model);
        }

        public ActionResult GetBillingProfile(int billingProfileId)
        {
            var profile = BackendStore.Get<BillingProfileModel>("BillingProfile", billingProfileId);
            // Another user's profile answers 404, the same as a missing one.
            if (profile == null || profile.UserId != Me)
            {
                return HttpNotFound();
            }
            return Json(profile, JsonRequestBehavior.AllowGet);
        }

        public ActionResult MyPayments(int groupId = 0, string groupname = "", int reportId = 0, string reportname = "")
        {
            ViewBag.ReportDisplayName = reportname;
            ViewBag.GroupName = groupname;
            ViewBag.GroupId = groupId;
            ViewBag.TopButtons = BackendStore.List<BillingFilterReportModel>("BillingFilterReport").Where(r => r.GroupId == groupId).ToList();
            // Report id 0 stands for the all-invoices view.
            ViewBag.IsAllInvoices = reportId == 0;
            return View(new PaymentModel());
        }

        public ActionResult ListMyPayments(int CurrentPage = 1, string SortBy = "PaymentDate", string SortOrder = "desc", DateTime? FromDate = null, DateTime? ToDate = null)
        {
            var model = new PaymentsListModel();
            var all = BackendStore.List<PaymentTransactionModel>("Payment").Where(p => p.UserId == Me)
                .Where(p => (FromDate == null || p.PaymentDate >= FromDate) && (ToDate == null || p.PaymentDate < ToDate.Value.AddDays(1)));
            model.Payments = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        /// <summary>The payments the signed-in owner received from its customers; of this month for Flag CURRENT_MONTH.</summary>
        public ActionResult MyReceivedPayments(string flag = "", int CurrentPage = 1, string SortBy = "PaymentDate", string SortOrder = "desc")
        {
            // Any flag other than CURRENT_MONTH applies no date filter; on 15 March the filter
            // starts at 1 March, 00:00.
            var monthStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            var model = new PaymentsListModel();
            var all = BackendStore.List<PaymentTransactionModel>("Payment").Where(p => p.OwnerId == Me && (flag != "CURRENT_MONTH" || p.PaymentDate >= monthStart));
            model.Payments = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            // Reuses the payer list's view with the owner's received payments.
            return PartialView("ListMyPayments", model);
        }

        /// <summary>The add-funds popup of the billing report: a payment the owner registers for its customer.</summary>
        public ActionResult RegisterPayment(int userId)
        {
            return AmountForm(userId, null, false);
        }

        [HttpPost]
        public ActionResult RegisterPayment(int userId, decimal? amount, string description)
        {
            var user = BackendStore.Get<Models.User.UserModel>("User", userId);
            // The customer must belong to the signed-in owner; a null amount fails the test as
            // well, because the lifted comparison of null to 0 is false.
            if (user == null || user.OwnerId != Me || !(amount > 0))
            {
                return AmountForm(userId, Localizer.T("billing-report", "EnterValidAmount"), false);
            }
            // The description is kept as the TransactionId of a payment marked "Manual" and
            // "Paid", and it is tied to no invoice.
            BackendStore.Save("Payment", new PaymentTransactionModel { UserId = userId, OwnerId = Me, Amount = amount.Value, PaymentDate = DateTime.Now, GatewayName = "Manual", TransactionId = description, Status = "Paid" });
            return AmountForm(userId, Localizer.T("billing-report", "PaymentRegistered"), true);
        }

        /// <summary>
        /// Renders the shared amount popup, told through ViewBag which action and controller to
        /// post to, which text section to use, and whether the payment was saved.
        /// </summary>
        private ActionResult AmountForm(int userId, string message, bool saved)
        {
            ViewBag.Action = "RegisterPayment";
            ViewBag.Controller = "Payment";
            ViewBag.Section = "billing-report";
            ViewBag.UserId = userId;
            ViewBag.Message = message;
            ViewBag.Saved = saved;
            return PartialView("AmountForm");
        }
    }
}

/*
 * Shows invoices and not yet invoiced charges from both sides: those the signed-in user issued as
 * owner and those it received as customer. It also serves a detail page, a per-item tax breakdown,
 * invoice mailing, manual charges and cancellation. Every invoice list goes through InvoiceList,
 * which filters by id text, date range and status before ListPage.Of sorts and pages. ReportBag
 * copies the report context the pages pass around into ViewBag. Unbilled charges are UnbilledItem
 * records grouped by SourceItemId, so one plan's or add-on's charges are shown and cancelled
 * together, and access is checked per action against Me and OwnerScope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.BillingConfig;
using BRARENEX.Web.Models.Invoice;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Invoices the user issued to its customers ("InvoicesList") and received from its vendor ("MyInvoicesList"), and charges not yet invoiced.</summary>
    public class InvoiceController : Controller
    {
        /// <summary>
        /// Only the User-record fields this controller reads.
        /// </summary>
        private class UserRecord
        {
            public int UserId { get; set; }
            public int OwnerId { get; set; }
            public string UserName { get; set; }
            public string EmailAddress { get; set; }
        }

        /// <summary>
        /// Every ownership check in this controller compares against this session value.
        /// </summary>
        private static int Me
        {
            get { return SessionObjects.ConditionLoginedUserId; }
        }

        private void ReportBag(int groupId, string groupName, int reportId, string reportName, string filterUrl)
        {
            ViewBag.GroupId = groupId;
            ViewBag.GroupName = groupName;
            // The report id is set under both key spellings; an id of 0 also marks the
            // all-invoices report.
            ViewBag.reportId = ViewBag.ReportId = reportId;
            ViewBag.ReportDisplayName = reportName;
            ViewBag.ReportFilterUrl = filterUrl;
            ViewBag.IsAllInvoices = reportId == 0;
        }

        private ActionResult InvoiceList(IEnumerable<InvoiceModel> invoices, int currentPage, string sortBy, string sortOrder, string invoiceId, DateTime? fromDate, DateTime? toDate, string invoiceStatus)
        {
            var model = new InvoicesListModel();
            // Id text matches anywhere in InvoiceIdString, so "10" matches any id string
            // containing 10. The end date is made inclusive by comparing against the next
            // midnight: toDate 31 May keeps an invoice added at 23:59 that day. A null bound or an
            // empty filter is skipped.
            var all = invoices
                .Where(i => string.IsNullOrEmpty(invoiceId) || i.InvoiceIdString.Contains(invoiceId))
                .Where(i => (fromDate == null || i.DateAdded >= fromDate) && (toDate == null || i.DateAdded < toDate.Value.AddDays(1)))
                .Where(i => string.IsNullOrEmpty(invoiceStatus) || i.InvoiceStatus == invoiceStatus);
            model.Invoices = ListPage.Of(model, all, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult InvoicesListIndex(int userId = 0, int groupId = 0, string groupname = "", int reportId = 0, string reportname = "", string filterurl = "")
        {
            // User 0 means no customer filter, so the page shows an empty name.
            var user = userId == 0 ? null : BackendStore.Get<UserRecord>("User", userId);
            ReportBag(groupId, groupname, reportId, reportname, filterurl);
            ViewBag.UserName = user == null ? "" : user.UserName;
            return View(new InvoiceListModel { UserId = userId });
        }

        public ActionResult InvoicesList(int CurrentPage = 1, string SortBy = "DateAdded", string SortOrder = "desc", int UserId = 0, string InvoiceId = null, DateTime? FromDate = null, DateTime? ToDate = null, string InvoiceStatus = null, int viewBagId = 0, string viewBagType = "", int viewBagReportId = 0, string viewBagReportDisplayName = "", string viewBagReportFilterUrl = "")
        {
            ReportBag(viewBagId, viewBagType, viewBagReportId, viewBagReportDisplayName, viewBagReportFilterUrl);
            // Invoices the user issued as owner, optionally narrowed to one customer; UserId 0
            // means all customers.
            return InvoiceList(BackendStore.List<InvoiceModel>("Invoice").Where(i => i.OwnerId == Me && (UserId == 0 || i.UserId == UserId)), CurrentPage, SortBy, SortOrder, InvoiceId, FromDate, ToDate, InvoiceStatus);
        }

        public ActionResult MyInvoicesIndex(int groupId = 0, string groupname = "", int reportId = 0, string reportname = "", string filterurl = "", bool vendorDashboardFlag = false)
        {
            ReportBag(groupId, groupname, reportId, reportname, filterurl);
            ViewBag.UserName = SessionObjects.UserName;
            return View(new InvoiceListModel { UserId = Me, VendorDashboardFlag = vendorDashboardFlag });
        }

        public ActionResult MyInvoicesList(int CurrentPage = 1, string SortBy = "DateAdded", string SortOrder = "desc", string InvoiceId = null, DateTime? FromDate = null, DateTime? ToDate = null, string InvoiceStatus = null, int groupId = 0, string groupName = "", int reportId = 0, string reportDisplayName = "", string filterURL = "", bool vendorDashboardFlag = false)
        {
            ReportBag(groupId, groupName, reportId, reportDisplayName, filterURL);
            ViewBag.VendorDashboardFlag = vendorDashboardFlag;
            // Invoices the user received as the billed customer.
            return InvoiceList(BackendStore.List<InvoiceModel>("Invoice").Where(i => i.UserId == Me), CurrentPage, SortBy, SortOrder, InvoiceId, FromDate, ToDate, InvoiceStatus);
        }

        /// <summary>An invoice the user issued or received, its items grouped by the plan or add-on they bill.</summary>
        public ActionResult InvoiceDetails(int invoiceId)
        {
            var invoice = BackendStore.Get<InvoiceModel>("Invoice", invoiceId);
            // Only the billed customer or the issuing owner may see an invoice; anyone else gets
            // the same 404 as a missing id.
            if (invoice == null || (invoice.UserId != Me && invoice.OwnerId != Me))
            {
                return HttpNotFound();
            }
            // Items that share a SourceItemId are shown as one group.
            ViewBag.GroupedInvoiceItems = invoice.InvoiceDetails.GroupBy(d => d.SourceItemId).ToList();
            ViewBag.UserId = invoice.UserId;
            return View(invoice);
        }

        private InvoiceItemsModel Unbilled(int userId, int ownerId)
        {
            // Charges are matched on both customer and owner, so only the given owner's charges to
            // that customer are listed.
            var items = BackendStore.List<UnbilledItemModel>("UnbilledItem").Where(i => i.UserId == userId && i.OwnerId == ownerId).ToList();
            // The unbilled items are cast to InvoiceDetailModel so the same grouped view and model
            // serve both invoices and unbilled charges.
            ViewBag.GroupedInvoiceItems = items.Cast<InvoiceDetailModel>().GroupBy(d => d.SourceItemId).ToList();
            // Cancelled charges stay listed but aren't counted in the unbilled amount.
            ViewBag.UnbilledAmount = items.Where(i => i.InvoiceItemStatus != "cancelled").Sum(i => i.Amount);
            ViewBag.UserId = userId;
            return new InvoiceItemsModel { UserId = userId, InvoiceDetails = items.Cast<InvoiceDetailModel>().ToList() };
        }

        public ActionResult UnbilledInvoiceItems(int userId)
        {
            var user = BackendStore.Get<UserRecord>("User", userId);
            ViewBag.UserName = user == null ? "" : user.UserName;
            // The customer's own owner is used when that owner lies in the signed-in user's scope,
            // and Me otherwise; an unknown user also falls back to Me.
            return View(Unbilled(userId, user != null && OwnerScope.Within(user.OwnerId) ? user.OwnerId : Me));
        }

        public ActionResult MyUnbilledInvoiceItems(bool hFlag = false)
        {
            var user = BackendStore.Get<UserRecord>("User", Me);
            ViewBag.hFlag = hFlag;
            // A missing user record gives owner id 0.
            return View(Unbilled(Me, user == null ? 0 : user.OwnerId));
        }

        public ActionResult UnbilledUsersIndex(int groupId = 0, string groupname = "", int reportId = 0, string reportname = "", string filterurl = "")
        {
            ReportBag(groupId, groupname, reportId, reportname, filterurl);
            return View(new TemplateModel());
        }

        /// <summary>The customers of the user (and of the users below it) with charges not yet invoiced, and their sums.</summary>
        public ActionResult UnbilledUsersList(int CurrentPage = 1, string SortBy = "UserName", string SortOrder = "asc", int reportId = 0, string reportName = "", int Id = 0, string Url = "")
        {
            // This list's query names map onto ReportBag as reportId to group id, reportName to
            // group name and Id to report id.
            ReportBag(reportId, reportName, Id, "", Url);
            var users = BackendStore.List<UserRecord>("User");
            // In-scope charges that aren't cancelled are summed per customer, and a customer
            // without a User record shows its id as the name. The total gets two decimals after a
            // currency symbol: the user's own when its billing is enabled, else its owner's.
            var all = BackendStore.List<UnbilledItemModel>("UnbilledItem").Where(i => OwnerScope.Within(i.OwnerId) && i.InvoiceItemStatus != "cancelled").GroupBy(i => i.UserId)
                .Select(g => new UnbilledUserModel
                {
                    UserId = g.Key,
                    UserName = users.Where(u => u.UserId == g.Key).Select(u => u.UserName).FirstOrDefault() ?? g.Key.ToString(),
                    AmountString = (SessionObjects.UserBillingEnabled ? SessionObjects.BillingCurrencySymbol : SessionObjects.OwnerBillingCurrencySymbol) + g.Sum(i => i.Amount).ToString("0.00")
                });
            var model = new UnbilledUsersModel();
            model.UnbilledUsers = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        /// <summary>An item of an invoice or an unbilled charge, with the taxes it was charged.</summary>
        public ActionResult GetInvoiceItemDetails(int invoiceItemId)
        {
            // Items of invoices the user issued or received are searched first. Only when none has
            // the id are the unbilled charges of the user, or of an owner in scope, searched.
            var item = BackendStore.List<InvoiceModel>("Invoice").Where(i => i.UserId == Me || i.OwnerId == Me).SelectMany(i => i.InvoiceDetails).FirstOrDefault(d => d.InvoiceItemId == invoiceItemId)
                ?? BackendStore.List<UnbilledItemModel>("UnbilledItem").Where(i => i.UserId == Me || OwnerScope.Within(i.OwnerId)).FirstOrDefault(d => d.InvoiceItemId == invoiceItemId);
            if (item == null)
            {
                return HttpNotFound();
            }
            ViewBag.InvoiceItemType = item.InvoiceItemType ?? "";
            ViewBag.Description = item.Description;
            ViewBag.SourceItemName = item.SourceItemName;
            ViewBag.IsPromotional = item.IsPromotional;
            ViewBag.SubAmount = item.SubAmount;
            ViewBag.FromDate = item.FromDate;
            ViewBag.ToDate = item.ToDate;
            ViewBag.Quantity = item.Quantity;
            ViewBag.UnitPrice = item.UnitPrice;
            ViewBag.Discount = item.Discount;
            ViewBag.TaxAmount = item.TaxAmount;
            ViewBag.Amount = item.Amount;
            // An item without tax details shows an empty tax table.
            return PartialView(new InvoiceItemTaxDetailsModel { ItemTaxDetails = item.ItemTaxDetails ?? new List<InvoiceItemTaxModel>() });
        }

        /// <summary>The e-mail form of an invoice page, for a customer of the signed-in owner or of a user below it.</summary>
        public ActionResult SendInvoiceEmail(int sendEmailToUserId)
        {
            // Customer gives null both for an unknown user and for one outside the signed-in
            // user's scope, so both answer 404.
            var user = Customer(sendEmailToUserId);
            if (user == null)
            {
                return HttpNotFound();
            }
            ViewBag.EmailAddress = user.EmailAddress;
            return PartialView();
        }

        /// <summary>Queues the invoice content (field Content) with the subject and text as a mail to the customer. The content is
        /// markup, which request validation refuses (Mono validates even with ValidateInput off): it is read from the body itself.</summary>
        [HttpPost]
        public ActionResult SendEmail(string subject, string body, int userId)
        {
            // Binding subject, body and userId may already have read the stream, so it is rewound
            // before the raw form body is parsed.
            Request.InputStream.Position = 0;
            // ParseQueryString decodes the url-encoded body; a missing Content field gives null.
            var content = System.Web.HttpUtility.ParseQueryString(new System.IO.StreamReader(Request.InputStream).ReadToEnd())["Content"];
            var user = Customer(userId);
            if (user == null || string.IsNullOrWhiteSpace(user.EmailAddress))
            {
                return Json(new { Status = 0, ErrorDescription = Localizer.T("invoice-details", "NoEmailAddress") });
            }
            // This action only writes a MailQueue record with the address, sender and texts;
            // nothing is sent within this request.
            BackendStore.Save("MailQueue", new { MailQueueId = 0, ToAddress = user.EmailAddress, FromUserId = Me, Subject = subject, Body = body, Content = content, DateAdded = DateTime.Now });
            return Json(new { Status = 1, ErrorDescription = Localizer.T("invoice-details", "EmailQueued") });
        }

        /// <summary>The billing report's popup adding a manual charge to a customer's next invoice.</summary>
        public ActionResult GenerateManualInvoiceItem(int userId)
        {
            return AmountForm(userId, null, false);
        }

        [HttpPost]
        public ActionResult GenerateManualInvoiceItem(int userId, decimal? amount, string description)
        {
            // A null amount fails !(amount > 0), since a lifted comparison with null is false. An
            // empty amount, 0 and -5 are all rejected.
            if (Customer(userId) == null || !(amount > 0) || string.IsNullOrWhiteSpace(description))
            {
                return AmountForm(userId, Localizer.T("billing-report", "EnterAmountAndDescription"), false);
            }
            // The new id is one past the highest unbilled item id, or 1 when there are none. It
            // doubles as SourceItemId, so the charge forms its own group.
            var itemId = BackendStore.List<UnbilledItemModel>("UnbilledItem").Select(i => i.InvoiceItemId).DefaultIfEmpty(0).Max() + 1;
            // The charge is one unit at the full amount, dated today, with no taxes, and belongs
            // to the customer's own owner.
            BackendStore.Save("UnbilledItem", new UnbilledItemModel
            {
                UserId = userId, OwnerId = Customer(userId).OwnerId, InvoiceItemId = itemId, SourceItemId = itemId, InvoiceItemType = "manual", SourceItemName = description, Description = description,
                InvoiceItemStatus = "due", Quantity = 1, UnitPrice = amount.Value, SubAmount = amount.Value, Amount = amount.Value, FromDate = DateTime.Today, ToDate = DateTime.Today, ItemTaxDetails = new List<InvoiceItemTaxModel>()
            });
            return AmountForm(userId, Localizer.T("billing-report", "ManualItemAdded"), true);
        }

        /// <summary>
        /// Fills the ViewBag the shared AmountForm partial reads to post back to this action; saved
        /// is true only after a charge was stored.
        /// </summary>
        private ActionResult AmountForm(int userId, string message, bool saved)
        {
            ViewBag.Action = "GenerateManualInvoiceItem";
            ViewBag.Controller = "Invoice";
            ViewBag.Section = "billing-report";
            ViewBag.UserId = userId;
            ViewBag.Message = message;
            ViewBag.Saved = saved;
            return PartialView("AmountForm");
        }

        /// <summary>
        /// A user counts as a customer only if its record exists and OwnerScope.Below accepts its
        /// id.
        /// </summary>
        private static UserRecord Customer(int userId)
        {
            var user = BackendStore.Get<UserRecord>("User", userId);
            return user != null && OwnerScope.Below(userId) ? user : null;
        }

        /// <summary>Cancels the not yet invoiced charges of one plan or add-on of a customer.</summary>
        [HttpPost]
        public ActionResult CancelInvoiceItem(int invoiceItemId, int sourceItemId)
        {
            // Every in-scope charge of the plan or add-on is loaded, and the given item must be
            // among them. Then all of them, not just that item, are marked cancelled and saved one
            // by one.
            var items = BackendStore.List<UnbilledItemModel>("UnbilledItem").Where(i => OwnerScope.Within(i.OwnerId) && i.SourceItemId == sourceItemId).ToList();
            if (!items.Any(i => i.InvoiceItemId == invoiceItemId))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("invoice-details", "ItemNotFound") });
            }
            foreach (var item in items)
            {
                item.InvoiceItemStatus = "cancelled";
                BackendStore.Save("UnbilledItem", item);
            }
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("invoice-details", "ItemCancelled") });
        }
    }
}

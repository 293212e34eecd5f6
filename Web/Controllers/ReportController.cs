/*
 * Builds the billing, usage and custom reports shown to the signed-in owner. Billing figures are
 * computed here from Invoice, Payment, UnbilledItem, SoldPlan and User records, mostly limited by
 * OwnerId == Me. Usage reports read records the backend keeps and filter them to the organizations
 * OwnerScope returns. Lists go through ListPage.Of, and downloads go through Csv or an XML
 * builder. Dynamic reports apply a saved filter and per-column search texts from the query string
 * through ReportRows and Meets. Me is read from the session on each use, so each action sees the
 * user of its request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using System.Text;
using BRARENEX.Web.Models.AuditLog;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.Invoice;
using BRARENEX.Web.Models.Office365;
using BRARENEX.Web.Models.Organizations;
using BRARENEX.Web.Models.Payment;
using BRARENEX.Web.Models.Plan;
using BRARENEX.Web.Models.Reports;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The reports: billing reports built from the invoice, payment and charge records; the other reports as the backend keeps them.</summary>
    public class ReportController : Controller
    {
        /// <summary>
        /// Reads User records with only the fields the billing reports need.
        /// </summary>
        private class UserRecord
        {
            public int UserId { get; set; }
            public int OwnerId { get; set; }
            public string UserName { get; set; }
            public decimal WalletAmount { get; set; }
            public decimal CreditLimit { get; set; }
        }

        /// <summary>
        /// Read on each use, so it is the ConditionLoginedUserId of the current request.
        /// </summary>
        private static int Me
        {
            get { return SessionObjects.ConditionLoginedUserId; }
        }

        private static string Money(decimal amount)
        {
            // Puts two decimal places after the session's currency symbol: 12.5 becomes the symbol
            // followed by 12.50, with the decimal separator of the current culture.
            return SessionObjects.BillingCurrencySymbol + amount.ToString("0.00");
        }

        private static string NameOf(int userId)
        {
            var user = BackendStore.Get<UserRecord>("User", userId);
            // An unknown user is shown as its id.
            return user == null ? userId.ToString() : user.UserName;
        }

        /// <summary>What the user still owes on its due or partly paid invoices from this owner.</summary>
        private static decimal Due(int userId, int ownerId)
        {
            // Only invoices in the due and partiallypaid states count; paid and cancelled ones are
            // left out.
            var unpaid = BackendStore.List<InvoiceModel>("Invoice").Where(i => i.UserId == userId && i.OwnerId == ownerId && (i.InvoiceStatus == "due" || i.InvoiceStatus == "partiallypaid")).ToList();
            var ids = unpaid.Select(i => i.InvoiceId).ToList();
            // Owed amount = net totals of those invoices minus every payment recorded against
            // them. Example: invoices of 100 and 50, with 30 paid on the second, give 150 − 30 =
            // 120.
            return unpaid.Sum(i => i.NetTotalAmount) - BackendStore.List<PaymentTransactionModel>("Payment").Where(p => ids.Contains(p.InvoiceId)).Sum(p => p.Amount);
        }

        private static UserbillingStatsTowardOwnerModel StatsToward(int userId, int ownerId)
        {
            var user = BackendStore.Get<UserRecord>("User", userId);
            // Cancelled invoices are left out of both the monthly plan total and the tax total.
            var invoices = BackendStore.List<InvoiceModel>("Invoice").Where(i => i.UserId == userId && i.OwnerId == ownerId && i.InvoiceStatus != "cancelled").ToList();
            // Local midnight of day 1 of this month; only invoices added since then count toward
            // purchased subscriptions, and only their items of type Plan.
            var monthStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            return new UserbillingStatsTowardOwnerModel
            {
                WalletAmount = user == null ? 0 : user.WalletAmount,
                TotalPurchasedSubscriptionsAmount = invoices.Where(i => i.DateAdded >= monthStart).SelectMany(i => i.InvoiceDetails).Where(d => d.InvoiceItemType == "Plan").Sum(d => d.Amount),
                TotalUnbilledAmount = BackendStore.List<UnbilledItemModel>("UnbilledItem").Where(i => i.UserId == userId && i.OwnerId == ownerId && i.InvoiceItemStatus != "cancelled").Sum(i => i.Amount),
                TotalPayableAmount = Due(userId, ownerId),
                TotalTaxAmount = invoices.Sum(i => i.TaxAmount)
            };
        }

        public ActionResult UserBillingDashboard(int userId)
        {
            ViewBag.UserId = userId;
            ViewBag.UserName = NameOf(userId);
            return View(new TemplateModel());
        }

        public ActionResult UserBillingSummary(BillingStatsSearchModel search)
        {
            ViewBag.UserId = search.UserId;
            ViewBag.FromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToString("yyyy-MM-dd");
            ViewBag.ToDate = DateTime.Today.ToString("yyyy-MM-dd");
            // The summary shows what the chosen user owes the signed-in owner.
            return PartialView(StatsToward(search.UserId, Me));
        }

        /// <summary>The signed-in user's billing toward its own vendor; on a user's dashboard (UserId), that user's toward its owner.</summary>
        public ActionResult VendorBillingSummary(BillingStatsSearchModel search)
        {
            // A UserId that OwnerScope.Below rejects falls back to the signed-in user, so a
            // foreign id shows the viewer's own figures.
            var userId = search.UserId > 0 && OwnerScope.Below(search.UserId) ? search.UserId : Me;
            var user = BackendStore.Get<UserRecord>("User", userId);
            // The stats are taken toward the user's own OwnerId; a missing user record gives owner
            // 0.
            var model = StatsToward(userId, user == null ? 0 : user.OwnerId);
            ViewBag.UserId = userId;
            // The dashboard's figures are in the currency of the user's owner, which the view takes as the signed-in user's.
            ViewBag.IsUser = SessionObjects.IsClient || userId != Me;
            ViewBag.WalletAmount = model.WalletAmount;
            // The billing date is day 1 of next month: any day of month 3 gives day 1 of month 4.
            ViewBag.BillingDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).ToString("yyyy-MM-dd");
            ViewBag.FromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToString("yyyy-MM-dd");
            ViewBag.ToDate = DateTime.Today.ToString("yyyy-MM-dd");
            return PartialView("VendorBillingSummary", model);
        }

        /// <summary>The same screen under the name the billing widget's Vendor links give it.</summary>
        public ActionResult VendorBillingDashboard(BillingStatsSearchModel search)
        {
            return VendorBillingSummary(search);
        }

        public ActionResult RecentUserInvoices(BillingReportSearchModel search)
        {
            ViewBag.UserId = search.UserId;
            // The latest five invoices of that user to the signed-in owner, newest first.
            var invoices = BackendStore.List<InvoiceModel>("Invoice").Where(i => i.OwnerId == Me && i.UserId == search.UserId).OrderByDescending(i => i.DateAdded).Take(5).ToList();
            return PartialView(new InvoicesListModel { Invoices = invoices, TotalRecords = invoices.Count });
        }

        public ActionResult RecentPaymentsByUsers(BillingReportSearchModel search)
        {
            ViewBag.UserId = search.UserId;
            // The latest five payments of that user to the signed-in owner, newest first by
            // PaymentDate.
            var payments = BackendStore.List<PaymentTransactionModel>("Payment").Where(p => p.OwnerId == Me && p.UserId == search.UserId).OrderByDescending(p => p.PaymentDate).Take(5).ToList();
            return PartialView(new PaymentsListModel { Payments = payments, TotalRecords = payments.Count });
        }

        public ActionResult RecentSoldPlansByUser(BillingStatsSearchModel search)
        {
            return PartialView(BackendStore.List<SoldPlanModel>("SoldPlan").Where(p => p.OwnerId == Me && p.UserId == search.UserId).OrderByDescending(p => p.SoldDate).Take(5).ToList());
        }

        public ActionResult MyInvoiceStats(BillingStatsSearchModel search)
        {
            var invoices = BackendStore.List<InvoiceModel>("Invoice").Where(i => i.OwnerId == Me && i.UserId == search.UserId).ToList();
            // Counts invoices per status; a null status is counted under the empty key, because
            // dictionary keys cannot be null.
            return PartialView(invoices.GroupBy(i => i.InvoiceStatus).ToDictionary(g => g.Key ?? "", g => g.Count()));
        }

        /// <summary>The tax charged to each customer on its invoices of the period.</summary>
        public ActionResult UserTaxReportList(int CurrentPage = 1, string SortBy = "UserName", string SortOrder = "asc", DateTime? FromDate = null, DateTime? ToDate = null, string InvoiceItemStatus = null, int GroupId = 0, string GroupName = "", int ReportId = 0, string Flag = "")
        {
            ViewBag.GroupId = GroupId;
            ViewBag.ReportId = ReportId;
            ViewBag.GroupName = GroupName;
            ViewBag.Flag = Flag;
            ViewBag.InvoiceItemStatus = InvoiceItemStatus;
            ViewBag.FromDate = FromDate;
            ViewBag.ToDate = ToDate;
            // ToDate is inclusive: comparing with the day after it keeps invoices added at any
            // time on ToDate. Cancelled invoices never count, and an InvoiceItemStatus, when
            // given, narrows the list to that one invoice status. The groups are per user, and
            // each group's name comes from NameOf.
            var all = BackendStore.List<InvoiceModel>("Invoice")
                .Where(i => i.OwnerId == Me && i.InvoiceStatus != "cancelled" && (FromDate == null || i.DateAdded >= FromDate) && (ToDate == null || i.DateAdded < ToDate.Value.AddDays(1)))
                .Where(i => string.IsNullOrEmpty(InvoiceItemStatus) || i.InvoiceStatus == InvoiceItemStatus)
                .GroupBy(i => i.UserId)
                .Select(g => new UserTaxReportModel { UserId = g.Key, UserName = NameOf(g.Key), TaxAmount = g.Sum(i => i.TaxAmount) });
            var model = new UserTaxReportsModel();
            model.UserTaxReports = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        /// <summary>The taxed items of a customer's invoices.</summary>
        public ActionResult GetUserTaxDetails(int userId)
        {
            var items = BackendStore.List<InvoiceModel>("Invoice").Where(i => i.OwnerId == Me && i.UserId == userId && i.InvoiceStatus != "cancelled")
                .SelectMany(i => i.InvoiceDetails).Where(d => d.TaxAmount != 0).ToList();
            ViewBag.UserId = userId;
            ViewBag.UserName = NameOf(userId);
            ViewBag.TotalTaxAmount = items.Sum(d => d.TaxAmount);
            return View(new InvoiceItemsModel { UserId = userId, InvoiceDetails = items });
        }

        public ActionResult GetAllGatewayTransactions()
        {
            return View(new TemplateModel());
        }

        /// <summary>The payments the user's customers made through gateways.</summary>
        public ActionResult ListGatewayTransactions(int CurrentPage = 1, string SortBy = "PaymentDate", string SortOrder = "desc")
        {
            var model = new PaymentsListModel();
            // A payment counts as a gateway transaction when its GatewayName is set.
            model.Payments = ListPage.Of(model, BackendStore.List<PaymentTransactionModel>("Payment").Where(p => p.OwnerId == Me && !string.IsNullOrEmpty(p.GatewayName)), CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult BillingFilterReportsIndex(int GroupId = 0, string GroupName = "")
        {
            ViewBag.GroupId = GroupId;
            ViewBag.GroupName = GroupName;
            return View(new TemplateModel());
        }

        public ActionResult BillingFilterReports(int GroupId = 0, string GroupName = "")
        {
            ViewBag.GroupName = GroupName;
            // GroupId 0 lists the filter reports of every group.
            return PartialView(BackendStore.List<BillingFilterReportModel>("BillingFilterReport").Where(r => GroupId == 0 || r.GroupId == GroupId).ToList());
        }

        /// <summary>Each customer's plans, wallet, dues, unbilled charges and credit limit.</summary>
        public ActionResult BillingReportList(int CurrentPage = 1, string SortBy = "UserName", string SortOrder = "asc", int groupId = 0, string groupName = "", int reportId = 0)
        {
            ViewBag.GroupId = groupId;
            ViewBag.GroupName = groupName;
            ViewBag.ReportId = reportId;
            var soldPlans = BackendStore.List<SoldPlanModel>("SoldPlan");
            // Unbilled items are loaded once and summed per user in memory, with cancelled ones
            // left out.
            var unbilled = BackendStore.List<UnbilledItemModel>("UnbilledItem").Where(i => i.OwnerId == Me && i.InvoiceItemStatus != "cancelled").ToList();
            var all = BackendStore.List<UserRecord>("User").Where(u => u.OwnerId == Me).Select(u => new BillingReportModel
            {
                UserId = u.UserId,
                UserName = u.UserName,
                TotalSoldPlans = soldPlans.Count(p => p.UserId == u.UserId),
                BalanceString = Money(u.WalletAmount),
                TotalDueInvoicesAmountString = Money(Due(u.UserId, Me)),
                TotalUnbilledAmountString = Money(unbilled.Where(i => i.UserId == u.UserId).Sum(i => i.Amount)),
                CreditLimitString = Money(u.CreditLimit)
            });
            var model = new BillingReportsModel();
            model.BillingReports = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        /// <summary>The home widget's link to the customers' billing report.</summary>
        public ActionResult BillingReport(int groupId = 0, string groupName = "", int reportId = 0)
        {
            // Reuses the list action with its first-page defaults, then points the result at the
            // BillingReportList view; otherwise the view name would follow this action's name.
            var report = (PartialViewResult)BillingReportList(groupId: groupId, groupName: groupName, reportId: reportId);
            report.ViewName = "BillingReportList";
            return report;
        }

        /// <summary>The usage pages' link to the quota reports: the users' disk and bandwidth usage.</summary>
        public ActionResult QuotaReports()
        {
            return RedirectToAction("DiskUsageUsersList", "Configuration");
        }

        private class Office365Server
        {
            public int Office365ServerId { get; set; }
            public string ServerName { get; set; }
        }

        /// <summary>A comma-separated file of the rows, as the report download buttons get it.</summary>
        private FileContentResult Csv(string name, IEnumerable<string> header, IEnumerable<IEnumerable<string>> rows)
        {
            var text = new StringBuilder();
            // The header is written as the first row, exactly like the data rows.
            foreach (var row in new[] { header }.Concat(rows))
            {
                // Every value is quoted and its inner quotes are doubled, so commas and quotes
                // inside values survive, and null becomes an empty field. Example: say "hi", x is
                // written as "say ""hi"", x".
                text.AppendLine(string.Join(",", row.Select(v => "\"" + (v ?? "").Replace("\"", "\"\"") + "\"")));
            }
            // Encoding.UTF8.GetBytes writes no byte-order mark.
            return File(Encoding.UTF8.GetBytes(text.ToString()), "text/csv", name + ".csv");
        }

        /// <summary>The names of the organizations whose records the reports show: the signed-in owner's and its users'.</summary>
        private static List<string> OrganizationNames()
        {
            return OwnerScope.Organizations<OrganizationModel>().Select(o => o.OrganizationName).ToList();
        }

        /// <summary>The mailboxes of the organization (all when empty) not logged on to for the days.</summary>
        private static List<InactiveUserModel> InactiveUsers(int days, string organizationName)
        {
            // A mailbox counts as inactive when its last logon is earlier than now minus days;
            // with days 0 that is any logon before now.
            var since = DateTime.Now.AddDays(-days);
            var names = OrganizationNames();
            return BackendStore.List<InactiveUserModel>("MailboxLogon")
                .Where(m => m.LastLogonTime < since && names.Contains(m.OrganizationName) && (string.IsNullOrEmpty(organizationName) || m.OrganizationName == organizationName)).ToList();
        }

        public ActionResult InActiveMailboxReportIndex(int days = 30, string organizationName = "")
        {
            ViewBag.Days = days;
            ViewBag.OrganizationName = organizationName;
            // The filter is packed as "days|organization" for the grid, and
            // ListInActiveMailboxReport splits it again.
            ViewBag.InactiveUserList = days + "|" + organizationName;
            return View(new TemplateModel());
        }

        public ActionResult ListInActiveMailboxReport(string reportModel = "30|", int CurrentPage = 1, string SortBy = "LastLogonTime", string SortOrder = "asc")
        {
            // A null filter means 30 days over all organizations. A day count that does not parse
            // leaves days at 0, and a missing second part means all organizations. Example:
            // "7|Sales" gives 7 days for the Sales organization.
            var filter = (reportModel ?? "30|").Split('|');
            int days;
            int.TryParse(filter[0], out days);
            var model = new InactiveUserListModel { ReportFilter = reportModel };
            model.InactiveUser = ListPage.Of(model, InactiveUsers(days, filter.Length > 1 ? filter[1] : ""), CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult DownloadInActiveMailboxReport(int days = 30, string organizationName = "")
        {
            return Csv("InactiveMailboxes", new[] { "DisplayName", "OrganizationName", "LastLogonTime" },
                InactiveUsers(days, organizationName).Select(m => new[] { m.DisplayName, m.OrganizationName, m.LastLogonTimeDisplay }));
        }

        public ActionResult ViewFinancialReport()
        {
            return PartialView(new ExchangeOrganizationOffersReportModel());
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult ViewFinancialReport(ExchangeOrganizationOffersReportModel model)
        {
            // An invalid form is shown again with its messages instead of the report.
            if (!ModelState.IsValid)
            {
                return PartialView(model);
            }
            return FinancialReport(model.OrganizationName, true);
        }

        public ActionResult FinancialReportIndex(string organizationName = "")
        {
            return FinancialReport(organizationName, false);
        }

        private ActionResult FinancialReport(string organizationName, bool partial)
        {
            ViewBag.Form = organizationName;
            ViewBag.OrganizationId = organizationName;
            ViewBag.Currency = SessionObjects.BillingCurrencySymbol;
            ViewBag.FinancialReportResults = organizationName;
            // The POST answers inside the dialog with a partial view, and the GET renders the full
            // page; both use the FinancialReportIndex view.
            return partial ? (ActionResult)PartialView("FinancialReportIndex", new TemplateModel()) : View("FinancialReportIndex", new TemplateModel());
        }

        private static List<ExchangeOrganizationOfferUsageModel> OfferUsages(string organizationName)
        {
            var names = OrganizationNames();
            return BackendStore.List<ExchangeOrganizationOfferUsageModel>("OrganizationOfferUsage").Where(u => names.Contains(u.OrganizationName) && (string.IsNullOrEmpty(organizationName) || u.OrganizationName == organizationName)).ToList();
        }

        public ActionResult ListFinancialReport(string form = null, string reportModel = null, int CurrentPage = 1, string SortBy = "CResourceName", string SortOrder = "asc")
        {
            // form wins over reportModel; with neither, every organization in scope is listed.
            var organizationName = form ?? reportModel ?? "";
            var model = new ExchangeOrganizationOffersReportsModel { ReportFilter = organizationName };
            model.ExchangeOrganizationOffersReports = ListPage.Of(model, OfferUsages(organizationName), CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult DownloadFinancialReport(string form = "")
        {
            return Csv("FinancialReport", new[] { "OfferName", "Price", "ConsumedQuantity", "TotalPrice" },
                OfferUsages(form).Select(u => new[] { u.CResourceName, u.CResourcePriceDisplay, u.CResourceUsedQty.ToString(), u.TotalPrice }));
        }

        public ActionResult MessageTrackingReportIndex(int organizationId = 0)
        {
            ViewBag.messageTraceSearchModel = organizationId.ToString();
            return View(new TemplateModel());
        }

        public ActionResult ListMessageTrackingReport(string reportFilter = null, string reportModel = null, int CurrentPage = 1, string SortBy = "SubmittedDateTime", string SortOrder = "desc")
        {
            int organizationId;
            // An empty filter or one that does not parse leaves organizationId at 0, which lists
            // every organization in scope.
            int.TryParse(reportFilter ?? reportModel, out organizationId);
            var model = new MessageTrackingListModel { ReportFilter = organizationId.ToString() };
            // Only organizations that OwnerScope.Organizations returns are searched, so an id
            // outside them finds nothing.
            var ids = OwnerScope.Organizations<OrganizationModel>().Select(o => o.OrganizationId).ToList();
            model.MessageTrackingList = ListPage.Of(model, BackendStore.List<MessageTrackingModel>("MessageTrackingReport").Where(m => ids.Contains(m.OrganizationId) && (organizationId == 0 || m.OrganizationId == organizationId)), CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult AzureSpendingReportIndex(int id = 0, string group = "")
        {
            ViewBag.GroupId = id;
            ViewBag.ReportGroup = group;
            // The server drop-down lists every Office365Server record.
            ViewBag.Office365Servers = BackendStore.List<Office365Server>("Office365Server").Select(s => new AyncComboboxDataOptionModel { Value = s.Office365ServerId.ToString(), DisplayName = s.ServerName }).ToList();
            return View(new TemplateModel());
        }

        /// <summary>The Azure budgets and this month's estimates of the customers on the Office 365 server.</summary>
        public ActionResult ListAllAzureSpendings(int defOffice365ServerId = 0, int? serverRoleId = null)
        {
            // serverRoleId, when the drop-down sends it, wins over the default server id.
            var server = serverRoleId ?? defOffice365ServerId;
            var names = OrganizationNames();
            // Spending rows are matched to organizations in scope by ResourceName.
            var spendings = BackendStore.List<AzureSpendingModel>("AzureSpending").Where(a => a.ServerRoleId == server && names.Contains(a.ResourceName)).ToList();
            var monthStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The period shown runs from day 1 of this month to today.
            ViewBag.StartMonth = monthStart.ToString("MMM");
            ViewBag.StartDay = monthStart.Day;
            ViewBag.EndMonth = DateTime.Today.ToString("MMM");
            ViewBag.EndDay = DateTime.Today.Day;
            return PartialView("ListAzureSpendings", new Office365AzureSpendingListModel { ServerRoleId = server, AzureSpending = spendings, TotalCost = spendings.Sum(a => a.TotalCost) });
        }

        public ActionResult ExgActivityObjectsReportIndex(int groupId = 0, string reportGroup = "")
        {
            ViewBag.GroupId = groupId;
            ViewBag.ReportGroup = reportGroup;
            return View(new TemplateModel());
        }

        /// <summary>The Created (OK) and Failed (Failure) counts of an Exchange operation (AddExgMailbox...) in the audit log of the signed-in owner's users, over the days
        /// the view's ShowLogs links list: a point a day of the last 15 days (graphtype 0), a week of the last 105 days (2) or a month of the last 12 months (1). The view tells
        /// the period from the number of points (16, 14, 12), so the oldest point also holds the window's first days.</summary>
        public ActionResult ExgActivityObjectsReport(string headerLink = "AddExgMailbox", string actionName = null, int graphtype = 0, bool isWidget = false)
        {
            // actionName defaults to headerLink, so a header link alone picks the operation.
            actionName = actionName ?? headerLink;
            var today = DateTime.Today;
            // The window starts 12 months back for graphtype 1, 105 days back for graphtype 2, and
            // 15 days back otherwise.
            var from = graphtype == 1 ? today.AddMonths(-12) : today.AddDays(graphtype == 2 ? -105 : -15);
            var points = graphtype == 1 ? 12 : graphtype == 2 ? 14 : 16;
            // Point k above 0 starts one step after today minus (points − k) steps; point 0 starts
            // at the window start instead. For graphtype 0, k=15 starts today, k=1 starts at
            // today−14, and point 0 is today−15 alone. For graphtype 2, k=13 starts at today−6,
            // k=1 at today−90, and point 0 covers today−105 to today−91.
            var starts = Enumerable.Range(0, points).Select(k => k == 0 ? from : graphtype == 1 ? today.AddMonths(k - points).AddDays(1) : today.AddDays((graphtype == 2 ? 7 : 1) * (k - points) + 1)).ToList();
            // Only POST entries of the action, made by users within the owner scope, count; the
            // response code is compared in upper case.
            var logs = BackendStore.List<AuditLogModel>("AuditLog")
                .Where(l => OwnerScope.Within(l.UserId) && string.Equals(l.ActionName, actionName, StringComparison.OrdinalIgnoreCase) && string.Equals(l.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase))
                .Select(l => new { Code = (l.HttpResponseCode ?? "").ToUpperInvariant(), Day = AuditLogController.Day(l.DatePerformed) ?? DateTime.MinValue })
                .Where(l => l.Day >= from && l.Day <= today).ToList();
            // Each entry falls into the last point whose start is on or before its day. OK counts
            // as Created and FAILURE as Failed; any other code counts in neither. The series are
            // named actionName plus Created or Failed, for example AddExgMailboxCreated.
            var resources = new[] { "Created", "Failed" }.Select(s => new DailyResUsageModel
            {
                ResourceName = actionName + s,
                Usage = starts.Select((day, k) => new DailyUsageModel { DateText = day.ToString("yyyy-MM-dd"), Count = logs.Count(l => l.Code == (s == "Created" ? "OK" : "FAILURE") && starts.FindLastIndex(d => d <= l.Day) == k) }).ToList()
            }).ToList();
            ViewBag.ExgMailboxReports = new { Resources = resources };
            ViewBag.ActionName = actionName;
            ViewBag.IsWidget = isWidget;
            return PartialView();
        }

        public ActionResult ExchangeCustomReportIndex()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListExchangeCustomReports()
        {
            // Only custom reports whose owners lie within the owner scope are listed.
            return PartialView(BackendStore.List<ExchangeCustomReportModel>("ExchangeCustomReport").Where(r => OwnerScope.Within(r.OwnerId)).ToList());
        }

        /// <summary>The custom report, when it is the signed-in owner's or a user's below it.</summary>
        private static ExchangeCustomReportModel CustomReport(int reportId)
        {
            var report = BackendStore.Get<ExchangeCustomReportModel>("ExchangeCustomReport", reportId);
            return report != null && OwnerScope.Within(report.OwnerId) ? report : null;
        }

        /// <summary>The popup defining a custom report (its name and columns); the backend fills its rows.</summary>
        public ActionResult AddExchangeCustomReport()
        {
            return PartialView();
        }

        [HttpPost]
        public ActionResult AddExchangeCustomReport(string reportName, string columns)
        {
            // Column names are split on commas and trimmed, and blanks are dropped: " a, ,b" gives
            // a and b.
            var names = (columns ?? "").Split(',').Select(c => c.Trim()).Where(c => c.Length > 0).ToList();
            // The report is saved only when it has a name and at least one column, and it starts
            // with no rows.
            ViewBag.Saved = !string.IsNullOrWhiteSpace(reportName) && names.Any();
            if (ViewBag.Saved)
            {
                BackendStore.Save("ExchangeCustomReport", new ExchangeCustomReportModel { OwnerId = Me, ReportName = reportName.Trim(), Columns = names, Rows = new List<List<string>>() });
                // On save, the answer is a script that closes the dialog and reloads the report
                // list; otherwise the popup is shown again with a message.
                return JavaScript("Layout.CloseModelDialog(); ExchangeReports.Container.load(Common.MakeUrl('Report/ListExchangeCustomReports'));");
            }
            ViewBag.Message = Localizer.T("dynamic-reports", "EnterNameAndColumns");
            return PartialView();
        }

        /// <summary>The details popup of a tracked message.</summary>
        public ActionResult GetMessageTracking(int messageTrackingReportId)
        {
            var message = BackendStore.Get<Newtonsoft.Json.Linq.JObject>("MessageTrackingReport", messageTrackingReportId);
            // The record is read as a raw JSON object, and only its OrganizationId is checked
            // against OwnerScope.Organization; a missing id is taken as 0.
            return message == null || OwnerScope.Organization((int?)message["OrganizationId"] ?? 0) == null ? (ActionResult)HttpNotFound() : PartialView("RecordDetails", message);
        }

        public ActionResult GenerateCustomReport(int reportId)
        {
            var report = CustomReport(reportId);
            if (report == null)
            {
                return HttpNotFound();
            }
            ViewBag.ReportId = report.ExchangeCustomReportId;
            ViewBag.ReportName = report.ReportName;
            return View(new TemplateModel());
        }

        public ActionResult CustomReportList(int ReportId)
        {
            // An unknown or foreign report shows as an empty table instead of 404.
            return PartialView(CustomReport(ReportId) ?? new ExchangeCustomReportModel { Columns = new List<string>(), Rows = new List<List<string>>() });
        }

        public ActionResult DownloadCSV(int reportId)
        {
            var report = CustomReport(reportId);
            if (report == null)
            {
                return HttpNotFound();
            }
            // The columns become the header row, and each stored row becomes a data row.
            return Csv(report.ReportName, report.Columns, report.Rows);
        }

        public ActionResult DownloadXML(int reportId)
        {
            var report = CustomReport(reportId);
            if (report == null)
            {
                return HttpNotFound();
            }
            // Each row becomes a Row element with one Column element per report column, named
            // after that column. A row shorter than the column list gets empty values for the
            // rest, and extra values are dropped.
            var xml = new System.Xml.Linq.XElement("Report", new System.Xml.Linq.XAttribute("Name", report.ReportName),
                report.Rows.Select(r => new System.Xml.Linq.XElement("Row", report.Columns.Select((c, i) => new System.Xml.Linq.XElement("Column", new System.Xml.Linq.XAttribute("Name", c), i < r.Count ? r[i] : "")))));
            return File(Encoding.UTF8.GetBytes(xml.ToString()), "text/xml", report.ReportName + ".xml");
        }

        public ActionResult DyanmicReportIndex(int GroupId = 0, string ReportGroup = "")
        {
            ViewBag.GroupId = GroupId;
            ViewBag.ReportGroup = ReportGroup;
            return View(new TemplateModel());
        }

        public ActionResult DynamicReports(int GroupId = 0, string ReportGroup = "")
        {
            // GroupId 0 lists the dynamic reports of every group.
            return PartialView(BackendStore.List<DynamicReportModel>("DynamicReport").Where(r => GroupId == 0 || r.GroupId == GroupId).ToList());
        }

        public ActionResult ReportIndex(int dynamicReportId)
        {
            var report = BackendStore.Get<DynamicReportModel>("DynamicReport", dynamicReportId);
            if (report == null)
            {
                return HttpNotFound();
            }
            ViewBag.DynamicReportDisplayName = report.DisplayName;
            ViewBag.DynamicReportName = report.DynamicReportName;
            ViewBag.DynamicReportId = report.DynamicReportId;
            ViewBag.GroupId = report.GroupId;
            ViewBag.ReportGroup = report.ReportGroup;
            ViewBag.AllowFilters = report.AllowFilters;
            // Only columns marked AllowSearch appear in the advanced search.
            ViewBag.AdvSearchCols = report.Columns.Where(c => c.AllowSearch).ToList();
            return View(new TemplateModel());
        }

        /// <summary>Whether the row's value meets the filter's condition on it.</summary>
        private static bool Meets(string value, string type, string oper, string value1, string value2)
        {
            decimal a, b, c;
            DateTime d, e, f;
            int compare;
            // Number and date comparisons apply only when both value and value1 parse. Otherwise
            // the texts are compared case-insensitively, which orders numbers as text, so "10"
            // comes before "9".
            if (type == "number" && decimal.TryParse(value, out a) && decimal.TryParse(value1, out b))
            {
                compare = a.CompareTo(b);
                if (oper == "between")
                {
                    // between includes both ends and fails when value2 does not parse; 5 between 1
                    // and 5 is true.
                    return decimal.TryParse(value2, out c) && compare >= 0 && a <= c;
                }
            }
            else if (type == "date" && DateTime.TryParse(value, out d) && DateTime.TryParse(value1, out e))
            {
                compare = d.CompareTo(e);
                if (oper == "between")
                {
                    return DateTime.TryParse(value2, out f) && compare >= 0 && d <= f;
                }
            }
            else
            {
                compare = string.Compare(value, value1, StringComparison.OrdinalIgnoreCase);
            }
            // For text, or for values that do not parse, between reaches the default below and
            // means equal to value1; contains compares as text in every case.
            switch (oper)
            {
                case "contains": return (value ?? "").IndexOf(value1 ?? "", StringComparison.OrdinalIgnoreCase) >= 0;
                case "notequalto": return compare != 0;
                case "greaterthan": return compare > 0;
                case "lessthan": return compare < 0;
                // Any operator not named above means equal.
                default: return compare == 0;
            }
        }

        /// <summary>The report's rows that meet the saved filter and contain the searched texts.</summary>
        private List<Dictionary<string, string>> ReportRows(DynamicReportModel report, int filterId)
        {
            // A filter id of 0, or one with no record, applies no saved filter, so only the search
            // texts count.
            var filter = filterId > 0 ? BackendStore.Get<DynamicReportFilterModel>("DynamicReportFilter", filterId) : null;
            var rows = report.Rows ?? new List<Dictionary<string, string>>();
            // A row stays only when every column passes both tests; a column missing from the row
            // is read as null.
            return rows.Where(row => report.Columns.All(col =>
            {
                string value;
                row.TryGetValue(col.ColumnAlias ?? "", out value);
                // Search texts come from query keys named searchColName. followed by the column
                // alias, and match as case-insensitive substrings.
                var searched = Request.QueryString["searchColName." + col.ColumnAlias];
                if (!string.IsNullOrEmpty(searched) && (value ?? "").IndexOf(searched, StringComparison.OrdinalIgnoreCase) < 0)
                {
                    return false;
                }
                // The saved filter holds parallel lists: CoulmnId, Operator, Value1 and Value2
                // share one index per condition. A column with no condition, or with an empty
                // Value1, passes. When Value2 is shorter than the other lists, null is passed for
                // that condition.
                var at = filter == null ? -1 : filter.CoulmnId.IndexOf(col.ColoumnId);
                return at < 0 || string.IsNullOrEmpty(filter.Value1[at]) || Meets(value, col.ColumnType, filter.Operator[at], filter.Value1[at], at < filter.Value2.Count ? filter.Value2[at] : null);
            })).ToList();
        }

        public ActionResult ListReport(int DynamicReportId, string DynamicReportName = "", int FilterList = 0)
        {
            var report = BackendStore.Get<DynamicReportModel>("DynamicReport", DynamicReportId);
            if (report == null)
            {
                return HttpNotFound();
            }
            // The filtered rows go to the view through ViewBag, while the model is the report with
            // its columns.
            ViewBag.Rows = ReportRows(report, FilterList);
            return PartialView(report);
        }

        public ActionResult DownloadReport(string dynamicReportName, int filterList = 0)
        {
            // The report is found by name, and the first one with that name is used.
            var report = BackendStore.List<DynamicReportModel>("DynamicReport").FirstOrDefault(r => r.DynamicReportName == dynamicReportName);
            if (report == null)
            {
                return HttpNotFound();
            }
            // The header uses the display names and the cells are read by alias; a missing alias
            // gives an empty cell.
            return Csv(report.DynamicReportName, report.Columns.Select(c => c.DisplayName),
                ReportRows(report, filterList).Select(r => report.Columns.Select(c => r.ContainsKey(c.ColumnAlias ?? "") ? r[c.ColumnAlias] : "")));
        }

        public ActionResult GetAllReportFilters(int ReportId)
        {
            // Only the signed-in user's saved filters of that report are offered.
            return Json(BackendStore.List<DynamicReportFilterModel>("DynamicReportFilter").Where(f => f.DynamicReportId == ReportId && f.UserId == Me)
                .Select(f => new AyncComboboxDataOptionModel { Value = f.DynamicReportFilterId.ToString(), DisplayName = f.DisplayName }), JsonRequestBehavior.AllowGet);
        }

        public ActionResult AddFilter(int reportId, int filterId = 0)
        {
            var report = BackendStore.Get<DynamicReportModel>("DynamicReport", reportId);
            var filter = filterId > 0 ? BackendStore.Get<DynamicReportFilterModel>("DynamicReportFilter", filterId) : new DynamicReportFilterModel { DynamicReportId = reportId };
            // A missing report, a missing filter, or another user's filter gives 404.
            if (report == null || filter == null || (filterId > 0 && filter.UserId != Me))
            {
                return HttpNotFound();
            }
            // FilterId carries the record id through the form, and IsEdit tells the view whether
            // this is an edit.
            filter.FilterId = filter.DynamicReportFilterId;
            filter.IsEdit = filterId > 0;
            ViewBag.ReportColumns = report.Columns;
            return PartialView(filter);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult AddUpdateFilter(DynamicReportFilterModel model)
        {
            var report = BackendStore.Get<DynamicReportModel>("DynamicReport", model.DynamicReportId);
            var existing = model.FilterId > 0 ? BackendStore.Get<DynamicReportFilterModel>("DynamicReportFilter", model.FilterId) : null;
            // An edit must name an existing filter of the signed-in user; every failure here
            // returns the same filter-name message.
            if (report == null || !ModelState.IsValid || (model.FilterId > 0 && (existing == null || existing.UserId != Me)))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("dynamic-reports", "EnterFilterName") });
            }
            // The record id comes from FilterId, so 0 saves a new filter, and the owner is set to
            // the signed-in user whatever was posted.
            model.DynamicReportFilterId = model.FilterId;
            model.UserId = Me;
            // The form posts Value2 only for its "between" rows: it is kept at the index of its column.
            model.Value2 = model.CoulmnId.Select((c, i) => Request.Form["Value2[" + i + "]"] ?? "").ToList();
            // The stored record is returned, so its id, new after an add, can be sent back.
            model = BackendStore.Save("DynamicReportFilter", model);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("dynamic-reports", existing == null ? "FilterAdded" : "FilterUpdated"), FilterId = model.DynamicReportFilterId });
        }

        [HttpPost]
        public ActionResult DeleteDynamicReportFilter(int reportId, int filterId)
        {
            var filter = BackendStore.Get<DynamicReportFilterModel>("DynamicReportFilter", filterId);
            // The filter must be the signed-in user's and belong to the named report; the result
            // of Delete then decides success.
            var deleted = filter != null && filter.UserId == Me && filter.DynamicReportId == reportId && BackendStore.Delete("DynamicReportFilter", filterId);
            return Json(new { ErrorCode = deleted ? 0 : 1, ErrorDescription = Localizer.T("dynamic-reports", deleted ? "FilterDeleted" : "FilterNotFound") });
        }
    }
}

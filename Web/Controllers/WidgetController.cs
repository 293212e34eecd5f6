/*
 * Builds the dashboard's widget partials from records read through BackendStore.List, each
 * filtered to the session's user (Me) either as owner (what it sold or manages) or as user (what
 * it bought or holds). PanelStats counts records. PanelBillingStats sums invoices and payments,
 * using Due to net payments against unpaid invoices. The charts pass every date through Period,
 * which turns it into a day, week or month key, so ConsumedResources and BillingStats can sum by
 * that key. Every action reads the store afresh and keeps nothing between requests beyond the
 * session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Auth;
using BRARENEX.Web.Models.Invoice;
using BRARENEX.Web.Models.Payment;
using BRARENEX.Web.Models.Plan;
using BRARENEX.Web.Models.Reports;
using BRARENEX.Web.Models.Setting;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Tickets;
using BRARENEX.Web.Models.MessageCenter;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The dashboard's widgets, each a partial built from the backend's records of the signed-in user.</summary>
    public class WidgetController : Controller
    {
        /// <summary>
        /// Reads only the User record fields these widgets use: the user, its owner, its role and
        /// its wallet.
        /// </summary>
        private class UserRecord
        {
            public int UserId { get; set; }
            public int OwnerId { get; set; }
            public string RoleName { get; set; }
            public decimal WalletAmount { get; set; }
        }

        /// <summary>
        /// Carries the UserId of the stored stats so they can be filtered, then cast back to the
        /// base model for the view.
        /// </summary>
        private class UserResourceStats : ResourceStatsModel
        {
            public int UserId { get; set; }
        }

        /// <summary>
        /// Read from the session on every access, so each filter below compares against the current
        /// request's user.
        /// </summary>
        private static int Me
        {
            get { return SessionObjects.ConditionLoginedUserId; }
        }

        /// <summary>
        /// Loads each record list once and counts it several ways. An owned user whose role name
        /// ends in SUB-ADMIN, in any case, is staff. Every other owned user, including one with no
        /// role, is a customer, so Customers plus StaffMembers always equals the users Me owns.
        /// </summary>
        private static PanelStatsModel PanelStats()
        {
            var users = BackendStore.List<UserRecord>("User").Where(u => u.OwnerId == Me).ToList();
            var soldPlans = BackendStore.List<SoldPlanModel>("SoldPlan");
            var tickets = BackendStore.List<TicketModel>("Ticket");
            return new PanelStatsModel
            {
                ServicePlans = BackendStore.List<PlanModel>("Plan").Count(p => p.OwnerId == Me),
                SoldPlans = soldPlans.Count(p => p.OwnerId == Me),
                SubscribedPlans = soldPlans.Count(p => p.UserId == Me),
                Customers = users.Count(u => !(u.RoleName ?? "").ToUpperInvariant().EndsWith("SUB-ADMIN")),
                StaffMembers = users.Count(u => (u.RoleName ?? "").ToUpperInvariant().EndsWith("SUB-ADMIN")),
                ClientTickets = tickets.Count(t => t.AssignedToId == Me),
                MyTickets = tickets.Count(t => t.UserId == Me),
                Messages = BackendStore.List<MessageModel>("Message").Count(m => m.FromUserId == Me)
            };
        }

        /// <summary>
        /// This action and OverAllClientsStats render their own views from the same counts.
        /// </summary>
        public ActionResult OverAllStats()
        {
            return PartialView(PanelStats());
        }

        public ActionResult OverAllClientsStats()
        {
            return PartialView(PanelStats());
        }

        /// <summary>The user's latest sign-in; without one, the present request's.</summary>
        public ActionResult WelcomeStats()
        {
            // The newest token is chosen by parsing IssuedOn as a date, so the fallback writes its
            // time in the same sortable "s" format.
            var token = BackendStore.List<TokenModel>("Token").Where(t => t.UserId == SessionObjects.LoginedUserId).OrderByDescending(t => DateTime.Parse(t.IssuedOn)).FirstOrDefault()
                ?? new TokenModel { IssuedOn = DateTime.Now.ToString("s"), IPAddress = Request.UserHostAddress };
            ViewBag.LogginedUserName = SessionObjects.UserName;
            return PartialView(token);
        }

        public ActionResult SystemInfo()
        {
            var language = BackendStore.List<LanguageModel>("Language").FirstOrDefault(l => l.IsDefault);
            // The build number is this web assembly's version; the language name is empty when no
            // language is marked default.
            ViewBag.BuildNumber = typeof(WidgetController).Assembly.GetName().Version.ToString();
            ViewBag.LangDisplayName = language == null ? "" : language.LanguageName;
            return PartialView();
        }

        /// <summary>Wallets, dues, subscriptions, receipts and payments: sold (to the user's customers) and bought (from its vendor).</summary>
        public ActionResult PanelBillingStats()
        {
            // First day of the current month. Sales, purchases, subscriptions, receipts and
            // payments count only from here, while the receivable and payable dues span all dates.
            var monthStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            var invoices = BackendStore.List<InvoiceModel>("Invoice").Where(i => i.InvoiceStatus != "cancelled").ToList();
            var payments = BackendStore.List<PaymentTransactionModel>("Payment").Where(p => p.PaymentDate >= monthStart).ToList();
            var sold = invoices.Where(i => i.OwnerId == Me).ToList();
            var bought = invoices.Where(i => i.UserId == Me).ToList();
            var users = BackendStore.List<UserRecord>("User");
            // Sums the Plan-type detail lines of this month's invoices; an invoice with no Plan
            // lines adds nothing.
            Func<IEnumerable<InvoiceModel>, decimal> subscriptions = list => list.Where(i => i.DateAdded >= monthStart)
                .SelectMany(i => i.InvoiceDetails).Where(d => d.InvoiceItemType == "Plan").Sum(d => d.Amount);
            ViewBag.CurrencySymbol = SessionObjects.BillingCurrencySymbol;
            ViewBag.WalletBalance = users.Where(u => u.UserId == Me).Sum(u => u.WalletAmount);
            ViewBag.CustomersWalletAmount = users.Where(u => u.OwnerId == Me).Sum(u => u.WalletAmount);
            ViewBag.TotalReceivable = Due(sold);
            ViewBag.TotalPayable = Due(bought);
            ViewBag.TotalSoldSubscription = subscriptions(sold);
            ViewBag.TotalPurchasedSubscription = subscriptions(bought);
            ViewBag.TotalReceipts = payments.Where(p => p.OwnerId == Me).Sum(p => p.Amount);
            ViewBag.TotalPayments = payments.Where(p => p.UserId == Me).Sum(p => p.Amount);
            ViewBag.TotalSales = sold.Where(i => i.DateAdded >= monthStart).Sum(i => i.NetTotalAmount);
            ViewBag.TotalPurchasedAmount = bought.Where(i => i.DateAdded >= monthStart).Sum(i => i.NetTotalAmount);
            return PartialView();
        }

        /// <summary>What is left to pay of these invoices: their amounts less the payments made for them.</summary>
        private static decimal Due(List<InvoiceModel> invoices)
        {
            // Every invoice not marked paid counts, partly paid ones included, and the payments
            // made for those ids are subtracted. Example: unpaid invoices of 100 and 50 with one
            // payment of 30 against the first leave 120.
            var ids = invoices.Where(i => i.InvoiceStatus != "paid").Select(i => i.InvoiceId).ToList();
            var paid = BackendStore.List<PaymentTransactionModel>("Payment").Where(p => ids.Contains(p.InvoiceId)).Sum(p => p.Amount);
            return invoices.Where(i => ids.Contains(i.InvoiceId)).Sum(i => i.NetTotalAmount) - paid;
        }

        public ActionResult ResourcesStats()
        {
            // Filters on the stats' own UserId, then casts them so the view receives the base
            // model type.
            ViewBag.ResourcesStats = BackendStore.List<UserResourceStats>("ResourceStats").Where(r => r.UserId == Me).Cast<ResourceStatsModel>().ToList();
            ViewBag.IsWbAdmin = SessionObjects.IsClient;
            return PartialView();
        }

        /// <summary>
        /// Both exchange actions chart Me's usage grouped by graphtype; only their views differ.
        /// </summary>
        public ActionResult ExchangeCResourceStats(int graphtype = 0)
        {
            ViewBag.ConsumedResources = ConsumedResources(graphtype, Me);
            return PartialView();
        }

        public ActionResult AllExchangeCResourceStats(int graphtype = 0)
        {
            ViewBag.ConsumedResources = ConsumedResources(graphtype, Me);
            return PartialView();
        }

        /// <summary>The charts of the signed-in user; on a user's dashboard (userId, or id in the path its tabs reload), of that user.</summary>
        public ActionResult OverAllResourcesStats(string category = "consumption", int graphtype = 0, bool isUserDashBoard = false, int userId = 0, int id = 0)
        {
            userId = userId > 0 ? userId : id;
            // Another user's charts are shown only when OwnerScope.Below accepts that id;
            // otherwise the charts fall back to Me.
            var who = userId > 0 && OwnerScope.Below(userId) ? userId : Me;
            // Null tells the view that the charts are the signed-in user's own.
            ViewBag.UserId = who == Me ? (int?)null : who;
            ViewBag.IsUserDashBoard = isUserDashBoard;
            ViewBag.Category = category;
            ViewBag.graphtype = graphtype.ToString();
            ViewBag.ConsumedResources = ConsumedResources(graphtype, who);
            ViewBag.BillingStats = BillingStats(category, graphtype, who);
            return PartialView();
        }

        /// <summary>The period a day falls in: the day (0), its week's Monday (1) or its month (2).</summary>
        private static string Period(DateTime day, int graphtype)
        {
            // Keys use year-first formats, so they sort in date order. For a week, going back
            // (DayOfWeek + 6) % 7 days reaches Monday: a Sunday goes back (0 + 6) % 7 = 6 days, a
            // Wednesday (3 + 6) % 7 = 2. A graphtype other than 1 or 2 keys by the day itself.
            return graphtype == 2 ? day.ToString("yyyy-MM") : (graphtype == 1 ? day.AddDays(-(((int)day.DayOfWeek + 6) % 7)) : day).ToString("yyyy-MM-dd");
        }

        private static List<DailyResUsageModel> ConsumedResources(int graphtype, int userId)
        {
            var usages = BackendStore.List<DailyResUsageModel>("DailyResUsage").Where(u => u.UserId == userId).ToList();
            foreach (var usage in usages)
            {
                // Replaces each record's Usage with one entry per period that holds the summed
                // Count; a record without Usage gets an empty list. Example: with graphtype 1,
                // counts of 2 and 3 on a Monday and Tuesday of one week become one entry of 5,
                // keyed by that Monday.
                usage.Usage = (usage.Usage ?? new List<DailyUsageModel>())
                    .GroupBy(d => Period(DateTime.Parse(d.DateText), graphtype))
                    .Select(g => new DailyUsageModel { DateText = g.Key, Count = g.Sum(d => d.Count) }).ToList();
            }
            return usages;
        }

        /// <summary>"income": invoiced sales and purchases per period; else ("cashflow") payments received and made.</summary>
        private static List<StatsReportModel> BillingStats(string category, int graphtype, int userId)
        {
            // Both lines are gathered first so that the periods below can be taken from the two
            // together.
            var lines = new List<KeyValuePair<string, List<KeyValuePair<DateTime, decimal>>>>();
            if ((category ?? "").ToLowerInvariant() == "income")
            {
                var invoices = BackendStore.List<InvoiceModel>("Invoice").Where(i => i.InvoiceStatus != "cancelled").ToList();
                lines.Add(Line("Sales", invoices.Where(i => i.OwnerId == userId).Select(i => new KeyValuePair<DateTime, decimal>(i.DateAdded, i.NetTotalAmount))));
                lines.Add(Line("Purchases", invoices.Where(i => i.UserId == userId).Select(i => new KeyValuePair<DateTime, decimal>(i.DateAdded, i.NetTotalAmount))));
            }
            else
            {
                var payments = BackendStore.List<PaymentTransactionModel>("Payment");
                lines.Add(Line("Receipts", payments.Where(p => p.OwnerId == userId).Select(p => new KeyValuePair<DateTime, decimal>(p.PaymentDate, p.Amount))));
                lines.Add(Line("Payments", payments.Where(p => p.UserId == userId).Select(p => new KeyValuePair<DateTime, decimal>(p.PaymentDate, p.Amount))));
            }
            // The periods of both lines, with duplicates removed and sorted as strings, which is
            // date order given Period's formats.
            var periods = lines.SelectMany(l => l.Value).Select(v => Period(v.Key, graphtype)).Distinct().OrderBy(p => p).ToList();
            // Every line gets an amount for every period, 0 where it has none, so the two series
            // line up. Example: sales only in March and purchases only in April give sales of 0
            // for April and purchases of 0 for March.
            return lines.Select(l => new StatsReportModel
            {
                ResourceDisplayName = Localizer.T("billing-stats", l.Key),
                BiilingStats = periods.Select(p => new BillingStatModel { DateText = p, Amount = l.Value.Where(v => Period(v.Key, graphtype) == p).Sum(v => v.Value) }).ToList()
            }).ToList();
        }

        /// <summary>
        /// Stores the amounts as a list so BillingStats can go through them more than once.
        /// </summary>
        private static KeyValuePair<string, List<KeyValuePair<DateTime, decimal>>> Line(string name, IEnumerable<KeyValuePair<DateTime, decimal>> amounts)
        {
            return new KeyValuePair<string, List<KeyValuePair<DateTime, decimal>>>(name, amounts.ToList());
        }
    }
}

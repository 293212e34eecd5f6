using System;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.AuditLog;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class AuditLogController : Controller
    {
        public ActionResult AuditLogIndex()
        {
            return View(new TemplateModel());
        }

        /// <summary>The same screen under the name the Exchange activity report's links give it.</summary>
        public ActionResult Index()
        {
            return View("AuditLogIndex", new TemplateModel());
        }

        /// <summary>The audit log of the signed-in owner and the users below it, filtered as the search fields ask; the activity report's links
        /// ask for one action's whole name (isActionExactMatch) and its outcome (httpResponseCode: OK or Failure).</summary>
        public ActionResult AuditLogList(string userName, string actionName, string sourceObjectName, string httpMethod, string dateFrom, string dateTo, string ipAddress,
            string httpResponseCode, bool isActionExactMatch = false, int currentPage = 1, string sortBy = "DatePerformed", string sortOrder = "desc")
        {
            var logs = BackendStore.List<AuditLogModel>("AuditLog").Where(l =>
                OwnerScope.Within(l.UserId)
                && Matches(l.UserName, userName) && Matches(l.SourceObjectName, sourceObjectName)
                && (isActionExactMatch && !string.IsNullOrEmpty(actionName) ? string.Equals(l.ActionName, actionName, StringComparison.OrdinalIgnoreCase) : Matches(l.ActionName, actionName))
                && Matches(l.IPAddress, ipAddress) && (string.IsNullOrEmpty(httpMethod) || string.Equals(l.HttpMethod, httpMethod, StringComparison.OrdinalIgnoreCase))
                && (string.IsNullOrEmpty(httpResponseCode) || string.Equals(l.HttpResponseCode, httpResponseCode, StringComparison.OrdinalIgnoreCase))
                && (string.IsNullOrEmpty(dateFrom) || Day(l.DatePerformed) >= Day(dateFrom))
                && (string.IsNullOrEmpty(dateTo) || Day(l.DatePerformed) < Day(dateTo) + TimeSpan.FromDays(1)));
            var model = new AuditLogsModel();
            model.AuditList = ListPage.Of(model, logs, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        /// <summary>The day of a date as the records ("yyyy-MM-dd HH:mm"), the date picker ("MM/dd/yyyy") or the activity report's links (ISO) write it.</summary>
        internal static DateTime? Day(string text)
        {
            DateTime day;
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out day) ? day.Date : (DateTime?)null;
        }

        /// <summary>Whether value holds the searched text, whatever its case; an empty search matches all.</summary>
        internal static bool Matches(string value, string search)
        {
            return string.IsNullOrEmpty(search) || (value ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}

/*
 * Lists the sign-in attempts of the signed-in owner's users, narrowed by user name, status and a
 * date range, then paged and sorted through ListPage.Of.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Reports;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class LoginReportsController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        /// <summary>The sign-in attempts of the signed-in owner's users, filtered as the search fields ask.</summary>
        public ActionResult LoginRequestList(LoginRequestSearchModel search, int currentPage = 1, string sortBy = "LoginRequestTime", string sortOrder = "desc")
        {
            // The user name matches as a case-insensitive substring and an empty search field
            // drops that condition; adding a day makes DateTo inclusive, so a DateTo at midnight
            // keeps attempts up to the end of that day.
            var requests = BackendStore.List<LoginRequestModel>("LoginRequest").Where(r =>
                r.OwnerId == SessionObjects.ConditionLoginedUserId
                && (string.IsNullOrEmpty(search.UserName) || (r.UserName ?? "").IndexOf(search.UserName, StringComparison.OrdinalIgnoreCase) >= 0)
                && (string.IsNullOrEmpty(search.LoginStatus) || r.LoginStatus == search.LoginStatus)
                && (search.DateFrom == null || Time(r) >= search.DateFrom)
                && (search.DateTo == null || Time(r) < search.DateTo.Value.AddDays(1)));
            var model = new LoginRequestListModel();
            model.LoginRequests = ListPage.Of(model, requests, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        /// <summary>
        /// LoginRequestTime is stored as text; a value that does not parse gives DateTime.MinValue,
        /// so such an attempt fails any DateFrom filter yet passes every DateTo filter.
        /// </summary>
        private static DateTime Time(LoginRequestModel request)
        {
            DateTime time;
            return DateTime.TryParse(request.LoginRequestTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out time) ? time : DateTime.MinValue;
        }
    }
}

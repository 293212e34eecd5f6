/*
 * Adds users to a SharePoint site as "SharePointUser" records. A user is either a new account
 * named UserName@SPDomain with a password and profile, or an existing directory user of the site's
 * organization. The GET and a refused POST both render the same form through Form, which reloads
 * the role list and the profile defaults that the post does not carry back. Duplicates are checked
 * per site by the final user name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.SharePoint;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The users of a SharePoint site.</summary>
    public class SharePointUsersController : Controller
    {
        private const string Type = "SharePointUser";

        public ActionResult AddSharePointUser(int siteId = 0)
        {
            var site = BackendStore.Get<SharePointSiteModel>(SharePointSitesController.Type, siteId) ?? new SharePointSiteModel();
            // The site's URL, domain and organization are copied into the model for the form and
            // the later post; an unknown site gives empty values.
            return Form(new SharePointUserModel { SiteId = siteId, SiteUrl = site.ClickUrl, SPDomain = site.SPDomain, OrganizationId = site.OrganizationId, OrganizationName = site.OrganizationName });
        }

        private ActionResult Form(SharePointUserModel model)
        {
            ViewBag.HideNewObjectOption = false;
            model.SharePointRoles = BackendStore.List<SharePointRoleModel>("SharePointRole");
            // When there are no "SharePointRole" records, the form gets a message in place of
            // roles to tick.
            model.SystemErrorMessage = model.SharePointRoles.Count == 0 ? Localizer.T("add-sharepointuser", "NoRolesFound") : null;
            // Null profile parts are filled in so the view can bind to them. Values that are
            // already set, such as those of a refused post, are kept.
            model.GeneralProfile = model.GeneralProfile ?? new ExgUserGeneralProfileModel { OrganizationId = model.OrganizationId };
            model.GeneralProfile.UserManager = model.GeneralProfile.UserManager ?? new ProfileManagerModel();
            model.GeneralProfile.ProfileDefaultsPropertiesList = OrganizationsController.ProfileDefaults(model.OrganizationId);
            return PartialView("AddSharePointUser", model);
        }

        /// <summary>The directory users of the site's organization that are not yet users of the site ("choose existing").</summary>
        public ActionResult GetSharePointExistingUsers(int siteId)
        {
            var site = BackendStore.Get<SharePointSiteModel>(SharePointSitesController.Type, siteId) ?? new SharePointSiteModel();
            // Current members are left out by comparing their stored UserName with each directory
            // user's Upn, which is the value this list offers and which a chosen existing user is
            // saved under.
            var members = BackendStore.List<SharePointUserModel>(Type).Where(u => u.SiteId == siteId).Select(u => u.UserName).ToList();
            // A directory user without a DisplayName is shown by its SystemName.
            return Json(ActiveDirectoryRecords.Of("user", site.OrganizationId, null).Where(u => !members.Contains(u.Upn))
                .Select(u => new { Value = u.Upn, DisplayName = u.DisplayName ?? u.SystemName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>Adds a new user (UserName@SPDomain) with its general profile (the country box posts as Country), or with "use existing" the chosen directory user (ExistingUserName), to the site with the checked roles.</summary>
        [HttpPost]
        public ActionResult SaveSharePointUser(SharePointUserModel posted, string existingUserName, bool createNewUser = false, string country = null)
        {
            var profile = posted.GeneralProfile = posted.GeneralProfile ?? new ExgUserGeneralProfileModel { OrganizationId = posted.OrganizationId };
            // A missing country is stored as an empty string.
            profile.CountryId = country ?? "";
            // A typed NewState takes priority over the picked ExistingState. For example, NewState
            // " Ohio " is stored as "Ohio", and a blank NewState keeps ExistingState.
            profile.State = string.IsNullOrWhiteSpace(profile.NewState) ? profile.ExistingState : profile.NewState.Trim();
            // createNewUser overrides a chosen existing user, and with no chosen name the post
            // always counts as a new user.
            var existing = !createNewUser && !string.IsNullOrEmpty(existingUserName);
            var userName = existing ? existingUserName : (posted.UserName ?? "").Trim() + "@" + posted.SPDomain;
            // The duplicate check runs only when the name itself passed. It compares the full name
            // within posted.SiteId.
            if (!existing && string.IsNullOrWhiteSpace(posted.UserName)) ModelState.AddModelError("UserName", Localizer.T("add-sharepointuser", "UserNameRequired"));
            else if (BackendStore.List<SharePointUserModel>(Type).Any(u => u.SiteId == posted.SiteId && u.UserName == userName)) ModelState.AddModelError("UserName", Localizer.T("add-sharepointuser", "UserExists"));
            // Passwords are checked only for new users; an existing directory user needs none.
            if (!existing && (string.IsNullOrEmpty(posted.Password) || posted.Password != posted.ConfirmPassword)) ModelState.AddModelError("ConfirmPassword", Localizer.T("add-sharepointuser", "PasswordMismatch"));
            if (!ModelState.IsValid)
            {
                // The URL is looked up again from the posted site id, and both passwords are
                // cleared so the form is not sent back with them filled in.
                posted.SiteUrl = (BackendStore.Get<SharePointSiteModel>(SharePointSitesController.Type, posted.SiteId) ?? new SharePointSiteModel()).ClickUrl;
                posted.Password = posted.ConfirmPassword = null;
                return Form(posted);
            }
            // DisplayName is joined from the first and last names, so a profile with neither gives
            // an empty name. A null role list is stored as an empty one.
            BackendStore.Save(Type, new SharePointUserModel
            {
                SiteId = posted.SiteId, OrganizationId = posted.OrganizationId, UserName = userName, UserEmailAddress = posted.UserEmailAddress,
                DisplayName = (profile.FirstName + " " + profile.LastName).Trim(), GeneralProfile = profile, SelectedRoles = posted.SelectedRoles ?? new List<string>()
            });
            // The localized text is HTML-encoded before it goes into the success markup.
            return Content("<div class=\"alert alert-success\">" + Server.HtmlEncode(Localizer.T("add-sharepointuser", "UserCreated")) + "</div>");
        }
    }
}

/*
 * Drives the Office 365 organizations area: it searches and pages the organizations visible in the
 * owner scope, creates organizations on a chosen Office 365 server role, fills the form's server
 * type and server combo boxes, and chooses which Office 365 offers become sellable resources.
 * Every read goes through BackendStore lists filtered in memory, and the answers are partial views
 * or JSON. Creation relies on the combo box calls: GetMailServerTypes gives the types, GetServers
 * gives the role ids for one type, and the posted ServerRoleId must name an existing
 * "Office365ServerRole" record. Offers are tied to resources by the resource's DisplayName
 * equalling the offer's Name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Office365;
using BRARENEX.Web.Models.Resource;
using BRARENEX.Web.Models.ServerRoles;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The Office 365 organizations (customers), their creation and the offers taken up as resources.</summary>
    public class Office365OrganizationController : Controller
    {
        /// <summary>The Office 365 role (the "Role" records' SystemName), whose resources the offers taken up are.</summary>
        private const string Role = "msonline";

        public ActionResult Index(int userId = 0, string userName = null)
        {
            ViewBag.O365CSPProviderEnabled = Office365Records.CspProviderEnabled();
            ViewBag.UserId = userId;
            ViewBag.UserName = userName;
            return View(new TemplateModel());
        }

        public ActionResult ListOrganizations(Office365OrganizationSearchModel search)
        {
            var model = new Office365OrganizationsModel();
            // Only records flagged IsOffice365 are kept. An OwnerId of 0 turns off the owner
            // filter, and each text field is a case-insensitive substring match that an empty
            // search term turns off.
            var organizations = OwnerScope.Organizations<Office365OrganizationModel>().Where(o => o.IsOffice365
                && (search.OwnerId == 0 || o.OwnerId == search.OwnerId) && Has(o.SystemName, search.SystemName) && Has(o.DefaultDomain, search.DefaultDomain) && Has(o.ServerName, search.ServerName));
            model.Organizations = ListPage.Of(model, organizations, search.CurrentPage, search.SortBy, search.SortOrder);
            // By path: the shared ListOrganizations view would be found first.
            return PartialView("~/Views/Office365Organization/ListOrganizations.cshtml", model);
        }

        /// <summary>A user's Office 365 organizations, for the tab of its dashboard.</summary>
        public ActionResult ListUserOffice365Organizations(int userId, int currentPage = 1)
        {
            // Answers 404 when OwnerScope.Below rejects the user id; otherwise it reuses the
            // search listing with the owner fixed and the other filters empty.
            return OwnerScope.Below(userId) ? ListOrganizations(new Office365OrganizationSearchModel { OwnerId = userId, CurrentPage = currentPage }) : HttpNotFound();
        }

        private static bool Has(string value, string search)
        {
            // An empty or null search matches anything. A null value is searched as empty, so it
            // matches only an empty search. Example: value "Alpha" with search "LPH" gives true.
            return string.IsNullOrEmpty(search) || (value ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public ActionResult AddOrganization()
        {
            ViewBag.IsO365CSPProviderEnabled = Office365Records.CspProviderEnabled();
            // AddForMe starts checked, so by default the form creates the organization for the
            // logged-in user.
            return PartialView(new Office365OrganizationModel { AddForMe = true });
        }

        /// <summary>Creates the organization: a CSP customer needs its company, domain and the accepted agreement; a non-CSP one its domain prefix and account.</summary>
        [HttpPost]
        public ActionResult AddOrganization(Office365OrganizationModel posted)
        {
            // Any type other than "office365noncsp", including null, takes the CSP branch.
            var csp = posted.MailServerType != "office365noncsp";
            if (csp)
            {
                if (string.IsNullOrWhiteSpace(posted.SystemName)) ModelState.AddModelError("SystemName", Localizer.T("add-office365org", "CompanyNameRequired"));
                if (string.IsNullOrWhiteSpace(posted.DefaultDomain)) ModelState.AddModelError("DefaultDomain", Localizer.T("add-office365org", "DomainRequired"));
                if (!posted.AgreementAccepted) ModelState.AddModelError("AgreementAccepted", Localizer.T("add-office365org", "AcceptAgreement"));
            }
            else
            {
                if (string.IsNullOrWhiteSpace(posted.PrimaryDomainPrefix)) ModelState.AddModelError("PrimaryDomainPrefix", Localizer.T("add-office365org", "DomainRequired"));
                // A non-CSP account needs both a non-blank user name and a non-empty password, and
                // either fault is reported on the UserName field.
                if (string.IsNullOrWhiteSpace(posted.UserName) || string.IsNullOrEmpty(posted.Password)) ModelState.AddModelError("UserName", Localizer.T("add-office365org", "AccountRequired"));
            }
            // The role is looked up in both branches, so a missing or unknown ServerRoleId always
            // fails validation.
            var role = BackendStore.Get<Office365ServerRole>("Office365ServerRole", posted.ServerRoleId);
            if (role == null) ModelState.AddModelError("ServerRoleId", Localizer.T("add-office365org", "SelectServer"));
            if (!ModelState.IsValid)
            {
                ViewBag.IsO365CSPProviderEnabled = Office365Records.CspProviderEnabled();
                // The password is cleared before the form is rendered again, so it is not echoed
                // back.
                posted.Password = null;
                return PartialView(posted);
            }
            // A checked AddForMe or an owner id of 0 makes the logged-in user the owner.
            var owner = posted.AddForMe || posted.OwnerId == 0 ? SessionObjects.ConditionLoginedUserId : posted.OwnerId;
            // When no user record is found, the posted OwnerName is kept as given.
            var user = BackendStore.Get<Models.User.UserModel>("User", owner);
            // For a non-CSP organization the prefix serves as both names, and the default domain
            // becomes the prefix plus ".onmicrosoft.com", so prefix "alpha" gives
            // "alpha.onmicrosoft.com". A NewState that was entered takes the place of the chosen
            // ExistingState. The posted password is not part of the saved record.
            BackendStore.Save(Office365Records.OrganizationType, new Office365OrganizationModel
            {
                IsOffice365 = true, OwnerId = owner, OwnerName = user == null ? posted.OwnerName : user.UserName, MailServerType = posted.MailServerType, ServerRoleId = posted.ServerRoleId,
                ServerName = ServerName(role), SystemName = csp ? posted.SystemName : posted.PrimaryDomainPrefix, OrganizationName = csp ? posted.SystemName : posted.PrimaryDomainPrefix, DefaultDomain = csp ? posted.DefaultDomain : posted.PrimaryDomainPrefix + ".onmicrosoft.com",
                Country = posted.Country, AddressLine1 = posted.AddressLine1, AddressLine2 = posted.AddressLine2, City = posted.City, State = string.IsNullOrEmpty(posted.NewState) ? posted.ExistingState : posted.NewState,
                ZipCode = posted.ZipCode, FirstName = posted.FirstName, LastName = posted.LastName, EmailAddress = posted.EmailAddress, PhoneNumber = posted.PhoneNumber,
                AgreementAccepted = posted.AgreementAccepted, UserName = posted.UserName
            });
            return DatabaseController.Answer(true, Localizer.T("add-office365org", "OrganizationCreated"));
        }

        private static string ServerName(Office365ServerRole role)
        {
            // Gives an empty string when the role is null or its "Server" record is missing, so
            // the lists and the saved record never hold a null server name.
            var server = role == null ? null : BackendStore.Get<Models.Servers.ServerModel>("Server", role.ServerId);
            return server == null ? "" : server.DisplayName;
        }

        /// <summary>The kinds of Office 365 server (provider) the user's organizations can be made on.</summary>
        public ActionResult GetMailServerTypes(int userId = 0)
        {
            // Each distinct, non-empty server type of the configured roles is offered once, and
            // its label is localized with the type itself as the key.
            var types = BackendStore.List<Office365ServerRole>("Office365ServerRole").Select(r => r.SelectedOffice365ServerType).Where(t => !string.IsNullOrEmpty(t)).Distinct();
            return Json(types.Select(t => new AyncComboboxDataOptionModel { Value = t, DisplayName = Localizer.T("add-office365org", t) }).ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetServers(string mailServerType)
        {
            var roles = BackendStore.List<Office365ServerRole>("Office365ServerRole").Where(r => r.SelectedOffice365ServerType == mailServerType);
            // The values are role ids as strings, the same ids the AddOrganization post reads back
            // as ServerRoleId.
            return Json(roles.Select(r => new AyncComboboxDataOptionModel { Value = r.Office365ServerRoleId.ToString(), DisplayName = ServerName(r) }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The offers (SKUs) to sell in plans, from the plan's Office 365 resources: those taken up are the Office 365 role's resources named after them.</summary>
        public ActionResult ListOffice365Offers(string region = null)
        {
            // With no region given, the first role's region is used; with no roles at all it stays
            // null.
            region = region ?? BackendStore.List<Office365ServerRole>("Office365ServerRole").Select(r => r.Region).FirstOrDefault();
            // ExisitngResources holds the offers already taken up, so the view can show them as
            // checked.
            ViewBag.ExisitngResources = new ResourcesModel { Resources = OfferResources() };
            // Add-on offers are left out, so only base offers are listed.
            var offers = BackendStore.List<Office365OfferModel>("O365Offer").Where(o => string.IsNullOrEmpty(o.AddOnOf)).ToList();
            return PartialView(new Office365OffersModel { Region = region, Offers = offers });
        }

        private static List<ResourceModel> OfferResources()
        {
            // Resources without metadata are not counted as taken-up offers.
            return BackendStore.List<ResourceModel>("Resource").Where(r => r.ServerRoleTypes == Role && r.ResourcesMetadata != null).ToList();
        }

        /// <summary>The checked offers (those posted with a Name) become resources with the services checked for each, the others stop being resources;
        /// the answer names the resources added and removed, for the plan's rows.</summary>
        [HttpPost]
        public ActionResult AddUpdateOffers(Office365OffersModel posted)
        {
            // An offer counts as checked only when it is posted with a non-empty Name, and a null
            // Offers list means none are checked.
            var taken = (posted.Offers ?? new List<Office365OfferModel>()).Where(o => o != null && !string.IsNullOrEmpty(o.Name)).ToList();
            var existing = OfferResources();
            // Removal goes by DisplayName: every existing offer resource whose name no checked
            // offer carries is deleted. The list is computed before the loop, so existing still
            // holds the deleted rows, but their names match no checked offer and they are never
            // updated.
            var removed = existing.Where(r => taken.All(o => o.Name != r.DisplayName)).Select(r => r.ResourceId).ToList();
            removed.ForEach(id => BackendStore.Delete("Resource", id));
            var added = new List<ResourceModel>();
            foreach (var offer in taken)
            {
                // An existing resource only has its service flags rewritten; a new one takes the
                // offer id as SystemName and the offer name as DisplayName. Example: with A and B
                // existing and B and C checked, A's id is removed, B's flags are updated and C is
                // added.
                var services = new O365ResourceMetadataModel { Exchange = new O365ServiceFlagModel { Enabled = offer.IsExchangeEnabled }, Sharepoint = new O365ServiceFlagModel { Enabled = offer.IsSharepointEnabled } };
                var resource = existing.FirstOrDefault(r => r.DisplayName == offer.Name);
                if (resource != null)
                {
                    RecordUpdate.Of("Resource", resource.ResourceId, new { ResourcesMetadata = services });
                    continue;
                }
                added.Add(BackendStore.Save("Resource", new ResourceModel
                {
                    SystemName = offer.OfferId, DisplayName = offer.Name, ResourceType = "system", ServerRoleTypes = Role, SupportedRoleProviders = "office365", ResourceBehaviourType = "limit", ResourcesMetadata = services
                }));
            }
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-offers", "OffersSaved"), Added = added.Select(r => new { r.ResourceId, r.DisplayName }), Removed = removed });
        }

        /// <summary>The stats box of the organizations page (the resources of its server role).</summary>
        public ActionResult GetStats(string serverRole, string resources)
        {
            // The figures come from ResourcesController.Stats for the given role and resource
            // list.
            return ResourcesController.Stats(this, serverRole, resources);
        }
    }
}

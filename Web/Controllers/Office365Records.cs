using System.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Office365;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Records the Office 365 screens share: the organization ("Organization" records with IsOffice365).</summary>
    public static class Office365Records
    {
        public const string OrganizationType = "Organization";

        public static Office365OrganizationModel Organization(int organizationId)
        {
            return BackendStore.Get<Office365OrganizationModel>(OrganizationType, organizationId) ?? new Office365OrganizationModel { OrganizationId = organizationId, SystemName = "" };
        }

        /// <summary>An organization made with a non-CSP Office 365 server has the provider "office365noncsp" as its mail server type.</summary>
        public static bool IsCsp(Office365OrganizationModel organization)
        {
            return organization.MailServerType != "office365noncsp";
        }

        /// <summary>Whether an Office 365 server role works through the CSP provider.</summary>
        public static bool CspProviderEnabled()
        {
            return BackendStore.List<Models.ServerRoles.Office365ServerRole>("Office365ServerRole").Any(r => r.SelectedOffice365ServerType == "office365");
        }
    }
}

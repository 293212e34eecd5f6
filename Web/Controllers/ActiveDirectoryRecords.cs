using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.ActiveDirectory;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The users, groups and contacts of the organizations' directories ("ActiveDirectoryObject" records).</summary>
    public static class ActiveDirectoryRecords
    {
        public const string Type = "ActiveDirectoryObject";

        /// <summary>The objects of one kind in an organization of the signed-in owner or its users, or in one of its sub OUs.</summary>
        public static IEnumerable<ActiveDirectoryObjectModel> Of(string objectType, int organizationId, string subOuName, string search = null)
        {
            var owned = OwnerScope.Organization(organizationId) != null;
            return BackendStore.List<ActiveDirectoryObjectModel>(Type).Where(o => owned && o.ObjectType == objectType && o.OrganizationId == organizationId
                && (string.IsNullOrEmpty(subOuName) || o.SubOuName == subOuName)
                && (string.IsNullOrEmpty(search) || (o.SystemName ?? "").Contains(search) || (o.DisplayName ?? "").Contains(search)));
        }

        /// <summary>The organization's own OU in the directory, e.g. "OU=Fabrikam,DC=corp,DC=test".</summary>
        public static string OrganizationDn(int organizationId)
        {
            var organization = BackendStore.Get<JObject>("Organization", organizationId) ?? new JObject();
            return (string)organization["OrganizationDn"] ?? "OU=" + (string)organization["OrganizationName"];
        }

        /// <summary>An object's distinguished name: its name below its sub OU (if any) below the organization.</summary>
        public static string Dn(ActiveDirectoryObjectModel o)
        {
            return (o.ObjectType == "ou" ? "OU=" : "CN=") + o.SystemName + (string.IsNullOrEmpty(o.SubOuName) ? "" : ",OU=" + o.SubOuName) + "," + OrganizationDn(o.OrganizationId);
        }

        /// <summary>The object of that name in an organization of the signed-in owner or its users; else null.</summary>
        public static ActiveDirectoryObjectModel ByDn(string dn)
        {
            return BackendStore.List<ActiveDirectoryObjectModel>(Type).FirstOrDefault(o => Dn(o) == dn && OwnerScope.Organization(o.OrganizationId) != null);
        }

        /// <summary>The objects as options of a picker: value and text are the object's name.</summary>
        public static List<AyncComboboxDataOptionModel> Options(string objectType, int organizationId)
        {
            return Of(objectType, organizationId, null).Select(o => new AyncComboboxDataOptionModel { Value = o.SystemName, DisplayName = o.DisplayName ?? o.SystemName }).ToList();
        }
    }
}

/*
 * Carries one directory user for its dashboard, adding ids, names and a disabled flag to the
 * template fields inherited from TemplateModel.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ActiveDirectory
{
    /// <summary>A directory user as its dashboard shows it.</summary>
    public class ActiveDirectoryUserModel : TemplateModel
    {
        public int ActiveDirectoryObjectId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string SubOuName { get; set; }
        public string SystemName { get; set; }
        public string DisplayName { get; set; }
        public string UserName { get; set; }
        public string LoginName { get; set; }
        public string Upn { get; set; }
        public bool IsDisabled { get; set; }
        /// <summary>
        /// Computed on every read and has no setter, so it is never bound from input: IsDisabled
        /// true gives "Disabled", and false gives "Enabled".
        /// </summary>
        public string Status { get { return IsDisabled ? "Disabled" : "Enabled"; } }
    }
}

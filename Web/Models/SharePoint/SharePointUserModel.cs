/*
 * Carries one SharePoint site user between controller and views: site and organization ids and
 * names, the login, a password pair, e-mail, role lists, a nested Exchange general profile and an
 * error message.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.SharePoint
{
    /// <summary>A user of a SharePoint site (record "SharePointUser") and the add form of one.</summary>
    public class SharePointUserModel : TemplateModel
    {
        public int SharePointUserId { get; set; }
        public int SiteId { get; set; }
        public string SiteUrl { get; set; }
        public string SPDomain { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string UserName { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// DataType.Password makes MVC editor helpers render a masked password input; it does not
        /// validate the value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.Password)]
        public string Password { get; set; }
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.Password)]
        public string ConfirmPassword { get; set; }
        public string UserEmailAddress { get; set; }
        public List<string> SelectedRoles { get; set; }
        public List<SharePointRoleModel> SharePointRoles { get; set; }
        public string SystemErrorMessage { get; set; }
        /// <summary>
        /// UIHint sends EditorFor and DisplayFor to the template named GeneralProfile for this
        /// property.
        /// </summary>
        [System.ComponentModel.DataAnnotations.UIHint("GeneralProfile")]
        public Exchange.ExgUserGeneralProfileModel GeneralProfile { get; set; }
    }
}

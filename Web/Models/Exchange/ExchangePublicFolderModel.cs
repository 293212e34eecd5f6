/*
 * Carries one public folder of an organization for lists and forms. Two read-only properties turn
 * its data into HTML labels for grid cells: the folder type becomes an info label, and the
 * disabled flag becomes a danger or primary label.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A public folder of an Exchange organization ("PublicFolder" record).</summary>
    public class ExchangePublicFolderModel : TemplateModel
    {
        public int PublicFolderId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string OrganizationMSOLId { get; set; }
        public string PFName { get; set; }
        public string EmailID { get; set; }
        public string PublicFolderType { get; set; }
        public bool IsMailEnabled { get; set; }
        public bool IsDisabled { get; set; }
        public bool HiddenFromAddressListsEnabled { get; set; }
        public string ForwardingAddress { get; set; }

        public string PublicFolderTypeDisplay
        {
            // The type text goes into the label exactly as stored; for example, a type of Mail
            // renders as an info label reading Mail.
            get { return "<span class=\"label label-info\">" + PublicFolderType + "</span>"; }
        }

        public string EnableStatus
        {
            // IsDisabled true gives the danger-styled Disabled label, and false gives the
            // primary-styled Enabled label. IsMailEnabled plays no part in this.
            get { return IsDisabled ? "<span class=\"label label-danger\">Disabled</span>" : "<span class=\"label label-primary\">Enabled</span>"; }
        }
    }
}

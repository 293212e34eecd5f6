/*
 * Identifies a website and its current owner, together with the user name the transfer form
 * submits.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Website
{
    public class TransferWebsiteModel : TemplateModel
    {
        public int WebsiteId { get; set; }
        public string DisplayName { get; set; }
        public string OwnerName { get; set; }
        public string UserName { get; set; }
    }
}

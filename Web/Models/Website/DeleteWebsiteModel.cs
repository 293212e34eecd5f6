/*
 * Names the website, by id and name, that a delete form acts on.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Website
{
    public class DeleteWebsiteModel : TemplateModel
    {
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }
    }
}

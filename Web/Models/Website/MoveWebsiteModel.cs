/*
 * Names the website, by id and name, that a move form acts on.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Website
{
    public class MoveWebsiteModel : TemplateModel
    {
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }
    }
}

/*
 * Carries only the user name an import form submits.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Website
{
    public class ImportWebsiteModel : TemplateModel
    {
        public string UserName { get; set; }
    }
}

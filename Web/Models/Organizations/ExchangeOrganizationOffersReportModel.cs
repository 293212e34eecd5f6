using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Organizations
{
    /// <summary>The financial report's form: the organization to report on.</summary>
    public class ExchangeOrganizationOffersReportModel : TemplateModel
    {
        [Required]
        public string OrganizationName { get; set; }
    }
}

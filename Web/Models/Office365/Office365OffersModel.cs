using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>The offers of a region, to choose the organization's resources from.</summary>
    public class Office365OffersModel : TemplateModel
    {
        public string Region { get; set; }
        public List<Office365OfferModel> Offers { get; set; }
    }
}

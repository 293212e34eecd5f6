using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>The add-on offers a subscription can buy.</summary>
    public class Office365OfferAddOnsModel : TemplateModel
    {
        public List<Office365AddOnOfferModel> AddOnOffers { get; set; }
    }
}

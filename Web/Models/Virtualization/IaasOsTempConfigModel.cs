using System.Collections.Generic;
using BRARENEX.Web.Models.Configurations;

namespace BRARENEX.Web.Models.Virtualization
{
    /// <summary>A cloud template's image as chosen in the add form's steps (e.g. Azure's Region, Publisher, Offer, Skus, Version).</summary>
    public class IaasOsTempConfigModel
    {
        public List<ConfigurationItemInputModel> Data { get; set; }
    }
}

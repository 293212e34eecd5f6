using System.Collections.Generic;
using BRARENEX.Web.Models.Gateway;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Payment
{
    /// <summary>The payment form: what the user owes, its billing profiles and the gateways it can pay through.</summary>
    public class PaymentModel : TemplateModel
    {
        public decimal DueAmount { get; set; }
        public decimal AmountToPay { get; set; }
        public decimal ExchangeRate { get; set; }
        public int SelectedProfileId { get; set; }
        public int GatewayId { get; set; }
        public BillingProfilesModel BillingProfiles { get; set; }
        public List<GatewayModel> Gateways { get; set; }
    }
}

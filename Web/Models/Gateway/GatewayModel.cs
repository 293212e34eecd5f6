/*
 * Carries one payment gateway and the three lists it owns: accepted card names, custom variables
 * and configuration variables. The constructor fills all three with empty lists, so readers can
 * iterate them unless a setter later puts null back. Three read-only properties build HTML for
 * grids, and the name and card list are HTML-encoded.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Gateway
{
    /// <summary>A backend "Gateway" record: a payment gateway the panel is integrated with, HTML-based (the payer is sent to its page) or not.</summary>
    public class GatewayModel : TemplateModel
    {
        public int GatewayId { get; set; }
        [Required]
        public string GatewayName { get; set; }
        [Required]
        public string GatewayUrl { get; set; }
        public decimal AmountMultiplier { get; set; }
        public decimal MinCharge { get; set; }
        public bool IsHtml { get; set; }
        public bool IsConfigured { get; set; }
        public List<string> AcceptedCreditCards { get; set; }
        public List<GatewayCustomVariableModel> GatewayCustomVariables { get; set; }
        public List<GatewayConfigVariableModel> GatewayConfVariables { get; set; }

        public GatewayModel()
        {
            AcceptedCreditCards = new List<string>();
            GatewayCustomVariables = new List<GatewayCustomVariableModel>();
            GatewayConfVariables = new List<GatewayConfigVariableModel>();
        }

        public string GatewayNameWithImage
        {
            get { return "<i class=\"fa fa-credit-card\"></i> " + HttpUtility.HtmlEncode(GatewayName); }
        }

        public string IsConfiguredString
        {
            // The Yes or No text is looked up through Localizer under the list-gateway key set.
            // IsConfigured also picks the label class, primary or default.
            get { return "<span class=\"label label-" + (IsConfigured ? "primary" : "default") + "\">" + Common.Localizer.T("list-gateway", IsConfigured ? "Yes" : "No") + "</span>"; }
        }

        public string DisplayAcceptedCreditCards
        {
            // A null AcceptedCreditCards becomes an empty list, which gives an empty string.
            // Otherwise the names are joined with a comma and a space, so A and B give A, B, and
            // the result is then HTML-encoded.
            get { return HttpUtility.HtmlEncode(string.Join(", ", AcceptedCreditCards ?? new List<string>())); }
        }
    }
}

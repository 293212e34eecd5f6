using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.CustomField;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.User
{
    /// <summary>A user's billing profile and card (the backend's "BillingProfile" record of UserId).</summary>
    public class BillingProfileModel : TemplateModel
    {
        public int BillingProfileId { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        // Checked in the form before it posts too: where the host does not bill the user, the form leaves the screen after any post.
        [Required]
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string BillingAddress { get; set; }
        public string BillingCity { get; set; }
        [Required]
        public string BillingEmail { get; set; }
        public string BillingPhone { get; set; }
        public string BillingFax { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
        public string NewState { get; set; }
        public string CreditCardNo { get; set; }
        public int CreditCardTypeId { get; set; }
        public string CreditCardType { get; set; }
        public bool IsEnabled { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public int GatewayId { get; set; }
        public string Flag { get; set; }
        public bool IsHtml { get; set; }
        public List<CustomFieldModel> CustomFields { get; set; }

        public string CreditCardStatus { get { return IsEnabled ? "Active" : "Inactive"; } }
    }
}

using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.CustomField
{
    /// <summary>A profile field that an owner adds to its users' profiles (the backend's "CustomField" record).</summary>
    public class CustomFieldModel : TemplateModel
    {
        public int CustomFieldId { get; set; }
        public int OwnerId { get; set; }
        [Required]
        public string FieldName { get; set; }
        public bool IsGeneral { get; set; }
        public bool IsBilling { get; set; }
        public bool Optional { get; set; }
        /// <summary>A user's value of the field, on a profile.</summary>
        public string Value { get; set; }

        public string ProfileFlagDisplayName
        {
            get { return IsGeneral && IsBilling ? "General, Billing" : IsBilling ? "Billing" : "General"; }
        }

        public string OptionalString
        {
            get { return Optional ? "Yes" : "No"; }
        }
    }
}

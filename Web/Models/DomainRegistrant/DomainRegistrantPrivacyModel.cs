/*
 * Both prices are nullable so that an empty form field binds to null and fails Required, while
 * Range accepts a given price only from 0 through 100000 inclusive.
 */
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.DomainRegistrant
{
    /// <summary>The prices of a registrar's domain privacy option (backend record "RegistrantPrivacy").</summary>
    public class DomainRegistrantPrivacyModel : TemplateModel
    {
        public int RegistrantPrivacyId { get; set; }
        public int DomainRegId { get; set; }

        [Required]
        [Range(0, 100000)]
        public decimal? RegistrationPrice { get; set; }

        [Required]
        [Range(0, 100000)]
        public decimal? RenewalPrice { get; set; }
    }
}

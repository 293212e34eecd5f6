/*
 * Carries a new password for a registered domain. DataType.Password only marks both fields for
 * password rendering, and with no Compare attribute nothing in this model checks that they match.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.RegisteredDomains
{
    public class DomainChangePasswordModel : TemplateModel
    {
        public int RegistrationId { get; set; }
        public string DomainName { get; set; }
        [DataType(DataType.Password)]
        public string Password { get; set; }
        [DataType(DataType.Password)]
        public string ConfirmPassword { get; set; }
    }
}

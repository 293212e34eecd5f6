using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.RegisteredDomains
{
    public class DomainChangePasswordModel : TemplateModel
    {
        public int RegistrationId { get; set; }
        public string DomainName { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
    }
}

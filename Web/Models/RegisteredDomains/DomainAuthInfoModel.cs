/*
 * Carries a registered domain's id, its name and its AuthInfo value.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.RegisteredDomains
{
    public class DomainAuthInfoModel : TemplateModel
    {
        public int DomainId { get; set; }
        public string DomainName { get; set; }
        public string AuthInfo { get; set; }
    }
}

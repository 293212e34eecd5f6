/*
 * Names a contact to copy between TLDs, by ContactId, ExistingTldId and NewTldId, together with
 * RegistrantName.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.RegisteredDomains
{
    public class CopyContactModel : TemplateModel
    {
        public int ContactId { get; set; }
        public int ExistingTldId { get; set; }
        public int NewTldId { get; set; }
        public string RegistrantName { get; set; }
    }
}

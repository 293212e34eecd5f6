using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.MailDomain
{
    /// <summary>The import form: mail domains found on a mail server, taken into the panel for an owner.</summary>
    public class ImportMailDomainModel : TemplateModel
    {
        public int ServerId { get; set; }
        public bool AddForMe { get; set; }
        public int OwnerId { get; set; }
        public string OwnerName { get; set; }
        public List<string> MailDomainNames { get; set; }
    }
}

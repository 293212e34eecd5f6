using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.MailDomain
{
    /// <summary>The import form: the mail server, the owner and the server's domains to bring into the panel.</summary>
    public class ImportMailDomainModel : TemplateModel
    {
        public int ServerId { get; set; }
        public int OwnerId { get; set; }
        public string OwnerName { get; set; }
        public string[] MailDomainNames { get; set; }
    }
}

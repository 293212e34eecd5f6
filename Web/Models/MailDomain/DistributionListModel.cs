using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.MailDomain
{
    /// <summary>The default distribution list of a mail domain; Members is a comma separated list of addresses.</summary>
    public class DistributionListModel : TemplateModel
    {
        public int MailDomainId { get; set; }
        public int OwnerId { get; set; }
        public string DistributionListName { get; set; }
        public string Members { get; set; }
    }
}

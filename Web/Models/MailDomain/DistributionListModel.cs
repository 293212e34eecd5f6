using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.MailDomain
{
    /// <summary>The default distribution list of a mail domain (read from the domain's record).</summary>
    public class DistributionListModel : TemplateModel
    {
        public int MailDomainId { get; set; }
        public int OwnerId { get; set; }
        public string DistributionListName { get; set; }
        public string Members { get; set; }
    }
}

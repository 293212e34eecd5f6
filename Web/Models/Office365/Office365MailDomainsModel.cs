using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>A page of an organization's mail domains.</summary>
    public class Office365MailDomainsModel : PaginationModel
    {
        public int OrganizationId { get; set; }
        public List<Office365MailDomainModel> MailDomains { get; set; }
    }
}

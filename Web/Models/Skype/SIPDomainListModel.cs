/*
 * Pages the SIP domains of one organization, identified by OrganizationId.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    public class SIPDomainListModel : PaginationModel
    {
        public int OrganizationId { get; set; }
        public List<SIPDomainModel> SIPDomains { get; set; }
    }
}

/*
 * Pages transferred domain orders and adds only their list.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.TransferDomain
{
    public class TransferedDomainsModel : PaginationModel
    {
        public List<TransferedDomainModel> TransferedDomains { get; set; }
    }
}

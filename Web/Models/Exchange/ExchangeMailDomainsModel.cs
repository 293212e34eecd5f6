/*
 * One page of mail domains, with the paging fields inherited from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeMailDomainsModel : PaginationModel
    {
        public List<ExchangeMailDomainModel> ExchangeMailDomains { get; set; }
    }
}

/*
 * A paged list of distribution lists, tagged with an OrganizationId.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeDistributionListsModel : PaginationModel
    {
        public int OrganizationId { get; set; }
        public List<ExchangeDistributionListModel> DistributionList { get; set; }
    }
}

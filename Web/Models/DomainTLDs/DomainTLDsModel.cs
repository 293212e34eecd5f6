/*
 * Pairs a list of TLD entries with the members inherited from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.DomainTLDs
{
    public class DomainTLDsModel : PaginationModel
    {
        public List<DomainTLDModel> DomainTLDs { get; set; }
    }
}

/*
 * Holds one page of RegisteredDomainModel records, adding the list to PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.RegisteredDomains
{
    public class RegisteredDomainsModel : PaginationModel
    {
        public List<RegisteredDomainModel> RegisteredDomains { get; set; }
    }
}

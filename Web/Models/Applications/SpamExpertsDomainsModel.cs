/*
 * A paged list of SpamExpertsDomainModel entries; the paging state comes from PaginationModel.
 */
using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Applications
{
    public class SpamExpertsDomainsModel : PaginationModel
    {
        public List<SpamExpertsDomainModel> SpamExpertsDomains { get; set; }
    }
}

/*
 * Pages billing profiles and adds only the BillingProfileModel list.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.User
{
    public class BillingProfilesModel : PaginationModel
    {
        public List<BillingProfileModel> BillingProfiles { get; set; }
    }
}

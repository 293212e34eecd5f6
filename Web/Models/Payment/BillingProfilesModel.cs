/*
 * Holds a list of the Invoice namespace's BillingProfileModel records.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Invoice;

namespace BRARENEX.Web.Models.Payment
{
    public class BillingProfilesModel
    {
        public List<BillingProfileModel> BillingProfiles { get; set; }
    }
}

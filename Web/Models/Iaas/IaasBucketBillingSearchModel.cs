using System;

namespace BRARENEX.Web.Models.Iaas
{
    /// <summary>The user, machine and period the billing lists are narrowed to.</summary>
    public class IaasBucketBillingSearchModel
    {
        public string OwnerName { get; set; }
        public string UserName { get; set; }
        public string ItemName { get; set; }
        public DateTime BillingStartDate { get; set; }
        public DateTime BillingEndDate { get; set; }
    }
}

/*
 * Carries a user's manual invoice for a billing period, together with the billing lines behind it.
 */
using System;
using System.Collections.Generic;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Iaas
{
    /// <summary>A manual invoice of a user's bucket billing for a period, with the panel's margin on top.</summary>
    public class IaasInvoiceModel : TemplateModel
    {
        public DateTime BillingStartDate { get; set; }
        public DateTime BillingEndDate { get; set; }
        public string UserName { get; set; }
        public string OwnerName { get; set; }
        public decimal SubAmount { get; set; }
        public decimal MarginRate { get; set; }
        public string ItemDescription { get; set; }
        public List<IaasBucketBillingModel> IaasBucketBilling { get; set; }

        /// <summary>
        /// MarginRate is a percentage added on top of SubAmount; for example, 200 at a rate of 15
        /// gives 200 + 30 = 230. No rounding is applied here.
        /// </summary>
        public decimal TotalAmount { get { return SubAmount + SubAmount * MarginRate / 100; } }
        public string BillingStartDateString { get { return BillingStartDate.ToHCDateString(); } }
        public string BillingEndDateString { get { return BillingEndDate.ToHCDateString(); } }
    }
}

/*
 * Describes one Office 365 subscription: its licence counts, dates kept as preformatted strings,
 * its owner and its service plans. Three read-only properties are computed from the stored fields
 * on every read, so no mapper has to fill them and binding cannot set them.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>An Office 365 subscription (record "O365Subscription"); add-ons name their subscription in ParentSubscriptionId.</summary>
    public class O365SubscriptionModel
    {
        public int O365SubscriptionId { get; set; }
        public int OrganizationId { get; set; }
        public int ParentSubscriptionId { get; set; }
        public int ResourceId { get; set; }
        public string ResourceName { get; set; }
        public string SubscriptionName { get; set; }
        public string FriendlyName { get; set; }
        public int Quantity { get; set; }
        public int ConsumedQuantity { get; set; }
        public bool IsActive { get; set; }
        public bool IsUpgraded { get; set; }
        public string RecurringMode { get; set; }
        public string DateAdded { get; set; }
        public string PurchaseDate { get; set; }
        public string ExpireDate { get; set; }
        public string OwnerName { get; set; }
        public bool IsSelected { get; set; }
        public List<O365ServicePlanModel> ServicePlans { get; set; }
        /// <summary>
        /// Returns the value of IsActive under another name.
        /// </summary>
        public bool ActivationStatus { get { return IsActive; } }
        /// <summary>
        /// Counts the licences still free: a Quantity of 10 with a ConsumedQuantity of 3 gives 7.
        /// Nothing stops the result going below zero when more licences are consumed than bought.
        /// </summary>
        public int AvailableLicenses { get { return Quantity - ConsumedQuantity; } }
        /// <summary>
        /// Returns the same value as ConsumedQuantity.
        /// </summary>
        public int AssignedLicenses { get { return ConsumedQuantity; } }
    }
}

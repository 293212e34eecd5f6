using System.Collections.Generic;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>The add-ons a subscription has already bought.</summary>
    public class Office365AddOnSubscriptionsModel
    {
        public List<O365SubscriptionModel> Subscriptions { get; set; }
    }
}

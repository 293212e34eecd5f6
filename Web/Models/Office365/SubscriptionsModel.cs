using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>A page of an organization's subscriptions or of a subscription's add-ons.</summary>
    public class SubscriptionsModel : PaginationModel
    {
        public List<O365SubscriptionModel> Subscriptions { get; set; }
    }
}

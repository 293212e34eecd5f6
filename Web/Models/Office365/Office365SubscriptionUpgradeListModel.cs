/*
 * Wraps the list of Office365SubscriptionUpgradeModel items in a TemplateModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>The upgrades available to a subscription.</summary>
    public class Office365SubscriptionUpgradeListModel : TemplateModel
    {
        public List<Office365SubscriptionUpgradeModel> SubscriptionUpgrades { get; set; }
    }
}

/*
 * Pairs one resource of a user, named by role, type and provider, with its per-day figures held in
 * Usage.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Reports
{
    /// <summary>A backend "DailyResUsage" record: a user's daily consumption of one resource.</summary>
    public class DailyResUsageModel
    {
        public int DailyResUsageId { get; set; }
        public int UserId { get; set; }
        public string ResourceName { get; set; }
        public string ResourceDisplayName { get; set; }
        public string RoleName { get; set; }
        public string ResourceType { get; set; }
        public string ProviderName { get; set; }
        /// <summary>
        /// Nothing here assigns this list, so Usage stays null until it is set.
        /// </summary>
        public List<DailyUsageModel> Usage { get; set; }
    }
}

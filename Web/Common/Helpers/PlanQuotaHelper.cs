namespace BRARENEX.Web.Common.Helpers
{
    /// <summary>Quota figures of a plan resource as the widgets show them (-1 allocated means unlimited).</summary>
    public static class PlanQuotaHelper
    {
        public static string GetSoldQty(decimal soldQty, decimal usedQty)
        {
            return (soldQty < 0 ? 0 : soldQty).ToHCQty();
        }

        public static string GetRemainingQty(decimal allocatedQty, decimal soldQty, decimal usedQty)
        {
            if (allocatedQty == -1)
            {
                return Localizer.T("widget", "Unlimited");
            }
            var remaining = allocatedQty - (soldQty < 0 ? 0 : soldQty) - usedQty;
            return (remaining < 0 ? 0 : remaining).ToHCQty();
        }
    }
}

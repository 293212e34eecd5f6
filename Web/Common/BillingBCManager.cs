using System.Collections.Generic;

namespace BRARENEX.Web.Common
{
    /// <summary>Breadcrumbs of the billing screens: the page's key (e.g. "InvoiceInvoicesListIndex") under section "billing-bc".</summary>
    public static class BillingBCManager
    {
        public static List<string> GetBC(string key, bool withBillingRoot = true)
        {
            var crumbs = new List<string>();
            if (withBillingRoot)
            {
                crumbs.Add(Localizer.T("billing-bc", "Billing"));
            }
            crumbs.Add(Localizer.T("billing-bc", key));
            return crumbs;
        }
    }
}

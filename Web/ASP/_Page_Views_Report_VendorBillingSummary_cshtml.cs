#pragma warning disable 1591

namespace ASP
{
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Razor", "3.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class _Page_Views_Report_VendorBillingSummary_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Reports.UserbillingStatsTowardOwnerModel>
    {
        
        public _Page_Views_Report_VendorBillingSummary_cshtml()
        {
        }
        
        protected global_asax ApplicationInstance
        {
            get
            {
return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute()
        {
var isCurrentUserEnterprise = (bool)ViewBag.IsUser;
            var cur = isCurrentUserEnterprise? BRARENEX.Web.Common.SessionObjects.BillingCurrencySymbol : BRARENEX.Web.Common.SessionObjects.OwnerBillingCurrencySymbol;
            var billingDate = ViewBag.BillingDate ?? "N/A";
            var wallatAmount = ViewBag.WalletAmount ?? 0;
            
    WriteLiteral("\r\n");

 if (!isCurrentUserEnterprise)
{

WriteLiteral("        <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                    <h5");

WriteLiteral(" style=\"font-weight: normal;float: right;\"");

WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "VendorCurrency"));

WriteLiteral(": &nbsp;");

            Write(BRARENEX.Web.Common.SessionObjects.OwnerBillingCurrencySymbol);

WriteLiteral(" &nbsp;|&nbsp; ");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "UserBillingDate"));

WriteLiteral(": &nbsp; ");

            Write(billingDate);

WriteLiteral(" </h5>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

}

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"col-lg-3\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"label label-primary pull-right\"");

WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Total"));

WriteLiteral("</span>\r\n            <h5");

WriteLiteral(" style=\"color:#1AB394;\"");

WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "WalletAmount"));

WriteLiteral("</h5>");

WriteLiteral("\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(" style=\"min-height: 90px;\"");

WriteLiteral(">\r\n            <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral(">");

            Write(cur);

            Write(wallatAmount);

WriteLiteral("</h1>\r\n");

 if (!isCurrentUserEnterprise)
{

WriteLiteral("                <div");

WriteLiteral(" class=\"font-bold text-navy pull-right\"");

WriteLiteral(">\r\n                    <small>\r\n                        <a");

WriteLiteral(" class=\"btn btn-xs btn-primary\"");

WriteLiteral(" onclick=\"Plan.AccountRecharge(this);\"");

WriteLiteral(">\r\n                            <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                        Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "AddFunds"));

WriteLiteral("\r\n                        </a>\r\n                    </small>\r\n                </div>\r\n");

}

WriteLiteral("        </div>\r\n    </div>\r\n</div>\r\n");

            WriteLiteral("\r\n");

 
    var purhasedSubscRCaption = isCurrentUserEnterprise ? BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "SoldSubscriptions") : BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "PurchasedSubscriptions");

WriteLiteral("<div");

WriteLiteral(" class=\"col-lg-3\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(" style=\"padding-right: 5px;\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"label label-primary pull-right\"");

WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Monthly"));

WriteLiteral("</span>\r\n            <h5");

WriteLiteral(" style=\"color:#1AB394; font-size: 13px;\"");

WriteLiteral(">");

            Write(purhasedSubscRCaption);

WriteLiteral("</h5>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(" style=\"min-height: 90px;\"");

WriteLiteral(">\r\n            ");

WriteLiteral("\r\n            <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral(">");

            Write(cur);

            Write(Model.TotalPurchasedSubscriptionsAmount);

WriteLiteral(" </h1>\r\n        </div>\r\n    </div>\r\n</div>\r\n<div");

WriteLiteral(" class=\"col-lg-3\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"label label-primary pull-right\"");

WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Current"));

WriteLiteral("</span>\r\n            <h5");

WriteLiteral(" style=\"color:#1AB394;\"");

WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "UnbilledAmount"));

WriteLiteral("</h5>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(" style=\"min-height: 90px;\"");

WriteLiteral(">\r\n            <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral(">");

            Write(cur);

            Write(Model.TotalUnbilledAmount);

WriteLiteral(" </h1>\r\n");

 if (!isCurrentUserEnterprise)
{

WriteLiteral("                <div");

WriteLiteral(" class=\"font-bold text-navy pull-right\"");

WriteLiteral(">\r\n                    <small>\r\n                        ");

WriteLiteral("\r\n                        <a");

WriteLiteral(" class=\"btn btn-xs btn-primary\"");

WriteLiteral(" onclick=\"Invoice.MyUnbilledInvoiceItemsDetails(this, 3, 17, \'Purchases\');\"");

WriteLiteral(">\r\n                            <img");

WriteLiteral(" src=\"/Content/images/view-icon.png\"");

WriteLiteral(" />&nbsp;&nbsp;");

                        Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "View"));

WriteLiteral("\r\n                        </a>\r\n                    </small>\r\n                </div>\r\n");

}

WriteLiteral("        </div>\r\n    </div>\r\n</div>\r\n<div");

WriteLiteral(" class=\"col-lg-3\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"label label-primary pull-right\"");

WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Total"));

WriteLiteral("</span>\r\n            <h5");

WriteLiteral(" style=\"color:#1AB394;\"");

WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "TotalUnpaidInvoiceItem"));

WriteLiteral("</h5>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(" style=\"min-height: 90px;\"");

WriteLiteral(">\r\n            ");

WriteLiteral("\r\n            <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral(">");

            Write(cur);

            Write(Model.TotalPayableAmount);

WriteLiteral("</h1>\r\n        </div>\r\n    </div>\r\n</div>");

        }
    }
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Linq;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    
    
    
    
    
    
    
    
    
    using System.Web.UI;
    
    #line 11 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Office365Subscriptions/GetSubscriptionAvailableUpgrades.cshtml")]
    public class _Page_Views_Office365Subscriptions_GetSubscriptionAvailableUpgrades_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.Office365SubscriptionUpgradeListModel>
    {
        public _Page_Views_Office365Subscriptions_GetSubscriptionAvailableUpgrades_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 6 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
  
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html,"edit-office365subscription","UpgradeSubscription");
    AjaxOptions ajaxOpts = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "getsubscriptionavailableupgrades",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);Layout.LoadContent('/Office365Subscriptions/Index?organizationId=" + (object)ViewBag.OrganizationDetails.OrganizationId + "&organizationName=" + System.Web.HttpUtility.UrlEncode((string)ViewBag.OrganizationDetails.SystemName) + "');"
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 18 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
using (Ajax.BeginForm("UpgradeSubscription", "Office365Subscriptions", ajaxOpts, new { @class = "form-horizontal", id = "getsubscriptionavailableupgrades", name = "getsubscriptionavailableupgrades" }))
{
            
            #line default
            #line hidden
            
            #line 20 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 22 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
Write(Html.Hidden("subscriptionId", (object)ViewBag.SubscriptionDetails.O365SubscriptionId));

            
            #line default
            #line hidden
            
            #line 24 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html,"update-office365user","CustomerName"), BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html,(string)ViewBag.OrganizationDetails.SystemName)));

            
            #line default
            #line hidden
            
            #line 25 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html,"list-Subscriptions","SubscriptionName"), BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html,(string)ViewBag.SubscriptionDetails.ResourceName)));

            
            #line default
            #line hidden
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 27 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
   Write(BRARENEX.Web.Common.Localizer.T(Html,"edit-office365subscription","AvailableUpgrades"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"control-label col-sm-1\"");

WriteLiteral("></label>\r\n        <div");

WriteLiteral(" class=\"col-sm-11\"");

WriteLiteral(" ");

WriteLiteral(">\r\n            <table");

WriteLiteral(" class=\"table table-responsive\"");

WriteLiteral(">\r\n                <thead>\r\n                <tr>\r\n                    <th");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 40 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
                   Write(BRARENEX.Web.Common.Localizer.T(Html,"add-office365subscription","LicenseName"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </th>\r\n                </tr>\r\n                </thead>\r\n");

            
            #line 46 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
                    foreach (var element in Model.SubscriptionUpgrades)
                    {

            
            #line default
            #line hidden
WriteLiteral("                    <tr");

WriteLiteral(" class=\"res-tr \"");

WriteLiteral(">\r\n\r\n                        <td");

WriteLiteral(" class=\"col-xs-6 res-lbl\"");

WriteLiteral(">\r\n                            <label");

WriteLiteral(" class=\"checkbox-inline\"");

WriteLiteral(">\r\n                                ");

WriteLiteral("\r\n                                <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" onclick=\"ChangeItem(this);\"");

WriteAttribute("value", Tuple.Create(" value=\"", 2491), Tuple.Create("\"", 2531)
            
            #line 54 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
, Tuple.Create(Tuple.Create("", 2499), Tuple.Create<System.Object, System.Int32>(element.TargetOffer.OfferId

            
            #line default
            #line hidden
, 2499), false)
);

WriteLiteral(" id=\"OfferId\"");

WriteLiteral(" />\r\n                                ");

WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 56 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
                           Write(element.TargetOffer.Name);

            
            #line default
            #line hidden
WriteLiteral("\r\n                            </label>\r\n\r\n                        </td>\r\n                        <td");

WriteLiteral(" class=\"col-xs-2\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"number\"");

WriteAttribute("min", Tuple.Create(" min=\"", 2840), Tuple.Create("\"", 2867)
            
            #line 60 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
, Tuple.Create(Tuple.Create("", 2846), Tuple.Create<System.Object, System.Int32>(element.Quantity

            
            #line default
            #line hidden
, 2846), false)
);

WriteLiteral(" class=\"form-control  control-verysmall\"");

WriteLiteral(" id=\"Quantity\"");

WriteAttribute("value", Tuple.Create(" value=\"", 2922), Tuple.Create("\"", 2951)
            
            #line 60 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
             , Tuple.Create(Tuple.Create("", 2930), Tuple.Create<System.Object, System.Int32>(element.Quantity

            
            #line default
            #line hidden
, 2930), false)
);

WriteLiteral(" style=\"min-width: 100px;\"");

WriteLiteral("  />\r\n                        </td>\r\n\r\n                    </tr>\r\n");

            
            #line 66 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("                ");

            
            #line 67 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
                 if (Model.SubscriptionUpgrades.Count <= 0)
                {

            
            #line default
            #line hidden
WriteLiteral("                    <tr");

WriteLiteral(" class=\"res-tr \"");

WriteLiteral(">\r\n                        <td");

WriteLiteral(" class=\"col-xs-2\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 70 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
                       Write(BRARENEX.Web.Common.Localizer.T(Html,"edit-office365subscription","NoUpgradeRecordFound"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </td>\r\n                    </tr>\r\n");

            
            #line 73 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("            </table>\r\n\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" id=\"savebutton\"");

WriteLiteral(" class=\"btn btn-primary disabled\"");

WriteLiteral(" ><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 79 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
                                                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html,"edit-office365subscription","UpgradeSubscription"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 80 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
                                                                                                          Write(BRARENEX.Web.Common.Localizer.T(Html,"add-office365subscription","Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 83 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#getsubscriptionavailableupgrades');\r\n\r\n    " +
"function ChangeItem(sender) {\r\n        $('#savebutton').removeClass('disabled" +
"');\r\n        $('input[name=OfferId]').removeAttr('name').prop(\"checked\", false" +
");\r\n        $('input[name=Quantity]').removeAttr('name').prop(\"checked\", false);" +
"\r\n        $(sender).attr('name', 'OfferId');\r\n        $(sender).closest('td" +
"').next('td').find('#Quantity').attr('name', 'Quantity');\r\n    }\r\n</script>");

        }
    }
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace ASP
{
    #line 2 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net.Http;
    
    #line 1 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    using System.Web.Helpers;
    
    #line 7 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Office365;
    using BRARENEX.Web.Models.Shared;
    
    #line 15 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    using Microsoft.Win32;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    using Newtonsoft.Json;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    using Newtonsoft.Json.Linq;
    
    #line default
    #line hidden
    
    #line 19 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    
    #line default
    #line hidden
    
    using global::BRARENEX.Web.Controllers;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Office365Subscriptions/PurchaseAddOns.cshtml")]
    public class _Page_Views_Office365Subscriptions_PurchaseAddOns_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.Office365OfferAddOnsModel>
    {
        public _Page_Views_Office365Subscriptions_PurchaseAddOns_cshtml()
        {
        }
        public override void Execute()
        {
            
            #line 3 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
  
    
    Model.Title = Localizer.T(Html, "office365purchaseaddons", "PurchaseAddons");
    Model.BredCrums = new List<string> { Localizer.T(Html, "add-office365subscription", "Office365Subscriptions"), Localizer.T(Html, "office365purchaseaddons", "PurchaseAddons") };
    var ajaxOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "purchaseaddons",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);Layout.LoadContent('/Office365Subscriptions/GetSubscribedAddOns?organizationId=" + ViewBag.OrganizationId + "&subscriptionId=" + ViewBag.SubscriptionDetails.O365SubscriptionId + "');"
    };
    
    
    var subscribedAddOn = (Office365AddOnSubscriptionsModel)ViewBag.SubscribedAddOns;
    string isvalid = Model.AddOnOffers.Count > 0 ? "" : "disabled";

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n");

            
            #line 30 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
 using (Ajax.BeginForm("PurchaseAddOns", "Office365Subscriptions", null, ajaxOptions, new { @class = "form-horizontal", name = "purchaseaddons", id = "purchaseaddons" }))
{

            
            #line default
            #line hidden
            
            #line 32 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 32 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                               
    
            
            #line default
            #line hidden
            
            #line 32 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
Write(Html.Hidden("organizationId", (object)ViewBag.OrganizationId));

            
            #line default
            #line hidden
            
            #line 33 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
Write(Html.Hidden("subscriptionId", (object)ViewBag.SubscriptionDetails.O365SubscriptionId));

            
            #line default
            #line hidden
            
            #line 34 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "update-office365user", "CustomerName"), InputMaskHelper.DisplayLabel(Html, (string)ViewBag.O365Customer)));

            
            #line default
            #line hidden
            
            #line 35 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "list-Subscriptions", "SubscriptionName"), InputMaskHelper.DisplayLabel(Html, (string)ViewBag.SubscriptionDetails.ResourceName)));

            
            #line default
            #line hidden
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 38 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
   Write(Localizer.T(Html, "list-Subscriptions", "AddOns"));

            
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

WriteLiteral(">\r\n                <thead>\r\n                    <tr>\r\n                        <th");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 49 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                       Write(Localizer.T(Html, "office365purchaseaddons", "AddOnName"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </th>\r\n                    </tr>\r\n                </thead>\r\n");

            
            #line 53 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                 foreach (var m in Model.AddOnOffers)
                {
                    int j = 0;
                    int qty = m.MinQuantity;
                    
            
            #line default
            #line hidden
WriteLiteral("                    <tr");

WriteLiteral(" class=\"res-tr \"");

WriteLiteral(">\r\n\r\n                        <td");

WriteLiteral(" class=\"col-xs-6 res-lbl\"");

WriteLiteral(">\r\n                            <label");

WriteLiteral(" class=\"checkbox-inline\"");

WriteLiteral(">\r\n");

            
            #line 61 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                 
                                    string funcToCall = "";
                                    string ischecked = ""; 
                                    string inputName = "ResourceIds[]";
                                    foreach (var sub in subscribedAddOn.Subscriptions)
                                    {
                                        if (sub.FriendlyName == m.AddOnOfferName)
                                        {
                                            inputName = "";
                                            ischecked = "checked";
                                            funcToCall = "return false"; 
                                            qty = sub.Quantity;
                                            break;
                                        }
                                    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                                <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" disabled");

WriteLiteral(" name=\"IsSubAddOn\"");

WriteAttribute("id", Tuple.Create(" id=\"", 3741), Tuple.Create("\"", 3783)
, Tuple.Create(Tuple.Create("", 3746), Tuple.Create("IsSubAddOn", 3746), true)
, Tuple.Create(Tuple.Create("", 3756), Tuple.Create<System.Object, System.Int32>(m.AddOnOfferId
, 3756), false)
);

WriteLiteral(" />\r\n                                <input");

WriteLiteral(" type=\"checkbox\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3843), Tuple.Create("\"", 3864)
, Tuple.Create(Tuple.Create("", 3853), Tuple.Create<System.Object, System.Int32>(funcToCall
, 3853), false)
);

WriteLiteral(" ");

            
            #line 80 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
         Write(ischecked);

            
            #line default
            #line hidden
WriteLiteral(" name=\"");

            
            #line 80 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                  Write(inputName);

            
            #line default
            #line hidden
WriteLiteral("\" value=\"");

            
            #line 80 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                                              Write(m.AddOnOfferId);

            
            #line default
            #line hidden
WriteLiteral("\" id=\"");

            
            #line 80 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                                                                       Write(m.AddOnOfferId);

            
            #line default
            #line hidden
WriteLiteral("\" class=\"showhideregions\" />\r\n");

WriteLiteral("                                ");

            
            #line 81 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
Write(m.AddOnOfferName);

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                                <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("name", Tuple.Create(" name=\"", 4103), Tuple.Create("\"", 4149)
, Tuple.Create(Tuple.Create("", 4110), Tuple.Create("OfferNameFor", 4110), true)
, Tuple.Create(Tuple.Create("", 4122), Tuple.Create<System.Object, System.Int32>(m.AddOnOfferId
, 4122), false)
);

WriteAttribute("value", Tuple.Create(" value=\"", 4150), Tuple.Create("\"", 4185)
, Tuple.Create(Tuple.Create("", 4158), Tuple.Create<System.Object, System.Int32>(m.AddOnOfferName
, 4158), false)
);

WriteLiteral(" />\r\n                            </label>\r\n\r\n                        </td>\r\n                        <td");

WriteLiteral(" class=\"col-xs-2\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"number\"");

WriteLiteral(" min=\"0\"");

WriteLiteral(" data-resid=\"");

            
            #line 90 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                            Write(m.AddOnOfferId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" class=\"form-control  control-verysmall\"");

WriteAttribute("name", Tuple.Create(" name=\"", 4444), Tuple.Create("\"", 4481)
, Tuple.Create(Tuple.Create("", 4451), Tuple.Create("Qty", 4451), true)
, Tuple.Create(Tuple.Create("", 4454), Tuple.Create<System.Object, System.Int32>(m.AddOnOfferId
, 4454), false)
);

WriteAttribute("value", Tuple.Create(" value=\"", 4482), Tuple.Create("\"", 4494)
, Tuple.Create(Tuple.Create("", 4490), Tuple.Create<System.Object, System.Int32>(qty
, 4490), false)
);

WriteLiteral(" style=\"min-width: 100px;\"");

WriteAttribute("onchange", Tuple.Create(" onchange=\"", 4521), Tuple.Create("\"", 4581)
, Tuple.Create(Tuple.Create("", 4532), Tuple.Create("PickSubscribedAddOn(\'", 4532), true)
, Tuple.Create(Tuple.Create("", 4553), Tuple.Create<System.Object, System.Int32>(m.AddOnOfferId
, 4553), false)
, Tuple.Create(Tuple.Create("", 4578), Tuple.Create("\');", 4578), true)
);

WriteLiteral(" />\r\n                        </td>\r\n\r\n                    </tr>\r\n");

            
            #line 95 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                    j++;
                }

            
            #line default
            #line hidden
WriteLiteral("                ");

            
            #line 96 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                 if (Model.AddOnOffers.Count <= 0)
                {

            
            #line default
            #line hidden
WriteLiteral("                    <tr");

WriteLiteral(" class=\"res-tr \"");

WriteLiteral(">\r\n                        <td");

WriteLiteral(" class=\"col-xs-2\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 98 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                       Write(Localizer.T(Html, "office365purchaseaddons", "NoRecordFound"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </td>\r\n                    </tr>\r\n");

            
            #line 100 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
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

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" ");

            
            #line 111 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                                      Write(isvalid);

            
            #line default
            #line hidden
WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 111 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                                                                                                        Write(Localizer.T(Html, "office365purchaseaddons", "PurchaseAddons"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 112 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                                                                                                                               Write(Localizer.T(Html, "add-office365subscription", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 115 "..\..\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#purchaseaddons\');\r\n\r\n    PickSubscribedAddOn" +
" = function (offerId) {\r\n        if($(\'#\' + offerId).attr(\'name\') == \'\'){\r\n     " +
"       $(\'#\' + offerId).attr(\'name\', \'ResourceIds[]\');\r\n            $(\'#IsSubAd" +
"dOn\' + offerId).removeAttr(\'disabled\');\r\n            $(\'#IsSubAddOn\' + offerId)." +
"attr(\'value\', \'true\');\r\n        }\r\n    };\r\n\r\n\r\n</script>");

        }
    }
}
#pragma warning restore 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Data;
    using BRARENEX.Web.Common;
    using BRARENEX.Web;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Skype;
    using BRARENEX.Web.Models.User;
    
    #line 1 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
    using Newtonsoft.Json;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
    using Newtonsoft.Json.Serialization;
    
    #line default
    #line hidden
    
    using System.Web.WebPages.Html;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/SkypeServer/Views/ManageSkypeMobilityPolicies/Index.cshtml")]
    public class _Page_Views_SkypeServer_ManageSkypeMobilityPoliciesIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.MobilityPolicyModel>
    {
        public _Page_Views_SkypeServer_ManageSkypeMobilityPoliciesIndex_cshtml()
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

#line 6 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
 
    
    Model.Title = Localizer.T(Html, "manage-smp", "quick-link-h1");


            
            #line default
            #line hidden
            
            #line 10 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
 
    
    List<MultiBCModel> qlBC = ((IList<MenuItemModel>)ViewBag.TopButtons).Select(i => new MultiBCModel {
                                        Url = i.Url,
                                        Display = Localizer.T(Html, "menuitem-manager", i.SystemName),
                                        CssClasses = i.CssClasses
                                    }).ToList();

            
            #line default
            #line hidden

            
            #line 16 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
 
    Model.BredCrums = new List<string> {
        Localizer.T(Html, "manage-sdvp", "quick-link-bc"),
        "<a href=\"" + Url.Action("SkypeUserPoliciesIndex", "SkypeServer") + "\" class=\"right-pan font\">"
                    + Localizer.T(Html, "menuitem-manager", "SkypeUserPolicies") + "</a>",
        SharedHelpers.RenderMultiBC(qlBC, Localizer.T(Html,"manage-smp", "Quick-Link1-Bc-smp"), true)
    };
    
    Model.Buttons = null;
    List<AyncComboboxDataOptionModel> allSkypeServers = ViewBag.SkypeServers;
    string defalutServer = "0";
    if (allSkypeServers != null && allSkypeServers.FirstOrDefault() != null)
    {
        defalutServer = allSkypeServers.FirstOrDefault().Value;
    }
 

#line default
#line hidden
WriteLiteral("\r\n\r\n");

            
            #line 33 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
 
        DefineSection("ListButtons", () =>
        {   
            
            #line default
            #line hidden
WriteLiteral("\r\n    <button");
WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"btn-create-skype-policy-profile\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" onclick=\"SkypeMobilityPolicy.AddSkypeMobilityPolicy(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");


            
            #line 34 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
                                                                                                                             Write(Localizer.T(Html,"manage-smp", "Create"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n");

            
            #line 36 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
            

        });


            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 40 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
 
        DefineSection("ListTitle", () =>
        {

        
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" class=\"pull-right list-title-action\"");

WriteLiteral(">\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    " +
"<label");

WriteLiteral(" class=\"m-t-xs\"");

WriteLiteral(">");


                                                        Write(Localizer.T(Html, "manage-smp","SelServer"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                </td>\r\n                <td>\r\n                    <sele" +
"ct");

WriteLiteral(" name=\"ServerRoleId\"");

WriteLiteral(" id=\"ServerRoleId\"");

WriteAttribute("onchange", Tuple.Create(" onchange='", 1663), Tuple.Create("'", 1775)
            
            #line 52 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
, Tuple.Create(Tuple.Create("", 1674), Tuple.Create("SkypeDialPlanPolicy.ListServerChange(this,", 1674), true)
, Tuple.Create(Tuple.Create(" ", 1716), Tuple.Create("\"", 1717), true)
            
            #line 52 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
, Tuple.Create(Tuple.Create("", 1718), Tuple.Create(Url.Action("ListSkypeMobilityPolicies", "SkypeServer"), 1718), false)
, Tuple.Create(Tuple.Create("", 1773), Tuple.Create("\")", 1773), true)
);

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");

            
            #line 53 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
                          
                            if (allSkypeServers == null || allSkypeServers.Count == 0)
                            {
                                
            
            #line default
            #line hidden
WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");

            
            #line 57 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
                                                                     Write(Localizer.T(Html,"manage-smp", "NoServerFound"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 58 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
                            }
                            else
                            {
                                bool first = false;
                                foreach (var item in allSkypeServers)
                                {
                                    if (!first)
                                    {
                                        first = true;
                                        
            
            #line default
            #line hidden
WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create(" value=\"", 2418), Tuple.Create("\"", 2439)
            
            #line 64 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
, Tuple.Create(Tuple.Create("", 2426), Tuple.Create<System.Object, System.Int32>(item.Value
            
            #line default
            #line hidden
, 2426), false)
);

WriteLiteral(" selected=\"selected\"");

WriteLiteral(">");

            
            #line 64 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
                                                                                        Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 65 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
                                    }
                                    else
                                    {
                                        
            
            #line default
            #line hidden
WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create(" value=\"", 2643), Tuple.Create("\"", 2664)
            
            #line 69 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
, Tuple.Create(Tuple.Create("", 2651), Tuple.Create<System.Object, System.Int32>(item.Value
            
            #line default
            #line hidden
, 2651), false)
);

WriteLiteral(">");

            
            #line 69 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
                                                                     Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 70 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
                                    }
                                }
                            }
                    
            
            #line default
            #line hidden
WriteLiteral("                    </select>\r\n                </td>\r\n            </tr>\r\n        </ta" +
"ble>\r\n    </div>\r\n\r\n");

            
            #line 78 "..\..\Areas\SkypeServer\Views\ManageSkypeMobilityPolicies\Index.cshtml"
        });

    
            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"SkypeMobilityGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");


           Html.RenderAction("ListSkypeMobilityPolicies", "SkypeServer", new {selectedSkypeServer = defalutServer });

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    SkypeMobilityPolicy.BindSkypeMobilityGrid($(\"#SkypeMobil" +
"ityGridContainer\"));\r\n</script>\r\n\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

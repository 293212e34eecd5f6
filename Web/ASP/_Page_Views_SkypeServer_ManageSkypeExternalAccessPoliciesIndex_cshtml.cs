#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    
    #line 2 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
    using System.Web.Script.Serialization;
    
    #line default
    #line hidden
    using BRARENEX.Web;
    
    #line 3 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using BRARENEX.Web.Controllers;
    
    #line 1 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
    using BRARENEX.Web.Models.Skype;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.User;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    
    #line 3 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SkypeServer/ManageSkypeExternalAccessPoliciesIndex.cshtml")]
    public class _Page_Views_SkypeServer_ManageSkypeExternalAccessPoliciesIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.ExternalAccessPolicyModel>
    {
        public _Page_Views_SkypeServer_ManageSkypeExternalAccessPoliciesIndex_cshtml()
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
            
            #line 6 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
  
    Model.Title = @Localizer.T(Html, "manage-seap", "quick-link-h1");
    var menuList = (IList<MenuItemModel>)ViewBag.TopButtons;
    var breduList = menuList.Select(i => new MultiBCModel { Url = i.Url, Display = Localizer.T(Html, "menuitem-manager", i.SystemName), CssClasses = i.CssClasses }).ToList();
    Model.BredCrums = new List<string> { Localizer.T(Html, "manage-sdvp", "quick-link-bc"), "<a href=\"" + Url.Action("SkypeUserPoliciesIndex", "SkypeServer") + "\" class=\"right-pan font\">" + Localizer.T(Html, "menuitem-manager", "SkypeUserPolicies") + "</a>", SharedHelpers.RenderMultiBC(breduList, Localizer.T(Html, "manage-seap", "Quick-Link1-Bc-sap"), true) };
    Model.Buttons = null;

    var allSkypeServers = (List<BRARENEX.Web.Models.Shared.AyncComboboxDataOptionModel>)ViewBag.SkypeServers;
    string ServerRoleId = "0";
    if (allSkypeServers != null && allSkypeServers.FirstOrDefault() != null)
    {
        ServerRoleId = allSkypeServers.FirstOrDefault().Value;
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


            
            #line 22 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
 DefineSection("ListButtons", () =>
{

            
            #line default
            #line hidden
WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"btn-create-skype-policy-profile\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" onclick=\"SkypeExternalAccessPolicy.AddSkypeExternalAccessPolicy(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 24 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
                                                                                                                                                                                                                              Write(Localizer.T(Html, "manage-seap", "Create"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n");


            
            #line 26 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
});

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 27 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
 DefineSection("ListTitle", () =>
{

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" class=\"pull-right list-title-action\"");

WriteLiteral(">\r\n        <table>\r\n            <tr>\r\n                <td>\r\n");

WriteLiteral("                    <label");

WriteLiteral(" class=\"m-t-xs\"");

WriteLiteral(">");

            
            #line 35 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
                                                        Write(Localizer.T(Html, "manage-seap", "SelServer"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                </td>\r\n                <td>\r\n                    <se" +
"lect");

WriteLiteral(" name=\"ServerRoleId\"");

WriteLiteral(" id=\"ServerRoleId\"");

WriteAttribute("onchange", Tuple.Create(" onchange='", 1683), Tuple.Create("\'", 1801)
            
            #line 37 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
, Tuple.Create(Tuple.Create("", 1694), Tuple.Create("SkypeDialPlanPolicy.ListServerChange(this,", 1694), true)
, Tuple.Create(Tuple.Create(" ", 1736), Tuple.Create("\"", 1737), true)
, 
#line 37 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
Tuple.Create(Tuple.Create("", 1738), Tuple.Create<System.Object, System.Int32>(Url.Action("ListSkypeExternalAccessPolicies","SkypeServer")
#line default
#line hidden
, 1738), false)
, Tuple.Create(Tuple.Create("", 1799), Tuple.Create("\")", 1799), true)
);

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");


            
            #line 38 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
                         if (allSkypeServers == null || allSkypeServers.Count == 0)
                        {

            
            #line default
            #line hidden
WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");

            
            #line 40 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
                                                     Write(Localizer.T(Html, "manage-seap", "NoServerFound"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 41 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
                        }
                        else
                        {
                            bool firstEle = false;
                            foreach (var model in allSkypeServers)
                            { 
                                if(firstEle == false)
                                {
                                    firstEle = true;

            
            #line default
            #line hidden
WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create(" value=\"", 2445), Tuple.Create("\"", 2466)
            
            #line 48 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
, Tuple.Create(Tuple.Create("", 2453), Tuple.Create<System.Object, System.Int32>(model.Value
            
            #line default
            #line hidden
            
#line 48 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
, 2453), false)
);

WriteLiteral(" selected=\"selected\"");

WriteLiteral(">");

            
            #line 48 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
                                                                                 Write(model.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");


            
            #line 49 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
                                }
                                else
                                {

            
            #line default
            #line hidden
WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create(" value=\"", 2670), Tuple.Create("\"", 2691)
            
            #line 52 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
, Tuple.Create(Tuple.Create("", 2678), Tuple.Create<System.Object, System.Int32>(model.Value
            
            #line default
            #line hidden
            
#line 52 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
, 2678), false)
);

WriteLiteral(">");

            
            #line 52 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
                                                             Write(model.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");


            
            #line 53 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
                                }
                            }
                        }

            
            #line default
            #line hidden
WriteLiteral("                    </select>\r\n                </td>\r\n            </tr>\r\n       " +
" </table>\r\n    </div>\r\n\r\n");


            
            #line 61 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
});

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"SkypeExternalAccessGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");


            
            #line 64 "..\..\Views\SkypeServer\ManageSkypeExternalAccessPoliciesIndex.cshtml"
      
        Html.RenderAction("ListSkypeExternalAccessPolicies", "SkypeServer", new { ServerRoleId = ServerRoleId });

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    SkypeExternalAccessPolicy.BindSkypeExternalAccessGrid($(" +
"\"#SkypeExternalAccessGridContainer\"));\r\n</script>\r\n\r\n\r\n\r\n\r\n");


        }
    }
}
#pragma warning restore 1591

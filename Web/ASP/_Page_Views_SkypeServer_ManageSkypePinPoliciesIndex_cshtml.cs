using System.Collections.Generic;
using System;
using System.Linq;


#line 1 "..\..\Views\SkypeServer\ManageSkypePinPoliciesIndex.cshtml"
using BRARENEX.Web.Common;

#line default
#line hidden

#line 2 "..\..\Views\SkypeServer\ManageSkypePinPoliciesIndex.cshtml"
using BRARENEX.Web.Models.Skype;

#line default
#line hidden

#line 3 "..\..\Views\SkypeServer\ManageSkypePinPoliciesIndex.cshtml"
using BRARENEX.Web.Models.Shared;

#line default
#line hidden

#line 4 "..\..\Views\SkypeServer\ManageSkypePinPoliciesIndex.cshtml"

#line default
#line hidden
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "4.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SkypeServer/ManageSkypePinPoliciesIndex.cshtml")]
    public class _Page_Views_SkypeServer_ManageSkypePinPoliciesIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.PinPolicyModel>
    {
        public _Page_Views_SkypeServer_ManageSkypePinPoliciesIndex_cshtml()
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
            
            #line 7 "..\..\Views\SkypeServer\ManageSkypePinPoliciesIndex.cshtml"
  
    Model.Title = @Localizer.T(Html, "manage-sppp", "quick-link-h1");
    var menuItems = (IList<BRARENEX.Web.Models.User.MenuItemModel>)ViewBag.TopButtons;
    var multiBCs = menuItems.Select(i => new MultiBCModel
                                        {
                                            Url = i.Url,
                                            Display = Localizer.T(Html, "menuitem-manager", i.SystemName),
                                            CssClasses = i.CssClasses
                                        }).ToList();


    Model.BredCrums = new List<string>
                          {
                            Localizer.T(Html, "manage-sdvp", "quick-link-bc"),
                              "<a href=\""+Url.Action("SkypeUserPoliciesIndex","SkypeServer")+"\" class=\"right-pan font\">" + Localizer.T(Html, "menuitem-manager","SkypeUserPolicies") + "</a>",
                              SharedHelpers.RenderMultiBC(multiBCs, Localizer.T(Html, "manage-sppp", "Quick-Link1-Bc-sppp"),true)
                          };
    Model.Buttons = null;
    var allSkypeServers = (List<AyncComboboxDataOptionModel>)ViewBag.SkypeServers;
    string defaultServerRoleId = allSkypeServers != null && allSkypeServers.FirstOrDefault()!=null ? allSkypeServers.FirstOrDefault().Value : "0";

#line default
#line hidden

WriteLiteral("\r\n\r\n");

DefineSection("ListButtons", () => {
WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"btn-create-skype-policy-profile\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" onclick=\"SkypePinPolicy.AddSkypePinPolicy(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "manage-sppp","Create"));

WriteLiteral("</button>\r\n\r\n");
});

WriteLiteral("\r\n");

DefineSection("ListTitle", () => {
WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" class=\"pull-right list-title-action\"");

WriteLiteral(">\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    <label");

WriteLiteral(" class=\"m-t-xs\"");

WriteLiteral(">");

Write(Localizer.T(Html, "manage-sppp","SelServer"));

WriteLiteral("</label>\r\n                </td>\r\n                <td>\r\n                    <select");

WriteLiteral(" name=\"ServerRoleId\"");

WriteLiteral(" id=\"ServerRoleId\"");

WriteAttribute("onchange", Tuple.Create<System.String, System.Int32>(" onchange='", 1651), Tuple.Create<System.String, System.Int32>("'", 1753), 
Tuple.Create(Tuple.Create<System.String, System.Int32>("", 1662), Tuple.Create<System.String, System.Int32>("SkypePinPolicy.ListServerChange(this,", 1662), true), 
Tuple.Create(Tuple.Create<System.String, System.Int32>(" ", 1699), Tuple.Create<System.String, System.Int32>("\"", 1700), true), 
Tuple.Create(Tuple.Create<System.String, System.Int32>("", 1701), Tuple.Create<System.Object, System.Int32>(Url.Action("ListSkypePinPolicies", "SkypeServer"), 1701), false), 
Tuple.Create(Tuple.Create<System.String, System.Int32>("", 1751), Tuple.Create<System.String, System.Int32>("\")", 1751), true)
);

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");

            
            #line 55 "..\..\Views\SkypeServer\ManageSkypePinPoliciesIndex.cshtml"
                         if (allSkypeServers == null || allSkypeServers.Count == 0)
                        {
                            

WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");

            
            #line 56 "..\..\Views\SkypeServer\ManageSkypePinPoliciesIndex.cshtml"
                                                                    Write(Localizer.T(Html, "manage-sppp","NoServerFound"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 57 "..\..\Views\SkypeServer\ManageSkypePinPoliciesIndex.cshtml"
                        }
                        else
                        {
                            bool first = false;
                            foreach (var role in allSkypeServers)
                            {
                                if (!first)
                                {
                                    first = true;
                                    

WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create<System.String, System.Int32>(" value=\"", 2397), Tuple.Create<System.String, System.Int32>("\"", 2418), 
Tuple.Create(Tuple.Create<System.String, System.Int32>("", 2405), Tuple.Create<System.Object, System.Int32>(role.Value, 2405), false)
);

WriteLiteral(" selected=\"selected\"");

WriteLiteral(">");

            
            #line 63 "..\..\Views\SkypeServer\ManageSkypePinPoliciesIndex.cshtml"
                                                                                              Write(role.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 64 "..\..\Views\SkypeServer\ManageSkypePinPoliciesIndex.cshtml"
                                }
                                else
                                {
                                    

WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create<System.String, System.Int32>(" value=\"", 2622), Tuple.Create<System.String, System.Int32>("\"", 2643), 
Tuple.Create(Tuple.Create<System.String, System.Int32>("", 2630), Tuple.Create<System.Object, System.Int32>(role.Value, 2630), false)
);

WriteLiteral(">");

            
            #line 65 "..\..\Views\SkypeServer\ManageSkypePinPoliciesIndex.cshtml"
                                                                     Write(role.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 66 "..\..\Views\SkypeServer\ManageSkypePinPoliciesIndex.cshtml"
                                }
                            }

                        }

            
            #line default
            #line hidden
WriteLiteral(@"                    </select>
                </td>
            </tr>
        </table>
    </div>

");
});

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"SkypePinGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

            
            #line 76 "..\..\Views\SkypeServer\ManageSkypePinPoliciesIndex.cshtml"
Html.RenderAction("ListSkypePinPolicies", "SkypeServer", new { ServerRoleId = defaultServerRoleId });

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    SkypePinPolicy.BindSkypePinGrid($(\"#SkypePinGridContainer\"));\r\n</script>\r\n\r\n\r\n\r\n");
        }
    }
}
#pragma warning restore 1591

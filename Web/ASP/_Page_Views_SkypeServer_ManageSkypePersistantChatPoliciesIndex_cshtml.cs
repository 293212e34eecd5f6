/*
 * Renders the persistent chat policy management page: it sets the page title and breadcrumbs, then
 * defines two layout sections, a Create button and a server picker, and writes a grid container
 * whose contents come from a child action. The first server in ViewBag.SkypeServers decides both
 * the option that starts selected and the ServerRoleId passed to the initial grid render, so the
 * picker and the grid start on the same server. A script at the end binds client-side behaviour to
 * the grid container once its markup is in place.
 */
using System;
using System.Web;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;
using System.Web.WebPages.Scope;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc.Html;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.CSharp.RuntimeBinder;
using BRARENEX.Web;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;

namespace ASP {
    public class _Page_Views_SkypeServer_ManageSkypePersistantChatPoliciesIndex_cshtml : global::System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.PersistentChatPolicyModel> {
        public _Page_Views_SkypeServer_ManageSkypePersistantChatPoliciesIndex_cshtml() {
        }
        /// <summary>
        /// Casts the current application instance to global_asax, so the cast throws if the running
        /// application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Runs top to bottom on each request: model setup, section definitions and then the body
        /// markup, with the section lambdas capturing the local server list for use when the layout
        /// renders them.
        /// </summary>
        public override void Execute() {
            
            #line 1 "..\..\Views\SkypeServer\ManageSkypePersistantChatPoliciesIndex.cshtml"
              
                Model.Title = Localizer.T(Html, "manage-spcp", "quick-link-h1");
                // ViewBag.TopButtons must be set to a list of menu items, because Select is called
                // on it without a null check.
                var buttons = (IList<BRARENEX.Web.Models.User.MenuItemModel>)ViewBag.TopButtons;
                // Each top button becomes a breadcrumb menu entry with a localized display text,
                // keeping its URL and CSS classes.
                var allObjMenuModels = buttons.Select(i => new MultiBCModel { Url = i.Url, Display = Localizer.T(Html, "menuitem-manager", i.SystemName), CssClasses = i.CssClasses }).ToList();
                
                #line default
                #line hidden
            
            #line 13 "..\..\Views\SkypeServer\ManageSkypePersistantChatPoliciesIndex.cshtml"
             
                // The third breadcrumb is a dropdown-style entry built from the top buttons, with
                // the localized current page label as its caption.
                Model.BredCrums = new List<string>() {
                    Localizer.T(Html, "manage-sdvp", "quick-link-bc"),
                    "<a href=\"" + @Url.Action("SkypeUserPoliciesIndex", "SkypeServer") + "\" class=\"right-pan font\">" + @Localizer.T(Html, "menuitem-manager", "SkypeUserPolicies") + "</a>",
                    SharedHelpers.RenderMultiBC(allObjMenuModels, Localizer.T(Html, "manage-spcp", "Quick-Link1-Bc-spcp"), true)
                };
            
            #line default
            #line hidden
            
            #line 20 "..\..\Views\SkypeServer\ManageSkypePersistantChatPoliciesIndex.cshtml"
             
                Model.Buttons = null;
                var allSkypeServers = (List<BRARENEX.Web.Models.Shared.AyncComboboxDataOptionModel>)ViewBag.SkypeServers;
                // Stays "0" when there is no server list or its first entry is null, and the grid
                // below is then requested with that value.
                string ServerRoleId = "0";
                if (allSkypeServers != null && allSkypeServers.FirstOrDefault() != null)
                {
                    // For servers with values "5" and "7", ServerRoleId becomes "5", matching the
                    // option marked selected below.
                    ServerRoleId = allSkypeServers.FirstOrDefault().Value;
                }
                
                #line default
                #line hidden
            WriteLiteral("\r\n\r\n");

            
            #line 29 "..\..\Views\SkypeServer\ManageSkypePersistantChatPoliciesIndex.cshtml"
  
    // The layout decides where this section appears; the button calls the client script that
    // starts creating a policy.
    DefineSection("ListButtons", () => {

                WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"btn-create-skype-policy-profile\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" onclick=\"SkypePCPolicy.AddSkypePersistantChatPolicy(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

      Write(Localizer.T(Html, "manage-spcp", "Create"));

WriteLiteral("</button>\r\n\r\n");

});

            
            #line default
            #line hidden
            WriteLiteral("\r\n");

            
            #line 36 "..\..\Views\SkypeServer\ManageSkypePersistantChatPoliciesIndex.cshtml"
   
    // Holds the server picker, rendered next to the list title.
    DefineSection("ListTitle", () => {
            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" class=\"pull-right list-title-action\"");

WriteLiteral(">\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    <label");

WriteLiteral(" class=\"m-t-xs\"");

WriteLiteral(">");

      Write(Localizer.T(Html, "manage-spcp", "SelServer"));

WriteLiteral("</label>\r\n                </td>\r\n                <td>\r\n                    <select");

WriteLiteral(" name=\"ServerRoleId\"");

WriteLiteral(" id=\"ServerRoleId\"");

// The onchange handler receives the select element and the URL of the policy list action; the URL
// piece is flagged non-literal, so it is HTML-encoded, while the surrounding text is written as
// is.
WriteAttribute("onchange", Tuple.Create(" onchange=\'", 1674), Tuple.Create("\'", 1792)
, Tuple.Create(Tuple.Create("", 1685), Tuple.Create("SkypeDialPlanPolicy.ListServerChange(this,", 1685), true)
, Tuple.Create(Tuple.Create(" ", 1727), Tuple.Create("\"", 1728), true)
            
            #line 52 "..\..\Views\SkypeServer\ManageSkypePersistantChatPoliciesIndex.cshtml"
, Tuple.Create(Tuple.Create("", 1729), Tuple.Create<System.Object, System.Int32>(@Url.Action("ListSkypePersistantChatPolicies", "SkypeServer")
            
            #line default
            #line hidden
, 1729), false)
, Tuple.Create(Tuple.Create("", 1790), Tuple.Create("\")", 1790), true)
);

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");

            
            #line 54 "..\..\Views\SkypeServer\ManageSkypePersistantChatPoliciesIndex.cshtml"
                         // With no servers, a single option with an empty value shows the
                         // localized "no server" message.
                         if (allSkypeServers == null || allSkypeServers.Count == 0)
                        {
            
            #line default
            #line hidden
            WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");

              Write(Localizer.T(Html, "manage-spcp", "NoServerFound"));

            
            #line default
            #line hidden
            WriteLiteral("</option>\r\n");

            
            #line 56 "..\..\Views\SkypeServer\ManageSkypePersistantChatPoliciesIndex.cshtml"
                        }
                        else
                        {
                            // The flag is false until the first server is written, so only that
                            // first option gets the selected attribute.
                            bool isFirst = false;
                            foreach (BRARENEX.Web.Models.Shared.AyncComboboxDataOptionModel objMenuModel in allSkypeServers)
                            {
                                if (!isFirst)
                                {
                                    isFirst = true;
            
            #line default
            #line hidden
            WriteLiteral("                                    <option");

// The option value is the server's Value, which the onchange handler reads when the choice
// changes.
WriteAttribute("value", Tuple.Create(" value=\"", 2436), Tuple.Create("\"", 2457)
            
            #line 61 "..\..\Views\SkypeServer\ManageSkypePersistantChatPoliciesIndex.cshtml"
, Tuple.Create(Tuple.Create("", 2444), Tuple.Create<System.Object, System.Int32>(objMenuModel.Value
            
            #line default
            #line hidden
, 2444), false)
);

WriteLiteral(" selected=\"selected\"");

WriteLiteral(">");

                                                             Write(objMenuModel.DisplayName);

WriteLiteral(" </option>\r\n");

            
            #line 62 "..\..\Views\SkypeServer\ManageSkypePersistantChatPoliciesIndex.cshtml"
                                }
                                else
                                {
            
            #line default
            #line hidden
            WriteLiteral("                                    <option");

// Later servers are written the same way but without the selected attribute.
WriteAttribute("value", Tuple.Create(" value=\"", 2661), Tuple.Create("\"", 2682)
            
            #line 64 "..\..\Views\SkypeServer\ManageSkypePersistantChatPoliciesIndex.cshtml"
, Tuple.Create(Tuple.Create("", 2669), Tuple.Create<System.Object, System.Int32>(objMenuModel.Value
            
            #line default
            #line hidden
, 2669), false)
);

WriteLiteral(">");

                                                         Write(objMenuModel.DisplayName);

WriteLiteral(" </option>\r\n");

            
            #line 65 "..\..\Views\SkypeServer\ManageSkypePersistantChatPoliciesIndex.cshtml"
                                }
                            }
                        }
            
            #line default
            #line hidden
            WriteLiteral("                    </select>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n\r\n");

});

            
            #line default
            #line hidden
            WriteLiteral("\r\n<div");

WriteLiteral(" id=\"SkypePersistantChatGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

            
            #line 74 "..\..\Views\SkypeServer\ManageSkypePersistantChatPoliciesIndex.cshtml"
// The grid is rendered on the server within this request, using the first server's id or "0" when
// none exists.
Html.RenderAction("ListSkypePersistantChatPolicies", "SkypeServer", new {ServerRoleId = ServerRoleId });

            
            #line default
            #line hidden
            // The script comes after the container markup, so the element exists when the grid is
            // bound.
            WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    SkypePCPolicy.BindSkypePersistantChatGrid($(\"#SkypePersistantChatGridContai" +
"ner\"));\r\n</script>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

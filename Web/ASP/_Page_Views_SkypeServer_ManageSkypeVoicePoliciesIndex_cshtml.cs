/*
 * Renders the voice-policy management page for the server chosen in a drop-down list. It first
 * reads the top buttons and the server list from ViewBag and sets the title, breadcrumbs and
 * buttons on the model. It then defines two sections, one with a create button and one with the
 * server selector, and writes a grid container. The grid is filled through the
 * ListSkypeVoicePolicies action for the first server, and a script then binds the grid. The server
 * list and defaultServerId computed at the start drive both the selected option and the first grid
 * load.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\SkypeServer\ManageSkypeVoicePoliciesIndex.cshtml"
    using System.Data;
    
    #line default
    #line hidden
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    #line 1 "..\..\Views\SkypeServer\ManageSkypeVoicePoliciesIndex.cshtml"
    using BRARENEX.Web.Models.Skype;
    
    #line default
    #line hidden
    
    /// <summary>
    /// Page typed to VoicePolicyModel, whose Title, BredCrums and Buttons are set inside Execute
    /// before any markup is written.
    /// </summary>
    public class _Page_Views_SkypeServer_ManageSkypeVoicePoliciesIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.VoicePolicyModel>
    {
public _Page_Views_SkypeServer_ManageSkypeVoicePoliciesIndex_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object to global_asax, so it throws InvalidCastException
        /// if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
public override void Execute()
{


#line 1 "..\..\Views\SkypeServer\ManageSkypeVoicePoliciesIndex.cshtml"
   
    // Expects ViewBag.TopButtons to hold an IList of MenuItemModel, because the Select below needs
    // a non-null list.
    var main = (IList<BRARENEX.Web.Models.User.MenuItemModel>)ViewBag.TopButtons;
    // Maps each menu item to a MultiBCModel, keeping Url and CssClasses and localizing the display
    // text under the item's SystemName key.
    var otherPages = main
        .Select(i => new BRARENEX.Web.Models.Shared.MultiBCModel
        {
            Url = i.Url,
            Display = BRARENEX.Web.Common.Localizer.T(Html, "menuitem-manager", i.SystemName),
            CssClasses = i.CssClasses
        })
        .ToList();

    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "manage-sdvp", "quick-link-h1");
    // Builds three breadcrumb entries in order: localized plain text, a raw anchor to the
    // SkypeUserPoliciesIndex action, and a multi-link built from otherPages.
    Model.BredCrums = new List<string>(){
        BRARENEX.Web.Common.Localizer.T(Html, "manage-sdvp","quick-link-bc"),
        "<a href=\"" + Url.Action("SkypeUserPoliciesIndex", "SkypeServer") + "\" class=\"right-pan font\">" + BRARENEX.Web.Common.Localizer.T(Html, "menuitem-manager", "SkypeUserPolicies") + "</a>",

        SharedHelpers.RenderMultiBC(otherPages, BRARENEX.Web.Common.Localizer.T(Html, "manage-sdvp", "Quick-Link1-Bc-sdvp"), true)
    };

    // Clears the model's Buttons; this page's create button is written in the ListButtons section
    // instead.
    Model.Buttons = null;
    // Reads the server options from ViewBag; a null value is allowed and handled below.
    List<BRARENEX.Web.Models.Shared.AyncComboboxDataOptionModel> allSkypeServers = (List<BRARENEX.Web.Models.Shared.AyncComboboxDataOptionModel>)ViewBag.SkypeServers;
    // Fallback id used when there is no server, so an empty list still requests the grid with id
    // "0".
    string defaultServerId = "0";
    // Guards both a null list and a list whose first element is null before reading Value.
    if (allSkypeServers != null && allSkypeServers.FirstOrDefault() != null)
    {
        defaultServerId = allSkypeServers.FirstOrDefault().Value;
    }

#line default
#line hidden

WriteLiteral("\r\n\r\n");


            // Section with a single create button whose click is handled by the client-side
            // SkypeVoicePolicy.AddSkypeVoicePolicy.
            DefineSection("ListButtons", () => {

WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"btn-create-skype-policy-profile\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" onclick=\"SkypeVoicePolicy.AddSkypeVoicePolicy(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");


#line 64 "..\..\Views\SkypeServer\ManageSkypeVoicePoliciesIndex.cshtml"
                                                                                                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "manage-sdvp", "Create"));

#line default
#line hidden

WriteLiteral("</button>\r\n\r\n");

});

WriteLiteral("\r\n");


            // Section holding the server selector; changing it reloads the grid on the client.
            DefineSection("ListTitle", () => {

WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" class=\"pull-right list-title-action\"");

WriteLiteral(">\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    <label");

WriteLiteral(" class=\"m-t-xs\"");

WriteLiteral(">");


#line 77 "..\..\Views\SkypeServer\ManageSkypeVoicePoliciesIndex.cshtml"
                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "manage-sdvp", "SelServer"));

#line default
#line hidden

WriteLiteral("</label>\r\n                </td>\r\n                <td>\r\n                    <select");

WriteLiteral(" name=\"ServerRoleId\"");

WriteLiteral(" id=\"ServerRoleId\"");

// Builds onchange as SkypeVoicePolicy.ListServerChange(this, "url"), where the URL of the
// ListSkypeVoicePolicies action is the only non-literal part.
WriteAttribute("onchange", Tuple.Create(" onchange='", 1653), Tuple.Create("'", 1759)
, Tuple.Create(Tuple.Create("", 1664), Tuple.Create("SkypeVoicePolicy.ListServerChange(this,", 1664), true)
, Tuple.Create(Tuple.Create(" ", 1703), Tuple.Create("\"", 1704), true)
, Tuple.Create(Tuple.Create("", 1705), Tuple.Create<System.Object, System.Int32>(Url.Action("ListSkypeVoicePolicies", "SkypeServer")
, 1705), false)
, Tuple.Create(Tuple.Create("", 1757), Tuple.Create("\")", 1757), true)
);

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");


                         // With no servers, writes one option with an empty value and the
                         // localized NoServerFound text.
                         if (allSkypeServers == null || allSkypeServers.Count == 0)
                        {

#line default
#line hidden

WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");


#line 81 "..\..\Views\SkypeServer\ManageSkypeVoicePoliciesIndex.cshtml"
                                            Write(BRARENEX.Web.Common.Localizer.T(Html, "manage-sdvp", "NoServerFound"));

#line default
#line hidden

WriteLiteral("</option>\r\n");


#line 82 "..\..\Views\SkypeServer\ManageSkypeVoicePoliciesIndex.cshtml"
                        }
                        else
                        {
                            // Only the first server gets selected="selected", matching
                            // defaultServerId, which also comes from the first item, so the shown
                            // choice and the first grid agree.
                            bool firstRecord = false;
                            foreach (var item in allSkypeServers)
                            {
                                if (!firstRecord)
                                {
                                    firstRecord = true;


#line default
#line hidden

WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create(" value=\"", 2403), Tuple.Create("\"", 2424)
, Tuple.Create(Tuple.Create("", 2411), Tuple.Create<System.Object, System.Int32>(item.Value
, 2411), false)
);

WriteLiteral(" selected=\"selected\"");

WriteLiteral(">");


#line 90 "..\..\Views\SkypeServer\ManageSkypeVoicePoliciesIndex.cshtml"
                                                                                             // Write HTML-encodes the display name before it is
                                                                                             // written into the option.
                                                                                             Write(item.DisplayName);

#line default
#line hidden

WriteLiteral(" </option>\r\n");


#line 91 "..\..\Views\SkypeServer\ManageSkypeVoicePoliciesIndex.cshtml"
                                }
                                else
                                {

#line default
#line hidden

WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create(" value=\"", 2628), Tuple.Create("\"", 2649)
, Tuple.Create(Tuple.Create("", 2636), Tuple.Create<System.Object, System.Int32>(item.Value
, 2636), false)
);

WriteLiteral(">");


#line 95 "..\..\Views\SkypeServer\ManageSkypeVoicePoliciesIndex.cshtml"
                                                                        Write(item.DisplayName);

#line default
#line hidden

WriteLiteral(" </option>\r\n");


#line 96 "..\..\Views\SkypeServer\ManageSkypeVoicePoliciesIndex.cshtml"
                                }
                            }
                        }

#line default
#line hidden

WriteLiteral("                    </select>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n\r\n");

});

// Container that the grid is rendered into and that the closing script binds.
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"SkypeVoicePolicyGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");


    
    #line 112 "..\..\Views\SkypeServer\ManageSkypeVoicePoliciesIndex.cshtml"
// Renders the grid inline for the default server; for servers with values "7" and "9", the grid
// lists the policies of "7".
Html.RenderAction("ListSkypeVoicePolicies", "SkypeServer", new { id = defaultServerId });

    
    #line default
    #line hidden

// The script comes after the container, so the element it selects already exists when
// BindSkypeVoicePolciyGrid runs.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    SkypeVoicePolicy.BindSkypeVoicePolciyGrid($(\"#SkypeVoicePolicyGridContainer\"));\r\n</script>\r\n\r\n\r\n\r\n");

}
    }
}
#pragma warning restore 1591

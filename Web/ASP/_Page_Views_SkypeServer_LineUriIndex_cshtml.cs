/*
 * Renders the line URI list page on the shared template model: it sets the title and breadcrumbs,
 * picks a default server role id, writes two named sections and fills a grid container. The server
 * list comes from ViewBag.SkypeServers. Its first entry's Value becomes serverRoleId, which is
 * used three ways: in the create button's onclick, as the preselected option of the server select,
 * and as the argument for the ListAllLineUri child action that fills the grid. The section
 * delegates capture serverRoleId and allSkypeServers, so both must be set before the sections are
 * defined. A trailing script binds the grid once its container is in the markup.
 */
namespace ASP {
    #line 1 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    using System.Web;
    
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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
    #line 5 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    
    #line default
    #line hidden
    using System.ComponentModel.DataAnnotations;
    
    #line 6 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using System.Web.UI.WebControls;
    
    #line 7 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    
    #line default
    #line hidden
    using System.Web.UI.HtmlControls;
    
    #line 9 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    using System.Web.Security.AntiXss;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    using Microsoft.CSharp.RuntimeBinder;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;

    using System.Web.Hosting;
    using System;
    using System.Xml.Serialization;
    using System.IO;
    using System.Security.Claims;
    using System.Web.UI;
    
    #line 13 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
    
    #line default
    #line hidden
    
    /// <summary>
    /// The view is bound to ~/Views/SkypeServer/LineUriIndex.cshtml and typed to TemplateModel, so
    /// Model exposes the Title, BredCrums and Buttons that Execute assigns.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SkypeServer/LineUriIndex.cshtml")]
    public class _Page_Views_SkypeServer_LineUriIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_SkypeServer_LineUriIndex_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object to global_asax; if the application instance is of
        /// another type, the cast throws InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the page body in order. Each DefineSection only registers a delegate under a
        /// name, and that delegate writes its markup when the layout renders the section, not at
        /// this point.
        /// </summary>
        public override void Execute()
        {
            
            #line 5 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
  
    // All visible text comes from Localizer.T with Html, "line-uris" and a key, so changing a
    // label means changing the key passed here.
    Model.Title = Localizer.T(Html, "line-uris", "TH-LineUri");

    // The two entries follow list order, so the SkypeConf link comes before the LineUris link.
    Model.BredCrums = new List<string>() {
Localizer.T(Html, "line-uris", "QuickLink-SkypeConf"), Localizer.T(Html, "line-uris", "QuickLink-LineUris")
}; ;
    // Left null because the only action button, for creating a line URI, is written in the
    // ListButtons section below.
    Model.Buttons = null;
    // A null ViewBag value casts to null and is handled below. A value of any other type makes
    // this cast throw InvalidCastException.
    List<AyncComboboxDataOptionModel> allSkypeServers = (List<AyncComboboxDataOptionModel>)ViewBag.SkypeServers;
    // "0" remains the id when the list is null or empty. With servers A (Value "5") and B (Value
    // "7") it becomes "5".
    string serverRoleId = "0";
    // The FirstOrDefault check also keeps "0" when the list's first element is itself null.
    if (allSkypeServers != null && allSkypeServers.FirstOrDefault() != null)
    {
        serverRoleId = allSkypeServers.FirstOrDefault().Value;
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 20 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
 // The ListButtons section holds the create button, which is tied to the default server rather
 // than to the current select value.
 DefineSection("ListButtons", delegate {
WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// The onclick attribute is assembled from parts. The literal parts, flagged true, are written as
// is. serverRoleId, flagged false, is HTML-encoded and inserted without quotes, so "5" yields
// onclick="SkypeLineURIs.AddLineURI(this,5);".
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 763), Tuple.Create("\"", 818)
            
            #line 22 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
, Tuple.Create(Tuple.Create("", 773), Tuple.Create(
#line default
#line hidden
#line 22 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                                    "SkypeLineURIs.AddLineURI(this,", 773), true)
, Tuple.Create(Tuple.Create("", 803), Tuple.Create(
#line default
#line hidden
#line 22 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                                                                    serverRoleId, 803), false)
, Tuple.Create(Tuple.Create("", 816), Tuple.Create(");", 816), true)
);
WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 22 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                                                                                                                                                                                   // The button label follows the plus icon and the two
                                                                                                                                                                                   // non-breaking spaces.
                                                                                                                                                                                   Write(Localizer.T(Html, "line-uris", "CreateLineURI"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n");

});

WriteLiteral("\r\n");

// The ListTitle section holds the right-aligned label and server select, laid out in a one-row
// table.
DefineSection("ListTitle", delegate {
WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" class=\"pull-right list-title-action\"");

WriteLiteral(">\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    " +
"<label");

WriteLiteral(" class=\"m-t-xs\"");

WriteLiteral(">");

            
            #line 34 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                 Write(Localizer.T(Html, "line-uris", "SelServer"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                </td>\r\n                <td>\r\n                    <" +
"select");

WriteLiteral(" name=\"ServerRoleId\"");

WriteLiteral(" id=\"ServerRoleId\"");

// The onchange attribute is single-quoted so that the double-quoted URL fits inside it. The result
// is ExchangeConf.ListServerChange(this, "<url>"), where the URL points to the same ListAllLineUri
// action that fills the grid below.
WriteAttribute("onchange", Tuple.Create(" onchange='", 1237), Tuple.Create("'", 1331)
            
            #line 36 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
, Tuple.Create(Tuple.Create("", 1248), Tuple.Create(
#line default
#line hidden
#line 36 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                                                         "ExchangeConf.ListServerChange(this,", 1248), true)
, Tuple.Create(Tuple.Create(" ", 1283), Tuple.Create("\"", 1284), true)
, Tuple.Create(Tuple.Create("", 1285), Tuple.Create(
#line default
#line hidden
#line 36 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                                                                       Url.Action("ListAllLineUri", "SkypeServer")
#line default
#line hidden
, 1285), false)
, Tuple.Create(Tuple.Create("", 1329), Tuple.Create("\")", 1329), true)
);
WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");

            
            #line 37 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                          
                            // When the list is null or empty, the select gets one option with an
                            // empty value and the NoServerFound text, while serverRoleId stays
                            // "0".
                            if (allSkypeServers == null || allSkypeServers.Count == 0)
                            {

            
            #line default
            #line hidden
WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");

            
            #line 40 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                                                          Write(Localizer.T(Html, "line-uris", "NoServerFound"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 41 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                            }
                            else
                            {
                                // firstItem starts false and turns true on the first pass. Only
                                // the first server is therefore marked selected, which matches the
                                // serverRoleId chosen above. For A and B, A is selected.
                                bool firstItem = false;
                                foreach (var item in allSkypeServers)
                                {
                                    if (!firstItem)
                                    {
                                        firstItem = true;

            
            #line default
            #line hidden
WriteLiteral("                                    <option");

// item.Value is HTML-encoded into the option's value attribute.
WriteAttribute("value", Tuple.Create(" value=\"", 1973), Tuple.Create("\"", 1994)
            
            #line 49 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
, Tuple.Create(Tuple.Create("", 1981), Tuple.Create(
#line default
#line hidden
#line 49 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                                        item.Value
#line default
#line hidden
, 1981), false)
);
WriteLiteral(" selected=\"selected\"");

WriteLiteral(">");

            
            #line 49 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                                                                                                             // The Write call HTML-encodes DisplayName. The
                                                                                                             // trailing space in " </option>" is part of each
                                                                                                             // option's text.
                                                                                                             Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 50 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                                    }
                                    else
                                    {

            
            #line default
            #line hidden
WriteLiteral("                                    <option");

// Every server after the first gets a plain option with no selected attribute.
WriteAttribute("value", Tuple.Create(" value=\"", 2198), Tuple.Create("\"", 2219)
            
            #line 52 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
, Tuple.Create(Tuple.Create("", 2206), Tuple.Create(
#line default
#line hidden
#line 52 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                                        item.Value
#line default
#line hidden
, 2206), false)
);
WriteLiteral(">");

            
            #line 52 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                                                                             Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 53 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                                    }
                            
            
            #line default
            #line hidden
            
            #line 54 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
                                }
                            }

            
            #line default
            #line hidden
// Closes the select and the layout table that were opened in this section.
WriteLiteral("                    </select>\r\n                </td>\r\n            </tr>\r\n   " +
"     </table>\r\n    </div>\r\n\r\n");

});

// The container is marked data-reload="1" and later passed to BindSkypeLineURIsGrid.
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"SkypeLineURIsGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

            
            #line 67 "..\..\Views\SkypeServer\LineUriIndex.cshtml"
// Runs the ListAllLineUri child action of SkypeServer during rendering and writes its output
// inside the container. It receives the default serverRoleId, or "0" when there are no servers.
Html.RenderAction("ListAllLineUri", "SkypeServer", new { serverRoleId = serverRoleId });

            
            #line default
            #line hidden
// The script comes after the container's closing tag, so the jQuery selector finds the element
// when the grid is bound.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    SkypeLineURIs.BindSkypeLineURIsGrid($(\"#SkypeLineURIsGrid" +
"Container\"));   \r\n</script>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

/*
 * Renders the organization listing page for Active Directory provisioning. Execute first sets the
 * title and breadcrumbs on the shared template model and reads the owner name and stats flag from
 * ViewBag. It then defines named sections for a create button, a simple search box, an advanced
 * search form with the owner prefilled and, only when the flag is set, a stats placeholder. The
 * body embeds the organization grid by calling a child action filtered by the same owner. It ends
 * with a script that binds the grid and, for a non-empty owner, runs the advanced search once the
 * page is ready.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.Helpers;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.WebPages;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using BRARENEX.Web;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ActiveDirectory;

namespace ASP {
    /// <summary>
    /// Typed on TemplateModel so Execute can fill Title, BredCrums and Buttons before any markup is
    /// written.
    /// </summary>
    public class _Page_Views_ActiveDirectory_Organizations_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {
        
        public _Page_Views_ActiveDirectory_Organizations_cshtml() {
        }
        
        /// <summary>
        /// Casts the running application object to global_asax; the cast throws
        /// InvalidCastException if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {

Model.Title = Localizer.T(Html, "active-directory-organizations", "TH-OrganizationListing");
Model.BredCrums = new List<string> {Localizer.T(Html, "active-directory-organizations", "Provisioning"), Localizer.T(Html, "active-directory-organizations", "Quick-Link2-active-directory-organizations")  };
Model.Buttons = null;
// ownerName is dynamic and is used three times: as the owner input value, as the grid's search
// filter and inside the script.
var ownerName = ViewBag.UserName;
// The if statement below converts this dynamic value to bool at run time, so
// ViewBag.ShowStatsSection must hold a bool; a null or non-boolean value fails there.
var isStatsSection = ViewBag.ShowStatsSection;
// Convert.ToString turns a null owner into an empty string, and JavaScriptStringEncode escapes
// quotes and backslashes so the result can sit inside the single-quoted script literal written
// near the end.
string ownerNameJs = HttpUtility.JavaScriptStringEncode(Convert.ToString((object)ownerName));


WriteLiteral("\r\n");


            
            #line 18 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
 
    // Client-side button; AddOrganization is called in the browser and no request is made by this
    // view.
    DefineSection("ListButtons", () =>
    {

            
            #line default
            #line hidden
WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" onclick=\"ActiveDirectoryOrganization.AddOrganization();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            
            #line 22 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
                                                                                                   Write(Localizer.T(Html, "active-directory-organizations", "CreateOrganization"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n");


            
            #line 24 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
    });



            
            #line 27 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
 
    // The focus handler passes the input and the number 2 to Layout.ShowHideAdvSearch.
    DefineSection("SimpleSearchSection", () =>
    {

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

// The two integers in each tuple are positions in the view source; the false flag marks the
// localized text as non-literal, so it is HTML-encoded when written.
WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 971), Tuple.Create("\"", 1049)
            
            #line 32 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
, Tuple.Create(Tuple.Create("", 985), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "active-directory-organizations", "SearchOrganizations")
            
            #line default
            #line hidden
, 985), false)
);

WriteLiteral(" onfocus=\" Layout.ShowHideAdvSearch(this, 2);\"");

WriteLiteral(" id=\"SystemName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"SystemName\"");

WriteLiteral(">\r\n\r\n");


            
            #line 34 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
    });



            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 37 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
 
    // The owner field is prefilled with the same ownerName that filters the grid below, so the
    // form matches the list shown on first load.
    DefineSection("AdvSearchSection", () =>
    {

            
            #line default
            #line hidden
WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-4 control-label  \"");

WriteLiteral(">");

            
            #line 40 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
                                                          Write(Localizer.T(Html, "active-directory-organizations", "Owner"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" id=\"OwnerName\"");

WriteLiteral(" name=\"OwnerName\"");

WriteLiteral(" class=\"form-control\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1426), Tuple.Create("\"", 1444)
            
            #line 42 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
      , Tuple.Create(Tuple.Create("", 1434), Tuple.Create<System.Object, System.Int32>(ownerName
            
            #line default
            #line hidden
, 1434), false)
);

WriteLiteral(">\r\n        </div>\r\n    </div>\r\n");


            
            #line 45 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
    });
    
// The section is defined only when the flag is true, so the stats placeholder is left out entirely
// otherwise.
if (isStatsSection)
    {
            
            #line default
            #line hidden
            this.DefineSection("StatsSection", 
            
            #line 47 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
            () =>
            {

            
            #line default
            #line hidden
WriteLiteral("\r\n    <div");

WriteLiteral(" id=\"StatsDiv\"");

WriteLiteral(" data-url=");

            
            #line 49 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
                            // The div carries the GetStats URL and the ACTIVEDIRECTORY role as
                            // data attributes and shows a loading spinner until its content is
                            // replaced.
                            Write(Url.Action("GetStats", "ActiveDirectory"));

            
            #line default
            #line hidden
WriteLiteral(" data-serverrole=\"");

            
            #line 49 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
                                                                                          Write("ACTIVEDIRECTORY");

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n        <i");

WriteLiteral(" class=\"fa fa-spinner fa-spin\"");

WriteLiteral("></i>");

            
            #line 50 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
                                              Write(Localizer.T(Html, "user-manager", "Loading.."));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");


            
            #line 52 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
            
            });
    }

            
            #line default
            #line hidden
WriteLiteral("<div");

WriteLiteral(" id=\"ActiveDirectoryOrganizationsGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");


            
            #line 55 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
     // RenderAction runs the ListOrganizations child action during this render and writes its
     // markup straight into the container, so the grid exists before the script that follows runs.
     Html.RenderAction("ListOrganizations", "ActiveDirectory", new ActiveDirectoryOrganizationSearchModel { OwnerName = ownerName });

            
            #line default
            #line hidden
// Binding happens as soon as the script is parsed, which works because the container and its grid
// are already in the page above it.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ActiveDirectoryOrganization.BindActiveDirectoryOrganizationGrid($(\"#Activ" +
"eDirectoryOrganizationsGridContainer\"));\r\n    if (\'");

            
            #line 59 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
   // HtmlString skips HTML encoding because the value was already JavaScript-encoded. Since the
   // quoted literal is a string, the != null test is always true and only the empty-string test
   // matters: for owner alice the check reads 'alice' != "" and the search runs, while a null
   // owner yields '' and it does not.
   Write(new HtmlString(ownerNameJs));

            
            #line default
            #line hidden
WriteLiteral("\' != null && \'");

            
            #line 59 "..\..\Areas\Provisioning\Views\ActiveDirectory\Organizations.cshtml"
                               Write(new HtmlString(ownerNameJs));

            
            #line default
            #line hidden
// ApplyAdvanceSearch waits for document ready so the advanced search fields defined in the
// sections are in the page when it runs.
WriteLiteral("\' != \"\") {\r\n        $(document).ready(function () {\r\n            Grid.ApplyAdv" +
"anceSearch();\r\n        }\r\n        );\r\n    }\r\n</script>\r\n\r\n\r\n");


        }
    }
}

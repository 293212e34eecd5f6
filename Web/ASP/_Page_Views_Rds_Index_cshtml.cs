/*
 * Renders the remote desktop users page for one organization inside a shared layout. Execute first
 * fills the model's title and breadcrumb trail, then registers three named sections (a create-user
 * button, a heading with the organization name, and a search box with a hidden organization id).
 * It then writes a grid container filled by the Rds controller's ListRdsUsers child action,
 * followed by a script that binds the grid's client behaviour.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.WebPages;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages.Html;
    using System.ComponentModel.DataAnnotations;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using System.IO;
    using System.Security.Cryptography.X509Certificates;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Xml.Serialization;
    
    
    #line 2 "..\..\Views\Rds\Index.cshtml"
    /// <summary>
    /// Typed to TemplateModel, so Execute can set Title, BredCrums and Buttons on the model.
    /// </summary>
    public class _Page_Views_Rds_Index_cshtml : System.Web.Mvc.WebViewPage<TemplateModel>
    {



        public _Page_Views_Rds_Index_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // Throws InvalidCastException if the running application instance is not a
                // global_asax.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Order matters: the model fields and sections are set before any body markup is written,
        /// and the grid script comes last.
        /// </summary>
        public override void Execute()
        {

#line 3 "..\..\Views\Rds\Index.cshtml"

// The cast passes null through when ViewBag has no OrganizationName, and the heading then shows
// empty quotes.
var organizationName = (string)ViewBag.OrganizationName;
Model.Title = Localizer.T(Html, "rds-users", "TH-UsersListing");
// Three crumbs: a plain label, a raw anchor string to the RdsOrganization index, and the current
// page label.
Model.BredCrums = new List<string> { Localizer.T(Html, "list-rdsorganizations", "Provisioning"), 
    "<a href=\"" + Url.Action("index", "RdsOrganization") + "\" class=\"right-pan font\">" + Localizer.T(Html, "list-rdsorganizations", "Quick-Link2-list-organizations") + "</a>", Localizer.T(Html, "rds-users", "Users") };
// Cleared, so the create button comes only from the ListButtons section below.
Model.Buttons = null;


#line default
#line hidden
WriteLiteral("\r\n");


            
            #line 11 "..\..\Views\Rds\Index.cshtml"
 // The lambda runs later, when the layout renders the section, not at this point in Execute.
 DefineSection("ListButtons", () => {

#line default
#line hidden
WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// Builds onclick="Rds.AddRdsUser(id);". The flags marked true write their text as is, while the
// ViewBag.OrganizationId part is marked false and is encoded before writing.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 704), Tuple.Create("\"", 754)
, Tuple.Create(Tuple.Create("", 714), Tuple.Create("Rds.AddRdsUser(", 714), true)
, 
            #line 14 "..\..\Views\Rds\Index.cshtml"
Tuple.Create(Tuple.Create("", 729), Tuple.Create<System.Object, System.Int32>(ViewBag.OrganizationId
, 729), false)
, Tuple.Create(Tuple.Create("", 752), Tuple.Create(");", 752), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            
            #line 15 "..\..\Views\Rds\Index.cshtml"
                                                       Write(Localizer.T(Html, "rds-users", "CreateNewUser"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n");

            
            #line 17 "..\..\Views\Rds\Index.cshtml"
}); //this will append buttons to the section in _layout page

#line default
#line hidden

            
            #line 20 "..\..\Views\Rds\Index.cshtml"
 DefineSection("ListTitle", () => {

#line default
#line hidden
WriteLiteral("\r\n\r\n    <p");

WriteLiteral(" class=\"section-title-exchange pull-right\"");

WriteLiteral(">\r\n");

            
            #line 23 "..\..\Views\Rds\Index.cshtml"
        
            
            #line default
            #line hidden
WriteLiteral("        ");

            
            #line 23 "..\..\Views\Rds\Index.cshtml"
   Write(Localizer.T(Html, "rds-users", "UsersOf"));

            
            #line default
            #line hidden
// The organization name is wrapped in literal quote characters around the Write call.
WriteLiteral("   \"");

            
            #line 24 "..\..\Views\Rds\Index.cshtml"
    Write(organizationName);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n    </p>\r\n\r\n");

            
            #line 26 "..\..\Views\Rds\Index.cshtml"
}); //this will replcace the default title  

#line default
#line hidden

            
            #line 27 "..\..\Views\Rds\Index.cshtml"
 // The visible box posts as UserName, although its id is DisplayName.
 DefineSection("SimpleSearchSection", () => {

#line default
#line hidden
WriteLiteral("\r\n\r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 1082), Tuple.Create("\"", 1131)
, Tuple.Create(Tuple.Create("", 1096), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "rds-users", "SearchUsers")
, 1096), false)
);

// The value 2 is passed unchanged to the script's Layout.ShowHideAdvSearch.
WriteLiteral(" onfocus=\" Layout.ShowHideAdvSearch(this, 2);\"");

WriteLiteral(" id=\"DisplayName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"UserName\"");

WriteLiteral(">\r\n    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"OrganizationId\"");

WriteLiteral(" id=\"OrganizationId\"");

// Uses the same ViewBag.OrganizationId as the create button, so the search and the create action
// refer to one organization.
WriteAttribute("value", Tuple.Create(" value=\"", 1289), Tuple.Create("\"", 1320)
, Tuple.Create(Tuple.Create("", 1297), Tuple.Create<System.Object, System.Int32>(ViewBag.OrganizationId
, 1297), false)
);

WriteLiteral(" />\r\n");

            
            #line 30 "..\..\Views\Rds\Index.cshtml"
});//this will replcace the default simple search box  

#line default
#line hidden

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"RdsUsersGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 33 "..\..\Views\Rds\Index.cshtml"
// Runs the child action and writes its output straight into the container div, before the script
// below is written.
Html.RenderAction("ListRdsUsers", "Rds");

#line default
#line hidden

// Placed after the grid markup so the RdsUsersGridContainer element already exists when the script
// runs.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    Rds.BindR" +
"dsUsersGrid($(\"#RdsUsersGridContainer\"));\r\n</script>\r\n\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

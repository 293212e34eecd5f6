/*
 * Renders the page that shows one organization's list-object mode. It reads the organization name
 * and id from ViewBag, sets the page title and breadcrumbs on the TemplateModel, and fills the
 * ListButtons and ListTitle sections. The body is a grid container. The ListObjectDetails child
 * action is rendered inside that container, and a script then binds client-side grid behaviour to
 * it.
 */
namespace ASP
{
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;

    public class _Page_Views_Organizations_ListObjectMode_cshtml : WebViewPage<TemplateModel>
    {
        protected global_asax ApplicationInstance
        {
            get
            {
                // Casts the running HttpApplication to global_asax, so it throws
                // InvalidCastException if the application is of any other type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
#line 1 "..\..\Views\Organizations\ListObjectMode.cshtml"

#line default
#line hidden
WriteLiteral("\r\n");
        
        #line 3 "..\..\Views\Organizations\ListObjectMode.cshtml"
  
    Model.Title = Html.T("list-object", "ManageListObjectMode");
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Organizations\ListObjectMode.cshtml"
    string organizationName = (string)ViewBag.OrganizationName;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Organizations\ListObjectMode.cshtml"
    // Unboxing through dynamic throws if ViewBag has no OrganizationId or it holds a non-int
    // value.
    int organizationId = (int)ViewBag.OrganizationId;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Organizations\ListObjectMode.cshtml"
    
    // The middle crumb is assembled as a raw anchor-tag string that links to Organizations/index,
    // while the other two crumbs are plain localized text.
    Model.BredCrums = new List<string>()
    {
        Html.T("list-object","Provisioning"),
        "<a href=\"" + Url.Action("index", "Organizations") + "\" class=\"right-pan font\">" + Html.T("list-object", "Quick-Link3-list-organizations") + "</a>",
        Html.T("list-object", "ListObject")
    };

#line default
#line hidden
        
        #line 16 "..\..\Views\Organizations\ListObjectMode.cshtml"
WriteLiteral("\r\n");

// Contains only line breaks, so this section receives no buttons.
DefineSection("ListButtons", () => {

WriteLiteral("\r\n\r\n");

});

DefineSection("ListTitle", () => {

WriteLiteral("\r\n\r\n    <p");

WriteLiteral(" class=\"section-title-exchange pull-right\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 25 "..\..\Views\Organizations\ListObjectMode.cshtml"
   Write(Html.T("list-object", "ListObjectModeOf"));

            
            #line default
            #line hidden
WriteLiteral("   \"");

            
            #line 25 "..\..\Views\Organizations\ListObjectMode.cshtml"
                                                        // Write HTML-encodes the name, which is shown
                                                        // between literal quotes after the localized label.
                                                        Write(organizationName);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n    </p>\r\n\r\n");

});

WriteLiteral("<div");

WriteLiteral(" id=\"ListObjectGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 31 "..\..\Views\Organizations\ListObjectMode.cshtml"
// Runs the child action synchronously and writes its output straight into the div, with
// organizationId passed as a route value.
Html.RenderAction("ListObjectDetails", "Organizations", new { organizationId = organizationId });

            
            #line default
            #line hidden
// Placed after the container, so the element exists and holds the grid markup when the binding
// call runs.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ExchangeOrganization.BindListObjectGrid($(\"#ListObjectGridContainer\"" +
"));\r\n</script>\r\n");

        }
    }
}

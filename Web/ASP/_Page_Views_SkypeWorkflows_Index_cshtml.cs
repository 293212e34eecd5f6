/*
 * Renders the workflow list page for one organization. It first fills the shared TemplateModel
 * with the title and breadcrumbs and clears its buttons. It then registers three named sections: a
 * create button, a heading showing the organization name, and a search box with a hidden
 * organization id. Finally it writes a container that the ListWorkflows child action fills,
 * followed by a script that binds the client grid to that container. ViewBag.OrganizationName and
 * ViewBag.OrganizationId are the only per-request inputs.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
#line hidden

    /// <summary>
    /// Execute changes Model's Title, BredCrums and Buttons before it writes any markup, so
    /// anything rendered later from the same model sees these values.
    /// </summary>
    public class _Page_Views_SkypeWorkflows_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        #line default
        #line hidden

        public _Page_Views_SkypeWorkflows_Index_cshtml()
        {
        }

        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the running application object is
        /// not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance => (global_asax)Context.ApplicationInstance;


        public override void Execute()
        {

            
            #line 27 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
   
    // Read once here and captured by the ListTitle delegate. If the ViewBag entry is missing, the
    // cast yields null, Write prints nothing, and the heading shows empty quotes.
    string organizationName = (string)ViewBag.OrganizationName;
    Model.Title = Localizer.T(Html, "list-skypeworkflow", "TH-SkypeWorkflows");
    // Only the middle entry is raw HTML: a link to the SkypeOrganizations index built by string
    // concatenation. The first and last entries are plain localized text.
    Model.BredCrums = new List<string>() { 
        Localizer.T(Html, "list-skypeworkflow","Provisioning"),
        "<a href=\"" + Url.Action("index", "SkypeOrganizations") +"\" class=\"right-pan font\">" + Localizer.T(Html, "list-skypeworkflow","Quick-Link2-list-skypeorganizations") + "</a>" ,
        Localizer.T(Html, "list-skypeworkflow","Quick-Link2-list-SkypeWorkflows") };
    Model.Buttons = null;

            
            #line default
            #line hidden

WriteLiteral("\r\n");

            
            #line 40 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
 
    // Each DefineSection delegate only registers content; its body runs when a layout renders that
    // section, not at this point in Execute.
    DefineSection("ListButtons", delegate() {
WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// Produces onclick="SkypeWorkflows.AddWorkflow(<id>);". The id part is flagged non-literal, so it
// is HTML-encoded. For example, an OrganizationId of 42 gives SkypeWorkflows.AddWorkflow(42);.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 760), Tuple.Create("\"", 822)
            
            #line 43 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
, Tuple.Create(Tuple.Create("", 770), Tuple.Create("SkypeWorkflows.AddWorkflow(", 770), true)
, 
            #line 43 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
Tuple.Create(Tuple.Create("", 797), Tuple.Create<System.Object, System.Int32>(
            
            #line 43 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
                                                                ViewBag.OrganizationId
            
            #line default
            #line hidden
, 797), false)
, Tuple.Create(Tuple.Create("", 820), Tuple.Create(");", 820), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 43 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
                                                                                       Write(Localizer.T(Html, "list-skypeworkflow","CreateWorkflow"));

            
            #line default
            #line hidden

WriteLiteral("</button>\r\n\r\n");

            
            #line 45 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
    });

            
            #line default
            #line hidden

            
            #line 46 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
 
    // The organization name goes through Write, so it is HTML-encoded, and it is wrapped in
    // literal double quotes after the localized label.
    DefineSection("ListTitle", delegate() {
WriteLiteral("\r\n\r\n    <p");

WriteLiteral(" class=\"section-title-exchange pull-right\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 50 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
   Write(Localizer.T(Html, "list-skypeworkflow","WorkflowsOf"));

            
            #line default
            #line hidden

WriteLiteral("   \"");

            
            #line 51 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
   Write(organizationName);

            
            #line default
            #line hidden

WriteLiteral("\"\r\n    </p>\r\n\r\n");

            
            #line 54 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
    });

            
            #line default
            #line hidden

            
            #line 55 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
 
    // The visible text box carries id and name SIPDomainName and starts empty. On focus it calls
    // Layout.ShowHideAdvSearch with the element and 2.
    DefineSection("SimpleSearchSection", delegate() {
WriteLiteral("\r\n\r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 1178), Tuple.Create("\"", 1239)
            
            #line 58 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
                                                                                                              , Tuple.Create(Tuple.Create("", 1192), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "list-skypeworkflow","SearchWorkflow")
            
            #line default
            #line hidden
, 1192), false)
);

WriteLiteral(" onfocus=\"    Layout.ShowHideAdvSearch(this, 2);\"");

WriteLiteral(" id=\"SIPDomainName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"SIPDomainName\"");

WriteLiteral(">\r\n    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"OrganizationId\"");

WriteLiteral(" id=\"OrganizationId\"");

// The hidden field repeats ViewBag.OrganizationId, HTML-encoded, so any form or script reading
// inputs by name also gets the organization.
WriteAttribute("value", Tuple.Create(" value=\"", 1407), Tuple.Create("\"", 1438)
            
            #line 59 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
                                                  , Tuple.Create(Tuple.Create("", 1415), Tuple.Create<System.Object, System.Int32>(
            
            #line 59 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
                                                  ViewBag.OrganizationId
            
            #line default
            #line hidden
            , 1415), false)
);

WriteLiteral(" />\r\n");

            
            #line 60 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
    });

            
            #line default
            #line hidden
WriteLiteral("\r\n<div id=\"SkypeWorkflowsGridContainer\" class=\"GridContainer\">\r\n");

            
            #line 62 "..\..\Areas\Web\Views\SkypeWorkflows\Index.cshtml"
// Runs the ListWorkflows action of SkypeWorkflows synchronously and writes its output straight
// into the open container div, so it must stay between the div's open and close tags.
Html.RenderAction("ListWorkflows", "SkypeWorkflows");

            
            #line default
            #line hidden
            // The script comes after the container closes, so the selector finds the element
            // already in the document when the grid binding runs.
            WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    SkypeWorkflows.BindSkypeWorkflowsGrid($(\"#SkypeWorkflowsGridContainer\"));\r\n</script>\r\n\r\n\r\n\r\n\r\n");
        }
    }
}
#pragma warning restore 1591

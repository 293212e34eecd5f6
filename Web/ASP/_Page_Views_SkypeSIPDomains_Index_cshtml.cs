/*
 * Renders the page that lists one organization's SIP domains. Execute reads the organization name
 * and id from ViewBag and fills the shared TemplateModel with a title, a three-step breadcrumb
 * trail and no buttons. It then registers three named sections for the layout to place: a create
 * button, a title line and a search box. The body writes a grid container, fills it with the
 * output of the ListSIPDomains action, and adds a script that binds the client grid to that
 * container.
 */
namespace ASP {
    #line 2 "..\..\Views\SkypeSIPDomains\Index.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    
    #line 6 "..\..\Views\SkypeSIPDomains\Index.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    #line 4 "..\..\Views\SkypeSIPDomains\Index.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common;
    
    
    public class _Page_Views_SkypeSIPDomains_Index_cshtml : System.Web.Mvc.WebViewPage<TemplateModel> {
        
        public _Page_Views_SkypeSIPDomains_Index_cshtml() {
        }
        
        /// <summary>
        /// Casts the running application instance to global_asax, so it throws if the application
        /// is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 9 "..\..\Views\SkypeSIPDomains\Index.cshtml"
             
            // Captured here so the ListTitle delegate, which runs later, can still write the name.
            String organizationName = ViewBag.OrganizationName;
            
            #line default
            #line hidden
            
            #line 24 "..\..\Views\SkypeSIPDomains\Index.cshtml"
            this.Model.Title = Localizer.T(this.Html, "list-sipdomains", "TH-OrganizationListing");
            
            #line default
            #line hidden
            
            #line 26 "..\..\Views\SkypeSIPDomains\Index.cshtml"
            // The middle entry is built as a raw anchor string pointing to the SkypeOrganizations
            // index, while the other two are plain localized text.
            this.Model.BredCrums = new List<string>()
                                    { 
                                        Localizer.T(this.Html, "list-sipdomains", "Provisioning"),
                                        "<a href=\"" + Url.Action("index", "SkypeOrganizations") +"\" class=\"right-pan font\">"+ Localizer.T(this.Html, "list-sipdomains", "Quick-Link3-list-exg-organizations") + "</a>", 
                                        Localizer.T(this.Html, "list-sipdomains", "Quick-Link2-list-sipdomains")
                                    };
            
            #line default
            #line hidden
            
            #line 35 "..\..\Views\SkypeSIPDomains\Index.cshtml"
            // The page has no model buttons; its create button comes from the ListButtons section
            // instead.
            this.Model.Buttons = null;
            
            #line default
            #line hidden
WriteLiteral("\r\n");

// The delegate runs only when the layout renders this section, so ViewBag.OrganizationId is read
// at that time.
DefineSection("ListButtons", delegate() {
WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// Joins a literal prefix, the organization id (HTML-encoded because its flag is false) and a
// literal suffix, so an id of 42 yields onclick="SkypeSIPDomains.CreateSIPDomain(42);".
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 748), Tuple.Create("\"", 815)
, Tuple.Create(Tuple.Create("", 758), Tuple.Create("SkypeSIPDomains.CreateSIPDomain(", 758), true)
, 
Tuple.Create(Tuple.Create("", 790), Tuple.Create<System.Object, System.Int32>((ViewBag.OrganizationId)
, 790), false)
, Tuple.Create(Tuple.Create("", 813), Tuple.Create(");", 813), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

    Write(Localizer.T(Html, "list-sipdomains", "CreateSIPDomain"));

WriteLiteral("</button>\r\n\r\n");

});

DefineSection("ListTitle", delegate() {
WriteLiteral("\r\n\r\n    <p");

WriteLiteral(" class=\"section-title-exchange pull-right\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

   Write(Localizer.T(Html, "list-sipdomains", "SIPDomainsOf"));

// Wraps the organization name in quotes, giving for example SIPDomainsOf "Sales".
WriteLiteral("   \"");

                                                             Write(organizationName);

WriteLiteral("\"\r\n    </p>\r\n\r\n");

});

DefineSection("SimpleSearchSection", delegate() {
WriteLiteral("\r\n\r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 1167), Tuple.Create("\"", 1226)
, 
Tuple.Create(Tuple.Create("", 1181), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "list-sipdomains", "SearchSIPDomain"), 1181), false)
);

WriteLiteral(" onfocus=\"    Layout.ShowHideAdvSearch(this, 2);\"");

WriteLiteral(" id=\"SIPDomainName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"SIPDomainName\"");

WriteLiteral(">\r\n    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"OrganizationId\"");

WriteLiteral(" id=\"OrganizationId\"");

// The hidden input carries the organization id next to the search text, so the search stays scoped
// to one organization.
WriteAttribute("value", Tuple.Create(" value=\"", 1394), Tuple.Create("\"", 1425)
, 
Tuple.Create(Tuple.Create("", 1402), Tuple.Create<System.Object, System.Int32>((ViewBag.OrganizationId)
, 1402), false)
);

WriteLiteral(" />\r\n");

});

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"SkypeSIPDomainsGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

     // Writes the child action's output straight into the response, inside the container div.
     Html.RenderAction("ListSIPDomains", "SkypeSIPDomains");

// The script follows the container markup, so the element it selects already exists when the grid
// is bound.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    SkypeSIPDomains.BindSkypeSIPDomainsGrid($(\"#SkypeSIPDomainsGridContainer\"));\r\n</script>\r\n\r\n\r\n\r\n\r\n");

}
    }
}
#pragma warning restore 1591

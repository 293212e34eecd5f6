/*
 * Renders the domain registrant management page. It sets the page title and breadcrumb trail on
 * the shared template model, then writes a container div and fills it by running the
 * ListDomainRegistrants action inline. It then writes a script that hands that div to the
 * client-side DomainRegistrant grid binder. Because the script comes after the grid markup, the
 * binder finds the rows already inside the div.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.DomainRegistrant;
    using BRARENEX.Web.Models.Shared;
    
    #line 2 "..\..\Views\DomainRegistrant\Index.cshtml"
    using System.Collections.Generic;

    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\DomainRegistrant\Index.cshtml"

    
    #line default
    #line hidden
    using BRARENEX.Web;
    using System.Web.Security;
    
    public class _Page_Views_DomainRegistrant_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_DomainRegistrant_Index_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 7 "..\..\Views\DomainRegistrant\Index.cshtml"
   
    // Each text comes from the localizer, looked up by the "domain-registrant" section and an
    // entry name. The breadcrumb list holds two entries in display order.
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "domain-registrant", "ManageDomainRegistrants");

    Model.BredCrums = new List<string> { BRARENEX.Web.Common.Localizer.T(Html, "domain-registrant", "DomainRegistrantsConf"), BRARENEX.Web.Common.Localizer.T(Html, "domain-registrant", "DomainRegistrants") };

    
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"DomainRegistrantGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 21 "..\..\Views\DomainRegistrant\Index.cshtml"
           // RenderAction writes the child action's output straight into this response at this
           // point, inside the container div.
           Html.RenderAction("ListDomainRegistrants", "DomainRegistrant");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    DomainRegistrant.BindDomainRegistrantGrid($(\"#DomainRegistrantGridC" +
"ontainer\"));\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

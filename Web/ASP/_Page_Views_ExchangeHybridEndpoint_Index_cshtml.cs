#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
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
    using BRARENEX.Web.Models;


    using BRARENEX.Web;

    
    #line 2 "..\..\Views\ExchangeHybridEndpoint\Index.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\ExchangeHybridEndpoint\Index.cshtml"   
    
    #line default
    #line hidden
    using System.Web.UI;
    using System.Collections.Generic;
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "4.0.0.0")]
    [System.Web.Mvc.ProvideTemplatePropertyAttribute()]
    public class _Page_Views_ExchangeHybridEndpoint_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_ExchangeHybridEndpoint_Index_cshtml()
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
            
            #line 7 "..\..\Views\ExchangeHybridEndpoint\Index.cshtml"
Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "list-endpoints", "TH-MangeEndPoints");
            
            #line default
            #line hidden
            
            #line 9 "..\..\Views\ExchangeHybridEndpoint\Index.cshtml"
            Model.BredCrums = new List<string>
            {
                 BRARENEX.Web.Common.Localizer.T(Html, "list-endpoints", "Provisioning"),
                 BRARENEX.Web.Common.Localizer.T(Html, "list-endpoints", "HybridEndpoints")
            };
            
            #line default
            #line hidden
            
            #line 13 "..\..\Views\ExchangeHybridEndpoint\Index.cshtml"
WriteLiteral(" \r\n");

            
            #line default
            #line hidden
            
            #line 14 "..\..\Views\ExchangeHybridEndpoint\Index.cshtml"
DefineSection("ListButtons", () => { 
            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 16 "..\..\Views\ExchangeHybridEndpoint\Index.cshtml"
      if (BRARENEX.Web.Common.SessionObjects.IsHost)
      { 
            
            #line default
            #line hidden
WriteLiteral("        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" onclick=\" ExchangeHybrid.AddEndpoint() \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 17 "..\..\Views\ExchangeHybridEndpoint\Index.cshtml"
                                                                                                                                 Write( BRARENEX.Web.Common.Localizer.T(Html, "list-endpoints", "AddEndpoint") );

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n");

            
            #line 19 "..\..\Views\ExchangeHybridEndpoint\Index.cshtml"
      }
            
            #line default
            #line hidden
            
            #line 19 "..\..\Views\ExchangeHybridEndpoint\Index.cshtml"
      ; });
            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"EndpointGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload =\"1\">\r\n");

            
            #line 29 "..\..\Views\ExchangeHybridEndpoint\Index.cshtml"
    Html.RenderAction("EndpointList", "ExchangeHybridEndpoint");
            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ExchangeHybrid.BindEndpointGrid($(\"#EndpointGridContainer\"));\r\n</script>\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

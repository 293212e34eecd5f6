namespace ASP
{
    using BRARENEX.Web;
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Mail;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.WebPages.Html;
    using BRARENEX.Web.Common;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.0.30506.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ControlServer/Index.cshtml")]
    public class _Page_Views_ControlServer_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_ControlServer_Index_cshtml()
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
            
            #line 2 "..\..\Views\ControlServer\Index.cshtml"
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "control-server", "TH-ControlServerTitle");
    Model.BredCrums = new List<string> {BRARENEX.Web.Common.Localizer.T(Html, "control-server", "Quick-Link1-ControlServer"), BRARENEX.Web.Common.Localizer.T(Html, "control-server", "Quick-Link1-ListControlServer")}; 

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"ControlServerGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");


            
            #line 7 "..\..\Views\ControlServer\Index.cshtml"
Html.RenderAction("ListControlServers", "ControlServer");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ControlServer.BindControlServerGrid($(\"#ControlServerGr" +
"idContainer\"));\r\n\r\n</script>\r\n\r\n\r\n");
        }
    }
}

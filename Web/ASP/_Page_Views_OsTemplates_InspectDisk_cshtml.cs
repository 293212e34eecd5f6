/*
 * Shows the details of one virtual disk as an HTML fragment. Execute first sets the page title and
 * a two-item breadcrumb trail on the model. It then writes a heading with the VM name from
 * ViewBag, four label/value detail rows and a Close button. The second namespace holds a factory
 * whose static methods each return a new instance of one view page class, including this one.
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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Virtualization;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_OsTemplates_InspectDisk_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Virtualization.VHDDetailsModel> {
        
#line hidden
        
        public _Page_Views_OsTemplates_InspectDisk_cshtml() {
        }
        
        /// <summary>
        /// This casts the running HttpApplication to global_asax, so it throws InvalidCastException
        /// if the application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Output is written strictly in call order, so moving any WriteLiteral or Write call moves
        /// that text in the HTML.
        /// </summary>
        public override void Execute() {
            WriteLiteral(" \r\n");
            
            #line 2 "..\..\Views\OsTemplates\InspectDisk.cshtml"
            // Model is dereferenced here before any markup except the leading literal, so a null
            // model throws at this point.
            Model.Title = @Localizer.T(Html, "os-templates", "scandisk");
            
            #line default
            #line hidden
            
            #line 3 "..\..\Views\OsTemplates\InspectDisk.cshtml"
             // The list order is the trail order: the template section first, then this page.
             Model.BredCrums = new List<string>{Localizer.T(Html, "os-templates", "OsTemplate"),
                          Localizer.T(Html, "os-templates", "InspectDisk")};
            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n<h3");
            WriteLiteral(" class=\"section-heading\"");
            WriteLiteral(">\r\n    <b>");
            
            #line 7 "..\..\Views\OsTemplates\InspectDisk.cshtml"
  // ViewBag is dynamic, so a missing VmName is not caught at build time and leaves the bold
  // heading empty.
  Write(ViewBag.VmName);
            
            #line default
            #line hidden
            WriteLiteral("</b>\r\n</h3>\r\n\r\n<div");
            WriteLiteral(" class=\"form-horizontal\"");
            WriteLiteral(">\r\n");
            WriteLiteral("    ");
            
            #line 12 "..\..\Views\OsTemplates\InspectDisk.cshtml"
// Each row passes a label, localized from the os-templates set by key, and a raw model value to
// RenderDetailRow, then writes its result.
Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "os-templates", "Type"), Model.Type));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("    ");
            
            #line 13 "..\..\Views\OsTemplates\InspectDisk.cshtml"
Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "os-templates", "VHDPATH"), Model.VHDPath));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("    ");
            
            #line 14 "..\..\Views\OsTemplates\InspectDisk.cshtml"
Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "os-templates", "FileSize"), Model.FileSize));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("    ");
            
            #line 15 "..\..\Views\OsTemplates\InspectDisk.cshtml"
Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "os-templates", "MaximumInternalSize"), Model.MaxInternalSize));

            
            #line default
            #line hidden
            WriteLiteral("\r\n    \r\n    <div");
            WriteLiteral(" class=\"hr-line-dashed\"");
            WriteLiteral(@"></div>

    <div class=""form-group"">
        <div class=""col-sm-8 col-sm-offset-4"">
            <button type=""button"" class=""btn btn-white"" onclick=""Layout.CloseModelDialog();""><i class=""fa fa-times""></i>&nbsp;&nbsp;");
            
            #line 19 "..\..\Views\OsTemplates\InspectDisk.cshtml"
                                                                                                                                      // The button's only action is the client-side
                                                                                                                                      // Layout.CloseModelDialog call. Its caption is
                                                                                                                                      // localized here, between the icon markup and the
                                                                                                                                      // closing tag.
                                                                                                                                      Write(Localizer.T(Html, "os-templates", "Close"));

            
            #line default
            #line hidden
            // This closes the button, the form-group and col divs from the literal above, and the
            // form-horizontal div opened before the detail rows.
            WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n");
        }
    }
}
namespace __ASP {
    using System;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_rujmnczv {
        private FastObjectFactory_app_web_rujmnczv() {
        }
        
        private static object Create_ASP__Page_Views_OsTemplates_ListOsTemplates_cshtml() {
            return new ASP._Page_Views_OsTemplates_ListOsTemplates_cshtml();
        }
        
        private static object Create_ASP__Page_Views_OsTemplates_Index_cshtml() {
            return new ASP._Page_Views_OsTemplates_Index_cshtml();
        }
        
        private static object Create_ASP__Page_Views_OsTemplates_AddOsTemplate_cshtml() {
            return new ASP._Page_Views_OsTemplates_AddOsTemplate_cshtml();
        }
        
        private static object Create_ASP__Page_Views_OsTemplates_InspectDisk_cshtml() {
            return new ASP._Page_Views_OsTemplates_InspectDisk_cshtml();
        }
    }
}
#pragma warning restore 1591

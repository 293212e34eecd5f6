#pragma warning disable 1591

namespace ASP
{
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("cshtmlc", "2.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    #line 2 "Views/User/TerminateUserIndex.cshtml"
    public class _Page_Views_User_TerminateUserIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_User_TerminateUserIndex_cshtml()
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
            
            #line 4 "Views/User/TerminateUserIndex.cshtml"
            
            
            #line default
            #line hidden
            
            #line 4 "Views/User/TerminateUserIndex.cshtml"
             
 string reportDisplayName = ViewBag.ReportDisplayName ?? ""; 
                


            
            #line default
            #line hidden
            
            #line 11 "Views/User/TerminateUserIndex.cshtml"
 if (!string.IsNullOrEmpty(reportDisplayName))
{
    Model.Title = reportDisplayName;
}
else
{
    Model.Title = Localizer.T(Html, "billing-report", "TH-ViewCustomerReports");
}


            
            #line default
            #line hidden
            
            #line 19 "Views/User/TerminateUserIndex.cshtml"
  
    string reportName = "ReportBillingReport";
    Model.BredCrums = BillingBCManager.GetBC(reportName, true);
    Model.Buttons = null;
    

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"TerminateUserGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 29 "Views/User/TerminateUserIndex.cshtml"
Html.RenderAction("TerminateUserList", "User");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    User.BindUserGrid($(\"#TerminateUserGridContainer\"));\r\n" +
"</script>\r\n");

        }
    }
}
#pragma warning restore 1591

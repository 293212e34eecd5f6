#pragma warning disable 1591

namespace ASP
{
    #line 1 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    
    #line default
    #line hidden
    #line 2 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    
    #line default
    #line hidden
    #line 3 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    
    #line default
    #line hidden
    #line 4 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    
    #line default
    #line hidden
    #line 5 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    
    #line default
    #line hidden
    #line 6 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    
    #line default
    #line hidden
    #line 7 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    #line 8 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    #line 9 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    #line 10 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    #line 11 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    #line 12 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 13 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 14 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 15 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 16 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 7 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    using BRARENEX.Web.Models.AddOns;
    
    #line default
    #line hidden
    
    #line 4 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    using BRARENEX.Web.Models.Plan;
    
    #line default
    #line hidden
    
    #line 2 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    using BRARENEX.Web.Models.Resource;
    
    #line default
    #line hidden
    
    #line 6 "C:\ERP-Projects\HCPPortal\Views\Plan\PlanDetails.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Plan/PlanDetails.cshtml")]
    public partial class _Page_Views_Plan_PlanDetails_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.PlanModel>
    {
    }
}
#pragma warning restore 1591

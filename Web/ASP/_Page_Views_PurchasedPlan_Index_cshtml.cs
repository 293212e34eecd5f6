namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    
    
    #line 4 "..\..\Views\PurchasedPlan\Index.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    
    #line 3 "..\..\Views\PurchasedPlan\Index.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    
    #line 5 "..\..\Views\PurchasedPlan\Index.cshtml"
    
    #line default
    #line hidden
    
    
    #line 14 "..\..\Views\PurchasedPlan\Index.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    
    #line 13 "..\..\Views\PurchasedPlan\Index.cshtml"
    
    #line default
    #line hidden
    
    
    #line 17 "..\..\Views\PurchasedPlan\Index.cshtml"
    
    #line default
    #line hidden
    
    
    #line 21 "..\..\Views\PurchasedPlan\Index.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    
    #line 22 "..\..\Views\PurchasedPlan\Index.cshtml"
    
    #line default
    #line hidden
    
    
    #line 16 "..\..\Views\PurchasedPlan\Index.cshtml"
    
    #line default
    #line hidden
    
    
    #line 144 "..\..\Views\PurchasedPlan\Index.cshtml"
    
    #line default
    #line hidden
    
    
    #line 143 "..\..\Views\PurchasedPlan\Index.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/PurchasedPlan/Index.cshtml")]
    public class _Page_Views_PurchasedPlan_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_PurchasedPlan_Index_cshtml()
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
            
            #line 7 "..\..\Views\PurchasedPlan\Index.cshtml"
  
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "purchased-plans", "ListPurchasedPlans");
    Model.BredCrums = new List<string>() { BRARENEX.Web.Common.Localizer.T(Html, "purchased-plans", "ManageHostingPlans"), BRARENEX.Web.Common.Localizer.T(Html, "purchased-plans", "PurchasedPlans") };

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 11 "..\..\Views\PurchasedPlan\Index.cshtml"

    if (BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled )
    {


            
            #line default
            #line hidden
            
            #line 15 "..\..\Views\PurchasedPlan\Index.cshtml"
DefineSection("ListButtons", () => {

WriteLiteral("\r\n\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 495), Tuple.Create("\"", 547)
, Tuple.Create(Tuple.Create("", 505), Tuple.Create<System.Object, System.Int32>(string.Format("SoldPlan.PurchasePlan();"), 505), false)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 21 "..\..\Views\PurchasedPlan\Index.cshtml"
                                                                                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "purchased-plans", "subscribeplan"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n    ");

});

            
            #line 23 "..\..\Views\PurchasedPlan\Index.cshtml"

    }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 26 "..\..\Views\PurchasedPlan\Index.cshtml"
DefineSection("SimpleSearchSection", () => {

WriteLiteral("\r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

            
            #line 28 "..\..\Views\PurchasedPlan\Index.cshtml"
WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 738), Tuple.Create("\"", 801)
, Tuple.Create(Tuple.Create("", 752), Tuple.Create<System.Object, System.Int32>(BRARENEX.Web.Common.Localizer.T(Html, "purchased-plans", "SearchPlanPurchased"), 752), false)
);

            
            #line default
            #line hidden
WriteLiteral(" onfocus=\" Layout.ShowHideAdvSearch(this, 2); \"");

WriteLiteral(" id=\"PlanName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"PlanName\"");

WriteLiteral(">\r\n");

});

            
            #line 29 "..\..\Views\PurchasedPlan\Index.cshtml"



            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n<div");

WriteLiteral(" id=\"SoldPlanGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 37 "..\..\Views\PurchasedPlan\Index.cshtml"
Html.RenderAction("ListPurchasedPlans", "PurchasedPlan");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    SoldPlan.BindSoldPlanGrid($(\"#SoldPlanGridContainer\"));\r\n</script>\r\n");

        }
    }
}

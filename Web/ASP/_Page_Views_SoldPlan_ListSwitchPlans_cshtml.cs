namespace ASP
{
    using System.Runtime.CompilerServices;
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
    
    
    
    
    
    
    
    
    
    
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SoldPlan/ListSwitchPlans.cshtml")]
    public class _Page_Views_SoldPlan_ListSwitchPlans_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.PlansModel>
    {
        public _Page_Views_SoldPlan_ListSwitchPlans_cshtml()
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
WriteLiteral("\r\n");


            
            #line 2 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
  
    string soldPlanName = ViewBag.CurrentPlanName;
    int soldPlanId = ViewBag.SoldPlanId;

            
            #line default
            #line hidden
WriteLiteral("\r\n<table class=\"table table-responsive table-bordered \">\r\n\r\n    <tbody>\r\n        <tr>\r\n            <th colspan=\"2\">");


            
            #line 10 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
                       Write(Html.T("sold-plans", "CurrentPlan"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n        </tr>\r\n        <tr>\r\n            <td colspan =\"2\">");


            
            #line 13 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
                        Write(soldPlanName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n        </tr>\r\n        <tr>\r\n            <th>");


            
            #line 16 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
           Write(Html.T("sold-plans", "SwitchtoPlan"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n            <th>");


            
            #line 17 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
           Write(Html.T("sold-plans", "Actions"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n        </tr>\r\n\r\n    </tbody>\r\n    <tbody>\r\n");


            
            #line 22 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
        
            
            #line default
            #line hidden
            
            #line 22 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
         if (Model.Plans.Count == 0)
        {

            
            #line default
            #line hidden
WriteLiteral("                <tr>\r\n                    <td colspan=\"2\">");


            
            #line 25 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
                               Write(Html.T("sold-plans", "NoRecord"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                </tr>\r\n");


            
            #line 27 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
        }

            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
         foreach (var plan in Model.Plans)
        {

            
            #line default
            #line hidden
WriteLiteral("                <tr>\r\n                    <td class=col-sm-8>");


            
            #line 31 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
                            Write(plan.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                    <td class=col-sm-4>\r\n                        <a href=\"javascrip" +
"t:void(0);\">\r\n                            <span style=\"font-size: 12px;\"");


WriteLiteral(" onclick=\"");


            
            #line 34 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
                                                    WriteLiteral("SwitchPlan.SwitchPlan('");
                                                    Write(plan.PlanId);
                                                    WriteLiteral("','");
                                                    Write(soldPlanId);
                                                    WriteLiteral("');");

            
            #line default
            #line hidden
WriteLiteral("\" name=\"btnSwitch\"");


WriteLiteral(">\r\n                                <span class=\"hidden-xs\">");


            
            #line 35 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
                                               Write(Html.T("sold-plans", "Switch"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            </span>\r\n                        </a>\r\n             " +
"           <span>&nbsp;|&nbsp;</span>\r\n                        <a href=\"javascript:void(" +
"0);\">\r\n                            <span style=\"font-size: 12px;\"");


WriteLiteral(" onclick=\"");


            
            #line 40 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
                                                    WriteLiteral("SwitchPlan.ShowDetails('");
                                                    Write(plan.PlanId);
                                                    WriteLiteral("');");

            
            #line default
            #line hidden
WriteLiteral("\" name=\"btnSwitch\"");


WriteLiteral(">\r\n                                <span class=\"hidden-xs\">");


            
            #line 41 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
                                               Write(Html.T("sold-plans", "Details"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            </span>\r\n                        </a>\r\n                    <" +
"/td>\r\n\r\n                </tr>\r\n");


            
            #line 47 "..\..\Views\SoldPlan\ListSwitchPlans.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("\r\n    </tbody>\r\n</table>\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n");


        }
    }
}
#pragma warning restore 1591

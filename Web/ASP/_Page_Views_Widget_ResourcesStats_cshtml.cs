namespace ASP
{
    #line hidden

    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Net.Http;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Widget/ResourcesStats.cshtml")]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class _Page_Views_Widget_ResourcesStats_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Views_Widget_ResourcesStats_cshtml()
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
WriteLiteral("\r\n");

            
            #line 2 "..\..\Views\Widget\ResourcesStats.cshtml"
  
    var resourcesStats = (IList<BRARENEX.Web.Models.Shared.ResourceStatsModel>)ViewBag.ResourcesStats;
    bool isWbAdmin = (bool)ViewBag.IsWbAdmin;
    int colspan = isWbAdmin ? 4 : 5;

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n        <h5>");

            
            #line 8 "..\..\Views\Widget\ResourcesStats.cshtml"
       Write(Localizer.T(Html,"widget", "ResourceSummary"));

            
            #line default
            #line hidden
WriteLiteral("</h5>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-md-12 \"");

WriteLiteral(">\r\n               \r\n                    <div>\r\n                        <table");

WriteLiteral(" class=\"table table-bordered white-bg\"");

WriteLiteral(">\r\n                            <thead>\r\n                                <tr>\r\n      " +
"                              <th>");

            
            #line 20 "..\..\Views\Widget\ResourcesStats.cshtml"
                                   Write(Localizer.T(Html,"widget", "ResourceName"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                    <th>");

            
            #line 21 "..\..\Views\Widget\ResourcesStats.cshtml"
                                   Write(Localizer.T(Html,"widget", "Allocated"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                     <th>");

            
            #line 22 "..\..\Views\Widget\ResourcesStats.cshtml"
                                    Write(Localizer.T(Html,"widget", "Used"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 24 "..\..\Views\Widget\ResourcesStats.cshtml"
                                 if (!isWbAdmin)
                                {

            
            #line default
            #line hidden
WriteLiteral("                                          <th>");

            
            #line 26 "..\..\Views\Widget\ResourcesStats.cshtml"
                                         Write(Localizer.T(Html,"widget", "Sold") );

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 27 "..\..\Views\Widget\ResourcesStats.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("                                    <th>");

            
            #line 28 "..\..\Views\Widget\ResourcesStats.cshtml"
                                   Write(Localizer.T(Html,"widget", "Remaining") );

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                </tr>\r\n                            </thead" +
">\r\n                            <tbody>\r\n");

            
            #line 36 "..\..\Views\Widget\ResourcesStats.cshtml"
                                 
                                if (resourcesStats.Count <= 0)
                                {
                                    

            
            #line default
            #line hidden
WriteLiteral("                                    <tr>\r\n                                        <t" +
"d");

WriteLiteral(" colspan=\"");

            
            #line 40 "..\..\Views\Widget\ResourcesStats.cshtml"
                                       Write(colspan);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                                            <span>");

            
            #line 41 "..\..\Views\Widget\ResourcesStats.cshtml"
                                             Write(Localizer.T(Html,"widget", "NoAllocatedResourcesFound"));

            
            #line default
            #line hidden
WriteLiteral(" </span>\r\n                                        </td>\r\n                            " +
"        </tr>\r\n");

            
            #line 44 "..\..\Views\Widget\ResourcesStats.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("                                ");

            
            #line 45 "..\..\Views\Widget\ResourcesStats.cshtml"
                                 foreach (var item in resourcesStats)
                                {
                                                                    
            
            #line default
            #line hidden
WriteLiteral("                                    <tr>\r\n                                        " +
"<td>\r\n");

            
            #line 48 "..\..\Views\Widget\ResourcesStats.cshtml"
                                         if (item.IsCresource)
                                            {

            
            #line default
            #line hidden
WriteLiteral("                                                <span>");

            
            #line 50 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                 Write(item.ResourceName);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 51 "..\..\Views\Widget\ResourcesStats.cshtml"
                                            }
                                        else
                                            {
                                           
            
            #line default
            #line hidden
WriteLiteral("                                                <span>");

            
            #line 54 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                 Write(Localizer.T(Html,"widget", item.ResourceName));

            
            #line default
            #line hidden
WriteLiteral(" </span>\r\n");

            
            #line 55 "..\..\Views\Widget\ResourcesStats.cshtml"
                                            }

            
            #line default
            #line hidden
WriteLiteral("                                        </td>\r\n                                      " +
"  <td>\r\n                                            <span>\r\n");

WriteLiteral("                                                ");

            
            #line 62 "..\..\Views\Widget\ResourcesStats.cshtml"
                                            Write(item.AllocatedQuantity.ToHCQty());

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                ");

WriteLiteral("\r\n                                            </span>\r\n                                     " +
"   </td>\r\n");

            
            #line 70 "..\..\Views\Widget\ResourcesStats.cshtml"
                                     if (item.AllocatedQuantity== -1){

            
            #line default
            #line hidden
WriteLiteral("                                            <td>\r\n                                   " +
"             <span");

WriteLiteral(" data-peity=\'{ \"fill\": [\"#1ab394\", \"#eeeeee\"]}\'");

WriteLiteral(" class=\"pie\"");

WriteLiteral(">");

            
            #line 73 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                    Write(1);

            
            #line default
            #line hidden
WriteLiteral("/");

            
            #line 73 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                              Write(60);

            
            #line default
            #line hidden
WriteLiteral("</span>&nbsp;");

            
            #line 73 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                                                                    Write(item.UsedQuantity.ToHCQty());

            
            #line default
            #line hidden
WriteLiteral(" \r\n                                            </td>\r\n");

            
            #line 74 "..\..\Views\Widget\ResourcesStats.cshtml"
                                    }
                                else{

            
            #line default
            #line hidden
WriteLiteral("                                            <td>\r\n                                   " +
"             <span");

WriteLiteral(" data-peity=\'{ \"fill\": [\"#1ab394\", \"#eeeeee\"]}\'");

WriteLiteral(" class=\"pie\"");

WriteLiteral(">");

            
            #line 77 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                    Write(item.UsedQuantity);

            
            #line default
            #line hidden
WriteLiteral("/");

            
            #line 77 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                                      Write(item.AllocatedQuantity);

            
            #line default
            #line hidden
WriteLiteral("</span>&nbsp;");

            
            #line 77 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                                                                          Write(item.UsedQuantity.ToHCQty());

            
            #line default
            #line hidden
WriteLiteral(" \r\n                                            </td>\r\n");

            
            #line 78 "..\..\Views\Widget\ResourcesStats.cshtml"
                                    }

            
            #line default
            #line hidden
WriteLiteral("                                        \r\n");

            
            #line 79 "..\..\Views\Widget\ResourcesStats.cshtml"
                                        if (!isWbAdmin)
                                        {
                                            string soldQty = BRARENEX.Web.Common.Helpers.PlanQuotaHelper.GetSoldQty(item.SoldQuantity,item.UsedQuantity);
                                
            
            #line default
            #line hidden
            
            #line 82 "..\..\Views\Widget\ResourcesStats.cshtml"
                                             if (item.AllocatedQuantity== -1){

            
            #line default
            #line hidden
WriteLiteral("                                                <td>\r\n                                  " +
"                  <span");

WriteLiteral(" data-peity=\'{ \"fill\": [\"#1ab394\", \"#eeeeee\"]}\'");

WriteLiteral(" class=\"pie\"");

WriteLiteral(">");

            
            #line 85 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                              Write(1);

            
            #line default
            #line hidden
WriteLiteral("/");

            
            #line 85 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                                        Write(60);

            
            #line default
            #line hidden
WriteLiteral("</span>&nbsp;");

            
            #line 85 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                                                                Write(soldQty);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                </td>\r\n");

            
            #line 90 "..\..\Views\Widget\ResourcesStats.cshtml"
                                        }
                                        else
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                                <td>\r\n                                  " +
"                  <span");

WriteLiteral(" data-peity=\'{ \"fill\": [\"#1ab394\", \"#eeeeee\"]}\'");

WriteLiteral(" class=\"pie\"");

WriteLiteral(">");

            
            #line 93 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                              Write(soldQty);

            
            #line default
            #line hidden
WriteLiteral("/");

            
            #line 93 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                                              Write(item.AllocatedQuantity);

            
            #line default
            #line hidden
WriteLiteral("</span>&nbsp;");

            
            #line 93 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                                                                                 Write(soldQty);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                </td>\r\n");

            
            #line 94 "..\..\Views\Widget\ResourcesStats.cshtml"
                                        }
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 95 "..\..\Views\Widget\ResourcesStats.cshtml"
                                    string remainQty = BRARENEX.Web.Common.Helpers.PlanQuotaHelper.GetRemainingQty(item.AllocatedQuantity, item.SoldQuantity, item.UsedQuantity);

            
            #line default
            #line hidden
            
            #line 96 "..\..\Views\Widget\ResourcesStats.cshtml"
                                     if (item.AllocatedQuantity == -1)
                                    {

            
            #line default
            #line hidden
WriteLiteral("                                                <td>\r\n                                  " +
"                  <span");

WriteLiteral(" data-peity=\'{ \"fill\": [\"#1ab394\", \"#eeeeee\"]}\'");

WriteLiteral(" class=\"pie\"");

WriteLiteral(">");

            
            #line 99 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                              Write(1);

            
            #line default
            #line hidden
WriteLiteral("/");

            
            #line 99 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                                        Write(60);

            
            #line default
            #line hidden
WriteLiteral("</span>&nbsp;");

            
            #line 99 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                                                                Write(Localizer.T(Html, "widget", "Unlimited"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                </td>\r\n");

            
            #line 104 "..\..\Views\Widget\ResourcesStats.cshtml"
                                        }
                                    else
                                    {

            
            #line default
            #line hidden
WriteLiteral("                                                <td>\r\n                                  " +
"                  <span");

WriteLiteral(" data-peity=\'{ \"fill\": [\"#1ab394\", \"#eeeeee\"]}\'");

WriteLiteral(" class=\"pie\"");

WriteLiteral(">");

            
            #line 107 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                              Write(remainQty);

            
            #line default
            #line hidden
WriteLiteral("/");

            
            #line 107 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                                            Write(item.AllocatedQuantity);

            
            #line default
            #line hidden
WriteLiteral("</span>&nbsp;");

            
            #line 107 "..\..\Views\Widget\ResourcesStats.cshtml"
                                                                                                                                       Write(remainQty);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                </td>\r\n");

            
            #line 108 "..\..\Views\Widget\ResourcesStats.cshtml"
                                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n                                        ");

WriteLiteral("\r\n                                    </tr>\r\n");

            
            #line 115 "..\..\Views\Widget\ResourcesStats.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("                                \r\n                            </tbody>\r\n        " +
"                </table>\r\n                    </div>\r\n                \r\n   " +
"         </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("\r\n<script>\r\n    $(\"span.pie\").peity(\"pie\");\r\n</script>         ");

        }
    }
}
#pragma warning restore 1591

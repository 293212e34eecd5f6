/*
 * Renders the failover cluster listing page. It sets the page model's title and breadcrumbs, then
 * registers three named sections: an add button, a name search box and an IP search field. Next it
 * writes a grid container, renders the ListFailoverClusters child action into it and emits a
 * script that binds grid behaviour to that container. The sections are stored as delegates and
 * produce markup only when the layout renders them, while the container, child output and script
 * go straight into the page body in that order.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    
    #line 2 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    public class _Page_Views_FailoverCluster_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        /// <summary>
        /// Typed access to the running application object; the cast throws InvalidCastException if
        /// Context.ApplicationInstance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {


            
            #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
  
    // Title and breadcrumb texts come from Localizer.T under the "failover-cluster-management"
    // group, and are assigned before any markup is written so the model already carries them when
    // the layout reads it.
    Model.Title = Localizer.T(Html, "failover-cluster-management", "TH-FailoverListing");
    Model.BredCrums = new List<string> { Localizer.T(Html, "failover-cluster-management", "Quick-Link1-FailCluster"), Localizer.T(Html, "failover-cluster-management", "Quick-Link1-FailoverCluster") };
    // Buttons is set to null; the add button on this page comes from the ListButtons section
    // below.
    Model.Buttons = null;

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 8 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
// DefineSection stores this lambda rather than running it, so its markup appears only if the
// layout renders the "ListButtons" section.
DefineSection("ListButtons", () =>
{

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    <button");


WriteLiteral(" type=\"button\"");


WriteLiteral(" class=\"btn btn-primary btn-xs\"");


// string.Format with no arguments and no braces returns the text unchanged, so the button calls
// FailoverCluster.AddFailoverCluster with itself as the argument.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 540), Tuple.Create("\"", 609)
            , Tuple.Create(Tuple.Create("", 550), Tuple.Create<System.Object, System.Int32>(string.Format("FailoverCluster.AddFailoverCluster(this);"), 550), false)
);


WriteLiteral("><i");


WriteLiteral(" class=\"fa fa-plus\"");


WriteLiteral("></i>&nbsp;&nbsp;");


            
            #line 12 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
                                                                                       Write(Localizer.T(Html, "failover-cluster-management", "AddFailoverCluster"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n");


});

            
            #line default
            #line hidden

            
            #line 15 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
// The input's id and name, DisplayName, match the grid's display name column in the list view, and
// focusing it calls Layout.ShowHideAdvSearch with 2.
DefineSection("SimpleSearchSection", () =>
{

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    <input");


WriteLiteral(" class=\"form-control searchText\"");


WriteLiteral(" type=\"text\"");


WriteLiteral(" placeholder=\"Search Failover Cluster by Name\"");


WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\"");


WriteLiteral(" id=\"DisplayName\"");


WriteLiteral(" value=\"\"");


WriteLiteral(" name=\"DisplayName\"");


WriteLiteral(">\r\n\r\n");


});

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 22 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
// The single advanced field's id and name, FailoverIp, match the grid's IP column; its label
// reuses the "IpAddress" key from the "repository-management" group.
DefineSection("AdvSearchSection", () =>
{

            
            #line default
            #line hidden
WriteLiteral("\r\n    <div");


WriteLiteral(" class=\"form-group\"");


WriteLiteral(">\r\n        <div");


WriteLiteral(" class=\"col-sm-4 control-label  \"");


WriteLiteral(">");


            
            #line 24 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
                                                                    Write(Localizer.T(Html, "repository-management", "IpAddress"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n        <div");


WriteLiteral(" class=\"col-sm-8\"");


WriteLiteral(">\r\n            <input");


WriteLiteral(" type=\"text\"");


WriteLiteral(" id=\"FailoverIp\"");


WriteLiteral(" name=\"FailoverIp\"");


WriteLiteral(" class=\"form-control\"");


WriteLiteral(">\r\n        </div>\r\n    </div>\r\n");


});

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");


WriteLiteral(" id=\"FailoverClusterGridContainer\"");


WriteLiteral(" class=\"GridContainer\"");


WriteLiteral(">\r\n");


            
            #line 31 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Index.cshtml"
// RenderAction runs the child action synchronously and writes its output into the response here,
// so the grid markup lands inside the container div opened above.
Html.RenderAction("ListFailoverClusters", "FailoverCluster");

            
            #line default
            #line hidden
// The script follows the container and its contents so the jQuery selector finds the element when
// the script runs; placed above the div it would bind to an empty selection.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    FailoverCluster.BindFailoverClusterGrid($(\"#FailoverClusterGridC" +
"ontainer\"));\r\n</script>");


        }
    }
}
#pragma warning restore 1591

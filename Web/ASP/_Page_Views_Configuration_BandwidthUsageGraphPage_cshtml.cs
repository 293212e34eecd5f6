#pragma warning disable 1591

namespace ASP
{
    using Microsoft.CSharp.RuntimeBinder;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Security.Principal;
    using System.Security.Claims;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web.Common;
    

    #line hidden

    using System.Web.Security;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Configuration/BandwidthUsageGraphPage.cshtml")]
    public class _Page_Views_Configuration_BandwidthUsageGraphPage_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_Configuration_BandwidthUsageGraphPage_cshtml()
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
            
            #line 1 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
  
    List<BRARENEX.Web.Models.Shared.MultiBCModel> currentcrumlist = ((IList<BRARENEX.Web.Models.User.MenuItemModel>)ViewBag.TopButtons).Select(i => new BRARENEX.Web.Models.Shared.MultiBCModel
    {
        Url = i.Url,
        Display = Localizer.T(Html, "menuitem-manager", i.SystemName),
        CssClasses = i.CssClasses
    }).ToList();
    Model.Title = Localizer.T(Html, "configuration-settings", "BandwidthUsageGraph");
            
            #line default
            #line hidden
            
            #line 12 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
      
        if (ViewBag.ShowHead)
        {
            Model.BredCrums = new List<string>() { Localizer.T(Html, "configuration-settings", "Quick-Link1-UsageSummary"), SharedHelpers.RenderMultiBC(currentcrumlist, Localizer.T(Html, "configuration-settings", "UsageGraph2"), true) };
        }
        else
        {
            if (ViewBag.RoleName == ("CLIENT").ToLowerInvariant())
            {
                List<string> MaintenanceBC = new List<string>();
                MaintenanceBC.Add(Localizer.T(Html, "configuration-settings", "Quick-Link1-UsageSummary"));
                MaintenanceBC.Add(String.Format(Localizer.T(Html, "configuration-settings", "BandwidthUR"), ViewBag.UserName));
                Model.BredCrums = MaintenanceBC;
            }
            else
            {
                List<string> MaintenanceBC = new List<string>();
                MaintenanceBC.Add(Localizer.T(Html, "configuration-settings", "Quick-Link1-UsageSummary"));
                MaintenanceBC.Add("<a href=\"" + Url.Action("QuotaReports", "report") + "\" class=\"right-pan font\">" + Localizer.T(Html, "quota-report", "Quick-Link1-QuotaReports") + "</a>");
                MaintenanceBC.Add(SharedHelpers.RenderMultiBC(currentcrumlist, Localizer.T(Html, "configuration-settings", "BandwidthUsageReport"), false));
                MaintenanceBC.Add(Localizer.T(Html, "configuration-settings", "UsageGraph") + " of \"" + ViewBag.UserName + "\"");
                Model.BredCrums = MaintenanceBC;
            }
        }
    
            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
     
            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
ViewBag.HideIbox = true;
            
            #line default
            #line hidden
            
            #line 32 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
      
        Model.Buttons = null;
    
            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-6\"");

WriteLiteral(">\r\n");

            
            #line 39 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
        
            
            #line default
            #line hidden
            
            #line 39 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
   Html.RenderAction("BandwidthUsageDaughnutGraph", "Configuration", new { id = ViewBag.UserId }); 
            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"col-lg-6\"");

WriteLiteral(">\r\n");

            
            #line 41 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
        
            
            #line default
            #line hidden
            
            #line 41 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
   Html.RenderAction("BandwidthUsageDaughnutGraph", "Configuration", new { id = ViewBag.UserId, graphtype = "TOTALCONSUMED" }); 
            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n</div>\r\n\r\n    <div");

WriteLiteral(" id=\"BandwidthUsagepageGridContainer\"");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n            <select");

WriteAttribute("onchange", Tuple.Create(" onchange=\"", 2432), Tuple.Create("\"", 2493)
            
            #line 46 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
, Tuple.Create(Tuple.Create("", 2443), Tuple.Create("QuotaReport.LoadNewContent(this,", 2443), true)
, 
#line 46 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
Tuple.Create(Tuple.Create("", 2475), Tuple.Create<System.Object, System.Int32>(ViewBag.UserId, 2475), false)
, 
#line 46 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
Tuple.Create(Tuple.Create("", 2490), Tuple.Create(");", 2490), true)
, 
#line 46 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
Tuple.Create(Tuple.Create(" ", 2492), Tuple.Create("", 2492), true)
);

WriteLiteral(" class=\"form-control dropdown-toggle control-medium hidden\"");

WriteLiteral(" name=\"Duration\"");

WriteLiteral(" id=\"Duration\"");

WriteLiteral(">\r\n                <option");

WriteLiteral(" selected=\"\"");

WriteLiteral(" value=\"1\"");

WriteLiteral(">");

            
            #line 47 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                                                                 Write(Localizer.T(Html, "configuration-settings", "CurrentMonth"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                <option");

WriteLiteral(" value=\"2\"");

WriteLiteral(">");

            
            #line 48 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                   Write(Localizer.T(Html, "configuration-settings", "LastTwoMonths"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                <option");

WriteLiteral(" value=\"3\"");

WriteLiteral(">");

            
            #line 49 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                   Write(Localizer.T(Html, "configuration-settings", "LastThreeMonths"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                <option");

WriteLiteral(" value=\"4\"");

WriteLiteral(">");

            
            #line 50 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                   Write(Localizer.T(Html, "configuration-settings", "LastFourMonths"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                <option");

WriteLiteral(" value=\"5\"");

WriteLiteral(">");

            
            #line 51 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                   Write(Localizer.T(Html, "configuration-settings", "LastFiveMonths"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                <option");

WriteLiteral(" value=\"6\"");

WriteLiteral(">");

            
            #line 52 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                   Write(Localizer.T(Html, "configuration-settings", "LastSixMonths"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n            </select>\r\n            <div");

WriteLiteral(" id=\"bargraphdiv\"");

WriteLiteral("></div>\r\n        </div>\r\n    </div>\r\n");

            
            #line 56 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
    {
        bool isWebsiteActive = ViewBag.IsWebsiteShow;
        bool isVMActive = ViewBag.IsVMShow;
        string websiteTabActive = "";
        string vmTabActive = "";
        if (isWebsiteActive)
        {
            websiteTabActive = "active";
        }
        else if (isVMActive)
        {
            vmTabActive = "active";
        }

            
            #line default
            #line hidden
WriteLiteral("<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <h5>");

            
            #line 73 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
               Write(Localizer.T(Html, "configuration-settings", "TopResourcebyUsage"));

            
            #line default
            #line hidden
WriteLiteral("</h5>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"tabs-container left-vertical-tab-dashboard tabs-async\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"tabs-left\"");

WriteLiteral(">\r\n");

            
            #line 78 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                        
            
            #line default
            #line hidden
            
            #line 78 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                         if (isWebsiteActive || isVMActive)
                        {

            
            #line default
            #line hidden
WriteLiteral("                                <ul");

WriteLiteral(" class=\"nav nav-tabs\"");

WriteLiteral(">\r\n");

            
            #line 80 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                
            
            #line default
            #line hidden
            
            #line 80 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                 if (isWebsiteActive)
                                {

            
            #line default
            #line hidden
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 4279), Tuple.Create("\"", 4297)
            
            #line 82 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
, Tuple.Create(Tuple.Create("", 4287), Tuple.Create<System.Object, System.Int32>(websiteTabActive
            
            #line default
            #line hidden
, 4287), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#websitetab\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

            
            #line 82 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                                                                                                                                          Write(Localizer.T(Html, "user-dashboard", "Websites"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 83 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
            #line 84 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                               if (isVMActive)
                                {

            
            #line default
            #line hidden
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 4581), Tuple.Create("\"", 4594)
            
            #line 86 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
, Tuple.Create(Tuple.Create("", 4589), Tuple.Create<System.Object, System.Int32>(vmTabActive
            
            #line default
            #line hidden
, 4589), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#vmtab\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

            
            #line 86 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                                                                                                                                              Write(Localizer.T(Html, "user-dashboard", "VirtualMachines"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 87 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("                                </ul>\r\n");

WriteLiteral("                                <div");

WriteLiteral(" id=\"Contents\"");

WriteLiteral(" class=\"tab-content\"");

WriteLiteral(">\r\n");

            
            #line 90 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                
            
            #line default
            #line hidden
            
            #line 90 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                 if (isWebsiteActive)
                                {

            
            #line default
            #line hidden
WriteLiteral("                                        <div");

WriteLiteral(" id=\"websitetab\"");

WriteAttribute("class", Tuple.Create(" class=\"", 5014), Tuple.Create("\"", 5041)
, Tuple.Create(Tuple.Create("", 5022), Tuple.Create("tab-pane", 5022), true)
            
            #line 92 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
, Tuple.Create(Tuple.Create(" ", 5030), Tuple.Create<System.Object, System.Int32>(websiteTabActive
            
            #line default
            #line hidden
, 5031), false)
);

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 93 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                                                                                    Write(Url.Action("ListTopResourceBandwidthUsage", "Configuration", new { id = ViewBag.UserId, resourcetype = "websites" }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 94 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                               
            
            #line default
            #line hidden
            
            #line 94 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                          Html.RenderAction("ListTopResourceBandwidthUsage", "Configuration", new { id = ViewBag.UserId, resourcetype = "websites" });
            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </div>\r\n");

            
            #line 105 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
            #line 106 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                               if (isVMActive)
                                {

            
            #line default
            #line hidden
WriteLiteral("                                        <div");

WriteLiteral(" id=\"vmtab\"");

WriteAttribute("class", Tuple.Create(" class=\"", 5857), Tuple.Create("\"", 5879)
, Tuple.Create(Tuple.Create("", 5865), Tuple.Create("tab-pane", 5865), true)
            
            #line 108 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
, Tuple.Create(Tuple.Create(" ", 5873), Tuple.Create<System.Object, System.Int32>(vmTabActive
            
            #line default
            #line hidden
, 5874), false)
);

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 109 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                                                                                    Write(Url.Action("ListTopResourceBandwidthUsage", "Configuration", new { id = ViewBag.UserId, resourcetype = "vms" }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 110 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                               
            
            #line default
            #line hidden
            
            #line 110 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                          Html.RenderAction("ListTopResourceBandwidthUsage", "Configuration", new { id = ViewBag.UserId, resourcetype = "vms" });
            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </div>\r\n");

            
            #line 121 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("                                </div>\r\n");

            
            #line 123 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                        }
                        else
                        {

            
            #line default
            #line hidden
WriteLiteral("                                <div");

WriteLiteral(" id=\"consumption-text-message\"");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n                                    <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

WriteLiteral("                                    ");

            
            #line 126 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                               Write(Html.Raw(Localizer.T(Html, "disk-report", "consumption-text-message")));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                </div>\r\n");

            
            #line 128 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>" +
"\r\n    </div>\r\n</div>\r\n");

WriteLiteral("\r\n\r\n<script>\r\n    QuotaReport.LoadNewContent(\"#BandwidthUsagepageGridContainer select" +
"#Duration\",");

            
            #line 134 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
                                                                                                              Write(ViewBag.UserId);

            
            #line default
            #line hidden
WriteLiteral(");\r\n</script>\r\n");

            
            #line 136 "..\..\Views\Configuration\BandwidthUsageGraphPage.cshtml"
}

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591

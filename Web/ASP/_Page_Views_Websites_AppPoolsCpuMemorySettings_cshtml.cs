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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Website;
    
    #line 2 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.8.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Websites/AppPoolsCpuMemorySettings.cshtml")]
    public class _Page_Views_Websites_AppPoolsCpuMemorySettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Website.ApplicationPoolModel>
    {

public _Page_Views_Websites_AppPoolsCpuMemorySettings_cshtml()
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
            
            #line 4 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
  
    Model.Title = Localizer.T(Html, "website-dashboard", "CPUMemorySettings");
    Model.BredCrums = new List<string>()
    {
        Localizer.T(Html, "website-dashboard", "Quick-Link1-VDManage"),
        Localizer.T(Html, "website-dashboard", "CPUMemorySettings"),
    };
    var WebsiteId = Html.Encode(ViewData["websiteId"]);
    var WebSiteName = Html.Encode(ViewData["websiteName"]);

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 14 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
  
    var ajaxOptions = new AjaxOptions()
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        OnBegin = "Layout.Loading(true);",
        OnComplete = "AddCompleteClose"
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 23 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
 using (Ajax.BeginForm("UpdateApplicationPoolDetails", "Websites", ajaxOptions, new { @class = "form-horizontal", id = "addvirtualdirectory", name = "addvirtualdirectory" }))
 {

            
            #line default
            #line hidden
            
            #line 25 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
Write(Html.Hidden("websiteId", WebsiteId));

            
            #line default
            #line hidden
            
            #line 26 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
Write(Html.Hidden("websiteName", WebSiteName));

            
            #line default
            #line hidden
            
            #line 27 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
Write(Html.Hidden("ApplicationPoolName", Model.ApplicationPoolName));

            
            #line default
            #line hidden
            
            #line 29 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "website-dashboard", "ApplicationPoolName"), InputMaskHelper.DisplayLabel(Html, Model.ApplicationPoolName, "")));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 31 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                 Write(Localizer.T(Html, "website-dashboard", "Identity"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n        <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                <select");

WriteLiteral(" id=\"ApplicationPoolIdentity\"");

WriteLiteral(" name=\"ApplicationPoolIdentity\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral(">\r\n                    <option");

WriteLiteral(" value=\"0\"");

WriteLiteral(" ");

            
            #line 33 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                                         Write(Model.ApplicationPoolIdentity == 0 ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 34 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                   Write(Localizer.T(Html, "website-dashboard", "LocalSystem"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </option>\r\n                    <option");

WriteLiteral(" value=\"1\"");

WriteLiteral(" ");

            
            #line 36 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                                         Write(Model.ApplicationPoolIdentity == 1 ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 37 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                   Write(Localizer.T(Html, "website-dashboard", "LocalService"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </option>\r\n                    <option");

WriteLiteral(" value=\"2\"");

WriteLiteral(" ");

            
            #line 39 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                                         Write(Model.ApplicationPoolIdentity == 2 ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 40 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                   Write(Localizer.T(Html, "website-dashboard", "NetworkService"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </option>\r\n                </select>\r\n            </span>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 48 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
   Write(Localizer.T(Html, "website-dashboard", "MemoryRecycling"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n");

            
            #line 50 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "website-dashboard", "MaximumVirtualMemory"), Html.CheckBox("MaximumVirtualMemory", Model.IsMaxVirtualMemory, new { @onchange = "ToggleMaximumVirtualMemory()" })));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" id=\"MaximumVirtualMemoryid\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 52 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
   Write(SharedHelpers.RenderFormRow("", Html.TextBoxFor(model => model.MaxVirtualMemory, new { @class = "control-small form-control mandatory" }), Html.ValidationMessageFor(model => model.MaxVirtualMemory), false, "", "", "", "MB"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");

            
            #line 54 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "website-dashboard", "MaximumUsedMemory"), Html.CheckBox("MaximumUsedMemory", Model.IsMaxUsedMemory, new { @onchange = "ToggleMaximumUsedMemory()" })));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" id=\"MaximumUsedMemoryid\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 56 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
   Write(SharedHelpers.RenderFormRow("", Html.TextBoxFor(model => model.MaxUsedMemory, new { @class = "control-small form-control mandatory" }), Html.ValidationMessageFor(model => model.MaxUsedMemory), false, "", "", "", "MB"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        ");

WriteLiteral("\r\n    </div>\r\n");

WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 61 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
   Write(Localizer.T(Html, "website-dashboard", "CPUMonitoring"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n");

            
            #line 63 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "website-dashboard", "EnableCPUMonitoring"), Html.CheckBox("EnableCPUMonitoring", Model.IsEnableCpuMonitoring, new { @onchange = "ToggleCPUMonitoring()" })));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" id=\"CPUMonitoringid\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 65 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "website-dashboard", "MaximumCPUUse"), InputMaskHelper.NumberTextBoxFor(Html, model => model.MaxCpuUsage, "form-control mandatory control-verysmall"), Html.ValidationMessageFor(model => model.MaxCpuUsage), false, "", "", "", "%"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        \r\n        \r\n        \r\n");

WriteLiteral("        ");

            
            #line 73 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "website-dashboard", "RefreshCPUUsageNumbers"), InputMaskHelper.NumberTextBoxFor(Html, model => model.CpuUsageRefreshTime, "form-control mandatory control-verysmall"), Html.ValidationMessageFor(model => model.CpuUsageRefreshTime), false, "", "", "", "Minutes"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        \r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 76 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                     Write(Localizer.T(Html, "website-dashboard", "CPUExeedAction"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" id=\"CpuUsageExceedAction\"");

WriteLiteral(" name=\"CpuUsageExceedAction\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral(">\r\n                        <option");

WriteLiteral(" value=\"0\"");

WriteLiteral(" ");

            
            #line 78 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                                             Write(Model.CpuUsageExceedAction == 0 ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 79 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                       Write(Localizer.T(Html, "website-dashboard", "NoAction"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </option>\r\n                        <option");

WriteLiteral(" value=\"1\"");

WriteLiteral(" ");

            
            #line 81 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                                             Write(Model.CpuUsageExceedAction == 1 ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 82 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                       Write(Localizer.T(Html, "website-dashboard", "ShutDown"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </option>\r\n                    </select>\r\n                </" +
"span>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 92 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                                                                 Write(Localizer.T(Html, "website-dashboard", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 93 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
                                                                                                Write(Localizer.T(Html, "website-dashboard", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 96 "..\..\Views\Websites\AppPoolsCpuMemorySettings.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#addvirtualdirectory');\r\n\r\n    function T" +
"oggleMaximumVirtualMemory() {\r\n        if ($(\'#MaximumVirtualMemory\').is(" +
"\':checked\') == false) {\r\n            $(\"#MaximumVirtualMemoryid *\").Disable" +
"();\r\n        } else {\r\n            $(\"#MaximumVirtualMemoryid *\").Enable();" +
"\r\n        }\r\n    }\r\n    function ToggleMaximumUsedMemory() {\r\n        if " +
"($(\'#MaximumUsedMemory\').is(\':checked\') == false) {\r\n            $(\"#Maxi" +
"mumUsedMemoryid *\").Disable();\r\n        } else {\r\n            $(\"#Maximum" +
"UsedMemoryid *\").Enable();\r\n        }\r\n    }\r\n    function ToggleCPUMonitor" +
"ing() {\r\n        if ($(\'#EnableCPUMonitoring\').is(\':checked\') == false) {" +
"\r\n            $(\"#CPUMonitoringid *\").Disable();\r\n        } else {\r\n     " +
"       $(\"#CPUMonitoringid *\").Enable();\r\n        }\r\n    }\r\n\r\n    ToggleMa" +
"ximumVirtualMemory();\r\n    ToggleMaximumUsedMemory();\r\n    ToggleCPUMonitori" +
"ng();\r\n\r\n    AddCompleteClose = function (sender) {\r\n\r\n        if (sender" +
".responseJSON.IsSuccess) {\r\n            Layout.CloseModelDialog();\r\n       " +
"     Layout.RefreshWidget(\"#appPoolListContainer\");\r\n            Layout.Load" +
"ing(false);\r\n            Layout.ShowMainStatusMsg(1, sender.responseJSON.Er" +
"rorDescription);\r\n        } else {\r\n            Layout.Loading(false);\r\n" +
"            Layout.ShowMainStatusMsg(0, sender.responseJSON.ErrorDescription);" +
"\r\n        }\r\n\r\n    };\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

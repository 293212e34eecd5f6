#pragma warning disable 1591

namespace ASP
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Servers;
    using BRARENEX.Web.Models.ServerRoles;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Virtualization;
    
    
    #line 1 "..\..\Views\VCenter\ManageVCenter.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Servers;
    using BRARENEX.Web.Models.ServerRoles;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Virtualization;
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "4.4.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/VCenter/ManageVCenter.cshtml")]
    public class _Page_Views_VCenter_ManageVCenter_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Virtualization.VCenterModel>
    {
        public _Page_Views_VCenter_ManageVCenter_cshtml()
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

            
            #line 7 "..\..\Views\VCenter\ManageVCenter.cshtml"
  
    if (Model.VCenterId > 0)
    {
        Model.Title = Localizer.T(Html, "vcenter-management", "UpdateVCenter");
    }
    else
    {
        Model.Title = Localizer.T(Html, "vcenter-management", "AddVCenter");
    }
    Model.BredCrums = new List<string>
    {
        Localizer.T(Html, "vcenter-management", "Virtualization"),
        Localizer.T(Html, "vcenter-management", "ManageVCenter")
    };
    AjaxOptions ajaxOpts = new AjaxOptions()
   {
       HttpMethod = "Post",
       OnBegin = "Layout.Loading(true);",
       OnComplete = "Layout.Loading(false);"
   };

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 28 "..\..\Views\VCenter\ManageVCenter.cshtml"
  
    var Servers = (ServersModel)ViewBag.Servers;
    var VCenters = (VCenterListModel)ViewBag.VCenters;
    var hasAssociatedServers = false;

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 29 "..\..\Views\VCenter\ManageVCenter.cshtml"
 using (Ajax.BeginForm("ManageVCenter", "VCenter", ajaxOpts, new { @class = "form-horizontal", id = "VCenter", name = "VCenter" }))
 {
     
            
            #line default
            #line hidden
            
            #line 30 "..\..\Views\VCenter\ManageVCenter.cshtml"
Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 30 "..\..\Views\VCenter\ManageVCenter.cshtml"
Write(Html.HiddenFor(m => m.VCenterId));

            
            #line default
            #line hidden
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading \"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 31 "..\..\Views\VCenter\ManageVCenter.cshtml"
   Write(Localizer.T(Html, "vcenter-management", "GeneralSettings"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n");

            
            #line 32 "..\..\Views\VCenter\ManageVCenter.cshtml"
     if (Model.VCenterId > 0)
    {
        

            
            #line default
            #line hidden
            
            #line 34 "..\..\Views\VCenter\ManageVCenter.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "vcenter-management", "DisplayName"), @InputMaskHelper.DisplayLabel(Html, Model.DisplayName, ""), null));

            
            #line default
            #line hidden
            
            #line 34 "..\..\Views\VCenter\ManageVCenter.cshtml"
                                                                                                                                                             
    }
    else
    {
        

            
            #line default
            #line hidden
            
            #line 38 "..\..\Views\VCenter\ManageVCenter.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "vcenter-management", "DisplayName"), Html.TextBoxFor(model => model.DisplayName, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.DisplayName)));

            
            #line default
            #line hidden
            
            #line 38 "..\..\Views\VCenter\ManageVCenter.cshtml"
                                                                                                                                                  
    }

            
            #line default
            #line hidden
            
            #line 39 "..\..\Views\VCenter\ManageVCenter.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "vcenter-management", "ServerApiUrl"), Html.TextBoxFor(model => model.ServerApiUrl, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.ServerApiUrl), false, "", "", "", "(e.g. https://vCenter-Instance-IP/sdk)"));

            
            #line default
            #line hidden
            
            #line 41 "..\..\Views\VCenter\ManageVCenter.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "vcenter-management", "VCenterUser"), Html.TextBoxFor(x => x.VCenterUser, new { @class = "form-control mandatory failoverButtonStateChanger" }), Html.ValidationMessageFor(model => model.VCenterUser)));

            
            #line default
            #line hidden
            
            #line 42 "..\..\Views\VCenter\ManageVCenter.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "vcenter-management", "VCenterPassword"), Html.EditorFor(model => model.VCenterPassword, new { @class = "form-control mandatory failoverButtonStateChanger" }), Html.ValidationMessageFor(model => model.VCenterPassword)));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group dependent-on-failover\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" name=\"connect_vcenter\"");

WriteLiteral(" id=\"connect_vcenter\"");

WriteLiteral(" onclick=\"ConnectVcenter();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 45 "..\..\Views\VCenter\ManageVCenter.cshtml"
                                                                                                                                              Write(Localizer.T(Html, "virtualization-server", "ConnectServer"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 47 "..\..\Views\VCenter\ManageVCenter.cshtml"
            
            #line default
            #line hidden
WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading \"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 49 "..\..\Views\VCenter\ManageVCenter.cshtml"
       Write(Localizer.T(Html, "vcenter-management", "AssociatedServers"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </h3>\r\n");

            
            #line 51 "..\..\Views\VCenter\ManageVCenter.cshtml"
        
            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"associated_server\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 53 "..\..\Views\VCenter\ManageVCenter.cshtml"
           Write(Localizer.T(Html, "virtualization-server", "SelectServers"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n");

            
            #line 54 "..\..\Views\VCenter\ManageVCenter.cshtml"
             hasAssociatedServers = false;

            
            #line default
            #line hidden
            
            #line 55 "..\..\Views\VCenter\ManageVCenter.cshtml"
            
            
            #line default
            #line hidden
            
            #line 55 "..\..\Views\VCenter\ManageVCenter.cshtml"
             foreach (var item in Servers.Servers)
            {
                var isChecked = false;
                var vcenterObj = VCenters == null ? null : VCenters.VCenters.SingleOrDefault(s => s.ServerRolesList.Any(a => a == item.ServerRoleId));
                if (Model.ServerRolesList != null)
                {
                    isChecked = Model.ServerRolesList.Any(s => s == item.ServerRoleId);
                }
                if (vcenterObj == null || isChecked == true)
                {
                    
            
            #line default
            #line hidden
WriteLiteral("                    <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral("></div>\r\n");

WriteLiteral("                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                            <label>\r\n");

WriteLiteral("                                ");

            
            #line 68 "..\..\Views\VCenter\ManageVCenter.cshtml"
               Write(Html.CheckBox("ServerRolesIds", isChecked, new { @class = "", ID = item.ServerRoleId + "_checkBox", value = item.ServerRoleId }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 69 "..\..\Views\VCenter\ManageVCenter.cshtml"
               Write(item.SystemNameWithIp);

            
            #line default
            #line hidden
WriteLiteral("\r\n                            </label>\r\n                        </div>\r\n      " +
"              </div>\r\n");

            
            #line 73 "..\..\Views\VCenter\ManageVCenter.cshtml"
                    hasAssociatedServers = true;
                }
            }

            
            #line default
            #line hidden
WriteLiteral("            ");

            
            #line 75 "..\..\Views\VCenter\ManageVCenter.cshtml"
                 if (!hasAssociatedServers)
            {
                
            
            #line default
            #line hidden
WriteLiteral("                <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral("></div>\r\n");

WriteLiteral("                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <p");

WriteLiteral(" class=\"form-control-static\"");

WriteLiteral(">");

            
            #line 78 "..\..\Views\VCenter\ManageVCenter.cshtml"
                                                                         Write(Localizer.T(Html, "vcenter-management", "NoServerAvailable"));

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n                </div>\r\n");

            
            #line 80 "..\..\Views\VCenter\ManageVCenter.cshtml"
            }

            
            #line default
            #line hidden
WriteLiteral("        </div>\r\n");

            
            #line 82 "..\..\Views\VCenter\ManageVCenter.cshtml"
        
            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

            
            #line 83 "..\..\Views\VCenter\ManageVCenter.cshtml"
        
            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"VmInfo BaseOsInfo ProviderInfo\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" id=\"save_vcenter\"");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 85 "..\..\Views\VCenter\ManageVCenter.cshtml"
                                                                                                                                          Write(Localizer.T(Html, "vcenter-management", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                </span>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 87 "..\..\Views\VCenter\ManageVCenter.cshtml"
                                                                                                                                                                                            Write(Localizer.T(Html, "add-message", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 89 "..\..\Views\VCenter\ManageVCenter.cshtml"
 }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#VCenter\');\r\n        function ConnectVcenter" +
"() {\r\n        $(\"form#VCenter #connect_vcenter\").addClass(\"spinnerbg\");\r\n            v" +
"ar clusterIp = $(\'form#VCenter #ServerApiUrl\').val();\r\n        var adminUser = $(\'" +
"form#VCenter #VCenterUser\').val();\r\n        var password = $(\'form#VCenter #VCenterP" +
"assword\').val();\r\n        var isConnected = \"\";\r\n        var errorCode = \"\";\r\n     " +
"   var url = Common.MakeUrl(\"VirtualizationServer/CheckVCenterConnectivity\");\r\n    " +
"    $.getJSON(url, {\r\n            serverApiUrl: clusterIp,\r\n            adminUser: adm" +
"inUser,\r\n            password: password\r\n        }, function (data) {\r\n            " +
"isConnected = data.isConnected;\r\n            errorCode = data.ErrorCode;\r\n          " +
"  if (isConnected != null && isConnected != \"\" && isConnected == \"true\") {\r\n         " +
"       $(\'form#VCenter #save_vcenter\').attr(\'disabled\', false);\r\n                $" +
"(\"form#VCenter #connect_vcenter\").attr(\'disabled\', \'disabled\');\r\n            }\r\n     " +
"       $.get(\"/ServerRoles/RenderResultMessage?success=\" + isConnected + \"&errorCode" +
"=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function () { });\r\n             " +
"   $(\"form#VCenter #connect_vcenter\").removeClass(\"spinnerbg\");\r\n        });\r\n    " +
"}\r\n    if (\'");

            
            #line 111 "..\..\Views\VCenter\ManageVCenter.cshtml"
   Write(hasAssociatedServers);

            
            #line default
            #line hidden
WriteLiteral("\' == \'false\' || \'");

            
            #line 111 "..\..\Views\VCenter\ManageVCenter.cshtml"
   Write(hasAssociatedServers);

            
            #line default
            #line hidden
WriteLiteral("\' == \'False\') {\r\n        $(\"form#VCenter #connect_vcenter\").attr(\'disabled\', \'d" +
"isabled\');\r\n    }\r\n\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

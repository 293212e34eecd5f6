namespace ASP
{
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 165 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
    using BRARENEX.Web.Models.ServerRoles;
    
    #line default
    #line hidden
    
    #line 166 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 169 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using System.Linq.Expressions;
    using System.Resources;
    using System.Web.Routing;
    
    #line 8 "..\..\Views\_ViewImports.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
    
    #line default
    #line hidden
    
    /// <summary>
    /// _Page_Views_ServerRoles_RdsRoleSettings_cshtml
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ServerRoles/RdsRoleSettings.cshtml")]
    public class _Page_Views_ServerRoles_RdsRoleSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ServerRoles.RdsServerRole>
    {
        #line hidden
        public _Page_Views_ServerRoles_RdsRoleSettings_cshtml()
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
            string serverIp = "";
WriteLiteral("\r\n");

            AjaxOptions ajaxOptions = new AjaxOptions
            {
                HttpMethod = "Post",
                OnBegin = "Layout.Loading(true);",
                OnComplete = "Layout.Loading(false);"
            };

WriteLiteral("\r\n\r\n");

            using (Ajax.BeginForm("SaveRdsSettings", (object)"ServerRoles", ajaxOptions, new { @class = "form-horizontal", id = "Rds", name = "Rds" }))
            {
            
            #line 165 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
           
						string platform = Html.Encode(ViewData["platform"]);
						serverIp = Html.Encode(ViewData["serverIP"]);
						
            
            #line default
            #line hidden
WriteLiteral("						");

            
            #line 170 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                  Write(Html.Hidden("serverId", Html.Encode(ViewData["serverId"])));

            
            #line default
            #line hidden
WriteLiteral("\r\n						");

            
            #line 171 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                  Write(Html.Hidden("roleId", Html.Encode(ViewData["roleId"])));

            
            #line default
            #line hidden
WriteLiteral("\r\n						");

            
            #line 172 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                  Write(Html.Hidden("PlatForm", Html.Encode(ViewData["platform"])));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n						");

            
            #line 174 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                  Write(Html.Hidden("adConnection", "false"));

            
            #line default
            #line hidden
WriteLiteral("\r\n						");

            
            #line 175 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                  Write(Html.Hidden("DController", Model.DomainController));

            
            #line default
            #line hidden
WriteLiteral("\r\n						");

            
            #line 176 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                  Write(Html.Hidden("serverConnection", "true"));

            
            #line default
            #line hidden
WriteLiteral("\r\n						");

            
            #line 177 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                  Write(Html.Hidden("HostName", Model.DomainController));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

WriteLiteral("						    <h3 class=\"section-heading\">");

            
            #line 180 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                                     Write(Localizer.T(Html, "dns-server", "GeneralSettings"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n");

WriteLiteral("						    ");

            
            #line 181 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                ;
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "rds-server", "RDSServerType"), Html.DropDownListFor(x => x.SelectedRdsServerType , Model.RdsServerTypes, new { @class = "form-control SelectBox SpinnerBg mandatory" })));
                
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("						    ");

            
            #line 183 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                ;
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "rds-server", "ServerIP"), Html.TextBoxFor(model => model.ConnectionBrokerServer, new { @class = "form-control mandatory " }), Html.ValidationMessageFor(model => model.ConnectionBrokerServer)));
                
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("						    ");

            
            #line 186 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                ;
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "rds-server", "FQDN"), Html.TextBoxFor(model => model.RDFqdn, new { @class = "form-control mandatory " }), Html.ValidationMessageFor(model => model.RDFqdn)));
                
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("						    ");

            
            #line 187 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                ;
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "rds-server", "Admin"), Html.TextBoxFor(model => model.RDAdministrator, new { @class = "form-control mandatory " }), Html.ValidationMessageFor(model => model.RDAdministrator)));
                
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("						    ");

            
            #line 188 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                ;
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "Password"), Html.EditorFor(model => model.RDPassword, new { @class = "form-control mandatory " }), Html.ValidationMessageFor(model => model.RDPassword)));
                
            
            #line default
            #line hidden
WriteLiteral("\r\n	    \r\n");

WriteLiteral("\r\n\r\n");

WriteLiteral("			            <div class=\"form-group\">\r\n						    <div class=\"col-sm-4\">\r\n						    </div>\r\n						" +
"    <div class=\"col-sm-12\">\r\n										<button type=\"button\" class=\"btn btn-prim" +
"ary pull-right\" name=\"connect\" id=\"connect\" onclick=\"Connect();\"><i class=\"fa fa-plug\"" +
"></i>&nbsp;&nbsp;");

            
            #line 201 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                                                                                                                                                               Write(Localizer.T(Html, "dns-server", "ConnectServer"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n								</div>\r\n							</div>\r\n\r\n");

WriteLiteral("						<div class=\"ad-selection connected_successfully\" style=\"display:none\">\r\n    " +
"                        <h3 class=\"section-heading\">");

            
            #line 205 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                                               Write(Localizer.T(Html, "rds-server", "ActiveDirectoryDetails"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n\r\n										\r\n");

WriteLiteral("										<div id=\"nodomain\">\r\n");

WriteLiteral("										    ");

            
            #line 208 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                                           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "active-directory", "DomainController"), Html.TextBoxFor(model => model.DomainController, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.DomainController)));

            
            #line default
            #line hidden
WriteLiteral("\r\n										</div>\r\n      \r\n\r\n										<div class=\"dependent-on-AdModeSelection\">\r\n" +
"\r\n");

WriteLiteral("									        ");

            
            #line 213 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                                           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "active-directory", "DomainAdmin"), Html.TextBoxFor(model => model.ADAdmin, new { @class = "form-control mandatory " }), Html.ValidationMessageFor(model => model.ADAdmin)));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                            ");

            
            #line 214 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                                       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "active-directory", "AdministratorPassword"), Html.EditorFor(model => model.ADAdminPassword), Html.ValidationMessageFor(model => model.ADAdminPassword), true));

            
            #line default
            #line hidden
WriteLiteral("\r\n									    	<div class=\"form-group\">\r\n							<div" +
" class=\"col-sm-12\">\r\n								<button type=\"button\" class=\"btn btn-primary pull" +
"-right\" name=\"verify\" id=\"verify\" onclick=\"CheckActiveDirectoryConnectivity();\"><i cl" +
"ass=\"fa fa-plug\"></i>&nbsp;&nbsp;");

            
            #line 218 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                                                                                                                                                                                             Write(Localizer.T(Html, "active-directory", "CheckConnectivity"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n							</div>\r\n						</div>\r\n										</div>\r\n\r\n");

WriteLiteral("\r\n\r\n\r\n						    <div id=\"modedependent\" style=\"display: none\">\r\n");

WriteLiteral("							    ");

            
            #line 225 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                  Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "active-directory", "RootOrganizationalUnit"), Html.EditorFor(model => model.RootOu, "OUBrowse", new { @class = "form-control mandatory" ,Model = new BrowseModel { SelectedValue = Model.RootOu }, dependon = "mandatory" }), Html.ValidationMessageFor(model => model.RootOu)));

            
            #line default
            #line hidden
WriteLiteral("\r\n						        <h3 class=\"section-heading\">\r\n");

WriteLiteral("                                    ");

            
            #line 227 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                               Write(Localizer.T(Html, "rds-server", "PubRemoteApps"));

            
            #line default
            #line hidden
WriteLiteral("\r\n						        </h3>\r\n");

WriteLiteral("                                ");

            
            #line 229 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                           Write(Localizer.T(Html, "rds-server", "RemoteAppsHelpText"));

            
            #line default
            #line hidden
WriteLiteral("\r\n							    <div id=\"ServerRemoteAppsCheckBoxList\">\r\n    \r\n							    </div>\r\n      \r\n\r\n							</div>\r\n							<div class=\"col-sm-12 mt10\">\r\n								<div class=\"hr-line-dashed\"></div>\r\n								<div class=\"col-sm-8" +
" col-sm-offset-4\">\r\n									<button type=\"submit\" name=\"SaveSettings\" id=\"SaveSettings\" class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i>" +
"&nbsp;&nbsp;");

            
            #line 238 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                                                                                                                          Write(Localizer.T(Html, "add-message", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n									<button type=\"button\" class=\"btn btn-white\" onclick=\"Layo" +
"ut.CloseModelDialog();\"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;");

            
            #line 239 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
                                                                                                                                                Write(Localizer.T(Html, "add-message", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n								</div>\r\n							</div>\r\n    </div>\r\n");

            }

WriteLiteral("\r\n<script>\r\n\r\n\t\t    $.validator.unobtrusive.parse(\'form#Rds\');\r\n\t\t\tvar $form = \'" +
"form#Rds\';\r\n\t\t\t$($form + \' #SaveSettings\').attr(\'disabled\', \'disabled\');\r\n			" +
"function Connect() {\r\n			    var $validator = $(\"form#Rds\").validate();\r\n			 " +
"   if (!$validator.form())\r\n					return false;\r\n				\r\n				$($for" +
"m + \' #connect\').addClass(\"spinnerbg\");\r\n\r\n				var serverId = $($form + \' #serverId" +
"\').val();\r\n				var apiUrl = $($form + \' #ConnectionBrokerServer\').val();\r\n				" +
"var userId = $($form + \' #RDAdministrator\').val();\r\n				var password = $($form +" +
" \' #RDPassword\').val();\r\n				var isConnected = \"\";\r\n				var errorCode = \"\";" +
"\r\n				var url = Common.MakeUrl(\"Rds/CheckRdsConnectivity\");\r\n				$.post(u" +
"rl, {\r\n						serverId: serverId,\r\n						apiUrl: apiUrl,\r\n						userId: u" +
"serId,\r\n						password: password\r\n					\r\n                }, function (data) {\r\n" +
"                    isConnected = data.isConnected;\r\n                    errorCode = d" +
"ata.ErrorCode;\r\n                    if (isConnected != null && isConnected != \"\" && isCo" +
"nnected == \"true\") {\r\n                        $.get(\"/ServerRoles/RenderResultMessage?succ" +
"ess=true&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function () {\r\n    " +
"                    });\r\n                        $($form + \' #connect\').attr(\'disabled\', " +
"\'disabled\');\r\n                        $($form + \' .connected_successfully\').show();\r\n      " +
"              } else {\r\n                        $.get(\"/ServerRoles/RenderResultMessage?su" +
"ccess=false&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function () {\r\n    " +
"                    });\r\n                        $($form + \' #connect\').removeAttr(\'disabled" +
"\');\r\n                    }\r\n                    $($form + \' #connect\').removeClass(\"spinn" +
"erbg\");\r\n                });\r\n			}\r\n\r\nfunction CheckActiveDirectoryConnectivity() {\r\n        var $" +
"validator = $($form).validate();\r\n        if (!$validator.element(\"#ADAdmin\") || !$validato" +
"r.element(\"#ADAdminPassword\"))\r\n            return false;\r\n        $($form + \' #verify\').a" +
"ddClass(\"spinnerbg\");\r\n        var hostName = $($form + \' #HostName\').val();\r\n        var us" +
"erName = $($form + \' #RDAdministrator\').val();\r\n        var userPassword = $($form + \' #RDPas" +
"sword\').val();\r\n        var domainController = $($form + \' #DomainController\').val();\r\n      " +
"  $($form + \' #HostName\').val(domainController);\r\n\r\n        if (domainController == null " +
"|| domainController == \"\") {\r\n            domainController = $($form + \' input:text[name=Do" +
"mainController]\').val();\r\n        }\r\n        var dcAdminLogin = $($form + \' #ADAdmin\').val();" +
"\r\n        var dcPassword = $($form + \' #ADAdminPassword\').val();\r\n\r\n        var isConnected " +
"= \"\";\r\n        var errorCode = \"\";\r\n        var url = Common.MakeUrl(\"ExchangeServer/Check" +
"AdConnectivity\");\r\n        $.post(url, {\r\n            serverIp: \'");

            
            #line 303 "..\..\Views\ServerRoles\RdsRoleSettings.cshtml"
Write(serverIp);

            
            #line default
            #line hidden
WriteLiteral("\',\r\n            hostName: hostName,\r\n            userName: userName,\r\n            use" +
"rPassword: userPassword,\r\n            domainController: domainController,\r\n            d" +
"cAdminLogin: dcAdminLogin,\r\n            dcPassword: dcPassword\r\n        }, function(status" +
"Data) {\r\n            isConnected = statusData.isConnected;\r\n            errorCode = statu" +
"sData.ErrorCode;\r\n            if (isConnected != null && isConnected != \"\" && isConnected " +
"== \"true\")\r\n            {\r\n                Layout.HidePopupStatusMsg();\r\n                $(" +
"\'#DController\').val($(\'input[type=text]#DomainController\').val());\r\n                $($fo" +
"rm + \' #verify\').removeClass(\"spinnerbg\");\r\n                $($form + \' #adConnection\').val(" +
"\'true\');\r\n                $($form + \' #verify\').attr(\'disabled\', \'disabled\');\r\n            " +
"    $($form + \' #modedependent\').show();\r\n                var RDFqdn = $($form + \' #RDFqdn\')." +
"val();\r\n                if ($($form + \' #adConnection\').val() == \"true\" && $($form + \' #se" +
"rverConnection\').val() == \"true\")\r\n                {\r\n                    var serverId = $($" +
"form + \' #serverId\').val();\r\n                    var selectedServerType = $($form + \' #Selec" +
"tedRdsServerType\').val();\r\n                    var url2 = Common.MakeUrl(\"Rds/GetServerRemoteA" +
"pps?rDFqdn=\" + RDFqdn + \"&serverId=\" + serverId + \"&rdsServerType=\" + selectedServerType);\r\n     " +
"               Rds.PopulateCheckboxList(url2, \"form#Rds\");\r\n                    $($form + " +
"\' #SaveSettings\').removeAttr(\'disabled\');\r\n\r\n                }\r\n                else\r\n        " +
"        {\r\n                    $($form + \' #SaveSettings\').attr(\'disabled\', \'disabled\');\r\n    " +
"            }\r\n            }\r\n            else\r\n            {\r\n                $.get(\"/ServerRole" +
"s/RenderResultMessage?success=false&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=tru" +
"e\", function() {});\r\n            }\r\n            $($form + \' #verify\').removeClass(\"spinner" +
"bg\");\r\n\r\n        });\r\n    }\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace ASP {
    #line 1 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    
    #line default
    #line hidden
    
	#line 2 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    
    #line default
    #line hidden
    
	#line 3 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    
    #line default
    #line hidden
    
	#line 4 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    
    #line default
    #line hidden
    
	#line 5 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
	#line 6 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
	#line 7 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
	#line 8 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
	#line 9 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
	#line 10 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    
	#line 11 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    
	#line 12 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
	#line 13 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
	#line 14 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    using BRARENEX.Web.Models.Exchange;
    
    #line default
    #line hidden
    
	#line 15 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ServerRoles/ActiveDirectoryRoleSettings.cshtml")]
    public class _Page_Views_ServerRoles_ActiveDirectoryRoleSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ServerRoles.ActiveDirectoryRole>
    {
        public _Page_Views_ServerRoles_ActiveDirectoryRoleSettings_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }
        public override void Execute()
        {
string serverId="";
string serverIp="";


var verify_Ajax = new AjaxOptions {
	HttpMethod = "Post",
	OnBegin = "Layout.Loading(true);",
	OnComplete = "Layout.Loading(false);"
};


            
            #line 22 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
  
    
    
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 37 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
 using (Ajax.BeginForm("SaveActiveDirectorySettings", "ServerRoles", verify_Ajax, new { @class = "form-horizontal", id="ActiveDirectory", name = "ActiveDirectory" }))
{
    Html.Encode(@ViewData["platform"]);
    serverIp = Html.Encode(@ViewData["serverIP"]);
	serverId = Html.Encode(@ViewData["serverId"]);

            
            #line default
            #line hidden
            
            #line 43 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
Write(Html.Hidden("serverId", @serverId));

            
            #line default
            #line hidden
            
            #line 44 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
Write(Html.Hidden("HostName", Model.DomainController));

            
            #line default
            #line hidden
            
            #line 45 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
Write(Html.Hidden("roleId", Html.Encode(@ViewData["roleId"])));

            
            #line default
            #line hidden
            
            #line 46 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
Write(Html.Hidden("adConnection", "false"));

            
            #line default
            #line hidden
            
            #line 47 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
Write(Html.Hidden("serverConnection", "true"));

            
            #line default
            #line hidden
            
            #line 48 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
Write(Html.Hidden("DController", Model.DomainController));

            
            #line default
            #line hidden
            
            #line 50 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
   var saveSettingsTitle = Localizer.T(Html, "active-directory", "SaveSettings"); 

            
            #line default
            #line hidden
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");

            
            #line 51 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
                                      Write(Localizer.T(Html, "active-directory", "GeneralSettings"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n");

            
            #line 52 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "active-directory", "ActiveDirectoryServerType"),
                                      Html.DropDownListFor(x => x.SelectedActiveDirectoryServerType, Model.ActiveDirectoryServerTypes, new { @class = "form-control SelectBox SpinnerBg" })));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" id=\"\"");

WriteLiteral(" style=\"\"");

WriteLiteral(">\r\n        \r\n        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

            
            #line 57 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
                                                  Write(Localizer.T(Html, "active-directory", "DomainControllerDetails"));

            
            #line default
            #line hidden
WriteLiteral(" </h3>\r\n            ");

WriteLiteral("\r\n            <div");

WriteLiteral(" id=\"nodomain\"");

WriteLiteral(" >\r\n");

WriteLiteral("                ");

            
            #line 60 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "active-directory", "DomainController"),
                                      Html.TextBoxFor(model => model.DomainController, new { @class = "form-control mandatory ADbuttonStateChanger" }),
                                      Html.ValidationMessageFor(model => model.DomainController)));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"dependent-on-AdModeSelection\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 65 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "active-directory", "DomainAdmin"),
                                            Html.TextBoxFor(model => model.ADAdmin, new { @class = "form-control mandatory ADbuttonStateChanger" }),
                                            Html.ValidationMessageFor(model => model.ADAdmin)));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

            
            #line 68 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "active-directory", "AdministratorPassword"),
                                                Html.EditorFor(model => model.ADAdminPassword, new { htmlAttributes = new { @class = "ADbuttonStateChanger" } }),
                                                Html.ValidationMessageFor(model => model.ADAdminPassword), true));

            
            #line default
            #line hidden
WriteLiteral("\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n                        ");

WriteLiteral("\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" name=\"verify\"");

WriteLiteral(" id=\"verify\"");

WriteLiteral(" onclick=\"CheckActiveDirectoryConnectivity();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 75 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
                                                                                                                                                                                                                Write(Localizer.T(Html, "active-directory", "CheckConnectivity"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" id=\"modedependent\"");

WriteLiteral("  style=\"display: none\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 80 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "active-directory", "RootOrganizationalUnit"),
                                              Html.EditorFor(model => model.RootOu, "OUBrowse",new { @class = "form-control mandatory", Model = new BrowseModel() { SelectedValue = Model.RootOu }, mandatory = "mandatory" }),
                                              Html.ValidationMessageFor(model => model.RootOu)));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"SaveSettings\"");

WriteLiteral(" id=\"SaveSettings\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 88 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
                                                                                                                                                   Write(saveSettingsTitle);

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 89 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
                                                                                                                                                  Write(Localizer.T(Html, "active-directory", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 92 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral(@"
<script>

    $.validator.unobtrusive.parse('form#ActiveDirectory');
    $('form#ActiveDirectory .buttonStateChanger').on('input', function(e) {
        $(""form#ActiveDirectory #SaveSettings"").attr('disabled', 'disabled');
        $(""form#ActiveDirectory #connect"").removeAttr('disabled');
        $(""form#ActiveDirectory #verify"").removeAttr('disabled');
        $(""form#ActiveDirectory #adConnection"").val('false');

    });
    $('form#ActiveDirectory .ADbuttonStateChanger').on('input', function(e) {
        $(""form#ActiveDirectory #SaveSettings"").attr('disabled', 'disabled');
        $(""form#ActiveDirectory #verify"").removeAttr('disabled');
    });

   

    function CheckActiveDirectoryConnectivity() {
        var $validator = $(""form#ActiveDirectory"").validate();
        if (!$validator.element(""#ADAdmin"") || !$validator.element(""#ADAdminPassword""))
            return false;
        $(""form#ActiveDirectory #verify"").addClass(""spinnerbg"");
        var serverType = $('form#ActiveDirectory #SelectedActiveDirectoryServerType').val();
        var hostName = $('form#ActiveDirectory #HostName').val();
        var userName = $('form#ActiveDirectory #AdminUserName').val();
        var userPassword = $('form#ActiveDirectory #AdminUserPassword').val();
        var domainController = $('form#ActiveDirectory #DomainController').val();
        $('form#ActiveDirectory #HostName').val(domainController);

        if (domainController == null || domainController == """") {
            domainController = $('form#ActiveDirectory input:text[name=DomainController]').val();
        }
        var dcAdminLogin = $('form#ActiveDirectory #ADAdmin').val();
        var dcPassword = $('form#ActiveDirectory #ADAdminPassword').val();

        var isConnected = """";
        var errorCode = """";
        var url = Common.MakeUrl(""ExchangeServer/CheckAdConnectivity"");
        $.post(url, {
            serverIp: '");
            
            #line 134 "..\..\Views\ServerRoles\ActiveDirectoryRoleSettings.cshtml"
      Write(serverIp);

            
            #line default
            #line hidden
WriteLiteral(@"',
            exchangeServerType: serverType,
            hostName: hostName,
            userName: userName,
            userPassword: userPassword,
            domainController: domainController,
            dcAdminLogin: dcAdminLogin,
            dcPassword: dcPassword
        }, function(statusData) {
            isConnected = statusData.isConnected;
            errorCode = statusData.ErrorCode;
            if (isConnected != null && isConnected != """" && isConnected == ""true"") {
                Layout.HidePopupStatusMsg();
                $('#DController').val($('input[type=text]#DomainController').val());
                $(""form#ActiveDirectory #verify"").removeClass(""spinnerbg"");
                $(""form#ActiveDirectory #adConnection"").val('true');
                $(""form#ActiveDirectory #verify"").attr('disabled', 'disabled');
                $(""form#ActiveDirectory #modedependent"").show();

                if ($(""form#ActiveDirectory #adConnection"").val() == ""true"" && $(""form#ActiveDirectory #serverConnection"").val() == ""true"") {
                    $(""form#ActiveDirectory #SaveSettings"").removeAttr('disabled');

                } else {
                    $(""form#ActiveDirectory #SaveSettings"").attr('disabled', 'disabled');
                }
            } else {
                $.get(""/ServerRoles/RenderResultMessage?success=false&errorCode="" + errorCode + ""&closeDialog=false&hideMsg=true"", function() {});
            }
            $(""form#ActiveDirectory #verify"").removeClass(""spinnerbg"");

        });
    }
</script>





");
        }
    }
}
#pragma warning restore 1591

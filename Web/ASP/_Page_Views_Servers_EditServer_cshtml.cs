#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web.Caching;
    using System.ComponentModel;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Script.Serialization;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Servers;
    using BRARENEX.Web.Models.Shared;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Servers/EditServer.cshtml")]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class _Page_Views_Servers_EditServer_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Servers.ServerModel> {
        public _Page_Views_Servers_EditServer_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            if (Model.ControlServerId > 0)
            {
                Model.Title = Localizer.T(Html, "edit-server", "controlserver");
            }
            else
            {
                Model.Title = Localizer.T(Html, "edit-server", Convert.ToString(Model.RolesType));
            }

            Model.BredCrums = new List<string>
            {
                Localizer.T(Html, "edit-server", "Quick-Link1-ManageServers"), Localizer.T(Html, "edit-server", "Quick-Link-EditServer")
            };

            var ajaxOptions = new AjaxOptions
            {
                HttpMethod = "Post",
                OnBegin = "Layout.Loading(true);",
                OnComplete = "Layout.RefreshHeadMenu();Layout.RefreshSideMenu();Layout.Loading(false);"
            };

            WriteLiteral("\r\n\r\n");

            using (Ajax.BeginForm("SaveRoles", "Servers", null, ajaxOptions, new { @class = "form-horizontal", id = "EditServer", name = "EditServer" }))
            {
                Write(Html.Hidden("BuildNumber", ""));
                Write(Html.Hidden("IsPrimary", false));
                Write(Html.Hidden("serverId", Model.ServerId));
                Write(Html.Hidden("platform", Model.Platform));
                Write(Html.Hidden("rolesLoaded", false));
                Write(Html.Hidden("RolesType", Model.RolesType));

                if (Model.ControlServerId == 0)
                {
                    WriteLiteral("        <h3 class=\"section-heading \">\r\n            ");
                    Write(Localizer.T(Html, "edit-server", "ServerInformation"));
                    WriteLiteral("\r\n        </h3>\r\n");
                }

                WriteLiteral("    <div>\r\n        ");
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "edit-server", "FriendlyName"), InputMaskHelper.DisplayLabel(Html, Model.DisplayName, ""), null, false, "", "", "", "", false));
                WriteLiteral("\r\n");

                if (Model.Platform.ToUpperInvariant() == "WINDOWS" || Model.Platform.ToUpperInvariant() == "LINUX")
                {
                    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "edit-server", "PrimaryIPAddress"), InputMaskHelper.DisplayLabel(Html, Model.DisplayServerIp, ""), null, false, "", "", "", "", false));
                    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "edit-server", "OperatingSystem"), InputMaskHelper.DisplayLabel(Html, Localizer.T(Html, "edit-server", Model.Platform + "Family"), ""), null, false, "", "", "", "", false));
                    WriteLiteral("            <div>\r\n                ");
                    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "edit-server", "UserName"), Html.TextBoxFor(model => model.UserName, new { @class = "form-control buttonStateChanger mandatory" }), Html.ValidationMessageFor(model => model.UserName), true, "", "", "", "", false));
                    WriteLiteral("\r\n                <div class=\"form-group\">\r\n                    <label class=\"col-sm-4 control-label\">");
                    Write(Localizer.T(Html, "edit-server", "UserPassword"));
                    WriteLiteral("</label>\r\n                    <div class=\"col-sm-8\">\r\n                        <span class=\"control-container\">\r\n                            ");
                    Write(Html.EditorFor(model => model.UserPassword, new { htmlAttributes = new { @class = "buttonStateChanger" } }));
                    WriteLiteral("\r\n                        </span>\r\n                        ");
                    Write(Html.ValidationMessageFor(model => model.UserPassword));
                    WriteLiteral("\r\n                        <span valign=\"top\" style=\"border: 0px; line-height: 16px!important\">\r\n" +
                                 "                        </span>\r\n                    </div>\r\n                </div>\r\n" +
                                 "                <div class=\"form-group\">\r\n                    <div class=\"col-sm-8 col-sm-offset-4\">\r\n" +
                                 "                        <button type=\"button\" name=\"btnConnect\" id=\"btnConnect\" onclick=\"Connect();\" value=\"Save\" class=\"btn btn-primary pull-right\"><i class=\"fa fa-plug\"></i>&nbsp;&nbsp;");
                    Write(Localizer.T(Html, "edit-server", "Connect"));
                    WriteLiteral("</button>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n");
                }

                WriteLiteral("        ");

                if (Model.ControlServerId == 0)
                {
                    WriteLiteral("            <h3 class=\"section-heading\">\r\n                ");
                    Write(Localizer.T(Html, "add-server", "ServerRolesSelection"));
                    WriteLiteral("\r\n            </h3>\r\n            <div class=\"form-group\" id=\"tblRoles\">\r\n                <label class=\"col-sm-4 control-label\">");
                    Write(Localizer.T(Html, "add-server", "ServerRole"));
                    WriteLiteral("</label>\r\n                <div class=\"col-sm-8\" id=\"divRoles\">\r\n                    <div><i class=\"fa fa-spinner fa-spin\"></i>");
                    Write(Localizer.T(Html, "user-manager", "Loading.."));
                    WriteLiteral("</div>\r\n                </div>\r\n            </div>\r\n");
                }

                WriteLiteral("        \r\n        <div class=\"hr-line-dashed\"></div>\r\n\r\n        <div class=\"form-group\">\r\n" +
                             "            <div class=\"col-sm-8 col-sm-offset-4\">\r\n" +
                             "                <button type=\"submit\" name=\"btnSave\" id=\"btnSave\" onclick=\" UpdateHiddenFields(); \" value=\"Save\" class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i>&nbsp;&nbsp;");
                Write(Localizer.T(Html, "add-message", "Save"));
                WriteLiteral("</button>\r\n");

                if (Model.ControlServerId == 0)
                {
                    WriteLiteral("                    <button type=\"submit\" name=\"btnSaveEdit\" id=\"btnSaveEdit\" onclick=\" UpdateHiddenFields(); \" class=\"btn btn-primary\" value=\"Edit\"><i class=\"fa fa-pencil-square-o\"></i>&nbsp;&nbsp;");
                    Write(Localizer.T(Html, "edit-server", "SaveEditRoles"));
                    WriteLiteral("</button>\r\n");
                }

                WriteLiteral("                <button type=\"button\" class=\"btn btn-white\" onclick=\"Layout.CloseModelDialog();\"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;");
                Write(Localizer.T(Html, "add-message", "Cancel"));
                WriteLiteral("</button>\r\n\r\n            </div>\r\n        </div>\r\n    </div>\r\n");
            }

            WriteLiteral("<script>\r\n" +
                         "    var form = $(\"#EditServer\");\r\n" +
                         "    form.removeData('validator');\r\n" +
                         "    form.removeData('unobtrusiveValidation');\r\n" +
                         "    $.validator.unobtrusive.parse(form);\r\n" +
                         "    GetRoles();\r\n" +
                         "    if ($('form#EditServer #platform').val().toUpperCase() == \"WINDOWS\" || $('form#EditServer #platform').val().toUpperCase() == \"LINUX\") {\r\n" +
                         "        $(\"form#EditServer #btnSaveEdit\").attr('disabled', 'disabled');\r\n" +
                         "        $(\"form#EditServer #btnSave\").attr('disabled', 'disabled');\r\n" +
                         "        Connect();\r\n" +
                         "    }\r\n" +
                         "\r\n" +
                         "\r\n" +
                         "    $('form#EditServer .buttonStateChanger').on('input', function (e) {\r\n" +
                         "        if ($('form#EditServer #platform').val().toUpperCase() == \"WINDOWS\" || $('form#EditServer #platform').val().toUpperCase() == \"LINUX\") {\r\n" +
                         "            $(\"form#EditServer #btnConnect\").removeAttr('disabled');\r\n" +
                         "            if ($(\"form#EditServer #btnConnect\").is(\":visible\")) {\r\n" +
                         "                $(\"form#EditServer #btnSaveEdit\").attr('disabled', 'disabled');\r\n" +
                         "                $(\"form#EditServer #btnSave\").attr('disabled', 'disabled');\r\n" +
                         "            } else {\r\n" +
                         "                if ($(\"form#EditServer #rolesLoaded\").val() == true) {\r\n" +
                         "                    $(\"form#EditServer #btnSaveEdit\").removeAttr('disabled');\r\n" +
                         "                    $(\"form#EditServer #btnSave\").removeAttr('disabled');\r\n" +
                         "                }\r\n" +
                         "\r\n" +
                         "            }\r\n" +
                         "        }\r\n" +
                         "    });\r\n" +
                         "\r\n" +
                         "    //function CheckboxesAction() {\r\n" +
                         "    //    if ($('form#EditServer #platform').val().toUpperCase() == \"WINDOWS\" || $('form#EditServer #platform').val().toUpperCase() == \"LINUX\") {\r\n" +
                         "    //        if (!($('form#EditServer #btnConnect').prop('disabled'))) {\r\n" +
                         "    //            $(\"form#EditServer #btnSave\").attr('disabled', 'disabled');\r\n" +
                         "    //            $(\"form#EditServer #btnSaveEdit\").attr('disabled', 'disabled');\r\n" +
                         "    //        } else {\r\n" +
                         "    //            $(\"form#EditServer #btnSave\").removeAttr('disabled');\r\n" +
                         "    //            $(\"form#EditServer #btnSaveEdit\").removeAttr('disabled');\r\n" +
                         "    //        }\r\n" +
                         "    //    } else {\r\n" +
                         "    //        $(\"form#EditServer #btnSave\").removeAttr('disabled');\r\n" +
                         "    //        $(\"form#EditServer #btnSaveEdit\").removeAttr('disabled');\r\n" +
                         "    //    }\r\n" +
                         "    //}\r\n" +
                         "\r\n" +
                         "    function GetRoles() {\r\n" +
                         "        //$(\"form#EditServer #btnSave\").attr('disabled', 'disabled');\r\n" +
                         "        //$(\"form#EditServer #btnSaveEdit\").attr('disabled', 'disabled');\r\n" +
                         "        var url = \"");
            Write(Url.Action("GetRolesForEditServer", "Roles"));
            WriteLiteral("?serverId=");
            Write(Model.ServerId);
            WriteLiteral("&roleType=");
            Write(Model.RolesType);
            WriteLiteral("\";\r\n" +
                         "        $.get(url, function (data, status, xhr) {\r\n" +
                         "            if (data.toString().replace(/\\s/g, '') == \"\") {\r\n" +
                         "                $('form#EditServer #divRoles').html(\"<p class=form-control-static>");
            Write(Localizer.T(Html, "add-server", "NoEnabledRolesFound"));
            WriteLiteral("</p>\");\r\n" +
                         "                //if ($('form#EditServer #platform').val().toUpperCase() == \"WINDOWS\" || $('form#EditServer #platform').val().toUpperCase() == \"LINUX\")\r\n" +
                         "                //{ $(\"form#EditServer #btnSave\").attr('disabled', 'disabled'); }\r\n" +
                         "                //else\r\n" +
                         "                //{ $(\"form#EditServer #btnSave\").removeAttr('disabled'); }\r\n" +
                         "\r\n" +
                         "                //$(\"form#EditServer #btnSaveEdit\").attr('disabled', 'disabled');\r\n" +
                         "            } else {\r\n" +
                         "                $('form#EditServer #divRoles').html(data);\r\n" +
                         "                \r\n" +
                         "                $(\"form#EditServer #rolesLoaded\").val(true);\r\n" +
                         "                //CheckboxesAction();\r\n" +
                         "            }\r\n" +
                         "        });\r\n" +
                         "    }\r\n" +
                         "\r\n" +
                         "    function Connect() {\r\n" +
                         "        var $validator = $(\"form#EditServer\").validate();\r\n" +
                         "        if (!$validator.form())\r\n" +
                         "            return false;\r\n" +
                         "\r\n" +
                         "        $(\"form#EditServer #btnConnect\").addClass(\"spinnerbg\");\r\n" +
                         "        var buildNumber = \"\";\r\n" +
                         "        var machineName = \"\";\r\n" +
                         "        var errorCode = \"\";\r\n" +
                         "        var isPrimaryServer = false;\r\n" +
                         "        //var url = '");
            Write(Url.Action("GetServerInfo", "Servers"));
            WriteLiteral("' + '?serverIp=' + \"");
            WriteLiteral(HttpUtility.JavaScriptStringEncode(Model.ServerIp));
            WriteLiteral("\" + '&platform=' + \"");
            WriteLiteral(HttpUtility.JavaScriptStringEncode(Model.Platform));
            WriteLiteral("\" + '&userName=' + $(\"form#EditServer #UserName\").val() + '&userPassword=' + $(\"form#EditServer #UserPassword\").val();\r\n" +
                         "\r\n" +
                         "        $.post(\"");
            Write(Url.Action("GetServerInfo", "Servers"));
            WriteLiteral("\", {\r\n" +
                         "            serverIp: \"");
            WriteLiteral(HttpUtility.JavaScriptStringEncode(Model.ServerIp));
            WriteLiteral("\", platform: \"");
            WriteLiteral(HttpUtility.JavaScriptStringEncode(Model.Platform));
            WriteLiteral("\", userName: $(\"form#EditServer #UserName\").val(), userPassword: $(\"form#EditServer #UserPassword\").val()\r\n" +
                         "        }, function (data) {\r\n" +
                         "\r\n" +
                         "            buildNumber = data.BuildNo;\r\n" +
                         "            machineName = data.MachineName;\r\n" +
                         "            errorCode = data.ErrorCode;\r\n" +
                         "            isPrimaryServer = data.IsPrimary;\r\n" +
                         "            if (buildNumber != null && buildNumber != \"\" && machineName != null && machineName != \"\") {\r\n" +
                         "                $(\"form#EditServer #IsPrimary\").val(isPrimaryServer);\r\n" +
                         "                $(\"form#EditServer #btnSave\").removeAttr('disabled');\r\n" +
                         "                $(\"form#EditServer #btnSaveEdit\").removeAttr('disabled');\r\n" +
                         "                $(\"form#EditServer #btnConnect\").attr('disabled', 'disabled');\r\n" +
                         "                $(\"form#EditServer #BuildNumber\").val(buildNumber);\r\n" +
                         "                $.get(\"");
            Write(Url.Action("RenderResultMessage", "ServerRoles"));
            WriteLiteral("?success=true&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function () { });\r\n" +
                         "            } else {\r\n" +
                         "                $(\"form#EditServer #btnConnect\").removeAttr('disabled');\r\n" +
                         "                $(\"form#EditServer #btnSave\").attr('disabled', 'disabled');\r\n" +
                         "                $(\"form#EditServer #btnSaveEdit\").attr('disabled', 'disabled');\r\n" +
                         "                $(\"form#EditServer #BuildNumber\").val(\"\");\r\n" +
                         "                $.get(\"");
            Write(Url.Action("RenderResultMessage", "ServerRoles"));
            WriteLiteral("?success=false&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function () { });\r\n" +
                         "            }\r\n" +
                         "            $(\"form#EditServer #btnConnect\").removeClass(\"spinnerbg\");\r\n" +
                         "        }, \"json\");\r\n" +
                         "    }\r\n" +
                         "\r\n" +
                         "    function UpdateHiddenFields() {\r\n" +
                         "        if ($('form#EditServer #platform').val().toUpperCase() != \"WINDOWS\" && $('form#EditServer #platform').val().toUpperCase() != \"LINUX\") {\r\n" +
                         "            $(\"form#AddServer #IsPrimary\").val(false);\r\n" +
                         "            $(\"form#EditServer #BuildNumber\").val(\"\");\r\n" +
                         "            $(\"form#EditServer #UserName\").val(\"\");\r\n" +
                         "            $(\"form#EditServer #UserPassword\").val(\"\");\r\n" +
                         "        }\r\n" +
                         "\r\n" +
                         "    }\r\n" +
                         "</script>\r\n");
        }
    }
}
#pragma warning restore 1591

namespace ASP
{
    using BRARENEX.Web;
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Mail;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.WebPages.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.0.30506.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ControlServer/AddControlServer.cshtml")]
    public class _Page_Views_ControlServer_AddControlServer_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ControlServer.ControlServerModel>
    {
        public _Page_Views_ControlServer_AddControlServer_cshtml()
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
            
            #line 2 "..\..\Views\ControlServer\AddControlServer.cshtml"
  
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "control-server", "Quick-Link1-EditControlServer");
    Model.BredCrums = new List<string> {
        BRARENEX.Web.Common.Localizer.T(Html, "control-server", "Quick-Link1-ControlServerManage"),
        BRARENEX.Web.Common.Localizer.T(Html, "control-server", "Quick-Link1-EditControlServer")
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

  
    AjaxOptions ajaxOpts = new AjaxOptions
                           {
                               HttpMethod = "Post",
                               InsertionMode = InsertionMode.Replace,
                               UpdateTargetId = "ControlServer",
                               OnBegin = "Layout.Loading(true);",
                               OnComplete = "Layout.Loading(false);"
                           };

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"controlservertab\"");

WriteLiteral(">\r\n\r\n");


            
            #line 14 "..\..\Views\ControlServer\AddControlServer.cshtml"
    using (Ajax.BeginForm("SetControlServer", "ControlServer", ajaxOpts, new
                        {
                            @class = "form-horizontal",
                            id = "controlserver",
                            name = "controlserver"
                            
                        }))
    {

            
            #line default
            #line hidden
            
            #line 22 "..\..\Views\ControlServer\AddControlServer.cshtml"
   Write(Html.HiddenFor(m => m.ControlServerId));

            
            #line default
            #line hidden
            
            #line 23 "..\..\Views\ControlServer\AddControlServer.cshtml"
   Write(Html.HiddenFor(m => m.UserId));

            
            #line default
            #line hidden
            
            #line 24 "..\..\Views\ControlServer\AddControlServer.cshtml"
   Write(Html.HiddenFor(m => m.SystemName));

            
            #line default
            #line hidden
            
            #line 25 "..\..\Views\ControlServer\AddControlServer.cshtml"
   Write(Html.HiddenFor(m => m.ForAllProvisioningServers));

            
            #line default
            #line hidden
            
            #line 26 "..\..\Views\ControlServer\AddControlServer.cshtml"
   Write(Html.HiddenFor(m => m.IsAdGroupAuthEnabled));

            
            #line default
            #line hidden
            
            #line 27 "..\..\Views\ControlServer\AddControlServer.cshtml"
   Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\ControlServer\AddControlServer.cshtml"
 Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "control-server", "ControlServer"),
                                            Html.TextBoxFor(model => model.FriendlyName, new { @class = "form-control mandatory" }),
                                            Html.ValidationMessageFor(model => model.FriendlyName)));

            
            #line default
            #line hidden
            
            #line 32 "..\..\Views\ControlServer\AddControlServer.cshtml"
 Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "control-server", "ControlServerIP"),
                                            Html.TextBoxFor(model => model.ControlServerIP, new { @class = "form-control mandatory" }),
                                            Html.ValidationMessageFor(model => model.ControlServerIP)));

            
            #line default
            #line hidden
            
            #line 36 "..\..\Views\ControlServer\AddControlServer.cshtml"
 Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "control-server", "Apiurl"),
                                            Html.TextBoxFor(model => model.Url, new { @class = "form-control buttonStateChanger mandatory" }),
                                            Html.ValidationMessageFor(model => model.Url)));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 40 "..\..\Views\ControlServer\AddControlServer.cshtml"
                                 Write(Localizer.T(Html, "control-server", "APIUserName"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n            <div");

WriteLiteral(" class=\"col-sm-8 \"");

WriteLiteral(">\r\n                <p");

WriteLiteral(" class=\"form-control-static\"");

WriteLiteral(">");

            
            #line 42 "..\..\Views\ControlServer\AddControlServer.cshtml"
                                                Write(Model.UserName);

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;<a");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"ToggleAutoComp();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-angle-double-down\"");

WriteLiteral("></i> &nbsp;");

            
            #line 42 "..\..\Views\ControlServer\AddControlServer.cshtml"
                                                                                                                                 Write(Localizer.T(Html, "control-server", "Change"));

            
            #line default
            #line hidden
WriteLiteral("</a></p>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" id=\"userDiv\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 46 "..\..\Views\ControlServer\AddControlServer.cshtml"
       Write(SharedHelpers.RenderFormRow(
                                        "",
                                        Html.AutocompleteFor(model => model.UserName,
                                            "GetAllUsers", "ControlServer",
                                            "", Localizer.T(Html, "vlan-manager", "Text")),
                                        Html.ValidationMessageFor(model => model.UserName)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");


            
            #line 52 "..\..\Views\ControlServer\AddControlServer.cshtml"
         if (Model.IsAdGroupAuthEnabled)
         {

            
            #line default
            #line hidden
            
            #line 54 "..\..\Views\ControlServer\AddControlServer.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "control-server", "AdUserName"),
                                                  Html.TextBoxFor(model => model.AdUserName, new { @class = "form-control mandatory" }),
                                                  Html.ValidationMessageFor(model => model.AdUserName)));

            
            #line default
            #line hidden
WriteLiteral("     <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n         <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 58 "..\..\Views\ControlServer\AddControlServer.cshtml"
                                   Write(Localizer.T(Html, "add-exgmailbox", "LoginPassword"));

            
            #line default
            #line hidden
WriteLiteral(" </label>\r\n\r\n         <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n             <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                 ");

            
            #line 61 "..\..\Views\ControlServer\AddControlServer.cshtml"
            Write(Html.EditorFor(model => model.AdUserPassword, new { ShowPassword = false }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                 ");

            
            #line 62 "..\..\Views\ControlServer\AddControlServer.cshtml"
            Write(Html.ValidationMessageFor(model => model.AdUserPassword));

            
            #line default
            #line hidden
WriteLiteral("\r\n             </span>\r\n             <div");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(" style=\"padding-bottom :0px;\"");

WriteLiteral(">\r\n                 <div");

WriteLiteral(" style=\"width: 150px; padding-left: 3px;\"");

WriteLiteral(" id=\"passwordDescription\"");

WriteLiteral(">\r\n                 </div>\r\n                 <div");

WriteLiteral(" style=\"height: 5px\"");

WriteLiteral(" id=\"pass\"");

WriteLiteral(">\r\n                 </div>\r\n             </div>\r\n             \r\n         </div>\r\n     </div>\r\n");


            
            #line 71 "..\..\Views\ControlServer\AddControlServer.cshtml"
         }

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"ControlServerNext\"");

WriteLiteral(" id=\"ControlServerNext\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;");

            
            #line 76 "..\..\Views\ControlServer\AddControlServer.cshtml"
                                                                                                                                           Write(Localizer.T(Html, "control-server", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

            
            #line 77 "..\..\Views\ControlServer\AddControlServer.cshtml"
                                                                                                                                                                                                     Write(Localizer.T(Html, "control-server", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n            <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

WriteLiteral("            ");

            
            #line 82 "..\..\Views\ControlServer\AddControlServer.cshtml"
       Write(Localizer.T(Html, "control-server", "HelpText1"));

            
            #line default
            #line hidden
WriteLiteral("<br /><br />");

            
            #line 82 "..\..\Views\ControlServer\AddControlServer.cshtml"
                                                                  Write(Localizer.T(Html, "control-server", "HelpText2"));

            
            #line default
            #line hidden
WriteLiteral("&nbsp;<a");

WriteLiteral(" href=\"mailto:support@helpdesk.example\"");

WriteLiteral(">support@helpdesk.example</a>.\r\n        </div>\r\n");

            
            #line 84 "..\..\Views\ControlServer\AddControlServer.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        $.validator.unobtrusive.parse('#controlserver');\r\n\r\n        var To" +
"ggleAutoComp = function () {\r\n            $('form#controlserver #userDiv').t" +
"oggle();\r\n        };\r\n\r\n    </script>\r\n</div>");
        }
    }
}

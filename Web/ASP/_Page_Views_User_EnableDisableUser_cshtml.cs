#pragma warning disable 1591
namespace ASP {
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.User;
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Helpers;
    using System.Web.Hosting;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc.Razor", "5.1.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/User/EnableDisableUser.cshtml")]
    public class _Page_Views_User_EnableDisableUser_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.User.UserModel> {
        public _Page_Views_User_EnableDisableUser_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
  
    Model.Title = @Localizer.T(Html, "user-manager", "DisableUserOptions");

WriteLiteral("\r\n");

    var ajaxOptions = new AjaxOptions
{
    HttpMethod = "Post",
    InsertionMode = InsertionMode.Replace,
    UpdateTargetId = "UserDisable",
    OnBegin = "Layout.Loading(true);",
    OnComplete = "Layout.Loading(false);",
    OnSuccess = "Grid.SetRowStatus(0)"
};

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"userdisabletab\"");

WriteLiteral(">\r\n");

string save;

 using (Ajax.BeginForm("EnDisableUser", "User", ajaxOptions, new { @class = "form-horizontal", @id = "userdisable", name = "userdisable" }))
{

save = @Localizer.T(Html, "user-manager", "DisableUser");

Write(Html.AntiForgeryToken());

Write(Html.HiddenFor(model => model.UserId));

Write(Html.HiddenFor(model => model.IsDisabled));

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n            <input");

WriteLiteral(" id=\"DisableUser\"");

WriteLiteral(" name=\"DisableUser\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" value=\"restrictpanelaccess\"");

WriteLiteral(" checked=\'checked\'");

WriteLiteral(" />\r\n            <label");

WriteLiteral(" for=\"DisableUser\"");

WriteLiteral(" class=\"control-label\"");

WriteLiteral(" >");

                                   Write(Localizer.T(Html, "user-manager", "RestrictPanelAccess"));

WriteLiteral("</label> <br/>\r\n            <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n                <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

WriteLiteral("                ");

           Write(Localizer.T(Html, "user-manager", "DisableUsertext1"));

WriteLiteral("\r\n            </div>\r\n            <input");

WriteLiteral(" id=\"suspenduser\"");

WriteLiteral(" name=\"DisableUser\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" value=\"suspenduser\"");

WriteLiteral(" />\r\n            <label");

WriteLiteral(" for=\"suspenduser\"");

WriteLiteral(" class=\"control-label\"");

WriteLiteral(">");

                                 Write(Localizer.T(Html, "user-manager", "SuspendUser"));

WriteLiteral("</label><br />\r\n            <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n                <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

WriteLiteral("                ");

           Write(Localizer.T(Html, "user-manager", "DisableUsertext2"));

WriteLiteral("\r\n            </div>\r\n            <input");

WriteLiteral(" id=\"restrictpanelaccessandsuspenduser\"");

WriteLiteral(" name=\"DisableUser\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" value=\"restrictpanelaccessandsuspenduser\"");

WriteLiteral(" />\r\n            <label");

WriteLiteral(" for=\"restrictpanelaccessandsuspenduser\"");

WriteLiteral(" class=\"control-label\"");

WriteLiteral(">");

                                                           Write(Localizer.T(Html, "user-manager", "RestrictPanelAccessandSuspendUser"));

WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n                <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

WriteLiteral("                ");

           Write(Localizer.T(Html, "user-manager", "DisableUsertext3"));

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

WriteLiteral(" name=\"disableNext\"");

WriteLiteral(" id=\"disableNext\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                                                       Write(save);

WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                                                                                                                         Write(Localizer.T(Html, "add-message", "Cancel"));

WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

}

WriteLiteral("\r\n\r\n    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        $.validator.unobtrusive.parse(\'#userdisable\');\r\n    </script>\r\n</div>\r" +
"\n ");

        }
    }
}
#pragma warning restore 1591

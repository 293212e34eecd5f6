namespace ASP {
    #line 2 "..\..\Views\Websites\ChangeVDPasswordPartialView.cshtml"
    
    #line default
    #line hidden
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    
    #line 6 "..\..\Views\Websites\ChangeVDPasswordPartialView.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    using System.Web.Routing;
    
    #line 4 "..\..\Views\Websites\ChangeVDPasswordPartialView.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using BRARENEX.Web.Controllers;
    
    #line 5 "..\..\Views\Websites\ChangeVDPasswordPartialView.cshtml"
    using BRARENEX.Web.Models.Website;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Websites\ChangeVDPasswordPartialView.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Websites\ChangeVDPasswordPartialView.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "4.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Websites/ChangeVDPasswordPartialView.cshtml")]
    public class _Page_Views_Websites_ChangeVDPasswordPartialView_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Website.VirtualDirectoryModel> {
        public _Page_Views_Websites_ChangeVDPasswordPartialView_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
WriteLiteral("\r\n");

  
    var websiteId = ViewData["websiteId"];
    var websiteName = ViewData["websiteName"];
    var preSysUser = ViewData["preSysUser"];
    var passwordProtecPop = bool.Parse(Html.Encode(ViewData["passProtectedPopover"]));
    var vdName = ViewData["vdName"];
    var sysUserName = "";
    if (!passwordProtecPop)
    {
        sysUserName = Html.Encode(ViewData["sysUserName"]);
    }

#line default
#line hidden
WriteLiteral("\r\n");


#line 26 "..\..\Views\Websites\ChangeVDPasswordPartialView.cshtml"
Write(Html.Hidden("WebsiteId", websiteId));

#line default
#line hidden
WriteLiteral("\r\n");


#line 27 "..\..\Views\Websites\ChangeVDPasswordPartialView.cshtml"
Write(Html.Hidden("VdName", vdName));

#line default
#line hidden
WriteLiteral("\r\n\r\n");


#line 30 "..\..\Views\Websites\ChangeVDPasswordPartialView.cshtml"
 if (!passwordProtecPop)
{


#line default
#line hidden
WriteLiteral("    <form");

WriteLiteral(" class=\"form-horizontal popover-form-label popover2\"");

WriteLiteral(" role=\"form\"");

WriteLiteral(" id=\"changePasswordPop\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-5 control-label\"");

WriteLiteral(">");

     Write(Localizer.T(Html, "spamexperts-config", "Username"));

#line default
#line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-7\"");

WriteLiteral(">\r\n                <p");

WriteLiteral(" class=\"form-control-static\"");

WriteLiteral(" name=\"sysUserName\"");

WriteLiteral(" id=\"sysUserName\"");

WriteLiteral(">");

             Write(sysUserName);

#line default
#line hidden
WriteLiteral("</p>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-5 control-label\"");

WriteLiteral(">");

     Write(Localizer.T(Html, "edit-mailbox", "Password"));

#line default
#line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-7\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

           Write(Html.EditorFor(m => m.SystemUserPass, new { @class = "form-control mandatory" }));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

           Write((SharedHelpers.RenderGenratePasssword(popoverOn: "changePasswordPop", textId: "SystemUserPass", cTextId: "ConfirmPassword")));

#line default
#line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-5 control-label\"");

WriteLiteral(">");

     Write(Localizer.T(Html, "edit-mailbox", "Confirm"));

#line default
#line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-7\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

           Write(Html.EditorFor(m => m.ConfirmPassword, new { @class = "form-control mandatory" }));

#line default
#line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right\"");

WriteLiteral(" onclick=\"changepassword(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;");

                                                                       Write(Localizer.T(Html, "add-message", "Save"));

#line default
#line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </form>\r\n");


#line 118 "..\..\Views\Websites\ChangeVDPasswordPartialView.cshtml"
}

#line default
#line hidden

#line 120 "..\..\Views\Websites\ChangeVDPasswordPartialView.cshtml"
 if(passwordProtecPop)
{


#line default
#line hidden
WriteLiteral("    <form");

WriteLiteral(" class=\"form-horizontal popover-form-label popover2\"");

WriteLiteral(" role=\"form\"");

WriteLiteral(" id=\"passwordProtecPop\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-5 control-label\"");

WriteLiteral(">");

     Write(Localizer.T(Html, "spamexperts-config", "Username"));

#line default
#line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-7\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"input-group\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"input-group-addon\"");

WriteLiteral(" id=\"basic-addon3\"");

WriteLiteral(">");

                                              Write(preSysUser);

#line default
#line hidden
WriteLiteral("</span>\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"ProtecsysUserName\"");

WriteLiteral(" id=\"ProtecsysUserName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-5 control-label\"");

WriteLiteral(">");

     Write(Localizer.T(Html, "edit-mailbox", "Password"));

#line default
#line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-7\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

           Write(Html.EditorFor(m => m.SystemUserPass, new { @class = "form-control mandatory" }));

#line default
#line hidden
WriteLiteral("\r\n              \r\n");

WriteLiteral("                ");

           Write(SharedHelpers.RenderGenratePasssword(popoverOn: "passwordProtecPop",textId:"SystemUserPass",cTextId: "ConfirmPassword"));

#line default
#line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-5 control-label\"");

WriteLiteral(">");

     Write(Localizer.T(Html, "edit-mailbox", "Confirm"));

#line default
#line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-7\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

           Write(Html.EditorFor(m => m.ConfirmPassword, new { @class = "form-control mandatory" }));

#line default
#line hidden
WriteLiteral("\r\n           \r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right\"");

WriteLiteral(" onclick=\"passwordprotected(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;");

                                                                              Write(Localizer.T(Html, "add-message", "Save"));

#line default
#line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </form>\r\n");


#line 216 "..\..\Views\Websites\ChangeVDPasswordPartialView.cshtml"
}

#line default
#line hidden
WriteLiteral("\r\n\r\n<script>\r\n    function changepassword(sender) {\r\n\r\n        var webs" +
"iteId = $(\'.popover-content #WebsiteId \').val();\r\n        var sysUserName = $" +
"(\'.popover-content #sysUserName \').text();\r\n        var newPassword = $(\'.pop" +
"over-content #SystemUserPass \').val();\r\n        var confirmPassword = $(\'.pop" +
"over-content #ConfirmPassword \').val();\r\n        var vdName = $(\'.popover-con" +
"tent #VdName \').val();\r\n        console.log(websiteId, sysUserName, vdName);\r\n        if (newPassword == null || newPassword " +
"== \"\") {\r\n            Alert.Error(_mailboxPasswordPrompt, function () { $(\'" +
".popover-content #SystemUserPass \').focus(); });\r\n            return false;\r\n" +
"        }\r\n        if (confirmPassword == null || newPassword != confirmPasswo" +
"rd) {\r\n            Alert.Error(_mailboxPasswordConfirmPrompt, function () { $(" +
"\'.popover-content #ConfirmPassword \').focus(); });\r\n            return false;\r" +
"\n        }\r\n        Layout.Loading(true);\r\n        $.ajax({\r\n            url" +
": Common.MakeUrl(\"Websites/ChangeSysUserPassword\"),\r\n            dataType: \'js" +
"on\',\r\n            async: true,\r\n            method: \"POST\",\r\n            data: " +
"{ websiteId: websiteId, newPassword: newPassword, sysUserName: sysUserName, vir" +
"tualDirectoryName: vdName },\r\n            success: function (data) {\r\n             " +
"   if (data.Status == false) {\r\n                    Layout.Loading(false);\r\n    " +
"                Layout.ShowMainStatusMsg(data.Status, data.ErrorDescription);\r\n" +
"                } else {\r\n                    Layout.Loading(false);\r\n          " +
"          $(\'.popover\').hide();\r\n                    Layout.ShowMainStatusMsg(data." +
"Status, data.ErrorDescription);\r\n                }\r\n            },\r\n            e" +
"rror: function (data) {\r\n                Layout.Loading(false);\r\n                L" +
"ayout.ShowMainStatusMsg(data.Status, data.ErrorDescription);\r\n            },\r\n" +
"        });\r\n    };\r\n\r\n    function passwordprotected(sender) {\r\n\r\n        var" +
" vdName = $(\'.popover-content #VdName \').val();\r\n        var websiteId = $(\'.p" +
"opover-content #WebsiteId \').val();\r\n        var sysUserName = $(\'.popover-con" +
"tent #ProtecsysUserName \').val();\r\n        var newPassword = $(\'.popover-conte" +
"nt #SystemUserPass \').val();\r\n        var confirmPassword = $(\'.popover-content" +
" #ConfirmPassword \').val();\r\n        console.log(vdName, websiteId, sysUserName" +
");\r\n\r\n        if (sysUserName == null || sysUse" +
"rName == \"\" || sysUserName.length > 9) {\r\n            Alert.Error(_passwordPr" +
"otectedPrompt, function () { $(\'.popover-content #ProtecsysUserName \').focus()" +
"; });\r\n            return false;\r\n        }\r\n\r\n        if (newPassword == n" +
"ull || newPassword == \"\") {\r\n            Alert.Error(_mailboxPasswordPrompt, " +
"function () { $(\'.popover-content #SystemUserPass \').focus(); });\r\n           " +
" return false;\r\n        }\r\n        if (confirmPassword == null || newPassword" +
" != confirmPassword) {\r\n            Alert.Error(_mailboxPasswordConfirmPrompt, " +
"function () { $(\'.popover-content #ConfirmPassword \').focus(); });\r\n          " +
"  return false;\r\n        }\r\n        Layout.Loading(true);\r\n        $.ajax({\r" +
"\n            url: Common.MakeUrl(\"Websites/PasswordProtectedStats\"),\r\n          " +
"  dataType: \'json\',\r\n            async: true,\r\n            method: \"POST\",\r\n " +
"           data: { websiteId: websiteId, newPassword: newPassword, " +
"sysUserName: sysUserName, vdName: vdName },\r\n            success: functi" +
"on (data) {\r\n                if (data.IsSuccess == false) {\r\n                   " +
" Layout.Loading(false);\r\n                    Layout.ShowMainStatusMsg(0, _virtua" +
"lDirectory_Js10);\r\n                } else {\r\n                    //success\r\n       " +
"             Layout.Loading(false);\r\n                    $(\'.popover\').popover(\'hi" +
"de\');\r\n                    Layout.RefreshWidget(\"#vdListContainer\");\r\n          " +
"          if (vdName == \"stats\") {\r\n                        $(\".removeWhenProtec" +
"ted\").hide();\r\n                    }\r\n                    Layout.ShowMainStatusMsg" +
"(1, _virtualDirectory_Js9);\r\n                }\r\n            },\r\n            error" +
": function (data) {\r\n                Layout.Loading(false);\r\n                Lay" +
"out.ShowMainStatusMsg(0, _virtualDirectory_Js10);\r\n            },\r\n        });" +
"\r\n    };\r\n\r\n\r\n</script>\r\n\r\n\r\n");

        }
    }
}

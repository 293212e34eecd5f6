namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    using System.Collections.Generic;
    using System.Web.Caching;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Mvc.Ajax;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web.Common;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.WebPages.Compilation", "1.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ActiveDirectoryGroups/Dashboard.cshtml")]
    public class _Page_Views_ActiveDirectoryGroups_Dashboard_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ActiveDirectory.ActiveDirectoryGroupModel> {
        
        public _Page_Views_ActiveDirectoryGroups_Dashboard_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
             var isSUB = !string.IsNullOrEmpty(Model.SubOuName);
            
  
    Model.Title = Localizer.T(Html, "active-directory-dashboard", "GroupDashboard");
    Model.BredCrums = isSUB
        ? new List<string> { Localizer.T(Html, "active-directory-group", "Provisioning"), "<a href=\"" + Url.Action("organizations", "ActiveDirectory") + "\" class=\"right-pan font\">" + Localizer.T(Html, "active-directory-group", "Quick-Link3-list-organizations") + "</a>", "<a href=\"" + Url.Action("SubOus", "ActiveDirectory", new { orgId = Model.OrganizationId, orgName = Model.OrganizationName }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "active-directory-organizations", "ActiveDirectoryOUs") + "</a>", "<a href=\"" + Url.Action("index", "ActiveDirectoryGroups", new { orgId = Model.OrganizationId, orgName = Model.OrganizationName, subOu = true, subOuName = Model.SubOuName }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "active-directory-dashboard", "Quick-Link2-active-directory-group") + "</a>", Localizer.T(Html, "active-directory-dashboard", "Quick-Link4") }
        : new List<string> { Localizer.T(Html, "active-directory-dashboard", "Quick-Link1"), "<a href=\"" + Url.Action("Organizations", "ActiveDirectory") + "\" class=\"right-pan font\">" + Localizer.T(Html, "active-directory-dashboard", "Quick-Link2") + "</a>", "<a href=\"" + Url.Action("index", "ActiveDirectoryGroups", new { orgId = Model.OrganizationId, orgName = Model.OrganizationName }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "active-directory-dashboard", "Quick-Link2-active-directory-group") + "</a>", Localizer.T(Html, "active-directory-dashboard", "Quick-Link4") };
    ViewBag.HideIbox = true;
    var ajaxOption = new AjaxOptions
    {
        HttpMethod = "Post",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins Dashboard-table-padding\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-content table-responsive\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"table table-bordered Dashboard-table\"");

WriteLiteral(">\r\n                    <thead>\r\n                        <tr>\r\n                            <th>");

                           Write(Localizer.T(Html, "active-directory-dashboard", "GroupName"));

WriteLiteral("</th>\r\n                            <th>");

                           Write(Localizer.T(Html, "active-directory-dashboard", "GroupType"));

WriteLiteral("</th>\r\n                            <th>");

                           Write(Localizer.T(Html, "active-directory-dashboard", "Organization"));

WriteLiteral("</th>\r\n\r\n                        </tr>\r\n                    </thead>\r\n                    <tbody>\r\n                        <tr>\r\n                            <td>");

                           Write(Model.SystemName);

WriteLiteral("</td>\r\n                            <td>");

                           Write(Html.Raw(Model.Type));

WriteLiteral("</td>\r\n                            <td>");

                           Write(Model.OrganizationName);

WriteLiteral("</td>\r\n                        </tr>\r\n                    </tbody>\r\n                </" +
"table>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <h2>");

               Write(Localizer.T(Html, "active-directory-dashboard", "GroupDetails"));

WriteLiteral("</h2>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"row \"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"tabs-container left-vertical-tab-dashboard tabs-async\"");

WriteLiteral(">\r\n\r\n                                <div");

WriteLiteral(" class=\"tabs-left\"");

WriteLiteral(">\r\n                                    <ul");

WriteLiteral(" class=\"nav nav-tabs\"");

WriteLiteral(">\r\n                                        <li");

WriteLiteral(" class=\"active\"");

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#ListAdmins\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

                                                                       Write(Localizer.T(Html, "active-directory-dashboard", "ListAdministrator"));

WriteLiteral("</a></li>\r\n                                        <li");

WriteLiteral(" class=\"\"");

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#ListAdMembers\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

                                                                             Write(Localizer.T(Html, "active-directory-dashboard", "SelectGroupMembers"));

WriteLiteral("</a></li>\r\n                                    </ul>\r\n\r\n                                    <div");

WriteLiteral(" id=\"Contents\"");

WriteLiteral(" class=\"tab-content\"");

WriteLiteral(">\r\n                                        <div");

WriteLiteral(" id=\"ListAdmins\"");

WriteLiteral(" class=\"tab-pane active\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(">\r\n");

                                                using (Ajax.BeginForm("UpdateGroupAdmin", "ActiveDirectoryGroup", ajaxOption, new { @class = "form-horizontal", id = "dashboardadadmins", name = "dashboardadadmins" }))
                                                {

                                               Write(Html.HiddenFor(m => m.ActiveDirectoryObjectId));

                                               Write(Html.HiddenFor(m => m.SubOuName));

WriteLiteral("                                                    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                                                        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                                  Write(Localizer.T(Html, "active-directory-dashboard", "ListAdministrator"));

WriteLiteral(@"</label>
                                                        <div class=""col-sm-8"">
                                                            <button id=""btnAdmin"" class=""btn btn-primary btn-xs"" data-subouname='");

                                                                                                                        Write(Model.SubOuName);

WriteLiteral("\'");

WriteLiteral(" style=\" margin-bottom: 2px; margin-top: 6px;\"");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 5358), Tuple.Create("\"", 5495)
, Tuple.Create(Tuple.Create("", 5368), Tuple.Create("ActiveDirectoryGroup.GetDistributionListAdmins(this,", 5368), true)
, Tuple.Create(Tuple.Create(" ", 5420), Tuple.Create("\'", 5421), true)
, Tuple.Create(Tuple.Create("", 5422), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
, 5422), false)
, Tuple.Create(Tuple.Create("", 5443), Tuple.Create("\',\'dashboardadadmins\',\'divAdminsList\',\'ListAdmins\')", 5443), true)
);

WriteLiteral(">\r\n                                                                <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

                                                                                    Write(Localizer.T(Html, "active-directory-dashboard", "SelectUsers"));

WriteLiteral(@"
                                                            </button>
                                                            <div id=""divAdminsList"" class=""mandatory"">
                                                                <div id=""divSelectedItems"">
                                                                    <ul class=""control-item-list items-parent"">
");

WriteLiteral(@"
                                                                    </ul>
                                                                </div>
                                                            </div>
                                                        </div>
                                                    </div>
");

WriteLiteral("                                                    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("                                                    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                                                        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                                                            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                  Write(Localizer.T(Html, "active-directory-dashboard", "Save"));

WriteLiteral("</button>\r\n                                                        </div>\r\n                                                    </div>\r\n");

                                                }

WriteLiteral(@"                                            </div>
                                        </div>
                                        <div id=""ListAdMembers"" class=""tab-pane"">
                                            <div class=""panel-body dashboard-widget"">
");

                                                
                                                var selectedMembers = "";
                                                using (Ajax.BeginForm("UpdateGroupMembers", "ActiveDirectoryGroup", ajaxOption, new { @class = "form-horizontal", id = "dashboardadmembers", name = "dashboardadmembers" }))
                                                {

                                               Write(Html.HiddenFor(m => m.ActiveDirectoryObjectId));

                                               Write(Html.HiddenFor(m => m.SubOuName));

WriteLiteral("                                                    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                                                        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                                  Write(Localizer.T(Html, "active-directory-dashboard", "AddselectedMembers"));

WriteLiteral(@"</label>
                                                        <div class=""col-sm-8"">
                                                            <button id=""btnMember"" class=""btn btn-primary btn-xs"" data-subouname='");

                                                                                                                            Write(Model.SubOuName);

WriteLiteral("\'");

WriteLiteral(" style=\" margin-bottom: 2px; margin-top: 6px;\"");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 8485), Tuple.Create("\"", 8600)
, Tuple.Create(Tuple.Create("", 8495), Tuple.Create("ActiveDirectoryGroup.GetDistributionListMembers(this,", 8495), true)
, Tuple.Create(Tuple.Create(" ", 8548), Tuple.Create("\'", 8549), true)
, Tuple.Create(Tuple.Create("", 8550), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
, 8550), false)
, Tuple.Create(Tuple.Create("", 8571), Tuple.Create("\',\'dashboardadmembers\',\'\',\'\')", 8571), true)
);

WriteLiteral(">\r\n                                                                <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

                                                                                    Write(Localizer.T(Html, "active-directory-dashboard", "SelectUsers"));

WriteLiteral(@"
                                                            </button>
                                                            <div id=""divRecipientsList"" class=""mandatory"">
                                                                <div id=""divSelectedItems"">
                                                                    <ul class=""control-item-list items-parent"">
");

WriteLiteral(@"
                                                                    </ul>
                                                                    <input type=""hidden""");

WriteAttribute("value", Tuple.Create(" value=\"", 9560), Tuple.Create("\"", 9587)
, Tuple.Create(Tuple.Create("", 9568), Tuple.Create<System.Object, System.Int32>(selectedMembers
, 9568), false)
);

WriteLiteral(" id=\"ExistingRecipients\"");

WriteLiteral(" name=\"ExistingRecipients\"");

WriteLiteral(" />\r\n                                                                </div>\r\n                                                            </div>\r\n\r\n                                                        </div>\r\n                                                    </div>\r\n");

WriteLiteral("                                                    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("                                                    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                                                        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                                                            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                  Write(Localizer.T(Html, "active-directory-dashboard", "Save"));

WriteLiteral("</button>\r\n                                                        </div>\r\n                                                    </div>\r\n");

                                                }

WriteLiteral(@"
                                            </div>
                                        </div>

                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>
            </div>
        </div>
    </div>
</div>
<style");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(">\r\n    .popover {\r\n        -moz-min-width: 350px;\r\n        -ms-min-width: 350px;\r\n       " +
" -o-min-width: 350px;\r\n        -webkit-min-width: 350px;\r\n        min-width: 350p" +
"x;\r\n    }\r\n</style>\r\n<script>\r\n    FillMembers();\r\n    function FillMembers() {\r\n    " +
"    var selectedAdmin = Array();\r\n        selectedAdmin.push(\"");

                       Write(Html.Raw(HttpUtility.JavaScriptStringEncode(Model.ManagedBy)));

WriteLiteral("\");\r\n        ExgMailboxManager.SetSingleValue(selectedAdmin, \'divAdminsList\', \'dashb" +
"oardadadmins\', \'ListAdmins\');\r\n");

WriteLiteral("\r\n");

         
            var selectedMember1 = "";
            if(Model.ListMembers != null && Model.ListMembers.Count > 0)
            {
                selectedMember1 = Model.ListMembers.Aggregate(selectedMember1, (current, member) => !string.IsNullOrEmpty(member) ? current + ("," + member) : current);
            }
            selectedMember1 = selectedMember1.TrimStart(new Char[] { ',' });

WriteLiteral("\r\n        ExgMailboxManager.SetValuesFromString(\"");

                                       Write(Html.Raw(HttpUtility.JavaScriptStringEncode(selectedMember1)));

WriteLiteral("\", \'divRecipientsList\', \'dashboardadmembers\', \'\');\r\n    }\r\n\r\n\r\n\r\n    functio" +
"n passwordwdprotected(sender) {\r\n        //var websiteId = $(\'.popover-content" +
" #websiteid \').val();\r\n        //var sysUserName = $(\'.popover-content #ProtecW" +
"DsysUserName \').val();\r\n        //var newPassword = $(\'.popover-content #Pro" +
"tecWDPasswordlink \').val();\r\n        //var confirmPassword = $(\'.popover-content" +
" #ProtecWDConfirmPasswordlink \').val();\r\n\r\n        //if (sysUserName == null " +
"|| sysUserName == \"\" || sysUserName.length > 9) {\r\n        //    Alert.Error(" +
"_passwordProtectedPrompt, function () { $(\'.popover-content #ProtecWDsysUserNam" +
"e \').focus(); });\r\n        //    return false;\r\n        //}\r\n\r\n        //if (new" +
"Password == null || newPassword == \"\") {\r\n        //    Alert.Error(_mailboxPas" +
"swordPrompt, function () { $(\'.popover-content #ProtecWDPasswordlink \').focus()" +
"; });\r\n        //    return false;\r\n        //}\r\n        //if (confirmPassword =" +
"= null || newPassword != confirmPassword) {\r\n        //    Alert.Error(_mailboxP" +
"asswordConfirmPrompt, function () { $(\'.popover-content #ProtecWDConfirmPasswor" +
"dlink \').focus(); });\r\n        //    return false;\r\n        //}\r\n        //Layou" +
"t.Loading(true);\r\n        //$.ajax({\r\n        //    url: Common.MakeUrl(\"Websites" +
"/PasswordProtectedStats\"),\r\n        //    dataType: \'json\',\r\n        //    as" +
"ync: true,\r\n        //    method: \"POST\",\r\n        //    data: \"websiteId=\" + w" +
"ebsiteId + \"&newPassword=\" + newPassword + \"&sysUserName=\" + sysUserName + \"&vd" +
"Name=stats\",\r\n        //    success: function (data) {\r\n        //        if (da" +
"ta.IsSuccess == false) {\r\n        //            Layout.Loading(false);\r\n        " +
"//            Layout.ShowMainStatusMsg(0, _virtualDirectory_Js10);\r\n        //  " +
"      } else {\r\n        //            //success\r\n        //            Layout.Load" +
"ing(false);\r\n        //            $(\'#passwordWDprotectedpopover\').popover(\'hide" +
"\');\r\n        //            Layout.RefreshWidget(\"#vdListContainer\");\r\n        " +
"//            $(\".removeWhenProtected\").hide();\r\n        //            Layout.Sho" +
"wMainStatusMsg(1, _virtualDirectory_Js9);\r\n        //        }\r\n        //    }" +
",\r\n        //    error: function (data) {\r\n        //        Layout.Loading(false" +
");\r\n        //        Layout.ShowMainStatusMsg(0, _virtualDirectory_Js10);\r\n        " +
"//    },\r\n        //});\r\n    };\r\n</script>\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n");

        }
    }
}

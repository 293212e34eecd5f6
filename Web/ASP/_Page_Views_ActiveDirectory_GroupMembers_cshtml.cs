namespace ASP
{
    using System;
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
    using BRARENEX.Web.Models.Organizations;
    using BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\ActiveDirectory\GroupMembers.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 2 "..\..\ActiveDirectory\GroupMembers.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    using System.Web.UI;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/ActiveDirectory/GroupMembers.cshtml")]
    public class _Page_Views_ActiveDirectory_GroupMembers_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Organizations.AdObjectModel>
    {
        public _Page_Views_ActiveDirectory_GroupMembers_cshtml()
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
            
            #line 4 "..\..\ActiveDirectory\GroupMembers.cshtml"
  
    // Declaration of Page Title and Breadcrumbs.
    Model.Title = Localizer.T(Html, "active-directory-dashboard", "Quick-Link1-EditGeneralProfile");
    Model.BredCrums = new List<string> { Localizer.T(Html, "active-directory-dashboard", "Quick-Link1-Users"), Localizer.T(Html, "active-directory-dashboard", "Quick-Link1-EditGeneralProfile") };

    var updateOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "updatemembers",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };
    var members = (List<string>)ViewBag.ListMembers;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteAttribute("id", Tuple.Create(" id=\"", 785), Tuple.Create("\"", 799)
, Tuple.Create(Tuple.Create("", 790), Tuple.Create<System.Object, System.Int32>("updatemembers", 790), false)
);

WriteLiteral(">\r\n\r\n");

            
            #line 24 "..\..\ActiveDirectory\GroupMembers.cshtml"
      
        using (Ajax.BeginForm("UpdateGroupMembers", "ActiveDirectory", updateOptions, new { @class = "form-horizontal", id = "updatemembers", name = "updatemembers" }))
        {

            
            #line default
            #line hidden
WriteLiteral("            ");

            
            #line 27 "..\..\ActiveDirectory\GroupMembers.cshtml"
       Write(Html.HiddenFor(m => m.OrganizationId));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 28 "..\..\ActiveDirectory\GroupMembers.cshtml"
       Write(Html.HiddenFor(m => m.ObjectDN));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 29 "..\..\ActiveDirectory\GroupMembers.cshtml"
       Write(Html.HiddenFor(m => m.UserName));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 30 "..\..\ActiveDirectory\GroupMembers.cshtml"
       Write(SharedHelpers.RenderFormRow(
                      Localizer.T(Html, "ad-org-dashboard", "GroupName"),
                      InputMaskHelper.DisplayLabel(Html, Model.UserName),
                      null,
                      false,
                       "",
                      "",
                      "",
                      ""
                 ));

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 41 "..\..\ActiveDirectory\GroupMembers.cshtml"
                                  Write(Localizer.T(Html, "ad-org-dashboard", "Members"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" id=\"btnMember\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" style=\" margin-bottom: 2px; margin-top: 6px;\"");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1535), Tuple.Create("\"", 1679)
            
            #line 42 "..\..\ActiveDirectory\GroupMembers.cshtml"
, Tuple.Create(Tuple.Create("", 1545), Tuple.Create("ActiveDirectoryOrganization.GetMembers(this,", 1545), true)
, Tuple.Create(Tuple.Create(" ", 1589), Tuple.Create("\'", 1590), true)
, Tuple.Create(Tuple.Create("", 1591), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId, 1591), false)
, Tuple.Create(Tuple.Create("", 1612), Tuple.Create("\',\'updatemembers\',\'\',\'\',\'user\',true,false,", 1612), true)
, Tuple.Create(Tuple.Create(" ", 1654), Tuple.Create("true,", 1655), true)
, Tuple.Create(Tuple.Create(" ", 1660), Tuple.Create("\'", 1661), true)
, Tuple.Create(Tuple.Create("", 1662), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(Model.UserName), 1662), false)
, Tuple.Create(Tuple.Create("", 1677), Tuple.Create("\')", 1677), true)
);

WriteLiteral(">\r\n                        <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            
            #line 43 "..\..\ActiveDirectory\GroupMembers.cshtml"
                                                       Write(Localizer.T(Html, "ad-org-dashboard", "SelectObjects"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </button>\r\n                    <div");

WriteLiteral(" id=\"divRecipientsList\"");

WriteLiteral(">\r\n");

WriteLiteral("                        <div");

WriteLiteral(" id=\"divSelectedItems\"");

WriteLiteral(">\r\n                            <ul");

WriteLiteral(" class=\"control-item-list items-parent\"");

WriteLiteral(" style=\"overflow: scroll\"");

WriteLiteral(">\r\n");

            
            #line 47 "..\..\ActiveDirectory\GroupMembers.cshtml"
                                
                                    var selected_values = "";
                                

            
            #line default
            #line hidden
WriteLiteral("                            </ul>\r\n                            <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 2198), Tuple.Create("\"", 2225)
            
            #line 51 "..\..\ActiveDirectory\GroupMembers.cshtml"
, Tuple.Create(Tuple.Create("", 2206), Tuple.Create<System.Object, System.Int32>(selected_values, 2206), false)
);

WriteLiteral(" id=\"ExistingRecipients\"");

WriteLiteral(" name=\"ExistingRecipients\"");

WriteLiteral(" />\r\n                        </div>\r\n                    </div>\r\n\r\n                " +
"</div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 65 "..\..\ActiveDirectory\GroupMembers.cshtml"
                                                                                                     Write(Localizer.T(Html, "active-directory-dashboard", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 66 "..\..\ActiveDirectory\GroupMembers.cshtml"
                                                                                                                      Write(Localizer.T(Html, "active-directory-dashboard", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("        ");

            
            #line 69 "..\..\ActiveDirectory\GroupMembers.cshtml"
        }
    

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#updatemembers\');\r\n    PopulateMembers();\r\n\r\n " +
"   function PopulateMembers() {\r\n");

            
            #line 78 "..\..\ActiveDirectory\GroupMembers.cshtml"
            var members_values = "";
            if (members != null && members.Count > 0)
            {
                members_values = members.Aggregate(members_values, (current, member) => (!String.IsNullOrEmpty(member) ? (current + "*" + member) : current));
            }
            members_values = members_values.TrimStart('*');

            
            #line default
            #line hidden
WriteLiteral("        ActiveDirectoryOrganization.SetValuesFromString(\"");

            
            #line 84 "..\..\ActiveDirectory\GroupMembers.cshtml"
                                                  Write(Html.Raw(HttpUtility.JavaScriptStringEncode(members_values)));

            
            #line default
            #line hidden
WriteLiteral("\", \'divRecipientsList\', \'updatemembers\', \'\');\r\n    }\r\n</script>");

        }
    }
}
#pragma warning restore 1591

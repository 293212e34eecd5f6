#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.IO;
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
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    
    #line 2 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line 3 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line 4 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 5 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 6 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 7 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using BRARENEX.Web.Models.Organizations;
    
    #line 8 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 9 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line 10 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 11 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using BRARENEX.Web.Common;
    
    #line 12 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 13 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 14 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using System.Collections.Generic;
    
    #line 15 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using System.Collections.Generic;
    
    #line 16 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 17 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using System.Reflection;
    
    #line 18 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 19 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 20 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 21 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 22 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using BRARENEX.Web.Models.ActiveDirectory;
    
    #line 23 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 24 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using System.Collections.Generic;
    
    #line 25 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 26 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line 27 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using System.Collections.Generic;
    
    #line 28 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 29 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 30 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 31 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 32 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 33 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 34 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 35 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using BRARENEX.Web.Models.Organizations;
    
    #line 36 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line 37 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 38 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 39 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 40 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 41 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 42 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 44 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    #line 45 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    
    
    #line default
    #line hidden
    using BRARENEX.Web.Common;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    public class _Page_Views_ActiveDirectory_AdObjectMemberOf_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Organizations.AdObjectModel> {
        
        public _Page_Views_ActiveDirectory_AdObjectMemberOf_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 6 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
      
                Model.Title = Localizer.T(Html, "active-directory-dashboard", "Quick-Link1-EditGeneralProfile");
                Model.BredCrums = new List<string> { Localizer.T(Html, "active-directory-dashboard", "Quick-Link1-Users"), Localizer.T(Html, "active-directory-dashboard", "Quick-Link1-EditGeneralProfile") };
                var options = new AjaxOptions()
                {
                    HttpMethod = "Post",
                    InsertionMode = InsertionMode.Replace,
                    UpdateTargetId = "updatememberof",
                    OnBegin = "Layout.Loading(true);",
                    OnComplete = "Layout.Loading(false);"
                };
                var memberOf = (List<string>)ViewBag.ListMembers;
                var key = "ObjectName";
                if (string.Equals(Model.ObjectType, "User", StringComparison.InvariantCultureIgnoreCase))
                {
                    key = "UserNameWithoutSpace";
                }
                else if (string.Equals(Model.ObjectType, "Group", StringComparison.InvariantCultureIgnoreCase))
                {
                    key = "GroupName";
                }
                else if (string.Equals(Model.ObjectType, "Contact", StringComparison.InvariantCultureIgnoreCase))
                {
                    key = "ContactName";
                }
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteAttribute("id", Tuple.Create(" id=\"", 1441), Tuple.Create("\"", 1455)
, Tuple.Create(Tuple.Create("", 1446), Tuple.Create<System.Object, System.Int32>("updatememberof"
            , 1446), false)
);

WriteLiteral(">\r\n\r\n");

            
            #line 51 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
     using (Ajax.BeginForm("UpdateMemberOf", "ActiveDirectory", options, new { @class = "form-horizontal", id = "updatememberof", name = "updatememberof" }))
    {
        
            
            #line default
            #line hidden
            
            #line 53 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
   Write(Html.HiddenFor(m => m.OrganizationId));

            
            #line default
            #line hidden
            
            #line 53 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
                               
        
            
            #line 54 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
   Write(Html.HiddenFor(m => m.ObjectDN));

            
            #line default
            #line hidden
            
            #line 54 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
                                
        
            
            #line 55 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
   Write(Html.HiddenFor(m => m.UserName));

            
            #line default
            #line hidden
            
            #line 55 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
                                 
        
            
            #line 56 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"ad-org-dashboard",key), InputMaskHelper.DisplayLabel(Html, Model.UserName)));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 57 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
                                               Write(Localizer.T(Html,"ad-org-dashboard", "MemberOf"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" id=\"btnAdmin\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" style=\"margin-bottom: 2px; margin-top: 6px;\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" onclick=\"ActiveDirectoryOrganization.GetMembers(this,");

WriteLiteral(" ");

WriteLiteral("\'");

            
            #line 58 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
                                                                                                                                           Write(Model.OrganizationId);

            
            #line default
            #line hidden
WriteLiteral("\',");

WriteLiteral(" \'updatememberof\',");

WriteLiteral(" \'\',");

WriteLiteral(" \'\',");

WriteLiteral(" \'group\',");

WriteLiteral(" \'true\',");

WriteLiteral(" \'true\',");

WriteLiteral(" true,");

WriteLiteral(" \'");

            
            #line 58 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
                                                                                                                                                                                                                             Write(HttpUtility.JavaScriptStringEncode(Model.UserName));

            
            #line default
            #line hidden
WriteLiteral("\')\">\r\n                    <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            
            #line 59 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
                                               Write(Localizer.T(Html,"ad-org-dashboard", "SelectGroups"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </button>\r\n                <div");

WriteLiteral(" id=\"divRecipientsList\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"divSelectedItems\"");

WriteLiteral(">\r\n                        <ul");

WriteLiteral(" class=\"control-item-list items-parent\"");

WriteLiteral(" style=\"overflow: scroll\"");

WriteLiteral(">\r\n");

            
            #line 62 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
                            var existingRecipients = "";
                        
            
            #line default
            #line hidden
WriteLiteral("\r\n                        </ul>\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 2872), Tuple.Create("\"", 2899)
            
            #line 63 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
, Tuple.Create(Tuple.Create("", 2880), Tuple.Create<System.Object, System.Int32>(existingRecipients
            
            #line default
            #line hidden
            , 2880), false)
);

WriteLiteral(" id=\"ExistingRecipients\"");

WriteLiteral(" name=\"ExistingRecipients\"");

WriteLiteral("/>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 77 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
                                                                                                              Write(Localizer.T(Html,"active-directory-dashboard", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 78 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
                                                                                                                               Write(Localizer.T(Html,"active-directory-dashboard", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 80 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#updatememberof\');\r\n    PopulateMembers();\r\n    function PopulateMembers() {\r\n");

            
            #line 86 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
        
            
            #line default
            #line hidden
            
            #line 86 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
           
            var val = "";
            if (memberOf != null && memberOf.Count > 0)
            {
                val = memberOf.Aggregate(val, (current, member) => !string.IsNullOrEmpty(member) ? current + "*" + member : current);
            }
            val = val.TrimStart('*');
        
            
            #line default
            #line hidden
WriteLiteral("\r\n        ActiveDirectoryOrganization.SetValuesFromString(\"");

            
            #line 94 "..\..\ActiveDirectory\AdObjectMemberOf.cshtml"
                                                  Write(Html.Raw(HttpUtility.JavaScriptStringEncode(val)));

            
            #line default
            #line hidden
WriteLiteral("\", \'divRecipientsList\', \'updatememberof\', \'\');\r\n    }\r\n</script>");

        }
    }
}
#pragma warning restore 1591

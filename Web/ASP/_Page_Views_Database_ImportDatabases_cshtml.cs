#pragma warning disable 1591

namespace ASP
{
    using Microsoft.CSharp.RuntimeBinder;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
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
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    using System.Web.WebPages.Html;
    using BRARENEX.Web.Common.Helpers;
    
    #line 2 "..\..\Views\Database\ImportDatabases.cshtml"
    using BRARENEX.Web.Models.Databases;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    using System.Web.UI.HtmlControls;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Database/ImportDatabases.cshtml")]
    public class _Page_Views_Database_ImportDatabases_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Databases.ImportDatabaseModel>
    {
        public _Page_Views_Database_ImportDatabases_cshtml()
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
            
            #line 3 "..\..\Views\Database\ImportDatabases.cshtml"
  
    Model.Title = Localizer.T(Html,"importdatabase","ImportDatabase");
    Model.BredCrums = new List<string>() { Localizer.T(Html,"importdatabase","Virtualization"),Localizer.T(Html,"importdatabase","ImportDatabase") };
    var ajaxOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "importDatabasecontainer",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"importDatabasecontainer\"");

WriteLiteral(">\r\n");


            
            #line 21 "..\..\Views\Database\ImportDatabases.cshtml"
     using (Ajax.BeginForm("ImportDatabaseDetails", "Database", ajaxOptions, new { @class = "form-horizontal", id = "importdatabases2",name="importdatabases2" }))
    {
        
            
            #line default
            #line hidden
            
            #line 23 "..\..\Views\Database\ImportDatabases.cshtml"
   Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 24 "..\..\Views\Database\ImportDatabases.cshtml"
   Write(Html.Hidden("OwnerId", SessionObjects.ConditionLoginedUserId));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" id=\"usernamecheckboxdiv\"");

WriteLiteral(">\r\n");


WriteLiteral("        ");


            
            #line 26 "..\..\Views\Database\ImportDatabases.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html,"importdatabase","Owner"), Html.CheckBox("CreateForMe", true, new {}),null,false,Localizer.T(Html,"importdatabase","CreateForMe")));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");


WriteLiteral("    <div");

WriteLiteral(" id=\"usernamediv\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n");


WriteLiteral("        ");


            
            #line 29 "..\..\Views\Database\ImportDatabases.cshtml"
   Write(SharedHelpers.RenderFormRow("", Html.AutocompleteFor(model => model.UserName, "GetAllUsers", "User", "importdatabases2", Localizer.T(Html,"mail-domain","userautocomptext"), "mandatory", new RouteValueDictionary { { "isContact", false } }, ""),Html.ValidationMessageFor(model => model.UserName), isLabel: true));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");


WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");


WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" onclick=\"return Database.ValidateUser();\"");

WriteLiteral(">");


            
            #line 34 "..\..\Views\Database\ImportDatabases.cshtml"
                                                                          Write(Localizer.T(Html,"vlan-manager","Next"));

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;<i");

WriteLiteral(" class=\"fa fa-angle-double-right\"");

WriteLiteral("></i></button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");


            
            #line 35 "..\..\Views\Database\ImportDatabases.cshtml"
                                                                                                                                 Write(Localizer.T(Html,"importdatabase","Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");


            
            #line 37 "..\..\Views\Database\ImportDatabases.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n");


WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#importdatabases');\r\n\r\n    $(\"form#importdat" +
"abases2 :checkbox#CreateForMe\").change(function () {\r\n        if (this.checke" +
"d) {\r\n            $(\"form#importdatabases2 div#usernamediv\").attr(\'hidden\', " +
"\'hidden\');\r\n            $(\"form#importdatabases2 #OwnerId\").text();\r\n         " +
"   $(\"form#importdatabases2 #OwnerId\").val(0);\r\n\r\n        } else {\r\n           " +
" $(\"form#importdatabases2 div#usernamediv\").removeAttr(\'hidden\');\r\n        }\r\n " +
"   });\r\n\r\n    $(\"form#importdatabases2 #usernamediv #UserName[data-ac-url]\").o" +
"n(\"autocompleteselect\", function (event, ui) {\r\n        var userId = 0;\r\n     " +
"   var userName = $(this).val();\r\n        if (ui.item && ui.item.id) {\r\n       " +
"     userId = ui.item.id;\r\n            userName = ui.item.value;\r\n            $" +
"(\"form#importdatabases2 #OwnerId\").val(userId);\r\n            Database.GetListD" +
"etails(userId);\r\n        } else {\r\n            $(\"form#importdatabases2 #Owner" +
"Id\").val(0);\r\n        }\r\n    });\r\n\r\n</script>");

        }
    }
}
#pragma warning restore 1591

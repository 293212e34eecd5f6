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
    
    #line 2 "..\..\Views\Database\TestDatabaseConnection.cshtml"
    using BRARENEX.Web.Models.Databases;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    using System.Web.UI.HtmlControls;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Database/TestDatabaseConnection.cshtml")]
    public class _Page_Views_Database_TestDatabaseConnection_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Databases.DatabaseConnectivityModel>
    {
        public _Page_Views_Database_TestDatabaseConnection_cshtml()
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
            
            #line 3 "..\..\Views\Database\TestDatabaseConnection.cshtml"
  
    Model.Title = Localizer.T(Html, "database", "Quick-Link1-TestConnectivity");
    Model.BredCrums = new List<string>() { Localizer.T(Html,"database","Quick-Link1-Database"),Localizer.T(Html,"database","Quick-Link2-Database"),Localizer.T(Html,"database","TH-TestConnectivity") };
    var ajaxOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "TestConnection",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);",
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteAttribute("id", Tuple.Create(" id=\"", 721), Tuple.Create("\"", 735)
, Tuple.Create(Tuple.Create("", 726), Tuple.Create<System.Object, System.Int32>("TestConnection", 726), false)
);

WriteLiteral(">\r\n\r\n");


            
            #line 20 "..\..\Views\Database\TestDatabaseConnection.cshtml"
   string isDisabled = "";
    using (Ajax.BeginForm("TestConnection", "Database", ajaxOptions, new { @class = "form-horizontal", id = "testdatabaseconnection",name= "testdatabaseconnection" }))
    {
        
            
            #line default
            #line hidden
            
            #line 22 "..\..\Views\Database\TestDatabaseConnection.cshtml"
   Write(Html.HiddenFor(m => m.DatabaseId));

            
            #line default
            #line hidden
            
            #line 23 "..\..\Views\Database\TestDatabaseConnection.cshtml"
  
        Model.DatabaseUserPassword = ""; //To avoid AutoComplete of Password Textbox  - This Line
      

            
            #line default
            #line hidden
            
            #line 25 "..\..\Views\Database\TestDatabaseConnection.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"database","DatabaseServer"), InputMaskHelper.DisplayLabel(Html,Model.InstanceName)));

            
            #line default
            #line hidden
            
            #line 26 "..\..\Views\Database\TestDatabaseConnection.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"database","DatabaseName"), InputMaskHelper.DisplayLabel(Html,Model.DatabaseName)));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


                                                     Write(Localizer.T(Html,"database","DatabaseLogin"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" id=\"DatabaseUserName\"");

WriteLiteral(" name=\"DatabaseUserName\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral(">\r\n");


            
            #line 30 "..\..\Views\Database\TestDatabaseConnection.cshtml"
                        if (Model.DatabaseUserList != null && Model.DatabaseUserList.Count > 0 ) { 

                            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\Database\TestDatabaseConnection.cshtml"
                         foreach (string DatabaseUserName in Model.DatabaseUserList) { 

            
            #line default
            #line hidden
WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create(" value=\"", 1942), Tuple.Create("\"", 1955)
, Tuple.Create(Tuple.Create("", 1950), Tuple.Create<System.Object, System.Int32>(DatabaseUserName, 1950), false)
);

WriteLiteral(">");


                                                                  Write(DatabaseUserName);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 33 "..\..\Views\Database\TestDatabaseConnection.cshtml"

                        }
                        }
                        else{

            
            #line default
            #line hidden
WriteLiteral("                                <option>");


                                  Write(Localizer.T(Html,"database","testConnMessage"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 37 "..\..\Views\Database\TestDatabaseConnection.cshtml"
                           isDisabled= "disabled='disabled'";

                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </select>\r\n                </span>\r\n            </div>\r\n    " +
"    </div>\r\n");


            
            #line 43 "..\..\Views\Database\TestDatabaseConnection.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"database-users","Password"), Html.EditorFor(model => model.DatabaseUserPassword, new { htmlAttributes = "form-control mandatory" }) ,Html.ValidationMessageFor(model => model.DatabaseUserPassword), isLabel: true));

            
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

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" ");


                                                        Write(isDisabled);

            
            #line default
            #line hidden
WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");


                                                                                      Write(Localizer.T(Html,"database-users","TestConnectivity"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");


                                                                                                                                                                                       Write(Localizer.T(Html,"database-users","Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");


            
            #line 51 "..\..\Views\Database\TestDatabaseConnection.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n $.validator.unobtrusive.parse(\'#testdatabaseconnection\');\r\n</script>");

        }
    }
}
#pragma warning restore 1591

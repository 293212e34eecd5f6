#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    
    #line 9 "..\..\Views\Database\RestoreDatabase.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Database\RestoreDatabase.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System.Web.WebPages.Html;
    
    #line 2 "..\..\Views\Database\RestoreDatabase.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Database\RestoreDatabase.cshtml"
    using BRARENEX.Web.Models.Website;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common.Helpers;
    
    #line 4 "..\..\Views\Database\RestoreDatabase.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Database\RestoreDatabase.cshtml"
    using BRARENEX.Web.Models.Databases;
    
    #line default
    #line hidden
    using System.Web.Mvc.Ajax;
    
    #line 3 "..\..\Views\Database\RestoreDatabase.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Database\RestoreDatabase.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Database\RestoreDatabase.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Database\RestoreDatabase.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Database/RestoreDatabase.cshtml")]
    public class _Page_Views_Database_RestoreDatabase_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Databases.RestoreDatabaseModel>
    {
        
        public _Page_Views_Database_RestoreDatabase_cshtml()
        {
        }
        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((ASP.global_asax)(base.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 11 "..\..\Views\Database\RestoreDatabase.cshtml"
   
  Model.Title = Localizer.T(Html, "database", "Quick-Link1-RestoreDatabase");
  Model.BredCrums = new List<string>() { Localizer.T(Html, "database", "Quick-Link1-Database"), Localizer.T(Html, "database", "Quick-Link2-Database"), Localizer.T(Html, "database", "Quick-Link1-RestoreDatabase") };
  var ajaxOpts = new System.Web.Mvc.Ajax.AjaxOptions
  {
    HttpMethod = "Post",
    InsertionMode = InsertionMode.Replace,
    UpdateTargetId = "RestoreDatabase",
    OnBegin = "Layout.Loading(true);",
    OnComplete = "Layout.Loading(false);"
  };

#line default
#line hidden
WriteLiteral("\r\n\r\n<div");

WriteAttribute("id", Tuple.Create(" id=\"", 817), Tuple.Create("\"", 831)
, Tuple.Create(Tuple.Create("", 822), Tuple.Create<System.Object, System.Int32>("RestoreDatabase", 822), false)
);

WriteLiteral(">\r\n\r\n");

  
    using (Ajax.BeginForm("RestoreDatabaseFile", "Database", ajaxOpts, new { @class = "form-horizontal", id = "restoredatabase", name = "restoredatabase" }))
    { 
        
        #line default
        #line hidden
        
        #line 24 "..\..\Views\Database\RestoreDatabase.cshtml"
   Write(Html.HiddenFor(m => m.DatabaseId));

        
        #line default
        #line hidden
        
        #line 24 "..\..\Views\Database\RestoreDatabase.cshtml"
                                           
        
        #line default
        #line hidden
        
        #line 25 "..\..\Views\Database\RestoreDatabase.cshtml"
   Write(Html.HiddenFor(m => m.WebsiteId));

        
        #line default
        #line hidden
        
        #line 25 "..\..\Views\Database\RestoreDatabase.cshtml"
                                         
        
        #line default
        #line hidden
        
        #line 28 "..\..\Views\Database\RestoreDatabase.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database", "DatabaseName"), InputMaskHelper.DisplayLabel(Html, Model.DatabaseName)));

        
        #line default
        #line hidden
        
        #line 28 "..\..\Views\Database\RestoreDatabase.cshtml"
                                                                                                                                       
        
        #line default
        #line hidden
        
        #line 29 "..\..\Views\Database\RestoreDatabase.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database", "AssociatedWebsite"), InputMaskHelper.DisplayLabel(Html, Model.WebsiteName))); 
        
        #line default
        #line hidden
WriteLiteral("        <input");

WriteLiteral(" id=\"hdnValueFlag\"");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" value=\"2\"");

WriteLiteral("/>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

  Write(BRARENEX.Web.Common.Localizer.T(Html, "database", "SelectSource"));

WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" onchange=\"toggleSource(1)\"");

WriteLiteral(" value=\"option1\"");

WriteLiteral(" id=\"UploadRadioBtn\"");

WriteLiteral(" name=\"optionsRadios\"");

WriteLiteral("> ");

 Write(BRARENEX.Web.Common.Localizer.T(Html, "database", "option1text")); 

WriteLiteral("\r\n                    </label>\r\n                </span>\r\n\r\n                <div");

WriteLiteral(" class=\"control-container browse-container\"");

WriteLiteral(" style=\"display: flex\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(" class=\"form-control mandatory UploadRadio\"");

WriteLiteral(" id=\"BrowsePath\"");

WriteLiteral(" name=\"BrowsePath\"");

WriteLiteral(" readonly=\"true\"");

WriteLiteral(" style=\"background-color: #fff; float: left\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" value=\"\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" style=\"float: left\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2319), Tuple.Create("\"", 2400)
, Tuple.Create(Tuple.Create("", 2329), Tuple.Create("Database.UploadFileBackup(\'", 2329), true)
, Tuple.Create(Tuple.Create("", 2356), Tuple.Create<System.Object, System.Int32>(Model.DatabaseId, 2356), false)
, Tuple.Create(Tuple.Create("", 2373), Tuple.Create("\',", 2373), true)
, Tuple.Create(Tuple.Create(" ", 2375), Tuple.Create("\'", 2376), true)
, Tuple.Create(Tuple.Create("", 2377), Tuple.Create<System.Object, System.Int32>(ViewBag.AllowUpload, 2377), false)
, Tuple.Create(Tuple.Create("", 2397), Tuple.Create("\');", 2397), true)
);

WriteLiteral(">");

 Write(BRARENEX.Web.Common.Localizer.T(Html, "database", "Upload"));

WriteLiteral("</button>\r\n                </div>\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" checked=\"\"");

WriteLiteral(" value=\"option2\"");

WriteLiteral(" onchange=\" toggleSource(2) \"");

WriteLiteral(" id=\"BrowseRadioBtn\"");

WriteLiteral(" name=\"optionsRadios\"");

WriteLiteral("> ");

 Write(BRARENEX.Web.Common.Localizer.T(Html, "database", "option2text")); 

WriteLiteral("\r\n                    </label></span>\r\n");

WriteLiteral("                ");

           Write(Html.EditorFor(model => model.BrowsePath, "WebsiteBrowse", new { WebsiteFilesSearch = new WebsiteFilesSearchModel { WebsiteId = Model.WebsiteId, SkipFiles = false, ServerType = "Windows", WebsiteName = Model.WebsiteName }, classToApply = "mandatory BrowseRadio" }));

        
        #line default
        #line hidden
WriteLiteral("\r\n\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" onclick=\"RestoreDatabaseFile();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

 Write(BRARENEX.Web.Common.Localizer.T(Html, "database", "RestoreDatabasebtn"));

WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

 Write(BRARENEX.Web.Common.Localizer.T(Html, "database-users", "Cancel"));

WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

    }

#line default
#line hidden
WriteLiteral("</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#restoredatabase\');\r\n\r\n\r\n" +
"    var toggleSource = function(selectValue) {\r\n\r\n" +
"        if (selectValue == 1) {\r\n" +
"            $(\"form#restoredatabase input.UploadRadio\").next(\"button\").removeAttr(\'disabled\');\r\n" +
"            $(\"form#restoredatabase input.UploadRadio\").removeAttr(\'disabled\');\r\n" +
"            $(\"form#restoredatabase input.BrowseRadio\").attr(\'disabled\', \'disabled\');\r\n" +
"            $(\"form#restoredatabase input.BrowseRadio\").next(\"button\").attr(\'disabled\', \'disabled\');\r\n" +
"            $(\"form#restoredatabase input#hdnValueFlag\").val(1);\r\n\r\n\r\n" +
"        } else {\r\n" +
"            $(\"form#restoredatabase input.BrowseRadio\").next(\"button\").removeAttr(\'disabled\');\r\n" +
"            $(\"form#restoredatabase input.BrowseRadio\").removeAttr(\'disabled\');\r\n" +
"            $(\"form#restoredatabase input.UploadRadio\").attr(\'disabled\', \'disabled\');\r\n" +
"            $(\"form#restoredatabase input.UploadRadio\").next(\"button\").attr(\'disabled\', \'disabled\');\r\n" +
"            $(\"form#restoredatabase input#hdnValueFlag\").val(2);\r\n" +
"        }\r\n    };\r\n\r\n" +
"    var RestoreDatabaseFile = function(e) {\r\n\r\n" +
"        var resFlag = $(\"form#restoredatabase input#hdnValueFlag\").val();\r\n" +
"        if (resFlag == 1) {\r\n" +
"            var submitValue1 = $(\"form#restoredatabase input.UploadRadio\").val();\r\n" +
"            var strLength1 = submitValue1.length;\r\n" +
"            var strSize1 = submitValue1.lastIndexOf(\".\");\r\n" +
"            strSize1 = strSize1 + 1;\r\n" +
"            var differ1 = (strLength1 - strSize1);\r\n" +
"            var res1 = submitValue1.substring(strSize1, strLength1);\r\n" +
"            if (res1 != null && res1 != \"\") {\r\n" +
"                res1 = res1.toLowerCase();\r\n" +
"            }\r\n" +
"            if (res1 != \"bak\" || (differ1 > 3 && differ1 < 3)) {\r\n" +
"                Alert.Error(\'");

        
        #line default
        #line hidden
        
        #line 93 "..\..\Views\Database\RestoreDatabase.cshtml"
                Write(BRARENEX.Web.Common.Localizer.T(Html, "database", "JS15"));

        
        #line default
        #line hidden
WriteLiteral("\');\r\n                return;\r\n            }\r\n" +
"            $(\"form#restoredatabase\").submit();\r\n\r\n" +
"        } else {\r\n" +
"            var submitValue = $(\"form#restoredatabase input.BrowseRadio\").val();\r\n\r\n" +
"            var strLength = submitValue.length;\r\n" +
"            var strSize = submitValue.lastIndexOf(\".\");\r\n" +
"            strSize = strSize + 1;\r\n\r\n" +
"            var differ = (strLength - strSize);\r\n" +
"            var res = submitValue.substring(strSize, strLength);\r\n" +
"            if (res != null && res != \"\") {\r\n" +
"                res = res.toLowerCase();\r\n" +
"            }\r\n" +
"            if (res != \"bak\" || (differ > 3 && differ < 3)) {\r\n" +
"                Alert.Error(\'");

        
        #line default
        #line hidden
        
        #line 112 "..\..\Views\Database\RestoreDatabase.cshtml"
                Write(BRARENEX.Web.Common.Localizer.T(Html, "database", "JS15"));

        
        #line default
        #line hidden
WriteLiteral("\');\r\n                return;\r\n            }\r\n" +
"            $(\"form#restoredatabase\").submit();\r\n" +
"        }\r\n    };\r\n");

        
        #line 137 "..\..\Views\Database\RestoreDatabase.cshtml"
    if (ViewBag.SelectedFileName != null && ViewBag.SelectedFileName != "")
    {
        
        #line default
        #line hidden
        
        #line 139 "..\..\Views\Database\RestoreDatabase.cshtml"
   WriteLiteral("            ");

        
        #line default
        #line hidden
        
        #line 139 "..\..\Views\Database\RestoreDatabase.cshtml"
    
        
        #line default
        #line hidden
WriteLiteral("\r\n    toggleSource(1);\r\n    var uri = decodeURI(\'");

        
        #line 141 "..\..\Views\Database\RestoreDatabase.cshtml"
          Write(Html.Raw(HttpUtility.JavaScriptStringEncode((string)ViewBag.SelectedFileName)));

        
        #line default
        #line hidden
WriteLiteral("\');\r\n    $(\"form#restoredatabase input.UploadRadio\").val(uri);\r\n" +
"    $(\"form#restoredatabase input#UploadRadioBtn\").attr(\'checked\', \'checked\');\r\n" +
"    $(\"form#restoredatabase input#hdnValueFlag\").val(1);\r\n    ");

WriteLiteral("\r\n");

        
        #line default
        #line hidden
        
        #line 146 "..\..\Views\Database\RestoreDatabase.cshtml"
}

        
        #line default
        #line hidden
WriteLiteral("\r\n</script>\r\n\r\n\r\n\r\n");

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591

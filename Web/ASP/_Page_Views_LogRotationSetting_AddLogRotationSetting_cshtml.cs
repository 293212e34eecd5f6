#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
    using BRARENEX.Web.Common;
    
    #line 1 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    using System.Web.Mvc.Filters;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/LogRotationSetting/AddLogRotationSetting.cshtml")]
    public partial class _Page_Views_LogRotationSetting_AddLogRotationSetting_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.LogRotationSetting.LogRotation>
    {
        public _Page_Views_LogRotationSetting_AddLogRotationSetting_cshtml()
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
#line 1 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
 Model.Title = @Html.T("logrotaion-setting","Quick-Link1-LogRotationSettings"); 
   Model.BredCrums = new List<string>() { @Html.T("logrotaion-setting", "Quick-Link1-ConfigureServices"), @Html.T("logrotaion-setting", "Quick-Link1-ConfigureNS")}; 
    
#line default
#line hidden
WriteLiteral("\r\n\r\n");

#line 7 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
  
    var ajaxOpts = new AjaxOptions { HttpMethod = "Post", InsertionMode =InsertionMode.Replace, OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);"};

#line default
#line hidden
WriteLiteral("\r\n\r\n");

#line 10 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
     using (Ajax.BeginForm("SetLogRotationSetting", "LogRotationSetting", ajaxOpts, new { @class = "form-horizontal" ,@id="addlogrotationsetting", @name ="addlogrotationsetting"}))
    {
        Write(Html.AntiForgeryToken());

        string HiddenNameSerDiv = "";
        string HiddenLinuxNameSerDiv = "";

#line default
#line hidden

#line 17 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
       Write(Html.HiddenFor(m => m.LogRotationWin.LogRotationId));

#line default
#line hidden

#line 18 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
   Write(Html.HiddenFor(m => m.LogRotationWin.OwnerId));

#line default
#line hidden

#line 19 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
   
        if (Model.LogRotationWin.LogRotationId < 1)
        {
            HiddenNameSerDiv = "hidden='hidden'";
        }

#line default
#line hidden
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

#line 25 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
   Write(Html.T("logrotaion-setting", "LogRotationForWindows"));

#line default
#line hidden

WriteLiteral("\r\n    </h3>\r\n");

WriteLiteral("    <div");

WriteLiteral(" id=\"logRotationForWin\"");

WriteLiteral(">\r\n\r\n");

WriteLiteral("        ");

#line 30 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(Html.T("logrotaion-setting", "EnableLogRotation"), Html.CheckBoxFor(model => Model.LogRotationWin.IsEnable)));

#line default
#line hidden

WriteLiteral("\r\n        <div");

WriteLiteral(" id=\"nameserverdiv\"");

WriteLiteral(" ");

#line 31 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
                                Write(HiddenNameSerDiv);

#line default
#line hidden

WriteLiteral(">\r\n");

WriteLiteral("            ");

#line 32 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
       Write(SharedHelpers.RenderFormRow(@Html.T("logrotaion-setting", "LogRotationCondition"),
                                     @Html.DropDownList("LogRotationWin.ConditionType", new[] {
                                         new SelectListItem { Text =@Html.T("logrotaion-setting", "Size"), Value = "SIZE" },
                                         new SelectListItem { Text =@Html.T("logrotaion-setting", "Days"), Value = "DATE" },
                                         new SelectListItem { Text =@Html.T("logrotaion-setting", "File"), Value = "FILECOUNT" }
                                     },new { onchange= "ActionChange();" ,@class = "form-control control-medium" })));

#line default
#line hidden

WriteLiteral("\r\n\r\n            <div");

WriteLiteral(" id=\"rfilesize\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

#line 41 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
           Write(SharedHelpers.RenderFormRow( @Html.T("logrotaion-setting", "RotateLogsWhenFileSizeReaches"), Html.TextBoxFor(model => model.LogRotationWin.SizeLimit, new { @class = "form-control mandatory control-verysmall" }),
                                       Html.ValidationMessageFor(model => model.LogRotationWin.SizeLimit), caption: "MB"));

#line default
#line hidden

WriteLiteral("\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" id=\"rdays\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

#line 46 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
           Write(SharedHelpers.RenderFormRow(@Html.T("logrotaion-setting", "RotateLogsOlderThan"), Html.TextBoxFor(model => model.LogRotationWin.DaysLimit, new { @class = "form-control mandatory control-verysmall" }),
                   Html.ValidationMessageFor(model => model.LogRotationWin.DaysLimit), caption: "Days"));

#line default
#line hidden

WriteLiteral("\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" id=\"rfile\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

#line 51 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
           Write(SharedHelpers.RenderFormRow(@Html.T("logrotaion-setting", "RotateLogsLeaving"), Html.TextBoxFor(model => model.LogRotationWin.FileCountLimit, new { @class = "form-control mandatory control-verysmall" }),
                   Html.ValidationMessageFor(model => model.LogRotationWin.FileCountLimit), caption: "Latest File"));

#line default
#line hidden

WriteLiteral("\r\n            </div>\r\n\r\n");

WriteLiteral("            ");

#line 55 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
       Write(SharedHelpers.RenderFormRow(@Html.T("logrotaion-setting", "ActionToPerform"),
                           @Html.DropDownList("LogRotationWin.ActionType", new[]
                          {
                              new SelectListItem { Text =@Html.T("logrotaion-setting", "Zip"), Value = "ZIP" },
                              new SelectListItem { Text =@Html.T("logrotaion-setting", "Delete"), Value = "DELETE" }
                          }, new { @class = "form-control  control-medium" })));

#line default
#line hidden

WriteLiteral("\r\n\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

#line 66 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
   Write(Html.T("logrotaion-setting", "LogRotationForLinux"));

#line default
#line hidden

WriteLiteral("\r\n    </h3>\r\n");

#line 68 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
    
    if (Model.LogRotationLinx.LogRotationId < 1)
    {
        HiddenLinuxNameSerDiv = "hidden='hidden'";
    }

#line default
#line hidden
WriteLiteral("<div");

WriteLiteral(" id=\"logRotationForLin\"");

WriteLiteral(">\r\n");

WriteLiteral("    ");

#line 73 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
Write(SharedHelpers.RenderFormRowCheckBox(Html.T("logrotaion-setting", "EnableLogRotation"), Html.CheckBoxFor(model => Model.LogRotationLinx.IsEnable)));

#line default
#line hidden

WriteLiteral("\r\n    <div");

WriteLiteral(" id=\"nameserverdivLin\"");

WriteLiteral(" ");

#line 74 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
                                   Write(HiddenLinuxNameSerDiv);

#line default
#line hidden

WriteLiteral(">\r\n");

WriteLiteral("        ");

#line 75 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
   Write(SharedHelpers.RenderFormRow(@Html.T("logrotaion-setting", "LogRotationCondition"),
                                     @Html.DropDownList("LogRotationLinx.ConditionType", new[] {
                                         new SelectListItem { Text =@Html.T("logrotaion-setting", "Size"), Value = "SIZE" },
                                         new SelectListItem { Text =@Html.T("logrotaion-setting", "Days"), Value = "DATE" },
                                         new SelectListItem { Text =@Html.T("logrotaion-setting", "File"), Value = "FILECOUNT" }
                                     },new { onchange= "ActionChangeLin();" , @class = "form-control control-medium" })));

#line default
#line hidden

WriteLiteral("\r\n\r\n        <div");

WriteLiteral(" id=\"rfilesizeLin\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

#line 84 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
       Write(SharedHelpers.RenderFormRow( @Html.T("logrotaion-setting", "RotateLogsWhenFileSizeReaches"), Html.TextBoxFor(model => model.LogRotationLinx.SizeLimit, new { @class = "form-control mandatory control-verysmall" }),
                    Html.ValidationMessageFor(model => model.LogRotationLinx.SizeLimit), caption: "MB"));

#line default
#line hidden

WriteLiteral("\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" id=\"rdaysLin\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

#line 89 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
       Write(SharedHelpers.RenderFormRow(@Html.T("logrotaion-setting", "RotateLogsOlderThan"), Html.TextBoxFor(model => model.LogRotationLinx.DaysLimit, new { @class = "form-control mandatory control-verysmall" }),
               Html.ValidationMessageFor(model => model.LogRotationLinx.DaysLimit), caption: "Days"));

#line default
#line hidden

WriteLiteral("\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" id=\"rfileLin\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

#line 94 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
       Write(SharedHelpers.RenderFormRow(@Html.T("logrotaion-setting", "RotateLogsLeaving"), Html.TextBoxFor(model => model.LogRotationLinx.FileCountLimit, new { @class = "form-control mandatory control-verysmall" }),
               Html.ValidationMessageFor(model => model.LogRotationLinx.FileCountLimit), caption: "Latest File"));

#line default
#line hidden

WriteLiteral("\r\n        </div>\r\n\r\n");

WriteLiteral("        ");

#line 98 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
   Write(SharedHelpers.RenderFormRow(@Html.T("logrotaion-setting", "ActionToPerform"),
                           @Html.DropDownList("LogRotationLinx.ActionType", new[]
                          {
                              new SelectListItem { Text =@Html.T("logrotaion-setting", "Zip"), Value = "ZIP" },
                              new SelectListItem { Text =@Html.T("logrotaion-setting", "Delete"), Value = "DELETE" }
                          }, new { @class = "form-control  control-medium" })));

#line default
#line hidden

WriteLiteral("\r\n\r\n    </div>\r\n</div>\r\n");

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

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;");

#line 113 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
                                                                   Write(Html.T("logrotaion-setting ","Save"));

#line default
#line hidden

WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

#line 114 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
                                                                                      Write(Html.T("logrotaion-setting", "Cancel"));

#line default
#line hidden

WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

#line 116 "..\..\LogRotationSetting\AddLogRotationSetting.cshtml"
   
    }

#line default
#line hidden
WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#addlogrotationsetting');\r\n\r\n    $('#logRotationForWin :checkbox#LogRotationWin_IsEnable').change(function () {\r\n        if (this.checked) {\r\n            $(\"form#addlogrotationsetting div#nameserverdiv\").removeAttr('hidden');\r\n        } else {\r\n            $(\"form#addlogrotationsetting div#nameserverdiv\").attr('hidden', 'hidden');\r\n        }\r\n    });\r\n    $('#logRotationForLin :checkbox#LogRotationLinx_IsEnable').change(function () {\r\n        if (this.checked) {\r\n            $(\"form#addlogrotationsetting div#nameserverdivLin\").removeAttr('hidden');\r\n        } else {\r\n            $(\"form#addlogrotationsetting div#nameserverdivLin\").attr('hidden', 'hidden');\r\n        }\r\n    });\r\n    var ActionChange = function () {\r\n        var selValue = $(\"form#addlogrotationsetting #LogRotationWin_ConditionType\").val();\r\n\r\n        if (selValue == \"DATE\") {\r\n            $(\"form#addlogrotationsetting div#rfilesize\").attr('hidden', 'hidden');\r\n            $(\"form#addlogrotationsetting div#rfilesize #LogRotationWin_SizeLimit\").val(0);\r\n            $(\"form#addlogrotationsetting div#rfile\").attr('hidden', 'hidden');\r\n            $(\"form#addlogrotationsetting div#rfile #LogRotationWin_FileCountLimit\").val(0);\r\n            $(\"form#addlogrotationsetting div#rdays\").removeAttr('hidden');\r\n        } else if (selValue == \"FILECOUNT\") {\r\n            $(\"form#addlogrotationsetting div#rdays\").attr('hidden', 'hidden');\r\n            $(\"form#addlogrotationsetting div#rdays #LogRotationWin_DaysLimit\").val(0);\r\n            $(\"form#addlogrotationsetting div#rfilesize #LogRotationWin_SizeLimit\").val(0);\r\n            $(\"form#addlogrotationsetting div#rfilesize\").attr('hidden', 'hidden');\r\n            $(\"form#addlogrotationsetting div#rfile\").removeAttr('hidden');\r\n        } else {\r\n            $(\"form#addlogrotationsetting div#rfilesize\").removeAttr('hidden');\r\n            $(\"form#addlogrotationsetting div#rdays\").attr('hidden', 'hidden');\r\n            $(\"form#addlogrotationsetting div#rdays #LogRotationWin_DaysLimit\").val(0);\r\n            $(\"form#addlogrotationsetting div#rfile #LogRotationWin_FileCountLimit\").val(0);\r\n            $(\"form#addlogrotationsetting div#rfile\").attr('hidden', 'hidden');\r\n        }\r\n    };\r\n\r\n    ActionChange();\r\n\r\n    var ActionChangeLin = function () {\r\n        var selValue = $(\"form#addlogrotationsetting #LogRotationLinx_ConditionType\").val();\r\n\r\n        if (selValue == \"DATE\") {\r\n            $(\"form#addlogrotationsetting div#rfilesizeLin\").attr('hidden', 'hidden');\r\n            $(\"form#addlogrotationsetting div#rfilesizeLin #LogRotationLinx_SizeLimit\").val(0);\r\n            $(\"form#addlogrotationsetting div#rfileLin\").attr('hidden', 'hidden');\r\n            $(\"form#addlogrotationsetting div#rfileLin #LogRotationLinx_FileCountLimit\").val(0);\r\n            $(\"form#addlogrotationsetting div#rdaysLin\").removeAttr('hidden');\r\n        } else if (selValue == \"FILECOUNT\") {\r\n            $(\"form#addlogrotationsetting div#rdaysLin\").attr('hidden', 'hidden');\r\n            $(\"form#addlogrotationsetting div#rdaysLin #LogRotationLinx_DaysLimit\").val(0);\r\n            $(\"form#addlogrotationsetting div#rfilesizeLin #LogRotationLinx_SizeLimit\").val(0);\r\n            $(\"form#addlogrotationsetting div#rfilesizeLin\").attr('hidden', 'hidden');\r\n            $(\"form#addlogrotationsetting div#rfileLin\").removeAttr('hidden');\r\n        } else {\r\n            $(\"form#addlogrotationsetting div#rfilesizeLin\").removeAttr('hidden');\r\n            $(\"form#addlogrotationsetting div#rdaysLin\").attr('hidden', 'hidden');\r\n            $(\"form#addlogrotationsetting div#rdaysLin #LogRotationLinx_DaysLimit\").val(0);\r\n            $(\"form#addlogrotationsetting div#rfileLin #LogRotationLinx_FileCountLimit\").val(0);\r\n            $(\"form#addlogrotationsetting div#rfileLin\").attr('hidden', 'hidden');\r\n        }\r\n    };\r\n    ActionChangeLin();\r\n</script>\r\n");
        }
    }
}
#pragma warning restore 1591

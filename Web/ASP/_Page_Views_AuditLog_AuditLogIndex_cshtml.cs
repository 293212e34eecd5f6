namespace ASP {
    using System.Collections.Generic;

    #line 1 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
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
    
    #line 2 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 3 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
    using BRARENEX.Web.Models.AuditLog;
    
    #line default
    #line hidden
    
    #line 4 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
    
    #line default
    #line hidden

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "2.0.30506.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/AuditLog/AuditLogIndex.cshtml")]
    public class _Page_Views_AuditLog_AuditLogIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_AuditLog_AuditLogIndex_cshtml()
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
            
            #line 3 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
           
            Model.Title = Localizer.T(Html, "auditlog-manager", "TH-AuditLogListing");
            Model.BredCrums = new List<string> { Localizer.T(Html, "auditlog-manager", "Quick-Link1-ManageAuditLogs"),
                Localizer.T(Html, "auditlog-manager", "Quick-Link1-AuditLogsList") };
            Model.Buttons = null;
            

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 12 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
 DefineSection("SimpleSearchSection", () =>
{

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    <input class=\"form-control searchText\" type=\"text\"");

WriteLiteral(" placeholder=\"");

            
            #line 14 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
                                                           Write(Localizer.T(Html, "auditlog-manager", "searchauditlog"));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\"");

WriteLiteral(" id=\"UserName\"");

WriteLiteral(" value=\"");

Write(Request.QueryString["UserName"]);

WriteLiteral("\"");

WriteLiteral(" name=\"UserName\"");

WriteLiteral(">\r\n\r\n");

// The activity report's links ask for one action's whole name and its outcome, which no box shows: they stay in the searches until the user clears or changes one.
WriteLiteral("<input type=\"hidden\" id=\"IsActionExactMatch\" name=\"IsActionExactMatch\" value=\"");

Write(Request.QueryString["IsActionExactMatch"]);

WriteLiteral("\"><input type=\"hidden\" id=\"HttpResponseCode\" name=\"HttpResponseCode\" value=\"");

Write(Request.QueryString["HttpResponseCode"]);

WriteLiteral("\">\r\n");

            
            #line 16 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
});

            
            #line default
            #line hidden
            
            #line 19 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
DefineSection("AdvSearchSection", () =>
{

            
            #line default
            #line hidden
WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

WriteLiteral(">");

            
            #line 21 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
                                                                                 Write(Localizer.T(Html, "auditlog-manager", "ActionName1"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <input class=\"form-control searchText\" type=\"text\"");

WriteLiteral(" placeholder=\"");

            
            #line 23 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
                                                                                             Write(Localizer.T(Html, "auditlog-manager", "ActionName1"));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" id=\"ActionName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"ActionName\"");

WriteLiteral(">\r\n        </div>\r\n    </div>\r\n    ");

WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

WriteLiteral(">");

            
            #line 27 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
                                                                         Write(Localizer.T(Html, "auditlog-manager", "SourceObject"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <input class=\"form-control searchText\" type=\"text\"");

WriteLiteral(" placeholder=\"");

            
            #line 29 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
                                                                                             Write(Localizer.T(Html, "auditlog-manager", "SourceObjectExemple"));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" id=\"SourceObjectName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"SourceObjectName\"");

WriteLiteral(">\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

WriteLiteral(">");

            
            #line 32 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
                                                                         Write(Localizer.T(Html, "auditlog-manager", "ActionType"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                <select");

WriteLiteral(" id=\"HttpMethod\"");

WriteLiteral(" name=\"HttpMethod\"");

WriteLiteral(" class=\"form-control \"");

WriteLiteral(">\r\n                    <option");

WriteLiteral(" selected=\"\"");

WriteLiteral(" value=\"\"");

WriteLiteral(">\r\n                        - - ");

            
            #line 36 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
                      Write(Localizer.T(Html, "auditlog-manager", "All"));

            
            #line default
            #line hidden
WriteLiteral(" - -\r\n                    </option>\r\n                    <option");

WriteLiteral(" value=\"POST\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 38 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
               Write(Localizer.T(Html, "auditlog-manager", "POST"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </option>\r\n                    <option");

WriteLiteral(" value=\"PUT\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 40 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
               Write(Localizer.T(Html, "auditlog-manager", "UPDATE"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </option>\r\n                    <option");

WriteLiteral(" value=\"Delete\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 42 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
               Write(Localizer.T(Html, "auditlog-manager", "DELETE"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </option>\r\n                </select>\r\n");

WriteLiteral("\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

WriteLiteral(">");

            
            #line 47 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
                                                                         Write(Localizer.T(Html, "auditlog-manager", "FromDate"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 49 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
       Write(DatePickerHelper.DatePicker<BRARENEX.Web.Models.Shared.TemplateModel>(Html, "DateFrom", ""));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

WriteLiteral(">");

            
            #line 51 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
                                                                         Write(Localizer.T(Html, "auditlog-manager", "ToDate"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 53 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
       Write(DatePickerHelper.DatePicker<BRARENEX.Web.Models.Shared.TemplateModel>(Html, "DateTo", ""));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

WriteLiteral(">");

            
            #line 57 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
                                                                         Write(Localizer.T(Html, "auditlog-manager", "IPAddress"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <input class=\"form-control searchText\" type=\"text\"");

WriteLiteral(" placeholder=\"");

            
            #line 59 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
                                                                                             Write(Localizer.T(Html, "auditlog-manager", "IPAddress"));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" id=\"IPAddress\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"IPAddress\"");

WriteLiteral(">\r\n        </div>\r\n    </div>\r\n");

            
            #line 61 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
});

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"AuditLogGrid1Container\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 63 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogIndex.cshtml"
Html.RenderAction("AuditLogList", "AuditLog");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    AuditLog.BindAuditLogGrid($(\"#AuditLogGrid1Container\"));\r\n</script>\r\n");

// The advanced search shows the search the page was opened with (the activity report's links); set here, a Clear empties it.
WriteLiteral("<script>\r\n    $.each(");

Write(Html.Raw(Json.Encode(new { ActionName = Request.QueryString["ActionName"], HttpMethod = Request.QueryString["HttpMethod"],
    DateFrom = BRARENEX.Web.Controllers.AuditLogController.Day(Request.QueryString["DateFrom"]).ToHCDateString(), DateTo = BRARENEX.Web.Controllers.AuditLogController.Day(Request.QueryString["DateTo"]).ToHCDateString() })));

WriteLiteral(", function (name, value) { if (value) { $('form.adv-search [name=' + name + ']').val(value); } });\r\n    $('#SimpleSearchOnclick, form.adv-search').on('input change', ':input:not([type=hidden])', function () {\r\n        $('#IsActionExactMatch, #HttpResponseCode').val('');\r\n    }).on('reset', function () {\r\n        $('#IsActionExactMatch, #HttpResponseCode').val('');\r\n    });\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

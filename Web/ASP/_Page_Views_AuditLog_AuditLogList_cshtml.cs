namespace ASP {
    using System;
    using System.Collections.Generic;

    #line 1 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogList.cshtml"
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
    
    #line 2 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogList.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 3 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogList.cshtml"
    using BRARENEX.Web.Models.AuditLog;
    
    #line default
    #line hidden
    
    #line 4 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogList.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogList.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogList.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogList.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "2.0.30506.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/AuditLog/AuditLogList.cshtml")]
    public class _Page_Views_AuditLog_AuditLogList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.AuditLog.AuditLogsModel>
    {
        public _Page_Views_AuditLog_AuditLogList_cshtml()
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
            
            #line 13 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogList.cshtml"

            bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
            string partialRowViewToShow = "";
            if (!refreshRow)
            {
                partialRowViewToShow = Model.CurrentPage > 1 ? "GridRows" : "Grid";
            }
                

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 22 "C:\BRARENEX.Web2\Views\AuditLog\AuditLogList.cshtml"
Write(Html.Partial(partialRowViewToShow, new GridModel
    {
        Columns = new List<GridColumns>() {
                                            new GridColumns() {IsPrimary = true, ColName = "UserId",DataCols="UserName,PerformedBy"},
                                            new GridColumns() {DisplayName = Localizer.T(Html, "auditlog-manager", "UserName1"), ColName = "UserName"},
                                            new GridColumns() {DisplayName = Localizer.T(Html, "auditlog-manager", "ActionName"), ColName = "ActionName"},
                                            new GridColumns() {DisplayName = Localizer.T(Html, "auditlog-manager", "PerformedOn"), ColName = "DatePerformed",Sortable=true},
                                            new GridColumns() {DisplayName = Localizer.T(Html, "auditlog-manager", "IPAddress"), ColName = "DisplayIPAddress"}
                                          },
        Data = new List<object>(Model.AuditList),
        PostbackUrl = Url.Action("AuditLogList", "AuditLog", new { UserName = Request.QueryString["UserName"], ActionName = Request.QueryString["ActionName"], IsActionExactMatch = Request.QueryString["IsActionExactMatch"],
            HttpMethod = Request.QueryString["HttpMethod"], HttpResponseCode = Request.QueryString["HttpResponseCode"], DateFrom = Request.QueryString["DateFrom"], DateTo = Request.QueryString["DateTo"] }),
        NoRecordMessage = Localizer.T(Html, "auditlog-manager", "NoRecordFound"),
        Buttons = new List<ButtonModel>() { new ButtonModel() { Name = "btnAuditLog", DisplayText = Localizer.T(Html, "user-manager", "AuditLogs"), Onclick = "User.AuditLogs(this,true);" } },
        Pages = new GridPages()
        {
            TotalRecords = Model.TotalRecords,
            CurPage = Model.CurrentPage,
            PageSize = Model.PageSize
        },
        CurSortField = Model.SortBy,
        CurSortOrder = Model.SortOrder
    }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591

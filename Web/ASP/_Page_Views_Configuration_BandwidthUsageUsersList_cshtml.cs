namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using Newtonsoft.Json;
    using BRARENEX.Web;
    using System.Security.Principal;
    using System.Resources;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Configurations;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    
    
    #line 1 "..\..\Views\Configuration\BandwidthUsageUsersList.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Configuration/BandwidthUsageUsersList.cshtml")]
    public class _Page_Views_Configuration_BandwidthUsageUsersList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Configurations.UsersUsageReportModel> {

        #line hidden
        
        public _Page_Views_Configuration_BandwidthUsageUsersList_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 4 "..\..\Views\Configuration\BandwidthUsageUsersList.cshtml"
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);

    string gridHtml = "";
    if (refreshRow)
    {
        ViewBag.OneRow = Model.UsersList.FirstOrDefault();
        gridHtml = "GridColumns";
    }
    else
    {
        gridHtml = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }
    
            
            #line default
            #line hidden
            
            #line 19 "..\..\Views\Configuration\BandwidthUsageUsersList.cshtml"
      
            WriteLiteral("\r\n\r\n");
            
            #line default
            #line hidden
            
            #line 21 "..\..\Views\Configuration\BandwidthUsageUsersList.cshtml"
Write(Html.Partial(gridHtml, new GridModel
{
    Columns = new List<GridColumns>()
                     {
                         new GridColumns { IsPrimary=true, ColName="UserId", DataCols="UserName" },
                         new GridColumns { DisplayName=Localizer.T(Html, "bandwidth-report", "UserName"), ColName="UserName"},
                         new GridColumns { DisplayName=Localizer.T(Html, "bandwidth-report", "Allocated"), ColName="TotalAllocatedText", ColumnType=ColumnTypes.Literal, ColClass = TextAlign.Right},
                         new GridColumns { DisplayName=Localizer.T(Html, "bandwidth-report", "Consumed"), ColName="TotalUsedText", ColumnType=ColumnTypes.Literal, ColClass = TextAlign.Right,Sortable=true,SortOrder="desc"}
                     },
    Data = new List<object>(Model.UsersList),
    PostbackUrl = Url.Action("BandwidthUsageUsersList", "Configuration"),
    NoRecordMessage = Localizer.T(Html, "bandwidth-report", "NoRecordFound"),
    Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
    Buttons = new List<ButtonModel>
                      {
                          new ButtonModel { Name="btnEditUser", DisplayText=Localizer.T(Html, "bandwidth-report", "ShowGraph"), Onclick="QuotaReport.ShowBandwidthGraph(this);" }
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

/*
 * Renders the message tracking report list through one of three grid partials, chosen from the
 * request. When the refreshRow query value reads as true, the first tracking entry goes into
 * ViewBag.OneRow and the GridColumns partial is drawn. Otherwise page one gets the full Grid and
 * later pages get GridRows only. Each case passes the same grid description of columns, data,
 * paging, sort state and a details button.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Organizations;
    using BRARENEX.Web.Models.Shared;
    
    
public class _Page_Views_Report_ListMessageTrackingReport_cshtml : System.Web.Mvc.WebViewPage<MessageTrackingListModel>
{

    public _Page_Views_Report_ListMessageTrackingReport_cshtml()
    {
    }

    /// <summary>
    /// Casts the running application to global_asax; the cast throws if the application is of
    /// another type.
    /// </summary>
    protected global_asax ApplicationInstance
    {
        get
        {
            return ((global_asax)(Context.ApplicationInstance));
        }
    }

    public override void Execute()
    {
        
        #line 3 "Views/Report/ListMessageTrackingReport.cshtml"
        // Convert.ToBoolean gives false for a missing value and throws FormatException for text
        // other than true or false, in any case.
        var isRefresh = Convert.ToBoolean(Request.QueryString["refreshRow"]);
        string partialView = "";
        if (isRefresh)
        {
            // On an empty list FirstOrDefault yields null, so OneRow is null.
            ViewBag.OneRow = (MessageTrackingModel)Model.MessageTrackingList.FirstOrDefault();
            partialView = "GridColumns";
        }
        else
        {
            // Example: CurrentPage 1 (or 0) gives "Grid"; CurrentPage 2 gives "GridRows".
            partialView = Model.CurrentPage > 1 ? "GridRows" : "Grid";
        }
        
        #line default
        #line hidden
WriteLiteral("\r\n\r\n");


        #line 15 "Views/Report/ListMessageTrackingReport.cshtml"
Write(Html.Partial(partialView, new GridModel {
            Columns = new List<GridColumns> { 
                           new GridColumns() { IsPrimary = true, ColName = "MessageTrackingReportId", DataCols="OrganizationId,MessageTrackingReportId,MessageTempId" } ,
                           new GridColumns() { DisplayName = Localizer.T(Html, "dynamic-reports", "Sender"), ColName = "FromAddress"},
                           new GridColumns() { DisplayName = Localizer.T(Html, "dynamic-reports", "Recipients"), ColName = "RecipientsToShow"  },
                           new GridColumns() { DisplayName = Localizer.T(Html, "dynamic-reports", "Subject"), ColName = "Subject"},
                           new GridColumns() { DisplayName = Localizer.T(Html, "dynamic-reports", "SentTime"), ColName = "SubmittedDateTime", ColumnType = ColumnTypes.Time },
                           new GridColumns() { DisplayName = Localizer.T(Html, "dynamic-reports", "Status"), ColName = "Status"  }
                       },
            Data = new List<object>(Model.MessageTrackingList),
            PostbackUrl = Url.Action("ListMessageTrackingReport", "Report") + "?reportModel=" + Model,
            NoRecordMessage = Localizer.T(Html, "dynamic-reports", "NoRecordFound"),
            Pages = new GridPages
            {
                TotalRecords = Model.TotalRecords,
                CurPage = Model.CurrentPage,
                PageSize = Model.PageSize
            },
            CurSortField = Model.SortBy,
            CurSortOrder = Model.SortOrder,
            Buttons = new List<ButtonModel>
                      {
                         new ButtonModel{ Name="btnDetails",  DisplayText=Localizer.T(Html, "dynamic-reports","Details"),Onclick="ExchangeReports.GetMessageTracking(this);" ,Image=""}
                      }
        })
);

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n");


    }
}
}

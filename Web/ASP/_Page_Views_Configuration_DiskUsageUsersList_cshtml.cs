/*
 * Renders the per-user disk usage report as a grid by choosing a partial view and handing it a
 * GridModel built from the UsersUsageReportModel. A refreshRow query flag selects the column-only
 * partial, with the first user placed in ViewBag.OneRow. Otherwise page 1 gets the full grid and
 * later pages get rows only. Paging and sort state pass from the model into the grid unchanged.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Configurations;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    
    
    public class _Page_Views_Configuration_DiskUsageUsersList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Configurations.UsersUsageReportModel>
    {
        public _Page_Views_Configuration_DiskUsageUsersList_cshtml()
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

	// Convert.ToBoolean returns false for a missing (null) value, so no refreshRow parameter means
	// a normal grid render. Text other than "true" or "false" (any case) throws FormatException.
	bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
	
	string 
	partialViewPath = "";

	if (refreshRow) {
	    
	    // Only the first user is used for a row refresh; FirstOrDefault yields null when UsersList
	    // is empty.
	    ViewBag.OneRow = Model.UsersList.FirstOrDefault();
	    partialViewPath = "GridColumns";
	} else {
	    // For example, CurrentPage 1 or 0 renders "Grid", while CurrentPage 3 renders "GridRows".
	    partialViewPath = Model.CurrentPage > 1 ? "GridRows" : "Grid";
	}

WriteLiteral("\r\n\r\n");


 Write(Html.Partial(partialViewPath, new GridModel() {
    Columns = new List<GridColumns>() {
	    new GridColumns() 
	    {
		    // The primary column has no DisplayName; it keys rows on UserId and carries UserName
		    // through DataCols.
		    IsPrimary = true,
		    ColName = "UserId",
            DataCols = "UserName"
	    },
	    new GridColumns() 
	    {
		    DisplayName = Localizer.T(Html, "disk-report", "UserName"), ColName = "UserName"
	    },
	    new GridColumns() 
	    {
		    DisplayName = Localizer.T(Html, "disk-report", "Allocated"), ColName = "TotalAllocatedText", ColumnType = ColumnTypes.HtmlText, ColClass = TextAlign.Right
	    },
	    new GridColumns() 
	    {
		    DisplayName = Localizer.T(Html, "disk-report", "Consumed"), ColName = "TotalUsedText", ColumnType = ColumnTypes.HtmlText, ColClass = TextAlign.Right, Sortable = true, SortOrder = "desc"
	    },
    },
    Data = new List<object>(Model.UsersList),
    PostbackUrl = Url.Action("DiskUsageUsersList", "Configuration"),
    NoRecordMessage = Localizer.T(Html, "bandwidth-report", "NoRecordFound"),
    Pages = new GridPages() {
	    TotalRecords = Model.TotalRecords,
	    CurPage = Model.CurrentPage,
	    PageSize = Model.PageSize
     },
     Buttons = new List<ButtonModel>() {
	    new ButtonModel(){
		    Name = "btnEditUser", DisplayText = Localizer.T(Html,"disk-report","ShowGraph"), Onclick = "QuotaReport.ShowGraph(this);"
	    }
    },
    CurSortField = Model.SortBy, 
    CurSortOrder = Model.SortOrder
})); 

WriteLiteral("\r\n");

        }
    }
}

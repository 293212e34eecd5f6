namespace ASP
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using System.Web.Helpers;
	using System.Web.WebPages;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Web.Mvc.Html;
	using System.Web.Routing;
	using System.Web.Security;
	using System.Web.UI;
	using BRARENEX.Web;
	using BRARENEX.Web.Common;
	
	#line 1 "..\..\..\views\database\listdatabasetasks.cshtml"
	using System.Web.Script.Serialization;
	
	#line default
	#line hidden
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.AspNet.Razor", "2.0.0.0")]
	[System.Web.WebPages.PageVirtualPathAttribute("~/Views/Database/ListDatabaseTasks.cshtml")]
	public partial class _Page_Views_Database_ListDatabaseTasks_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Databases.DatabaseTasksModel>
	{
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public _Page_Views_Database_ListDatabaseTasks_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");
	
#line 4 "..\..\..\views\database\listdatabasetasks.cshtml"
  
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    bool addNewRow = Convert.ToBoolean(Request.QueryString["addNewRow"]);

	
#line default
#line hidden
	
#line 7 "..\..\..\views\database\listdatabasetasks.cshtml"
  string strControllerName = "";

    if (refreshRow)
    {
        ViewBag.OneRow = Model.DatabaseTasks.FirstOrDefault();
        strControllerName = addNewRow ? "GridRows" : "GridColumns";
    }
    else
    {
        strControllerName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

#line default
#line hidden
WriteLiteral("\r\n\r\n");
	
#line 18 "..\..\..\views\database\listdatabasetasks.cshtml"
   Write(Html.Partial(strControllerName,
    new BRARENEX.Web.Models.Shared.GridModel
    {
        Columns = new List<BRARENEX.Web.Models.Shared.GridColumns>
        {
            new BRARENEX.Web.Models.Shared.GridColumns { IsPrimary = true, ColName = "DatabaseTaskId", DataCols="DatabaseId" },
            new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = Localizer.T(Html, "database", "TaskName"), ColName="TaskName" },
            new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = Localizer.T(Html, "database", "ScheduledDate"), ColName="ScheduledDate" },
            new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = Localizer.T(Html, "database", "Status"), ColName="TaskDisplayName",ColumnType=BRARENEX.Web.Models.Shared.ColumnTypes.Label},
        },
        Data = new List<object>(Model.DatabaseTasks),
        PostbackUrl = Url.Action("ListDatabaseTasks", "Database", new { databaseId = Model.DatabaseId }),
        NoRecordMessage = Localizer.T(Html, "database", "NoTaskRecordFound"),
        Pages = new BRARENEX.Web.Models.Shared.GridPages { TotalRecords = Model.DatabaseTasks.Count, CurPage = Model.CurrentPage, PageSize = Model.DatabaseTasks.Count },
        CurSortField = Model.SortBy,
        CurSortOrder = Model.SortOrder
        
    }));

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n");
	
#line 35 "..\..\..\views\database\listdatabasetasks.cshtml"
Write(Html.HiddenFor(m=>m.DatabaseId));

#line default
#line hidden
        }
    }
}
#pragma warning restore 1591

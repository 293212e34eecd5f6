/*
 * Renders the failover cluster grid from a FailoverCluterListModel and picks one of three partial
 * views by request state. A refreshRow query value of true picks "GridColumns" and places the
 * first cluster in ViewBag.OneRow. Otherwise a page of 2 or later picks "GridRows", and any other
 * page picks "Grid". Every branch receives the same GridModel, built from five columns, the
 * cluster list, paging and sort state, plus edit and delete buttons.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\ListFailoverClusters.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\ListFailoverClusters.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\ListFailoverClusters.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\ListFailoverClusters.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    
    #line 4 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\ListFailoverClusters.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 2 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\ListFailoverClusters.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\ListFailoverClusters.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    public class _Page_Views_FailoverCluster_ListFailoverClusters_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.FailoverCluster.FailoverCluterListModel>
    {



        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
            
            #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\ListFailoverClusters.cshtml"
  
    // Convert.ToBoolean gives false when the parameter is absent (null) and accepts "true" or
    // "false" in any letter case; any other text, such as "1", throws FormatException.
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string partialView = "";
    if (refreshRow)
    {
        // FirstOrDefault yields null when the list is empty, so OneRow can be null on a row
        // refresh.
        ViewBag.OneRow = Model.FailoverClusters.FirstOrDefault<BRARENEX.Web.Models.FailoverCluster.FailoverCluterModel>();
        partialView = "GridColumns";
    }
    else
    {
        // Example: CurrentPage 3 gives "GridRows"; CurrentPage 1, 0 or a negative value gives
        // "Grid".
        partialView = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");


            
            #line 16 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\ListFailoverClusters.cshtml"
// The first column is the primary key column, and its DataCols names the id and display name; the
// last is typed as a list for DisplayNodes. Data copies the cluster references into a new
// List<Object>, which throws ArgumentNullException if FailoverClusters is null. Postback and
// double-click both point at this same ListFailoverClusters action, and paging and sort values
// pass through from the model unchanged.
Write(Html.Partial(partialView, new GridModel
{
    Columns = new List<GridColumns>{
                new GridColumns(){ IsPrimary = true, ColName = "FailoverClusterId",DataCols="FailoverClusterId,DisplayName"},
               new GridColumns(){ DisplayName = Localizer.T(Html, "virtualization-server", "FailoverFreindlyName"), ColName = "DisplayName"},
               new GridColumns(){ DisplayName = Localizer.T(Html, "failover-cluster-management","IpAddress"), ColName = "FailoverIp"},
                 new GridColumns(){ DisplayName = Localizer.T(Html, "failover-cluster-management","VirtualMachines"), ColName = "VirtualMachinesCount"},
                 new GridColumns(){ DisplayName = Localizer.T(Html, "failover-cluster-management", "AssociatedServers"), ColumnType = ColumnTypes.List ,ColName = "DisplayNodes"}
    },
    Data = new List<Object>(Model.FailoverClusters),
    PostbackUrl = Url.Action("ListFailoverClusters", "FailoverCluster"),
    RowDbClick = Url.Action("ListFailoverClusters", "FailoverCluster"),
    NoRecordMessage = Localizer.T(Html, "failover-cluster-management", "NoRecordFound"),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    Buttons = new List<ButtonModel>
    {
        new ButtonModel{Name = "btnEditRepository",  DisplayText = Localizer.T(Html, "repository-management", "Edit"), Onclick = "FailoverCluster.EditFailoverCluster(this);",  Image = "edit.png" },
        new ButtonModel{Name = "btnDelRepository", DisplayText = Localizer.T(Html, "repository-management", "Delete"), Onclick = "FailoverCluster.DeleteFailoverCluster(this);" , Image = "delete.png"}
    },
    
      
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


        }
    }
}
#pragma warning restore 1591

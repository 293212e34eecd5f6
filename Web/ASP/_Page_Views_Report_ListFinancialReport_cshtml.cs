#pragma warning disable 1591

namespace ASP
{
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
    using System.Web.WebPages;
    using System.Linq;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Organizations;
    using BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\Areas\Report\Views\Report\ListFinancialReport.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using Microsoft.CSharp.RuntimeBinder;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Report/ListFinancialReport.cshtml")]
    public class _Page_Views_Report_ListFinancialReport_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Organizations.ExchangeOrganizationOffersReportsModel>
    {
        public _Page_Views_Report_ListFinancialReport_cshtml()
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
            
            #line 2 "..\..\Areas\Report\Views\Report\ListFinancialReport.cshtml"
  
    bool isGridColumns = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string GridType = "";
    
    if (isGridColumns == true)
    {
        ViewBag.OneRow = Model.ExchangeOrganizationOffersReports.FirstOrDefault();
        GridType = "GridColumns";
    }
    else
    {
        GridType = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }


            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 17 "..\..\Areas\Report\Views\Report\ListFinancialReport.cshtml"
Write(Html.Partial(GridType, new GridModel
                {

                     Columns = new List<GridColumns>(){ 
                              new GridColumns(){IsPrimary = true,ColName="CResourceId"},
                              new GridColumns()  {DisplayName= Localizer.T(Html,"dynamic-reports", "OfferName"),ColName = "CResourceName"},
                              new GridColumns()  {DisplayName= Localizer.T(Html,"dynamic-reports", "CResourcePrice"),ColName = "CResourcePriceDisplay"},
                              new GridColumns()  {DisplayName= Localizer.T(Html,"dynamic-reports", "ConsumedQuantity"),ColName = "CResourceUsedQty"},
                              new GridColumns()  {DisplayName= Localizer.T(Html,"dynamic-reports", "TotalPrice"),ColName = "TotalPrice"},
                    },
                    Data = new List<object>(Model.ExchangeOrganizationOffersReports),
                    PostbackUrl = @Url.Action("ListFinancialReport", "Report") + "?reportModel=" + Model,
                    NoRecordMessage = Localizer.T(Html,"dynamic-reports", "NoRecordFound"),
                    Pages = new GridPages
                    {
                        TotalRecords = Model.TotalRecords,
                        CurPage = Model.CurrentPage,
                        PageSize = Model.PageSize
                    },
                    CurSortField =Model.SortBy,
                    CurSortOrder =Model.SortOrder
                }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

/*
 * Renders one page of a single user's bucket billing records through the same grid partials,
 * picking the single-row, extra-rows or full-grid variant from the refreshRow query value and the
 * current page. Each row offers one machine billing detail button.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\Iaas\ListUserBucketBilling.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Iaas\ListUserBucketBilling.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Iaas\ListUserBucketBilling.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common;
    
    #line 4 "..\..\Views\Iaas\ListUserBucketBilling.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Iaas\ListUserBucketBilling.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Iaas\ListUserBucketBilling.cshtml"
    using BRARENEX.Web.Common.Enums;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Iaas\ListUserBucketBilling.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Iaas\ListUserBucketBilling.cshtml"
    using BRARENEX.Web.Models.Iaas;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    
    /// <summary>
    /// Shares IaasBucketBillingsModel with the all-users list, so the same collection, paging and
    /// sort properties drive this grid.
    /// </summary>
    public class _Page_Views_Iaas_ListUserBucketBilling_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Iaas.IaasBucketBillingsModel>
    {
        public _Page_Views_Iaas_ListUserBucketBilling_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 10 "..\..\Views\Iaas\ListUserBucketBilling.cshtml"
  
    string viewGrid;
    // Only "true" in any letter case turns on the row refresh; a missing value gives false, and
    // text such as "1" throws FormatException.
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    if (refreshRow == true)
    {
        // Only the first record goes into ViewBag.OneRow; with no records it holds null.
        ViewBag.OneRow = (IaasBucketBillingModel)Model.IaasBucketBilling.FirstOrDefault();
        viewGrid = "GridColumns";
    }
    else
    {
        // Page 1 renders the whole Grid partial, while page 2 and beyond render only GridRows.
        viewGrid = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

#line default
#line hidden
WriteLiteral("\r\n\r\n");

            
            #line 24 "..\..\Views\Iaas\ListUserBucketBilling.cshtml"
  
    // Unlike the all-users list, the primary column is keyed on ItemName, and its DataCols also
    // carry ItemName and ItemPrice. The ItemName column is headed with the VmName label. The
    // empty-grid message uses the NoRecordFound key, and the button list is fixed rather than
    // depending on session settings.
    Write(Html.Partial(viewGrid, new GridModel
    {
        Columns = new List<GridColumns>
        {
                new GridColumns{IsPrimary =true, ColName="ItemName",DataCols="ItemName,OwnerName,UserName,BillingStartDate,BillingEndDate,ItemPrice"},
                new GridColumns {DisplayName=Localizer.T(Html, "iaas-billing", "VmName"),ColName="ItemName"},
                new GridColumns {DisplayName=Localizer.T(Html, "iaas-billing", "Duration"),ColName="DurationString"},          
                new GridColumns {DisplayName=Localizer.T(Html, "iaas-billing", "TotalCost"), ColName="NetItemPriceWithCurrency",ColClass=TextAlign.Right}
        },
        Data = new List<object>(Model.IaasBucketBilling),
        PostbackUrl = Url.Action("ListUserBucketBilling", "Iaas"),
        NoRecordMessage = Localizer.T(Html, "iaas-billing", "NoRecordFound"),
        Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
        Buttons = new List<ButtonModel>
        {
            new ButtonModel{Name="btnVmBillingDetail",DisplayText=Localizer.T(Html, "iaas-billing", "MachineBillingDetail"), Onclick="Iaas.VmBillingDetail(this);"},

        },
        CurSortField = Model.SortBy,
        CurSortOrder = Model.SortOrder,
    }));

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

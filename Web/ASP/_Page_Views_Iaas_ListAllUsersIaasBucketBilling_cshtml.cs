/*
 * Renders one page of per-user bucket billing records through a shared grid partial. The
 * refreshRow query value and the current page decide which partial is used: a single refreshed
 * row, extra rows for later pages, or the full grid. A detail button is always offered, and a
 * manual invoice button is added only when user billing is enabled for the session.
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
    
    #line 1 "..\..\Views\Iaas\ListAllUsersIaasBucketBilling.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Iaas\ListAllUsersIaasBucketBilling.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Iaas\ListAllUsersIaasBucketBilling.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common;
    
    #line 4 "..\..\Views\Iaas\ListAllUsersIaasBucketBilling.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Iaas\ListAllUsersIaasBucketBilling.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Iaas\ListAllUsersIaasBucketBilling.cshtml"
    using BRARENEX.Web.Common.Enums;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Iaas\ListAllUsersIaasBucketBilling.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Iaas\ListAllUsersIaasBucketBilling.cshtml"
    using BRARENEX.Web.Models.Iaas;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    
    /// <summary>
    /// Model is IaasBucketBillingsModel, whose IaasBucketBilling collection, paging totals and sort
    /// values feed the grid.
    /// </summary>
    public class _Page_Views_Iaas_ListAllUsersIaasBucketBilling_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Iaas.IaasBucketBillingsModel>
    {
        public _Page_Views_Iaas_ListAllUsersIaasBucketBilling_cshtml()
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
            
            #line 10 "..\..\Views\Iaas\ListAllUsersIaasBucketBilling.cshtml"
  
    string viewGrid;
    // Convert.ToBoolean on a string: a missing key gives null, which yields false; "true" in any
    // letter case yields true; other text, such as "1", throws FormatException.
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    if (refreshRow == true)
    {
        // For a row refresh only the first record is handed over, in ViewBag.OneRow; an empty
        // collection leaves null there.
        ViewBag.OneRow = (IaasBucketBillingModel)Model.IaasBucketBilling.FirstOrDefault();
        viewGrid = "GridColumns";
    }
    else
    {
        // Any CurrentPage below 2 gets the full Grid partial; later pages get only GridRows, e.g.
        // CurrentPage 3 selects GridRows.
        viewGrid = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

    var buttons = new List<ButtonModel>
    {
        new ButtonModel{Name="btnDetail",DisplayText=Localizer.T(Html, "iaas-billing", "UserBillingDetail"), Onclick="Iaas.UserBucketBilling(this);"},
    };
    // The invoice button depends on a session flag, so two users can see different button sets on
    // the same grid.
    if (SessionObjects.UserBillingEnabled)
        buttons.Add( new ButtonModel{Name="btnGenerateManualInvoice",DisplayText=Localizer.T(Html, "iaas-billing", "GenerateManualInvoice"), Onclick="Iaas.GenerateManualInvoice(this);"});


#line default
#line hidden
WriteLiteral("\r\n\r\n");

            
            #line 28 "..\..\Views\Iaas\ListAllUsersIaasBucketBilling.cshtml"
  
    // The records are wrapped in a new List<object>, which copies references, so the partial sees
    // the same record objects. The first column is primary, has no display name, and lists in
    // DataCols the fields it carries. The other three columns are visible, with total cost
    // right-aligned. Paging and sort state are passed back from the model unchanged.
    Write(Html.Partial(viewGrid, new GridModel
    {
        Columns = new List<GridColumns>
        {
                new GridColumns{IsPrimary =true, ColName="UserName",DataCols="OwnerName,UserName,BillingStartDate,BillingEndDate"},
                new GridColumns {DisplayName=Localizer.T(Html, "iaas-billing", "UserName"),ColName="OwnerName"},
                new GridColumns {DisplayName=Localizer.T(Html, "iaas-billing", "Duration"),ColName="DurationString"},
                new GridColumns {DisplayName=Localizer.T(Html, "iaas-billing", "TotalCost"), ColName="NetItemPriceWithCurrency",ColClass=TextAlign.Right}
        },
        Data = new List<object>(Model.IaasBucketBilling),
        PostbackUrl = Url.Action("ListAllUsersIaasBucketBilling", "Iaas"),
        NoRecordMessage = Localizer.T(Html, "iaas-billing", "NoBucketReportFound"),
        Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
        Buttons = buttons,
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

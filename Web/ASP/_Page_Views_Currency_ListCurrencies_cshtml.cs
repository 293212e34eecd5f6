/*
 * Renders the currency grid in one of three partial views chosen from the request: a single
 * refreshed row, a later page of rows, or the full grid. Execute picks the partial's name first.
 * It then builds a GridModel with the columns, the currency data, paging figures, the current sort
 * field and order, and a per-row activate button. That model goes to the chosen partial. The same
 * column and button setup is passed whichever partial is used.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using System.Collections.Generic;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Models.Shared;
    
    #line 2 "..\..\Views\Currency\ListCurrencies.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Currency\ListCurrencies.cshtml"
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "4.0.0.0")]
    [global::System.Web.WebPages.PageVirtualPathAttribute("~/Views/Currency/ListCurrencies.cshtml")]
    public class _Page_Views_Currency_ListCurrencies_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Currency.CurrenciesModel>
    {
        public _Page_Views_Currency_ListCurrencies_cshtml()
        {
        }
        /// <summary>
        /// Same cast as in other pages; it throws if the application object is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 10 "..\..\Views\Currency\ListCurrencies.cshtml"
  
    // Convert.ToBoolean gives false for a missing key, so a plain request renders a page. It
    // accepts "true" or "false" in any letter case, and any other text such as "1" throws
    // FormatException.
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string viewType = "";
    if (refreshRow)
    {
        // In refresh mode only the first currency is used and stored in ViewBag.OneRow; an empty
        // list leaves it null.
        ViewBag.OneRow = Model.Currencies.FirstOrDefault();
        viewType = "GridColumns";
    }
    else
    {
        // For example, CurrentPage 3 selects GridRows, while page 1, or 0, selects Grid.
        viewType = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }


            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 24 "..\..\Views\Currency\ListCurrencies.cshtml"
// DisplayText is not shown text but expression source with the localized words spliced into
// quotes, and EvalDisplayText marks it for evaluation against each row as Obj. An activated
// currency therefore gets the Deactivate label. PostbackUrl is this same ListCurrencies action.
// Data is copied into a new List<object> so the grid can take any row type.
Write(Html.Partial(viewType, new GridModel
{
    Columns = new List<GridColumns>
    {
         new GridColumns
        {
            // The primary column has no display name. Its DataCols names CurrencyId and
            // IsActivated, and IsActivated is the field the button's expression tests.
            IsPrimary = true,
            ColName = "CurrencyId",
            DataCols="CurrencyId,IsActivated"
        },
         new GridColumns { DisplayName = Localizer.T(Html,"currency-manager", "CurrencyName"), ColName="CurrencyName"},         
        new GridColumns 
        {
            DisplayName = Localizer.T(Html,"currency-manager", "CurrencyCode"), ColName="CurrencyCode" ,
            ColClass = ScreenResolution.ExtraSmall  
            
        },
        new GridColumns 
        {
            DisplayName = Localizer.T(Html,"currency-manager", "Status"), ColName="IsActivatedString",
            ColumnType = ColumnTypes.Alink
        }
    },
    
    Data = new List<object>(Model.Currencies),
    PostbackUrl = Url.Action("ListCurrencies", "Currency"),
    NoRecordMessage = Localizer.T(Html,"currency-manager", "NoRecordFound"),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    Buttons= new List<ButtonModel>() { 
     new ButtonModel {Name="Activate" , 
       DisplayText = "Obj.IsActivated  == true ?  \""+ Localizer.T(Html,"currency-manager", "Deactivate") +"\"  : \"" + Localizer.T(Html,"currency-manager", "Activate") +"\"", 
         EvalDisplayText= true , Onclick= "Currencies.ActivateDeactivateCurrency(this);" }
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

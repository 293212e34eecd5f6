/*
 * Renders a paged, sortable grid of users' billing profiles (credit cards) by building a GridModel
 * and passing it to one of three partial views. A "refreshRow" query-string flag selects a
 * single-row refresh built from the first billing profile. Otherwise the current page number
 * chooses between the full grid and its rows alone. Column headers, the empty message and the
 * button labels come from Localizer under "user-creditcard".
 */
namespace ASP {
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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    
    
    public class _Page_Views_User_ListUsersCreditCard_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.User.BillingProfilesModel> {
        /// <summary>
        /// Casts the running application to global_asax; an application of any other type makes
        /// this getter throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 3 "..\..\Views\User\ListUsersCreditCard.cshtml"
 
    // A missing key gives null, which Convert.ToBoolean turns into false; a value other than
    // "true" or "false" in any case, such as "1", throws FormatException.
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string viewName = "";

            #line default
            #line hidden
            
            #line 5 "..\..\Views\User\ListUsersCreditCard.cshtml"
 
    if (refreshRow)
    {
        // With an empty BillingProfiles list, ViewBag.OneRow is null.
        ViewBag.OneRow = Model.BillingProfiles.FirstOrDefault();
        viewName = "GridColumns";
    }
    else
    {
        // Page 1 renders the whole "Grid"; a later page such as 3 renders only "GridRows".
        viewName = (Model.CurrentPage > 1 ? "GridRows" : "Grid");
    }

#line default
#line hidden
WriteLiteral("\r\n\r\n");


            #line 16 "..\..\Views\User\ListUsersCreditCard.cshtml"
// The primary column carries UserId, IsEnabled and BillingProfileId through DataCols. Status is
// HtmlText, so its value is treated as HTML. The button text is an expression string,
// Obj.IsEnabled == true ? "Disable" : "Enable" with localized words, and EvalDisplayText marks it
// for evaluation.
Write(Html.Partial(viewName, new GridModel
       {
           Columns = new List<GridColumns>()
           {
               new GridColumns { IsPrimary = true, ColName = "BillingProfileId", DataCols = "UserId,IsEnabled,BillingProfileId" },
               new GridColumns { DisplayName = @Localizer.T(@Html, "user-creditcard", "UserName"), ColName = "UserName" },
               new GridColumns { DisplayName = @Localizer.T(@Html, "user-creditcard", "FullName"), ColName = "FullName" },
               new GridColumns { DisplayName = @Localizer.T(@Html, "user-creditcard", "CreditCardType"), ColName = "CreditCardType" },
               new GridColumns { DisplayName = @Localizer.T(@Html, "user-creditcard", "CreditCardNumber"), ColName = "CreditCardNo" },
               new GridColumns { DisplayName = @Localizer.T(Html, "user-creditcard", "Status"), ColName = "CreditCardStatus", ColumnType = ColumnTypes.HtmlText }             
           },
           Data = new List<object>(Model.BillingProfiles),
           PostbackUrl = Url.Action("ListUsersCreditCard", "User"),
           NoRecordMessage = @Localizer.T(@Html, "user-creditcard", "NoRecordFound"),
           Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },   
           Buttons = new List<ButtonModel>()
           {
               new ButtonModel { Name="EnDisplayCreditCard", DisplayText = @String.Format("Obj.IsEnabled  == true ?  \"{0}\"  : \"{1}\"",
                    @Localizer.T(@Html, "user-creditcard", "Disable"), @Localizer.T(@Html, "user-creditcard", "Enable")), EvalDisplayText = true, 
                    Onclick = "BillingProfile.ActivateDeactive(this);" }
           },           
           CurSortField = Model.SortBy,
           CurSortOrder = Model.SortOrder
       }));


#line default
#line hidden
// Writes a line break after the grid markup.
WriteLiteral("\r\n");


            #line 67 "..\..\Views\User\ListUsersCreditCard.cshtml"

#line default
#line hidden

        }
    }
}
#pragma warning restore 1591

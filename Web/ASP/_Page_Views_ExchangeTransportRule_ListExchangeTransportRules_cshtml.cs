/*
 * Renders the paged list of Exchange transport rules for one organization as a grid by passing a
 * GridModel to a shared partial view. The refreshRow query flag and the model's current page
 * together pick the partial: a single refreshed row, extra rows for a later page, or the full
 * grid. Columns, paging and sort state, the postback URL and per-row buttons all come from the
 * ExchangeTransportRulesListModel and ViewBag.OrganizationId, with labels from Localizer.T.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using Microsoft.CSharp.RuntimeBinder;
    
    
    public class _Page_Views_ExchangeTransportRule_ListExchangeTransportRules_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeTransportRulesListModel> {
        
        public _Page_Views_ExchangeTransportRule_ListExchangeTransportRules_cshtml() {
        }
        
        /// <summary>
        /// Casts the request's application object to global_asax, so the getter throws if the
        /// application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 2 "..\..\Views\ExchangeTransportRule\ListExchangeTransportRules.cshtml"
            WriteLiteral("\r\n");
            
            #line default
            #line hidden
            
            #line 2 "..\..\Views\ExchangeTransportRule\ListExchangeTransportRules.cshtml"
            
            
            #line default
            #line hidden
            
            #line 2 "..\..\Views\ExchangeTransportRule\ListExchangeTransportRules.cshtml"
            // A missing refreshRow parameter converts to false, while any value other than "true"
            // or "false" (in any case) throws a FormatException.
            bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
            string sGridName = "";
            if (refreshRow)
            {
                // On a row refresh only the first rule is exposed through ViewBag.OneRow, which is
                // null when the list is empty.
                ViewBag.OneRow = Model.ExchangeTransportRules.FirstOrDefault();
                
                #line default
                #line hidden
                
                #line 6 "..\..\Views\ExchangeTransportRule\ListExchangeTransportRules.cshtml"
                sGridName = "GridColumns";
            }
            else {
                
                #line default
                #line hidden
                
                #line 8 "..\..\Views\ExchangeTransportRule\ListExchangeTransportRules.cshtml"
                // Page 1 gets the whole grid and later pages only rows. For example, CurrentPage 3
                // selects "GridRows", while a page of 0 or below also yields "Grid".
                sGridName = (Model.CurrentPage > 1) ? "GridRows" : "Grid";
            }
            // The unboxing cast throws when ViewBag.OrganizationId is missing or not an int. The
            // value becomes the organizationId route value of the postback URL.
            int serverRoleId = (int)ViewBag.OrganizationId;
            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n");
            
            #line 12 "..\..\Views\ExchangeTransportRule\ListExchangeTransportRules.cshtml"
      // The first column is the primary column and carries in DataCols a comma-separated list of
      // the row fields. The rules are copied into a new List<object>, which throws if
      // ExchangeTransportRules is null. The enable/disable button's DisplayText is an expression
      // string on Obj.IsDisabled, with EvalDisplayText set; it picks the localized Enable text for
      // disabled rules and Disable otherwise. Each button's Onclick calls a method on the
      // client-side ExchangeTransportRule object.
      Write(Html.Partial(sGridName, new BRARENEX.Web.Models.Shared.GridModel()
      {
          Columns = new List<BRARENEX.Web.Models.Shared.GridColumns>
          () { 
          new BRARENEX.Web.Models.Shared.GridColumns() { IsPrimary = true, ColName = "TransportRuleId", DataCols = "TransportRuleId,OrganizationId,TransportRuleName,OrganizationName,ServerRoleId,IsDisabled"}, 
          new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName = Localizer.T(Html,"add-TransportRule","RuleName"), ColName = "TransportRuleName" }, 
          new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName = Localizer.T(Html,"add-TransportRule","Status"), ColName = "TransportRuleStatus", ColumnType=BRARENEX.Web.Models.Shared.ColumnTypes.Status } },
          Data = new List<object>(Model.ExchangeTransportRules),
          PostbackUrl = Url.Action("ListExchangeTransportRules", "ExchangeTransportRule", new { organizationId = serverRoleId }),
          NoRecordMessage = Localizer.T(Html, "add-TransportRule", "NoRecordFound"),
          Pages = new BRARENEX.Web.Models.Shared.GridPages() { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
          CurSortField = Model.SortBy, CurSortOrder = Model.SortOrder,
          Buttons = new List<BRARENEX.Web.Models.Shared.ButtonModel>() {
                new BRARENEX.Web.Models.Shared.ButtonModel { Name="btnEdit", DisplayText = Localizer.T(Html,"add-TransportRule","Edit"),Onclick = "ExchangeTransportRule.EditExchangeTransportRule(this);", Image = "delete.png" },
                new BRARENEX.Web.Models.Shared.ButtonModel { Name="btnEnDisable", DisplayText = string.Format("Obj.IsDisabled  == true ?  \"{0}\"  : \"{1}\"", Localizer.T(Html,"list-exgmailboxes","Enable"),Localizer.T(Html,"list-exgmailboxes","Disable") ),EvalDisplayText=true, Onclick = "ExchangeTransportRule.EnableDisableTransRule(this);", Image = "DisableIcon.png" },
                new BRARENEX.Web.Models.Shared.ButtonModel { Name="btnDel", DisplayText = Localizer.T(Html,"add-TransportRule","Delete"),Onclick = "ExchangeTransportRule.DeleteExchangeTransportRule(this);", Image = "delete.png" }  
          } 
      }
      ));
            
            #line default
            #line hidden
            
            #line 41 "..\..\Views\ExchangeTransportRule\ListExchangeTransportRules.cshtml"
                WriteLiteral("\r\n");
            
            #line default
            #line hidden
        }
    }
}

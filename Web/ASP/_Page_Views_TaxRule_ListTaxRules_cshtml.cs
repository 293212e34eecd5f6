/*
 * Renders the tax rule grid and picks the partial from the request. With refreshRow true it
 * renders "GridColumns" and puts the first rule in ViewBag.OneRow. Otherwise it renders "GridRows"
 * for pages after the first and "Grid" for the first. Each case gets the same GridModel, with its
 * columns, data, paging and edit and delete buttons.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "..\..\Views\TaxRule\ListTaxRules.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Dynamic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    
    #line 2 "..\..\Views\TaxRule\ListTaxRules.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\TaxRule\ListTaxRules.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\TaxRule\ListTaxRules.cshtml"
    
    #line default
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    #line 6 "..\..\Views\TaxRule\ListTaxRules.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\TaxRule\ListTaxRules.cshtml"
    using BRARENEX.Web.Models.BillingConfig;
    
    #line default
    #line hidden
    
    public class _Page_Views_TaxRule_ListTaxRules_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.BillingConfig.TaxRulesModel> {
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

public override void Execute()
{

// Convert.ToBoolean gives false for a missing parameter, true for "true" in any casing, and throws
// FormatException for other text such as "1".
var isRefreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
var partialName = "";

    if (isRefreshRow)
    {
        // FirstOrDefault gives null when TaxRules is empty.
        ViewBag.OneRow = Model.TaxRules.FirstOrDefault();
        
        partialName = "GridColumns";
    }
    else
    {
        // For example, CurrentPage 3 gives "GridRows", while 1 or 0 gives "Grid".
        partialName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }


WriteLiteral("\r\n\r\n");

#line 36 "..\..\Views\TaxRule\ListTaxRules.cshtml"
// TaxRuleId is the primary column and has no display name. Data copies the rules into a list of
// object, and paging takes the total count, the current page and the page size from the model.
Write(Html.Partial(partialName, new GridModel
{
    Columns = new List<GridColumns>
    {
        new GridColumns { IsPrimary = true, ColName = "TaxRuleId",DataCols="TaxRuleId",  },
        new GridColumns { DisplayName = Localizer.T(Html, "tax-rule", "TaxRuleName"), ColName = "TaxRuleName" },
        new GridColumns { DisplayName = Localizer.T(Html, "tax-rule", "Country"), ColName = "DisplayCountry", ColClass = ScreenResolution.Small},
        new GridColumns { DisplayName = Localizer.T(Html, "tax-rule", "Province"), ColName = "DisplayState", ColClass = ScreenResolution.Small},
        new GridColumns { DisplayName = Localizer.T(Html, "tax-rule", "Status"), ColName = "TaxStatusString" , ColumnType = ColumnTypes.TaskStatus, ColClass = ScreenResolution.ExtraSmall},
        new GridColumns { DisplayName = Localizer.T(Html, "tax-rule", "TaxRate"), ColName = "TaxRate", ColClass= ScreenResolution.ExtraSmall + TextAlign.Right }
        
    },
    Data = new List<object>(Model.TaxRules) ,
    PostbackUrl = Url.Action("ListTaxRules", "TaxRule"),
    ContextMenuClick = "User.ShowContextMenu(this,event);",
    NoRecordMessage =  Localizer.T(Html, "tax-rule", "NoRecordFound") ,
    Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
    
    Buttons = new List<ButtonModel>
    {
        new ButtonModel
        {
            // Both buttons call TaxRuleManager with the clicked element, for editing and deleting
            // the row.
            Name = "btnEditTaxRule",
            DisplayText = Localizer.T(Html, "tax-rule", "Edit"),
            Onclick = "TaxRuleManager.EditTaxRule(this);",
            Image = "edit.png"
        },
        new ButtonModel
        {
            Name = "btnDelTaxRule",
            DisplayText = Localizer.T(Html, "tax-rule", "Delete"),
            Onclick = "TaxRuleManager.DeleteTaxRule(this);",
            Image = "delete.png"
        },
              
    }
}));

#line default
#line hidden

WriteLiteral("\r\n");

}
        }
    }

#pragma warning restore 1591

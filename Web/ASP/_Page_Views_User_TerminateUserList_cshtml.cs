#pragma warning disable 1591

namespace ASP
{
    using BRARENEX.Web.Common;
    using Enums = BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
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


    [System.CodeDom.Compiler.GeneratedCodeAttribute("cshtmlc", "2.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    #line 2 "Views/User/TerminateUserList.cshtml"
    public class _Page_Views_User_TerminateUserList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Reports.BillingReportsModel>
    {
        public _Page_Views_User_TerminateUserList_cshtml()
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
            
            #line 4 "Views/User/TerminateUserList.cshtml"
            
            
            #line default
            #line hidden
            
            #line 4 "Views/User/TerminateUserList.cshtml"
             
 
            bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
            string viewPath = "";
            if (refreshRow)
            {
                ViewBag.OneRow = Model.BillingReports.FirstOrDefault();
                viewPath = "GridColumns";
            }
            else
            {
                viewPath = Model.CurrentPage > 1 ? "GridRows" : "Grid";
            }
            var btlist = new List<ButtonModel>();
            btlist.Add(new ButtonModel
            {
                Name = "btnDelUser",
                DisplayText = Localizer.T(Html, "user-manager", "DeleteUser"),
                Onclick = "User.DeleteUser(this);"
            });

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 28 "Views/User/TerminateUserList.cshtml"
Write(Html.Partial(viewPath, new GridModel
{
    Columns = new List<GridColumns>() {
        new GridColumns() 
        { 
            IsPrimary = true, 
            ColName = "UserId", 
            DataCols = "UserName", 
        },
        new GridColumns() 
        { 
            DisplayName = Localizer.T(Html, "billing-report", "UserName"), 
            ColName = "UserName", 
        },
        new GridColumns() 
        { 
            DisplayName = Localizer.T(Html, "billing-report", "TotalSoldPlans"), 
            ColName = "TotalSoldPlans", 
            ColClass = Enums.TextAlign.Center
        },
        new GridColumns() 
        { 
            DisplayName = Localizer.T(Html, "billing-report", "Balance"), 
            ColName = "BalanceString", 
            ColumnType = BRARENEX.Web.Models.Shared.ColumnTypes.String,
		    ColClass = Enums.TextAlign.Right
        },
        new GridColumns() 
        { 
            DisplayName = Localizer.T(Html, "billing-report", "DueAmount"), 
            ColName = "TotalDueInvoicesAmountString", 
            ColumnType = BRARENEX.Web.Models.Shared.ColumnTypes.String,
		    ColClass = Enums.TextAlign.Right
        },
        new GridColumns() 
        { 
            DisplayName = Localizer.T(Html, "billing-report", "UnbilledAmount"), 
            ColName = "TotalUnbilledAmountString", 
   		    ColClass = Enums.TextAlign.Right
        },
        new GridColumns() 
        { 
            DisplayName = Localizer.T(Html, "billing-report", "CreditLimit"), 
            ColName = "CreditLimitString", 
   		    ColClass = Enums.TextAlign.Right
        },

     },
    Data = new List<object>(Model.BillingReports),
    PostbackUrl = Url.Action("TerminateUserList", "User"),
    NoRecordMessage = Localizer.T(Html, "user-manager", "NoCustomerRecordFound"),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    Buttons = btlist,
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591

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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Office365;
    
    #line 11 "..\..\Views\Office365Subscriptions\ListNonCSPSubscriptions.cshtml"
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Office365Subscriptions\ListNonCSPSubscriptions.cshtml"
    
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Office365Subscriptions\ListNonCSPSubscriptions.cshtml"
    
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Office365Subscriptions\ListNonCSPSubscriptions.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web.Models;
    
    #line 9 "..\..\Views\Office365Subscriptions\ListNonCSPSubscriptions.cshtml"
    
    #line default
    #line hidden
    using System.Web.WebPages.Instrumentation;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc.CSharpRazorViewGenerator", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Office365Subscriptions/ListNonCSPSubscriptions.cshtml")]
    public partial class _Page_Views_Office365Subscriptions_ListNonCSPSubscriptions_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.SubscriptionsModel>
    {
        public _Page_Views_Office365Subscriptions_ListNonCSPSubscriptions_cshtml()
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
            
            #line 5 "..\..\Views\Office365Subscriptions\ListNonCSPSubscriptions.cshtml"
  
    bool isSortFilterPostback = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string gridInnerhtmlInclude = "";

    if (isSortFilterPostback)
    {
        ViewBag.OneRow = Model.Subscriptions.FirstOrDefault();
        gridInnerhtmlInclude = "GridColumns";
    }
    else
    {
        gridInnerhtmlInclude = (Model.CurrentPage > 1) ? "GridRows" : "Grid";
    }

#line default
#line hidden

            
            #line 35 "..\..\Views\Office365Subscriptions\ListNonCSPSubscriptions.cshtml"
 
    var buttons = new List<ButtonModel>();

#line default
#line hidden
            
            #line 37 "..\..\Views\Office365Subscriptions\ListNonCSPSubscriptions.cshtml"
  
    var cols = new List<GridColumns>
    {
        new GridColumns { IsPrimary = true, ColName = "O365SubscriptionId", DataCols = "O365SubscriptionId,OrganizationId,IsActive" },
        new GridColumns { DisplayName = Html.T("list-Subscriptions", "SubscriptionName"), ColName = "SubscriptionName" }
    };
    cols.Add(new GridColumns { DisplayName = Html.T("list-Subscriptions", "AvailableLicenses"), ColName = "AvailableLicenses", ColClass = TextAlign.Right });
    cols.Add(new GridColumns { DisplayName = Html.T("list-Subscriptions", "AssignedLicenses"), ColName = "AssignedLicenses", ColClass = TextAlign.Center });

    ButtonModel btnCheckLicenseAssignedTo = new ButtonModel()
    {
        Name = "btnCheckLicenseAssignedTo",
        DisplayText = Html.T("list-Subscriptions", "AssignedUsers"),
        Onclick = "Office365Subscriptions.GetSubscriptionUsersList(this);",
        Image = ""
    };
    buttons.Add(btnCheckLicenseAssignedTo);

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n");


            
            #line 65 "..\..\Views\Office365Subscriptions\ListNonCSPSubscriptions.cshtml"
Write(Html.Partial(gridInnerhtmlInclude, new GridModel { Columns = cols, Data = new List<object>(Model.Subscriptions), 
    PostbackUrl = Url.Action("ListNonCSPSubscriptions", "Office365Subscriptions", new { OrganizationId = ViewBag.OrganizationId }), DisableRow="Obj.IsUpgraded",
    NoRecordMessage = Html.T("list-Subscriptions", "NoRecordFound"), Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize }, Buttons = buttons, CurSortField = Model.SortBy, CurSortOrder= Model.SortOrder }));

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n");


        }
    }
}
#pragma warning restore 1591

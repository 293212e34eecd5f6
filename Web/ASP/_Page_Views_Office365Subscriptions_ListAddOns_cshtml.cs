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
    
    #line 7 "..\..\Views\Office365Subscriptions\ListAddOns.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Office365Subscriptions\ListAddOns.cshtml"
    
    #line default
    #line hidden
    using System.Web.WebPages.Instrumentation;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc.CSharpRazorViewGenerator", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Office365Subscriptions/ListAddOns.cshtml")]
    public partial class _Page_Views_Office365Subscriptions_ListAddOns_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.SubscriptionsModel>
    {
        public _Page_Views_Office365Subscriptions_ListAddOns_cshtml()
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
            
            #line 5 "..\..\Views\Office365Subscriptions\ListAddOns.cshtml"
  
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

            
            #line 33 "..\..\Views\Office365Subscriptions\ListAddOns.cshtml"
 
    var buttons = new List<ButtonModel>();
    ButtonModel btnEdit = new ButtonModel()
    {
        Name = "btnEdit",
        DisplayText = Html.T("list-Subscriptions", "Edit"),
        Onclick = "Office365Subscriptions.EditOffice365Subscription(this, true);",
        Image = ""
    };
    buttons.Add(btnEdit);

    ButtonModel btnEnDisable = new ButtonModel()
    {
        Name = "btnEnDisable",
        DisplayText = "Obj.IsActive  == true ?  \"" + Html.T("list-Subscriptions", "Suspend") + "\"  : \"" + Html.T("list-Subscriptions", "Activate") + "\"",
        EvalDisplayText = true,
        Onclick = "Office365Subscriptions.ChangeActivationStatus(this, 'add-on');",
        Image = "DisableIcon.png"
    };
    buttons.Add(btnEnDisable);

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n");


            
            #line 55 "..\..\Views\Office365Subscriptions\ListAddOns.cshtml"
Write(Html.Partial(gridInnerhtmlInclude, new GridModel
{
    Columns = new List<GridColumns>
    {
        new GridColumns { IsPrimary = true, ColName = "O365SubscriptionId", DataCols = "O365SubscriptionId,OrganizationId,IsActive" },
        new GridColumns { DisplayName = Html.T("office365purchaseaddons", "AddOnName"), ColName = "ResourceName" },
        new GridColumns { DisplayName = Html.T("list-Subscriptions", "Quantity"), ColName = "Quantity" },
        new GridColumns { DisplayName = Html.T("list-Subscriptions", "Status"), ColName = "ActivationStatus", ColumnType = ColumnTypes.Image },
        new GridColumns { DisplayName = Html.T("list-Subscriptions", "DateAdded"), ColName = "DateAdded", ColClass = ScreenResolution.Medium },
        new GridColumns { DisplayName = Html.T("list-Subscriptions", "PurchaseDate"), ColName = "PurchaseDate", ColClass = ScreenResolution.Medium },

    },
    Data = new List<object>(Model.Subscriptions),
    PostbackUrl = Url.Action("ListAddOns", "Office365Subscriptions", new { OrganizationId = ViewBag.OrganizationId, SubscriptionId = ViewBag.SubscriptionId }),
    NoRecordMessage = Html.T("office365purchaseaddons", "NoRecordFound"),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize,
    },
    Buttons = buttons,
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n");


        }
    }
}
#pragma warning restore 1591

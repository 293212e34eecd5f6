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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Exchange;
    using BRARENEX.Web.Models.Shared;
    
    
    #line 1 "b026e0c98"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    using System.Web.WebPages.Html;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.1.1.1")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExchangeResourceMailbox/ListMailboxes.cshtml")]
    public class _Page_Views_ExchangeResourceMailbox_ListMailboxes_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeResourceMailboxesModel>
    {
        public _Page_Views_ExchangeResourceMailbox_ListMailboxes_cshtml()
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
            
            #line 2 "ListMailboxes.cshtml.cs"
 
    var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string PartialViewName = "";
    if (refreshRow) {
        ViewBag.OneRow = Model.Mailboxes.FirstOrDefault();
        PartialViewName = "GridColumns";
    }
    else
        PartialViewName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    int accountId = Convert.ToInt32(ViewBag.OrganizationId);

    
    #line default
    #line hidden
WriteLiteral("\r\n\r\n\r\n");

            
            #line 16 "ListMailboxes.cshtml.cs"
Write(Html.Partial(PartialViewName, new GridModel
{
    Columns = new List<GridColumns>
    {
        new GridColumns
        {
            IsPrimary = true,                  
            ColName = "MailboxId",
            DataCols = "MailboxId,DisplayName,OrganizationName,ServerRoleId,IsDisabled,OrganizationMSOLId",
        },
        new GridColumns
        {
            DisplayName = BRARENEX.Web.Common.Localizer.T(this.Html, "list-resourcemailboxes", "DisplayName"),
            ColName = "DisplayName"
        },
        new GridColumns
        {
            DisplayName =BRARENEX.Web.Common.Localizer.T(this.Html, "list-resourcemailboxes", "EmailAddress"),
            ColName = "EmailAddress"
        },
        new GridColumns
        {
            DisplayName =BRARENEX.Web.Common.Localizer.T(this.Html, "list-resourcemailboxes", "MailboxType"),
            ColName = "MailboxTypeDisplay",
            ColumnType = ColumnTypes.Tag,
        },
        new GridColumns
        {
            DisplayName =BRARENEX.Web.Common.Localizer.T(this.Html, "list-exgmailboxes", "MailboxStatus"),
            ColName = "MailboxStatus",
            ColumnType = ColumnTypes.Tag,
        },
    },
    Data = new List<object>(Model.Mailboxes),
    PostbackUrl = Url.Action("ListMailboxes", "ExchangeResourceMailbox" , new { organizationid = accountId}),
    NoRecordMessage =BRARENEX.Web.Common.Localizer.T(this.Html, "list-resourcemailboxes", "NoRecordFound"),
    Pages =  new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
    Buttons = new List<ButtonModel>
    {
        new ButtonModel
        {
            Name = "btnDashboard",
            DisplayText = BRARENEX.Web.Common.Localizer.T(this.Html, "list-resourcemailboxes", "Dashboard"),
            ShowIf = "Obj.IsAccessDenied == false",
            Onclick = "ResourceMailbox.ShowDashboard(this);",
            Image = "delete.png"
        },
        new ButtonModel
        {
            Name = "btnEnDisable",
            ShowIf = "Obj.OrganizationMSOLId == null || Obj.OrganizationMSOLId ==\"\"",
            DisplayText = string.Format("Obj.IsDisabled  == true ?  \"{0}\"  : \"{1}\"", BRARENEX.Web.Common.Localizer.T(this.Html, "list-resourcemailboxes", "Enable"),BRARENEX.Web.Common.Localizer.T(this.Html, "list-resourcemailboxes", "Disable")),
            EvalDisplayText =  true,
            Onclick = "ResourceMailbox.EnDisableMailbox(this);",
            Image = "DisableIcon.png"
        },
         new ButtonModel
        {
            Name = "btnDel",
            DisplayText = BRARENEX.Web.Common.Localizer.T(this.Html, "list-resourcemailboxes", "Delete"),
            Onclick = "ResourceMailbox.DeleteResourceMailbox(this);",
            Image = "delete.png"
        },
   }
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

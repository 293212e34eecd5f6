#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
using Microsoft.CSharp.RuntimeBinder;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.AspNet.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Applications/ListSpamExpertDomains.cshtml")]
    public class _Page_Views_Applications_ListSpamExpertDomains_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Applications.SpamExpertsDomainsModel>
    {
        public _Page_Views_Applications_ListSpamExpertDomains_cshtml()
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

            
            #line 3 "..\..\Views\Applications\ListSpamExpertDomains.cshtml"
  
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string viewName = "";
    if (refreshRow)
    {
        ViewBag.OneRow = Model.SpamExpertsDomains.FirstOrDefault();
        viewName = "GridColumns";
    }
    else
    {
        viewName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

    List<BRARENEX.Web.Models.Shared.ButtonModel> buttons = new List<BRARENEX.Web.Models.Shared.ButtonModel>();
    buttons.Add(new BRARENEX.Web.Models.Shared.ButtonModel { Name = "btnDisableMailDomain", DisplayText = Localizer.T(Html, "enable-spamexperts", "disable"), Onclick = "Applications.DisableSpamExpertsDomain(this);" });

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("    ");

            
            #line 34 "..\..\Views\Applications\ListSpamExpertDomains.cshtml"
Write(Html.Partial(viewName, new BRARENEX.Web.Models.Shared.GridModel {
        Columns = new List<BRARENEX.Web.Models.Shared.GridColumns>()
        {
            new BRARENEX.Web.Models.Shared.GridColumns {IsPrimary = true, ColName="SpamExpertsDomainId",DataCols="SpamExpertsDomainId,ProviderName,MailDomainName"},
            new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = Localizer.T(Html, "enable-spamexperts", "MailDomainName"), ColName = "MailDomainName" },
            new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = Localizer.T(Html, "enable-spamexperts", "Provider"), ColName = "DisplayProviders", ColumnType = BRARENEX.Web.Models.Shared.ColumnTypes.GenericHyperlink, ColClass="provider-td" },
            new BRARENEX.Web.Models.Shared.GridColumns {DisplayName = Localizer.T(Html, "enable-spamexperts", "OCAurl"), ColName = "WebMailAccess", ColumnType = BRARENEX.Web.Models.Shared.ColumnTypes.GenericHyperlink }            
        },
        Data = new List<object>(Model.SpamExpertsDomains),
        PostbackUrl = Url.Action("ListSpamExpertDomains", "Applications"),
        NoRecordMessage = Localizer.T(Html, "enable-spamexperts", "NoRecordFound"),
        Pages = new BRARENEX.Web.Models.Shared.GridPages
        {
            TotalRecords = Model.TotalRecords,
            CurPage = Model.CurrentPage,
            PageSize = Model.PageSize
        },
        Buttons = buttons,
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

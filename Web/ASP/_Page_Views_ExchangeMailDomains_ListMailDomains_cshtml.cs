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
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Exchange;
    
    #line 2 "C:\KW\release\fenmero\vnswapp97\Views\ExchangeMailDomains\ListMailDomains.cshtml"
    using System.ComponentModel.DataAnnotations;
    
    #line default
    #line hidden
    
    /// <summary>
    /// _Page_Views_ExchangeMailDomains_ListMailDomains_cshtml
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExchangeMailDomains/ListMailDomains.cshtml")]
    public class _Page_Views_ExchangeMailDomains_ListMailDomains_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeMailDomainsModel>
    {
        /// <summary>
        /// Gets the application instance.
        /// </summary>
        /// <value>The application instance.</value>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)((System.Web.WebPages.WebPageExecutingBase)this).Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Executes this instance.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 6 "C:\KW\release\fenmero\vnswapp97\Views\ExchangeMailDomains\ListMailDomains.cshtml"
  
                var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
                string _viewName = "";
                if (refreshRow)
                {
                    ViewBag.OneRow = Model.ExchangeMailDomains.FirstOrDefault();
                    _viewName = "GridColumns";
                }
                else
                {
                    _viewName = (Model.CurrentPage > 1) ? "GridRows" : "Grid";
                }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 19 "C:\KW\release\fenmero\vnswapp97\Views\ExchangeMailDomains\ListMailDomains.cshtml"
Write(Html.Partial(_viewName, new BRARENEX.Web.Models.Shared.GridModel
{
    Columns = new List<BRARENEX.Web.Models.Shared.GridColumns> {
new BRARENEX.Web.Models.Shared.GridColumns{DataCols="MailDomainId,IsDisabled,MailDomainType" ,IsPrimary=true,ColName="MailDomainId"},
new BRARENEX.Web.Models.Shared.GridColumns { DisplayName =Localizer.T(Html, "list-exg-maildomains","AcceptedDomain"),ColName="MailDomain" },
new BRARENEX.Web.Models.Shared.GridColumns { DisplayName =Localizer.T(Html, "list-exg-maildomains","MailDomainType"),ColName="DomainTypeDisplay" }, 
new BRARENEX.Web.Models.Shared.GridColumns { DisplayName =Localizer.T(Html, "list-exg-maildomains","Status"), ColName="Status",ColumnType=BRARENEX.Web.Models.Shared.ColumnTypes.BoolToText}
},

    Data = new List<object>(Model.ExchangeMailDomains),
     PostbackUrl = Url.Action("ListMailDomains", "ExchangeMailDomains"),
    NoRecordMessage =  Localizer.T(Html, "list-exg-maildomains","NoRecordFound"),
    
  Pages = new BRARENEX.Web.Models.Shared.GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
   Buttons = new List<BRARENEX.Web.Models.Shared.ButtonModel>() { 

  new BRARENEX.Web.Models.Shared.ButtonModel { Name="btnMailBoxes",ShowIf="Obj.IsAccessDenied == false", DisplayText = Localizer.T(Html, "list-exg-maildomains","Edit"),Onclick="ExgMailDomains.EditMailDomains(this);",Image="" },
 new BRARENEX.Web.Models.Shared.ButtonModel { Name="btnEnDisable", DisplayText = string.Format("Obj.IsDisabled  == true ?  \"{0}\"  : \"{1}\"" , Localizer.T(Html, "list-exg-maildomains","Enable"),Localizer.T(Html, "list-exg-maildomains","Disable") ),EvalDisplayText=true, Onclick= "ExgMailDomains.EnableDisableMailDomain(this);",Image="DisableIcon.png" },
 
 new BRARENEX.Web.Models.Shared.ButtonModel { Name="btnMailBoxes", DisplayText = Localizer.T(Html, "list-exg-maildomains","Delete"),Onclick="ExgMailDomains.DeleteMailDomain(this);",Image="" }
 },

 CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

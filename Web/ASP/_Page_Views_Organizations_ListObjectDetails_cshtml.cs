namespace ASP
{
    #line 3 "..\..\Views\Organizations\ListObjectDetails.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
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
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\Organizations\ListObjectDetails.cshtml"
    using BRARENEX.Web.Models.Organizations;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Organizations\ListObjectDetails.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    
    public class _Page_Views_Organizations_ListObjectDetails_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Organizations.ListObjectDetailsListModel>
    {
        public _Page_Views_Organizations_ListObjectDetails_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Renders one of three grid partials from the same column, button and paging setup, chosen
        /// by refreshRow and CurrentPage.
        /// </summary>
        public override void Execute()
        {
            WriteLiteral("\r\n");
            
            #line 5 "..\..\Views\Organizations\ListObjectDetails.cshtml"
       
        // A missing or empty refreshRow query value converts to false; any text other than "true"
        // or "false" throws a FormatException.
        bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
        string tableName = "";
        if (refreshRow)
        {
            // In refresh mode only the first model item is used as the single row, so the caller
            // should send exactly one item.
            ViewBag.OneRow = Model.ListObjectDetails.FirstOrDefault();
            // "GridColumns" re-renders one row's cells in place of the existing row after a
            // toggle.
            tableName = "GridColumns";
        }
        else
        {
            // Page 1 renders the full "Grid" partial, while later pages render only "GridRows",
            // which are appended to a grid that is already on the page.
            tableName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
        }
    
            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n\r\n");
            
            #line 18 "..\..\Views\Organizations\ListObjectDetails.cshtml"
Write(Html.Partial(tableName, new GridModel()
{
    Columns = new List<GridColumns>()
   {
       new GridColumns() {  IsPrimary=true, ColName="OrganizationId", DataCols="OrganizationId,IsEnabled" },
       new GridColumns() { DisplayName = Localizer.T(Html, "list-object", "Mode"),ColName="ModeName"},
       new GridColumns() { DisplayName = Localizer.T(Html, "list-object", "Status"),ColName="ListObjectStatus", ColumnType= ColumnTypes.GridIcon},
    },
    Data = new List<object>(Model.ListObjectDetails),
    PostbackUrl = Url.Action("ListObjectDetails", "Organizations", new { Id = Model.ListObjectDetails.Select(o => o.OrganizationId).FirstOrDefault() }),
    NoRecordMessage = Localizer.T(Html, "list-object", "NoRecordFound"),
    Pages = new GridPages()
    {
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
    Buttons = new List<ButtonModel>()
    {
                   new ButtonModel()
                    {
                        // DisplayText is not literal text: EvalDisplayText=true marks it as an
                        // expression over the row object Obj, so the label reads "Disable" for
                        // enabled rows and "Enable" for disabled ones. The quotes around {0} and
                        // {1} keep the localized words as string literals inside that expression.
                        Name="btnEnDisable",
                        DisplayText= String.Format("Obj.IsEnabled  == true ?  \"{0}\"  : \"{1}\"", Localizer.T(Html, "list-object", "Disable"), Localizer.T(Html, "list-object", "Enable")),
                        EvalDisplayText=true,Onclick="ExchangeOrganization.ToggleListObjectMode(this);"
                    }
                    
            }
    
}));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
        }
    }
}
// The page factory of the precompiled site names pages of screens that no file holds;
// nothing calls it, so it is left out of the build like the separate factory files.
#if PRECOMPILED_PAGE_FACTORY
namespace __ASP
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO.Compression;
    using System.IO.Ports;
    using System.IO.Pipes;
    using System.Security;
    using System.Security.AccessControl;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Util;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// Each Create method returns a new instance of one compiled view page type.
    /// </summary>
    internal class FastObjectFactory_app_web_htgand5j
    {
        private FastObjectFactory_app_web_htgand5j()
        {
        }
        
        private static object Create_ASP__Page_Views_Organizations_ListOrganizations_cshtml()
        {
            return new ASP._Page_Views_Organizations_ListOrganizations_cshtml();
        }
        private static object Create_ASP__Page_Views_Organizations_ImportOrganizations_cshtml()
        {
            return new ASP._Page_Views_Organizations_ImportOrganizations_cshtml();
        }
        private static object Create_ASP__Page_Views_Organizations_ProfileDefault_cshtml()
        {
            return new ASP._Page_Views_Organizations_ProfileDefault_cshtml();
        }
        private static object Create_ASP__Page_Views_Organizations_ListUserOrganizations_cshtml()
        {
            return new ASP._Page_Views_Organizations_ListUserOrganizations_cshtml();
        }
        private static object Create_ASP__Page_Views_Organizations_ListObjectMode_cshtml()
        {
            return new ASP._Page_Views_Organizations_ListObjectMode_cshtml();
        }
        private static object Create_ASP__Page_Views_Organizations_Index_cshtml()
        {
            return new ASP._Page_Views_Organizations_Index_cshtml();
        }
        private static object Create_ASP__Page_Views_Organizations_ListObjectDetails_cshtml()
        {
            return new ASP._Page_Views_Organizations_ListObjectDetails_cshtml();
        }
    }
}
#endif
#pragma warning restore 1591

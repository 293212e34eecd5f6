namespace ASP
{
    #line 1 "C:\GHR\dnr\DynamicWeb\Views\TransferDomain\ListTransferDomains.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "C:\GHR\dnr\DynamicWeb\Views\TransferDomain\ListTransferDomains.cshtml"
    
    #line default
    #line hidden
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc.Html;
    
    #line 3 "C:\GHR\dnr\DynamicWeb\Views\TransferDomain\ListTransferDomains.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 4 "C:\GHR\dnr\DynamicWeb\Views\TransferDomain\ListTransferDomains.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 5 "C:\GHR\dnr\DynamicWeb\Views\TransferDomain\ListTransferDomains.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 6 "C:\GHR\dnr\DynamicWeb\Views\TransferDomain\ListTransferDomains.cshtml"
    
    #line default
    #line hidden
    
    public class _Page_Views_TransferDomain_ListTransferDomains_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.TransferDomain.TransferedDomainsModel>
    {
        public _Page_Views_TransferDomain_ListTransferDomains_cshtml()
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
            
            #line 8 "C:\GHR\dnr\DynamicWeb\Views\TransferDomain\ListTransferDomains.cshtml"
  
    // Convert.ToBoolean treats a missing refreshRow value (null) as false, but any other text
    // except "true" or "false" in any letter case throws a FormatException and the page fails.
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string partialName = "";
    if (refreshRow)
    {
        // A single-row refresh shows only the first item, so the controller must put the changed
        // transfer first in the list. If the list is empty, OneRow is null.
        ViewBag.OneRow = Model.TransferedDomains.FirstOrDefault();
        partialName = "GridColumns";
    }
    else
    {
        // Pages after the first render only rows so they can be added to the grid already on
        // screen, while page 1 (or a CurrentPage of 0 or less) renders the whole grid with headers
        // and pager.
        partialName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 23 "C:\GHR\dnr\DynamicWeb\Views\TransferDomain\ListTransferDomains.cshtml"
// All three partials get the same GridModel, so the column list and buttons below must stay in
// step with whatever markup each partial writes.
Write(Html.Partial(partialName,
    new GridModel
    {
        Columns = new List<GridColumns>() {
                    new GridColumns{ IsPrimary = true , ColName = "TransferId",DataCols="TransferId"},
                    new GridColumns{ DisplayName = Localizer.T(Html,"list-transfereddomains","DomainName"), ColName="DomainName"},
                    new GridColumns{ DisplayName = Localizer.T(Html,"list-transfereddomains","Registrar"), ColName="UserName"},
                    new GridColumns{ DisplayName = Localizer.T(Html,"list-transfereddomains","DomainRegistrant"), ColName="RegistrantName"},
                    new GridColumns{ DisplayName = Localizer.T(Html,"list-transfereddomains","TransferDate"), ColName="TransferOrderDate" },
                    new GridColumns{ DisplayName = Localizer.T(Html,"list-transfereddomains","Status"), ColName="StatusDisplay",ColumnType=ColumnTypes.DeleteImage }
        },
        Data = new List<object>(Model.TransferedDomains),
        PostbackUrl = Url.Action("ListTransferDomains", "TransferDomain"),
        NoRecordMessage = Localizer.T(Html, "list-transfereddomains", "NoRecordFound"),
        Pages = new GridPages
        {
            TotalRecords = Model.TotalRecords,
            CurPage = Model.CurrentPage,
            PageSize = Model.PageSize
        },
        CurSortField = Model.SortBy,
        CurSortOrder = Model.SortOrder,
        Buttons = new List<ButtonModel>(){new ButtonModel{
                        // Onclick passes the clicked element, so DeleteTransferDomain has to find
                        // the row's TransferId from the page around that element.
                        Name = "btnDelete",
                        DisplayText = Localizer.T(Html,"list-transfereddomains","Delete"),
                        Onclick = "TransferDomain.DeleteTransferDomain(this);",
                        Image = "",
                    }}
     }));

#line default
#line hidden
WriteLiteral("\r\n");

        }
    }
}
// Left out of the build: this factory names view classes that stand only as Razor sources (Index, TransferDomain).
#if FAST_OBJECT_FACTORY
namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_dp0tmtoo class.
    ///This class contains methods to create object instances and set property values.
    ///It is used to improve runtime performance when dynamically compiled pages
    ///are created
    ///</summary>
    internal class FastObjectFactory_app_web_dp0tmtoo {
        
        /// <summary>
        /// Instances are never created. The factory is reached only through its static Create
        /// methods.
        /// </summary>
        private FastObjectFactory_app_web_dp0tmtoo() {
        }
        
        /// <summary>
        ///Create Method.
        ///This method creates an instance of the supplied type and returns it as an object.
        ///</summary>
        private static object Create_ASP__Page_Views_TransferDomain_Index_cshtml() {
            // Each Create method returns a new page instance on every call, so no page object is
            // shared between requests.
            return new ASP._Page_Views_TransferDomain_Index_cshtml();
        }
        
        /// <summary>
        ///Create Method.
        ///This method creates an instance of the supplied type and returns it as an object.
        ///</summary>
        private static object Create_ASP__Page_Views_TransferDomain_TransferDomain_cshtml() {
            return new ASP._Page_Views_TransferDomain_TransferDomain_cshtml();
        }
        
        /// <summary>
        ///Create Method.
        ///This method creates an instance of the supplied type and returns it as an object.
        ///</summary>
        private static object Create_ASP__Page_Views_TransferDomain_ListTransferDomains_cshtml() {
            return new ASP._Page_Views_TransferDomain_ListTransferDomains_cshtml();
        }
    }
}
#endif

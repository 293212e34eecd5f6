/*
 * Holds a factory of private static methods, each returning a new Invoice view page as an object,
 * and the page that renders unbilled users as a grid. The page reads a refreshRow flag from the
 * query string and pulls group, report and filter values from ViewBag, with defaults. It then
 * picks which grid partial to use and builds a details button whose script call carries those
 * values. Finally it writes the partial with three columns, paging and sorting taken from the
 * model.
 */
namespace __ASP {
    using System;
    
    
    internal class FastObjectFactory_app_web_ct5kfpd1 {
        /// <summary>
        /// The private constructor blocks instances, so the class is reached only through its
        /// static members.
        /// </summary>
        private FastObjectFactory_app_web_ct5kfpd1() {
        }
        
        /// <summary>
        /// Each Create method takes no arguments and returns a new view page typed as object.
        /// </summary>
        private static object Create_ASP__Page_Views_Invoice_MyUnbilledInvoiceItems_cshtml() {
            return new ASP._Page_Views_Invoice_MyUnbilledInvoiceItems_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Invoice_InvoiceDetails_cshtml() {
            return new ASP._Page_Views_Invoice_InvoiceDetails_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Invoice_UnbilledInvoiceItems_cshtml() {
            return new ASP._Page_Views_Invoice_UnbilledInvoiceItems_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Invoice_InvoicesListIndex_cshtml() {
            return new ASP._Page_Views_Invoice_InvoicesListIndex_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Invoice_UnbilledUsersIndex_cshtml() {
            return new ASP._Page_Views_Invoice_UnbilledUsersIndex_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Invoice_MyInvoicesList_cshtml() {
            return new ASP._Page_Views_Invoice_MyInvoicesList_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Invoice_InvoicesList_cshtml() {
            return new ASP._Page_Views_Invoice_InvoicesList_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Invoice_UnbilledUsersList_cshtml() {
            return new ASP._Page_Views_Invoice_UnbilledUsersList_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Invoice_MyInvoicesIndex_cshtml() {
            return new ASP._Page_Views_Invoice_MyInvoicesIndex_cshtml();
        }
    }
}

namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Models.Invoice;
    using BRARENEX.Web.Models.Shared;
    
    
    public class _Page_Views_Invoice_UnbilledUsersList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Invoice.UnbilledUsersModel> {
        public _Page_Views_Invoice_UnbilledUsersList_cshtml() {
        }

        /// <summary>
        /// Casts the running application to global_asax; a different application type throws
        /// InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }



        public override void Execute() {

        // A missing parameter gives null, which Convert.ToBoolean turns into false; text other
        // than true or false throws FormatException.
        bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
        
        
        #line 6 "..\..\Views\Invoice\UnbilledUsersList.cshtml"
      

      // ViewBag is dynamic, so ?? supplies the default whenever the controller did not set the
      // value.
      var groupId = ViewBag.GroupId ?? 0;
      var reportId = ViewBag.ReportId ?? 0;
      var groupName = ViewBag.GroupName ?? "";
      var reportFilterUrl = ViewBag.ReportFilterUrl ?? "";

      // These become route values of the postback URL, so paging and sorting requests keep the
      // same group and report.
      var postbackUrlParams =  new {GroupId = groupId, 
                                      GroupName = groupName, 
                                      ReportId = reportId};
                                  
      string gridName = "";

      // A row refresh renders only the first user, through ViewBag.OneRow and the GridColumns
      // partial; otherwise page 1 uses Grid and later pages use GridRows, so CurrentPage 3 gives
      // GridRows.
      if (refreshRow)
	    {
            ViewBag.OneRow = Model.UnbilledUsers.FirstOrDefault();
		    gridName = "GridColumns";
	    }
      else
        {
            gridName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
        }


      List<ButtonModel> buttons = new List<ButtonModel>();

      // The ids go into the script unquoted; the names are JavaScript-encoded inside single
      // quotes, so a group name A'B becomes 'A\'B' and cannot end the string.
      buttons.Add(new ButtonModel()
      {
        Name = "btnInvoiceDetails",
        DisplayText = Localizer.T(Html, "billing-invoices", "Details"),
        Onclick = "Invoice.UnbilledInvoiceDetails(this," + groupId + "," + reportId + ",'" + System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(groupName)) + "','" + System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(reportFilterUrl)) + "');",
      });
      
      
      
        
        #line default
        #line hidden
WriteLiteral("\r\n\r\n");


          
        
        #line 45 "..\..\Views\Invoice\UnbilledUsersList.cshtml"
// UserId is the primary column, and its DataCols list both UserId and UserName as data for the
// row.
Write(Html.Partial(gridName ,new GridModel()
    {
    Columns = new List<GridColumns>()
     {
     new GridColumns(){IsPrimary = true, ColName = "UserId", DataCols = "UserId,UserName"},
     new GridColumns(){DisplayName=Localizer.T(Html, "billing-report", "UserName"), ColName = "UserName"},
     new GridColumns(){DisplayName=Localizer.T(Html, "billing-report", "Amount"),ColName = "AmountString",ColClass=TextAlign.Right}
     },
     Data= new List<object>(Model.UnbilledUsers),
     PostbackUrl=Url.Action("UnbilledUsersList", "Invoice",postbackUrlParams),
     NoRecordMessage=Localizer.T(Html, "billing-report", "NoRecordFound"),
     Pages = new GridPages()
          {
          TotalRecords = Model.TotalRecords,
          CurPage = Model.CurrentPage,
          PageSize = Model.PageSize
          },
     Buttons = buttons,
     CurSortField = Model.SortBy,
     CurSortOrder = Model.SortOrder
    }
));
        
        #line default
        #line hidden
// Ends the output with a line break after the grid markup.
WriteLiteral("\r\n");


        }
    }
}

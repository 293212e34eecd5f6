using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;
using BRARENEX.Web.Models.Shared;
using System.Web.Script.Serialization;

namespace ASP
{
    #line 3 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
    using BRARENEX.Web.Models.Invoice;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
    using BRARENEX.Web.Models.User;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Invoice/MyInvoicesIndex.cshtml")]
    public class _Page_Views_Invoice_MyInvoicesIndex_cshtml : System.Web.Mvc.WebViewPage<InvoiceListModel>
    {


        #line hidden
#line 1 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
    
    protected global_asax ApplicationInstance
    {
        get { return (global_asax)Context.ApplicationInstance; }
    }

#line default
#line hidden

        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 1 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
 
    string von = ViewBag.ReportDisplayName;
    var userName = ViewBag.UserName ?? "";

    if (Model.VendorDashboardFlag == true)
    {
        Model.Title = Localizer.T(Html, "billing-invoices", "Invoices") + " of '" + userName + "'";
    }
    else
    {
        if (!string.IsNullOrEmpty(von))
        {
            Model.Title = von;
        }
        else
        {
            Model.Title = Localizer.T(Html, "billing-invoices", "TH-TransactionStatement");
        }
    }


    List<string> strCols = new List<string>();
    var groupName = ViewBag.GroupName ?? "";
    var groupId = ViewBag.GroupId ?? 0;
    var reportId = ViewBag.reportId ?? 0;
    var filterURL = ViewBag.ReportFilterUrl ?? "";
    Model.BredCrums = BillingBCManager.GetBC("InvoiceMyInvoicesIndex", true);
    Model.Buttons = null;



#line default
#line hidden

            
            #line 43 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
  
    var isSearch = ViewBag.IsAllInvoices;
    if(isSearch)
    {
        DefineSection("SimpleSearchSection", () =>
        {
            
            #line default
            #line hidden
WriteLiteral("\r\n        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"UserId\"");

WriteLiteral(" name=\"UserId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 2898), Tuple.Create("\"", 2919)
, Tuple.Create(Tuple.Create("", 2906), Tuple.Create<System.Object, System.Int32>(Model.UserId
, 2906), false)
);

WriteLiteral(" />\r\n        <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 2983), Tuple.Create("\"", 3047)
, Tuple.Create(Tuple.Create("", 2997), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "billing-invoices", "SearchbillInvoiceId")
, 2997), false)
);

WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\"");

WriteLiteral(" id=\"InvoiceId\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"InvoiceId\"");

WriteLiteral(">\r\n    ");

            
            #line 55 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
});
        
        #line default
        #line hidden
        

        
            #line 57 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
   DefineSection("AdvSearchSection", () =>
   {
        
            #line default
            #line hidden
WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

WriteLiteral(">");

            
            #line 60 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
                                                                                    Write(Localizer.T(Html, "billing-invoices", "InvoiceDate"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n            <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 62 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
           Write(DatePickerHelper.DatePicker<InvoiceListModel>(Html, "FromDate", ""));

            
            #line default
            #line hidden
WriteLiteral("\r\n                <span");

WriteLiteral(" style=\"position: absolute;margin-left: 192px;font-size: 13px;margin-top: -26px;\"");

WriteLiteral(">to</span>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 65 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
           Write(DatePickerHelper.DatePicker<InvoiceListModel>(Html, "ToDate", ""));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 71 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
           Write(Localizer.T(Html, "billing-invoices", "InvoiceStatus"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <select");

WriteLiteral(" id=\"InvoiceStatus\"");

WriteLiteral(" name=\"InvoiceStatus\"");

WriteLiteral(" class=\"form-control \"");

WriteLiteral(">\r\n                    <option");

WriteLiteral(" selected=\"\"");

WriteLiteral(" value=\"\"");

WriteLiteral(">\r\n                        - - ");

            
            #line 77 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
                       Write(Localizer.T(Html, "billing-invoices", "All"));

            
            #line default
            #line hidden
WriteLiteral(" - -\r\n                    </option>\r\n                    <option");

WriteLiteral(" value=\"paid\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 79 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
                   Write(Localizer.T(Html, "billing-invoices", "paid"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </option>\r\n                    <option");

WriteLiteral(" value=\"partiallypaid\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 81 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
                   Write(Localizer.T(Html, "billing-invoices", "partiallypaid"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </option>\r\n                    ");

WriteLiteral("\r\n                    <option");

WriteLiteral(" value=\"due\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 88 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
                   Write(Localizer.T(Html, "billing-invoices", "due"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </option>\r\n                    ");

WriteLiteral("\r\n                </select>\r\n            </div>\r\n        </div>\r\n        ");

WriteLiteral("\r\n    ");

            
            #line 96 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
   });

}

            
            #line default
            #line hidden
WriteLiteral("\r\n    <div");

WriteLiteral(" id=\"InvoicesListGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 99 "..\..\Views\Invoice\MyInvoicesIndex.cshtml"
Html.RenderAction("MyInvoicesList", "Invoice", new { groupId = groupId, groupName = groupName, reportId = reportId, reportDisplayName = von, filterURL = filterURL });

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n\r\n      <script>\r\n\r\n                Invoice.BindInvoicesListGrid($(\"#InvoicesListGridContainer\"));\r\n                //$(document).ready(function () {\r\n\r\n                //    $(\'#data_5 .input-daterange\').datepicker({\r\n                //        todayBtn: \"linked\"\r\n                //    });\r\n\r\n                //});\r\n                $(\'#data_5 .input-daterange\').datepicker({\r\n                    keyboardNavigation: true,\r\n                    forceParse: 0,\r\n                    autoclose: 1,\r\n                    todayBtn: 1,\r\n                    todayHighlight: 1,\r\n                });\r\n                //Layout.BindDatePicker(1);\r\n            </script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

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
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models.Payment;
    using BRARENEX.Web.Models.Reports;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.User;
    
    
    #line 1 "MyPayments.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "MyPayments.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "MyPayments.cshtml"
    using BRARENEX.Web.Models.Reports;
    
    #line default
    #line hidden
    
    #line 4 "MyPayments.cshtml"
    using BRARENEX.Web.Models.Payment;
    
    #line default
    #line hidden
    
    #line 5 "MyPayments.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "4.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Payment/MyPayments.cshtml")]
    public class _Page_Views_Payment_MyPayments_cshtml : System.Web.Mvc.WebViewPage<PaymentModel>
    {
        public _Page_Views_Payment_MyPayments_cshtml()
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



#line 8 "MyPayments.cshtml"
   
    string reportName = ViewBag.ReportDisplayName;
    var groupName = ViewBag.GroupName;
    var groupId = ViewBag.GroupId;

    ((IList<BillingFilterReportModel>)ViewBag.TopButtons).Select(i => new MultiBCModel
    {
        Url = Url.Action("MyPayments", "Payment") + "?" +
               HttpUtility.UrlPathEncode(i.FilterUrl + "&groupId=" + groupId +
               "&groupname=" + groupName + "&reportId=" + i.BillingFilterReportId + "&reportname=" + i.ReportName),
        Display = i.DisplayName,
        CssClasses = "right-pan"
    }).ToList();

    if (!string.IsNullOrEmpty(reportName))
    {
        Model.Title = reportName;
    }
    else
    {
      Model.Title = Localizer.T(Html, "user-payments", "TH-MyPaymentListing");
    }


    string id = "PaymentMyPayments";
    Model.BredCrums = BillingBCManager.GetBC(id, true);
    Model.Buttons = null;


#line default
#line hidden


#line 30 "MyPayments.cshtml"
 if(ViewBag.IsAllInvoices)
{       
#line default
#line hidden
            

            DefineSection("SimpleSearchSection", delegate() {
                WriteLiteral("\r\n            <div class=\"form-group mb0\">\r\n                <div class=\"col-sm-2 \">" +
"\r\n                    <label class=\"control-label mt7\">");



#line 34 "MyPayments.cshtml"
                                                 Write(Localizer.T(Html, "user-payments", "PaidOn"));

#line default
#line hidden
                WriteLiteral("</label>\r\n                </div>\r\n                <div class=\"col-sm-5\">\r\n");
                WriteLiteral("                    ");


#line 37 "MyPayments.cshtml"
               Write(DatePickerHelper.DatePicker(Html, "FromDate", ""));

#line default
#line hidden
                WriteLiteral("\r\n                    <span style=\"position: absolute;margin-left: 182px;fon" +
"t-size: 13px;margin-top: -26px;\">to</span>\r\n                </div>\r\n      " +
"          <div class=\"col-sm-5\">\r\n");
                WriteLiteral("                    ");


#line 40 "MyPayments.cshtml"
               Write(DatePickerHelper.DatePicker(Html, "ToDate", ""));

#line default
#line hidden
                WriteLiteral("\r\n                </div>\r\n            </div>\r\n        ");
});

#line 43 "MyPayments.cshtml"
}

#line default
#line hidden
            WriteLiteral("\r\n");

            DefineSection("ListButtons", delegate() {
                WriteLiteral("\r\n    <button type=\"button\" class=\"btn btn-primary btn-xs\"");


#line 45 "MyPayments.cshtml"
                WriteAttribute("onclick", Tuple.Create("  onclick='", 2085), Tuple.Create("'", 2182)
                    , Tuple.Create(Tuple.Create("", 2096), Tuple.Create("Common.GeneratePDF(\"", 2096), true)
                    , Tuple.Create(Tuple.Create("", 2116), Tuple.Create<object, int>(Localizer.T(Html, "user-payments", "MyPayments"), 2116), false)
                    , Tuple.Create(Tuple.Create("", 2154), Tuple.Create("\",", 2154), true)
                    , Tuple.Create(Tuple.Create(" ", 2156), Tuple.Create("\"pdfcontent\",", 2157), true)
                    , Tuple.Create(Tuple.Create(" ", 2170), Tuple.Create("\"rmvInPdf\")", 2171), true));

#line default
#line hidden
WriteLiteral("><i");
WriteLiteral(" class=\"fa fa-download\"");
WriteLiteral("></i>&nbsp;&nbsp;");

#line 45 "MyPayments.cshtml"
Write(Localizer.T(Html, "invoice-details", "DownloadPDF"));

#line default
#line hidden
WriteLiteral("</button>\r\n");
});

            WriteLiteral("\r\n<div id=\"UserGridContainer\" class=\"GridContainer pdfcontent\">\r\n");
            Html.RenderAction("ListMyPayments", "Payment");
            WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n\r\n    User.BindUserGrid($(\"#UserGridContainer\"));\r\n\r\n" +
"    $('#RecsPerPage').addClass('rmvInPdf');\r\n    $(\"th.text-right\").each(function () {\r\n" +
"        if ($(this).text().trim() == \"Actions\") {\r\n            $(this).addClass('rmvInPdf');\r\n" +
"        }\r\n    });\r\n    $('td.text-right > .btn-group').addClass('rmvInPdf');\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

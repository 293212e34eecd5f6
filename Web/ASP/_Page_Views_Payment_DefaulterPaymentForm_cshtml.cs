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
    
    #line 3 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.User;
    
    #line 2 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Payment;
    
    #line 4 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    using System.Web.UI.HtmlControls;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Payment/DefaulterPaymentForm.cshtml")]
    public class _Page_Views_Payment_DefaulterPaymentForm_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Payment.PaymentModel>
    {
        public _Page_Views_Payment_DefaulterPaymentForm_cshtml()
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
            
            #line 11 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
  
    if (SessionObjects.BillingStatus == "AccessLock" || SessionObjects.BillingStatus == "SuspendUser")
    {
        Layout = SessionObjects.Theme.BasePath + "/Layouts/_LayoutMain.cshtml";
    }

#line default
#line hidden
            
            #line 17 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
  
    Model.Title = @Html.T("billing-profile", "TH-AddFunds");
    Model.BredCrums = new List<string> { "", Html.T("billing-profile", "TH-PaymentForm") };
    AjaxOptions ajaxOpts = new AjaxOptions
    {
        HttpMethod = "POST",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "paymentFormdiv",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

#line default
#line hidden
WriteLiteral("\r\n\r\n");
            
            #line 29 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
 if (ViewBag.ErrorModel != null)
{
    Layout = null;
    
            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
Write(Html.Partial("Status", (StatusModel)ViewBag.ErrorModel));

            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
                                                                        
}

#line default
#line hidden
WriteLiteral("\r\n<div");

WriteAttribute("id", Tuple.Create(" id=\"", 1118), Tuple.Create("\"", 1132)
, Tuple.Create(Tuple.Create("", 1123), Tuple.Create("paymentFormdiv", 1123), false)
);

WriteLiteral(" class=\"defaulterpaymentFormdiv\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"modal-header1\"");

WriteLiteral(">\r\n        <h2");

WriteLiteral(" class=\"m-t-none m-b DefaulterPaymentHeading\"");

WriteLiteral(">");

            
            #line 35 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
                                          Write(Html.T("user-payments", "AddPayment"));

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n    </div>\r\n");

            
            #line 36 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    
            
            #line default
            #line hidden
            
            #line 36 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
     using (Ajax.BeginForm("MakeDefaulterPayment", "Payment", ajaxOpts, new { @class = "form-horizontal defaulterpaymentForm", @id = "defaultpaymentForm", @name = "defaultpaymentForm" })) 
    {
        ViewBag.IsDefaulter = true;
        Html.RenderPartial("PaymentPartialView", Model);

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

            
            #line 42 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n            <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

            
            #line 45 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
             
            
            #line default
            #line hidden
WriteLiteral("            ");

            
            #line 46 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
       Write(Html.Raw(@Html.T("user-payments", "warningMessage")));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

            
            #line 47 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n");

            
            #line 52 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    
            
            #line default
            #line hidden
            
            #line 52 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
     if (Model.BillingProfiles.BillingProfiles != null && Model.BillingProfiles.BillingProfiles.Any())
    {
        
            
            #line default
            #line hidden
WriteLiteral("        ");

WriteLiteral(" PaymentManager.LoadBillingProfile($(\'#defaultpaymentForm #SelectedProfileId\'),\'1" +
"\');");

WriteLiteral("\r\n");

            
            #line 54 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    }
    else
    {
        
            
            #line default
            #line hidden
WriteLiteral("        ");

WriteLiteral("  $(\"#defaultpaymentForm *\").Disable();");

WriteLiteral("\r\n");

            
            #line 57 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("    $(\'#AmountToPay\').on(\'input\', function (e) {\r\n        $(\'#amountinpayercurren" +
"cy\').text($(\'#AmountToPay\').val() * ");

            
            #line 59 "..\..\Views\Payment\DefaulterPaymentForm.cshtml"
Write(Model.ExchangeRate);

            
            #line default
            #line hidden
WriteLiteral(");\r\n    });\r\n    $.validator.unobtrusive.parse(\'#defaultpaymentForm\');\r\n\r\n\r\n</s" +
"cript>");

        }
    }
}

#pragma warning restore 1591

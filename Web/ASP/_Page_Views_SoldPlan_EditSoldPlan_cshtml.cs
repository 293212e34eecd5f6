/*
 * Renders the form for editing the billing details of one sold plan inside a dialog. Execute sets
 * the page title and breadcrumbs on the model, then writes an AJAX form. The form shows the plan
 * name, sale date and buyer as read-only labels, and has editable inputs for the recurring
 * discount and the next billing date. Submitting the form posts to UpdateSoldPlansBillingDetails
 * on SoldPlan, and the response replaces the contents of the element with id SoldPlanDetail. A
 * closing script sets up client-side validation and the date picker for this form.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web;
    
    #line 3 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using System.Web.Mvc;
    
    #line 1 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    using System.Web.Routing;
    
    /// <summary>
    ///<para>System.Web.Mvc.WebViewPage&lt;HC.Web.Models.Plan.SoldPlanModel&gt;</para>
    ///</summary>
    public class _Page_Views_SoldPlan_EditSoldPlan_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.SoldPlanModel>
    {
        #line hidden

        public _Page_Views_SoldPlan_EditSoldPlan_cshtml()
        {
        }
        /// <summary>
        /// Casts the current request's application object to global_asax, so the cast throws if the
        /// application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {

#line 10 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
  
    // These are set before any output because the layout is rendered after the view body, so it
    // can read the title and breadcrumbs set here.
    Model.Title = Localizer.T("sold-plans", "EditSoldPlan");
    Model.BredCrums = new List<string>{ Localizer.T("sold-plans", "TH-addonListing"), 
                                    Localizer.T("sold-plans", "Quick-Link1-EditSellAddon") 
                                        };
    WriteLiteral("\r\n");
    // Replace mode swaps the whole content of SoldPlanDetail with the server response, and
    // Layout.Loading brackets the request with true and false.
    var updateOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "SoldPlanDetail",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);",
    };

#line default
#line hidden
WriteLiteral("\r\n<div id=\"soldaddondetailstab\">\r\n");

#line 25 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
    
#line default
#line hidden

#line 25 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
     // Disposing the form at the end of the using block writes the closing form tag, so everything
     // after that block falls outside the form.
     using (Ajax.BeginForm("UpdateSoldPlansBillingDetails", "SoldPlan", updateOptions, new { @class = "form-horizontal", id = "soldplandetail", name = "soldplandetail" }))
    {
        

#line default
#line hidden
#line 27 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
   // The token is written inside the form so that it is posted along with the fields.
   Write(Html.AntiForgeryToken());

#line default
#line hidden
WriteLiteral("        <h3 class=\"section-heading\">\r\n");
WriteLiteral("            ");

#line 29 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
       Write(Localizer.T("sold-plans", "SoldPlanDetails"));

#line default
#line hidden
WriteLiteral("\r\n        </h3>\r\n");

WriteLiteral("    <input type=\"hidden\" id=\"SoldPlanId\" name=\"SoldPlanId\" value=\"");

#line 31 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
                                                              // Write HTML-encodes the id, and this hidden field
                                                              // is how the post identifies which sold plan to
                                                              // update.
                                                              Write(Model.SoldPlanId);

#line default
#line hidden
WriteLiteral("\" />\r\n");

#line 32 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
   // The read-only rows pass null as the third argument and false as the fourth, while the
   // editable rows below pass true as the fourth.
   Write(SharedHelpers.RenderFormRow(Localizer.T("sold-plans", "PlanName"), InputMaskHelper.DisplayLabel(Html, Model.PlanName), null, false, string.Empty, string.Empty, string.Empty,string.Empty,false));

#line default
#line hidden
#line 33 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T("sold-plans", "SoldOn"), InputMaskHelper.DisplayLabel(Html, Model.SoldDateString), null, false, string.Empty, string.Empty, string.Empty, string.Empty, false));

#line default
#line hidden
#line 34 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T("sold-plans", "SoldTo"), InputMaskHelper.DisplayLabel(Html, Model.UserName), null, false, string.Empty, string.Empty, string.Empty, string.Empty, false));

#line default
#line hidden
#line 35 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
    // Binding through the expression names the input BillingDetails.RecurringDiscount, so the
    // posted value binds back to the same nested property, and the message slot shows its
    // validation errors.
    Write(SharedHelpers.RenderFormRow(Localizer.T("sold-plans", "RecurringDiscount"), InputMaskHelper.NumberTextBoxFor(Html, model=>model.BillingDetails.RecurringDiscount, "form-control mandatory", null), Html.ValidationMessageFor(model => model.BillingDetails.RecurringDiscount), true, string.Empty, string.Empty, string.Empty, string.Empty, false));

#line default
#line hidden
#line 36 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
   // The date is compared by its string form. For example, an unset DateTime converts to "1/1/0001
   // 12:00:00 AM" under a US-style culture, so the picker is filled with today's date instead.
   Write(SharedHelpers.RenderFormRow(Localizer.T("sold-plans", "NextBillingDay"), DatePickerHelper.DatePicker<BRARENEX.Web.Models.Plan.SoldPlanModel>(Html,"NextInvoiceDate",(Convert.ToString(Model.BillingDetails.NextInvoiceDate) != "1/1/0001 12:00:00 AM" ? Convert.ToString(Model.BillingDetails.NextInvoiceDate) : DateTime.Now.ToHCDateString())), null, true, string.Empty, string.Empty, string.Empty, string.Empty, false));

#line default
#line hidden
WriteLiteral("        <div class=\"hr-line-dashed\"></div>\r\n            <div class=\"form-group\">\r\n" +
"                <div class=\"col-sm-8 col-sm-offset-4\">\r\n                    <butt" +
"on type=\"submit\" class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i>&nbsp;&" +
"nbsp;");

#line 43 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
                                                                                          Write(Localizer.T("sold-plans", "Save"));

#line default
#line hidden
WriteLiteral("</button>\r\n                    <button type=\"button\" class=\"btn btn-white\" onclick=\"" +
"Layout.CloseModelDialog();\"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;");

#line 44 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
                                                                                                                                          // This label comes from the add-message group, and
                                                                                                                                          // the button's type="button" keeps it from
                                                                                                                                          // submitting the form.
                                                                                                                                          Write(Localizer.T("add-message", "Cancel"));

#line default
#line hidden
WriteLiteral(@"</button>
                </div>
         </div>
");

#line 46 "..\..\Views\SoldPlan\EditSoldPlan.cshtml"
    }

#line default
#line hidden
// Unobtrusive validation reads the data attributes of forms present at page load. Parsing
// #soldplandetail here registers its rules when this markup is inserted later, and the date picker
// is bound only after its input exists.
WriteLiteral("        <script type=\"text/javascript\">\r\n            $.validator.unobtrusive.par" +
"se(\'#soldplandetail\');\r\n            Layout.BindDatePicker();\r\n        </script>\r\n" +
"    </div>");
        }
    }
}
#pragma warning restore 1591

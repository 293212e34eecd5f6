/*
 * Renders the add or edit form for one tax rule as an Ajax form that posts to SetTaxRuleDetail on
 * the TaxRule controller and puts the response into the element with id TaxRuleDetails. The model
 * supplies the title, the breadcrumbs and every field value. The province or state can be given in
 * one of two ways: a select list of existing states, or a free-text NewState box that starts
 * hidden. Buttons calling Common.ToggleState switch between the two, and the saved state is
 * written into the hiddenState input for client script to read. After the form closes, unobtrusive
 * validation is parsed again for #taxdetails so its rules apply to this content.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "..\..\Views\TaxRule\AddTaxRule.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Dynamic;
    using System.Linq.Expressions;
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
    
    #line 2 "..\..\Views\TaxRule\AddTaxRule.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\TaxRule\AddTaxRule.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\TaxRule\AddTaxRule.cshtml"
    
    #line default
    #line hidden
    using System;
    using System.Collections.Generic;
    
    #line 6 "..\..\Views\TaxRule\AddTaxRule.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\TaxRule\AddTaxRule.cshtml"
    using BRARENEX.Web.Models.BillingConfig;
    
    #line default
    #line hidden
    
    public class _Page_Views_TaxRule_AddTaxRule_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.BillingConfig.TaxRuleModel> {
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

public override void Execute()
{

// A positive TaxRuleId picks the update title and anything else picks the add title; for example
// 12 gives "UpdateTaxRule" and 0 gives "AddTaxRule".
Model.Title = Model.TaxRuleId > 0 ? Localizer.T(Html, "tax-rule", "UpdateTaxRule") : Localizer.T(Html, "tax-rule", "AddTaxRule");

#line 13 "..\..\Views\TaxRule\AddTaxRule.cshtml"
// Breadcrumbs are two localized entries, the manage list and then this page, in that order.
Model.BredCrums = new List<string> { Localizer.T(Html, "tax-rule", "Quick-Link1-ManageTaxRules"),
                                     Localizer.T(Html, "tax-rule", "Quick-Link1-AddTaxRule")
                                    };

#line default
#line hidden

WriteLiteral("\r\n\r\n\r\n");

#line 17 "..\..\Views\TaxRule\AddTaxRule.cshtml"
// The form posts its fields and replaces the inner content of TaxRuleDetails with the returned
// markup; the loading indicator is switched on before the request and off when it completes.
var options = new AjaxOptions
{
    HttpMethod = "Post",
    InsertionMode = InsertionMode.Replace,
    UpdateTargetId = "TaxRuleDetails",
    OnBegin = "Layout.Loading(true);",
    OnComplete = "Layout.Loading(false);"
};

#line default
#line hidden

#line 26 "..\..\Views\TaxRule\AddTaxRule.cshtml"
// If Model.State is null, both the model and the local value become "0", so the hiddenState input
// never receives an empty value from a null state.
var value = Model.State ?? (Model.State = "0");

#line default
#line hidden

WriteLiteral("\r\n\r\n\r\n");

#line 31 "..\..\Views\TaxRule\AddTaxRule.cshtml"
// Disposing the form writer at the end of this block emits the closing form tag, so every field
// written inside the block is posted and the script written after the block lies outside the form.
using (Ajax.BeginForm("SetTaxRuleDetail", "TaxRule", null, options, new { @class = "form-horizontal", id = "taxdetails", name = "taxdetails" }))
{

#line default
#line hidden

#line 31 "..\..\Views\TaxRule\AddTaxRule.cshtml"
                                                                                                                                      
    // The anti-forgery token is written inside the form so it travels with the Ajax post.
    Write(Html.AntiForgeryToken());

#line default
#line hidden

#line 32 "..\..\Views\TaxRule\AddTaxRule.cshtml"
// The hidden TaxRuleId carries the id that chose the title back with the post.
Write(Html.HiddenFor(model => model.TaxRuleId));

#line default
#line hidden

#line 33 "..\..\Views\TaxRule\AddTaxRule.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "tax-rule", "TaxRuleName"), Html.TextBoxFor(model => model.TaxRuleName, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.TaxRuleName)));

#line default
#line hidden

#line 34 "..\..\Views\TaxRule\AddTaxRule.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "tax-rule", "TaxRatelabel"), Html.TextBoxFor(model => model.TaxRate, new { @class = "form-control mandatory control-verysmall" }), Html.ValidationMessageFor(m => m.TaxRate)));

#line default
#line hidden

#line 35 "..\..\Views\TaxRule\AddTaxRule.cshtml"
// The country combobox loads its options asynchronously from GetAllCountries, preselects the
// model's country and shows "Any" as its default text. After the load, HandleCountryChange runs
// with a second argument of 1 and Select2 is bound to #Country; a user change calls it without
// that argument.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "billing-profile", "Country"), Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
      {
          Id = "Country",
          Name = "Country",
          Url = Url.Action("GetAllCountries", "Setting"),
          SelValue = Model.Country.ToString(),
          OnChange = "TaxRuleManager.HandleCountryChange('taxdetails'); ",
          OnComplete = "TaxRuleManager.HandleCountryChange('taxdetails', 1); Layout.BindSelect2('#Country');",
          CssClass = "",
          DefaultText = Localizer.T(Html, "tax-rule", "Any")
      })));

#line default
#line hidden

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

#line 41 "..\..\Views\TaxRule\AddTaxRule.cshtml"
                                               Write(Localizer.T(Html, "billing-profile", "ProvinceState"));

#line default
#line hidden

WriteLiteral("</label>\r\n\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"hiddenState\"");

// Writes value="..." for hiddenState from the local value, which is Model.State or "0".
WriteAttribute("value", Tuple.Create(" value=\"", 3074), Tuple.Create("\"", 3089)
, Tuple.Create(Tuple.Create("", 3082), Tuple.Create<System.Object, System.Int32>(value
, 3082), false)
);

WriteLiteral(" />\r\n                    <span");

WriteLiteral(" id=\"existingSpan\"");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n                        <select");

// ExistingState is written as an empty select, so this page adds no options to it.
WriteLiteral(" id=\"ExistingState\"");

WriteLiteral(" name=\"ExistingState\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral("></select>\r\n                        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

// This button is inside the existing-state span and calls ToggleState with 1; the button in the
// free-text span calls it with 0.
WriteLiteral(" onclick=\"Common.ToggleState(\'taxdetails\', 1);\"");

WriteLiteral(">");

#line 49 "..\..\Views\TaxRule\AddTaxRule.cshtml"
                                                                                                                                             Write(Localizer.T(Html, "billing-profile", "Other"));

#line default
#line hidden

WriteLiteral("</button>\r\n                    </span>\r\n\r\n                    <span");

// otherSpan starts hidden, so the existing-state select is what shows first.
WriteLiteral(" style=\"display: none;\"");

WriteLiteral(" id=\"otherSpan\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n\r\n");

WriteLiteral("                            ");

#line 54 "..\..\Views\TaxRule\AddTaxRule.cshtml"
                       // NewState is limited to 25 characters in the browser and has the mandatory
                       // class; its validation message sits outside the inner span, so it stays
                       // inside otherSpan.
                       Write(Html.TextBoxFor(model => model.NewState, new { @class = "form-control mandatory", maxlength = "25", spellcheck = "false" }));

#line default
#line hidden

WriteLiteral("\r\n                            <button");

WriteLiteral(" id=\"LinkExisting\"");

WriteLiteral(" name=\"LinkExisting\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

WriteLiteral(" onclick=\"Common.ToggleState(\'taxdetails\', 0);\"");

WriteLiteral(">");

#line 56 "..\..\Views\TaxRule\AddTaxRule.cshtml"
                                                                                                                                                 Write(Localizer.T(Html, "billing-profile", "Existing"));

#line default
#line hidden

WriteLiteral("</button>\r\n\r\n                        </span>\r\n");

WriteLiteral("                        ");

#line 59 "..\..\Views\TaxRule\AddTaxRule.cshtml"
                   Write(Html.ValidationMessageFor(model => model.NewState));

#line default
#line hidden

WriteLiteral("\r\n                    </span>\r\n\r\n                    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"IsExisting\"");

WriteLiteral(" name=\"IsExisting\"");

// IsExisting is always written as "0" here, whatever the model holds.
WriteLiteral(" value=\"0\"");

WriteLiteral(" />\r\n\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n            Status\r\n        </label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                <label>\r\n                    <input");

WriteLiteral(" type=\"radio\"");

// Both radios share the name IsDisabled, so they form one group and post "false" for Active or
// "true" for Suspended.
WriteLiteral(" name=\"IsDisabled\"");

WriteLiteral(" id=\"IsDisabled\"");

WriteLiteral(" ");

#line 74 "..\..\Views\TaxRule\AddTaxRule.cshtml"
                                                  // The two checked expressions are opposites, so
                                                  // exactly one radio starts checked; IsDisabled false
                                                  // checks Active.
                                                  Write((!Model.IsDisabled ? "checked='checked'" : ""));

#line default
#line hidden

WriteLiteral(" value=\"false\"> ");

#line 74 "..\..\Views\TaxRule\AddTaxRule.cshtml"
                                                                                                                         Write(Localizer.T(Html, "tax-rule", "Active"));

#line default
#line hidden

WriteLiteral(" &nbsp;&nbsp\r\n </label>\r\n\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n\r\n                <label>\r\n                    <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"IsDisabled\"");

WriteLiteral(" id=\"IsDisabled\"");

WriteLiteral(" ");

#line 81 "..\..\Views\TaxRule\AddTaxRule.cshtml"
                                                 Write((Model.IsDisabled ? "checked='checked'" : ""));

#line default
#line hidden

WriteLiteral(" value=\"true\">  ");

#line 81 "..\..\Views\TaxRule\AddTaxRule.cshtml"
                                                                                                                       Write(Localizer.T(Html, "tax-rule", "Suspended"));

#line default
#line hidden

WriteLiteral("\r\n\r\n\r\n                </label>\r\n            </div>\r\n\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

// Submit sends the form through the Ajax options above, not as a full page post.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

#line 97 "..\..\Views\TaxRule\AddTaxRule.cshtml"
                                                             Write(Localizer.T(Html, "add-message", "Save"));

#line default
#line hidden

WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel closes the dialog without posting anything.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

#line 98 "..\..\Views\TaxRule\AddTaxRule.cshtml"
                                                                                                                     Write(Localizer.T(Html, "add-message", "Cancel"));

#line default
#line hidden

WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

#line 101 "..\..\Views\TaxRule\AddTaxRule.cshtml"
   
}

#line default
#line hidden

// Runs after the form markup so that unobtrusive validation reads the rules of this content.
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        $.validator.unobtrusive.parse(\'#taxdetails\');\r\n    </script>\r\n");

}
        }
    }

#pragma warning restore 1591

/*
 * Renders the resource section of an Amazon plan form. It shows a composite-resource combobox,
 * then a table row for each general resource with its name, a quantity box and an "Unlimited"
 * checkbox. Inline script keeps each quantity in bounds and switches rows into and out of
 * unlimited mode. Execute reads Model.GeneralResources and ViewBag.PlanDetail and writes the
 * header markup. It then hands the resource list to RenderPlanResources, which reads
 * ViewBag.PlanDetail again to prefill each quantity. When the plan already has a positive PlanId,
 * the script also replays the stored quantities into the checkbox states. Warning 1591 (missing
 * XML comments on public members) is suppressed for the whole file.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Script.Serialization;
    using System.Security;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Plan;
    using BRARENEX.Web.Models.Resource;
    using BRARENEX.Web.Models.Shared;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Net.Mail;
    
    public class _Page_Views_Plan_AmazonPlanResources_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.PlanResourcesModel>
    {
/// <summary>
/// Returns a HelperResult whose delegate writes the table only when the result is rendered. The
/// argument is cast to List&lt;ResourceModel&gt;, so any other type throws InvalidCastException,
/// and null fails when the foreach starts.
/// </summary>
public System.Web.WebPages.HelperResult RenderPlanResources(object roleResources) {
return new System.Web.WebPages.HelperResult(__razor_helper_writer => {

    
    #line 19 "..\..\Views\Plan\AmazonPlanResources.cshtml"
             
                var planModel = (PlanModel)ViewBag.PlanDetail;
                var iRoleRes = (List<ResourceModel>)roleResources;

    
    #line default
    #line hidden
    
    #line 32 "..\..\Views\Plan\AmazonPlanResources.cshtml"
WriteLiteralTo(__razor_helper_writer, "    <div");

WriteLiteralTo(__razor_helper_writer, " class=\"res-section\"");

WriteLiteralTo(__razor_helper_writer, " data-role=\"virtualization\"");

WriteLiteralTo(__razor_helper_writer, " data-usagebased=\"1\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n        <table");

WriteLiteralTo(__razor_helper_writer, " class=\"table table-responsive border-less valign-mid\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n");

    
    #line 36 "..\..\Views\Plan\AmazonPlanResources.cshtml"
             
            // Quantity rule: when the plan detail and its Resources list both exist, qty is the
            // Quantity of the first non-composite resource with the same ResourceId, or stays 0 if
            // none matches. DefaultValue is used only when there is no plan detail or no Resources
            // list. For example, an existing plan that lacks resource 7 shows 0 for it, not its
            // default.
            foreach (var keyResource in iRoleRes)
            { 
                var qty = 0;
                if (planModel != null && planModel.Resources != null)
                {
                    // Per-row copy that the FirstOrDefault lambda captures.
                    var keyResource1 = keyResource;
                    var currentItem = planModel.Resources.FirstOrDefault(r => r.IsComposite==false && r.ResourceId == keyResource1.ResourceId);
                    if (currentItem != null)
                    {
                        qty = currentItem.Quantity;
                    }
                }
                else {

                    qty = keyResource.DefaultValue;
                }
                
    
    #line default
    #line hidden
WriteLiteralTo(__razor_helper_writer, "                <tr");

WriteLiteralTo(__razor_helper_writer, " data-toggle=\"");

    
    #line 51 "..\..\Views\Plan\AmazonPlanResources.cshtml"
                                              // The row's data-toggle attribute carries
                                              // SupportedRoleProviders, written through WriteTo,
                                              // which HTML-encodes strings.
                                              WriteTo(__razor_helper_writer, keyResource.SupportedRoleProviders);

    
    #line default
    #line hidden
WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " class=\"res-tr \"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                    <td");

WriteLiteralTo(__razor_helper_writer, " class=\"col-xs-6 res-lbl\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n");

WriteLiteralTo(__razor_helper_writer, "                        ");

    
    #line 58 "..\..\Views\Plan\AmazonPlanResources.cshtml"
                   WriteTo(__razor_helper_writer, keyResource.DisplayName);

    
    #line default
    #line hidden
WriteLiteralTo(__razor_helper_writer, "\r\n                    </td>\r\n                    <td");

WriteLiteralTo(__razor_helper_writer, " class=\"col-xs-2\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                        <input");

WriteLiteralTo(__razor_helper_writer, " type=\"text\"");

// CheckMinVal runs when the box loses focus and resets any value of 0 or below to 0. CheckMaxVal
// runs on each keypress and ticks the row's unlimited checkbox once the value reaches 99999999.
WriteLiteralTo(__razor_helper_writer, " onblur=\" CheckMinVal(this); \"");

WriteLiteralTo(__razor_helper_writer, " onkeypress=\" CheckMaxVal(this); \"");

WriteLiteralTo(__razor_helper_writer, " data-resid=\"");

    
    #line 60 "..\..\Views\Plan\AmazonPlanResources.cshtml"
                                                                                  // data-resid ties the quantity box to its ResourceId
                                                                                  // so the row can be matched back to the resource.
                                                                                  WriteTo(__razor_helper_writer, keyResource.ResourceId);

    
    #line default
    #line hidden
WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " class=\" form-control\"");

WriteLiteralTo(__razor_helper_writer, " id=\"Qty\"");

WriteLiteralTo(__razor_helper_writer, " name=\"Qty\"");

// Writes value="qty"; a qty of 5 renders value="5". A stored -1 renders as -1 here and is turned
// into unlimited mode by EditAmazonPlanChecks.
WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 3077), Tuple.Create("\"", 3089), Tuple.Create(Tuple.Create("", 3085), Tuple.Create<System.Object, System.Int32>(qty, 3085), false));

WriteLiteralTo(__razor_helper_writer, " style=\"min-width: 100px;\"");

WriteLiteralTo(__razor_helper_writer, " />\r\n                    </td>\r\n                    <td");

WriteLiteralTo(__razor_helper_writer, " class=\"col-xs-4\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                        <div");

WriteLiteralTo(__razor_helper_writer, " class=\"\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                            <label");

WriteLiteralTo(__razor_helper_writer, " class=\"checkbox-inline\"");

WriteLiteralTo(__razor_helper_writer, "><input");

WriteLiteralTo(__razor_helper_writer, " type=\"checkbox\"");

// The "unl" class is how CheckMaxVal and EditAmazonPlanChecks find this row's unlimited checkbox.
WriteLiteralTo(__razor_helper_writer, " class=\"unl\"");

WriteLiteralTo(__razor_helper_writer, " onclick=\" SetUnlimited(this); \"");

WriteLiteralTo(__razor_helper_writer, " />");

    
    #line 70 "..\..\Views\Plan\AmazonPlanResources.cshtml"
                                                          // Checkbox caption from Localizer.T with the
                                                          // "add-plan" section and the "Unlimited" key.
                                                          WriteTo(__razor_helper_writer, Localizer.T(Html,"add-plan", "Unlimited"));

    
    #line default
    #line hidden
WriteLiteralTo(__razor_helper_writer, "</label>\r\n                        </div>\r\n                    </td>\r\n                </tr>\r\n");

    
    #line 74 "..\..\Views\Plan\AmazonPlanResources.cshtml"
            } 
            

    
    #line default
    #line hidden
WriteLiteralTo(__razor_helper_writer, "        </table>\r\n\r\n    </div>\r\n");

});
}
public _Page_Views_Plan_AmazonPlanResources_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application to global_asax; an application object of another type
        /// makes the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 9 "..\..\Views\Plan\AmazonPlanResources.cshtml"
  
    var amazonRes = Model.GeneralResources;
    // Later steps read planModel.Resources and planModel.PlanId without a null check, so
    // ViewBag.PlanDetail must be set or rendering throws NullReferenceException.
    var planModel = (PlanModel)ViewBag.PlanDetail;

    
    #line default
    #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 16 "..\..\Views\Plan\AmazonPlanResources.cshtml"
                                                       Write(Localizer.T(Html,"add-plan", "Rescomposite"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"res-section\"");

WriteLiteral(" data-role=\"composite11\"");

WriteLiteral(" data-usagebased=\"1\"");

WriteLiteral("></div>\r\n");

WriteLiteral("                ");

            
            #line 22 "..\..\Views\Plan\AmazonPlanResources.cshtml"
           // The combobox loads its options from the GetCompositeResource action of Plan. It calls
           // GetCRDetails with the selected value both on change and on completion, so details
           // also load for the preselected item. SelValue is the DisplayName of the plan's first
           // composite resource, or an empty string when Resources is null or holds no composite
           // entry.
           Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel()
                        {
                          Id = "composite2", Name = "composite2", Url = Url.Action("GetCompositeResource", "Plan"), OnChange = "GetCRDetails($(\"#composite2\").val())", OnComplete = "GetCRDetails($(\"#composite2\").val())", SelValue = (planModel.Resources != null && planModel.Resources.Any(i => i.IsComposite) ? planModel.Resources.FirstOrDefault(i => i.IsComposite).DisplayName : "" )
   }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n            <div");

WriteLiteral(" id=\"csdetails\"");

WriteLiteral("></div>\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <h3>Resource Details</h3>\r\n            </div>\r\n");

WriteLiteral("            ");

            
            #line 32 "..\..\Views\Plan\AmazonPlanResources.cshtml"
       // Model.GeneralResources must be a List<ResourceModel> to pass the helper's cast.
       Write(RenderPlanResources(amazonRes));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("\r\n\r\n");

// EditAmazonPlanChecks visits each .res-tr row under #amazonrescontainer. It clicks the row's
// "exc" input when the quantity is 0 and its "unl" checkbox when the quantity is -1. When ticked,
// SetUnlimited saves a numeric current value in the checkbox's prev-val attribute, then sets the
// box to "Unlimited" and disables it; browsers leave disabled inputs out of a form post. Unticking
// restores prev-val, raising 0 or less to 1, so a saved 0 comes back as 1. It also clears the
// row's "exc" checkbox and the first cell's text-decoration.
WriteLiteral("\r\n<script>\r\n    function EditAmazonPlanChecks() {\r\n\r\n        $(\".res-tr\", $(\"#amazonrescontain" +
"er\")).each(function () {\r\n\r\n            var qty = $(\"input[type=\'text\']\", $(this)).val();" +
"\r\n            if (qty == 0) {\r\n                $(this).find(\"input.exc\").trigger(\'c" +
"lick\');\r\n            } else if (qty == -1) {\r\n                $(this).find(\"input.unl" +
"\").trigger(\'click\');\r\n            }\r\n        });\r\n    }\r\n    function CheckMinVal(s" +
"ender) {\r\n        var qty = $(sender).val();\r\n        if (qty <= 0) {\r\n            $(s" +
"ender).val(0);\r\n        }\r\n    }\r\n\r\n    function CheckMaxVal(sender) {\r\n        var $" +
"tr = $(sender).closest(\"tr\");\r\n        var qty = $(sender).val();\r\n        if (qty >= " +
"99999999) {\r\n            $tr.find(\"input.unl\").trigger(\'click\');\r\n        }\r\n    }\r\n\r" +
"\n    function SetUnlimited(sender) {\r\n        var $tr = $(sender).closest(\"tr\");\r\n      " +
"  $tr.find(\".exc\").prop(\"checked\", \"\");\r\n\r\n        if ($(sender).is(\":checked\")) {\r\n\r" +
"\n            if (!isNaN($tr.find(\"input[type=text]\").val())) {\r\n                $(send" +
"er).attr(\"prev-val\", $tr.find(\"input[type=text]\").val());\r\n            }\r\n\r\n            $" +
"tr.find(\"input[type=text]\").val(\"Unlimited\").attr(\"disabled\", \"disable" +
"d\");\r\n\r\n        } else {\r\n            var prevVal = $(sender).attr(\"prev-val\");" +
"\r\n            if (!isNaN(prevVal)) {\r\n                if (prevVal <= 0) prevVal = 1;" +
"\r\n                $tr.find(\"input[type=text]\").val(prevVal).removeAttr(\"disable" +
"d\");\r\n            }\r\n        }\r\n        $tr.find(\"td:first\").css(\"text-decoration" +
"\", \"\");\r\n    }\r\n\r\n");

            
            #line 110 "..\..\Views\Plan\AmazonPlanResources.cshtml"
     // Only existing plans (PlanId above 0) get the EditAmazonPlanChecks call. It is written
     // inside the script block, so it runs as the page loads, after the rows above are in the
     // document.
     if (planModel.PlanId > 0)
    {

        
            
            #line default
            #line hidden
WriteLiteral("            ");

WriteLiteral("EditAmazonPlanChecks();");

WriteLiteral("\r\n");

            
            #line 112 "..\..\Views\Plan\AmazonPlanResources.cshtml"
                                         
    }

    
    #line default
    #line hidden
// Closes the script block after the optional call.
WriteLiteral("\r\n\r\n</script>");

        }
    }
}
#pragma warning restore 1591

/*
 * Renders the sell-add-on form as an HTML fragment. It sets the localized page title and
 * breadcrumbs on the model, then reads the resource list and sold plans from ViewBag. The form
 * posts by Ajax to SellAddOn on Resources and replaces the contents of resourceDetail with the
 * response. It contains a sold-plan drop-down and a table with one row per resource, whose indexed
 * field names let the posted values bind back as a list of add-ons. Billing columns appear only
 * when SessionObjects.UserBillingEnabled is true. A closing script binds select2, enables or
 * disables the whole form depending on whether any sold plans exist, and re-parses validation.
 */
namespace ASP 
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    
    
    /// <summary>
    /// Strongly typed to SellAddOnModel, so Model in Execute is that type and its properties can be
    /// set before rendering.
    /// </summary>
    public class _Page_Views_Resources_SellResources_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.AddOns.SellAddOnModel>
    {
        public _Page_Views_Resources_SellResources_cshtml()
        {
        }
        /// <summary>
        /// Casts Context.ApplicationInstance to global_asax, so reading this property throws
        /// InvalidCastException if the running application object is another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Markup is emitted strictly in call order, so moving a Write or WriteLiteral call moves
        /// that text in the output HTML.
        /// </summary>
        public override void Execute()
        {

// The title is assigned on the model before any markup is written, and reuses the same
// localization key as the last breadcrumb.
Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "Quick-Link1-SellAddon");
// objAddonModel is the same reference as Model, so setting BredCrums on it sets it on Model.
BRARENEX.Web.Models.AddOns.SellAddOnModel objAddonModel = Model;
// Three localized labels, in the order of their keys: manage add-on, resource, sell add-on.
List<string> ls = new List<string>() { BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "Quick-Link1-Manageaddon"), BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "Quick-Link1-resource"), BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "Quick-Link1-SellAddon") };
objAddonModel.BredCrums = ls;

List<BRARENEX.Web.Models.Resource.ResourceModel> lstRes = (List<BRARENEX.Web.Models.Resource.ResourceModel>)ViewBag.resourceList;
BRARENEX.Web.Models.Plan.SoldPlansModel soldplansmodel = (BRARENEX.Web.Models.Plan.SoldPlansModel)ViewBag.Plans;

            WriteLiteral("\r\n\r\n");

// The form posts with POST, replaces the inner HTML of the element with id resourceDetail, and
// turns the Layout loading indicator on before the request and off when it completes.
AjaxOptions opt = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, UpdateTargetId = "resourceDetail", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };

            WriteLiteral("\r\n\r\n<div");

            WriteLiteral(" id=\"resourcedetailstab\"");

            WriteLiteral(">\r\n");

            // The using block closes the form tag when it ends. The form id resourcedetails is the
            // selector used by the closing script for enabling, disabling and validation.
            using (Ajax.BeginForm("SellAddOn", "Resources", opt, new { @class = "form-horizontal", @id = "resourcedetails", name = "resourcedetails" }))
            {
        // Placed inside the form so the anti-forgery hidden field is posted with the other fields.
        Write(Html.AntiForgeryToken());


            WriteLiteral("        <h3");

            WriteLiteral(" class=\"section-heading\"");

            WriteLiteral(">\r\n");

            WriteLiteral("            ");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "AddonsSell"));

            WriteLiteral("\r\n        </h3>\r\n");

            WriteLiteral("        <div");

            WriteLiteral(" class=\"form-group\"");

            WriteLiteral(">\r\n            <label");

            WriteLiteral(" class=\"col-sm-4 control-label\"");

            WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "Plans"));

            WriteLiteral("</label>\r\n            <div");

            WriteLiteral(" class=\"col-sm-8\"");

            WriteLiteral(">\r\n                <span");

            WriteLiteral(" class=\"control-container\"");

            WriteLiteral(" style=\"border: 0px; line-height: 21px!important\"");

            WriteLiteral(">\r\n                    <select");

            // Carries the "Model." prefix like the add-on fields, so the selected plan id binds
            // beside the AddOns list.
            WriteLiteral(" name=\"Model.SoldPlanId\"");

            WriteLiteral(" class=\"form-control js-select2\"");

            WriteLiteral(" style=\"width: 100%\"");

            WriteLiteral(">\r\n");


                        // With no sold plans, a single option with an empty value is written, and
                        // the closing script disables the form.
                        if (soldplansmodel.SoldPlans.Count == 0)
                        {

            WriteLiteral("                            <option");

            WriteLiteral(" value=\"\"");

            WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "NoSoldPlan"));

            WriteLiteral("</option>\r\n");


                        }
                        else
                        {
                            foreach (BRARENEX.Web.Models.Plan.SoldPlanModel sp in soldplansmodel.SoldPlans)
                            {
                                // The sale date is formatted with ToHCDateString(false) for
                                // display only. The option value uses SoldPlanId, not the date.
                                string strSoldDate = sp.SoldDate.ToHCDateString(false);
                                string strDesc = "";
                                // With billing on, a recurring duration is appended, or the text
                                // "Free Plan" if BillingDetails is null or its duration is empty.
                                // For example, user ann, plan Gold and duration Monthly give "ann
                                // [ Gold ] [ d ][ Monthly ]", where d is the formatted date.
                                if (SessionObjects.UserBillingEnabled)
                                {
                                    if (sp.BillingDetails != null && !String.IsNullOrEmpty(sp.BillingDetails.RecurringDuration))
                                        strDesc = sp.UserName + " [ " + sp.PlanName + " ] [ " + strSoldDate + " ][ " + sp.BillingDetails.RecurringDuration + " ]";
                                    else
                                        strDesc = sp.UserName + " [ " + sp.PlanName + " ] [ " + strSoldDate + " ][ Free Plan ]";
                                }
                                else
                                {
                                    strDesc = sp.UserName + " [ " + sp.PlanName + " ] [ " + strSoldDate + " ]";
                                }

            WriteLiteral("                                <option");

            // Writes value="..." holding the plan's SoldPlanId, which is what the form posts as
            // Model.SoldPlanId.
            WriteAttribute("value", Tuple.Create(" value=", 3291), Tuple.Create("", 3314), Tuple.Create(Tuple.Create("", 3298), Tuple.Create<System.Object, System.Int32>(sp.SoldPlanId, 3298), false));

            WriteLiteral(">");

// Write HTML-encodes the string, so user and plan names appear as text inside the option.
Write(strDesc);

            WriteLiteral("</option>\r\n");

                            }
                        }

            WriteLiteral("                    </select>\r\n\r\n                </span>\r\n\r\n            </div>\r\n        </div>\r\n");

            WriteLiteral("        <br />\r\n");

            WriteLiteral("        <div");

            WriteLiteral(" class=\"container-fluid\"");

            WriteLiteral(">\r\n\r\n            <div");

            WriteLiteral(" class=\"table-responsive\"");

            WriteLiteral(">\r\n                <table");

            WriteLiteral(" class=\"table table-responsive valign-mid\"");

            WriteLiteral(">\r\n                    <thead>\r\n                        <tr>\r\n                            <th");

            WriteLiteral(" style=\"width: 35%\"");

            WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "AddOnName"));

            WriteLiteral("</th>\r\n                            <th");

            WriteLiteral(" style=\"width: 20%\"");

            WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "QuantityToSell"));

            WriteLiteral("</th>\r\n");


                            // These two header cells are written under the same flag that decides
                            // whether each row gets billing cells, so the header and body columns
                            // stay aligned.
                            if (SessionObjects.UserBillingEnabled)
                            {

            WriteLiteral("                                <th");

            WriteLiteral(" style=\"width: 20%\"");

            WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "RecurringDiscount"));

            WriteLiteral("</th>\r\n");

            WriteLiteral("                                <th");

            WriteLiteral(" style=\"width: 25%\"");

            WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "BillingMethod"));

            WriteLiteral("</th>\r\n");


                            }

            WriteLiteral("                        </tr>\r\n                    </thead>\r\n                    <tbody>\r\n");



                        // intcnt is the row index used in every field name of a row. After the
                        // loop it holds the number of rows written.
                        int intcnt = 0;

            WriteLiteral("\r\n\r\n\r\n");


                        foreach (BRARENEX.Web.Models.Resource.ResourceModel m in lstRes)
                        {
                            // With intcnt 0 this gives names such as Model.AddOns[0].Quantity. The
                            // indices start at 0 and rise by one per row, which is how the posted
                            // values bind back as an ordered list.
                            string strQuantityCtrl = "Model.AddOns[" + intcnt + "].Quantity";
                            string strDiscountCtrl = "Model.AddOns[" + intcnt + "].BillingDetails.RecurringDiscount";
                            string strDurationCtrl = "Model.AddOns[" + intcnt + "].BillingDetails.RecurringDurationId";
                            string strIDName = "Model.AddOns[" + intcnt + "].ResourceId";
                            string strIsCompositeName = "Model.AddOns[" + intcnt + "].IsComposite";
                            // Lowercase "true" or "false" so the hidden field's value binds back
                            // to a bool.
                            string isComposite = (m.IsComposite ? "true" : "false");


            WriteLiteral("                            <tr");

            WriteLiteral(" id=\"trresource\"");

            WriteLiteral(">\r\n                                <td");

            WriteLiteral(" style=\"width: 35%\"");

            WriteLiteral(">");

// Html.Raw writes SellResName without encoding, so any markup it contains is rendered as HTML.
Write(Html.Raw(m.SellResName));

            WriteLiteral("</td>\r\n                                <td");

            WriteLiteral(" style=\"width: 20%\"");

            WriteLiteral(">\r\n                                    <input");

            WriteLiteral(" type=\"hidden\"");

            // Each hidden input uses the same indexed string for id and name, posting IsComposite
            // and then ResourceId for this row.
            WriteAttribute("id", Tuple.Create(" id=\"", 5404), Tuple.Create("\"", 5421), Tuple.Create(Tuple.Create("", 5409), Tuple.Create<System.Object, System.Int32>(strIsCompositeName, 5409), false));

            WriteAttribute("name", Tuple.Create(" name=\"", 5422), Tuple.Create("\"", 5441), Tuple.Create(Tuple.Create("", 5429), Tuple.Create<System.Object, System.Int32>(strIsCompositeName, 5429), false));

            WriteAttribute("value", Tuple.Create(" value=\"", 5442), Tuple.Create("\"", 5465), Tuple.Create(Tuple.Create("", 5450), Tuple.Create<System.Object, System.Int32>(isComposite, 5450), false));

            WriteLiteral(" />\r\n                                    <input");

            WriteLiteral(" type=\"hidden\"");

            WriteAttribute("id", Tuple.Create(" id=\"", 5527), Tuple.Create("\"", 5544), Tuple.Create(Tuple.Create("", 5532), Tuple.Create<System.Object, System.Int32>(strIDName, 5532), false));

            WriteAttribute("name", Tuple.Create(" name=\"", 5545), Tuple.Create("\"", 5564), Tuple.Create(Tuple.Create("", 5552), Tuple.Create<System.Object, System.Int32>(strIDName, 5552), false));

            WriteAttribute("value", Tuple.Create(" value=\"", 5565), Tuple.Create("\"", 5595), Tuple.Create(Tuple.Create("", 5573), Tuple.Create<System.Object, System.Int32>(m.ResourceId, 5573), false));

            WriteLiteral(" />\r\n\r\n");

            WriteLiteral("                                    ");

// The quantity box is bound to the row's Quantity name and starts at 1.
Write(BRARENEX.Web.Common.Helpers.InputMaskHelper.NumberTextBox(Html, strQuantityCtrl, 1.ToString()));

            WriteLiteral("\r\n\r\n                                </td>\r\n");


                                if (SessionObjects.UserBillingEnabled)
                                {
                                    // Billing cells are written only when the resource has billing
                                    // details with a nonzero ItemRecurringDurationId. Otherwise
                                    // one cell spanning two columns shows a not-found message
                                    // instead. With billing off, no cells are written here.
                                    if (m.BillingDetails != null && m.BillingDetails.ItemRecurringDurationId != 0)
                                    {

            WriteLiteral("                                        <td");

            WriteLiteral(" style=\"width: 20%\"");

            WriteLiteral(">\r\n");

            WriteLiteral("                                            ");

// The recurring discount starts at "0.0" and posts as BillingDetails.RecurringDiscount for this
// row.
Write(BRARENEX.Web.Common.Helpers.InputMaskHelper.NumberTextBox(Html, strDiscountCtrl, "0.0"));

            WriteLiteral("\r\n                                        </td>\r\n");

            WriteLiteral("                                        <td");

            WriteLiteral(" style=\"width: 25%\"");

            WriteLiteral(">\r\n");

            WriteLiteral("                                            ");

// The combobox gets an id built from the row index, such as "0rec" for the first row, and loads
// durations from GetItemRecurringDurations for this resource id with item type "addon.resource".
// Its css class "hidden" keeps it out of sight, and the label that follows is shown in its place.
// Its name still carries BillingDetails.RecurringDurationId.
Write(Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel()
                                                { Id = intcnt + "rec", Name = strDurationCtrl, Url = Url.Action("GetItemRecurringDurations", "BillingConfig", new { itemID = m.ResourceId, itemType = "addon.resource" }), SelValue = "", ParentId = "", CssClass = "hidden" }));

            WriteLiteral("\r\n");

            WriteLiteral("                                            ");

Write(BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "BillingWithPlan"), ""));

            WriteLiteral("\r\n                                            ");

            WriteLiteral("\r\n                                        </td>\r\n");


                                    }
                                    else
                                    {

            WriteLiteral("                                        <td");

            WriteLiteral(" colspan=\"2\"");

            WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "billingdetailnotfound"));

            WriteLiteral("</td>\r\n");


                                    }
                                }

            WriteLiteral("                            </tr>\r\n");


                            // Incremented only after the whole row is written, so every field in
                            // one row shares the same index.
                            intcnt++;
                        }

            WriteLiteral("                        ");

                        // The legend row is added only when at least one resource row was written.
                        if (intcnt > 0)
                        {

            WriteLiteral("                            <tr>\r\n");


                                if (SessionObjects.UserBillingEnabled)
                                {

            WriteLiteral("                                    <td");

            // The billing variant of the legend also explains the S (setup) and R (recurring)
            // markers.
            WriteLiteral(" colspan=\"4\"");

            WriteLiteral(">\r\n                                        [<b>U</b> = Default Unit\r\n                                        &nbsp;&nbsp;\r\n                                        <b>S</b> = Setup Price\r\n                                        &nbsp;&nbsp;\r\n                                        <b>R</b> = Recurring Price<b>]</b>\r\n                                    </td>\r\n");


                                }
                                else
                                {

            WriteLiteral("                                    <td");

            WriteLiteral(" colspan=\"4\"");

            WriteLiteral(">\r\n                                        [<b>U</b> = Default Unit]\r\n                                    </td>\r\n");


                                }

            WriteLiteral("\r\n                            </tr>\r\n");

                        }
                    

            WriteLiteral("\r\n                    </tbody>\r\n                </table>\r\n            </div>\r\n        </div>\r\n");

            WriteLiteral("        <div");

            WriteLiteral(" class=\"hr-line-dashed\"");

            WriteLiteral("></div>\r\n");

            WriteLiteral("        <div");

            WriteLiteral(" class=\"form-group\"");

            WriteLiteral(">\r\n            <div");

            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

            WriteLiteral(">\r\n                <button");

            // A submit button inside the Ajax form, so clicking it posts through the Ajax options
            // above rather than a full page load.
            WriteLiteral(" type=\"submit\"");

            WriteLiteral(" name=\"ResourceDetailNext\"");

            WriteLiteral(" id=\"ResourceDetailNext\"");

            WriteLiteral(" class=\"btn btn-primary\"");

            WriteLiteral("><i");

            WriteLiteral(" class=\"fa fa-floppy-o\"");

            WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "AddAddOn"));

            WriteLiteral("</button>\r\n                <button");

            WriteLiteral(" type=\"button\"");

            WriteLiteral(" class=\"btn btn-white\"");

            // A plain button, not a submit, so Cancel closes the dialog through
            // Layout.CloseModelDialog without posting.
            WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

            WriteLiteral("><i");

            WriteLiteral(" class=\"fa fa-ban\"");

            WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Cancel"));

            WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");


            }

            // The script follows the form, so the elements it selects already exist when it runs
            // inside the inserted fragment.
            WriteLiteral("\r\n\r\n    <script");

            WriteLiteral(" type=\"text/javascript\"");

            WriteLiteral(">\r\n\r\n        Layout.BindSelect2();\r\n\r\n");

// Same test as the drop-down: with no sold plans, every element inside the form is disabled, so
// nothing can be submitted. Otherwise all elements are enabled.
if (soldplansmodel.SoldPlans.Count == 0)
{

            WriteLiteral("            ");

            WriteLiteral(" $(\"#resourcedetails *\").Disable(); ");

            WriteLiteral("\r\n");


}
else
{

            WriteLiteral("            ");

            WriteLiteral(" $(\"#resourcedetails *\").Enable();");

            WriteLiteral("\r\n");


}

            // jQuery unobtrusive validation reads rules only from markup present when it parses,
            // so this fragment's form must be parsed explicitly for its validation attributes to
            // take effect.
            WriteLiteral("\r\n        $.validator.unobtrusive.parse(\'#resourcedetails\');\r\n    </script>\r\n</div>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

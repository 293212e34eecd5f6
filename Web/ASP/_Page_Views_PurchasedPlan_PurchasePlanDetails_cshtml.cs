/*
 * Renders a sold plan's details as HTML in three parts: a general-information table with the
 * plan's name and description, an optional billing section, and a resources table. Data comes from
 * two sources. The typed Model supplies the plan name, plus the discounts and chosen recurring
 * duration stored for the sale. ViewBag supplies the plan definition (PlanDetail), the sold
 * add-ons and the resource catalogue. Billing prices combine list prices from the plan definition
 * with percentage discounts from the sale, and Execute writes all markup in one pass in call
 * order.
 */
#pragma warning disable 1591

namespace ASP
{
    using System.Collections.Generic;
    #line hidden
    #line 2 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    /// <summary>
    /// Because the page is typed on SoldPlanModel, Model inside Execute is that type, and MVC
    /// rejects a model of any other type when it is assigned to the view.
    /// </summary>
    public class _Page_Views_PurchasedPlan_PurchasePlanDetails_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.SoldPlanModel>
    {
        public _Page_Views_PurchasedPlan_PurchasePlanDetails_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object to global_asax, which throws InvalidCastException
        /// if the application class is a different type; nothing in Execute reads this property.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Write HTML-encodes plain values but passes through values that are already HTML strings,
        /// while WriteLiteral emits its text unchanged. So labels and data are escaped, and the tag
        /// fragments between them are sent as written.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 2 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
   
    var type = ViewBag.type;
    // The explicit cast throws InvalidCastException if the ViewBag entry holds another type. A
    // missing entry gives null, and Customer is later dereferenced without a check when its
    // Description is written, so PlanDetail must always be set.
    var Customer = (BRARENEX.Web.Models.Plan.PlanModel)ViewBag.PlanDetail;
    // AddOnSolds is only handed on to RenderResources at the end of the page, so a null value here
    // reaches that helper unchanged.
    var AddOnSolds = (BRARENEX.Web.Models.AddOns.SellAddonsModel)ViewBag.SoldAddOns;
    // The title and breadcrumb list are stored on the model instead of being written as markup;
    // nothing later in Execute reads them back.
    Model.Title = Localizer.T(Html, "detail-plan", "PlanManager");
    Model.BredCrums = new List<string>
          {
             Localizer.T(Html, "plan-mgr", "Plans"),
             Localizer.T(Html, "add-plan", "PlanDetails"),
             Localizer.T(Html, "add-plan","PlanDetail")
          };

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"container-fluid\"");

WriteLiteral(">\r\n\r\n    <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(">\r\n        <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n            <thead>\r\n                <tr>\r\n                    <th");

WriteLiteral(" colspan=\"2\"");

WriteLiteral("><h3>");

            
            #line 18 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                    Write(Localizer.T(Html, "add-plan", "GeneralInformation"));

            
            #line default
            #line hidden
WriteLiteral("</h3></th>\r\n                </tr>\r\n            </thead>\r\n            <tbody>\r\n   " +
"             <tr>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 23 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                  Write(Localizer.T(Html, "add-plan", "PlanName"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 24 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                  // The name comes from the sold record, while the description in
                                  // the next row comes from the plan definition held in Customer.
                                  Write(Model.PlanName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 27 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                  Write(Localizer.T(Html, "add-plan", "PlanDesc"));

            
            #line default
            #line hidden
WriteLiteral(" </td>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 28 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                  Write(Customer.Description);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                </tr>\r\n");

            
            #line 30 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                
                // The billing block runs only when the flag is on and the plan definition has
                // billing details; otherwise output jumps straight to the resources header row.
                // Inside the block, Model.BillingDetails is also dereferenced with no check of its
                // own, so it must be non-null whenever this branch runs.
                if (SessionObjects.OwnerBillingEnabled && Customer.BillingDetails != null)
                {

            
            #line default
            #line hidden
WriteLiteral("                        <tr>\r\n                            <th");

WriteLiteral(" colspan=\"2\"");

WriteLiteral("><h3>");

            
            #line 34 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                        Write(Localizer.T(Html, "add-plan", "BillingInformation"));

            
            #line default
            #line hidden
WriteLiteral("</h3></th>\r\n                        </tr>\r\n");

WriteLiteral("                        <tr>\r\n                            <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n                                <tr>\r\n                                    <" +
"td></td>\r\n                                    <td");

WriteLiteral(" class=col-sm-3");

WriteLiteral(">");

            
            #line 40 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                              Write(Localizer.T(Html, "purchase-plan-details", "Price"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                    <td");

WriteLiteral(" class=col-sm-2");

WriteLiteral(">");

            
            #line 41 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                              Write(Localizer.T(Html, "purchase-plan-details", "Discount"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                    <td");

WriteLiteral(" class=col-sm-4");

WriteLiteral(">");

            
            #line 42 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                              Write(Localizer.T(Html, "purchase-plan-details", "YourPrice"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                </tr>\r\n                                <tr>\r\n" +
"                                    <td");

WriteLiteral(" class=col-sm-3");

WriteLiteral(">");

            
            #line 45 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                              Write(Localizer.T(Html, "add-plan", "SetupPrice"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                    <td");

WriteLiteral(" class=col-sm-3");

WriteLiteral(">");

            
            #line 46 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                              // The setup list price comes from the plan
                                              // definition, while the discount in the next cell
                                              // comes from the sold record.
                                              Write(Customer.BillingDetails.SetupPrice);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                    <td");

WriteLiteral(" class=col-sm-2");

WriteLiteral(">");

            
            #line 47 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                              Write(Model.BillingDetails.SetupDiscount);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                    <td");

WriteLiteral(" class=col-sm-4");

WriteLiteral(">");

            
            #line 48 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                              // The discount is a percentage of the setup price,
                                              // taken as price minus price times discount over
                                              // 100. Example: price 200 and discount 15 give 200 -
                                              // (200*15)/100 = 200 - 30 = 170. A discount of 0
                                              // shows the list price and 100 shows zero.
                                              Write(Customer.BillingDetails.SetupPrice - (Customer.BillingDetails.SetupPrice * Model.BillingDetails.SetupDiscount) / 100);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                </tr>\r\n                                <tr>\r" +
"\n                                    <td");

WriteLiteral(" class=col-sm-3");

WriteLiteral(">");

            
            #line 51 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                              Write(Localizer.T(Html, "add-plan", "PromotionalPrice"));

            
            #line default
            #line hidden
WriteLiteral(" </td>\r\n                                    <td");

WriteLiteral(" class=col-sm-3");

WriteLiteral(">");

            
            #line 52 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                              Write(Customer.BillingDetails.PromotionalPrice);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                    <td");

WriteLiteral(" class=col-sm-2");

// The promotional row has no discount, so the discount cell holds dashes, and the promotional
// price is repeated unchanged in the last column.
WriteLiteral(">---</td>\r\n                                    <td");

WriteLiteral(" class=col-sm-4");

WriteLiteral(">");

            
            #line 54 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                              // The final cell reads as price, the localized
                                              // "for", PromotionalDuration and the localized month
                                              // label. The number is therefore shown as a count of
                                              // months.
                                              Write(Customer.BillingDetails.PromotionalPrice);

            
            #line default
            #line hidden
// Each &#32; is an encoded space. Three of them separate the price, the word "for", the duration
// and the unit. They are written as entities so the spacing survives in the literal markup.
WriteLiteral("&#32;&#32;&#32;");

            
            #line 54 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                                                                             Write(Localizer.T(Html, "add-plan", "for"));

            
            #line default
            #line hidden
WriteLiteral("&#32;&#32;&#32;");

            
            #line 54 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                                                                                                                          Write( Customer.BillingDetails.PromotionalDuration);

            
            #line default
            #line hidden
WriteLiteral("&#32;&#32;&#32;");

            
            #line 54 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                                                                                                                                                                                       Write(Localizer.T(Html, "add-plan","Month"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                </tr>\r\n");

            
            #line 60 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                 // Loops over every recurring duration defined on the plan, but
                                 // only the one chosen in the sale produces a row. With an empty
                                 // list or no match, the billing table shows just the setup and
                                 // promotional rows.
                                 foreach (var item in Customer.BillingDetails.RecurringDurations)
                                {
            
            #line default
            #line hidden
            
            #line 62 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                             
                                     // Matching compares the sold record's PlanRecurringDurationId
                                     // with each item's ItemRecurringDurationId. If several items
                                     // share that id, each of them renders its own row.
                                     if (Model.BillingDetails.PlanRecurringDurationId == item.ItemRecurringDurationId) 

                                    {
                            
            
            #line default
            #line hidden
WriteLiteral("                                        <tr>\r\n                                " +
"            <td");

WriteLiteral(" class=col-sm-3");

WriteLiteral(">");

            
            #line 65 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                                                      Write(Localizer.T(Html, "add-plan", "RecurringDuration"));

            
            #line default
            #line hidden
WriteLiteral(" </td>\r\n                                            <td");

WriteLiteral(" class=col-sm-3");

WriteLiteral(">");

            
            #line 66 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                                                      // The price shown is the item's list price from the
                                                                      // plan definition, and the next cell shows the
                                                                      // sale's recurring discount.
                                                                      Write(item.RecurringPrice);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                            <td");

WriteLiteral(" class=col-sm-2");

WriteLiteral(">");

            
            #line 67 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                                                      Write(Model.BillingDetails.RecurringDiscount);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                            <td");

WriteLiteral(" class=col-sm-4");

WriteLiteral(">");

            
            #line 68 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                                                      // This uses the same percentage formula as the setup
                                                                      // row, applied to the recurring price and recurring
                                                                      // discount. Example: price 50 and discount 10 give
                                                                      // 50 - (50*10)/100 = 45. With RecurringMonths 12,
                                                                      // the cell then reads "45 for 12 Month" in localized
                                                                      // words.
                                                                      Write(item.RecurringPrice - ((item.RecurringPrice * Model.BillingDetails.RecurringDiscount) / 100));

            
            #line default
            #line hidden
WriteLiteral("&#32;&#32;&#32;");

            
            #line 68 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                                                      // The "for" and month labels in this row are looked
                                                                      // up in the "purchased-plans" section. The
                                                                      // promotional row uses the "add-plan" section, so
                                                                      // the two can be translated differently.
                                                                      Write(Localizer.T(Html, "purchased-plans", "for"));

            
            #line default
            #line hidden
WriteLiteral("&#32;&#32;&#32;");

            
            #line 68 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                                                      Write(item.RecurringMonths);

            
            #line default
            #line hidden
WriteLiteral("&#32;&#32;&#32;");

            
            #line 68 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                                                      Write(Localizer.T(Html, "purchased-plans","Month"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                        </tr>\r\n");

            
            #line 70 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                        

                                    }

            
            #line default
            #line hidden
            
            #line 72 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                                }
            
            #line default
            #line hidden
// Closes the nested billing table and its enclosing row. Both are opened only inside the billing
// branch, so closing them here keeps the tags balanced in both outcomes of the condition.
WriteLiteral("                            </table>\r\n                        </tr>\r\n");

            
            #line 74 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                }
                

            
            #line default
            #line hidden
// The resources header row is written whether or not the billing section appeared. It closes the
// first table before a second table opens for the resource list.
WriteLiteral("\r\n                <tr");

WriteLiteral(" class=\"tr-col\"");

WriteLiteral(">\r\n                    <h3><th");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 77 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                               Write(Localizer.T(Html, "add-plan", "PlanResources"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                    <th");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 78 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
                               Write(Localizer.T(Html, "add-plan", "Quantity"));

            
            #line default
            #line hidden
WriteLiteral("</th></h3>\r\n                </tr>\r\n            </tbody>\r\n            \r\n        </t" +
"able>\r\n        <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n");

            
            #line 82 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
             // The resource catalogue is read from ViewBag only here, right before use. The cast
             // follows the same rule as above: the wrong type throws, and a missing entry passes
             // null on to the helper.
             var ResourcesModel = (BRARENEX.Web.Models.Resource.ResourcesModel)ViewBag.AllResources;

            
            #line default
            #line hidden
            
            #line 83 "..\..\Plans\PurchasedPlan\Views\PurchasePlanDetails.cshtml"
// The helper receives the full resource catalogue, the sold add-ons, and the plan's own Resources
// and ResourceComponents. Its result is written inside the second table: an HTML string is emitted
// as is, and any other value is encoded.
Write(SharedHelpers.RenderResources(ResourcesModel, AddOnSolds, Customer.Resources, Customer.ResourceComponents));

            
            #line default
            #line hidden
// Closes the second table, the responsive wrapper and the outer container, which ends the page
// body.
WriteLiteral("\r\n        </table>\r\n    </div>\r\n\r\n        </div>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

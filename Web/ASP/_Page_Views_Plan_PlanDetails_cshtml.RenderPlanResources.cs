/*
 * Renders one role's plan resources as a form group holding a resource-name and quantity table,
 * returned as a HelperResult that writes the markup only when the result is rendered. When
 * isComposite is false, it shows an optional provider logo row, then each resource's name and
 * quantity, followed by the DisplayValue of the matching entry in Model.ResourceComponents,
 * matched by ResourceId. When isComposite is true, cateRole picks the heading and the quantity
 * format. For "composite", each resource also gets a caret button and a hidden detail row that
 * script on the page is expected to fill.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Plan;

    public partial class _Page_Views_Plan_PlanDetails_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.PlanModel>
    {
        /// <summary>
        /// roleResources is dynamic, so DisplayName, Quantity, UnitSize, ResourceId and
        /// ProviderName are resolved per item at run time; cateRole both builds a text key and
        /// selects the "addon" and "composite" branches below.
        /// </summary>
        public System.Web.WebPages.HelperResult RenderPlanResources(bool isComposite, dynamic roleResources, string cateRole)
        {
            // Nothing inside the lambda runs until the HelperResult is written, so Model and Html
            // are read at render time.
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {

                if (!isComposite)
                {
                    // The provider is read from the first resource only, so this branch needs
                    // roleResources to hold at least one item; an empty collection fails here
                    // before any markup is written.
                    var provider = roleResources[0].ProviderName;

            WriteLiteralTo(__razor_helper_writer, "<div");

WriteLiteralTo(__razor_helper_writer, " class=\"form-group\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n            <label");

WriteLiteralTo(__razor_helper_writer, " class=\"col-sm-4 control-label\"");

WriteLiteralTo(__razor_helper_writer, ">");

                                  // The label text comes from Html.T with the key "Res" plus
                                  // cateRole, so a cateRole of "x" asks for the key "Resx".
                                  WriteTo(__razor_helper_writer, Html.T("add-plan", "Res" + cateRole));

            WriteLiteralTo(__razor_helper_writer, "</label>\r\n\r\n            <div");

WriteLiteralTo(__razor_helper_writer, " class=\"col-sm-8 table-responsive\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                <table");

WriteLiteralTo(__razor_helper_writer, " class=\"table table-condensed\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                    <thead>\r\n            <tr>\r\n                            <th");

WriteLiteralTo(__razor_helper_writer, " class=col-sm-6");

WriteLiteralTo(__razor_helper_writer, ">");

                                        WriteTo(__razor_helper_writer, Html.T("add-plan", "ResourceName"));

WriteLiteralTo(__razor_helper_writer, " </th>\r\n                            <th");

WriteLiteralTo(__razor_helper_writer, " class=col-sm-6");

WriteLiteralTo(__razor_helper_writer, ">");

                                        WriteTo(__razor_helper_writer, Html.T("add-plan", "Quantity"));

            WriteLiteralTo(__razor_helper_writer, "</th>\r\n            </tr>\r\n                    </thead>\r\n                    <tbody>\r\n");

                // The logo row is skipped when either the provider name or cateRole is null or
                // empty, which avoids an image path like "/Content/images/.png".
                if (!String.IsNullOrEmpty(provider) && !String.IsNullOrEmpty(cateRole))
                {
            WriteLiteralTo(__razor_helper_writer, "                <tr>\r\n                    <td>");

                   WriteTo(__razor_helper_writer, Html.T("add-plan", "Provider"));

            WriteLiteralTo(__razor_helper_writer, "</td>\r\n                    <td");

WriteLiteralTo(__razor_helper_writer, " class=\"provider-td\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                        <img");

// The src attribute is assembled from the literal "/Content/images/", the provider value and the
// literal ".png"; a provider of "abc" yields "/Content/images/abc.png". The true flags mark the
// literal parts, while the provider part is passed as a value.
WriteAttributeTo(__razor_helper_writer, "src", Tuple.Create(" src=\"", 15655), Tuple.Create("\"", 15700)
, Tuple.Create(Tuple.Create("", 15661), Tuple.Create("/Content/images/", 15661), true)
, Tuple.Create(Tuple.Create("", 15677), Tuple.Create<System.Object, System.Int32>(provider
, 15677), false)
, Tuple.Create(Tuple.Create("", 15696), Tuple.Create(".png", 15696), true));

WriteLiteralTo(__razor_helper_writer, " class=\"img-responsive\"");

WriteLiteralTo(__razor_helper_writer, " >\r\n                    </td>\r\n                </tr>\r\n");

                }

WriteLiteralTo(__razor_helper_writer, "            ");

             foreach (var res in roleResources)
            {

WriteLiteralTo(__razor_helper_writer, "                <tr>\r\n                    <td>\r\n");

WriteLiteralTo(__razor_helper_writer, "                        ");

                   WriteTo(__razor_helper_writer, res.DisplayName);

WriteLiteralTo(__razor_helper_writer, "\r\n                    </td>\r\n                    <td>\r\n");

WriteLiteralTo(__razor_helper_writer, "                        ");

                   WriteTo(__razor_helper_writer, res.Quantity);

WriteLiteralTo(__razor_helper_writer, "  \r\n                        \r\n");

                            // Each resource is looked up again in the page model's component list,
                            // so the quantity cell can show extra text for it.
                            var listResource = Model.ResourceComponents;
                            var r = listResource.Where(i => i.ResourceId == res.ResourceId);
                            // Only the first component with the same ResourceId is shown, in
                            // parentheses after the quantity; any later duplicates are ignored.
                            if (r != null && r.Any())
                            {

WriteLiteralTo(__razor_helper_writer, "                                            ");

WriteLiteralTo(__razor_helper_writer, "(");

                                            WriteTo(__razor_helper_writer, r.FirstOrDefault().DisplayValue);

WriteLiteralTo(__razor_helper_writer, ")");

WriteLiteralTo(__razor_helper_writer, "\r\n");

                            }

WriteLiteralTo(__razor_helper_writer, "\r\n\r\n</td>\r\n                </tr>\r\n");

            }

WriteLiteralTo(__razor_helper_writer, "                    </tbody>\r\n                </table>\r\n            </div>\r\n        </div>\r\n");

                }
                else
                {

WriteLiteralTo(__razor_helper_writer, "         <div");

WriteLiteralTo(__razor_helper_writer, " class=\"form-group\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n             <label");

WriteLiteralTo(__razor_helper_writer, " class=\"col-sm-4 control-label\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n");

WriteLiteralTo(__razor_helper_writer, "                 ");

                // Addon lists get the "AddOns" heading, and every other cateRole in this branch
                // gets "Rescomposite".
                WriteTo(__razor_helper_writer, cateRole == "addon" ? Html.T("add-plan", "AddOns") : Html.T("add-plan", "Rescomposite"));

WriteLiteralTo(__razor_helper_writer, "\r\n             </label>\r\n            <div");

WriteLiteralTo(__razor_helper_writer, " class=\"col-sm-8 table-responsive\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                <table");

WriteLiteralTo(__razor_helper_writer, " class=\"table table-condensed\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                    <thead>\r\n            <tr>\r\n                            <th");

WriteLiteralTo(__razor_helper_writer, " class=col-sm-6");

WriteLiteralTo(__razor_helper_writer, ">");

                                        WriteTo(__razor_helper_writer, Html.T("add-plan", "ResourceName"));

WriteLiteralTo(__razor_helper_writer, " </th>\r\n                            <th");

WriteLiteralTo(__razor_helper_writer, " class=col-sm-6");

WriteLiteralTo(__razor_helper_writer, ">");

                                        WriteTo(__razor_helper_writer, Html.T("add-plan", "Quantity"));

            WriteLiteralTo(__razor_helper_writer, "</th>\r\n            </tr>\r\n                    </thead>\r\n                    <tbody>\r\n");

                     foreach (var res in roleResources)
                    {

WriteLiteralTo(__razor_helper_writer, "                <tr >\r\n                    <td>\r\n");

WriteLiteralTo(__razor_helper_writer, "                        ");

                   WriteTo(__razor_helper_writer, res.DisplayName);

WriteLiteralTo(__razor_helper_writer, "\r\n                    </td>\r\n                    <td>\r\n");

                         // A quantity of -1 is shown as the "Unlimited" text instead of a number,
                         // for every cateRole.
                         if (res.Quantity == -1)
                        {

WriteTo(__razor_helper_writer, Html.T("add-plan", "Unlimited"));

                        }
                        else
                        {
                                                    // Addon quantities are shown as a total followed by
                                                    // its breakdown; for example, Quantity 3 and
                                                    // UnitSize 10 render as "30 (10 X 3)".
                                                    if(cateRole == "addon"){

WriteLiteralTo(__razor_helper_writer, "                                ");

WriteLiteralTo(__razor_helper_writer, " ");

                                WriteTo(__razor_helper_writer, (res.Quantity * res.UnitSize));

WriteLiteralTo(__razor_helper_writer, " (");

                                                    WriteTo(__razor_helper_writer, res.UnitSize);

WriteLiteralTo(__razor_helper_writer, " X ");

                                                                    WriteTo(__razor_helper_writer, res.Quantity);

WriteLiteralTo(__razor_helper_writer, ")");

WriteLiteralTo(__razor_helper_writer, "\r\n");

                                } else{

WriteLiteralTo(__razor_helper_writer, "                                ");

                           WriteTo(__razor_helper_writer, res.Quantity);

WriteLiteralTo(__razor_helper_writer, "\r\n");

                                }
                        }

WriteLiteralTo(__razor_helper_writer, "                    </td>\r\n");

                     // Only composite rows get a third cell with the caret button, which passes
                     // this resource's ResourceId to Plan.ToggleCResourceResources.
                     if (cateRole == "composite")
                    {

WriteLiteralTo(__razor_helper_writer, "                        <td>\r\n                            <button");

WriteLiteralTo(__razor_helper_writer, " class=\"btn btn-xs btn-white\"");

WriteLiteralTo(__razor_helper_writer, " type=\"button\"");

WriteAttributeTo(__razor_helper_writer, "onclick", Tuple.Create(" onclick=\"", 18436), Tuple.Create("\"", 18503)
, Tuple.Create(Tuple.Create("", 18446), Tuple.Create("Plan.ToggleCResourceResources(\'", 18446), true)
, Tuple.Create(Tuple.Create("", 18477), Tuple.Create<System.Object, System.Int32>(res.ResourceId
, 18477), false)
, Tuple.Create(Tuple.Create("", 18500), Tuple.Create("\');", 18500), true));

WriteLiteralTo(__razor_helper_writer, ">\r\n                                <span");

WriteLiteralTo(__razor_helper_writer, " class=\"caret\"");

WriteLiteralTo(__razor_helper_writer, "></span>\r\n                            </button>\r\n                        </td>\r\n");

                    }

WriteLiteralTo(__razor_helper_writer, "                    \r\n                    \r\n                </tr>\r\n");

                    // Both ids are derived from ResourceId, so the hidden row is "Res" plus the id
                    // and its inner div is "CResourceDetail" plus the id; ResourceId 7 gives
                    // "Res7" and "CResourceDetail7". This is how the toggle call finds the row for
                    // the resource it was given.
                    var roleLabel = "Res" + res.ResourceId;
                    var id = "CResourceDetail" + res.ResourceId;
                    // The detail row starts hidden, with data-loaded and data-visible both set to
                    // "false". Its content div is left empty here for later filling, and colspan 3
                    // spans the name, quantity and button cells.
                    if (cateRole == "composite")
                    {

WriteLiteralTo(__razor_helper_writer, "                        <tr");

WriteLiteralTo(__razor_helper_writer, " style=\"display: none\"");

WriteLiteralTo(__razor_helper_writer, " data-loaded=\"false\"");

WriteLiteralTo(__razor_helper_writer, "  data-visible=\"false\"");

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 19096), Tuple.Create("\"", 19107)
, Tuple.Create(Tuple.Create("", 19101), Tuple.Create<System.Object, System.Int32>(roleLabel
, 19101), false));

WriteLiteralTo(__razor_helper_writer, ">\r\n                            <td");

WriteLiteralTo(__razor_helper_writer, " colspan=\"3\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                                <div");

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 19193), Tuple.Create("\"", 19204)
, Tuple.Create(Tuple.Create("", 19198), Tuple.Create<System.Object, System.Int32>(id
, 19198), false));

WriteLiteralTo(__razor_helper_writer, "></div>\r\n                            </td>\r\n                        </tr>\r\n");

                    }

                }

// Both branches close the same table, div and form-group structure they opened, so the helper
// always emits balanced markup for whichever branch ran.
WriteLiteralTo(__razor_helper_writer, "        </tbody>\r\n                </table>\r\n            </div>\r\n        </div>\r\n");

                }

            });
        }
    }
}

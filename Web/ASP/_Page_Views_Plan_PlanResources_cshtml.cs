/*
 * Renders the resource picker of the plan editor. Each resource group gets a collapsible section
 * whose rows hold a quantity box and an unlimited checkbox, and inline script drives those
 * controls. Execute reads general and composite resources from the model and server roles from
 * ViewBag. It then calls RenderPlanResources for the global section, for each role in display
 * order, and for custom resources, in that order. RenderPlanResources reads ViewBag.PlanDetail to
 * prefill quantities and to decide whether a section starts open. The script written at the end is
 * called by name from the attributes the helper emits, so ids, classes and data attributes in the
 * markup must keep matching the script's selectors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Security;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using BRARENEX.Web;
using BRARENEX.Web.Models;
using BRARENEX.Web.Models.Plan;
using BRARENEX.Web.Models.Resource;
using BRARENEX.Web.Models.CResource;
using BRARENEX.Web.Common;
using System.Web.UI.WebControls;
using System.Web;
using System.Web;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.WebPages;
using BRARENEX.Web.Models.Roles;
using System.Web.Security;

namespace ASP
{
    /// <summary>
    /// The view keeps no fields of its own. The helper and Execute share only the model, ViewBag
    /// and the output writer.
    /// </summary>
    public class _Page_Views_Plan_PlanResources_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.PlanResourcesModel>
    {
        /// <summary>
        /// Writes one resource section. The caller must pass a List of ResourceModel as
        /// roleResources. cateRole names the section, builds every element id and the localization
        /// key of the title, and is passed to the bulk-action functions. showProviders adds the
        /// provider combobox, ishideGeneralResource drops the bandwidth row, and
        /// ishideResourceSection suppresses all markup. roleCResources, when non-empty, adds a
        /// composite block under the general rows.
        /// </summary>
        public System.Web.WebPages.HelperResult RenderPlanResources(object roleResources, string cateRole, bool showProviders, bool ishideGeneralResource = false, bool ishideResourceSection = false, System.Collections.Generic.List<BRARENEX.Web.Models.CResource.CResourceModel> roleCResources = null)
        {
            // The body runs only when the returned HelperResult is written, so ViewBag is read at
            // that moment. Every write goes to the writer handed to the lambda, not to the page
            // output, so the section lands wherever the caller writes the result.
            return new System.Web.WebPages.HelperResult((__razor_helper_writer) => {
                
    // The plan is present only when an existing plan is being edited; with no plan, every quantity
    // below falls back to the resource's default value.
    BRARENEX.Web.Models.Plan.PlanModel plan = (BRARENEX.Web.Models.Plan.PlanModel)ViewBag.PlanDetail;
    
                
   // The caller must pass a List of ResourceModel here. Any other type makes this cast throw when
   // the helper runs.
   var mroleResources = (List<BRARENEX.Web.Models.Resource.ResourceModel>)roleResources;
    
    
    // isChecked is written inside the input tag as it stands, so "checked" becomes a bare boolean
    // attribute and an empty string leaves the box unticked.
    string isChecked = "";
    // Without the trailing "in" class the panel body renders collapsed. Adding "in" shows it on
    // load.
    string plCls = "panel-body panel-collapse collapse";
    var hide = "";
    var hideCls = "";
    // A role section starts expanded and ticked only when the plan gives at least one of its
    // resources a quantity above zero, or -1, which this page treats as unlimited. A quantity of 0
    // means excluded and leaves the section collapsed.
    if (plan != null && plan.Resources != null)
    {
        // anyres lets the composite scan below be skipped once a general resource has already
        // opened the section.
        var anyres = false;

        // Check if any existing resource of this role has been selected as part of plan
        foreach (var resModel in mroleResources)
        {
            // General resources and composite resources can share a ResourceId value, so the
            // IsComposite flag keeps a composite plan entry from opening a general row.
            var planRes = plan.Resources.Where(r => r.IsComposite == false && r.ResourceId == (resModel).ResourceId).FirstOrDefault();
            // A resource that is not in the plan at all leaves the section as it is.
            if (planRes != null)
            {
                // Given quantities 0, 0 and 5 for a role's three resources, the third one opens
                // the section. Given 0, 0 and 0, it stays collapsed and unticked.
                if (planRes.Quantity > 0 || planRes.Quantity == -1)
                {
                    isChecked = "checked";
                    plCls = "panel-body panel-collapse collapse in";
                    anyres = true;
                    // Only the first qualifying resource matters. Once the section is open, the
                    // remaining resources are not inspected.
                    break;
                }
            }
        }

        // check for composite resources
        if (anyres == false && roleCResources != null && roleCResources.Any())
        {
            // Composite resources are checked only when no general resource qualified, using the
            // same rule: positive or -1 opens, 0 does not.
            foreach (var croleModel in roleCResources)
            {
                // The plan stores a composite under its CompositeResourceId in the ResourceId
                // field, marked with IsComposite true.
                var planRes = plan.Resources.Where(r => r.IsComposite == true && r.ResourceId == croleModel.CompositeResourceId).FirstOrDefault();
                if (planRes != null)
                {
                    if (planRes.Quantity > 0 || planRes.Quantity == -1)
                    {
                        isChecked = "checked";
                        plCls = "panel-body panel-collapse collapse in";
                        // No flag needs setting here because nothing after this loop reads anyres.
                        break;
                    }
                }
            }
        }
    }
    else if (cateRole == "global")
    {
        // With no plan, only the global section starts ticked and open and every role section
        // starts collapsed. With a plan, the global section follows the same quantity rule as any
        // other.
        isChecked = "checked";
        plCls = "panel-body panel-collapse collapse in";
    }
    // These ids follow a fixed scheme. For cateRole "global", the section wrapper is "globalhead",
    // the header checkbox is "global1" and the panel body is "global". ToggleResources removes the
    // first "1" from the checkbox id to find the panel, so the panel id must stay equal to
    // cateRole.
    string cateRoleHead = cateRole + "head";
    string catRoleCB = cateRole + "1";
    
          // When ishideResourceSection is true the helper writes nothing at all. Execute uses this
          // to drop the global section when msonline is the only server type.
          if (!ishideResourceSection)
            {

WriteLiteralTo(__razor_helper_writer, "        <div");

WriteLiteralTo(__razor_helper_writer, " class=\"row\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n            <div");

WriteLiteralTo(__razor_helper_writer, " class=\"panel-group res-section\"");

// The numbers in each Tuple are positions that WriteAttributeTo carries with each fragment. Only
// the strings and values reach the markup. A false flag on a value part means it is HTML-encoded.
WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 4839), Tuple.Create("\"", 4852), Tuple.Create(Tuple.Create("", 4844), Tuple.Create<System.Object, System.Int32>(cateRoleHead
, 4844), false));

WriteLiteralTo(__razor_helper_writer, " data-role=\"");

// WriteTo HTML-encodes cateRole, unlike WriteLiteralTo, which writes its text unchanged.
WriteTo(__razor_helper_writer, cateRole);

WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                <div");

WriteLiteralTo(__razor_helper_writer, " class=\"panel panel-default\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                    <div");

WriteLiteralTo(__razor_helper_writer, " class=\"panel-heading\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                        <div");

WriteLiteralTo(__razor_helper_writer, " class=\"panel-title checkbox planresourcescheckbox\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                            <label>\r\n                                <b>\r\n                                    <input");

// The header checkbox id is cateRole plus "1". ToggleResources derives the panel body id from it.
WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 5176), Tuple.Create("\"", 5188), Tuple.Create(Tuple.Create("", 5181), Tuple.Create<System.Object, System.Int32>(catRoleCB
, 5181), false));

WriteLiteralTo(__razor_helper_writer, " type=\"checkbox\"");

WriteLiteralTo(__razor_helper_writer, " ");

WriteTo(__razor_helper_writer, isChecked);

WriteLiteralTo(__razor_helper_writer, " class=\"res-selected\" onclick=\"ToggleResources(this)\"");

WriteLiteralTo(__razor_helper_writer, " />\r\n");

            WriteLiteralTo(__razor_helper_writer, "                                    ");

            // The section title is looked up under "Res" followed by the role name, for example
            // "Resglobal" or "Rescustom". Each role SystemName therefore needs a matching entry.
            WriteTo(__razor_helper_writer, @BRARENEX.Web.Common.Localizer.T(((System.Web.Mvc.HtmlHelper)Html), "add-plan","Res"+ cateRole));
WriteLiteralTo(__razor_helper_writer, "\r\n                                </b>\r\n                            </label>\r\n                        </div>\r\n                        <div");

// The wrench menu with bulk actions is visible only while the section is ticked. ToggleResources
// shows or hides it when the checkbox changes.
WriteAttributeTo(__razor_helper_writer, "class", Tuple.Create(" class=\"", 5485), Tuple.Create("\"", 5589), Tuple.Create(Tuple.Create("", 5493), Tuple.Create("ibox-tools", 5493), true), Tuple.Create(Tuple.Create(" ", 5503), Tuple.Create("pull-right", 5504), true), Tuple.Create(Tuple.Create(" ", 5514), Tuple.Create("mb-23", 5515), true), Tuple.Create(Tuple.Create("  ", 5520), Tuple.Create<System.Object, System.Int32>((isChecked == "checked" || hide == "checked" ? "" : "hidden")
, 5522), false));

WriteLiteralTo(__razor_helper_writer, ">\r\n                            <a");

WriteLiteralTo(__razor_helper_writer, " class=\"dropdown-toggle\"");

WriteLiteralTo(__razor_helper_writer, " data-toggle=\"dropdown\"");

WriteLiteralTo(__razor_helper_writer, " href=\"#\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                                <i");

WriteLiteralTo(__razor_helper_writer, " class=\"fa fa-wrench\"");

WriteLiteralTo(__razor_helper_writer, "></i>\r\n                            </a>\r\n                            <ul");

WriteLiteralTo(__razor_helper_writer, " class=\"dropdown-menu dropdown-user\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                                <li>\r\n                                    <a");

// The href is "#". The onclick handler below carries the action.
WriteLiteralTo(__razor_helper_writer, " href=\"#\"");

// SetAllAsUnlimited and ExcludeAll select "#" + cateRole, so they act only on inputs inside this
// role's panel body.
WriteAttributeTo(__razor_helper_writer, "onclick", Tuple.Create(" onclick=\"", 5933), Tuple.Create("\"", 5974), Tuple.Create(Tuple.Create("", 5943), Tuple.Create("SetAllAsUnlimited(\'", 5943), true), Tuple.Create(Tuple.Create("", 5962), Tuple.Create<System.Object, System.Int32>(cateRole
, 5962), false), Tuple.Create(Tuple.Create("", 5971), Tuple.Create("\');", 5971), true));

WriteLiteralTo(__razor_helper_writer, ">");

            WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T(((System.Web.Mvc.HtmlHelper)Html), "add-plan", "SetAllUnlimited"));

WriteLiteralTo(__razor_helper_writer, "</a>\r\n                                </li>\r\n                                <li>\r\n                                    <a");

WriteLiteralTo(__razor_helper_writer, " href=\"#\"");

WriteAttributeTo(__razor_helper_writer, "onclick", Tuple.Create(" onclick=\"", 6144), Tuple.Create("\"", 6178), Tuple.Create(Tuple.Create("", 6154), Tuple.Create("ExcludeAll(\'", 6154), true), Tuple.Create(Tuple.Create("", 6166), Tuple.Create<System.Object, System.Int32>(cateRole
, 6166), false), Tuple.Create(Tuple.Create("", 6175), Tuple.Create("\');", 6175), true));

WriteLiteralTo(__razor_helper_writer, ">");

            WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T(((System.Web.Mvc.HtmlHelper)Html), "add-plan", "ExcludeAll"));

WriteLiteralTo(__razor_helper_writer, "</a>\r\n                                </li>\r\n                            </ul>\r\n                        </div>\r\n                    </div>\r\n                    <div");

// The panel body id is the bare cateRole. It is the element that ToggleResources,
// SetAllAsUnlimited and ExcludeAll look up with "#" + cateRole.
WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 6377), Tuple.Create("\"", 6391), Tuple.Create(Tuple.Create("", 6382), Tuple.Create<System.Object, System.Int32>(cateRole
, 6382), false));

// The class list is built from "panel-body", then hideCls, then plCls. Because plCls also starts
// with "panel-body", the rendered class repeats it, which has no visible effect.
WriteAttributeTo(__razor_helper_writer, "class", Tuple.Create(" class=\"", 6392), Tuple.Create("\"", 6436), Tuple.Create(Tuple.Create("", 6400), Tuple.Create("panel-body", 6400), true), Tuple.Create(Tuple.Create(" ", 6410), Tuple.Create<System.Object, System.Int32>(hideCls
, 6411), false), Tuple.Create(Tuple.Create(" ", 6426), Tuple.Create<System.Object, System.Int32>(plCls
, 6427), false));

WriteLiteralTo(__razor_helper_writer, ">\r\n                        <table");

WriteLiteralTo(__razor_helper_writer, " class=\"table table-responsive border-less valign-mid\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n");

                        // The provider selector appears only for roles whose provider selection is
                        // "manual", and only when a role name exists to build the control id from.
                        if (showProviders && !String.IsNullOrEmpty(cateRole))
                        {
                            // With no plan, selproviderType stays empty and the combobox opens
                            // with nothing preselected.
                            var selproviderType = "";
                            if(plan != null && plan.Resources != null)
                            {
                                // The preselected provider comes from the first general resource
                                // of this role found in the plan. The composite entries are used
                                // only when no general entry supplies a name.
                                selproviderType = mroleResources.Join(plan.Resources.Where(r => r.IsComposite == false),
                                                                        ar => ar.ResourceId,
                                                                        pr => pr.ResourceId, (ar, pr) => pr.ProviderName).FirstOrDefault();

                                // The join's FirstOrDefault returns null when no general resource
                                // of this role is in the plan. IsNullOrEmpty covers that case as
                                // well as an empty ProviderName.
                                if(String.IsNullOrEmpty(selproviderType)){
                                    if(roleCResources != null && roleCResources.Any())
                                    {
                                        // The composite join walks roleCResources in order, so the
                                        // first composite found in the plan supplies the provider.
                                        selproviderType = roleCResources.Join(plan.Resources.Where(r => r.IsComposite == true),
                                                                        ar => ar.CompositeResourceId,
                                                                        pr => pr.ResourceId, (ar, pr) => pr.ProviderName).FirstOrDefault();
                                    }
                                }
                            }
                          
WriteLiteralTo(__razor_helper_writer, "                            <tr>\r\n                                <td");

WriteLiteralTo(__razor_helper_writer, " class=\"col-xs-6 res-lbl no-top-border\"");

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T(((System.Web.Mvc.HtmlHelper)Html), "add-plan", "SelectProvider"));

WriteLiteralTo(__razor_helper_writer, "</td>\r\n                                <td");

WriteLiteralTo(__razor_helper_writer, " class=\"col-xs-6 no-top-border\"");

WriteLiteralTo(__razor_helper_writer, " colspan=\"2\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n");

                                    // Once a saved plan has sold instances, its provider can no
                                    // longer be changed, so the combobox is rendered disabled.
                                    var isDisabled = (plan != null && plan.PlanId > 0 && plan.SoldInstances > 0);
                                    
WriteLiteralTo(__razor_helper_writer, "\r\n\r\n");

// Html.Partial returns an IHtmlString, so WriteTo writes the combobox markup without encoding it.
WriteLiteralTo(__razor_helper_writer, "                                    ");

 // OnComplete passes a second argument of 1 so the script can tell the initial load apart from a
 // user change. Rows are shown or hidden by matching their data-toggle value to the selected
 // provider.
 WriteTo(__razor_helper_writer, Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel()
                                            {
                                                Id = "Providers" + cateRole,
                                                Name = "Providers" + cateRole,
                                                Url = Url.Action("GetProviderTypes", "Providers") + "?ProviderName=" + cateRole + "&Platform=&ConfiguredOnly=true",
                                                OnChange = "Plan.TogglePlanResources('#Providers" + cateRole + "');",
                                                OnComplete = "Plan.TogglePlanResources('#Providers" + cateRole + "',1);",
                                                CssClass = "form-control-min",
                                                SelValue = selproviderType,
                                                IsDisabled = isDisabled
                                            }));

WriteLiteralTo(__razor_helper_writer, "\r\n                                </td>\r\n                            </tr>\r\n");

                        }
                        
WriteLiteralTo(__razor_helper_writer, "\r\n\r\n\r\n");

                        // The "General Resources" heading is a fixed English label. It appears
                        // only when composites follow, to separate the two groups.
                        if(roleCResources != null && roleCResources.Any())
                        {

WriteLiteralTo(__razor_helper_writer, "                            <tr");

WriteLiteralTo(__razor_helper_writer, " class=\"gen-heading\"");

WriteLiteralTo(__razor_helper_writer, "><td");

WriteLiteralTo(__razor_helper_writer, " class=\"no-top-border\"");

WriteLiteralTo(__razor_helper_writer, " style=\"color: #000;\"");

WriteLiteralTo(__razor_helper_writer, " colspan=\"3\"");

WriteLiteralTo(__razor_helper_writer, "> <label>General Resources</label></td></tr>\r\n");

                        }
                        
WriteLiteralTo(__razor_helper_writer, "\r\n");

                         // limitCount makes the hidden limitFlag input appear only once per
                         // section, at the first "limit" resource, however many such resources
                         // follow.
                         var limitCount = 0;
                         // Rows come out in the order of the list the caller passed.
                         foreach (var keyResource in mroleResources)
                        {
                            // For an existing plan, a resource missing from the plan shows 0
                            // (excluded), not its default. The default is used only when there is
                            // no plan at all.
                            var value = 0;
                            if (plan != null && plan.Resources != null)
                            {
                                var planResource = plan.Resources.Where(r => r.IsComposite == false && r.ResourceId == (keyResource).ResourceId).FirstOrDefault();
                                if (planResource != null)
                                {
                                    // A saved quantity of -1 is written as "-1" here.
                                    // EditPlanChecks turns it into the unlimited state after the
                                    // page loads.
                                    value = planResource.Quantity;
                                }
                            }
                            else
                            {
                                value = keyResource.DefaultValue;

                            }

                            // When the global section is shown for a setup with only Exchange, the
                            // bandwidth row is left out. Its resource components below are still
                            // rendered.
                            if (!ishideGeneralResource || keyResource.SystemName != "bandwidth")
                            {


WriteLiteralTo(__razor_helper_writer, "                            <tr");

WriteLiteralTo(__razor_helper_writer, " data-toggle=\"");

// data-toggle holds the providers this resource supports. The provider selector's script uses it
// to show or hide the row.
WriteTo(__razor_helper_writer, keyResource.SupportedRoleProviders);

WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " class=\"res-tr\"");

WriteLiteralTo(__razor_helper_writer, " data-iscomposite=\"0\"");

// The row id is "restr" followed by the ResourceId. For ResourceId 12 the id is "restr12".
WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 11135), Tuple.Create("\"", 11170), Tuple.Create(Tuple.Create("", 11140), Tuple.Create("restr", 11140), true), Tuple.Create(Tuple.Create("", 11145), Tuple.Create<System.Object, System.Int32>(keyResource.ResourceId
, 11145), false));

WriteLiteralTo(__razor_helper_writer, ">\r\n                                <td");

WriteLiteralTo(__razor_helper_writer, " class=\"col-xs-6 res-lbl\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n");

                                    // Resources of behaviour "limit" get an asterisk. Their first
                                    // occurrence also emits the hidden limitFlag input.
                                    if (keyResource.ResourceBehaviourType == "limit")
                                    {
// DisplayName goes through WriteTo, so it is HTML-encoded.
WriteTo(__razor_helper_writer, keyResource.DisplayName);

                                        if (keyResource.IsAddOn)
                                        {

WriteLiteralTo(__razor_helper_writer, "                                                ");

WriteLiteralTo(__razor_helper_writer, " (Add-On)");

WriteLiteralTo(__razor_helper_writer, "\r\n");

                                        }

WriteLiteralTo(__razor_helper_writer, "                                            <sup>*</sup>\r\n");

                                        if (limitCount == 0)
                                        {

WriteLiteralTo(__razor_helper_writer, "                                            <input");

WriteLiteralTo(__razor_helper_writer, " type=\"hidden\"");

WriteLiteralTo(__razor_helper_writer, " id=\"limitFlag\"");

WriteLiteralTo(__razor_helper_writer, " name=\"limitFlag\"");

WriteLiteralTo(__razor_helper_writer, " value=\"true\"");

WriteLiteralTo(__razor_helper_writer, " />\r\n");

                                            
                                        }
                                        // limitCount counts every limit resource. Only its zero
                                        // test above affects output.
                                        limitCount++;
                                    }
                                    else
                                    {
WriteTo(__razor_helper_writer, keyResource.DisplayName);

                                        if (keyResource.IsAddOn)
                                        {

WriteLiteralTo(__razor_helper_writer, "                                                    ");

WriteLiteralTo(__razor_helper_writer, " (Add-On)");

WriteLiteralTo(__razor_helper_writer, "\r\n");

                                        }
                                    }

WriteLiteralTo(__razor_helper_writer, "                                </td>\r\n                                <td");

WriteLiteralTo(__razor_helper_writer, " class=\"col-xs-2\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                                    <input");

WriteLiteralTo(__razor_helper_writer, " type=\"text\"");

// CheckMinVal resets any value at or below zero to 0 when the field loses focus. CheckMaxVal
// switches the row to unlimited once the value reaches 99999999.
WriteLiteralTo(__razor_helper_writer, " onblur=\"CheckMinVal(this); \"");

WriteLiteralTo(__razor_helper_writer, " onkeypress=\"CheckMaxVal(this); \"");

WriteLiteralTo(__razor_helper_writer, " data-resid=\"");

// data-resid carries the general ResourceId, the key under which the posted Qty value is matched
// to its resource.
WriteTo(__razor_helper_writer, keyResource.ResourceId);

WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " class=\" form-control\"");

// Every quantity field shares id and name "Qty", so the posted form sends a list of values.
// data-resid is what ties each value to its resource.
WriteLiteralTo(__razor_helper_writer, " id=\"Qty\"");

WriteLiteralTo(__razor_helper_writer, " name=\"Qty\"");

// The quantity is written as an encoded attribute value, so an integer such as -1 appears as
// value="-1".
WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 12902), Tuple.Create("\"", 12914), Tuple.Create(Tuple.Create("", 12910), Tuple.Create<System.Object, System.Int32>(value
, 12910), false));

// data-default keeps the value rendered from the server. SetUnlimited restores it when unlimited
// is cleared and the remembered value is not positive.
WriteLiteralTo(__razor_helper_writer, " data-default=\"");

WriteTo(__razor_helper_writer, value);

WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " style=\"min-width: 100px;\"");

WriteLiteralTo(__razor_helper_writer, " />\r\n                                </td>\r\n                                <td");

WriteLiteralTo(__razor_helper_writer, " class=\"col-xs-4\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                                    <div");

WriteLiteralTo(__razor_helper_writer, " class=\"\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                                        <label");

WriteLiteralTo(__razor_helper_writer, " class=\"checkbox-inline\"");

WriteLiteralTo(__razor_helper_writer, "><input");

WriteLiteralTo(__razor_helper_writer, " type=\"checkbox\"");

WriteLiteralTo(__razor_helper_writer, " class=\"unl\"");

WriteLiteralTo(__razor_helper_writer, " onclick=\" SetUnlimited(this); \"");

WriteLiteralTo(__razor_helper_writer, " />");

// Ticking this box runs SetUnlimited, which swaps the number for the localized unlimited text and
// disables the field.
WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T(((System.Web.Mvc.HtmlHelper)Html), "add-plan", "Unlimited"));

WriteLiteralTo(__razor_helper_writer, "</label>\r\n                                        ");

WriteLiteralTo(__razor_helper_writer, "\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n");

                            }
                            
                            // Components are written after the resource's row whether or not that
                            // row was skipped by the bandwidth rule.
                            if (keyResource.ResourceComponents != null && keyResource.ResourceComponents.Any())
                            {
                                // ToDictionary throws if two plan components share a
                                // ComponentName.
                                var planResComps = new Dictionary<string, string>();
                                if (plan != null && plan.ResourceComponents != null)
                                {
                                    // Plan component values are looked up by ComponentName. With
                                    // no plan the dictionary stays empty.
                                    planResComps = plan.ResourceComponents.ToDictionary(ress => ress.ComponentName, ress => ress.Value);
                                }

                                // isSold is passed so that the components are rendered as locked
                                // once the plan has sold instances.
                                bool isSold = (plan != null && plan.SoldInstances > 0);
                                
// The component markup comes from SharedHelpers.RenderResourceComponents. This view supplies only
// the saved values, the row's provider list and the sold flag.
WriteTo(__razor_helper_writer, SharedHelpers.RenderResourceComponents(keyResource.ResourceComponents, planResComps, keyResource.SupportedRoleProviders, "3", "fromplan", isSold));

                            }

                        }
WriteLiteralTo(__razor_helper_writer, "\r\n");

                        // The SKU help row appears only in the msonline section, and only for host
                        // sessions.
                        if (cateRole == "msonline" && BRARENEX.Web.Common.SessionObjects.IsHost)
                        {

// The help row carries data-toggle "office365" so provider toggling treats it like that provider's
// rows. Its class is helprow rather than res-tr, so EditPlanChecks does not visit it.
WriteLiteralTo(__razor_helper_writer, "                            <tr");

WriteLiteralTo(__razor_helper_writer, " data-toggle=\"office365\"");

WriteLiteralTo(__razor_helper_writer, " class=\"helprow\"");

WriteLiteralTo(__razor_helper_writer, " data-iscomposite=\"0\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                                <td");

WriteLiteralTo(__razor_helper_writer, " style=\"color: #000; text-align:right;\"");

WriteLiteralTo(__razor_helper_writer, " colspan=\"3\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n");

WriteLiteralTo(__razor_helper_writer, "                                   ");

WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T(((System.Web.Mvc.HtmlHelper)Html), "add-plan", "AddSKUMsg1"));

WriteLiteralTo(__razor_helper_writer, "\r\n                                    <a");

WriteLiteralTo(__razor_helper_writer, " class=\"popup-dialog\"");

// The link opens the offers list at a fixed path through Plan.OpenSKUPopUp.
WriteLiteralTo(__razor_helper_writer, " onclick=\"Plan.OpenSKUPopUp(\'/Office365Organization/ListOffice365Offers\');\"");

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T(((System.Web.Mvc.HtmlHelper)Html), "add-plan", "AddSKUMsg2"));

WriteLiteralTo(__razor_helper_writer, "</a>&nbsp;");

WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T(((System.Web.Mvc.HtmlHelper)Html), "add-plan", "AddSKUMsg3"));

WriteLiteralTo(__razor_helper_writer, "\r\n                                </td>\r\n                            </tr>\r\n");

                        }
                        
WriteLiteralTo(__razor_helper_writer, "\r\n");

                        // The composite block follows the general rows and any help row in the
                        // same table.
                        if (roleCResources != null && roleCResources.Any())
                        {

WriteLiteralTo(__razor_helper_writer, "                            <tr");

WriteLiteralTo(__razor_helper_writer, " class=\"cres-heading\"");

WriteLiteralTo(__razor_helper_writer, "><td");

WriteLiteralTo(__razor_helper_writer, " class=\"no-top-border\"");

WriteLiteralTo(__razor_helper_writer, " style=\"color: #000;\"");

WriteLiteralTo(__razor_helper_writer, " colspan=\"3\"");

WriteLiteralTo(__razor_helper_writer, "> <label>Composite Resources</label></td></tr>\r\n");

                            // Composites are written in the order of roleCResources.
                            foreach (var roleCRes in roleCResources)
                            {
                                // Composite resources have no default, so a new plan, or a
                                // composite missing from the plan, shows 0.
                                var value = 0;
                                if (plan != null && plan.Resources != null)
                                {
                                    var planResource = plan.Resources.Where(r => r.IsComposite == true && r.ResourceId == roleCRes.CompositeResourceId).FirstOrDefault();
                                    if(planResource != null){
                                        // As with general rows, a saved -1 is written as is and
                                        // later switched to unlimited by EditPlanChecks.
                                        value = planResource.Quantity;
                                    }
                                }
WriteLiteralTo(__razor_helper_writer, "                            <tr");

WriteLiteralTo(__razor_helper_writer, " data-toggle=\"");

// A composite row's data-toggle holds its single ProviderName, whereas general rows hold the list
// of supported providers.
WriteTo(__razor_helper_writer, roleCRes.ProviderName);

WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " class=\"res-tr\"");

// data-iscomposite="1" lets the script tell composite rows apart, because their data-resid is a
// CompositeResourceId and not a ResourceId.
WriteLiteralTo(__razor_helper_writer, " data-iscomposite=\"1\"");

// Composite rows use the same "restr" prefix, followed by the CompositeResourceId.
WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 16290), Tuple.Create("\"", 16331), Tuple.Create(Tuple.Create("", 16295), Tuple.Create("restr", 16295), true), Tuple.Create(Tuple.Create("", 16300), Tuple.Create<System.Object, System.Int32>(roleCRes.CompositeResourceId
, 16300), false));

WriteLiteralTo(__razor_helper_writer, ">\r\n                                <td");

WriteLiteralTo(__razor_helper_writer, " class=\"col-xs-6 res-lbl\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n");

WriteLiteralTo(__razor_helper_writer, "                                    ");

WriteTo(__razor_helper_writer, roleCRes.DisplayName);

WriteLiteralTo(__razor_helper_writer, "\r\n                                </td>\r\n                                <td");

WriteLiteralTo(__razor_helper_writer, " class=\"col-xs-2\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                                    <input");

WriteLiteralTo(__razor_helper_writer, " type=\"text\"");

// The handlers match those on general rows, so composite quantities get the same minimum, maximum
// and unlimited handling.
WriteLiteralTo(__razor_helper_writer, " onblur=\"CheckMinVal(this);\"");

WriteLiteralTo(__razor_helper_writer, " onkeypress=\"CheckMaxVal(this);\"");

WriteLiteralTo(__razor_helper_writer, " data-resid=\"");

WriteTo(__razor_helper_writer, roleCRes.CompositeResourceId);

WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " class=\"form-control\"");

// Composite inputs share the "Qty" name with general inputs. Only data-iscomposite on the row
// separates the two kinds of id in data-resid.
WriteLiteralTo(__razor_helper_writer, " id=\"Qty\"");

WriteLiteralTo(__razor_helper_writer, " name=\"Qty\"");

WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 16749), Tuple.Create("\"", 16761), Tuple.Create(Tuple.Create("", 16757), Tuple.Create<System.Object, System.Int32>(value
, 16757), false));

WriteLiteralTo(__razor_helper_writer, " data-default=\"");

WriteTo(__razor_helper_writer, value);

WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " style=\"min-width: 100px;\"");

WriteLiteralTo(__razor_helper_writer, " />\r\n                                </td>\r\n                                <td");

WriteLiteralTo(__razor_helper_writer, " class=\"col-xs-4\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                                    <div");

WriteLiteralTo(__razor_helper_writer, " class=\"\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                                        <label");

WriteLiteralTo(__razor_helper_writer, " class=\"checkbox-inline\"");

WriteLiteralTo(__razor_helper_writer, "><input");

WriteLiteralTo(__razor_helper_writer, " type=\"checkbox\"");

WriteLiteralTo(__razor_helper_writer, " class=\"unl\"");

WriteLiteralTo(__razor_helper_writer, " onclick=\"SetUnlimited(this);\"");

WriteLiteralTo(__razor_helper_writer, " />");

WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T(((System.Web.Mvc.HtmlHelper)Html), "add-plan", "Unlimited"));

WriteLiteralTo(__razor_helper_writer, "</label>\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n");

                            }
                        }
                        
// Closes the wrappers opened at the start of the section. Like the opening tags, this is written
// only when the section is not hidden.
WriteLiteralTo(__razor_helper_writer, "\r\n                        </table>\r\n\r\n                    </div>\r\n                </div>\r\n            </div>\r\n\r\n        </div>\r\n");

                    }
});
        }
        
        /// <summary>
        /// Gives the view typed access to the application object. The cast throws if that object is
        /// not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the global section, then one section per server role, then the custom section,
        /// then the hidden row template and the script. The script must come last because
        /// EditPlanChecks runs while it is parsed and needs the rows already in the document.
        /// </summary>
        public override void Execute()
        {
            
// General and composite resources are grouped by server role type. A role gets a section only if
// at least one of its resources names it.
var generalResources = Model.GeneralResources;
// GeneralResources and CompositeResources must both be non-null, because LINQ calls are made on
// them directly.
var compositeResources = Model.CompositeResources;
// ViewBag.ServerRoles must hold an IList of RoleModel. If it is missing, the role query below
// throws when it is enumerated.
var serverRoles = (IList<BRARENEX.Web.Models.Roles.RoleModel>)ViewBag.ServerRoles;

// Resources with a null or empty ServerRoleTypes contribute no role.
var serverTypes = generalResources.Where(record => !String.IsNullOrEmpty(record.ServerRoleTypes))
                                  .Select(record => record.ServerRoleTypes).Distinct().ToList();

// Composite resources can add roles that no general resource names, so a role may get a section
// that contains only composites.
var tempRoleTypes = compositeResources.Where(record => !String.IsNullOrEmpty(record.ServerRoleTypes))
                                  .Select(record => record.ServerRoleTypes).Distinct().ToList();
if (serverTypes != null)
{
    // The two role lists are merged and deduplicated. For example, ["exchangeserver"] plus
    // ["exchangeserver", "msonline"] gives ["exchangeserver", "msonline"], which makes both flags
    // below false.
    serverTypes.AddRange(tempRoleTypes);
    serverTypes = serverTypes.Distinct().ToList();
}
else
{
    serverTypes = tempRoleTypes;
}
// These flags are true only when the single server type present is exchangeserver or msonline.
// They are compared in lower case because role SystemNames are matched that way below.
bool isExch = serverTypes.Contains("EXCHANGESERVER".ToLowerInvariant()) && serverTypes.ToList().Count() == 1;
// Given ["msonline"], isOffice is true and isExch is false. Given ["exchangeserver", "msonline"],
// both are false. The match is case-sensitive, so "MsOnline" would not count.
bool isOffice = serverTypes.Contains("MSONLINE".ToLowerInvariant()) && serverTypes.ToList().Count() == 1;
// Sections are rendered in the roles' DisplayIndex order. Roles with no resources are skipped.
var roleTypes = serverRoles.Where(i => serverTypes.Contains(i.SystemName)).OrderBy(j => j.DisplayIndex);

       
                     
    // The global section gets no composites and no provider selector.
    List<BRARENEX.Web.Models.Resource.ResourceModel> globalRoleResources =
                    generalResources.Where(r => r.ResourceType == "global").ToList();

    // An empty global list writes no section at all.
    if (globalRoleResources != null && globalRoleResources.Any())
    {
// isExch hides the bandwidth row in the global section. isOffice hides the whole global section.
Write(RenderPlanResources(globalRoleResources, "global", false, isExch, isOffice));
    }
    
     
    // Filtering is by ServerRoleTypes alone, so a general resource typed global or custom that
    // also names this role appears in this role's section too.
    foreach (var roleType in roleTypes)
    {
        // Resources of type "system-cresonly" are left out of the general list of the role.
        var roleResources = generalResources.Where(r => r.ServerRoleTypes == roleType.SystemName && r.ResourceType != "system-cresonly").ToList();

        // ProviderSelection "manual" turns on the provider combobox for this role. Any other value
        // omits it.
        string provType = roleType.ProviderSelection;

        // A composite joins a role when its ServerRoleTypes exactly equals the role's SystemName.
        var roleCResources = compositeResources.Where(i => i.ServerRoleTypes == roleType.SystemName).ToList();
// Only role sections receive composite resources. Global and custom sections never show a
// composite heading.
Write(RenderPlanResources(roleResources, roleType.SystemName, provType == "manual", false, false, roleCResources));
    }
    // Custom resources come last and, like the global ones, get neither composites nor a provider
    // selector.
    List<BRARENEX.Web.Models.Resource.ResourceModel> otherResources = generalResources.Where(r => r.ResourceType == "custom").ToList();
    if (otherResources != null && otherResources.Any())
    {
// An empty custom list writes no section.
Write(RenderPlanResources(otherResources, "custom", false));
    }
    

        WriteLiteral("\r\n\r\n\r\n");

        WriteLiteral("\r\n");

// This hidden row is a template for rows added in the browser. The script replaces __RES_ID and
// __RES_NAME, and the row starts at 0 with the office365 provider toggle.
WriteLiteral("\r\n<table");

// The template's table is hidden so its row never shows in place. Script copies the row after
// replacing the placeholders.
WriteLiteral(" id=\"trTemplate\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n    <tr");

WriteLiteral(" data-toggle=\"office365\"");

WriteLiteral(" class=\"res-tr\"");

WriteLiteral(" data-iscomposite=\"0\"");

// The placeholder id becomes "restr" followed by a real resource id, the same scheme the
// server-rendered rows use.
WriteLiteral(" id=\"restr__RES_ID\"");

WriteLiteral(">\r\n        <td");

WriteLiteral(" class=\"col-xs-6 res-lbl\"");

WriteLiteral(">\r\n            __RES_NAME\r\n        </td>\r\n        <td");

WriteLiteral(" class=\"col-xs-2\"");

WriteLiteral(">\r\n            <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" onblur=\"CheckMinVal(this); \"");

WriteLiteral(" onkeypress=\"CheckMaxVal(this); \"");

WriteLiteral(" data-resid=\"__RES_ID\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" id=\"Qty\"");

WriteLiteral(" name=\"Qty\"");

// A new row starts at 0, which CheckMinVal also treats as the floor.
WriteLiteral(" value=\"0\"");

WriteLiteral(" data-default=\"0\"");

WriteLiteral(" style=\"min-width: 100px;\"");

WriteLiteral(">\r\n        </td>\r\n        <td");

WriteLiteral(" class=\"col-xs-4\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"checkbox-inline\"");

WriteLiteral("><input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" class=\"unl\"");

WriteLiteral(" onclick=\" SetUnlimited(this); \"");

// ToggleResources and ToggleCResources have the same body. CheckMinVal relies on JavaScript
// coercion: "-3" and an empty field become 0, while non-numeric text such as the unlimited label
// compares false and is kept. CheckMaxVal runs on keypress, which fires before the pressed key's
// character is added, so it sees the value as it stood before that keystroke. ExcludeAll and
// SetAllAsUnlimited search only inside an element with id planrescontainer, so the sections must
// be placed within one for the bulk actions to match anything.
WriteLiteral(">Unlimited</label>\r\n            </div>\r\n        </td>\r\n    </tr>\r\n</table>\r\n\r\n<script>\r\n\r\n    function ToggleCResources(sender) {\r\n        var id = sender.id;\r\n        var checkboxValue = $(\"#\" + id).is(\":checked\");\r\n        id = id.replace(\"1\", \"\");\r\n        var divId = \"#\" + id;\r\n        if (checkboxValue) {\r\n            $(divId).addClass(\"panel-collapse collapse in\");\r\n            $(\".ibox-tools\", $(sender).closest(\".panel-heading\")).removeClass(\"hidden\");\r\n        }\r\n        else {\r\n            $(divId).removeClass(\"panel-collapse collapse in \");\r\n            $(divId).addClass(\"panel-body panel-collapse collapse \");\r\n            $(\".ibox-tools\", $(sender).closest(\".panel-heading\")).addClass(\"hidden\");\r\n        }\r\n    }\r\n    function ToggleResources(sender) {\r\n        var id = sender.id;\r\n        var checkboxValue = $(\"#\" + id).is(\":checked\");\r\n        id = id.replace(\"1\", \"\");\r\n        var divId = \"#\" + id;\r\n        if (checkboxValue) {\r\n            $(divId).addClass(\"panel-collapse collapse in\");\r\n            $(\".ibox-tools\", $(sender).closest(\".panel-heading\")).removeClass(\"hidden\");\r\n        }\r\n        else {\r\n            $(divId).removeClass(\"panel-collapse collapse in \");\r\n            $(divId).addClass(\"panel-body panel-collapse collapse \");\r\n            $(\".ibox-tools\", $(sender).closest(\".panel-heading\")).addClass(\"hidden\");\r\n        }\r\n    }\r\n    function EditPlanChecks() {\r\n\r\n        $(\".res-tr\", $(\"#planrescontainer\")).each(function () {\r\n\r\n            var qty = $(\"input[type=\'text\']\", $(this)).val();\r\n            if (qty == 0) {\r\n                $(this).find(\"input.exc\").trigger(\'click\');\r\n            } else if (qty == -1) {\r\n                $(this).find(\"input.unl\").trigger(\'click\');\r\n            }\r\n        });\r\n    }\r\n    function CheckMinVal(sender) {\r\n        var qty = $(sender).val();\r\n        if (qty <= 0) {\r\n            $(sender).val(0);\r\n        }\r\n    }\r\n    function CheckMaxVal(sender) {\r\n        var $tr = $(sender).closest(\"tr\");\r\n        var qty = $(sender).val();\r\n        if (qty >= 99999999) {\r\n            $tr.find(\"input.unl\").trigger(\'click\');\r\n        }\r\n    }\r\n    //function SetExcluded(sender) {\r\n    //    var $tr = $(sender).closest(\"tr\");\r\n    //    $tr.find(\".unl\").prop(\"checked\", \"\");\r\n    //    if ($(sender).is(\":checked\")) {\r\n    //        if (!isNaN($tr.find(\"input[type=text]\").val())) {\r\n    //            $(sender).attr(\"prev-val\", $tr.find(\"input[type=text]\").val());\r\n    //        }\r\n\r\n    //        $tr.find(\"input[type=text]\").val(\"Excluded\").attr(\"disabled\", \"disabled\");\r\n    //        $tr.find(\"td:first\").css(\"text-decoration\", \"line-through\");\r\n\r\n    //    } else {\r\n    //        var prevVal = $(sender).attr(\"prev-val\");\r\n    //        if (!isNaN(prevVal)) {\r\n    //            if (prevVal <= 0) prevVal = 1;\r\n    //            $tr.find(\"input[type=text]\").val(prevVal).removeAttr(\"disabled\");\r\n    //        }\r\n\r\n    //        $tr.find(\"td:first\").css(\"text-decoration\", \"\");\r\n    //    }\r\n    //}\r\n    function ExcludeAll(cate) {\r\n        $(\"#\" + cate + \" input[type=text]\", \"#planrescontainer\").each(function () {\r\n            $(this).val(0).removeAttr(\"disabled\");\r\n        });\r\n\r\n        $(\"#\" + cate + \" input[type=checkbox]\", \"#planrescontainer\").each(function () {\r\n            $(this).prop(\"checked\", \"\");\r\n        });\r\n    }\r\n    function SetAllAsUnlimited(cate) {\r\n        $(\"#\" + cate + \" input[type=checkbox]\", \"#planrescontainer\").each(function () {\r\n            $(this).prop(\"checked\", \"checked\");\r\n            SetUnlimited(this);\r\n        });\r\n    }\r\n    function SetUnlimited(sender) {\r\n        var $tr = $(sender).closest(\"tr\");\r\n        $tr.find(\".exc\").prop(\"checked\", \"\");\r\n        if ($(sender).is(\":checked\")) {\r\n            if (!isNaN($tr.find(\"input[type=text]\").val())) {\r\n                $(sender).attr(\"prev-val\", $tr.find(\"input[type=text]\").val());\r\n            }\r\n            $tr.find(\"input[type=text]\").val(\"");

            // The localized "Unlimited" text is written into the script. It is placed into a field
            // that is then disabled, so the non-numeric text is never treated as a quantity.
            Write(BRARENEX.Web.Common.Localizer.T(((System.Web.Mvc.HtmlHelper)Html), "add-plan", "Unlimited"));

// Unticking restores the remembered value. A row loaded as -1 and auto-ticked by EditPlanChecks
// remembers "-1". Because that is not positive, data-default is tried next; it is also -1 here, so
// the field falls back to 1. A row remembered as 7 is restored to 7.
WriteLiteral("\").attr(\"disabled\", \"disabled\");\r\n        } else {\r\n            var prevVal = $(sender).attr(\"prev-val\");\r\n            if (!isNaN(prevVal)) {\r\n                if (prevVal <= 0) {\r\n                    var defaultVal = $tr.find(\"input[type=text]\").data(\"default\");\r\n                    if (!isNaN(defaultVal) && defaultVal > 0)\r\n                        prevVal = defaultVal;\r\n                    else prevVal = 1;\r\n                }\r\n                $tr.find(\"input[type=text]\").val(prevVal).removeAttr(\"disabled\");\r\n            }\r\n        }\r\n        $tr.find(\"td:first\").css(\"text-decoration\", \"\");\r\n    }\r\n");

            
             // EditPlanChecks runs only when editing. It clicks the unlimited checkbox of every
             // row loaded with -1, so those rows start disabled and show the unlimited text.
             if (ViewBag.PlanDetail != null) {

WriteLiteral("            ");

// The call sits inline in the script block, so it runs as soon as the browser parses it. The
// sections above are already in the document by then.
WriteLiteral("EditPlanChecks();");

WriteLiteral("\r\n");

            }
// Closes the script opened before the row template. Nothing is written after it.
WriteLiteral("\r\n</script>\r\n");

        }
    }
}

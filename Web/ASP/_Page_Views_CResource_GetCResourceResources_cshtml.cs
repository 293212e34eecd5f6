/*
 * Renders the resource-selection part of a composite-resource form as HTML, from a list of
 * ResourceModel entries plus the stored bundle (ViewBag.cResDetail) and its IaaS reference id
 * (ViewBag.IaasRefId). An empty list renders only a message. Otherwise the output holds a heading,
 * a provider combobox, a reference-id text box and a PrimaryResource select built from the "key"
 * entries. Each key entry then gets a hidden block with its component selects and a table of the
 * entries that depend on it. Stored values from cResDetail decide what starts selected, checked or
 * filled in. Client script works on the output through element ids, data attributes and the
 * functions ToggleCResResources, ToggleSubResources and ToggleResProp.
 */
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
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    
    #line 2 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 22 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 24 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 25 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 26 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 27 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 28 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    #line 29 "..\..\Views\CResource\GetCResourceResources.cshtml"
    
    #line default
    #line hidden
    
    
    #line 1 "..\..\Views\CResource\GetCResourceResources.cshtml"
    /// <summary>
    /// Ties this class to the view's virtual path so the view engine can find it by that path. The
    /// base type fixes Model as an IList of ResourceModel, which Execute reads through both
    /// branches.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/CResource/GetCResourceResources.cshtml")]
    public class _Page_Views_CResource_GetCResourceResources_cshtml : System.Web.Mvc.WebViewPage<IList<BRARENEX.Web.Models.Resource.ResourceModel>>
    {

/// <summary>
/// Holds no state of its own. Model, ViewBag, Html and Url are supplied through the WebViewPage
/// base before Execute runs.
/// </summary>
public _Page_Views_CResource_GetCResourceResources_cshtml()
        {
        }
        
        /// <summary>
        /// Exposes the running application object cast to ASP.global_asax. The cast throws
        /// InvalidCastException if the application instance is of another type. Execute never reads
        /// this property.
        /// </summary>
        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((ASP.global_asax)(Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Writes the whole fragment in one pass, in document order, to the page output. Several
        /// divs are opened in one block of code and closed in a later one, so moving a WriteLiteral
        /// between branches can leave the markup unbalanced.
        /// </summary>
        public override void Execute()
        {
            
            #line 5 "..\..\Views\CResource\GetCResourceResources.cshtml"
 // An empty or null model shows only the "not found" message. Everything below assumes at least
 // one entry.
 if (Model == null || !Model.Any())
{

            
            #line default
            #line hidden
// The message row reuses the same form-group grid as the other rows. Its empty label keeps the
// text lined up with the col-sm-8 input column.
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral("></label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <p>");

            
            #line 13 "..\..\Views\CResource\GetCResourceResources.cshtml"
              // The text comes from the "add-cres" group of Localizer under the key NoCResFound.
              // Write HTML-encodes a plain string before it reaches the output.
              Write(Localizer.T(Html, "add-cres", "NoCResFound"));

            
            #line default
            #line hidden
// This closes both divs opened in this branch, so nothing from the empty-model branch stays open
// for the else branch.
WriteLiteral("</p>\r\n            </div>\r\n        </div>\r\n");

            
            #line 16 "..\..\Views\CResource\GetCResourceResources.cshtml"
}
else
{

            
            #line default
            #line hidden
// The heading starts the non-empty branch. Its text is the localized "Resources" entry.
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 19 "..\..\Views\CResource\GetCResourceResources.cshtml"
    Write(Localizer.T(Html, "add-cres", "Resources"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n");

            
            #line 21 "..\..\Views\CResource\GetCResourceResources.cshtml"

    // The server role type and provider selection are read from the first entry only, so all
    // entries are taken to share them. ProviderSelection is read but not used below.
    var serverType = Model.FirstOrDefault().ServerRoleTypes;
    string providerSelection = Model.FirstOrDefault().ProviderSelection;

    // cResDetail must always be supplied. Every branch below dereferences it, including its
    // Resources and ResourceComponents lists.
    var cResDetail = (BRARENEX.Web.Models.CResource.CResourceModel)ViewBag.cResDetail;
    // The direct cast gives null when IaasRefId is missing from ViewBag and throws
    // InvalidCastException when it holds a non-string value.
    var refId = (string)ViewBag.IaasRefId;

    // The provider combobox id is "Provider" followed by the server role type, so client script
    // can address it by that composed id.
    string id = "Provider"+serverType;
    // Editing is locked only when the bundle already exists and has at least one sold instance. A
    // new bundle, with an id of zero or less, is never locked, whatever its SoldInstances is.
    bool isDisabled = cResDetail.CompositeResourceId > 0 && cResDetail.SoldInstances > 0;



            
            #line default
            #line hidden
// The provider row uses the same label and col-sm-8 layout as every other row, with the combobox
// partial as its input.
WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 35 "..\..\Views\CResource\GetCResourceResources.cshtml"
                             // The label is the localized "Providers" text from the "add-cres"
                             // group.
                             Write(Localizer.T(Html, "add-cres", "Providers"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 37 "..\..\Views\CResource\GetCResourceResources.cshtml"
       // When loading completes, the sub-resources are first toggled for the current primary
       // resource. Then the resource rows are filtered against the loaded provider, passing 1 as a
       // second argument. DataProps lists the provider attributes the combobox exposes to that
       // script.
       Write(Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
       {
           Id = id,
           Name = id,
           Url = Url.Action("GetProviderTypes", "Providers") + "?ProviderName=" + serverType + "&Platform=&ConfiguredOnly=true&FromCRes=true",
           OnChange = string.Format("ToggleCResResources('#{0}');", id),
           OnComplete = "ToggleSubResources($(\"#frmAddUpateCRes #PrimaryResource\"));" + string.Format("ToggleCResResources('#{0}', 1);", id),
           SelValue = cResDetail.ProviderName,
           IsDisabled = isDisabled,
           DataProps = "Platform,RefrenceIdRequired,KeyValueVerification"
       }));

            
            #line default
            #line hidden
// This closes the col-sm-8 div and the provider form-group opened above.
WriteLiteral("\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    ");

            
            #line 49 "..\..\Views\CResource\GetCResourceResources.cshtml"
// Convert.ToString turns a null reference id into an empty string, so the text box renders blank
// instead of failing.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-cres", "IaaSRefId"),
Html.TextBox("IaasRefId", Convert.ToString(refId), new { @class = "form-control", id = "IaasRefId", name = "IaasRefId" }), itemtype: "iaasrefid"));

            
            #line default
            #line hidden
// Only a line break is written here. The next block computes keyResources before any markup of the
// primary row is written.
WriteLiteral("\r\n");

            
            #line 51 "..\..\Views\CResource\GetCResourceResources.cshtml"


    // The query runs lazily and is enumerated twice, once for the options and once for the
    // sub-resource blocks, so Model is filtered afresh each time. The match on "key" is exact and
    // counts case, so "Key" is left out.
    var keyResources = Model.Where(i => i.ResourceBehaviourType == "key");

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 56 "..\..\Views\CResource\GetCResourceResources.cshtml"
                             // The label is the localized PrimaryResource text. The select after
                             // it is written by hand, not through an Html helper.
                             Write(Localizer.T(Html, "add-cres", "PrimaryResource"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <select");

// The combobox's OnComplete script finds this element as "#frmAddUpateCRes #PrimaryResource", so
// this fragment must sit inside a form with id frmAddUpateCRes.
WriteLiteral(" id=\"PrimaryResource\"");

WriteLiteral(" ");

            
            #line 58 "..\..\Views\CResource\GetCResourceResources.cshtml"
                            // A disabled select is left out of form posts, so a locked bundle
                            // submits no PrimaryResource value.
                            Write(isDisabled ? " disabled='true' " : "");

            
            #line default
            #line hidden
WriteLiteral(" name=\"PrimaryResource\"");

WriteLiteral(" class=\"form-control\"");

// The same ToggleSubResources call that the combobox fires when loading completes runs again on
// every change of this select. Both paths pass the select element.
WriteLiteral(" onchange=\"ToggleSubResources(this);\"");

WriteLiteral(" data-servertype=\"");

            
            #line 58 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                                                                                                           // data-servertype carries the same role type that
                                                                                                                                                           // was read from the first entry and that forms the
                                                                                                                                                           // combobox id.
                                                                                                                                                           Write(serverType);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n");

            
            #line 59 "..\..\Views\CResource\GetCResourceResources.cshtml"
                  
                    // Where always returns a sequence, never null, so this check always passes. An
                    // empty sequence renders an empty select.
                    if (keyResources != null)
                    {
                        // Options appear in the order of the key entries in Model. Each option's
                        // value is the ResourceId that posts as PrimaryResource.
                        foreach (var keyResource in keyResources)
                        {
                            // For a primary resource, only a stored quantity above zero marks the
                            // option selected. If none match, the browser shows the first key
                            // resource.
                            var resource = cResDetail.Resources.FirstOrDefault(r => r.ResourceId == keyResource.ResourceId);
                            // A key resource not found among cResDetail.Resources keeps this empty
                            // string and renders without a selected attribute.
                            var checkStatus = "";
                            if (resource != null)
                            {
                                // Worked case: a stored Quantity of 2 writes " selected =
                                // 'selected' ", while a stored Quantity of 0 leaves the option
                                // unmarked, just like one that is not stored.
                                checkStatus = resource.Quantity > 0 ? " selected = 'selected' " : "";
                            }

            
            #line default
            #line hidden
WriteLiteral("                        <option");

WriteLiteral(" data-systemname=\"");

            
            #line 69 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                 // data-systemname lets client script read the
                                                 // SystemName of the chosen option beside its numeric
                                                 // value.
                                                 Write(keyResource.SystemName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" ");

            
            #line 69 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                         Write(checkStatus);

            
            #line default
            #line hidden
WriteLiteral(" value=\"");

            
            #line 69 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                                                 // The ResourceId written here must match the number
                                                                                                 // in the SubResource block id written further down
                                                                                                 // for the same key resource.
                                                                                                 Write(keyResource.ResourceId);

            
            #line default
            #line hidden
WriteLiteral("\" data-toggle=\"");

            
            #line 69 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                                                                                               // data-toggle carries the role providers this
                                                                                                                                               // resource supports. Client script uses it to show
                                                                                                                                               // or hide entries for the chosen provider.
                                                                                                                                               Write(keyResource.SupportedRoleProviders);

            
            #line default
            #line hidden
WriteLiteral("\">");

            
            #line 69 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                                                                                                                                                     // The option text is the key resource's DisplayName,
                                                                                                                                                                                                     // passed through Write and therefore HTML-encoded.
                                                                                                                                                                                                     Write(keyResource.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 70 "..\..\Views\CResource\GetCResourceResources.cshtml"
                        }
                    }
                

            
            #line default
            #line hidden
// This closes the select, its col-sm-8 column and the PrimaryResource form-group.
WriteLiteral("            </select>\r\n        </div>\r\n    </div>\r\n");

            
            #line 76 "..\..\Views\CResource\GetCResourceResources.cshtml"
      
        // Each key resource gets a hidden SubResource{ResourceId} block. Client script shows the
        // block matching the chosen PrimaryResource, so these ids must stay in step with the
        // option values above.
        if (keyResources != null)
        {
            // Each pass writes one SubResource block. Every block is opened here and closed in one
            // of the two branches below, depending on whether the key resource has dependents.
            foreach (var keyResource in keyResources)
            {
             

            
            #line default
            #line hidden
WriteLiteral("            <div");

// The id joins the literal "SubResource" with the ResourceId, so a key resource with id 7 produces
// id="SubResource7".
WriteAttribute("id", Tuple.Create(" id=\"", 3854), Tuple.Create("\"", 3895)
, Tuple.Create(Tuple.Create("", 3859), Tuple.Create("SubResource", 3859), true)
            
            #line 79 "..\..\Views\CResource\GetCResourceResources.cshtml"
, Tuple.Create(Tuple.Create("", 3870), Tuple.Create<System.Object, System.Int32>(keyResource.ResourceId
            
            #line default
            #line hidden
, 3870), false)
);

// Every block carries the sub-res-group class, so one class selector reaches all blocks at once.
WriteLiteral(" class=\"sub-res-group\"");

// Every block starts hidden. Without client script, no component selects and no dependents table
// are ever visible.
WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n");

            
            #line 80 "..\..\Views\CResource\GetCResourceResources.cshtml"
                // A key resource with null or empty ResourceComponents writes no component rows.
                // Its block then holds only the dependents table, or nothing.
                if (keyResource.ResourceComponents != null && keyResource.ResourceComponents.Any())
                {
                    // ToDictionary throws on a duplicate ComponentName, so the stored bundle must
                    // hold at most one value per component. A null ResourceComponents on
                    // cResDetail would also throw here.
                    var alreadySelectedComponents = cResDetail.ResourceComponents.ToDictionary(ress => ress.ComponentName, ress => ress.Value);
                    // One select row is written for each component, in the order of the key
                    // resource's ResourceComponents list.
                    foreach (var componentProp in keyResource.ResourceComponents)
                    {
                        // An empty string matches no option's SystemName in the comparison below,
                        // unless an option's SystemName is itself empty.
                        var resourceValue = "";
                        // Stored values are keyed by component SystemName. A component with no
                        // stored value renders with no option marked selected, so the browser
                        // shows the first option.
                        if (alreadySelectedComponents.ContainsKey(componentProp.SystemName))
                        {
                            // The stored value found here is compared against each option's
                            // SystemName to decide which option starts selected.
                            resourceValue = alreadySelectedComponents[componentProp.SystemName];
                        }


            
            #line default
            #line hidden
WriteLiteral("                            <div");

WriteLiteral(" class=\"form-group\"");

// The row's data-toggle takes the providers of the key resource, not of the component, so all
// components under one key resource show or hide together.
WriteLiteral(" data-toggle=\"");

            
            #line 88 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                           Write(keyResource.SupportedRoleProviders);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 89 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                             // The label shows the component's DisplayName. Its
                                                             // select is named after the component's SystemName.
                                                             Write(componentProp.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                                    <select");

// The select id and name are both the component SystemName, so the posted form carries one field
// per component under that name. This is the same key used to look up stored values.
WriteAttribute("id", Tuple.Create(" id=\"", 5013), Tuple.Create("\"", 5037)
            
            #line 91 "..\..\Views\CResource\GetCResourceResources.cshtml"
, Tuple.Create(Tuple.Create("", 5018), Tuple.Create<System.Object, System.Int32>(componentProp.SystemName
            
            #line default
            #line hidden
, 5018), false)
);

WriteAttribute("name", Tuple.Create(" name=\"", 5038), Tuple.Create("\"", 5064)
            
            #line 91 "..\..\Views\CResource\GetCResourceResources.cshtml"
, Tuple.Create(Tuple.Create("", 5045), Tuple.Create<System.Object, System.Int32>(componentProp.SystemName
            
            #line default
            #line hidden
, 5045), false)
);

// The res-comp class is shared by every component select, so one selector reaches all of them
// regardless of their names.
WriteLiteral(" class=\"form-control res-comp\"");

WriteLiteral(">\r\n");

            
            #line 92 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                         // An option is selected only when its SystemName equals
                                         // the stored value exactly, with case counting.
                                         foreach (var compoentVal in componentProp.ComponentProps)
                                        {
                                            // Each option starts unmarked and is marked only on an
                                            // exact match with the stored value.
                                            var checkStatus = "";
                                            if (resourceValue == compoentVal.SystemName)
                                            {
                                                checkStatus = " selected='selected' ";
                                            }

            
            #line default
            #line hidden
WriteLiteral("                                            <option ");

            
            #line 98 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                               Write(checkStatus);

            
            #line default
            #line hidden
WriteLiteral(" data-providers=\"");

            
            #line 98 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                             // data-providers lists the providers this component
                                                                             // value applies to. This allows options to be
                                                                             // filtered per provider on the page.
                                                                             Write(compoentVal.Providers);

            
            #line default
            #line hidden
WriteLiteral("\" value=\"");

            
            #line 98 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                                                                  // The posted value of the component select is this
                                                                                                                  // SystemName, the same form the stored value is
                                                                                                                  // compared in.
                                                                                                                  Write(compoentVal.SystemName);

            
            #line default
            #line hidden
WriteLiteral("\">");

            
            #line 98 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                                                                                                     // The option text is the value's DisplayName,
                                                                                                                                                     // HTML-encoded through Write.
                                                                                                                                                     Write(compoentVal.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 99 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                        }

            
            #line default
            #line hidden
// This closes the select, its column and the component form-group, one set for each component.
WriteLiteral("                                    </select>\r\n                                </div>\r\n" +
"                            </div>\r\n");

            
            #line 102 "..\..\Views\CResource\GetCResourceResources.cshtml"
                    }
                }

            
            #line default
            #line hidden
            
            #line 104 "..\..\Views\CResource\GetCResourceResources.cshtml"
             // The id is copied into a local and compared as text, because DependentOn is split
             // into strings. Worked case: id 5 with DependentOn "3,5" gives ["3","5"], which
             // contains "5", so that entry is a dependent of 5.
             var keyResId = keyResource.ResourceId;
                // A key resource counts as a parent only when some model entry lists its id in the
                // comma-separated DependentOn. With no dependents, the group closes straight away
                // and no resources table is rendered. A null DependentOn on any entry would throw
                // here, so every entry must carry a string, even an empty one.
                if (Model.All(i => !i.DependentOn.Split(',').Contains(keyResId.ToString())))
                {

            
            #line default
            #line hidden
WriteLiteral("                    ");

// This closes the SubResource div opened above, for parents that have no dependents.
WriteLiteral("</div>\r\n");

            
            #line 108 "..\..\Views\CResource\GetCResourceResources.cshtml"
                }
                else
                {

            
            #line default
            #line hidden
// The dependents row takes the key resource's providers in data-toggle, like its component rows.
WriteLiteral("                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" data-toggle=\"");

            
            #line 110 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                       Write(keyResource.SupportedRoleProviders);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 111 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                     // The label is the localized ResourcesHead text and sits
                                     // beside the dependents table.
                                     Write(Localizer.T(Html, "add-cres", "ResourcesHead"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(" style=\"width: 100%;\"");

WriteLiteral(">\r\n                            <thead>\r\n                                <tr>\r\n                                    <th>");

            
            #line 115 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                   // The first column header is the localized ResourceName text,
                                   // over the checkbox column.
                                   Write(Localizer.T(Html, "add-cres", "ResourceName"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 116 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                     // The quantity header shows when any entry in the whole model
                                     // qualifies, not only this parent's dependents. A table can
                                     // therefore carry a header with no quantity inputs under it.
                                     if (Model.Any(m => m.ProvisioningTypes == "serviceoffering") || Model.Any(m => m.ResourceBehaviourType == "limit"))
                                    {

            
            #line default
            #line hidden
WriteLiteral("                                            <th>");

            
            #line 118 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                           Write(Localizer.T(Html, "add-cres", "Qty"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 119 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                    }

            
            #line default
            #line hidden
// This closes the header row and opens the table body that holds one row per dependent.
WriteLiteral("\r\n                                </tr>\r\n                            </thead>\r\n                            <tbody>\r\n\r\n");

            
            #line 124 "..\..\Views\CResource\GetCResourceResources.cshtml"
                             // Ids are matched as whole tokens after splitting on commas, so an id
                             // of 1 never matches a DependentOn of "12". A list like "3, 4" with a
                             // space keeps " 4" and does not match 4.
                             foreach (var dependentResource in Model.Where(i => i.DependentOn.Split(',').Contains(keyResId.ToString())))
                            {
                                // Both stay empty for a stored bundle that does not hold this
                                // resource, so the row renders unchecked with a blank quantity.
                                var checkStatus = "";
                                var qty = "";
                                // A CompositeResourceId of zero or less means a new bundle. Every
                                // dependent row then starts checked, with DefaultValue as its
                                // quantity. For an existing bundle, only resources already stored
                                // with a quantity above zero are checked. Rows not stored at all
                                // stay unchecked with an empty quantity.
                                if (cResDetail.CompositeResourceId <= 0)
                                {
                                    // Worked case: a new bundle with DefaultValue 1 gets a checked
                                    // box and "1" in its quantity field.
                                    qty = dependentResource.DefaultValue.ToString();
                                    checkStatus = " checked='checked' ";
                                }
                                else
                                {
                                    // Only the first stored entry with the same ResourceId is
                                    // used. Later duplicates in cResDetail.Resources have no
                                    // effect.
                                    var resource = cResDetail.Resources.FirstOrDefault(r => r.ResourceId == dependentResource.ResourceId);
                                    if (resource != null)
                                    {
                                        // A stored quantity of 0 leaves the box unchecked but
                                        // still writes "0" into the quantity field.
                                        checkStatus = resource.Quantity > 0 ? " checked='checked' " : "";
                                        // Worked case: a stored Quantity of 3 gives a checked box
                                        // and "3" in the quantity field.
                                        qty = resource.Quantity.ToString();
                                    }
                                }


                                // Limit resources always get a quantity input. Other dependents
                                // get one only when their ProvisioningTypes contains
                                // "serviceoffering".
                                if (dependentResource.ResourceBehaviourType == "limit")
                                {

            
            #line default
            #line hidden
// A limit row always gets both cells. Its quantity input is written without any check on
// ProvisioningTypes.
WriteLiteral("                                        <tr");

WriteLiteral(" data-toggle=\"");

            
            #line 144 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                               Write(dependentResource.SupportedRoleProviders);

            
            #line default
            #line hidden
WriteLiteral("\"");

// Every dependent row shares the res-tr class and carries its own providers in data-toggle for
// filtering on the page.
WriteLiteral(" class=\"res-tr\"");

WriteLiteral(">\r\n                                            <td");

WriteLiteral(" style=\"width: 65%\"");

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                                    <label>\r\n                                                        <input ");

            
            #line 149 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                  Write(checkStatus);

            
            #line default
            #line hidden
WriteLiteral(" id=\"ResourceId");

            
            #line 149 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                                                              // The checkbox id is "ResourceId" followed by the
                                                                                                              // id, for example ResourceId12, while its name stays
                                                                                                              // the shared "ResourceId".
                                                                                                              Write(dependentResource.ResourceId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" name=\"ResourceId\"");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" value=\"");

            
            #line 149 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                                                                                                      Write(dependentResource.ResourceId);

            
            #line default
            #line hidden
WriteLiteral("\"");

// Each click calls ToggleResProp with the checkbox itself, so the script can find its own row.
WriteLiteral(" onclick=\" ToggleResProp(this); \"");

WriteLiteral(">\r\n");

WriteLiteral("                                                        ");

            
            #line 150 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                   Write(dependentResource.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                    </label>\r\n                                                </div>\r\n                                            </td>\r\n\r\n                                            <td");

WriteLiteral(" style=\"width: 35%\"");

WriteLiteral(">\r\n                                                <input");

WriteLiteral(" class=\"form-control-min form-control qty\"");

// Every quantity input shares id and name "Qty", and every checkbox shares name "ResourceId".
// Posted values therefore come back as parallel lists in row order. Only checked boxes post, while
// every rendered Qty posts, so the two lists can differ in length.
WriteLiteral(" id=\"Qty\"");

WriteLiteral(" name=\"Qty\"");

// The value is the qty worked out above: DefaultValue for a new bundle, the stored quantity for a
// stored resource, or empty otherwise.
WriteAttribute("value", Tuple.Create(" value=\"", 9634), Tuple.Create("\"", 9646)
            
            #line 157 "..\..\Views\CResource\GetCResourceResources.cshtml"
, Tuple.Create(Tuple.Create("", 9642), Tuple.Create<System.Object, System.Int32>(qty
            
            #line default
            #line hidden
, 9642), false)
);

// This closes the quantity cell and the limit row.
WriteLiteral(" />\r\n                                            </td>\r\n\r\n                                        </tr>\r\n");

            
            #line 163 "..\..\Views\CResource\GetCResourceResources.cshtml"

                                }
                                else
                                {

            
            #line default
            #line hidden
// Non-limit rows repeat the checkbox markup of limit rows. Only the quantity cell differs.
WriteLiteral("                                        <tr");

WriteLiteral(" data-toggle=\"");

            
            #line 166 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                               Write(dependentResource.SupportedRoleProviders);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" class=\"res-tr\"");

WriteLiteral(">\r\n                                            <td");

WriteLiteral(" style=\"width: 65%\"");

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                                    <label>\r\n                                                        <input ");

            
            #line 168 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                  // checkStatus here comes from the same new-bundle or
                                                                  // stored-quantity rules as for limit rows.
                                                                  Write(checkStatus);

            
            #line default
            #line hidden
WriteLiteral(" id=\"ResourceId");

            
            #line 168 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                                                              Write(dependentResource.ResourceId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" name=\"ResourceId\"");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" value=\"");

            
            #line 168 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                                                                                                                      Write(dependentResource.ResourceId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" onclick=\" ToggleResProp(this); \"");

WriteLiteral(">\r\n");

WriteLiteral("                                                        ");

            
            #line 169 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                   Write(dependentResource.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                    </label>\r\n                                                </div>\r\n                                            </td>\r\n\r\n                                            <td");

WriteLiteral(" style=\"width: 35%\"");

WriteLiteral(">\r\n");

            
            #line 175 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                 // Contains on the ProvisioningTypes string is a
                                                 // substring test, so "vm,serviceoffering" also gets
                                                 // an input. A null ProvisioningTypes would throw
                                                 // here.
                                                 if (dependentResource.ProvisioningTypes.Contains("serviceoffering"))
                                                {

            
            #line default
            #line hidden
WriteLiteral("                                                    <input");

WriteLiteral(" class=\"form-control-min form-control qty\"");

WriteLiteral(" id=\"Qty\"");

WriteLiteral(" name=\"Qty\"");

// This input uses the same "Qty" id and name and the same qty value as the input in limit rows.
WriteAttribute("value", Tuple.Create(" value=\"", 11042), Tuple.Create("\"", 11054)
            
            #line 177 "..\..\Views\CResource\GetCResourceResources.cshtml"
, Tuple.Create(Tuple.Create("", 11050), Tuple.Create<System.Object, System.Int32>(qty
            
            #line default
            #line hidden
, 11050), false)
);

WriteLiteral(" />\r\n");

            
            #line 181 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                                }

            
            #line default
            #line hidden
// When no input is written, the quantity cell stays empty but the row still closes normally.
WriteLiteral("                                            </td>\r\n\r\n                                        </tr>\r\n");

            
            #line 186 "..\..\Views\CResource\GetCResourceResources.cshtml"
                                }



                            }

            
            #line default
            #line hidden
// This closes the table body, the table, the col-sm-8 column and the dependents form-group, in
// that order.
WriteLiteral("                            </tbody>\r\n                        </table>\r\n                    </div>\r\n                </div>\r\n");

// This closes the SubResource div on the branch that has dependents.
WriteLiteral("\r\n                </div>\r\n");

            
            #line 201 "..\..\Views\CResource\GetCResourceResources.cshtml"
                }
            }
            }

            
            #line default
            #line hidden
// Only a line break follows the last SubResource block, before the else branch ends.
WriteLiteral("\r\n");

            
            #line 203 "..\..\Views\CResource\GetCResourceResources.cshtml"
}

            
            #line default
            #line hidden

        }
    }
}
#pragma warning restore 1591

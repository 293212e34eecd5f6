/*
 * Renders the add-or-update OS template dialog as an AJAX-posted form, followed by a script block
 * that drives it on the client. The model decides the title, the breadcrumbs and the values the
 * fields start with. The server, provider and base OS selects are rendered empty and are filled by
 * client script; the options of the server select carry attributes that the later functions read.
 * On submit, SetValues copies data from the selected server option into hidden fields and zeroes
 * values in sections that are hidden or switched off. It then calls SaveIaasSettings, which either
 * posts its own JSON and cancels the form post or lets the AJAX form post go ahead.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Virtualization;
    using BRARENEX.Web.Models.Shared;
    
    #line 2 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    /// <summary>
    /// Strongly typed view over VmOsTemplateModel; Model, Html, Ajax and Url come from the
    /// WebViewPage base class.
    /// </summary>
    public class _Page_Views_OsTemplates_AddOsTemplate_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Virtualization.VmOsTemplateModel> {
        public _Page_Views_OsTemplates_AddOsTemplate_cshtml() {
        }
        protected ASP.global_asax ApplicationInstance {
            get {
                // Casts the current HttpContext application instance; a direct cast, so an
                // application object of any other type throws InvalidCastException here.
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole page in one pass, so the order of the Write and WriteLiteral calls is
        /// the order of the emitted markup and script.
        /// </summary>
        public override void Execute() {
            
            #line 1 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
  
    // A positive OsTemplateId means an existing template is being edited; zero or negative picks
    // the add wording. For example, id 7 selects the update key and id 0 selects the add key.
    Model.Title = Model.OsTemplateId > 0 ? Localizer.T(Html, "add-ostemplate", "Quick-Link1-UpdateOsTemplate") : Localizer.T(Html, "add-ostemplate", "Quick-Link1-OsTemplate");

    // Two breadcrumb entries: the templates list label, then the same add-or-update label used for
    // the title.
    var breadCrums = new List<string>
    {
        Localizer.T(Html, "add-ostemplate", "Quick-Link1-OsTemplates"),
        Model.OsTemplateId > 0 ? Localizer.T(Html, "add-ostemplate", "Quick-Link1-UpdateOsTemplate") : Localizer.T(Html, "add-ostemplate", "Quick-Link1-OsTemplate")
    };
    // Stored on the model; this view does not read the list again after this point.
    Model.BredCrums = breadCrums;
    // The OnBegin and OnComplete strings run as client script around each form request to show and
    // hide the loading indicator. SaveIaasSettings bypasses this form post, so it calls
    // Layout.Loading itself.
    var ajax = new AjaxOptions
        {
            HttpMethod = "Post",
            OnBegin = "Layout.Loading(true);",
            OnComplete = "Layout.Loading(false);"
        };
    bool IsDynamicMemorySupportedByOsVersion = Model.IsDynamicMemoryEnabled;
    // True only when ProviderName matches the fixed provider string, ignoring case; the static
    // string.Equals returns false for a null name. The value becomes the RemoteServer flag of the
    // hard disk browse editor.
    bool isRemote = string.Equals(Model.ProviderName, "hyperv", StringComparison.InvariantCultureIgnoreCase);

#line default
#line hidden
// The outer container's id is the target that SaveIaasSettings fills with the server's response
// after its JSON post.
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"AddOsTemplatetab\"");

WriteLiteral(">\r\n");

#line 37 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
// The form id AddOsTemplate scopes every selector in the script below. The using block closes the
// form tag, so the script written after it lies outside the form.
using (Ajax.BeginForm("AddOsTemplate", "OsTemplates", ajax, new { @class = "form-horizontal", @id = "AddOsTemplate", @name = "AddOsTemplate" }))
{
    

#line default
#line hidden
#line 38 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
// Keeps the model's current base OS component id on the page, because the ResourceComponentPropId
// select below is rendered with no options.
Write(Html.Hidden("SelectedComp", Model.ResourceComponentPropId));

#line default
#line hidden
#line 38 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                                                                 
#line default
#line hidden
#line 38 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
// SetValues overwrites this hidden field with the selected server option's RepositoryId attribute
// whenever that option has no Provider attribute.
Write(Html.HiddenFor(model => model.RepositoryId));

#line default
#line hidden
#line 39 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
if (Model.OsTemplateId <= 0)
{
    Localizer.T(Html, "add-ostemplate", "AddOSTemplate");
}
else
{
    Localizer.T(Html, "add-ostemplate", "UpdateOSTemplate");
}

#line default
#line hidden
WriteLiteral("        <div>\r\n\r\n");

WriteLiteral("            ");

#line 42 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
             
#line default
#line hidden
#line 43 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
       // Carries the template id back on the post; SaveIaasSettings and the server both read it to
       // tell an update from an add.
       Write(Html.HiddenFor(model => model.OsTemplateId));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

#line 44 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
             
#line default
#line hidden
#line 45 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
       // Holds the model's value at render; SetValues replaces it with the ServerRoleId attribute
       // of the selected server option before every submit.
       Write(Html.HiddenFor(model => model.ServerRoleId));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

#line 46 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
             
#line default
#line hidden
#line 47 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
       // SetValues sets this from the selected option's Provider attribute, or to an empty string
       // when the option has none.
       Write(Html.HiddenFor(model => model.ProviderName));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

#line 48 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
             
#line default
#line hidden
#line 49 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
       // Template name row: the mandatory class marks it for the client, and SaveIaasSettings also
       // reads this field by its id.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "TemplateName"), Html.TextBoxFor(model => model.DisplayName, new {@class = "form-control  mandatory"}), Html.ValidationMessageFor(model => model.DisplayName)));

#line default
#line hidden
WriteLiteral("\r\n\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

#line 53 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                                    Write(Localizer.T(Html, "add-ostemplate", "TemplateRepository"));

#line default
#line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

// Filled by OsTemplates.GetVmServers at the end of the page. Its option attributes (Provider,
// ServerRoleId, RepositoryId, RoleId, VirtualizationVersion) feed SetValues, SaveIaasSettings,
// MetaDataActionHanlder and ShowHideDynamicMemory. A change re-filters the base OS types, passing
// 0.
WriteLiteral(" id=\"ServerId\"");

WriteLiteral(" name=\"ServerId\"");

WriteLiteral(" onchange=\"OsTemplates.FilterBaseOsTypesWithProvider(0);\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n            </div>\r\n            <div");

// The provider_div class is shared with the template size wrapper further down, so script that
// selects by this class affects both.
WriteLiteral(" class=\"form-group  provider_div\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

#line 59 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                                    Write(Localizer.T(Html, "add-ostemplate", "VirtualizationServerType"));

#line default
#line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"ProviderId\"");

WriteLiteral(" name=\"ProviderId\"");

// The handler argument is the model's ProviderId fixed at render, not the current selection; a
// ProviderId of 3 emits the call with 3 on every change.
WriteAttribute("onchange", Tuple.Create(" onchange=\"", 2747), Tuple.Create("\"", 2811)
, Tuple.Create(Tuple.Create("", 2758), Tuple.Create("OsTemplates.ShowHideGenertionType(", 2758), true)
, Tuple.Create(Tuple.Create("", 2792), Tuple.Create<System.Object, System.Int32>(Model.ProviderId
, 2792), false)
, Tuple.Create(Tuple.Create("", 2809), Tuple.Create(");", 2809), true)
);



WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

#line 64 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                                    Write(Localizer.T(Html, "add-ostemplate", "Cache"));

#line default
#line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                        <label>\r\n");

WriteLiteral("                            ");

#line 67 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                       // CheckBoxFor also emits a hidden false input, so an unchecked box still
                       // posts a value for Cache.
                       Write(Html.CheckBoxFor(model => model.Cache));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                            ");

#line 68 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                       Write(Localizer.T(Html, "add-ostemplate", "Enabled"));

#line default
#line hidden
WriteLiteral("\r\n                        </label>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            \r\n            <div");

// Empty at render. SaveIaasSettings gathers every input, select and textarea that has an id inside
// this div into IaasOSTempConfig.Data, as SystemName and Value pairs.
WriteLiteral(" id=\"azureConfiguration\"");

WriteLiteral(">\r\n\r\n            </div>\r\n\r\n");

WriteLiteral("            ");

#line 76 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
             
#line default
#line hidden
#line 77 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
       // Passes the string "hidden" as its last argument, as the generation type and hard disk
       // path rows also do.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "IaaSRefId"), Html.TextBoxFor(model => model.IaasRefId, new {@class = "form-control  mandatory"}), null, false, "", "", "hidden"));

#line default
#line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

#line 80 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                                    Write(Localizer.T(Html, "add-ostemplate", "BaseOSType"));

#line default
#line hidden
WriteLiteral("</label>\r\n\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

// Rendered empty and filled by the OsTemplates filter functions; SaveIaasSettings posts its
// selected value.
WriteLiteral(" id=\"ResourceComponentPropId\"");

WriteLiteral(" name=\"ResourceComponentPropId\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n            </div>\r\n");

#line 86 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
              // Fixed choices 1 and 2. DropDownListFor marks as selected the item whose value
              // matches the model's GenerationType.
              var genList = new List<SelectListItem>();
              var gen1 = new SelectListItem {Text = "1", Value = "1"};
              var gen2 = new SelectListItem {Text = "2", Value = "2"};
              genList.Add(gen1);
              genList.Add(gen2);

#line default
#line hidden
WriteLiteral("\r\n            \r\n");

WriteLiteral("            ");

#line 92 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
             
#line default
#line hidden
#line 93 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
        // When this row's enclosing form-group has the hidden class at submit, SetValues forces
        // the value to "1".
        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "GenerationType"), Html.DropDownListFor(x => x.GenerationType, genList, new { @class = "form-control mandatory control-verysmall"}), null, true, "", "", "hidden"));

#line default
#line hidden
WriteLiteral("\r\n            <span");

WriteLiteral(" class=\"provider_div\"");

WriteLiteral(">");

#line 94 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                
#line default
#line hidden
#line 95 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
           // Template size uses the numeric input helper with the mandatory and number classes,
           // and has its own validation message.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "TemplateSize"), InputMaskHelper.NumberTextBoxFor(Html, model => model.TemplateSize, "mandatory number"), Html.ValidationMessageFor(model => model.TemplateSize)));

#line default
#line hidden
WriteLiteral("</span>\r\n");

WriteLiteral("            ");

#line 96 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
             
#line default
#line hidden
#line 97 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
       // Admin name sits outside the tobehidden wrapper, so any hiding of that wrapper leaves this
       // field in place.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "AdminName"), Html.TextBoxFor(model => model.AdminName, new {@class = "form-control mandatory"}), Html.ValidationMessageFor(model => model.AdminName), false));

#line default
#line hidden
WriteLiteral("\r\n            <div");

// Groups the password, network name and hard disk path rows; SetValues empties OsAdminPassword
// when its form-group carries the hidden class, so no password is posted for a hidden field.
WriteLiteral(" class=\"tobehidden\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

#line 99 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "AdminPassword"), Html.EditorFor(model => model.OsAdminPassword, new {@class = "mandatory form-control"}), Html.ValidationMessageFor(model => model.OsAdminPassword)));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

#line 100 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "ConfirmPassword"), Html.EditorFor(model => model.ConfirmPassword, new { @class = "mandatory form-control" }), Html.ValidationMessageFor(model => model.ConfirmPassword)));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

#line 101 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
           // Public and private network names have no mandatory class and no validation message,
           // so they may be left blank.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "PublicNetworkName"), Html.TextBoxFor(model => model.PublicNetworkName, new { @class = "form-control" }), null, false)); 
#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

#line 102 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "PrivateNetworkName"), Html.TextBoxFor(model => model.PrivateNetworkName, new { @class = "form-control" }), null, false)); 
#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

#line 103 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
           // Uses the Browse editor template; BrowseModel starts at the current VhdPath, lists
           // files as well as folders, and is told whether the server is remote through isRemote.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "HardDiskPath"), Html.EditorFor(model => model.VhdPath, "Browse", new { BrowseModel = new BrowseModel { SelectedValue = Model.VhdPath, SkipFiles = false, RemoteServer = isRemote }, @class = "mandatory" }), null, false, "", "", "hidden"));

#line default
#line hidden
WriteLiteral("\r\n            </div>\r\n            <div");

// Hidden at render. ShowHideDynamicMemory shows it only when the selected server option's
// VirtualizationVersion equals 2; the loose comparison also matches the attribute string "2".
WriteLiteral(" id=\"DynamicMemory\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

#line 105 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
           // The checkbox name matches the id that the click handler in the script binds to;
           // DynamicSettings starts hidden even when the model flag is true, and only a click
           // shows it.
           Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-ostemplate", "EnableDynamicMemory"), Html.CheckBox("IsDynamicMemoryEnabled", Model.IsDynamicMemoryEnabled, new { }), null, false, "Yes", "")); 
#line default
#line hidden
WriteLiteral("\r\n                <div");

WriteLiteral(" id=\"DynamicSettings\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

#line 107 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
 // The value attribute uses the model's StartUpRam when it is positive and 512 otherwise; for
 // example, 0 gives 512 and 2048 gives 2048.
 Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "StartUpRAM"), Html.TextBoxFor(model => model.StartUpRam, new { @class = "form-control mandatory number-only", style = "width: 100px;", value = Model.StartUpRam > 0 ? Model.StartUpRam.ToString() : "512" }), Html.ValidationMessageFor(model => model.StartUpRam)));  
#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

#line 108 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
 // Same rule for minimum RAM: values of 0 or below are shown as 512.
 Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "MinimumRAM"), Html.TextBoxFor(model => model.MinimumRam, new { @class = "form-control mandatory number-only", style = "width: 100px;", value = Model.MinimumRam > 0 ? Model.MinimumRam.ToString() : "512" }), Html.ValidationMessageFor(model => model.MinimumRam)));  
#line default
#line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n            <div");

// When this section is hidden at submit, SetValues posts PublicVlanId as 0 whatever the textbox
// holds.
WriteLiteral(" id=\"PublicVLan\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

#line 111 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
           // A click on this checkbox shows or hides PublicVLanSettings; if the section is visible
           // but the box is unchecked, SetValues also zeroes the VLAN id.
           Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-ostemplate", "EnablePublicVLan"), Html.CheckBox("PublicVlanEnabled", Model.PublicVlanEnabled, new { }), null, false, "Yes", "")); 
#line default
#line hidden
WriteLiteral("\r\n                <div");

WriteLiteral(" id=\"PublicVLanSettings\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

#line 113 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
 // A non-positive PublicVlanId is shown as "0", which is also the value SetValues writes when the
 // VLAN is off.
 Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "PublicVlanId"), Html.TextBoxFor(model => model.PublicVlanId, new { @class = "form-control mandatory ", style = "width: 100px;", value = Model.PublicVlanId > 0 ? Model.PublicVlanId.ToString() : "0" }), Html.ValidationMessageFor(model => model.PublicVlanId)));  
#line default
#line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" id=\"PrivateVLan\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

#line 116 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
           // Mirrors the public VLAN block: the checkbox toggles PrivateVLanSettings, and
           // SetValues zeroes PrivateVlanId when the section is hidden or unchecked.
           Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-ostemplate", "EnablePrivateVLan"), Html.CheckBox("PrivateVlanEnabled", Model.PrivateVlanEnabled, new { }), null, false, "Yes", "")); 
#line default
#line hidden
WriteLiteral("\r\n                <div");

WriteLiteral(" id=\"PrivateVLanSettings\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

#line 118 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
 Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-ostemplate", "PrivateVlanId"), Html.TextBoxFor(model => model.PrivateVlanId, new { @class = "form-control mandatory ", style = "width: 100px;", value = Model.PrivateVlanId > 0 ? Model.PrivateVlanId.ToString() : "0" }), Html.ValidationMessageFor(model => model.PrivateVlanId)));  
#line default
#line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"btnAddOsTemplate\"");

WriteLiteral(" id=\"btnAddOsTemplate\"");

// The Save button is emitted disabled; the form cannot be submitted through it until client script
// removes the attribute.
WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(" class=\"btn btn-primary\"");

// Returning false from SetValues cancels the normal submit; this happens when SaveIaasSettings has
// already sent its own JSON request.
WriteLiteral(" onclick=\"return SetValues(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

#line 124 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                                                                                                                                                                             // Save and Cancel labels come from the add-message
                                                                                                                                                                             // section, not from the add-ostemplate keys used
                                                                                                                                                                             // elsewhere.
                                                                                                                                                                             Write(Localizer.T(Html, "add-message", "Save"));

#line default
#line hidden
WriteLiteral("</button>\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel only closes the dialog; nothing is posted.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

#line 125 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                                                                                                                                                              Write(Localizer.T(Html, "add-message", "Cancel"));

#line default
#line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

#line 129 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
}

#line default
#line hidden
// The script is emitted after the form, so every element it selects already exists when it runs.
WriteLiteral("\r\n        <script");

WriteLiteral(" type=\"text/javascript\"");

// Starts loading the server select, passing the model's server, repository and provider ids as raw
// numbers written into the script.
WriteLiteral(">\r\n            OsTemplates.GetVmServers(");

#line 133 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                                Write(Model.ServerId);

#line default
#line hidden
WriteLiteral(",");

#line 133 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                                                Write(Model.RepositoryId);

#line default
#line hidden
WriteLiteral(", ");

#line 133 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                                                                         Write(Model.ProviderId);

#line default
#line hidden
// Dropping the cached validator data before parse makes jQuery unobtrusive validation bind rules
// to this newly inserted form; parse skips forms that already carry validator data. When the
// selected server's Provider matches the fixed name, SaveIaasSettings builds a JSON body with the
// configuration div's fields and the key ids, posts it, fills the outer container with the reply
// and returns false. Otherwise it returns true, and the normal AJAX form post runs with the hidden
// fields SetValues has just set.
WriteLiteral(");\r\n\r\n            var form = $(\"#AddOsTemplate\");\r\n            form.removeData(\'validator\');\r\n            form.removeData(\'unobtrusiveValidation\');\r\n            $.validator.unobtrusive.parse(form);\r\n\r\n            function SaveIaasSettings(sender) {\r\n                var providerName = $(\'#AddOsTemplate select#ServerId option:selected\').attr(\'Provider\');\r\n                if (providerName && providerName.toUpperCase() == \"AZURE\") {\r\n                    var serverID = $(\'#AddOsTemplate select#ServerId option:selected\').val();\r\n                    var displayName = $(\'#AddOsTemplate #DisplayName\').val();\r\n                    var resCompPropId = $(\'#AddOsTemplate select#ResourceComponentPropId option:selected\').val();\r\n                    var serverRoleId = $(\'#AddOsTemplate select#ServerId option:selected\').attr(\'ServerRoleId\');\r\n                    var osTemplateId = $(\'#AddOsTemplate #OsTemplateId\').val();\r\n                    var data = new Array();\r\n                    var configData = {};\r\n                    var serializedStr = $(\"#azureConfiguration\").find(\'input[id], select[id], textarea[id]\').each(function () {\r\n                        data.push({ SystemName: $(this).attr(\"id\"), Value: $(this).val() });\r\n                    });\r\n\r\n                    configData[\"IaasOSTempConfig.Data\"] = data;\r\n                    configData[\"ServerId\"] = serverID;\r\n                    configData[\"OsTemplateId\"] = osTemplateId;\r\n                    configData[\"ServerRoleId\"] = serverRoleId;\r\n                    configData[\"DisplayName\"] = displayName;\r\n                    configData[\"ResourceComponentPropId\"] = resCompPropId;\r\n                    configData[\"ProviderName\"] = providerName;\r\n                    Layout.Loading(true);\r\n                    $.ajax({\r\n                        url: Common.MakeUrl(\"OsTemplates/AddOsTemplate\"),\r\n                        type: \"POST\",\r\n                        contentType: \'application/json;\',\r\n                        converters: {\r\n                            \'text json\': true // this is important if u want to send json an receive html\r\n                        },\r\n                        data: JSON.stringify(configData),\r\n\r\n                        success: function (data, textStatus, request) {\r\n                            $(\"#AddOsTemplatetab\").cHtml(data, request);\r\n                        },\r\n                        complete: function (data) {\r\n                            Layout.Loading(false);\r\n\r\n                        },\r\n                    });\r\n                    return false;\r\n                }\r\n                return true;\r\n            }\r\n\r\n            function SetValues(sender) {\r\n                var serverRoleId = $(\'#AddOsTemplate select#ServerId option:selected\').attr(\'ServerRoleId\');\r\n                $(\"#AddOsTemplate #ServerRoleId\").val(serverRoleId);\r\n\r\n                if (($(\"form#AddOsTemplate #GenerationType\").closest(\'.form-group\').hasClass(\"hidden\"))) {\r\n                    $(\"form#AddOsTemplate #GenerationType\").val(\"1\");\r\n                }\r\n\r\n                if (($(\"form#AddOsTemplate #OsAdminPassword\").closest(\'.form-group\').hasClass(\"hidden\"))) {\r\n                    $(\"form#AddOsTemplate #OsAdminPassword\").val(\"\");\r\n                }\r\n\r\n                var providerName = $(\'#AddOsTemplate select#ServerId option:selected\').attr(\'Provider\');\r\n                if (!providerName) {\r\n                    providerName = \"\";\r\n                    var repoId = $(\'#AddOsTemplate select#ServerId option:selected\').attr(\'RepositoryId\');\r\n                    $(\"form#AddOsTemplate #RepositoryId\").val(repoId);\r\n                }\r\n\r\n                $(\"form#AddOsTemplate #ProviderName\").val(providerName);\r\n\r\n                if ($(\"form#AddOsTemplate #PublicVLan\").is(\':hidden\')) {\r\n                    $(\"form#AddOsTemplate #PublicVlanId\").val(\"0\");\r\n                }\r\n                else if (!$(\"form#AddOsTemplate #PublicVlanEnabled\").is(\":checked\"))\r\n                    $(\"form#AddOsTemplate #PublicVlanId\").val(\"0\");\r\n\r\n                if ($(\"form#AddOsTemplate #PrivateVLan\").is(\':hidden\')) {\r\n                    $(\"form#AddOsTemplate #PrivateVlanId\").val(\"0\");\r\n                }\r\n                else if (!$(\"form#AddOsTemplate #PrivateVlanEnabled\").is(\":checked\"))\r\n                    $(\"form#AddOsTemplate #PrivateVlanId\").val(\"0\");\r\n\r\n                return SaveIaasSettings(sender);\r\n            }\r\n\r\n            function MetaDataActionHanlder(sender) {\r\n                try {\r\n                    $(sender).addClass(\"spinnerbg\");\r\n                    Layout.HidePopupStatusMsg();\r\n                    var url = \"");

#line 221 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                          // The metadata endpoint URL is resolved on the server at render; the
                          // query string is added in the browser.
                          Write(Url.Action("OSTemplateConfigMetaData", "Iaas"));

#line default
#line hidden
// Provider, RoleId and the server id are read from the selected server option at click time; an
// option lacking an attribute puts the text "undefined" into the query.
WriteLiteral("?provider=\" + $(\'#AddOsTemplate select#ServerId option:selected\').attr(\'Provider\') + \"" +
"&roleId=\" + $(\'#AddOsTemplate select#ServerId option:selected\').attr(\'RoleId\') + \"&" +
"serverId=\" + $(\'#AddOsTemplate select#ServerId option:selected\').val();\r\n\r\n      " +
"              if (");

#line 226 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                         // The template id is written into the script at render, so this test is
                         // fixed per page; for id 7 the script reads "if (7 > 0)" and always
                         // appends the osTemplateId parameter.
                         Write(Model.OsTemplateId);

#line default
#line hidden
WriteLiteral(" > 0) {\r\n                        url += \"&osTemplateId=\" + ");

#line 227 "..\..\Areas\Virtualization\Views\OsTemplates\AddOsTemplate.cshtml"
                                         Write(Model.OsTemplateId);

#line default
#line hidden
// The sender's data-action becomes StepName, and data-fields is a comma list of element ids whose
// values are posted as SystemName and Value pairs. The returned markup replaces every sibling
// after the sender's form-group, so each step discards the steps after it. The spinner is removed
// after a reply or a thrown error. The three checkbox handlers below show or hide their settings
// panel to match the checked state after each click.
WriteLiteral(";\r\n                    }\r\n\r\n                    var action = $(sender).data(\"action\");\r\n                    var fields = $(sender).data(\"fields\");\r\n                    var configData = {};\r\n                    configData[\"StepName\"] = action;\r\n                    var data = new Array();\r\n                    var arrayfields = fields.split(\",\");\r\n                    for (i = 0; i < arrayfields.length; i++) {\r\n                        data.push({ SystemName: arrayfields[i], Value: $(\"#\" + arrayfields[i], \"\").val() });\r\n                    }\r\n                    configData[\"Data\"] = data;\r\n                    $.post(url, configData, function(data) {\r\n                        var $next = $(sender).closest(\".form-group\");\r\n                        $next.nextAll().remove();\r\n                        $(data).insertAfter($next);\r\n\r\n                        $(sender).removeClass(\"spinnerbg\");\r\n                    });\r\n                } catch (e) {\r\n                    $(sender).removeClass(\"spinnerbg\");\r\n                }\r\n            }\r\n\r\n            function ShowHideDynamicMemory() {\r\n                if ($(\'select#ServerId option:selected\', \'#AddOsTemplate\').attr(\'VirtualizationVersion\') == 2) {\r\n                    $(\'#DynamicMemory\').show();\r\n                } else {\r\n                    $(\'#DynamicMemory\').hide();\r\n                }\r\n                //ShowDynamicMemorySettings();\r\n            }\r\n             \r\n            $(\'#AddOsTemplate #IsDynamicMemoryEnabled[type=checkbox]\').click(function (e) {\r\n                if ($(this).is(\":checked\")) {\r\n                    $(\'#DynamicSettings\').show();\r\n                } else {\r\n                    $(\'#DynamicSettings\').hide();\r\n                }\r\n            });\r\n\r\n            $(\'#AddOsTemplate #PublicVlanEnabled[type=checkbox]\').click(function (e) {\r\n                if ($(this).is(\":checked\")) {\r\n                    $(\'#PublicVLanSettings\').show();\r\n                } else {\r\n                    $(\'#PublicVLanSettings\').hide();\r\n                }\r\n            });\r\n\r\n            $(\'#AddOsTemplate #PrivateVlanEnabled[type=checkbox]\').click(function (e) {\r\n                if ($(this).is(\":checked\")) {\r\n                    $(\'#PrivateVLanSettings\').show();\r\n                } else {\r\n                    $(\'#PrivateVLanSettings\').hide();\r\n                }\r\n            });\r\n\r\n        </script>\r\n    </div>");

#line default
#line hidden
        }
    }
}
#pragma warning restore 1591

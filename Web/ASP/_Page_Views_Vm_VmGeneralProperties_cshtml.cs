/*
 * Renders the edit form for a virtual machine's general properties and posts it back through an
 * AJAX form. Execute writes the markup top to bottom. It emits hidden ids, the OS template row, a
 * custom-resource drop-down and the CPU, RAM and disk inputs. Dynamic-memory inputs appear only
 * for a Hyper-V VM when the "Version" view-bag value is "2" and the session is a host. A closing
 * script ties the dynamic-memory checkbox to the visibility of its settings block. The script also
 * calls VirtualMachine.OsTemplatesChange with the model's resource id.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    
    /// <summary>
    /// Strongly typed view page: Model is a VmModel, and every field expression below reads from
    /// it.
    /// </summary>
    public class _Page_Views_Vm_VmGeneralProperties_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Virtualization.VmModel> {
        
        /// <summary>
        /// Empty constructor; the page does all its work in Execute.
        /// </summary>
        public _Page_Views_Vm_VmGeneralProperties_cshtml() {
        }
        
        /// <summary>
        /// Casts the running application to global_asax; the cast throws InvalidCastException if
        /// the application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Output order matters: Write calls append in sequence, so the markup appears exactly in
        /// the order of the statements below.
        /// </summary>
        public override void Execute() {
            // The form submits as an AJAX POST. The page calls Layout.Loading(true) when the
            // request starts and Layout.Loading(false) when it completes, whether it succeeds or
            // fails.
            System.Web.Mvc.Ajax.AjaxOptions ajaxOptions = new System.Web.Mvc.Ajax.AjaxOptions() {
                HttpMethod = "Post", 
                OnBegin = "Layout.Loading(true);", 
                OnComplete = "Layout.Loading(false);"
            };
            
            #line 2 "..\..\Views\Vm\VmGeneralProperties.cshtml"
            
            // ============================== View Variables ================================
            
            
            #line default
            #line hidden
            #line 6 "..\..\Views\Vm\VmGeneralProperties.cshtml"
            
            var provider = (string)ViewBag.Version;
            // Holds an unquoted inline style that later goes into the DynamicSettings div tag.
            // When dynamic memory is off, the tag becomes <div id="DynamicSettings"
            // style=display:none;>. When it is on, the string is empty and the block shows. HTML
            // encoding in Write leaves this text unchanged because it holds no quotes, angle
            // brackets or ampersands.
            var staticStyle = Model.IsDynamicMemoryEnabled ? "" : "style=display:none;";
            
            
            #line default
            #line hidden
            
            #line 11 "..\..\Views\Vm\VmGeneralProperties.cshtml"
  
            // The using block closes the form when it is disposed, so every input written inside
            // it belongs to the posted form. The id "addvmform" is the scope that the closing
            // script's jQuery selectors search in.
            using (Ajax.BeginForm(
                "UpdateVm",
                "Vm",
                ajaxOptions,
                new {@class = "form-horizontal", id = "addvmform", name = "addvmform"})) {
                
            
            #line default
            #line hidden
            
            #line 20 "..\..\Views\Vm\VmGeneralProperties.cshtml"
       // The anti-forgery hidden field is written into this form.
       // A [ValidateAntiForgeryToken] check on UpdateVm can validate these posts.
       Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 21 "..\..\Views\Vm\VmGeneralProperties.cshtml"
          
            
            #line default
            #line hidden
            
            #line 22 "..\..\Views\Vm\VmGeneralProperties.cshtml"
       // Hidden field that posts the VM's id back so UpdateVm knows which machine to change.
       Write(Html.HiddenFor(model => model.VirtualMachineId));

            
            #line default
            #line hidden
            
            #line 23 "..\..\Views\Vm\VmGeneralProperties.cshtml"
          
            
            #line default
            #line hidden
            
            #line 24 "..\..\Views\Vm\VmGeneralProperties.cshtml"
       // Posts the OS template id unchanged; the template itself is only shown read-only below.
       Write(Html.HiddenFor(model => model.OsTemplateId));

            
            #line default
            #line hidden
            // Section-heading wrapper; its only content is the hidden owner id.
            WriteLiteral("    <div");
            
            #line 25 "..\..\Views\Vm\VmGeneralProperties.cshtml"
WriteLiteral(" class=\"form-group section-heading\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n");
            WriteLiteral("        ");
            
            #line 26 "..\..\Views\Vm\VmGeneralProperties.cshtml"
   Write(Html.HiddenFor(model => model.OwnerId));

            
            #line default
            #line hidden
            WriteLiteral("\r\n    </div>\r\n");
            WriteLiteral("    <div");
            
            #line 28 "..\..\Views\Vm\VmGeneralProperties.cshtml"
// The VmInfo div wraps the read-only template row, the resource picker and the custom-size inputs.
WriteLiteral(" id=\"VmInfo\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n\r\n");
            WriteLiteral("        ");
            
            
            #line 30 "..\..\Views\Vm\VmGeneralProperties.cshtml"
          
            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\Vm\VmGeneralProperties.cshtml"
     // Read-only row showing the template name with a localized label from the "add-vm" group.
     Write(SharedHelpers.RenderDetailRow(BRARENEX.Web.Common.Localizer.T(Html, "add-vm", "OSTemplate"), Model.OsTemplate));

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n");
            WriteLiteral("        ");
            
            
            #line 33 "..\..\Views\Vm\VmGeneralProperties.cshtml"
          
            
            #line default
            #line hidden
            
            #line 34 "..\..\Views\Vm\VmGeneralProperties.cshtml"
     // The server writes only one blank option into the "CResourceId" list. Choosing an entry
     // calls VirtualMachine.ChangeCResource with the select element.
     Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-vm", "CustomResources"), Html.DropDownList("CResourceId", new List<SelectListItem> {new SelectListItem {Text = ""}}, new {onchange = "VirtualMachine.ChangeCResource(this);", @class = "spinnerbg form-control"}), null, false));

            
            #line default
            #line hidden
            
            #line 35 "..\..\Views\Vm\VmGeneralProperties.cshtml"
          
            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n        <div");
            
            #line 36 "..\..\Views\Vm\VmGeneralProperties.cshtml"
// The custom CPU, RAM and disk block is rendered hidden through the inline style on the next
// lines.
WriteLiteral(" id=\"VmCustomSettings\"");
            
            #line default
            #line hidden
            WriteLiteral(" style=\"display: none;\"");
            WriteLiteral(">\r\n");
            WriteLiteral("            ");
            
            #line 37 "..\..\Views\Vm\VmGeneralProperties.cshtml"
       // Each of these three rows pairs a numeric input with its validation message. The true
       // argument is passed the same way for all three mandatory fields.
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-vm", "CPUCores"), BRARENEX.Web.Common.Helpers.InputMaskHelper.NumberTextBoxFor(Html, model => model.CpuCores, " mandatory number"), Html.ValidationMessageFor(model => model.CpuCores), true));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("            ");
            
            #line 38 "..\..\Views\Vm\VmGeneralProperties.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-vm", "RamSize"), BRARENEX.Web.Common.Helpers.InputMaskHelper.NumberTextBoxFor(Html, model => model.RamSize, " mandatory number"), Html.ValidationMessageFor(model => model.RamSize), true));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("            ");
            
            #line 39 "..\..\Views\Vm\VmGeneralProperties.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-vm", "VirtualHardDiskSize"), BRARENEX.Web.Common.Helpers.InputMaskHelper.NumberTextBoxFor(Html, model => model.HardDriveSize, "mandatory number"), Html.ValidationMessageFor(model => model.HardDriveSize), true));

            
            #line default
            #line hidden
            // Closes VmCustomSettings and then VmInfo, in that order.
            WriteLiteral("\r\n        </div>\r\n    </div>\r\n");
            
            
            #line 42 "..\..\Views\Vm\VmGeneralProperties.cshtml"
      
            
            #line default
            #line hidden
            
            #line 43 "..\..\Views\Vm\VmGeneralProperties.cshtml"
       // All three checks must hold; for example, a VMware model, a "Version" of "1", or a
       // non-host session skips the whole dynamic-memory section. Because provider comes from a
       // string cast, a missing "Version" gives null and fails the comparison instead of throwing.
       if (Model.ProviderName == "hyperv" && provider == "2" && BRARENEX.Web.Common.SessionObjects.IsHost) {

            
            #line default
            #line hidden
            WriteLiteral("        <h3");
            
            #line 44 "..\..\Views\Vm\VmGeneralProperties.cshtml"
WriteLiteral(" class=\"section-heading\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n");
            WriteLiteral("            ");
            
            #line 45 "..\..\Views\Vm\VmGeneralProperties.cshtml"
       Write(BRARENEX.Web.Common.Localizer.T(Html, "add-vm", "DynamicMemorySettings"));

            
            #line default
            #line hidden
            WriteLiteral("\r\n        </h3>\r\n");
            
            
            #line 46 "..\..\Views\Vm\VmGeneralProperties.cshtml"
          
            
            #line default
            #line hidden
            WriteLiteral("        <div");
            
            #line 47 "..\..\Views\Vm\VmGeneralProperties.cshtml"
WriteLiteral(" id=\"DynamicMemory\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n");
            WriteLiteral("            ");
            
            #line 48 "..\..\Views\Vm\VmGeneralProperties.cshtml"
       // The CheckBox helper also writes a hidden input of the same name carrying false. That is
       // why the closing script narrows its selector to [type=checkbox] so it binds to the visible
       // box only. Clicking also runs ToggleState().
       Write(SharedHelpers.RenderFormRowCheckBox(BRARENEX.Web.Common.Localizer.T(Html, "add-ostemplate", "EnableDynamicMemory"), Html.CheckBox("IsDynamicMemoryEnabled", Model.IsDynamicMemoryEnabled, new {onclick = "ToggleState()"}), null, false, "Yes", ""));

            
            #line default
            #line hidden
            WriteLiteral("\r\n            <div");
            
            #line 49 "..\..\Views\Vm\VmGeneralProperties.cshtml"
WriteLiteral(" id=\"DynamicSettings\"");
            
            #line default
            #line hidden
            WriteLiteral(" ");
            
            #line 49 "..\..\Views\Vm\VmGeneralProperties.cshtml"
                                       // Writes the staticStyle text inside the opening tag, so
                                       // this block's starting visibility follows the model.
                                       Write(staticStyle);

            
            #line default
            #line hidden
            WriteLiteral(">\r\n");
            WriteLiteral("                ");
            
            #line 50 "..\..\Views\Vm\VmGeneralProperties.cshtml"
           // The Value entry falls back to "512" when StartUpRam is zero or negative; for example,
           // 0 gives "512" and 2048 gives "2048".
           Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-ostemplate", "StartUpRAM"), Html.TextBoxFor(model => model.StartUpRam, new {@class = "form-control mandatory  number-only ", style = "width: 100px;", Value = Model.StartUpRam <= 0 ? "512" : Model.StartUpRam.ToString()}), Html.ValidationMessageFor(model => model.StartUpRam), true));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                ");
            
            #line 51 "..\..\Views\Vm\VmGeneralProperties.cshtml"
           // Same fallback rule as start-up RAM: a MinimumRam of -1 gives "512".
           Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-ostemplate", "MinimumRAM"), Html.TextBoxFor(model => model.MinimumRam, new {@class = "form-control mandatory  number-only", style = "width: 100px;", Value = Model.MinimumRam <= 0 ? "512" : Model.MinimumRam.ToString()}), Html.ValidationMessageFor(model => model.MinimumRam), true));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                <div");
            
            #line 52 "..\..\Views\Vm\VmGeneralProperties.cshtml"
WriteLiteral(" class=\"alert alert-warning mt10\"");
            
            #line default
            #line hidden
            WriteLiteral(" id=\"helptext\"");
            WriteLiteral(">\r\n                    <strong><i");
            
            #line 53 "..\..\Views\Vm\VmGeneralProperties.cshtml"
WriteLiteral(" class=\"fa fa-hand-o-right\"");
            
            #line default
            #line hidden
            WriteLiteral("></i></strong>\r\n");
            WriteLiteral("                    ");
            
            #line 54 "..\..\Views\Vm\VmGeneralProperties.cshtml"
               // Localized note shown inside the warning box beneath the two RAM inputs.
               Write(BRARENEX.Web.Common.Localizer.T(Html, "add-vm", "DynamicMemoryNote"));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n");
            
            
            #line 57 "..\..\Views\Vm\VmGeneralProperties.cshtml"
        }

            
            #line default
            #line hidden
            // From here on the markup is written whatever the outcome of the provider check.
            WriteLiteral("    <div");
            
            #line 58 "..\..\Views\Vm\VmGeneralProperties.cshtml"
WriteLiteral(" class=\"hr-line-dashed\"");
            
            #line default
            #line hidden
            WriteLiteral("></div>\r\n");
            WriteLiteral("    <div");
            
            #line 59 "..\..\Views\Vm\VmGeneralProperties.cshtml"
WriteLiteral(" class=\"form-group\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n        <div");
            
            #line 60 "..\..\Views\Vm\VmGeneralProperties.cshtml"
WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n            <span");
            
            #line 61 "..\..\Views\Vm\VmGeneralProperties.cshtml"
WriteLiteral(" class=\"VmInfo\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                <button");
            
            #line 62 "..\..\Views\Vm\VmGeneralProperties.cshtml"
WriteLiteral(" type=\"submit\"");
            
            #line default
            #line hidden
            WriteLiteral(" class=\"btn btn-primary\"");
            WriteLiteral("><i");
            WriteLiteral(" class=\"fa fa-floppy-o\"");
            WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 62 "..\..\Views\Vm\VmGeneralProperties.cshtml"
                                                                                                                                       // The submit button posts the form through the AJAX
                                                                                                                                       // options above; its label is localized from the
                                                                                                                                       // "add-message" group.
                                                                                                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Save"));

            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n            </span>\r\n        </div>\r\n    </div>\r\n");
            
            
            #line 65 "..\..\Views\Vm\VmGeneralProperties.cshtml"
}
            
            #line default
            #line hidden
            // The script is written after the form closes, so every element it selects already
            // exists when it runs. The model's CResourceId is inserted as the second argument of
            // OsTemplatesChange.
            WriteLiteral("\r\n<script>\r\n    VirtualMachine.OsTemplatesChange(null,  ");
            
            #line 68 "..\..\Views\Vm\VmGeneralProperties.cshtml"
                                   Write(Model.CResourceId);

            
            #line default
            #line hidden
            // The checkbox handler shows DynamicSettings when the box is checked and hides it
            // otherwise. It keeps the block in step with the starting state that staticStyle set
            // on the server.
            WriteLiteral(");\r\n\r\n    $(\'#addvmform #IsDynamicMemoryEnabled[type=checkbox]\').click(functio" +
"n (e) {\r\n        if ($(this).is(\":checked\")) {\r\n            $(\'#DynamicSettings\'" +
").show();\r\n        } else {\r\n            $(\'#DynamicSettings\').hide();\r\n        " +
"}\r\n    });\r\n\r\n    $(\'#addvmform #IsStaticMac[type=checkbox]\').click(function (e) {" +
"\r\n        if ($(this).is(\":checked\")) {\r\n            $(\'#StaticMacSettings\').sho" +
"w();\r\n        } else {\r\n            $(\'#StaticMacSettings\').hide();\r\n        }\r\n" +
"    });\r\n</script>");
            
            #line default
            #line hidden
        }
    }
}

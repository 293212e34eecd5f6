/*
 * Renders an AJAX form that lets the owner of a virtual machine choose its public and private
 * VLANs and posts the choice to SetVLanId on the Vm controller. The form carries an anti-forgery
 * token and hidden copies of the machine and owner ids. For each switch id on the model that is
 * set, it adds a row with an async combobox listing the owner's VLANs of the matching type. When
 * neither switch id is set, a localized "no VLAN" message takes the place of both rows, and the
 * save button is still rendered.
 */
namespace ASP {
    using System;
    using global::BRARENEX.Web.Common;
    using global::BRARENEX.Web.Controllers;
    using global::BRARENEX.Web.Models;
    using global::BRARENEX.Web.Models.Shared;
    using global::BRARENEX.Web.Models.Virtualization;
    using global::System.Linq;
    using global::System.Net;
    using global::System.Web;
    using global::System.Web.Helpers;
    using global::System.Web.Security;
    using global::System.Web.UI;
    using global::System.Web.WebPages;
    using global::System.Web.Mvc;
    using global::System.Web.Mvc.Ajax;
    using global::System.Web.Mvc.Html;
    using global::System.Web.Routing;
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_Vm_EditVlans_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Virtualization.VmModel> {
        public _Page_Views_Vm_EditVlans_cshtml() {
        }
        /// <summary>
        /// Casts the request's application object to global_asax; a different application type
        /// would make this cast throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the markup strictly in order, so rows appear in the page in the same order as the
        /// statements below.
        /// </summary>
        public override void Execute() {
            
            #line 2 "..\..\Views\Vm\EditVlans.cshtml"
            
            #line default
            #line hidden
            
            #line 3 "..\..\Views\Vm\EditVlans.cshtml"
               // Shared by the form below: it posts with POST and calls the client-side
               // Layout.Loading with true before the request and false once it completes.
               System.Web.Mvc.Ajax.AjaxOptions ajaxOptions = new System.Web.Mvc.Ajax.AjaxOptions { HttpMethod = "Post", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };;
            
            #line default
            #line hidden
            
            #line 4 "..\..\Views\Vm\EditVlans.cshtml"
            
            #line default
            #line hidden
            
            #line 4 "..\..\Views\Vm\EditVlans.cshtml"
             // Everything written inside this using block lands inside the form element, and
             // disposing the form writes its closing tag.
             using (Ajax.BeginForm("SetVLanId", "Vm", ajaxOptions, new { @class = "form-horizontal",id="updatevlan",name="updatevlan" }))
            {
            
            #line default
            #line hidden
            
            #line 6 "..\..\Views\Vm\EditVlans.cshtml"
           // Emits the anti-forgery hidden field inside the form, so it is posted along with the
           // VLAN choices.
           Write(Html.AntiForgeryToken());
            
            #line default
            #line hidden
            WriteLiteral("        <div");
            
            #line 7 "..\..\Views\Vm\EditVlans.cshtml"
               WriteLiteral(" class=\"form-group section-heading\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n            ");
            WriteLiteral("\r\n");
            WriteLiteral("            ");
            
            #line 8 "..\..\Views\Vm\EditVlans.cshtml"
   
            
            #line default
            #line hidden
            
            #line 9 "..\..\Views\Vm\EditVlans.cshtml"
// Round-trips the machine id so the POST identifies which machine to update.
Write(Html.HiddenFor(model=>model.VirtualMachineId));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("            ");
            
            #line 9 "..\..\Views\Vm\EditVlans.cshtml"
                                                 
            
            #line default
            #line hidden
            
            #line 10 "..\..\Views\Vm\EditVlans.cshtml"
            // Round-trips the owner id; it also parameterizes the VLAN lookup URLs further down.
            Write(Html.HiddenFor(model=>model.OwnerId));
            
            #line default
            #line hidden
            WriteLiteral("\r\n        </div>\r\n");
            
            #line 17 "..\..\Views\Vm\EditVlans.cshtml"
            
            #line default
            #line hidden
            
            #line 17 "..\..\Views\Vm\EditVlans.cshtml"
             // Null and empty count alike. For example, ExternalSwitchId "" with InternalSwithcId
             // null shows only this message and neither combobox.
             if(String.IsNullOrEmpty(@Model.ExternalSwitchId) && String.IsNullOrEmpty(@Model.InternalSwithcId))
            { 
            
            #line default
            #line hidden
            WriteLiteral("            <div");
            
            #line 18 "..\..\Views\Vm\EditVlans.cshtml"
               WriteLiteral(" class=\"form-group\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n");
            WriteLiteral("                ");
            
            #line 20 "..\..\Views\Vm\EditVlans.cshtml"
           Write(Localizer.T(Html, "add-vm","NoVLanFound"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n            </div>\r\n");
            
            #line 22 "..\..\Views\Vm\EditVlans.cshtml"
            } 
            
            #line default
            #line hidden
            
            #line 23 "..\..\Views\Vm\EditVlans.cshtml"
             // These two checks are independent of each other and of the one above, so a model
             // with both switch ids set gets both rows.
             if (!String.IsNullOrEmpty(@Model.ExternalSwitchId))
            {
            
            #line default
            #line hidden
            
            #line 24 "..\..\Views\Vm\EditVlans.cshtml"
// The combobox loads its options from the VLAN controller's GetUserAssignedVLansCombo, passing the
// owner's id and vlanType "public". Id and Name match the model property PublicVLanId, so the
// posted value travels under that key. SelValue passes the current PublicVLanId as a string.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-vm", "PublicVlan"), Html.Partial("AsyncCombobox", new AsyncComboboxModel
                    {
                        Id = "PublicVLanId",
                        Name = "PublicVLanId",
                        Url = Url.Action("GetUserAssignedVLansCombo", "VLAN", new { userid = @Model.OwnerId, vlanType = "public" }),
                        SelValue = Convert.ToString(@Model.PublicVLanId)
                    })));
            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\Vm\EditVlans.cshtml"
                   
                }
            
            #line default
            #line hidden
            
            #line 32 "..\..\Views\Vm\EditVlans.cshtml"
                 if (!String.IsNullOrEmpty(@Model.InternalSwithcId))
            {
            
            #line default
            #line hidden
            
            #line 33 "..\..\Views\Vm\EditVlans.cshtml"
// Same shape as the public row, but it queries with vlanType "private" and binds to PrivateVLanId.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-vm", "PrivateVlan"), Html.Partial("AsyncCombobox", new AsyncComboboxModel
                    {
                        Id = "PrivateVLanId",
                        Name = "PrivateVLanId",
                        Url = Url.Action("GetUserAssignedVLansCombo", "VLAN", new { userid = @Model.OwnerId, vlanType = "private" }),
                        SelValue = Convert.ToString(@Model.PrivateVLanId)
                    })));
            
            #line default
            #line hidden
            
            #line 40 "..\..\Views\Vm\EditVlans.cshtml"
                   
                }
            
            #line default
            #line hidden
            // Separator and button row are written after the conditional blocks, so they appear
            // whichever VLAN rows were rendered.
            WriteLiteral("        <div");
            
            #line 42 "..\..\Views\Vm\EditVlans.cshtml"
               WriteLiteral(" class=\"hr-line-dashed\"");
            
            #line default
            #line hidden
            WriteLiteral("></div>\r\n");
            WriteLiteral("        <div");
            
            #line 44 "..\..\Views\Vm\EditVlans.cshtml"
               WriteLiteral(" class=\"form-group\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n            <div");
            
            #line 45 "..\..\Views\Vm\EditVlans.cshtml"
                 WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                <button");
            
            #line 46 "..\..\Views\Vm\EditVlans.cshtml"
                    // A submit button inside an Ajax.BeginForm form, so pressing it posts through
                    // the AJAX options rather than a full page load.
                    WriteLiteral(" type=\"submit\"");
            
            #line default
            #line hidden
            WriteLiteral(" class=\"btn btn-primary\"");
            
            #line default
            #line hidden
            WriteLiteral("><i");
            
            #line 46 "..\..\Views\Vm\EditVlans.cshtml"
                                                                                    WriteLiteral(" class=\"fa fa-floppy-o\"");
            
            #line default
            #line hidden
            WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 46 "..\..\Views\Vm\EditVlans.cshtml"
                                                                                                                                      // The button label comes from the "add-message"
                                                                                                                                      // resource group, unlike the VLAN labels, which use
                                                                                                                                      // "add-vm".
                                                                                                                                      Write(Localizer.T(Html, "add-message","Save"));
            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n               ");
            WriteLiteral("\r\n            </div>\r\n        </div>\r\n");
            
            #line 51 "..\..\Views\Vm\EditVlans.cshtml"
}
            
            #line default
            #line hidden
            // Written after the form is disposed, so it falls outside the closing form tag.
            WriteLiteral("\r\n ");
        }
    }
}
#pragma warning restore 1591

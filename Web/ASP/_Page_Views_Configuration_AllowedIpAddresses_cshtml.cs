/*
 * Renders the host panel access dialog as HTML. It first sets the page title and breadcrumbs on
 * the model and defines a ListButtons section. It then writes a table of the model's IP addresses,
 * each row with a delete link, a Clear All button when that list is non-empty, and an add form
 * taking an address plus a Limit value. The closing script wires each button to an AJAX POST that
 * runs only after Alert.Confirm is accepted, with Layout.Loading shown during the request. Server
 * output is written strictly in statement order, so the markup order below is the order of the
 * Write and WriteLiteral calls.
 */
namespace ASP
{
#line hidden
    using System;
    using System.Collections.Generic;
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
    using BRARENEX.Web.Models.Configurations;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using Newtonsoft.Json;

    /// <summary>
    /// View page typed to HostPanelAccessListModel; the page reads Title, BredCrums, AccessType,
    /// IpAddresses, IpAddress and Limit from the model and assigns Title and BredCrums itself.
    /// </summary>
    public class _Page_Views_Configuration_AllowedIpAddresses_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Configurations.HostPanelAccessListModel>
    {
        public _Page_Views_Configuration_AllowedIpAddresses_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object to global_asax; the explicit cast throws
        /// InvalidCastException if Context.ApplicationInstance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Builds the whole response in one pass. Every Write HTML-encodes its value and every
        /// WriteLiteral appends markup unchanged, so moving a call moves its markup in the page.
        /// </summary>
        public override void Execute()
        {

#line 1 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
    
    // Title and breadcrumbs are set on the model before any markup is written, so a layout
    // rendered after this body can read them.
    Model.Title = @Localizer.T(Html, "host-panel-access", "TH-HostPanelAcccess");
    // Breadcrumb order is parent first: the Configuration link text, then the host panel access
    // text.
    Model.BredCrums = new List<string>() { Localizer.T(Html, "host-panel-access", "Quick-Link1-Configuration"), Localizer.T(Html, "host-panel-access", "Quick-Link1-HostPanelAcccess") };
    // The white-listed (denied access) addresses, the other view of the same list, open in a dialog.
    DefineSection("ListButtons", () => {
        // The button passes itself to HostPanelAccess.WhiteList through "this", so the handler
        // receives the clicked element.
        WriteLiteral("\r\n    <div class=\"btn-group \">\r\n        <button type=\"button\" class=\"btn btn-primary btn-xs\" onclick=\"HostPanelAccess.WhiteList(this);\"><i class=\"fa fa-list\"></i>&nbsp;&nbsp;");
        Write(Localizer.T(Html, "host-panel-access", "WhiteListIpAddresses"));
        WriteLiteral("</button>\r\n    </div>\r\n");
    });
    // Shared by both Ajax.BeginForm calls: the form posts with POST, shows the loading indicator
    // when the request starts and hides it on completion, whether or not the request succeeded.
    AjaxOptions options = new AjaxOptions()
    {
        HttpMethod = "Post",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);",
        InsertionMode = InsertionMode.Replace
    };

#line default
#line hidden
            WriteLiteral("\r\n");


#line 13 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
  
    // Opens the outer form; its end tag is written only when this using block ends, after the
    // Close button markup. The script below looks up this form by the id AllowedHostPanelAccess to
    // validate and serialize it.
    using (Ajax.BeginForm("PermitHostPanelAccess", "Configuration", options, new { @class = "form-horizontal", id = "AllowedHostPanelAccess", name = "AllowedHostPanelAccess" }))
    {

#line default
#line hidden
            WriteLiteral("    <div");

            WriteLiteral(" id=\"ipaddressmanagertab\"");

            WriteLiteral(">\r\n        <div");

            WriteLiteral(" class=\"form-group\"");

            WriteLiteral(">\r\n            <div");

            WriteLiteral(" class=\"col-sm-12\"");

            WriteLiteral(">\r\n");

            WriteLiteral("                ");

#line 20 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
           // Warning text heads the dialog, above the list and the add form.
           Write(Localizer.T(Html, "host-panel-access", "AllowedIpsWarning"));

#line default
#line hidden
            WriteLiteral("\r\n");

#line 21 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                // The hidden AccessType select is written only when the model carries no access
                // type; its single option is "granted", and the script's change handler listens on
                // select#AccessType.
                if (string.IsNullOrEmpty(Model.AccessType))
                {

#line default
#line hidden
            WriteLiteral("                        <select");

            WriteLiteral(" id=\"AccessType\"");

            WriteLiteral(" hidden>\r\n                            <option");

            WriteLiteral(" value=\"granted\"");

            WriteLiteral(">");

#line 23 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                                                                Write(Localizer.T(Html, "host-panel-access", "GrantedAccess"));

#line default
#line hidden
            WriteLiteral("</option>\r\n                        </select>\r\n");

#line 25 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                }

#line default
#line hidden
            WriteLiteral("\r\n\r\n\r\n            </div>\r\n        </div>\r\n\r\n\r\n        <div");

            WriteLiteral(" class=\"form-group clearfix row\"");

            WriteLiteral(">\r\n            <div");

            WriteLiteral(" class=\"col-sm-12 table-responsive\"");

            // Caps the list area at 200px high so that a long address list scrolls inside the
            // dialog instead of stretching it.
            WriteLiteral(" style=\"max-height: 200px;\"");

            WriteLiteral(">\r\n                <table");

            WriteLiteral(" class=\"table table-striped\"");

            WriteLiteral(">\r\n                    <thead>\r\n                        <tr>\r\n                            <th>\r\n");

            WriteLiteral("                                ");

#line 39 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                           Write(Localizer.T(Html, "host-panel-access", "IpAddress"));

#line default
#line hidden
            WriteLiteral("\r\n                            </th>\r\n                            <th>\r\n");

            WriteLiteral("                                ");

#line 42 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                           Write(Localizer.T(Html, "host-panel-access", "Action"));

#line default
#line hidden
            WriteLiteral("\r\n                            </th>\r\n                        </tr>\r\n                    </thead>\r\n                    <tbody>\r\n");

#line 46 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                          
                            // A null list and an empty list both take the else branch, which
                            // writes one "no record" row spanning the two columns; otherwise one
                            // tr.maintr row is written per address.
                            if (Model.IpAddresses != null && Model.IpAddresses.Count > 0)
                            {
                                foreach (string permission in Model.IpAddresses)
                                {

#line default
#line hidden
            // The maintr class is what the delete scripts search for with closest('tr.maintr') and
            // $('tr.maintr'), so rows without it would not be highlighted or removed.
            WriteLiteral("                                    <tr");

            WriteLiteral(" class=\"maintr\"");

            WriteLiteral(">\r\n                                        <td>");

#line 51 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                                       // The address is HTML-encoded into the first cell.
                                       Write(permission);

#line default
#line hidden
            WriteLiteral("</td>\r\n                                        <td>\r\n                                            <a");

            WriteLiteral(" href=\"javascript:void(0);\"");

            WriteLiteral(" class=\"btn btn-white btn-xs\"");

            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2517), Tuple.Create("\"", 2593), 
            Tuple.Create(Tuple.Create("", 2527), Tuple.Create("DeleteIpAddressPermissions(\'", 2527), true), 
            Tuple.Create(Tuple.Create("", 2555), Tuple.Create<System.Object, System.Int32>(permission, 2555), false), 
            Tuple.Create(Tuple.Create("", 2565), Tuple.Create("\',\'", 2565), true), 
            Tuple.Create(Tuple.Create("", 2568), Tuple.Create<System.Object, System.Int32>(Model.AccessType, 2568), false), 
            Tuple.Create(Tuple.Create("", 2585), Tuple.Create("\',this);", 2585), true));

            WriteLiteral(">\r\n                                                <span");

            WriteLiteral(" style=\"font-size: 12px;\"");

            WriteLiteral(">\r\n                                                    <span");

            WriteLiteral(" class=\"\"");

            WriteLiteral(">");

#line 55 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                                                                        Write(Localizer.T(Html, "host-panel-access", "delete"));

#line default
#line hidden
            WriteLiteral("</span>\r\n                                                </span>\r\n                                            </a>\r\n                                        </td>\r\n                                    </tr>\r\n");

#line 59 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                                }
                            }
                            else
                            {

#line default
#line hidden
            // Placeholder row shown only when there are no addresses; it has no maintr class, so
            // the delete scripts never remove it.
            WriteLiteral("                                <tr><td");

            WriteLiteral(" colspan=\"2\"");

            WriteLiteral(">");

#line 62 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                                                    Write(Localizer.T(Html, "host-panel-access", "NoRecordFound"));

#line default
#line hidden
            WriteLiteral("</td></tr>\r\n");

#line 63 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                            }
                        

#line default
#line hidden
            WriteLiteral("\r\n                    </tbody>\r\n                </table>\r\n            </div>\r\n        </div>\r\n\r\n");

#line 69 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
            // Uses the same non-empty test as the table rows, so the Clear All button appears only
            // when at least one address was listed.
            if (Model.IpAddresses != null && Model.IpAddresses.Count > 0)
            {


#line default
#line hidden
            WriteLiteral("                <div");

            WriteLiteral(" class=\"form-group\"");

            WriteLiteral(">\r\n                    <div");

            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

            WriteLiteral(">\r\n                        <button");

            WriteLiteral(" type=\"button\"");

            WriteLiteral(" class=\"panel-button pull-right btn btn-danger  btn-xs\"");

            // Clicking runs DeleteAllIpAddressPermissions, which asks for confirmation before
            // posting anything.
            WriteLiteral(" onclick=\"DeleteAllIpAddressPermissions();\"");

            WriteLiteral("><i");

            WriteLiteral(" class=\"fa fa-trash-o\"");

            WriteLiteral("></i>&nbsp;&nbsp;");

#line 72 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                                                                                                                                                                       Write(Localizer.T(Html, "host-panel-access", "ClearAll"));

#line default
#line hidden
            WriteLiteral("</button>\r\n                    </div>\r\n                </div>\r\n");

#line 75 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
            }

#line default
#line hidden
            // The add area sits in its own div below the list.
            WriteLiteral("\r\n\r\n        <div");

            WriteLiteral(" id=\"addPermissiondiv\"");

            WriteLiteral(">\r\n");

#line 78 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
            // Writes a second form start tag with the same action, options, id and name as the
            // outer form; its end tag is written when this inner block ends, before the dashed
            // separator.
            using (Ajax.BeginForm("PermitHostPanelAccess", "Configuration", options, new { @class = "form-horizontal", id = "AllowedHostPanelAccess", name = "AllowedHostPanelAccess" }))
            {
                // Writes the anti-forgery hidden field inside this form, so a request that
                // serializes these fields carries the token the server checks.
                Write(Html.AntiForgeryToken());

#line default
#line hidden
            // Adds always post AccessType=granted from this hidden field, whatever the select
            // above holds.
            WriteLiteral("                <input");

            WriteLiteral(" type=\"hidden\"");

            WriteLiteral(" id=\"AccessType\"");

            WriteLiteral(" name=\"AccessType\"");

            WriteLiteral(" value=\"granted\"");

            WriteLiteral(" />\r\n");

            WriteLiteral("                <div");

            WriteLiteral(" class=\"col-sm-12\"");

            WriteLiteral(">\r\n                    <h3");

            WriteLiteral(" class=\"section-heading\"");

            WriteLiteral(">\r\n");

            WriteLiteral("                        ");

#line 82 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                   Write(Localizer.T(Html, "host-panel-access", "addNew"));

#line default
#line hidden
            WriteLiteral("\r\n                    </h3>\r\n                </div>\r\n");

            WriteLiteral("                <div");

            WriteLiteral(" class=\"form-group form-horizontal\"");

            WriteLiteral(">\r\n                    <label");

            WriteLiteral(" class=\"col-sm-4 control-label \"");

            WriteLiteral(">");

#line 86 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                                                             Write(Localizer.T(Html, "host-panel-access", "IPAddressRange"));

#line default
#line hidden
            WriteLiteral("</label>\r\n                    <div");

            WriteLiteral(" class=\"table-responsive col-sm-8\"");

            WriteLiteral(">\r\n                        <table");

            WriteLiteral(" class=\"\"");

            WriteLiteral(">\r\n                            <tbody>\r\n                                <tr");

            WriteLiteral(" class=\"td-ipform\"");

            WriteLiteral(">\r\n                                    <td>\r\n                                        <div");

            WriteLiteral(" class=\"form-inline\"");

            WriteLiteral(">\r\n");

            WriteLiteral("                                            ");

#line 91 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                                       // Text box bound to the model's IpAddress, posted under the
                                       // name IpAddress; its validation message is written just
                                       // below the inline group.
                                       Write(Html.TextBoxFor(model => model.IpAddress, new { @class = "form-control mandatory" }));

#line default
#line hidden
            WriteLiteral("\r\n");

            WriteLiteral("                                            ");

#line 92 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                                       Write(Localizer.T(Html, "host-panel-access", "To"));

#line default
#line hidden
            WriteLiteral("\r\n                                            <input");

            WriteLiteral(" type=\"text\"");

            WriteLiteral(" class=\"form-control mandatory\"");

            // Under the HTML standard, min and max have no effect on a text input, so
            // maxlength="3" is the only limit the browser applies here: at most three characters,
            // for example "255".
            WriteLiteral(" maxlength=\"3\"");

            WriteLiteral(" min=\"0\"");

            WriteLiteral(" max=\"255\"");

            WriteLiteral(" size=\"3\"");

            // The name Limit is the key under which this value is posted and matches the model
            // member whose validation message is written below.
            WriteLiteral(" name=\"Limit\"");

            WriteLiteral(" id=\"Limit\"");

            WriteLiteral(">\r\n                                        </div>\r\n");

            WriteLiteral("                                        ");

#line 94 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                                   Write(Html.ValidationMessageFor(model => model.IpAddress));

#line default
#line hidden
            WriteLiteral("\r\n");

            WriteLiteral("                                        ");

#line 95 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                                   Write(Html.ValidationMessageFor(model => model.Limit));

#line default
#line hidden
            WriteLiteral("\r\n                                    </td>\r\n                                    <td>\r\n                                        <div");

            WriteLiteral(" class=\"form-inline\"");

            WriteLiteral(" style=\"margin-left: 5px;\"");

            WriteLiteral(">\r\n                                            <button");

            WriteLiteral(" type=\"button\"");

            // AddAllowedIps validates the form first and shows the confirmation only when
            // validation passes.
            WriteLiteral(" onclick=\"AddAllowedIps();\"");

            WriteLiteral(" class=\"btn btn-primary btn-sm\"");

            WriteLiteral("><i");

            WriteLiteral(" class=\"fa fa-floppy-o\"");

            WriteLiteral("></i>&nbsp;&nbsp;");

#line 98 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                                                                                                                                                                           Write(Localizer.T(Html, "host-panel-access", "Add"));

#line default
#line hidden
            WriteLiteral("</button>\r\n                                        </div>\r\n                                    </td>\r\n                                </tr>\r\n                            </tbody>\r\n                        </table>\r\n                    </div>\r\n                </div>\r\n");

#line 104 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
            }

#line default
#line hidden
            WriteLiteral("        </div>\r\n\r\n        <div");

            WriteLiteral(" class=\"hr-line-dashed\"");

            WriteLiteral("></div>\r\n        <div");

            WriteLiteral(" class=\"form-group\"");

            WriteLiteral(">\r\n            <div");

            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

            WriteLiteral(">\r\n                <button");

            WriteLiteral(" type=\"button\"");

            WriteLiteral(" class=\"btn btn-white\"");

            // Closes the dialog on the client only; nothing is posted.
            WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

            WriteLiteral("><i");

            WriteLiteral(" class=\"fa fa-times\"");

            WriteLiteral("></i>&nbsp;&nbsp;");

#line 107 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
                                                                                      // The Close label is looked up under "popup-detail"
                                                                                      // rather than "host-panel-access".
                                                                                      Write(Localizer.T(Html, "popup-detail", "Close"));

#line default
#line hidden
            WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

#line 110 "..\..\Views\Configuration\AllowedIpAddresses.cshtml"
    }

#line default
#line hidden
            // $.validator.unobtrusive.parse reads the validation attributes inside
            // #AllowedHostPanelAccess and builds the rules that .valid() in AddAllowedIps checks;
            // without that call, .valid() has no rules from those attributes to apply.
            WriteLiteral("\r\n    <script");

            // DeleteIpAddressPermissions marks the clicked row with active-hc at once. On
            // confirmation it posts ipAddress and accessType as a form-encoded string. On success
            // it shows json.ErrorDescription and removes the row; on error it shows the message
            // and drops the highlight so the row looks unselected again.
            // DeleteAllIpAddressPermissions removes every tr.maintr row on success and leaves the
            // page as it is on error.
            WriteLiteral(" type=\"text/javascript\"");

            // Confirmation callbacks run only when the user accepts Alert.Confirm, so cancelling
            // leaves everything untouched; each uses a message from the _hostPanelAccess_JS1, JS2
            // or JS3 variable. AddAllowedIps serializes #AllowedHostPanelAccess and posts it to
            // PermitHostPanelAccess; both its success and error handlers only hide the loading
            // indicator, so this script adds no row to the table.
            WriteLiteral(">\r\n        $.validator.unobtrusive.parse(\'#AllowedHostPanelAccess\');\r\n\r\n        " +
"$(document).ready(function () {\r\n            $(\'select#AccessType\').change(fu" +
"nction () {\r\n                $(\'form#permithostpanelaccess input#AccessType\'" +
").val(this.value);\r\n            });\r\n        });\r\n\r\n        //DeleteCall\r\n  " +
"      var DeleteIpAddressPermissions = function (ipAddess, accessType, sender)" +
" {\r\n            ($(sender).closest(\'tr.maintr\')).addClass(\'active-hc\');\r\n        " +
"    var onOkCallback = function () {\r\n                Layout.Loading(true);\r" +
"\n                $.ajax({\r\n                    url: Common.MakeUrl(\"Conf" +
"iguration/DeleteHostPanelAccess\"),\r\n                    type: \"POST\",\r\n     " +
"               data: \"ipAddress=\" + ipAddess + \"&accessType=\" + accessType,\r\n " +
"                   success: function (json) {\r\n                        Layout" +
".Loading(false);\r\n                        Layout.ShowPopupStatusMsg(json.Erro" +
"rDescription, false);\r\n                        $(sender).closest(\'tr.maintr" +
"\').remove();\r\n                    },\r\n                    error: function (" +
"data) {\r\n                        Layout.ShowPopupStatusMsg(data.ErrorDescript" +
"ion, false);\r\n                        ($(sender).closest(\'tr.maintr\')).removeC" +
"lass(\'active-hc\');\r\n                    },\r\n                });\r\n           " +
" };\r\n            Alert.Confirm(_hostPanelAccess_JS1, onOkCallback, \"del\");\r\n  " +
"      };\r\n\r\n\r\n        var DeleteAllIpAddressPermissions = function () {\r\n    " +
"        var onOkCallback = function () {\r\n                Layout.Loading(true)" +
";\r\n                $.ajax({\r\n                    url: Common.MakeUrl(\"Confi" +
"guration/DeleteAllHostPanelAccess\"),\r\n                    type: \"POST\",\r\n      " +
"              success: function (json) {\r\n                        Layout.Loadin" +
"g(false);\r\n                        $(\'tr.maintr\').remove();\r\n                        //Layout.ShowPopupStatusMsg(json.ErrorDescri" +
"ption, false);\r\n                    },\r\n                    error: function " +
"(data) {\r\n                        Layout.Loading(false);\r\n                    " +
"    //Layout.ShowPopupStatusMsg(data.ErrorDescription, false);\r\n               " +
"     },\r\n                });\r\n            };\r\n            Alert.Confirm(_hostP" +
"anelAccess_JS2, onOkCallback, \"del\");\r\n        };\r\n        var AddAllowedIps =" +
" function () {\r\n            var onOkCallback1 = function () {\r\n              " +
"  Layout.Loading(true);\r\n                var formData = $(\'#AllowedHostPanelAc" +
"cess\').serialize();\r\n\r\n                $.ajax({\r\n                    url: C" +
"ommon.MakeUrl(\"Configuration/PermitHostPanelAccess\"),\r\n                    t" +
"ype: \"POST\",\r\n                    data: formData,\r\n                    succe" +
"ss: function (json) {\r\n                        Layout.Loading(false);\r\n      " +
"                  //Layout.ShowPopupStatusMsg(json.ErrorDescription, false);\r\n" +
"                    },\r\n                    error: function (data) {\r\n         " +
"               Layout.Loading(false);\r\n                        //Layout.ShowPo" +
"pupStatusMsg(data.ErrorDescription, false);\r\n                    },\r\n        " +
"        });\r\n            };\r\n            if ($(\'#AllowedHostPanelAccess\').valid()" +
") {\r\n                Alert.Confirm(_hostPanelAccess_JS3, onOkCallback1, \"del\");\r" +
"\n            }\r\n        };\r\n    </script>");

        }
    }
}
#pragma warning restore 1591

/*
 * Renders a host panel access page: a table of permitted IP addresses with per-row delete links, a
 * Clear All button, and a form for adding an address range. Execute first sets the title and
 * breadcrumbs on the model. It then builds one AjaxOptions object that both forms share and writes
 * the HTML top to bottom. The table rows and the Clear All button appear only when
 * Model.IpAddresses is non-null and non-empty. Adding posts a form to the PermitHostPanelAccess
 * action of Configuration. Deleting skips the forms and goes through the page script's own AJAX
 * posts.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.WebPages;
    
    
    /// <summary>
    /// A view typed to the host panel access list model. The code below reads Title, BredCrums,
    /// AccessType, IpAddresses, IpAddress and Limit from it.
    /// </summary>
    public class _Page_Views_Configuration_WhiteListIpAddresses_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Configurations.HostPanelAccessListModel> {
        
        public _Page_Views_Configuration_WhiteListIpAddresses_cshtml() {
        }
        
        /// <summary>
        /// Casts the current application instance to global_asax. The cast throws
        /// InvalidCastException if the instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the response by appending to the output in order, so the order of the calls below
        /// is the order of the markup. Write HTML-encodes plain strings, while WriteLiteral emits
        /// its text unchanged.
        /// </summary>
        public override void Execute() {
            // Title and breadcrumbs are stored on the model before any markup is written, so they
            // are already set when the rest of the page runs.
            Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "TH-HostPanelAcccess");
            // Two breadcrumb entries in order: the configuration section, then this page. Each is
            // a localized string from the "host-panel-access" section.
            Model.BredCrums = new System.Collections.Generic.List<string> {BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "Quick-Link1-Configuration"), BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "Quick-Link1-HostPanelAcccess")};
            // Both forms below reuse this object. Submission goes through AJAX as a POST, and
            // OnBegin and OnComplete are script strings that turn the loading indicator on before
            // the request and off after it.
            System.Web.Mvc.Ajax.AjaxOptions opt = new System.Web.Mvc.Ajax.AjaxOptions() {
                    HttpMethod = "Post",
                    InsertionMode = System.Web.Mvc.Ajax.InsertionMode.Replace,
                    OnBegin = "Layout.Loading(true);",
                    OnComplete = "Layout.Loading(false);"};
            
            #line 9 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
  
    
            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 14 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
 // The outer form's id "PermitHostPanelAccess" is what the page script passes to the unobtrusive
 // validator, so renaming it changes which element gets parsed. Disposing the form at the end of
 // this using block writes its closing tag, after the Close button.
 using (Ajax.BeginForm("PermitHostPanelAccess","Configuration", opt, new { @class = "form-horizontal", name="PermitHostPanelAccess", id="PermitHostPanelAccess" })) {

            
            #line default
            #line hidden
WriteLiteral("    <div id=\"ipaddressmanagertab\">\r\n        <div class=\"form-group\">\r\n           " +
" <div class=\"col-sm-12\">\r\n");

WriteLiteral("                ");

            
            #line 19 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
           // Localized warning text shown above the list. It is HTML-encoded on output.
           Write(BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "WhiteListIpsWarning"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 20 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                // Emits the hidden AccessType select only when the model has no access type. Its
                // single option value "fullgranted" matches the default of the hidden input in the
                // add form.
                if (string.IsNullOrEmpty(Model.AccessType))
                {

            
            #line default
            #line hidden
WriteLiteral("                        <select id=\"AccessType\" hidden>\r\n                            <opti" +
"on value=\"fullgranted\">");

            
            #line 22 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "DeniedAccess"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        </select>\r\n");

            
            #line 24 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                }
            

            
            #line default
            #line hidden
// Closes the warning block and opens a scrollable table, capped at 200px high, with two header
// columns: address and action.
WriteLiteral("\r\n\r\n            </div>\r\n        </div>\r\n\r\n\r\n        <div class=\"form-group clearfi" +
"x row\">\r\n            <div class=\"col-sm-12 table-responsive\" style=\"max-heigh" +
"t: 200px;\">\r\n                <table class=\"table table-striped\">\r\n               " +
"     <thead>\r\n                        <tr>\r\n                            <th>\r" +
"\n");

WriteLiteral("                                ");

            
            #line 37 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "IpAddress"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            </th>\r\n                            <th>\r\n");

WriteLiteral("                                ");

            
            #line 40 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "Action"));

            
            #line default
            #line hidden
// Body rows follow: either one row per address or a single placeholder row.
WriteLiteral("\r\n                            </th>\r\n                        </tr>\r\n                " +
"    </thead>\r\n                    <tbody>\r\n");

            
            #line 44 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                         // A null list and an empty list both fall through to the NoRecordFound
                         // row. For example, three addresses produce three rows with class
                         // "maintr", the class the delete script uses to find and remove rows.
                         if (Model.IpAddresses != null && Model.IpAddresses.Count > 0)
                        {
                            foreach (var item in Model.IpAddresses)
                            {

            
            #line default
            #line hidden
WriteLiteral("                                    <tr class=\"maintr\">\r\n                      " +
"                  <td>");

            
            #line 48 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                                   // The address is written through its string form,
                                                   // HTML-encoded.
                                                   Write(item);

            
            #line default
            #line hidden
// Opens the delete link. Its onclick passes three arguments to DeleteIpAddressPermissions in the
// order the script expects: address, access type, and the link element itself.
WriteLiteral("</td>\r\n                                        <td>\r\n                               " +
"             <a href=\"javascript:void(0);\" class=\"btn btn-white btn-xs\" onclick" +
"=\"DeleteIpAddressPermissions(\'");

            
            #line 50 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                                                                                                                            // The address becomes the first, single-quoted
                                                                                                                                            // argument of the onclick call.
                                                                                                                                            Write(item);

            
            #line default
            #line hidden
WriteLiteral("\',\'");

            
            #line 50 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                                                                                                                                       // The access type becomes the second argument. When
                                                                                                                                                       // Model.AccessType is null or empty, the call
                                                                                                                                                       // receives an empty string here.
                                                                                                                                                       Write(Model.AccessType);

            
            #line default
            #line hidden
// Passing this as the sender lets the script find the clicked link's enclosing "maintr" row to
// mark or remove.
WriteLiteral("\',this);\">\r\n                                                <span style=\"font-size: 12" +
"px;\">\r\n                                                    <span class=\"\">");

            
            #line 53 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "delete"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                                </span>\r\n                      " +
"                      </a>\r\n                                        </td>\r\n    " +
"                                </tr>\r\n");

            
            #line 58 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                            }
                        }
                        else
                        {

            
            #line default
            #line hidden
// A colspan of 2 spans both header columns, so the "no record" message fills the whole row.
WriteLiteral("                                <tr><td colspan=\"2\">");

            
            #line 61 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "NoRecordFound"));

            
            #line default
            #line hidden
WriteLiteral("</td></tr>\r\n");

            
            #line 62 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </tbody>\r\n                </table>\r\n            </div>\r\n  " +
"      </div>\r\n\r\n");

            
            #line 69 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
            // Uses the same test as the table, so Clear All is offered only when at least one
            // address row was rendered.
            if (Model.IpAddresses != null && Model.IpAddresses.Count > 0)
            {

            
            #line default
            #line hidden
// The button is type "button", so clicking it submits nothing. It only calls the clear-all script,
// which asks for confirmation first.
WriteLiteral("                <div class=\"form-group\">\r\n                    <div class=\"col-sm-" +
"8 col-sm-offset-4\">\r\n                        <button type=\"button\" class=\"pan" +
"el-button pull-right btn btn-danger  btn-xs\" onclick=\"DeleteAllIpAddressPermis" +
"sions();\"><i class=\"fa fa-trash-o\"></i>&nbsp;&nbsp;");

            
            #line 72 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                                                                                                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "ClearAll"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                    </div>\r\n                </div>\r\n");

            
            #line 75 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
            }

            
            #line default
            #line hidden
// Wraps the add form in its own div below the list.
WriteLiteral("\r\n\r\n        <div id=\"addPermissiondiv\">\r\n");

            
            #line 79 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
             // This inner form's id differs from the outer one only by case. The script's change
             // handler uses this lower-case id to find the AccessType input it updates. The form
             // shares the same AJAX options and action.
             using (Ajax.BeginForm("PermitHostPanelAccess", "Configuration", opt, new { @class = "form-horizontal", name="permithostpanelaccess", id="permithostpanelaccess" }))
            {

            
            #line default
            #line hidden
            
            #line 81 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
           // The anti-forgery hidden field sits inside this form, so it is posted along with the
           // add request.
           Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
// Posted as AccessType with the add request. It defaults to "fullgranted" and is overwritten
// whenever the hidden select raises a change event.
WriteLiteral("                <input type=\"hidden\" id=\"AccessType\" name=\"AccessType\" value=\"fullg" +
"ranted\" />\r\n");

WriteLiteral("                <div class=\"col-sm-12\">\r\n                    <h3 class=\"section-he" +
"ading\">\r\n");

WriteLiteral("                        ");

            
            #line 86 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                    // Section heading for the add area.
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "addNew"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </h3>\r\n                </div>\r\n");

WriteLiteral("                <div class=\"form-group form-horizontal\">\r\n                    <labe" +
"l class=\"col-sm-4 control-label \">");

            
            #line 90 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                                           // Label for the range inputs that follow: a start
                                                           // address, then a "To" value.
                                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "IPAddressRange"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                    <div class=\"table-responsive col-sm-8\">\r\n                " +
"        <table class=\"\">\r\n                            <tbody>\r\n                 " +
"               <tr class=\"td-ipform\">\r\n                                    <td>\r\n" +
"                                        <div class=\"form-inline\">\r\n");

WriteLiteral("                                            ");

            
            #line 97 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                       // Binds to the model's IpAddress, so the field gets the
                                       // name "IpAddress" and shows the current model value. The
                                       // "mandatory" class is added next to the helper's own
                                       // attributes.
                                       Write(Html.TextBoxFor(model => model.IpAddress, new { @class = "form-control mandatory" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                            ");

            
            #line 98 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                       // Localized separator between the start address and the
                                       // upper limit.
                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "To"));

            
            #line default
            #line hidden
// Written as plain HTML rather than a helper. Its name "Limit" lets model binding fill the model's
// Limit property on post. maxlength caps the entry at three characters, such as "255".
WriteLiteral("\r\n                                            <input type=\"text\" class=\"form-contro" +
"l mandatory\" maxlength=\"3\" min=\"0\" max=\"255\" size=\"3\" name=\"Limit\" id=\"Limi" +
"t\">\r\n                                        </div>\r\n");

WriteLiteral("                                        ");

            
            #line 101 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                   // Placeholder for validation errors on IpAddress, including
                                   // errors returned by the server.
                                   Write(Html.ValidationMessageFor(model => model.IpAddress));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                        ");

            
            #line 102 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                   // Placeholder for validation errors on Limit. It works because
                                   // the raw input above uses the matching name.
                                   Write(Html.ValidationMessageFor(model => model.Limit));

            
            #line default
            #line hidden
// The submit button sends the inner form through the shared AJAX options, so the loading indicator
// wraps the add request.
WriteLiteral("\r\n                                    </td>\r\n                                    <td>" +
"\r\n                                        <div class=\"form-inline\" style=\"margin-" +
"left: 5px;\">\r\n                                            <button type=\"submit\"" +
" class=\"btn btn-primary btn-sm\"><i class=\"fa fa-floppy-o\"></i>&nbsp;&nbsp;");

            
            #line 105 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                                                                                                                     Write(BRARENEX.Web.Common.Localizer.T(Html, "host-panel-access", "Add"));

            
            #line default
            #line hidden
// Closes the range table and the inner form's markup; the form's closing tag follows when its
// using block ends.
WriteLiteral("</button>\r\n                                        </div>\r\n                           " +
"         </td>\r\n                                </tr>\r\n                         " +
"   </tbody>\r\n                        </table>\r\n                    </div>" +
"\r\n                </div>\r\n");

            
            #line 113 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
            }

            
            #line default
            #line hidden
// The Close button does not submit. It calls the layout's dialog-close function, so the page is
// expected to appear inside that modal.
WriteLiteral("        </div>\r\n\r\n        <div class=\"hr-line-dashed\"></div>\r\n   " +
"     <div class=\"form-group\">\r\n            <div class=\"col-sm-8 col-sm-offset-" +
"4\">\r\n                <button type=\"button\" class=\"btn btn-white\" onclick=\"La" +
"yout.CloseModelDialog();\"><i class=\"fa fa-times\"></i>&nbsp;&nbsp;");

            
            #line 117 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
                                                                                                                                                 // This label comes from the "popup-detail"
                                                                                                                                                 // localization section, not "host-panel-access".
                                                                                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "popup-detail", "Close"));

            
            #line default
            #line hidden
// Closes the page container div. The outer form's using block ends right after, so its closing tag
// comes next, before the script.
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

            
            #line 120 "..\..\Views\Configuration\WhiteListIpAddresses.cshtml"
}
    

            
            #line default
            #line hidden
// Script for the page. The validator parse targets the outer form id "PermitHostPanelAccess" in
// capitals. The change handler copies the hidden select's value into the AccessType input of the
// lower-case "permithostpanelaccess" form, so that input is what gets posted. A single delete
// first marks its row "active-hc". On success it removes the row, and on error it removes the mark
// again. Clear-all posts without data. On success it removes the listed rows, and on error it
// leaves them. Both deletions run only after Alert.Confirm calls the OK callback.
WriteLiteral("\r\n<script type=\"text/javascript\">\r\n    $.validator.unobtrusive.parse(\'#PermitHost" +
"PanelAccess\');\r\n\r\n    $(document).ready(function () {\r\n        $(\'select#Acce" +
"ssType\').change(function () {\r\n            $(\'form#permithostpanelaccess inp" +
"ut#AccessType\').val(this.value);\r\n        });\r\n    });\r\n\r\n    //DeleteCall\r\n" +
"    var DeleteIpAddressPermissions = function (ipAddess, accessType, sender) {" +
"\r\n        ($(sender).closest(\'tr.maintr\')).addClass(\'active-hc\');\r\n        var" +
" onOkCallback = function () {\r\n            Layout.Loading(true);\r\n            " +
"$.ajax({\r\n                url: Common.MakeUrl(\"Configuration/DeleteHostPanel" +
"Access\"),\r\n                type: \"POST\",\r\n                data: \"ipAddress=\" " +
"+ ipAddess + \"&accessType=\" + accessType,\r\n                success: function (" +
"json) {\r\n                    Layout.Loading(false);\r\n                    Layou" +
"t.ShowPopupStatusMsg(json.ErrorDescription, false);\r\n                    $(sen" +
"der).closest(\'tr.maintr\').remove();\r\n                },\r\n                erro" +
"r: function (data) {\r\n                    Layout.ShowPopupStatusMsg(data.Error" +
"Description, false);\r\n                    ($(sender).closest(\'tr.maintr\')).re" +
"moveClass(\'active-hc\');\r\n                },\r\n            });\r\n        };\r\n  " +
"      Alert.Confirm(_hostPanelAccess_JS1, onOkCallback, \"del\");\r\n    };\r\n\r\n\r\n  " +
"  var DeleteAllIpAddressPermissions = function () {\r\n        var onOkCallback " +
"= function () {\r\n            Layout.Loading(true);\r\n            $.ajax({\r\n    " +
"            url: Common.MakeUrl(\"Configuration/DeleteAllHostPanelAccess\"),\r\n  " +
"              type: \"POST\",\r\n                success: function (json) {\r\n   " +
"                 Layout.Loading(false);\r\n                    $(\'tr.maintr\').remove();\r\n                    //Layout.ShowPo" +
"pupStatusMsg(json.ErrorDescription, false);\r\n                },\r\n              " +
"  error: function (data) {\r\n                    Layout.Loading(false);\r\n     " +
"               //Layout.ShowPopupStatusMsg(data.ErrorDescription, false);\r\n    " +
"            },\r\n            });\r\n        };\r\n        Alert.Confirm(_hostPane" +
"lAccess_JS2, onOkCallback, \"del\");\r\n    };\r\n\r\n</script>\r\n\r\n");

        }
    }
}

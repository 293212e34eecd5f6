/*
 * Renders the backup summary step of a website restore as an Ajax form that posts back to the
 * RebuildWebsite action of the Websites controller. Execute sets the page title and builds the
 * Ajax options. It then writes a container div holding the form, hidden fields copied from the
 * model, a web role checkbox whose state and message come from two model flags, an options select
 * and the submit and cancel buttons. The form is disposed in a finally block so its closing tag is
 * written before the trailing script that fills IgnoreWeb on submit.
 */
using System;

namespace ASP
{
    /// <summary>
    /// Typed on WebsiteRestoreModel, so Model and every HiddenFor lambda below are checked against
    /// that model's property types at compile time.
    /// </summary>
    public class _Page_Views_Websites_WebsiteBackupSummary_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Website.WebsiteRestoreModel>
    {
        public _Page_Views_Websites_WebsiteBackupSummary_cshtml(){}
        /// <summary>
        /// Casts the current HTTP context's application instance to global_asax; the cast throws if
        /// the running application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Markup is produced strictly in call order, because each Write and WriteLiteral appends
        /// to the response. Moving a call moves its output.
        /// </summary>
        public override void Execute()
        {
            // The title is taken from the "WebsiteRestoreSettings" key in the "server-restore"
            // group. The submit button's label uses the same key.
            Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "WebsiteRestoreSettings");
            
            // The response to the POST replaces the contents of the element with id
            // BackupSummaryContainer, which is the div this view writes around its own form, so
            // the server's reply re-renders this block in place. OnBegin and OnComplete call
            // Layout.Loading with true and then false to bracket the request.
            System.Web.Mvc.Ajax.AjaxOptions ajaxOptions = new System.Web.Mvc.Ajax.AjaxOptions
{HttpMethod = "Post", UpdateTargetId = "BackupSummaryContainer", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);"};
            WriteLiteral("\r\n    <div");

            WriteLiteral(" id=\"BackupSummaryContainer\"");

            WriteLiteral(">\r\n");


            {
                // Writes the opening form tag with unobtrusive Ajax attributes built from
                // ajaxOptions. The id BackupSummary must stay as it is because the script's
                // selectors and the validator parse call look the form up by it.
                System.Web.Mvc.Html.MvcForm form = System.Web.Mvc.Ajax.AjaxExtensions.BeginForm(Ajax, "RebuildWebsite", "Websites", ajaxOptions, new {
 @class="", id="BackupSummary", name="BackupSummary"});
                // The try/finally makes sure the form is disposed, and its closing tag written,
                // even if rendering the body throws.
                try
                {

                    
                    
                    // Hidden inputs are named after the model properties, so default model binding
                    // restores these values on the posted model. The list therefore round-trips
                    // the context the RebuildWebsite action receives.
                    Write(System.Web.Mvc.Html.InputExtensions.HiddenFor<BRARENEX.Web.Models.Website.WebsiteRestoreModel, bool>(Html, m => m.WebDirectoryFound));

                    
                    
                    Write(System.Web.Mvc.Html.InputExtensions.HiddenFor<BRARENEX.Web.Models.Website.WebsiteRestoreModel, int>(Html, m => m.ServerId));

                    
                    
                    Write(System.Web.Mvc.Html.InputExtensions.HiddenFor<BRARENEX.Web.Models.Website.WebsiteRestoreModel, string>(Html, m => m.BackupPath));

                    
                    
                    Write(System.Web.Mvc.Html.InputExtensions.HiddenFor<BRARENEX.Web.Models.Website.WebsiteRestoreModel, int>(Html, m => m.WebsiteId));

                    
                    
                    Write(System.Web.Mvc.Html.InputExtensions.HiddenFor<BRARENEX.Web.Models.Website.WebsiteRestoreModel, string>(Html, m => m.WebsiteName));

                    // The generated input gets the id IgnoreWeb, which the script targets. Its
                    // rendered value is only the initial one, because SubmitValues overwrites it
                    // before the form posts.
                    Write(System.Web.Mvc.Html.InputExtensions.HiddenFor<BRARENEX.Web.Models.Website.WebsiteRestoreModel, bool>(Html, m => m.IgnoreWeb));



                    // By default the checkbox is disabled and unchecked and the message key is
                    // "NotConfigured".
                    String disableCheckbox = "disabled='disabled'";
                    String isChecked = "";
                    String message = "NotConfigured";
                    // Both flags must be true to enable and check the box. For example, with
                    // WebRoleConfigured true and WebDirectoryFound true, the box renders enabled
                    // and checked and the message key becomes "RoleFound".
                    if (Model.WebRoleConfigured && Model.WebDirectoryFound) {
                        disableCheckbox = "";
                        isChecked = "checked='checked'";
                        message = "RoleFound";
                    } else if (!Model.WebDirectoryFound) {
                        message = "RoleNotFound";
                    }
                    WriteLiteral(@"            <div>
                <h3");

                    WriteLiteral(" class=\"section-heading\"");

                    WriteLiteral(">\r\n");


                    WriteLiteral("                    ");

                    
                    
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "BackupSummary"));

                    
                    WriteLiteral("\r\n                </h3>\r\n            </div>\r\n");


                    WriteLiteral("            <div");

                    WriteLiteral(" class=\"row\"");

                    WriteLiteral(">\r\n                <label");

                    WriteLiteral(" class=\"col-sm-1 control-label\"");

                    WriteLiteral("></label>\r\n                <div");

                    WriteLiteral(" class=\"form-group\"");

                    WriteLiteral(">\r\n                    <div");

                    WriteLiteral(" class=\"col-sm-11 table-responsive\"");

                    WriteLiteral(">\r\n                        <table");

                    WriteLiteral(" class=\"table\"");

                    WriteLiteral(@">
                            <thead>
                                <tr>
                                    <th>
");


                    WriteLiteral("                                        ");

                    
                    
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "ServerRoles"));

                    
                    WriteLiteral("\r\n\r\n                                    </th>\r\n                                    <th>\r\n");


                    WriteLiteral("                                        ");

                    
                    
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "BackupDescription"));

                    
                    WriteLiteral(@"

                                    </th>
                                </tr>
                            </thead>
                            <tbody>
                                <tr>
                                    <td>
                                        <div");

                    WriteLiteral(" class=\"checkbox\"");

                    WriteLiteral(">\r\n                                            <label>\r\n                                                <input");

                    WriteLiteral(" type=\"checkbox\"");

                    // This id is what SubmitValues reads. The checkbox's own name does not match a
                    // model property, so its state reaches the action only through the IgnoreWeb
                    // hidden field.
                    WriteLiteral(" id=\"WebRoleEnabledCheckbox\"");

                    WriteLiteral(" name=\"WebRoleEnabledCheckbox\"");

                    WriteLiteral(" ");

                    
                    
                    // Writes the checked text chosen above. It is empty unless both model flags
                    // were true.
                    Write(isChecked);

                    
                    WriteLiteral(" ");

                    
                    
                    // Writes the disabled text chosen above. It is empty only when both flags were
                    // true, so the user can change the checkbox only in the "RoleFound" case.
                    Write(disableCheckbox);

                    
                    WriteLiteral(" class=\"RoleSelection\" />\r\n");


                    WriteLiteral("                                                ");

                    
                    
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "WebServer"));

                    
                    WriteLiteral("\r\n                                            </label>\r\n                                        </div>\r\n                                    </td>\r\n                                    <td>\r\n");


                    WriteLiteral("                                        ");

                    
                    
                    // Localizes whichever of the three message keys the branch above picked. This
                    // explains the checkbox state beside it.
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", message));

                    
                    WriteLiteral("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr");

                    WriteLiteral(" id=\"webserverOptions\"");

                    WriteLiteral(">\r\n                                    <td>\r\n                                        <label");

                    WriteLiteral(" class=\"col-sm-4 control-label mt7 text-right\"");

                    WriteLiteral(">");


                    Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "Options"));

                    WriteLiteral("</label>\r\n                                        <div");

                    WriteLiteral(" class=\"col-sm-4\"");

                    WriteLiteral(">\r\n                                            <select");

                    // The selected value, one of webspace, iis or both, is posted under the name
                    // WebServerOptions along with the form's other fields.
                    WriteLiteral(" name=\"WebServerOptions\"");

                    WriteLiteral(" id=\"WebServerOptions\"");

                    WriteLiteral(" class=\"form-control control-large\"");

                    WriteLiteral(">\r\n                                                <option");

                    WriteLiteral(" value=\"webspace\"");

                    WriteLiteral(">");


                    Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "WebspaceOnly"));

                    WriteLiteral("</option>\r\n                                                <option");

                    WriteLiteral(" value=\"iis\"");

                    WriteLiteral(">");


                    Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "IisOnly"));

                    WriteLiteral("</option>\r\n                                                <option");

                    WriteLiteral(" value=\"both\"");

                    // "both" is preselected, so it is posted unless the user picks another option.
                    WriteLiteral(" selected=\"selected\"");

                    WriteLiteral(">");


                    Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "Both"));

                    WriteLiteral(@"</option>
                                            </select>
                                        </div>
                                    </td>
                                    <td> &nbsp; </td>

                                </tr>
                                <tr>
                                    <td");

                    WriteLiteral(" colspan=\"2\"");

                    WriteLiteral(" class=\"alert alert-warning\"");

                    WriteLiteral(" style=\"border-top: 1px solid #faebcc;\"");

                    WriteLiteral(">\r\n                                        <strong><i");

                    WriteLiteral(" class=\"fa fa-hand-o-right\"");

                    WriteLiteral("></i></strong>\r\n");


                    WriteLiteral("                                        ");

                    
                    
                    // The localized restore description sits in a warning-styled cell spanning
                    // both table columns, below the role and options rows.
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "websiteRestoreDesc"));

                    
                    WriteLiteral(@"<br />
                                    </td>
                                </tr>

                            </tbody>
                        </table>
                        <div");

                    WriteLiteral(" class=\"hr-line-dashed clearfix\"");

                    WriteLiteral(@"></div>
                    </div>

                </div>

            </div>
");


                    WriteLiteral("            <div");

                    WriteLiteral(" class=\"form-group\"");

                    WriteLiteral(">\r\n                <div");

                    WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

                    WriteLiteral(">\r\n                    <button");

                    // As a submit button inside the Ajax form, a click runs its onclick handler
                    // and then triggers the Ajax POST to RebuildWebsite.
                    WriteLiteral(" type=\"submit\"");

                    WriteLiteral(" class=\"btn btn-primary\"");

                    WriteLiteral(" id=\"btnNext\"");

                    WriteLiteral(" name=\"btnNext\"");

                    WriteLiteral(" onclick=\"SubmitValues();\"");

                    WriteLiteral(">");


                    // The button is labelled with the same localized key used for the page title.
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "WebsiteRestoreSettings"));

                    WriteLiteral("&nbsp;&nbsp;<i");

                    WriteLiteral(" class=\"fa fa-floppy-o\"");

                    WriteLiteral("></i></button>\r\n                    <button");

                    // Type "button" keeps the cancel action from submitting the form. Its click
                    // only calls Layout.CloseModelDialog.
                    WriteLiteral(" type=\"button\"");

                    WriteLiteral(" class=\"btn btn-white\"");

                    WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

                    WriteLiteral("><i");

                    WriteLiteral(" class=\"fa fa-ban\"");

                    WriteLiteral("></i>&nbsp;&nbsp;");


                    // The cancel label comes from the "add-message" group rather than
                    // "server-restore".
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Cancel"));

                    WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n");


                }
                finally
                {
                    // Disposing the form writes its closing tag. This has to happen before the
                    // closing div and script that follow, so that the form markup stays nested
                    // inside BackupSummaryContainer.
                    if (form != null)
                    {
                        ((System.IDisposable)(form)).Dispose();
                    }
                }

                // SubmitValues runs from the submit button's onclick, before the Ajax form posts.
                // It sets #IgnoreWeb to true when the web role checkbox is unchecked or disabled,
                // and to false otherwise. The hidden IgnoreWeb field written inside the form
                // carries this value to the action.
                // Re-parsing the form with unobtrusive validation is needed because this markup
                // arrives through Ajax, after the initial page-level parse.
                WriteLiteral("    </div>\r\n<script>\r\n    function SubmitValues() {\r\n        $(\'form#BackupS" +
                    "ummary #IgnoreWeb\').val(false);\r\n\r\n        if (!$(\'form#BackupSummary #WebRole" +
                    "EnabledCheckbox\').is(\":checked\") || $(\'form#BackupSummary #WebRoleEnabledCheckb" +
                    "ox\').is(\':disabled\')) {\r\n            $(\'form#BackupSummary #IgnoreWeb\').val(true" +
                    ");\r\n        }\r\n        \r\n    }\r\n    $.validator.unobtrusive.parse(\'form#BackupS" +
                    "ummary\');\r\n</script>\r\n");
            }
        }
    }
}

/*
 * Renders an Ajax form with one table row per entry in Model.MailSettings, then emits the jQuery
 * that ties header checkboxes, row checkboxes and dependent fields together. Execute first sets
 * the page title and breadcrumbs on the model, then writes the form markup and the script. Each
 * row's initial state is decided on the server from SendMailToAllUsers. The script keeps the
 * header boxes, row boxes, advanced-settings links and disabled fields consistent while the user
 * edits. Submitting posts the whole list to SaveMailSettings on EmailTemplate.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.MailSettings;

namespace ASP
{
    /// <summary>
    /// Typed to MailSettingsListModel, so Model.MailSettings must be non-null when Execute runs,
    /// because the row loop reads its Count.
    /// </summary>
    public class _Page_Views_EmailTemplate_ListTemplateForMailSettings_cshtml : WebViewPage<MailSettingsListModel>
    {
        public _Page_Views_EmailTemplate_ListTemplateForMailSettings_cshtml()
        {
        }

        /// <summary>
        /// Writes the page in document order, so the markup must come before the script that
        /// selects it.
        /// </summary>
        public override void Execute()
        {
            // Title and BredCrums are assigned on the model before any output is written, rather
            // than being rendered here.
            Model.Title = Localizer.T(Html, "email-templates", "ConfigureYourMailsSettings");
            Model.BredCrums = new List<string> {
               Localizer.T(Html, "email-templates", "Quick-Link1-ConfigureServices"),
               Localizer.T(Html, "email-templates", "Quick-Link1-MailsSettings")
            };
            WriteLiteral("\r\n\r\n\r\n");

            // The response (this whole view) replaces the div mailsettingsdiv around the form.
            // Layout.Loading shows a busy state from the start of the request until it completes.
            var ajaxOptions = new AjaxOptions
            {
                HttpMethod = "Post",
                InsertionMode = InsertionMode.ReplaceWith,
                UpdateTargetId = "mailsettingsdiv",
                OnBegin = "Layout.Loading(true);",
                OnComplete = "Layout.Loading(false);"
            };

            WriteLiteral("\r\n\r\n<div id=\"mailsettingsdiv\">\r\n");
            // The id and name "MailSettings" are the root of every selector in the script.
            using (Ajax.BeginForm("SaveMailSettings", "EmailTemplate", ajaxOptions, new { @class = "form-horizontal", id = "MailSettings", name = "MailSettings" }))
            {
                // The token is written inside the form, so it is posted together with the row
                // fields.
                Write(Html.AntiForgeryToken());
                WriteLiteral("        <table class=\"table table-striped\">\r\n            <thead>\r\n                <tr>\r\n                    <th>\r\n                        <label class=\"m-t-xs-3\">  ");
                Write(Localizer.T(Html, "email-templates", "TemplateName"));
                // This header box has no model binding and always starts unchecked, whatever the
                // row values are; only the script changes it or reacts to it.
                WriteLiteral(" </label>\r\n                    </th>\r\n                    <th>\r\n                        <label >\r\n                            <input type=\"checkbox\" name=\"Sendallmailstoallusers\" id=\"Sendallmailstoallusers\" value=\"\">&nbsp;");
                Write(Localizer.T(Html, "email-templates", "Sendtoallusers"));
                WriteLiteral("\r\n                        </label>\r\n                    </th>\r\n                    <th>\r\n                        <label >\r\n                            <input type=\"checkbox\" name=\"CCallmailstome\" id=\"CCallmailstome\" value=\"\">&nbsp;");
                Write(Localizer.T(Html, "email-templates", "CCallmailstome"));
                WriteLiteral("\r\n                        </label>\r\n                    </th>\r\n\r\n                    <th>\r\n                        <label class=\"m-t-xs-3 dependent\">    ");
                Write(Localizer.T(Html, "email-templates", "CCto"));
                WriteLiteral(" </label>\r\n                    </th>\r\n\r\n                </tr>\r\n            </thead>\r\n            <tbody>\r\n");

                // The loop uses an index rather than foreach so the For helpers get expressions
                // like MailSettings[2].CCTo. They then emit names such as "MailSettings[2].CCTo",
                // which the MVC model binder maps back into the posted list.
                for (int i = 0; i < Model.MailSettings.Count; i++)
                {
                    // Holds "" for rows that send to all users and "disabled" otherwise; it only
                    // chooses the CSS classes of the row's dependent controls.
                    var disable = "";
                    WriteLiteral("                        <tr id=\"");
                    // The row id is the template system name. The .parent handler reads it back
                    // and builds '#' + id to reach this row's .child cells.
                    Write(Model.MailSettings[i].TemplateSystemName);
                    WriteLiteral("\">\r\n                            <td>\r\n                                ");
                    // These hidden fields send each row's identifiers back on post, because the
                    // visible cells show only the localized label.
                    Write(Html.HiddenFor(model => Model.MailSettings[i].TemplateId));
                    WriteLiteral("\r\n                                ");
                    Write(Html.HiddenFor(model => Model.MailSettings[i].TemplateSystemName));
                    WriteLiteral("\r\n                                ");
                    Write(Html.HiddenFor(model => Model.MailSettings[i].TemplateName));
                    WriteLiteral("\r\n                    \r\n                                <span id=\"");
                    Write(Model.MailSettings[i].TemplateName);
                    WriteLiteral("\" name=\"");
                    Write(Model.MailSettings[i].TemplateName);
                    WriteLiteral("\">");
                    // The visible label is looked up by TemplateSystemName, while the span's id
                    // and name use TemplateName.
                    Write(Localizer.T(Html, "email-templates", Model.MailSettings[i].TemplateSystemName));
                    WriteLiteral("</span>\r\n\r\n                            </td>\r\n                            <td class=\"SendMailToAllUsers\">\r\n                                <table id=\"");
                    // The inner table's id is the row index. The .parent handler goes from the
                    // checkbox through closest('table') and then closest('tr') to reach the outer
                    // row carrying the system-name id.
                    Write(i);
                    WriteLiteral("\">\r\n                                    <tbody>\r\n                                        <tr>\r\n                                            <td style=\"width: 10px;\">\r\n                                                ");
                    // CheckBoxFor also emits a hidden input with value false and the same name.
                    // The row-wide "td.SendMailToAllUsers input" selectors therefore match it too,
                    // while the counting loops restrict themselves to type=checkbox. The "parent"
                    // class hooks this box to the handler that enables or disables the row.
                    Write(Html.CheckBoxFor(model => Model.MailSettings[i].SendMailToAllUsers, new { @class = "parent" }));
                    WriteLiteral("\r\n                                            </td>\r\n                                            <td class=\"checkboxtext\" style=\"padding-left: 3px;\">\r\n");
                    // When a row already sends to all users, its advanced-settings link is
                    // rendered hidden and its dependent controls stay enabled. When it does not,
                    // the link is visible and disable becomes "disabled".
                    if (Model.MailSettings[i].SendMailToAllUsers)
                    {
                        disable = "";
                        // The link carries the template system name as the templateName query
                        // value; the popup-dialog class is the only thing marking it for dialog
                        // handling.
                        WriteLiteral("                                                        <a class=\"popup-dialog\" href=\"/EmailTemplate/ListUsersForMailSettings?templateName=");
                        Write(Model.MailSettings[i].TemplateSystemName);
                        WriteLiteral("&gridPrefix=EmailTemplate\" style=\"display: none; text-decoration: none !important; cursor: Pointer;\">\r\n                                                            <span style=\"font-size: 12px; line-height: 0px !important;\">\r\n                                                                <span style=\"line-height: 0px !important;\">");
                        Write(Localizer.T(Html, "email-templates", "AdvSetting"));
                        WriteLiteral("</span>\r\n                                                            </span>\r\n                                                        </a>\r\n");
                    }
                    else
                    {
                        // Here "disabled" ends up only as a CSS class on the dependent controls.
                        // The HTML disabled attribute is set only by the .parent script handler.
                        disable = "disabled";
                        WriteLiteral("                                                        <a class=\"popup-dialog \" href=\"/EmailTemplate/ListUsersForMailSettings?templateName=");
                        Write(Model.MailSettings[i].TemplateSystemName);
                        WriteLiteral("&gridPrefix=EmailTemplate\" style=\"text-decoration: none !important; cursor: Pointer;\">\r\n                                                            <span style=\"font-size: 12px; line-height: 0px !important;\">\r\n                                                                <span style=\"line-height: 0px !important;\">");
                        Write(Localizer.T(Html, "email-templates", "AdvSetting"));
                        WriteLiteral("</span>\r\n                                                            </span>\r\n                                                        </a>\r\n");
                    }
                    WriteLiteral("\r\n\r\n                                            </td>\r\n                                        </tr>\r\n                                    </tbody>\r\n                                </table>\r\n                            </td>\r\n                            <td class=\"SendMailToMe child\">\r\n                                \r\n");

                    // The two branches differ only in the appended class: an enabled row gets
                    // "checkbox" and a disabled one gets "checkbox disabled". The .parent handler
                    // finds these boxes through .child .checkbox, so the "checkbox" class must
                    // stay.
                    if (string.IsNullOrEmpty(disable))
                    {
                        Write(Html.CheckBoxFor(model => Model.MailSettings[i].SendMailToMe, new { @class = "checkbox" }));
                    }
                    else
                    {
                        Write(Html.CheckBoxFor(model => Model.MailSettings[i].SendMailToMe, new { @class = "checkbox " + disable }));
                    }
                    WriteLiteral("\r\n                            </td>\r\n                            <td class=\" child\">\r\n");

                    if (string.IsNullOrEmpty(disable))
                    {
                        // The trailing space in "form-control " lets the disabled branch produce
                        // "form-control disabled".
                        Write(Html.TextBoxFor(model => Model.MailSettings[i].CCTo, new { @class = "form-control " }));
                    }
                    else
                    {
                        Write(Html.TextBoxFor(model => Model.MailSettings[i].CCTo, new { @class = "form-control " + disable }));
                    }
                    WriteLiteral("\r\n                                ");
                    // Shows server or client validation errors for this row's CCTo field.
                    Write(Html.ValidationMessageFor(model => Model.MailSettings[i].CCTo));
                    WriteLiteral("\r\n                            </td>\r\n                        </tr>\r\n");
                }

                // Closes the rows table; the save and cancel buttons follow inside the same form.
                WriteLiteral("\r\n            </tbody>\r\n\r\n        </table>\r\n");
                WriteLiteral("         <div class=\"hr-line-dashed\"></div>\r\n");
                WriteLiteral("       <div class=\"form-group\">\r\n            <div class=\"col-sm-8 col-sm-offset-4\">\r\n                <button type=\"submit\" class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i>&nbsp;&nbsp;");
                Write(Localizer.T(Html, "add-message", "Save"));
                // Cancel does not post; it calls Layout.CloseModelDialog.
                WriteLiteral("</button>\r\n                <button type=\"button\" class=\"btn btn-white\" onclick=\"Layout.CloseModelDialog();\"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;");
                Write(Localizer.T(Html, "add-message", "Cancel"));
                WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");
            }

            // The literal also closes mailsettingsdiv, so the script sits inside the element that
            // the Ajax response replaces. The unobtrusive parse wires validation for fields added
            // after page load. Each header box sets every matching row box. A row box that gets
            // checked re-ticks its header only when no box in its column is left unchecked: for
            // example, with three rows and two already checked, checking the third gives an
            // unchecked count of 0. Unchecking any row box clears its header. Setting checked in
            // code raises no change event, so the header handlers do not trigger the row or
            // .parent handlers.
            WriteLiteral(@"
    <script type=""text/javascript"">


        $.validator.unobtrusive.parse('#MailSettings');

        $('form#MailSettings #CCallmailstome').on('change', function (e) {
            var checkboxValue = $('#CCallmailstome').is("":checked"");
            if (checkboxValue) {
                $('form#MailSettings td.SendMailToMe input').each(function () { this.checked = true; });
            } else {
                $('form#MailSettings td.SendMailToMe input').each(function () { this.checked = false; });
            }
        });


        $('form#MailSettings #Sendallmailstoallusers').on('change', function (e) {
            var checkboxValue = $('#Sendallmailstoallusers').is("":checked"");
            if (checkboxValue) {
                $('form#MailSettings td.SendMailToAllUsers input').each(function () { this.checked = true; });

                $('form#MailSettings td.SendMailToAllUsers td.checkboxtext').each(function () { $('a', this).hide(); });
            } else {
                $('form#MailSettings td.SendMailToAllUsers input').each(function () { this.checked = false; });
                $('form#MailSettings td.SendMailToAllUsers td.checkboxtext').each(function () { $('a', this).show(); });
            }
        });

        $('form#MailSettings td.SendMailToAllUsers input').on('change', function (e) {
            var checkboxValue = $(this).is("":checked"");
            if (checkboxValue) {
                var sauncheck = 0;
                var sacheck = 0;
                $('form#MailSettings td.SendMailToAllUsers input[type=checkbox]').each(function () {
                    if (this.checked == true) {
                        sacheck++;
                    } else {
                        sauncheck++;
                    }
                });

                if (sauncheck == 0) {
                    $('form#MailSettings #Sendallmailstoallusers').prop('checked', true);
                }
                $('td.checkboxtext a', (this).closest('tr')).hide();
            } else {
                $('form#MailSettings #Sendallmailstoallusers').prop('checked', false);
                $('td.checkboxtext a', (this).closest('tr')).show();
            }
        });


        $('form#MailSettings td.SendMailToMe input').on('change', function (e) {
            var checkboxValue = $(this).is("":checked"");
            if (checkboxValue) {
                var smcunheck = 0;
                var smcheck = 0;
                $('form#MailSettings td.SendMailToMe input[type=checkbox]').each(function () {
                    if (this.checked == true) {
                        smcheck++;
                    } else {
                        smcunheck++;
                    }
                });
                if (smcunheck == 0) {
                    $('form#MailSettings #CCallmailstome').prop('checked', true);
                }
            } else {
                $('form#MailSettings #CCallmailstome').prop('checked', false);
            }
        });

        $('form#MailSettings .parent').on('change', function (e) {
            var isChecked = $(this).val();
            var rowId = $(this).closest('table').closest('tr').attr('id')
            if (this.checked) {
                var previousValue = $('#' + rowId + ' .child #previousValue').val();
                $('#' + rowId + ' .child *').attr('disabled', false);
            } else {
                $('#' + rowId + ' .child .checkbox').prop('checked',false);
                $('#' + rowId + ' .child *').attr('disabled', 'disabled');               
            }
        });
    </script>
</div>");
        }
    }
}

/*
 * Renders the backup summary step of a server restore as a view over RbxRestoreServerModel. For
 * each of four roles (web, mail, database and DNS), it uses the model's "role configured" and
 * "directory found" flags to decide whether the role's checkbox starts checked and enabled, and
 * which localized note is shown beside it. It then writes an Ajax form that posts to the
 * BackupSummary action of the Rbx controller, and the response replaces the contents of the
 * BackupSummaryContainer div. The form sends back the model's flags, server id, IP address and
 * backup path as hidden fields. A script bound to the Next button turns each checkbox state into
 * the IgnoreWeb, IgnoreMail, IgnoreDatabase and IgnoreDns hidden values just before the form is
 * posted.
 */
namespace ASP
{
    using System;
    using System.Data.Common;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;

    #line 1 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
    /// <summary>
    /// Strongly typed page: Model is an RbxRestoreServerModel, and the whole markup is written by
    /// Execute in document order.
    /// </summary>
    public class _Page_Views_Rbx_RbxBackupSummary_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Rbx.RbxRestoreServerModel>
    {
        public _Page_Views_Rbx_RbxBackupSummary_cshtml()
        {
        }
        /// <summary>
        /// Casts the running HttpApplication to global_asax; the cast throws InvalidCastException
        /// if the application instance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Works out the per-role attribute and note strings first, because they are written into
        /// the checkbox rows much further down. It then writes the container div, the form, the
        /// role table and the script, in that order.
        /// </summary>
        public override void Execute()
        {
    
    #line 4 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
     
        // Each role starts disabled, unchecked and noted as NotConfigured. These defaults hold
        // unless the checks below find the role usable or find its directory missing.
        string webRoleDisabled = "disabled='disabled'";
        string mailRoleDisabled = "disabled='disabled'";
        string databaseRoleDisabled = "disabled='disabled'";
        string dnsRoleDisabled = "disabled='disabled'";
        string webroleChecked = "";
        string mailroleChecked = "";
        string databaseroleChecked = "";
        string dnsroleChecked = "";
        // The note strings are not shown as text directly. They are passed as localization keys to
        // Localizer.T under "server-restore", so each value here must have a matching entry there.
        string webRoleNote = "NotConfigured";
        string mailRoleNote = "NotConfigured";
        string databaseRoleNote = "NotConfigured";
        string dnsRoleNote = "NotConfigured";

        // Three outcomes per role. If it is configured and its directory was found, it becomes
        // enabled and checked with note RoleFound. If the directory was not found, it stays
        // disabled with note RoleNotFound, whether or not it is configured. If the directory was
        // found but the role is not configured, it keeps all defaults. For example,
        // WebRoleConfigured=false and WebDirectoryFound=true fails the first test, and !true fails
        // the second, so the note stays NotConfigured.
        if (Model.WebRoleConfigured && Model.WebDirectoryFound) { webRoleDisabled = ""; webroleChecked = "checked='checked'"; webRoleNote = "RoleFound"; }
        else if (!Model.WebDirectoryFound) { webRoleNote = "RoleNotFound"; }
        // Same three-way rule as the web role, applied to the mail flags.
        if (Model.MailRoleConfigured && Model.MailDirectoryFound) { mailRoleDisabled = ""; mailroleChecked = "checked='checked'"; mailRoleNote = "RoleFound"; }
        else if (!Model.MailDirectoryFound) { mailRoleNote = "RoleNotFound"; }
        // Same three-way rule, applied to the database flags.
        if (Model.DatabaseRoleConfigured && Model.DatabaseDirectoryFound) { databaseRoleDisabled = ""; databaseroleChecked = "checked='checked'"; databaseRoleNote = "RoleFound"; }
        else if (!Model.DatabaseDirectoryFound) { databaseRoleNote = "RoleNotFound"; }
        // Same three-way rule, applied to the DNS flags.
        if (Model.DnsRoleConfigured && Model.DnsDirectoryFound) { dnsRoleDisabled = ""; dnsroleChecked = "checked='checked'"; dnsRoleNote = "RoleFound"; }
        else if (!Model.DnsDirectoryFound) { dnsRoleNote = "RoleNotFound"; }

    
    #line default
    #line hidden
    
    #line 30 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
// The localized title is stored on the model itself. It is not among the hidden fields below, so
// it does not travel back with the post.
Model.Title = Localizer.T(Html, "server-restore", "ServerRestoreSettings");

    
    #line default
    #line hidden
    
    #line 31 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
      
        // Posts the form by Ajax and puts the response HTML into the element with id
        // BackupSummaryContainer, which is the div opened next around this form. The form is
        // therefore swapped in place by whatever the action returns. Layout.Loading(true) runs
        // before the request, and Layout.Loading(false) runs when it completes, whether it
        // succeeded or failed.
        var options = new AjaxOptions
        {
            HttpMethod = "Post",
            InsertionMode = InsertionMode.Replace,
            UpdateTargetId = "BackupSummaryContainer",
            OnBegin = "Layout.Loading(true);",
            OnComplete = "Layout.Loading(false);"
        };
    

    // This div is the Ajax update target. It wraps the whole form and is closed in the final block
    // together with the script.
    Write(Html.Raw("\r\n<div id=\"BackupSummaryContainer\">\r\n"));

    
    #line default
    #line hidden
    
    #line 41 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                                                                               // The using block writes the closing form tag when
                                                                                                                               // it is disposed, after the buttons. The id
                                                                                                                               // "BackupSummary" set in the html attributes is what
                                                                                                                               // every "form#BackupSummary" selector in the script
                                                                                                                               // and the validator parse call look up. Renaming it
                                                                                                                               // silently breaks SubmitValues.
                                                                                                                               using (Ajax.BeginForm("BackupSummary", "Rbx", options, new { Controller = "", Name = "BackupSummary", id = "BackupSummary" }))
    {

    
    #line default
    #line hidden
    
    #line 42 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
// The four Ignore hidden fields are rendered with ids equal to their property names, such as
// IgnoreWeb. Their rendered model values are always overwritten by SubmitValues before the form is
// posted.
Write(Html.HiddenFor(m => m.IgnoreWeb));

    
    #line default
    #line hidden
    
    #line 42 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                  ;

    
    #line default
    #line hidden
    
    #line 43 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
Write(Html.HiddenFor(m => m.IgnoreMail));

    
    #line default
    #line hidden
    
    #line 43 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                   ;

    
    #line default
    #line hidden
    
    #line 44 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
Write(Html.HiddenFor(m => m.IgnoreDatabase));

    
    #line default
    #line hidden
    
    #line 44 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                       ;

    
    #line default
    #line hidden
    
    #line 45 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
Write(Html.HiddenFor(m => m.IgnoreDns));

    
    #line default
    #line hidden
    
    #line 45 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                 ;

    
    #line default
    #line hidden
    
    #line 46 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
// The configured and directory-found flags for every role are sent back unchanged, so the posted
// model carries the same inputs that decided the checkbox states on this page.
Write(Html.HiddenFor(m => m.WebRoleConfigured));

    
    #line default
    #line hidden
    
    #line 46 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                          ;

    
    #line default
    #line hidden
    
    #line 47 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
Write(Html.HiddenFor(m => m.WebDirectoryFound));

    
    #line default
    #line hidden
    
    #line 47 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                           ;

    
    #line default
    #line hidden
    
    #line 48 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
Write(Html.HiddenFor(m => m.MailRoleConfigured));

    
    #line default
    #line hidden
    
    #line 48 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                           ;

    
    #line default
    #line hidden
    
    #line 49 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
Write(Html.HiddenFor(m => m.MailDirectoryFound));

    
    #line default
    #line hidden
    
    #line 49 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                            ;

    
    #line default
    #line hidden
    
    #line 50 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
Write(Html.HiddenFor(m => m.DatabaseRoleConfigured));

    
    #line default
    #line hidden
    
    #line 50 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                              ;

    
    #line default
    #line hidden
    
    #line 51 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
Write(Html.HiddenFor(m => m.DatabaseDirectoryFound));

    
    #line default
    #line hidden
    
    #line 51 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                ;

    
    #line default
    #line hidden
    
    #line 52 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
Write(Html.HiddenFor(m => m.DnsRoleConfigured));

    
    #line default
    #line hidden
    
    #line 52 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                         ;

    
    #line default
    #line hidden
    
    #line 53 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
Write(Html.HiddenFor(m => m.DnsDirectoryFound));

    
    #line default
    #line hidden
    
    #line 53 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                          ;

    
    #line default
    #line hidden
    
    #line 54 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
// The server id, IP address and backup path are carried forward to the BackupSummary action
// through hidden fields, since nothing visible on this step holds them.
Write(Html.HiddenFor(m => m.ServerId));

    
    #line default
    #line hidden
    
    #line 54 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                  ;

    
    #line default
    #line hidden
    
    #line 55 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
Write(Html.HiddenFor(m => m.IpAddress));

    
    #line default
    #line hidden
    
    #line 55 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                   ;

    
    #line default
    #line hidden
    
    #line 56 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
Write(Html.HiddenFor(m => m.BackupPath));

    
    #line default
    #line hidden
    Write(Html.Raw("        <h3 class=\"section-heading\">\r\n            "));

    
    #line 58 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
       Write(Localizer.T(Html, "server-restore", "BackupSummary"));

    
    #line default
    #line hidden
    Write(Html.Raw("\r\n        </h3>\r\n"));

    // The role table has two columns, the role checkbox with its label and the localized backup
    // note. Each role is followed by a full-width warning row.
    Write(Html.Raw("        <div class=\"row\">\r\n            <label class=\"col-sm-1 control-label\"></label>\r\n            <div class=\"form-group\">\r\n                <div class=\"col-sm-11 table-responsive\">\r\n                    <table class=\"table\">\r\n                        <thead>\r\n                            <tr>\r\n                                <th>\r\n"));

    Write(Html.Raw("                                    "));

    
    #line 68 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                    Write(Localizer.T(Html, "server-restore", "ServerRoles"));

    
    #line default
    #line hidden
    
    #line 68 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                     

    
    #line default
    #line hidden
    Write(Html.Raw("\r\n\r\n                                </th>\r\n                                <th>\r\n"));

    Write(Html.Raw("                                    "));

    
    #line 71 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                    Write(Localizer.T(Html, "server-restore", "BackupDescription"));

    
    #line default
    #line hidden
    
    #line 71 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                         

    
    #line default
    #line hidden
    // The checkbox's id is what SubmitValues reads. When a checkbox is disabled, the browser
    // leaves it out of the post entirely, so the Ignore hidden fields are the dependable record of
    // the choice.
    Write(Html.Raw("\r\n\r\n                                </th>\r\n                            </tr>\r\n                        </thead>\r\n                        <tbody>\r\n                            <tr>\r\n                                <td>\r\n                                    <div class=\"checkbox\">\r\n                                        <label>\r\n                                            <input type=\"checkbox\" id=\"WebRoleEnabledCheckbox\" name=\"WebRoleEnabledCheckbox\" "));

    
    #line 80 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                                     // Writes "checked" and "disabled" attribute text
                                                                                     // between the fixed markup. Both strings are empty
                                                                                     // when the web role was found usable, giving a plain
                                                                                     // enabled, unchecked-by-markup input only in the
                                                                                     // unusable cases.
                                                                                     Write(webroleChecked);

    
    #line default
    #line hidden
    Write(Html.Raw(" "));

    
    #line 80 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                                                      Write(webRoleDisabled);

    
    #line default
    #line hidden
    Write(Html.Raw(" class=\"RoleSelection\" />\r\n"));

    Write(Html.Raw("                                            "));

    
    #line 82 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                       Write(Localizer.T(Html, "server-restore", "WebServer"));

    
    #line default
    #line hidden
    Write(Html.Raw("\r\n                                        </label>\r\n                                    </div>\r\n                                </td>\r\n                                <td>\r\n"));

    Write(Html.Raw("                                    "));

    
    #line 86 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                    // Writes the note chosen earlier (RoleFound, RoleNotFound or
                                    // NotConfigured) through the localizer.
                                    Write(Localizer.T(Html, "server-restore", webRoleNote));

    
    #line default
    #line hidden
    // Only the web role has an options row. Its select posts as WebServerOptions with the value
    // webspace, iis or both, and "both" is preselected.
    Write(Html.Raw("\r\n                                </td>\r\n                            </tr>\r\n                            <tr id=\"webserverOptions\">\r\n                                <td>\r\n                                    <label class=\"col-sm-4 control-label mt7 text-right\">"));

    
    #line 91 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                  Write(Localizer.T(Html, "server-restore", "Options"));

    
    #line default
    #line hidden
    Write(Html.Raw("</label>\r\n                                    <div class=\"col-sm-4\">\r\n                                        <select name=\"WebServerOptions\" id=\"WebServerOptions\" class=\"form-control control-large\">\r\n                                            <option value=\"webspace\">"));

    
    #line 93 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                 Write(Localizer.T(Html, "server-restore", "WebspaceOnly"));

    
    #line default
    #line hidden
    Write(Html.Raw("</option>\r\n                                            <option value=\"iis\">"));

    
    #line 94 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                    Write(Localizer.T(Html, "server-restore", "IisOnly"));

    
    #line default
    #line hidden
    Write(Html.Raw("</option>\r\n                                            <option value=\"both\" selected=\"selected\">"));

    
    #line 95 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                          Write(Localizer.T(Html, "server-restore", "Both"));

    
    #line default
    #line hidden
    // Warning row with the localized web restore description, spanning both columns.
    Write(Html.Raw("</option>\r\n                                        </select>\r\n                                    </div>\r\n                                </td>\r\n                                <td> &nbsp; </td>\r\n                               \r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"2\" class=\"alert alert-warning\" style=\"border-top: 1px solid #faebcc;\">\r\n                                        <strong><i class=\"fa fa-hand-o-right\"></i></strong>\r\n"));

    Write(Html.Raw("                                        "));

    
    #line 106 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                        Write(Localizer.T(Html, "server-restore", "webRestoreDesc"));

    
    #line default
    #line hidden
    // The mail row follows the web pattern, with no options select: the id
    // MailRoleEnabledCheckbox, then the checked and disabled strings, then the localized note.
    Write(Html.Raw("<br />\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <div class=\"checkbox\">\r\n                                        <label>\r\n                                            <input type=\"checkbox\" id=\"MailRoleEnabledCheckbox\" name=\"MailRoleEnabledCheckbox\" "));

    
    #line 112 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                                      Write(mailroleChecked);

    
    #line default
    #line hidden
    Write(Html.Raw(" "));

    
    #line 112 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                                                       Write(mailRoleDisabled);

    
    #line default
    #line hidden
    Write(Html.Raw(" class=\"RoleSelection\" />\r\n"));

    Write(Html.Raw("                                            "));

    
    #line 114 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                       Write(Localizer.T(Html, "server-restore", "MailServer"));

    
    #line default
    #line hidden
    Write(Html.Raw("\r\n                                        </label>\r\n                                    </div>\r\n                                </td>\r\n                                <td>\r\n"));

    Write(Html.Raw("                                    "));

    
    #line 118 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                    Write(Localizer.T(Html, "server-restore", mailRoleNote));

    
    #line default
    #line hidden
    Write(Html.Raw("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"2\" class=\"alert alert-warning\" style=\"border-top: 1px solid #faebcc;\">\r\n                                    <strong><i class=\"fa fa-hand-o-right\"></i></strong>\r\n"));

    Write(Html.Raw("                                    "));

    
    #line 124 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                    Write(Localizer.T(Html, "server-restore", "mailRestoreDesc"));

    
    #line default
    #line hidden
    // Database row, the same pattern with the id DatabaseRoleEnabledCheckbox.
    Write(Html.Raw("<br />\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <div class=\"checkbox\">\r\n                                        <label>\r\n                                            <input type=\"checkbox\" id=\"DatabaseRoleEnabledCheckbox\" name=\"DatabaseRoleEnabledCheckbox\" "));

    
    #line 130 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                                          Write(databaseroleChecked);

    
    #line default
    #line hidden
    Write(Html.Raw(" "));

    
    #line 130 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                                                           Write(databaseRoleDisabled);

    
    #line default
    #line hidden
    Write(Html.Raw(" class=\"RoleSelection\" />\r\n"));

    Write(Html.Raw("                                            "));

    
    #line 132 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                       Write(Localizer.T(Html, "server-restore", "DatabaseServer"));

    
    #line default
    #line hidden
    Write(Html.Raw("\r\n                                        </label>\r\n                                    </div>\r\n                                </td>\r\n                                <td>\r\n"));

    Write(Html.Raw("                                    "));

    
    #line 136 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                    Write(Localizer.T(Html, "server-restore", databaseRoleNote));

    
    #line default
    #line hidden
    Write(Html.Raw("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"2\" class=\"alert alert-warning\" style=\"border-top: 1px solid #faebcc;\">\r\n                                    <strong><i class=\"fa fa-hand-o-right\"></i></strong>\r\n"));

    Write(Html.Raw("                                    "));

    
    #line 142 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                    Write(Localizer.T(Html, "server-restore", "databaseRestoreDesc"));

    
    #line default
    #line hidden
    // DNS row, the same pattern with the id DnsRoleEnabledCheckbox.
    Write(Html.Raw("<br />\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <div class=\"checkbox\">\r\n                                        <label>\r\n                                            <input type=\"checkbox\" id=\"DnsRoleEnabledCheckbox\" name=\"DnsRoleEnabledCheckbox\" "));

    
    #line 148 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                                      Write(dnsroleChecked);

    
    #line default
    #line hidden
    Write(Html.Raw(" "));

    
    #line 148 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                                                       Write(dnsRoleDisabled);

    
    #line default
    #line hidden
    Write(Html.Raw(" class=\"RoleSelection\" />\r\n"));

    Write(Html.Raw("                                            "));

    
    #line 150 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                       Write(Localizer.T(Html, "server-restore", "DnsServer"));

    
    #line default
    #line hidden
    Write(Html.Raw("\r\n                                        </label>\r\n                                    </div>\r\n                                </td>\r\n                                <td>\r\n"));

    Write(Html.Raw("                                    "));

    
    #line 154 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                    Write(Localizer.T(Html, "server-restore", dnsRoleNote));

    
    #line default
    #line hidden
    Write(Html.Raw("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"2\" class=\"alert alert-warning\" style=\"border-top: 1px solid #faebcc;\">\r\n                                    <strong><i class=\"fa fa-hand-o-right\"></i></strong>\r\n"));

    Write(Html.Raw("                                    "));

    
    #line 160 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                    Write(Localizer.T(Html, "server-restore", "dnsRestoreDesc"));

    
    #line default
    #line hidden
    Write(Html.Raw("<br />\r\n                                </td>\r\n                            </tr>\r\n                        </tbody>\r\n                    </table>\r\n                    <div class=\"hr-line-dashed clearfix\"></div>\r\n                </div>\r\n\r\n            </div>\r\n            \r\n        </div>\r\n"));

    // A submit button whose onclick runs SubmitValues. The click handler runs before the browser
    // submits the form, so the Ignore fields are already set when the Ajax post collects the form
    // values.
    Write(Html.Raw("            <div class=\"form-group\">\r\n                <div class=\"col-sm-8 col-sm-offset-4\">\r\n                    <button type=\"submit\" class=\"btn btn-primary\" id=\"btnNext\" name=\"btnNext\" onclick=\"SubmitValues();\">"));

    
    #line 172 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                                                                        Write(Localizer.T(Html, "server-restore", "Next"));

    
    #line default
    #line hidden
    // The Cancel button is type "button", so it never submits the form. It only calls
    // Layout.CloseModelDialog.
    Write(Html.Raw("&nbsp;&nbsp;<i class=\"fa fa-angle-double-right\"></i></button>\r\n                    <button type=\"button\" class=\"btn btn-white\" onclick=\" Layout.CloseModelDialog(); \"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;"));

    
    #line 173 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
                                                                                                        // The Cancel label comes from the "add-message"
                                                                                                        // localization section, not "server-restore" like
                                                                                                        // the rest of the page.
                                                                                                        Write(Localizer.T(Html, "add-message", "Cancel"));

    
    #line default
    #line hidden
    Write(Html.Raw("</button>\r\n                </div>\r\n            </div>\r\n"));

    
    #line 176 "..\..\Views\Rbx\RbxBackupSummary.cshtml"
    }

    
    #line default
    #line hidden
    // The script runs each time this markup is inserted. It calls Servers.EnableDisableNextButton,
    // then defines SubmitValues. That function resets all four Ignore fields to false, then sets
    // one to true for each role whose checkbox is unchecked or disabled. For example, with web
    // checked and enabled and mail disabled, it posts IgnoreWeb=false and IgnoreMail=true. The
    // checks are independent, so their order does not matter. The final unobtrusive parse
    // registers validation for this form, since its markup can arrive after the page has loaded.
    Write(Html.Raw("        </div>\r\n<script>\r\n    Servers.EnableDisableNextButton();\r\n    function SubmitValues() {\r\n        $(\'form#BackupSummary #IgnoreWeb\').val(false);\r\n        $(\'form#BackupSummary #IgnoreMail\').val(false);\r\n        $(\'form#BackupSummary #IgnoreDatabase\').val(false);\r\n        $(\'form#BackupSummary #IgnoreDns\').val(false);\r\n        \r\n        if (!$(\'form#BackupSummary #WebRoleEnabledCheckbox\').is(\":checked\") || $(\'form#BackupSummary #WebRoleEnabledCheckbox\').is(\':disabled\')) {\r\n            $(\'form#BackupSummary #IgnoreWeb\').val(true);\r\n        }\r\n        if (!$(\'form#BackupSummary #DnsRoleEnabledCheckbox\').is(\":checked\") || $(\'form#BackupSummary #DnsRoleEnabledCheckbox\').is(\':disabled\')) {\r\n            $(\'form#BackupSummary #IgnoreDns\').val(true);\r\n        }\r\n        if (!$(\'form#BackupSummary #MailRoleEnabledCheckbox\').is(\":checked\") || $(\'form#BackupSummary #MailRoleEnabledCheckbox\').is(\':disabled\')) {\r\n            $(\'form#BackupSummary #IgnoreMail\').val(true);\r\n        }\r\n        if (!$(\'form#BackupSummary #DatabaseRoleEnabledCheckbox\').is(\":checked\") || $(\'form#BackupSummary #DatabaseRoleEnabledCheckbox\').is(\':disabled\')) {\r\n            $(\'form#BackupSummary #IgnoreDatabase\').val(true);\r\n        }\r\n    }\r\n    $.validator.unobtrusive.parse(\'form#BackupSummary\');\r\n</script>\r\n"));

        }
    }
}
#pragma warning restore 1591

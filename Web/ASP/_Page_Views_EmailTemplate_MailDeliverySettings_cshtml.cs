/*
 * Renders the mail delivery settings panel: a form that saves the delivery method with its server
 * and sender fields, a second form for sending a test mail, and the script that drives both.
 * Execute writes the markup top to bottom into a div whose id matches UpdateTargetId, so each Ajax
 * save response carries the same div and can replace it again. The closing script re-parses
 * validation for both forms and, when the model holds SMTP_DELIVERY, selects that option. It then
 * calls ShowHide so the sections shown match the selected method. SendMail reads fields from both
 * forms at click time and posts them to /EmailTemplate/SendEmail.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Collections.Generic;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    
    #line 2 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
    
    #line 3 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
    
    #line 4 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
    
    #line 5 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
    
    #line 6 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
    
    #line 7 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
        
    #line default
    #line hidden
    
    #line 1 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
    using BRARENEX.Web.Models.MailSettings;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    
    
    /// <summary>
    /// Strongly typed view over MailDeliverySettingsModel; every HtmlHelper expression below binds
    /// to a property of that model, and the input names it produces are what the save action binds
    /// back.
    /// </summary>
    public class _Page_Views_EmailTemplate_MailDeliverySettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.MailSettings.MailDeliverySettingsModel>
    {
        public _Page_Views_EmailTemplate_MailDeliverySettings_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application instance to global_asax; the explicit cast throws
        /// InvalidCastException if the instance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the page strictly in document order, so the order of the script statements at the
        /// end is also the order in which the browser runs them.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 8 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
   // Title and BredCrums are set on the model before any markup is written; the crumb list holds
   // two entries, the services entry first and this page second.
   Model.Title = Localizer.T(Html, "email-templates","Quick-Link1-MailsDeliverySettings");
    Model.BredCrums = new List<string> { Localizer.T(Html, "email-templates", "Quick-Link1-ConfigureServices"), Localizer.T(Html, "email-templates", "Quick-Link1-MailsDeliverySettings") };

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

            
            #line 12 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
     // One set of options is shared by both forms. The response (this whole view) replaces the div
     // maildeliverysettingsdiv around them. Layout.Loading wraps every request so
     // the page shows the request is in progress.
     var options = new AjaxOptions()
            {
                HttpMethod = "Post",
                UpdateTargetId = "maildeliverysettingsdiv",
                InsertionMode = InsertionMode.ReplaceWith,
                OnBegin = "Layout.Loading(true);",
                OnComplete = "Layout.Loading(false);",

            };

            
            #line default
            #line hidden
// Because InsertionMode.ReplaceWith swaps out the target element itself, this div with its id must
// be part of every response; otherwise the next save would find no element named
// maildeliverysettingsdiv.
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"maildeliverysettingsdiv\"");

WriteLiteral(">\r\n");

            
            #line 22 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
         // The id MailDeliverySettings is the scope used by every script selector
         // (form#MailDeliverySettings). Renaming it means changing the script too.
         using (Ajax.BeginForm("SaveMailDeliverySettings", "EmailTemplate", options, new { @class = "form-horizontal", @id = "MailDeliverySettings", name = "MailDeliverySettings" }))
         {
            
            #line default
            #line hidden
            
            #line 24 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
        // Ajax.BeginForm posts the form's own fields, so the hidden anti-forgery field must sit
        // inside the form to travel with the save request.
        Write(Html.AntiForgeryToken());
            
            #line default
            #line hidden
            
            #line 25 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
   // UserId round-trips as a hidden field, so the save request carries the same value the page was
   // rendered with.
   Write(Html.HiddenFor(model => model.UserId));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 28 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
                                                           Write(Localizer.T(Html, "email-templates", "EmailSendingMethod"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n\r\n                <select");

// The id and name match the model property MailDeliveryType, so the posted value binds to it;
// onchange calls ShowHide, defined in the script below, to switch the visible sections.
WriteLiteral(" id=\"MailDeliveryType\"");

WriteLiteral(" name=\"MailDeliveryType\"");

WriteLiteral(" onchange=\"ShowHide();\"");

WriteLiteral(" class=\" form-control dropdown-toggle mandatory\"");

WriteLiteral(">\r\n                    <option");

// DIRECT_DELIVERY is the first option, so the browser selects it by default; only the script
// written for an SMTP model moves the selection to SMTP_DELIVERY.
WriteAttribute("value", Tuple.Create(" value=\"", 1548), Tuple.Create("\"", 1582)
, Tuple.Create(Tuple.Create("", 1556), Tuple.Create<System.Object, System.Int32>("DIRECT_DELIVERY"
, 1556), false)
);

WriteLiteral(">");

            
            #line 30 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
                                                                                                     Write(Localizer.T(Html, "email-templates","DirectDelivery"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

// This value must equal the string checked in Execute and in SendMail, since the script compares
// the select's value against these exact strings.
WriteAttribute("value", Tuple.Create(" value=\"", 1666), Tuple.Create("\"", 1698)
, Tuple.Create(Tuple.Create("", 1674), Tuple.Create<System.Object, System.Int32>("SMTP_DELIVERY"
, 1674), false)
);

WriteLiteral(">");

            
            #line 31 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
                                                                                                Write(Localizer.T(Html, "email-templates", "SMTPDelivery"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                </select>\r\n\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

// DNSServer has no inline style and starts visible, while the SMTP sections start hidden;
// ShowHide, run at the end of the script, corrects both for an SMTP model.
WriteLiteral(" id=\"DNSServer\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 37 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
       // Each RenderFormRow call gets the label text, the input and its validation message as
       // three separate pieces.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "email-templates", "DNSServer"),Html.TextBoxFor(model => model.DnsServer,
                    new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.DnsServer)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" id=\"SMTPServer\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 43 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "email-templates", "SMTPServer"),Html.TextBoxFor(model => model.SmtpServer,
                    new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.SmtpServer)));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 46 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
       // The port row passes isNumeric: true, the only row here that does; the password rows pass
       // false explicitly.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "email-templates", "SMTPPort"), Html.TextBoxFor(model => model.SmtpPort, new { @class = "form-control mandatory control-verysmall" }), Html.ValidationMessageFor(model => model.SmtpPort), isNumeric: true));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 48 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
       // CheckBoxFor also emits a hidden input with the value false, so an unchecked box still
       // posts EnableSsl as false.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "email-templates", "UseEncryptedConnection(SSL)"), Html.CheckBoxFor(model => model.EnableSsl)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

            
            #line 50 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
   // The display name and from address sit outside the toggled divs, so they stay visible for both
   // delivery methods; SendMail reads DisplayName from here as senderName.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "email-templates", "FromDisplayName"), Html.TextBoxFor(model => model.DisplayName, new { @class = "form-control" }), Html.ValidationMessageFor(model => model.DisplayName)));
            
            #line default
            #line hidden
            
            #line 51 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "email-templates", "FromEmailAddress"), Html.TextBoxFor(model => model.FromAddress, new { @class = "form-control" }), Html.ValidationMessageFor(model => model.FromAddress)));

            
            #line default
            #line hidden
WriteLiteral("        <div");

// Shown by ShowHide only when SMTP is selected; for direct delivery both this div and the
// credentials div below are hidden.
WriteLiteral(" id=\"SMTPAuthentication\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 54 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
       // The checkbox gets the id SmtpAuthentication, which ShowHide and the click handler both
       // select to decide whether the credentials div is shown.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "email-templates", "SMTPAuthentication"), Html.CheckBoxFor(model => model.SmtpAuthentication)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

WriteLiteral("        <div");

// Visible only when SMTP is selected and the SmtpAuthentication box is checked; otherwise the user
// name and password rows stay hidden.
WriteLiteral(" id=\"SMTPAuthenticationMenu\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n        \r\n");

WriteLiteral("            ");

            
            #line 58 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "email-templates", "UserName"), Html.TextBoxFor(model => model.AuthUser, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.AuthUser)));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 59 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
       // EditorFor picks its template from the model metadata of AuthPassword, so the kind of
       // input rendered is set there rather than in this call.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "email-templates", "Password"), Html.EditorFor(model => model.AuthPassword, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.AuthPassword), isNumeric: false));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 60 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "email-templates", "ConfirmPassword"), Html.EditorFor(model => model.ConfirmPassword, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.ConfirmPassword), isNumeric: false));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n        </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

// The only submit button in the page; it sends the first form through Ajax with the shared options
// to SaveMailDeliverySettings.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 65 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
                                                                           Write(Localizer.T(Html, "add-message", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Type button keeps this from submitting the form; it only calls Layout.CloseModelDialog.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 66 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
                                                                                                          Write(Localizer.T(Html, "add-message", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 68 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
         }

            
            #line default
            #line hidden
WriteLiteral("\r\n    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 71 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
    Write(Localizer.T(Html, "email-templates", "TestMailDeliverySettings"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n\r\n");

            
            #line 74 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
         // Both buttons in this form are type button, so clicking them never submits it; sending
         // goes through SendMail, and the form gives the validator a scope for the test addresses.
         using (Ajax.BeginForm("", "EmailTemplate", options, new { @class = "form-horizontal", @id = "TestMailDeliverySettings", name = "TestMailDeliverySettings" }))
         {
            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" id=\"TestEmail\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 76 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
       // The SendTestEmail checkbox is the one the click handler watches to show or hide
       // TestEmailMenu.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "email-templates", "SendTestEmail"), Html.CheckBoxFor(model => model.SendTestEmail)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" id=\"TestEmailMenu\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 79 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
       // FromEmailAddress is separate from the FromAddress field in the first form, and SendMail
       // sends this one as fromAddress.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "email-templates", "FromEmailAddress"), Html.TextBoxFor(model => model.FromEmailAddress, new { @class = "form-control fromemailaddress mandatory" }), Html.ValidationMessageFor(model => model.FromEmailAddress)));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("            ");

            
            #line 82 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "email-templates", "ToEmailAddress"), Html.TextBoxFor(model => model.ToEmailAddress, new { @class = "form-control toemailaddress mandatory" }), Html.ValidationMessageFor(model => model.ToEmailAddress)));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n            <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"button\"");

// SendMail is defined in the script below; being type button, this does not submit the enclosing
// form.
WriteLiteral(" onclick=\" SendMail();\"");

WriteLiteral(" class=\" btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-paper-plane-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 88 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
                                                                                   Write(Localizer.T(Html, "email-templates", "SendTestEmail"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral("  class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 89 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
                                                                                                        Write(Localizer.T(Html, "add-message", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

            
            #line 92 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
         }

            
            #line default
            #line hidden
// Unobtrusive validation reads data-val attributes only when it parses a form, and these forms
// arrive again with every Ajax replace, so both are parsed each time the view renders.
WriteLiteral("    \r\n</div>\r\n<script>\r\n    \r\n    $.validator.unobtrusive.parse(\'#MailDeliverySettings\');\r" +
"\n    $.validator.unobtrusive.parse(\'#TestMailDeliverySettings\');\r\n\r\n");

            
            #line 100 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
    // Only the exact string SMTP_DELIVERY writes the statement that selects the SMTP option; any
    // other value, null included, leaves the first option, direct delivery, selected.
    if (Model.MailDeliveryType == "SMTP_DELIVERY")
    {

        
            
            #line default
            #line hidden
WriteLiteral("            ");

// This statement runs before the ShowHide call at the end of the script, so ShowHide sees
// SMTP_DELIVERY and shows the SMTP sections, for example the server and port rows.
WriteLiteral("$(\'#MailDeliverySettings #MailDeliveryType\').val(\"SMTP_DELIVERY\")");

WriteLiteral("\r\n");

            
            #line 102 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
    }

            
            #line default
            #line hidden
// ShowHide treats DIRECT_DELIVERY as one case and every other select value as SMTP; the written
// constant must match the option value exactly.
WriteLiteral("\r\n    function ShowHide() {\r\n        var text = document.getElementById(\"MailDeliv" +
"eryType\").value;\r\n        if (text == \"");

            
            #line 105 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
                Write("DIRECT_DELIVERY");

            
            #line default
            #line hidden
// For SMTP, SMTPAuthentication is shown either way, and its credentials menu only while
// SmtpAuthentication is checked. The two click handlers toggle a menu from their checkbox state
// after the click. ShowHide runs once here to set the first view. SendMail is assigned without var
// so the inline onclick can reach it globally. It validates only the test form, and jQuery
// Validation skips hidden fields by default, so with TestEmailMenu hidden the address rows are not
// checked.
WriteLiteral("\") {\r\n            $(\'#SMTPServer\').hide();\r\n            $(\'#DNSServer\').show();" +
"\r\n            $(\'#SMTPAuthentication\').hide();\r\n            $(\'#SMTPAuthenticati" +
"onMenu\').hide();\r\n\r\n        } else {\r\n\r\n            $(\'#SMTPServer\').show();\r\n   " +
"         $(\'#DNSServer\').hide();\r\n\r\n            if ($(\'#SmtpAuthentication\').is(" +
"\":checked\") == true) {\r\n                $(\'#SMTPAuthentication\').show();\r\n     " +
"           $(\'#SMTPAuthenticationMenu\').show();\r\n\r\n        } else {\r\n            " +
"    $(\'#SMTPAuthenticationMenu\').hide();\r\n                $(\'#SMTPAuthentication\')" +
".show();\r\n\r\n            }\r\n            \r\n        }\r\n    }\r\n    $(\'#MailDeliveryS" +
"ettings #SmtpAuthentication[type=checkbox]\').click(function (e) {\r\n        va" +
"r checkboxValue = $(this).is(\":checked\");\r\n        if (checkboxValue) {\r\n      " +
"      $(\'#SMTPAuthenticationMenu\').show();\r\n        }\r\n        else {\r\n            " +
"$(\'#SMTPAuthenticationMenu\').hide();\r\n        }\r\n    });\r\n    $(\'#TestMailDelive" +
"rySettings #SendTestEmail[type=checkbox]\').click(function (e) {\r\n        var c" +
"heckboxValue = $(this).is(\":checked\");\r\n        if (checkboxValue) {\r\n            " +
"$(\'#TestEmailMenu\').show();\r\n        }\r\n        else {\r\n            $(\'#TestEmai" +
"lMenu\').hide();\r\n        }\r\n    });\r\n\r\n    ShowHide();\r\n\r\n    SendMail = funct" +
"ion() {\r\n\r\n        var $validator = $(\"form#TestMailDeliverySettings\").valida" +
"te();\r\n        if (!$validator.form())\r\n            return false;\r\n\r\n        va" +
"r authUser = null;\r\n        var authPassword = null;\r\n        var smtpServer =" +
" null;\r\n        var smtpAuthentication = false;\r\n        var smtpPort = 0;\r\n   " +
"     var enableSsl = false;\r\n        var dnsServer = null;\r\n        var mailDeli" +
"veryType = \"\";\r\n\r\n        var toAddress = $(\'form#TestMailDeliverySettings #T" +
"oEmailAddress\').val();\r\n        var fromAddress = $(\'form#TestMailDeliverySet" +
"tings #FromEmailAddress\').val();\r\n        var senderName = $(\'form#MailDeliver" +
"ySettings #DisplayName\').val();\r\n        var mailDeliveryTypeFlag = $(\'form#Ma" +
"ilDeliverySettings #MailDeliveryType\').val();\r\n        if (mailDeliveryTypeFl" +
"ag == \"");

            
            #line 155 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
                            // Direct delivery sends only dnsServer and the type; the SMTP
                            // variables keep their starting values of null, false and 0.
                            Write("DIRECT_DELIVERY");

            
            #line default
            #line hidden
WriteLiteral("\") {\r\n            dnsServer = $(\'form#MailDeliverySettings #DnsServer\').v" +
"al();\r\n            mailDeliveryType = \"");

            
            #line 157 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
                          // mailDeliveryType begins as an empty string, so a select value matching
                          // neither branch sends it empty.
                          Write("DIRECT_DELIVERY");

            
            #line default
            #line hidden
WriteLiteral("\";\r\n        } else if (mailDeliveryTypeFlag == \"");

            
            #line 158 "..\..\Views\EmailTemplate\MailDeliverySettings.cshtml"
                                      // This branch is entered only when the select holds
                                      // SMTP_DELIVERY exactly.
                                      Write("SMTP_DELIVERY");

            
            #line default
            #line hidden
// The SMTP branch reads the user name and password whether or not the authentication box is
// checked. Since val() returns text, smtpPort is sent as a string, for example "587", replacing
// its starting value 0. Values come from the settings form as they stand at click time, unsaved
// edits included. The success and error handlers both only end the loading indicator, and the
// response body is not read.
WriteLiteral("\") {\r\n            mailDeliveryType = \"SMTP_DELIVERY\"; //todo: change to co" +
"nstants.\r\n            authUser = $(\'form#MailDeliverySettings #AuthUser\').val(" +
");\r\n            authPassword = $(\'form#MailDeliverySettings #AuthPassword\').va" +
"l();\r\n            smtpServer = $(\'form#MailDeliverySettings #SmtpServer\').val()" +
";\r\n            smtpAuthentication = $(\'form#MailDeliverySettings #SmtpAuthentic" +
"ation\').is(\":checked\");// $(\'form#MailDeliverySettings #SmtpAuthentication\').va" +
"l();\r\n            smtpPort = $(\'form#MailDeliverySettings #SmtpPort\').val();\r\n   " +
"         enableSsl = $(\'form#MailDeliverySettings #EnableSsl\').is(\":checked\");  " +
"//$(\'form#MailDeliverySettings #EnableSsl\').val();\r\n        }\r\n        var data = {\r\n" +
"            toAddress: toAddress,\r\n            fromAddress: fromAddress,\r\n            authUser: authUser,\r\n" +
"            authPassword: authPassword,\r\n            smtpServer: smtpServer,\r\n            dnsServer: dnsServer,\r\n" +
"            mailDeliveryType: mailDeliveryType,\r\n            enableSsl: enableSsl,\r\n" +
"            smtpAuthentication: smtpAuthentication,\r\n            smtpPort: smtpPort,\r\n            senderName: senderName\r\n" +
"        };\r\n        Layout.Loading(true);\r\n        $.ajax({\r\n         " +
"   url: \"/EmailTemplate/SendEmail\",\r\n            type: \"POST\",\r\n            data: data,\r\n" +
"            success: function(json) {\r\n                Layout.Lo" +
"ading(false);\r\n            },\r\n            error: function(data) {\r\n           " +
"     Layout.Loading(false);\r\n            },\r\n        });\r\n\r\n    };\r\n\r\n</script>\r\n\r" +
"\n\r\n");

        }
    }
}
#pragma warning restore 1591

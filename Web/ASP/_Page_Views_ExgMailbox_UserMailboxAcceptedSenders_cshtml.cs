/*
 * Renders an HTML fragment where a user chooses whether a mailbox accepts messages from all
 * senders or only from a listed set, and posts that choice back by AJAX. Execute first picks which
 * radio button starts checked from the model's recipient count. It then writes a form carrying the
 * mailbox and organization identifiers, one list item with a hidden RecipientsAddresses input per
 * current recipient, and a comma-joined copy of those addresses. An inline script then enables or
 * disables the add-senders section to match the radio choice. The three private helpers build the
 * attribute pieces that Execute writes.
 */
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.WebPages;
using System.Web.WebPages.Instrumentation;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Exchange;

namespace ASP
{
    public class _Page_Views_ExgMailbox_UserMailboxAcceptedSenders_cshtml : WebViewPage<UserMailboxRecipientsModel>
    {
        public override void Execute()
        {
            // The form posts and replaces the contents of the element with id
            // acceptedsenderscontainer with the response; OnBegin and OnComplete call client-side
            // Layout functions that toggle a loading state and refresh the surrounding widget.
            AjaxOptions ajaxOpts = new AjaxOptions
            {
                HttpMethod = "Post",
                InsertionMode = InsertionMode.Replace,
                UpdateTargetId = "acceptedsenderscontainer",
                OnBegin = "Layout.Loading(true);",
                OnComplete = "Layout.Loading(false);Layout.RefreshWidget(this);"
            };
            var chkall = "";
            var chkselectall = "";
            // An empty recipient list is taken to mean no restriction, so the All senders radio
            // starts checked; any recipients select the list option instead. Exactly one of the
            // two strings becomes "checked".
            if (Model.ExchangeRecipients.Count == 0)
            {
                chkall = "checked";
            }
            else
            {
                chkselectall = "checked";
            }

            WriteLiteral("\r\n<div id=\"acceptedsenders\">\r\n");
            using (Ajax.BeginForm("SaveUserMailboxAcceptedSenders", "ExgMailbox", ajaxOpts, new { id = "acceptedsendersUpdate", name = "sendonbehaldUpdate", @class = "form-horizontal", role = "form" }))
            {
                WriteLiteral("        <input type=\"hidden\" id=\"MailboxId\" name=\"MailboxId\"");
                WriteValueAttribute("value", Model.MailboxId);
                WriteLiteral(" />\r\n");
                WriteLiteral("        <input type=\"hidden\" id=\"RecipientName\" name=\"RecipientName\" value=\"a\" />\r\n");
                WriteLiteral("         <input type=\"hidden\" id=\"OrganizationMSOLId\" name=\"OrganizationMSOLId\"");
                WriteValueAttribute("value", Model.OrganizationMSOLId);
                WriteLiteral(" />\r\n");
                WriteLiteral("        <div class=\"form-group\">\r\n            <label class=\"col-sm-4 control-label\">\r\n                ");
                Write(Localizer.T(Html, "edit-mailboxsettings", "AcceptMessagesFrom"));
                WriteLiteral("\r\n            </label>\r\n            <div class=\"col-sm-8\">\r\n                <label class=\"radio-inline\">\r\n                    <input type=\"radio\" name=\"IsAllSender\" id=\"IsAllSender\" value=\"true\" ");
                // Written inside the still-open input tag, so "checked" becomes a bare HTML
                // attribute, while an empty string adds nothing.
                Write(chkall);
                WriteLiteral(">  ");
                Write(Localizer.T(Html, "edit-mailboxsettings", "AllSenders"));
                WriteLiteral("\r\n                </label>\r\n                <label class=\"radio-inline\">\r\n                    <input type=\"radio\" name=\"SelectedSender\" id=\"SelectedSender\" value=\"false\" ");
                Write(chkselectall);
                WriteLiteral("> ");
                Write(Localizer.T(Html, "edit-mailboxsettings", "OnlySendersinthefollowinglist"));
                WriteLiteral("\r\n                </label>\r\n            </div>\r\n        </div>\r\n");
                WriteLiteral("        <div class=\"form-group\" id=\"AddSendersection\">\r\n            <label class=\"col-sm-4 control-label\">");
                Write(Localizer.T(Html, "edit-mailboxsettings", "AddselectedSenders"));
                WriteLiteral("</label>\r\n\r\n            <div class=\"col-sm-8\">\r\n                \r\n                <button class=\"btn btn-primary btn-xs\" style=\" margin-bottom: 2px;\" type=\"button\"");
                // Builds onclick as ExgMailboxManager.GetMbxUsers(this,
                // '<MailboxId>',0,'acceptedsendersUpdate', '<provider>'); the literal parts are
                // written as they stand and the two values go through ValuePart, so they are
                // encoded.
                WriteAttribute("onclick",
                    new PositionTagged<string>(" onclick=\"", 0),
                    new PositionTagged<string>("\"", 0),
                    LiteralPart("ExgMailboxManager.GetMbxUsers(this, '"),
                    ValuePart(Model.MailboxId),
                    LiteralPart("',0,'acceptedsendersUpdate', '"),
                    ValuePart((object)ViewBag.Provider),
                    LiteralPart("')"));
                WriteLiteral(">\r\n                    <i class=\"fa fa-plus\"></i> &nbsp;");
                Write(Localizer.T(Html, "edit-mailbox", "SelectUsers"));
                WriteLiteral("\r\n                </button>\r\n                <div id=\"divRecipientsList\">\r\n                    <div id=\"divSelectedItems\">\r\n                        <ul class=\"control-item-list items-parent\" style=\"overflow-y: scroll;\">\r\n");
                string addTos = "";
                foreach (var to in Model.ExchangeRecipients)
                {
                    // Each address is appended with a trailing comma, so recipients a@x and b@y
                    // give "a@x,b@y," in the ExistingRecipients hidden field.
                    addTos = addTos + to.EmailAddress + ",";
                    // Only the text before the first '@' is shown as the name; a display name
                    // without '@' splits into a single element, so items[0] is then the whole
                    // name.
                    string[] items = to.DisplayName.Split('@');
                    WriteLiteral("<li class=\"control-item iterator\"");
                    WriteValueAttribute("id", to.EmailAddress);
                    WriteLiteral(" data-id=\"");
                    Write(to.DisplayName);
                    WriteLiteral("\" data-name=\"");
                    Write(to.DisplayName);
                    WriteLiteral("\">\r\n                        <p>");
                    Write(items[0]);
                    WriteLiteral(" (");
                    Write(to.EmailAddress);
                    // Every list item carries its own hidden input with the same name, so the post
                    // submits one RecipientsAddresses value per listed recipient.
                    WriteLiteral(")</p><span class=\"item-cross\">×</span>\r\n                        <input type=\"hidden\"");
                    WriteValueAttribute("value", to.EmailAddress);
                    WriteLiteral(" id=\"RecipientsAddresses\" name=\"RecipientsAddresses\" />\r\n\r\n                    </li>\r\n");
                }
                WriteLiteral("\r\n                        </ul>\r\n                        <input type=\"hidden\"");
                WriteValueAttribute("value", addTos);
                WriteLiteral(" id=\"ExistingRecipients\" name=\"ExistingRecipients\" />\r\n\r\n                    </div>\r\n                </div>\r\n                  </div>\r\n        </div>\r\n");
                WriteLiteral("        <div class=\"hr-line-dashed\"></div>\r\n");
                WriteLiteral("        <div class=\"form-group\">\r\n            <div class=\"col-sm-8 col-sm-offset-4\">\r\n                <button type=\"submit\" class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i> &nbsp;&nbsp;");
                Write(Localizer.T(Html, "edit-mailboxsettings", "Save"));
                WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");
            }
            // The two radios have different name attributes, so the browser does not group them;
            // each click handler unchecks the other radio itself. The final if/else applies the
            // same state once on load, disabling every input in AddSendersection when All senders
            // is checked and enabling them otherwise.
            WriteLiteral("</div>\r\n<script>\r\n    $.validator.unobtrusive.parse('#acceptedsendersUpdate');\r\n    $('#acceptedsenders #IsAllSender[type=radio]').click(function (e) {\r\n        var radioValue = $(this).is(\":checked\");\r\n        if (radioValue) {\r\n            $(\"#acceptedsenders #AddSendersection :input\").attr('disabled', true);\r\n            $('#acceptedsenders #SelectedSender').prop('checked', false);\r\n         }  \r\n    });\r\n    $('#acceptedsenders #SelectedSender[type=radio]').click(function (e) {\r\n        var radioValue = $(this).is(\":checked\");\r\n        if (radioValue) {\r\n            $('#acceptedsenders #AddSendersection :input').removeAttr('disabled');\r\n            $('#acceptedsenders #IsAllSender').prop('checked', false);\r\n        }\r\n    });\r\n    if ($(\"#acceptedsenders #IsAllSender\").is(\":checked\")) {\r\n        $(\"#acceptedsenders #AddSendersection :input\").attr('disabled', true);\r\n        $('#acceptedsenders #SelectedSender').prop('checked', false);\r\n    } else {\r\n        $('#acceptedsenders #AddSendersection :input').removeAttr('disabled');\r\n        $('#acceptedsenders #IsAllSender').prop('checked', false);\r\n    }\r\n</script>");
        }

        /// <summary>
        /// Writes a single attribute as name="value", with the value passed through ValuePart so it
        /// is encoded rather than written raw.
        /// </summary>
        private void WriteValueAttribute(string name, object value)
        {
            WriteAttribute(name,
                new PositionTagged<string>(" " + name + "=\"", 0),
                new PositionTagged<string>("\"", 0),
                ValuePart(value));
        }

        /// <summary>
        /// Wraps text as a literal attribute part, which WriteAttribute writes without HTML
        /// encoding; the empty prefix and zero positions add no spacing between parts.
        /// </summary>
        private static AttributeValue LiteralPart(string text)
        {
            return new AttributeValue(new PositionTagged<string>("", 0), new PositionTagged<object>(text, 0), true);
        }

        /// <summary>
        /// Wraps a value as a non-literal part, which WriteAttribute HTML-encodes before writing,
        /// so model data cannot break out of the attribute quotes.
        /// </summary>
        private static AttributeValue ValuePart(object value)
        {
            return new AttributeValue(new PositionTagged<string>("", 0), new PositionTagged<object>(value, 0), false);
        }
    }
}

/*
 * Renders a settings form as HTML, writing to the page output in the same order as the calls in
 * Execute. Execute emits six groups, each a heading followed by option rows. WriteHeading and
 * WriteOption get their visible text from Localizer.T with the shared Section value, so every key
 * names an entry under that one section. The id passed to WriteOption is the only attribute that
 * changes from row to row, and the three flags only change markup details.
 */
using System.Web.Mvc;
using BRARENEX.Web.Common;

namespace ASP
{
    public class _Page_Views_ExgMailbox_OWAPolicy_cshtml : WebViewPage<object>
    {
        /// <summary>
        /// Section name used for every localized heading and label lookup on this page.
        /// </summary>
        private const string Section = "owa-settings";

        public _Page_Views_ExgMailbox_OWAPolicy_cshtml()
        {
        }

        /// <summary>
        /// Output follows call order. The separate line-break writes only add blank lines between
        /// rows.
        /// </summary>
        public override void Execute()
        {
            WriteLiteral("\r\n");

            WriteHeading("CommunicationManagement");
            WriteOption("InstantMessaging", "instntmsgngenb", true, false, true);
            WriteOption("TextMessaging", "txtmsgngenb", true, false, true);
            WriteOption("ActiveSyncIntegration", "asyncintgenb", true, false, true);
            WriteOption("Contacts", "cntenb", false, false, true);
            WriteOption("AllowCopy", "alwcpycnttodevadbk", true, false, false);
            WriteOption("AllAddressLists", "alladrsastsenb", true, false, true);

            WriteHeading("InformationManagement");
            WriteOption("Journal", "jrnlenb", false, false, true);
            WriteLiteral("\r\n");
            // Notes is the only row with idOnCheckbox set, so its id goes on the inner checkbox
            // div instead of the column div.
            WriteOption("Notes", "ntsenb", false, true, true);
            WriteLiteral("\r\n");
            WriteOption("RecoverDeletedItems", "recdltitmsenb", true, false, true);

            WriteHeading("Security");
            WriteOption("ChangePassword", "chngpssenb", true, false, true);
            WriteOption("JunkEmail", "jnkemailenb", false, false, true);

            WriteHeading("UserExperience");
            WriteLiteral("\r\n");
            WriteOption("Signatures", "sgntrenb", false, false, true);
            WriteOption("PremiumClient", "prmclntenb", true, false, true);
            WriteLiteral("\r\n");
            WriteOption("ThemeSelection", "thmslctenb", true, false, true);

            WriteHeading("TimeManagement");
            WriteLiteral("\r\n");
            WriteOption("Calendar", "clndrenb", false, false, true);
            WriteOption("Task", "tskenb", false, false, true);
            WriteOption("RemindersAndNotifications", "rmndandntfenb", true, false, true);
            WriteLiteral("\r\n");

            WriteHeading("FileAccess");
            WriteOption("PublicComputerFileAccess", "drctfileacsonpubcmptrsenb", true, false, true);
            WriteOption("PrivateComputerFileAccess", "drctfileacsonprvtcmptrsenb", true, false, true);
        }

        private void WriteHeading(string key)
        {
            WriteLiteral("<h3 class=\"section-heading\">\r\n    ");
            Write(Localizer.T(Html, Section, key));
            WriteLiteral("\r\n</h3>\r\n");
        }

        /// <summary>
        /// emptySpanClass adds an empty class attribute to the span, idOnCheckbox moves the id from
        /// the column div to the checkbox div, and spaceBeforeLabelEnd writes a space before the
        /// closing label tag. For example, ("AllowCopy", "alwcpycnttodevadbk", true, false, false)
        /// gives a column div with that id, a span with class="", and no space before
        /// &lt;/label&gt;.
        /// </summary>
        private void WriteOption(string key, string id, bool emptySpanClass, bool idOnCheckbox, bool spaceBeforeLabelEnd)
        {
            string idAttribute = " id=\"" + id + "\"";

            WriteLiteral("<div class=\"form-group\">\r\n    <label class=\"col-sm-6 control-label\"> ");
            Write(Localizer.T(Html, Section, key));
            WriteLiteral(spaceBeforeLabelEnd ? " </label>" : "</label>");
            WriteLiteral("\r\n    <div class=\"col-sm-6\"" + (idOnCheckbox ? "" : idAttribute) + ">");
            WriteLiteral("\r\n        <div class=\"checkbox\"" + (idOnCheckbox ? idAttribute : "") + ">");
            WriteLiteral("\r\n            <span" + (emptySpanClass ? " class=\"\"" : "") + "></span>");
            WriteLiteral("\r\n        </div>\r\n    </div>\r\n</div>\r\n");
        }
    }
}

/*
 * Renders the bulk mailbox editing form inside an AJAX form that posts to EditBulkMailboxes on
 * ExgMailbox. The form has three parts: which users to change (all users, a picked list, or rows
 * of filters), which property group to change, and the new values for that group. Execute reads
 * the ExgEditBulkMailboxModel and writes the markup from top to bottom, then writes an inline
 * script that drives the page. The script's radio and select handlers show one section at a time,
 * clone filter rows with renumbered ids and field names, and ask for confirmation before the form
 * is submitted. The script finds controls by the ids written here, such as OrganizationId,
 * MaildomainName, index, CResourceId and Property, so renaming any id means changing the script
 * too. When the post finishes, its response replaces the addupdateexgmailboxcontainer element and
 * the organization's bulk operation details are requested.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    
    
    /// <summary>
    /// Typed view page whose Model is the bulk edit model. Execute both reads the model
    /// (organization, mail domain, recipients, server role, owner) and writes to it (title,
    /// breadcrumbs).
    /// </summary>
    public class _Page_Views_ExgMailbox_EditBulkMailboxes_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExgEditBulkMailboxModel> {
        
        public _Page_Views_ExgMailbox_EditBulkMailboxes_cshtml() {
        }
        
        /// <summary>
        /// Exposes the running application instance typed as global_asax; the cast throws
        /// InvalidCastException if the application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
  
    // Set before any output is written, so the model carries the localized page title and a
    // two-step breadcrumb trail (mailbox manager, then this page) for code that renders around the
    // view.
    Model.Title = @Localizer.T(Html, "edit-mailbox", "EditBulkMailboxes");
    Model.BredCrums = new List<string>()
    {
        Localizer.T(Html, "edit-mailbox", "MailboxesManager"),
        Localizer.T(Html, "edit-mailbox", "EditBulkMailboxes")
    };

    // The POST response replaces the contents of the element with id addupdateexgmailboxcontainer.
    // Layout.Loading(true) runs when the request starts and Layout.Loading(false) when it
    // completes, and completion also calls ExgMailbox.GetBulkOperationDetails. OrganizationId is
    // concatenated into that JavaScript text, so with an id of 42 the completion handler ends with
    // ExgMailbox.GetBulkOperationDetails(42);.
    var AddMailboxAjaxOptions = new System.Web.Mvc.Ajax.AjaxOptions()
    {
        HttpMethod = "Post",
        InsertionMode = System.Web.Mvc.Ajax.InsertionMode.Replace,
        UpdateTargetId = "addupdateexgmailboxcontainer",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false); ExgMailbox.GetBulkOperationDetails(" + @Model.OrganizationId + ");",

    };

// Every control below sits inside the advancedproperties div, and the script scopes most of its
// selectors to '#advancedproperties'. A control moved outside this div stops responding to those
// handlers.
WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" id=\"advancedproperties\"");

WriteLiteral(">\r\n");

    // Opens the form with id editbulkmailbox; disposing the returned form at the end of the using
    // block writes the closing form tag, so every input meant to be posted must be written before
    // that brace. The Save button is type=button, so the form is only sent from the script's
    // confirmation callback.
    using (Ajax.BeginForm("EditBulkMailboxes", "ExgMailbox", AddMailboxAjaxOptions, new { @id = "editbulkmailbox", name = "editbulkmailbox", @class = "form-horizontal", role = "form" }))
    {

WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"MaildomainName\"");

WriteLiteral(" name=\"MaildomainName\"");

// Carries the mail domain name to the client: on document ready the script passes this element to
// ExgMailbox.LoadCResourceAdvancedProperties.
WriteAttribute("value", Tuple.Create(" value=\"", 1237), Tuple.Create("\"", 1266)
, Tuple.Create(Tuple.Create("", 1245), Tuple.Create<System.Object, System.Int32>(Model.MailDomainName
, 1245), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"OrganizationId\"");

WriteLiteral(" name=\"OrganizationId\"");

// Posted with the form; the Save click handler also reads it by id.
WriteAttribute("value", Tuple.Create(" value=\"", 1346), Tuple.Create("\"", 1375)
, Tuple.Create(Tuple.Create("", 1354), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
, 1354), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"ASPolicyName\"");

WriteLiteral(" name=\"ASPolicyName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n");

WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"Flag\"");

WriteLiteral(" name=\"Flag\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n");

WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

// Posts true with the form, and ChangeState checks whether an element with this id exists before
// it evaluates anything else.
WriteLiteral(" id=\"isbulkUpdate\"");

WriteLiteral(" name=\"isbulkUpdate\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" />\r\n");

WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

// Holds the index of the last filter row, starting at 0 for the single row written below.
// FilterBox reads it to build the next row's ids and ExchangeRecipientsFilters[n] names, then
// stores n+1 here. If this value falls out of step with the rows, a clone would look for ids that
// don't exist.
WriteLiteral(" id=\"index\"");

WriteLiteral(" name=\"index\"");

WriteLiteral(" value=\"0\"");

WriteLiteral(" />\r\n");

WriteLiteral("            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            Write(Localizer.T(Html, "bulkmbx", "Users"));

WriteLiteral("\r\n            </h3>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "UserSelection"));

WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n\r\n                    <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <input");

WriteLiteral(" type=\"radio\"");

// Each of the three user-selection radios has its own name (IsAllUsers, SelectUsers, FilterUsers),
// so the browser does not group them and UserToggleButton unchecks the other two itself. Only
// IsAllUsers starts checked, which keeps both the picker section and the filter section hidden on
// load.
WriteLiteral(" name=\"IsAllUsers\"");

WriteLiteral(" id=\"IsAllUsers\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" checked");

// UserToggleButton gets the clicked radio's id from the global event object. For SelectUsers it
// shows AddSendersection, for FilterUsers it shows FilterSendersection, and for IsAllUsers it
// shows neither. It also sets the value property of IsAllUsers to true when that radio is chosen
// and to false when either of the others is.
WriteLiteral(" onclick=\"UserToggleButton();\"");

WriteLiteral("> ");

            Write(Localizer.T(Html, "edit-mailbox", "AllUsers"));

WriteLiteral("\r\n                    </label>\r\n                    <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"SelectUsers\"");

WriteLiteral(" id=\"SelectUsers\"");

WriteLiteral(" value=\"false\"");

WriteLiteral(" onclick=\"UserToggleButton();\"");

WriteLiteral("> ");

            Write(Localizer.T(Html, "edit-mailbox", "SelectUsers"));

WriteLiteral("\r\n                    </label>\r\n                    <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"FilterUsers\"");

WriteLiteral(" id=\"FilterUsers\"");

WriteLiteral(" value=\"false\"");

WriteLiteral(" onclick=\"UserToggleButton();\"");

WriteLiteral("> ");

            Write(Localizer.T(Html, "edit-mailbox", "FilterUsers"));

WriteLiteral("\r\n                    </label>                    \r\n                </div>\r\n            </div>           \r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

// Shown only while SelectUsers is chosen; it starts hidden with display:none.
WriteLiteral(" id=\"AddSendersection\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "AddselectedUsers"));

WriteLiteral("</label>\r\n\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    ");

WriteLiteral("\r\n                    ");

WriteLiteral("\r\n                    <div> ");

WriteLiteral("\r\n                        <button");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" style=\" margin-bottom: 2px;\"");

WriteLiteral(" type=\"button\"");

// The picker button calls ExgMailboxManager.GetMbxUsers with this button, 0, the organization id
// quoted as a string, and the form id. For organization 42 the handler reads
// ExgMailboxManager.GetMbxUsers(this,0, '42','editbulkmailbox'). The model value is
// attribute-encoded as it is written.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3458), Tuple.Create("\"", 3548)
, Tuple.Create(Tuple.Create("", 3468), Tuple.Create("ExgMailboxManager.GetMbxUsers(this,0,", 3468), true)
, Tuple.Create(Tuple.Create(" ", 3505), Tuple.Create("\'", 3506), true)
, Tuple.Create(Tuple.Create("", 3507), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
, 3507), false)
, Tuple.Create(Tuple.Create("", 3528), Tuple.Create("\',\'editbulkmailbox\')", 3528), true)
);

WriteLiteral(">\r\n                            <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            Write(Localizer.T(Html, "edit-mailbox", "SelectUsers"));

WriteLiteral("\r\n                        </button>\r\n                    </div>\r\n" +
"                    <div");

WriteLiteral(" id=\"divRecipientsList\"");

WriteLiteral(" class=\"mandatory\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" id=\"divSelectedItems\"");

WriteLiteral(">\r\n                            <ul");

WriteLiteral(" class=\"control-item-list items-parent\"");

WriteLiteral(" style=\"overflow-y: scroll;\"");

WriteLiteral(">\r\n");

                                 // Collects every recipient address followed by a comma.
                                 // Recipients a@x and b@y give "a@x,b@y," with a trailing comma;
                                 // with no recipients the string stays empty.
                                 var recipientAddresses = ""; 

                                 // Writes one list item per existing recipient. ExchangeRecipients
                                 // must not be null, because foreach over null throws
                                 // NullReferenceException. Each DisplayName must also be non-null
                                 // for the Split below.
                                 foreach (var exr in Model.ExchangeRecipients)
                                {
                                    recipientAddresses = recipientAddresses + exr.EmailAddress + ",";
                                    var splitbyAt = exr.DisplayName.Split(new Char[] { '@' });

WriteLiteral("<li");

WriteLiteral(" class=\"control-item iterator\"");

// The item's id is the email address, and both data-id and data-name carry the display name.
// Values passed to Write and WriteAttribute are HTML-encoded, while WriteLiteral text is written
// as is.
WriteAttribute("id", Tuple.Create(" id=\"", 4440), Tuple.Create("\"", 4463)
, Tuple.Create(Tuple.Create("", 4445), Tuple.Create<System.Object, System.Int32>(exr.EmailAddress
, 4445), false)
);

WriteLiteral(" data-id=\"");

            Write(exr.DisplayName);

WriteLiteral("\"");

WriteLiteral(" data-name=\"");

            Write(exr.DisplayName);

WriteLiteral("\"");

WriteLiteral(">\r\n                                            <p>");

            Write(splitbyAt[0]);

WriteLiteral(" (");

            Write(exr.EmailAddress);

WriteLiteral(")</p><span");

WriteLiteral(" class=\"item-cross\"");

WriteLiteral(">×</span>\r\n                                            <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 4711), Tuple.Create("\"", 4737)
, Tuple.Create(Tuple.Create("", 4719), Tuple.Create<System.Object, System.Int32>(exr.EmailAddress
, 4719), false)
);

// Each item has its own hidden RecipientsAddresses input, so the post contains one
// RecipientsAddresses value per item still in the list. The repeated name lets the MVC model
// binder collect these values into a collection.
WriteLiteral(" id=\"RecipientsAddresses\"");

WriteLiteral(" name=\"RecipientsAddresses\"");

WriteLiteral(" />\r\n\r\n                                        </li>\r\n");

                                } 

WriteLiteral("\r\n                            </ul>\r\n                            <input");

WriteLiteral(" type=\"hidden\"");

// ExistingRecipients posts the comma-joined string built in the loop, which reflects the
// recipients as first rendered, alongside the per-item RecipientsAddresses values.
WriteAttribute("value", Tuple.Create(" value=\"", 5003), Tuple.Create("\"", 5030)
, Tuple.Create(Tuple.Create("", 5011), Tuple.Create<System.Object, System.Int32>(recipientAddresses
, 5011), false)
);

WriteLiteral(" id=\"ExistingRecipients\"");

WriteLiteral(" name=\"ExistingRecipients\"");

WriteLiteral(" />\r\n\r\n                        </div>\r\n                    </div>\r\n                " +
"</div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

// Filter section, shown only while FilterUsers is chosen. Its starting row uses suffix 0 in every
// control id (FilterProperty-0, sel-0, Value-0, endis-0, cres-0, Save-0) and index 0 in its field
// names. The script finds a row's controls by taking the text after the first '-' of the id that
// fired the event.
WriteLiteral(" id=\"FilterSendersection\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "FilterUsers"));

WriteLiteral("</label>\r\n\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(" style=\"margin-bottom:0;\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(" style=\"padding:0;min-height: 26px;display:block;border-top:0;\"");

WriteLiteral(" id=\"divFilterBox\"");

WriteLiteral(">\r\n                            <table");

WriteLiteral(" class=\"table margin bottom\"");

WriteLiteral(" id=\"mytable\"");

WriteLiteral(">\r\n                                <thead>\r\n                                    <tr>\r\n" +
"                                        <th>");

            Write(Localizer.T(Html, "bulkmbx-filterfield", "Filter"));

WriteLiteral("</th>\r\n                                        <th>");

            Write(Localizer.T(Html, "bulkmbx-filterfield", "Condition"));

WriteLiteral("</th>\r\n                                        <th>");

            Write(Localizer.T(Html, "bulkmbx-filterfield", "Value"));

WriteLiteral("</th>\r\n                                        <th>");

            Write(Localizer.T(Html, "edit-mailbox", ""));

WriteLiteral("</th>\r\n                                    </tr>\r\n                                </thead>\r\n" +
"                                <tbody>\r\n                                    <tr");

WriteLiteral(" id=\"addhostheaders\"");

WriteLiteral(">\r\n                                        <td");

WriteLiteral(" style=\"padding:2px;\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"input-group\"");

WriteLiteral(">\r\n                                                <select");

WriteLiteral(" class=\"SelectBox form-control\"");

// The ExchangeRecipientsFilters[n].Field, Operator and Value names let the default model binder
// fill a list of filters by index. FilterBox rewrites n in these three names when it clones a row.
WriteLiteral(" name=\"ExchangeRecipientsFilters[0].Field\"");

WriteLiteral(" id=\"FilterProperty-0\"");

// When a field is chosen, ToggleFilterProperties hides every operator in that row and shows those
// whose data-type word list contains the field's data-type, then selects the first one left
// visible. For example, MbxSize (integer) leaves equalto, notequalto, greaterthan and lessthan, so
// equalto is selected, while Status (bool) leaves only is. It also switches the row back to the
// text Value box and clears it, before deciding whether a dropdown should replace that box.
WriteLiteral(" onchange=\"ToggleFilterProperties();\"");

WriteLiteral(" style=\"max-width:200px;\"");

WriteLiteral(">\r\n                                                    <option");

WriteLiteral(" value=\"MbxMail\"");

// Each field option's data-type (string, integer, type, bool, cr) is the key matched against the
// operator options' data-type lists and against the endis options.
WriteLiteral(" data-type=\"string\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterfield", "MbxMail"));

WriteLiteral("</option>\r\n                                                    <option");

WriteLiteral(" value=\"MbxSize\"");

WriteLiteral(" data-type=\"integer\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterfield", "MbxSize"));

WriteLiteral("</option>\r\n                                                    <option");

WriteLiteral(" value=\"MbxType\"");

WriteLiteral(" data-type=\"type\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterfield", "MbxType"));

WriteLiteral("</option>\r\n                                                    <option");

WriteLiteral(" value=\"Status\"");

WriteLiteral(" data-type=\"bool\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterfield", "Status"));

WriteLiteral("</option>\r\n                                                    <option");

WriteLiteral(" value=\"IMAP\"");

WriteLiteral(" data-type=\"bool\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterfield", "IMAP"));

WriteLiteral("</option>\r\n                                                    <option");

WriteLiteral(" value=\"POP\"");

WriteLiteral(" data-type=\"bool\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterfield", "POP"));

WriteLiteral("</option>\r\n                                                    <option");

WriteLiteral(" value=\"MAPI\"");

WriteLiteral(" data-type=\"bool\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterfield", "MAPI"));

WriteLiteral("</option>\r\n                                                    <option");

WriteLiteral(" value=\"OWA\"");

WriteLiteral(" data-type=\"bool\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterfield", "OWA"));

WriteLiteral("</option>\r\n                                                    <option");

WriteLiteral(" value=\"ActiveSync\"");

WriteLiteral(" data-type=\"bool\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterfield", "ActiveSync"));

WriteLiteral("</option>\r\n                                                    <option");

// CResource is the one field that is also checked by its value. Choosing it shows the cres-n
// dropdown, filled with a copy of the CResourceId options minus the option with value 0, so the
// dropdown lists only what the service offering select holds at that moment.
WriteLiteral(" value=\"CResource\"");

WriteLiteral(" data-type=\"cr\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterfield", "Offer"));

WriteLiteral("</option>\r\n                                                </select>\r\n" +
"                                            </div>\r\n                                        </td>\r\n" +
"                                        <td");

WriteLiteral(" style=\"padding:2px;\"");

WriteLiteral(">\r\n                                            <select");

WriteLiteral(" id=\"sel-0\"");

WriteLiteral(" class=\"form-control\"");

// Operator options carry space-separated data-type lists, matched with the [data-type~=...] word
// selector. greaterthan, lessthan and is start with the hidden attribute because the default
// field, MbxMail, is a string; that leaves equalto, notequalto and contains visible.
WriteLiteral(" name=\"ExchangeRecipientsFilters[0].Operator\"");

WriteLiteral(">\r\n                                                <option");

WriteLiteral(" id=\"equalto\"");

WriteLiteral(" value=\"equalto\"");

WriteLiteral(" style=\"\"");

WriteLiteral(" data-type=\"string integer cr\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "dynamic-reports", "EqualTo"));

WriteLiteral("</option>\r\n                                                <option");

WriteLiteral(" id=\"notequalto\"");

WriteLiteral(" value=\"notequalto\"");

WriteLiteral(" data-type=\"string integer cr\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "dynamic-reports", "NotEqualTo"));

WriteLiteral("</option>\r\n                                                <option");

WriteLiteral(" id=\"contains\"");

WriteLiteral(" value=\"contains\"");

WriteLiteral(" data-type=\"string\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "dynamic-reports", "Contains"));

WriteLiteral("</option>\r\n                                                <option");

WriteLiteral(" id=\"greaterthan\"");

WriteLiteral(" value=\"greaterthan\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(" data-type=\"integer\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "dynamic-reports", "GreaterThan"));

WriteLiteral("</option>\r\n                                                <option");

WriteLiteral(" id=\"lessthan\"");

WriteLiteral(" value=\"lessthan\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(" data-type=\"integer\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "dynamic-reports", "LessThan"));

WriteLiteral("</option>\r\n                                                ");

WriteLiteral("\r\n                                                <option");

WriteLiteral(" id=\"is\"");

WriteLiteral(" value=\"is\"");

WriteLiteral(" hidden=\"hidden\"");

// The data-type of is is exactly "bool type". ToggleFilterProperties compares the selected
// operator's data-type to that string to decide whether the value comes from the endis dropdown
// instead of free text.
WriteLiteral(" data-type=\"bool type\"");

WriteLiteral(">IS</option>\r\n                                            </select>\r\n" +
"                                        </td>\r\n                                        <td");

WriteLiteral(" style=\"padding:2px;\"");

WriteLiteral(">\r\n                                            <input");

WriteLiteral(" class=\"form-control \"");

WriteLiteral(" type=\"text\"");

// Value-n is the only value control whose name is bound into the filter list, and the endis and
// cres dropdowns copy their choice into it. It is still posted while hidden with display:none,
// because hiding an input does not disable it.
WriteLiteral(" name=\"ExchangeRecipientsFilters[0].Value\"");

WriteLiteral(" id=\"Value-0\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n                                            <select");

// endis-n offers Enabled and Disabled for bool fields, and usermailbox and sharedmailbox for the
// type field. ToggleFilterProperties shows only the options whose data-type matches the field's
// data-type and selects the first one visible; MbxType, for example, picks usermailbox.
WriteLiteral(" id=\"endis-0\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" name=\"endis[0]\"");

WriteLiteral(" style=\"display:none;\"");

// ToggleValueDrop copies the changed dropdown's value into the row's Value input. It takes the row
// suffix from the text after the first '-' of the firing element's id, so a change on endis-2
// writes into Value-2.
WriteLiteral(" onchange=\"ToggleValueDrop();\"");

WriteLiteral(">\r\n                                                <option");

WriteLiteral(" value=\"Enabled\"");

WriteLiteral(" data-type=\"bool\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterconditions", "Enabled"));

WriteLiteral("</option>\r\n                                                <option");

WriteLiteral(" value=\"Disabled\"");

WriteLiteral(" data-type=\"bool\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterconditions", "Disabled"));

WriteLiteral("</option>\r\n                                                <option");

WriteLiteral(" value=\"usermailbox\"");

WriteLiteral(" data-type=\"type\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterconditions", "User"));

WriteLiteral("</option>\r\n                                                <option");

WriteLiteral(" value=\"sharedmailbox\"");

WriteLiteral(" data-type=\"type\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterconditions", "Shared"));

WriteLiteral("</option>\r\n                                            </select>\r\n" +
"                                            <select");

WriteLiteral(" id=\"cres-0\"");

WriteLiteral(" class=\"form-control\"");

// Only the three ExchangeRecipientsFilters names are renumbered when rows are cloned; the endis[0]
// and cres-[0] names are copied as they are.
WriteLiteral(" name=\"cres-[0]\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" onchange=\"ToggleValueDrop();\"");

WriteLiteral(">\r\n                                            </select>\r\n" +
"                                        </td>\r\n                                        <td");

WriteLiteral(" style=\"padding:2px;\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"text-right small\"");

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" id=\"Save-0\"");

WriteLiteral(" href=\"javascript:void(0);\"");

// RemoveFilter empties the row's Value input and hides the row that holds it, reached from the
// input through its td to the tr. The row stays in the form, so its Field and Operator are still
// posted with an empty Value, and the indexes of later rows are unchanged.
WriteLiteral(" onclick=\"RemoveFilter();\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "bulkmbx-filterconditions", "delete"));

WriteLiteral("</a>\r\n                                            </div>\r\n" +
"                                        </td>\r\n                                    </tr>\r\n" +
"                                </tbody>\r\n                                <tfoot>\r\n" +
"                                    ");

WriteLiteral("\r\n                                    <tr>\r\n                                        <td>\r\n" +
"                                            <button");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" type=\"button\"");

// FilterBox reveals divFilterBox if it is hidden and does nothing else. Otherwise, with index n,
// it renames the last row's ids from suffix n to n+1, copies that row's cell markup, renumbers the
// three field names to n+1, renames the original ids back to n and appends the copy. From index 0,
// the new row gets FilterProperty-1, sel-1, Value-1 and ExchangeRecipientsFilters[1].*, and #index
// becomes 1. If the copied endis or cres dropdown was showing, it is swapped back to the text box.
WriteLiteral(" onclick=\"FilterBox();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            Write(Localizer.T(Html, "website-dashboard", "addnew"));

WriteLiteral("</button>\r\n                                        </td>\r\n" +
"                                    </tr>\r\n                                    ");

WriteLiteral("\r\n                                </tfoot>\r\n                            </table>\r\n" +
"                        </div>\r\n                    </div>\r\n                </div>\r\n" +
"            </div>\r\n");

WriteLiteral("            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            // The Property select under this heading decides which settings group is visible.
            // Inputs in hidden groups stay in the form and are posted as well.
            Write(Localizer.T(Html, "bulkmbx", "SettingsToChange"));

WriteLiteral("\r\n            </h3>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"PropertyDiv\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "Properties"));

WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" class=\"SelectBox form-control\"");

// Property is posted with the form, and ShowHide also reads it to choose between the OWA and
// ActiveSync policy sections.
WriteLiteral(" name=\"Property\"");

WriteLiteral(" id=\"Property\"");

// ToggleProperties first shows every section, then calls HideAllDiv and shows only the chosen
// group. AdvancedProperties shows the service offering, size limit, protocol, storage quota and
// address book sections. Every other option shows the div with the same id, except
// activesyncpolicy, which shows asyncpolicy. The starting display styles below match the
// AdvancedProperties option selected here.
WriteLiteral(" onchange=\"ToggleProperties();\"");

WriteLiteral(">\r\n                        <option");

WriteLiteral(" selected=\"true\"");

WriteLiteral(" value=\"AdvancedProperties\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "AdvancedProperties"));

WriteLiteral("</option>\r\n                        ");

WriteLiteral("\r\n                        <option");

WriteLiteral(" value=\"deleteditemretentionsettings\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "RetentionPolicy"));

WriteLiteral("</option>\r\n                        ");

WriteLiteral("\r\n                        <option");

WriteLiteral(" value=\"defaultpublicfolder\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "DefaultPublicFolder"));

WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" value=\"owapolicy\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "OWAPolicy"));

WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" value=\"activesyncpolicy\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "ActiveSyncPolicy"));

WriteLiteral("</option>\r\n                    </select>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            Write(Localizer.T(Html, "bulkmbx", "NewSettings"));

WriteLiteral("\r\n            </h3>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

// Service offering row, part of the AdvancedProperties group; ToggleProperties and HideAllDiv show
// and hide it by the id cress.
WriteLiteral(" id=\"cress\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"pull-right control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "ServiceOfferings"));

WriteLiteral("</label>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" name=\"CResourceId\"");

WriteLiteral(" id=\"CResourceId\"");

// Changing the offering calls ExgMailbox.CResourceChangeAdvancedProperties with the select, then
// ChangeState.
WriteLiteral(" onchange=\"ExgMailbox.CResourceChangeAdvancedProperties(this); ChangeState();\"");

// Written with no options. Filter rows using the CResource field copy whatever options this select
// holds at the moment the field is chosen.
WriteLiteral("></select>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" id=\"hidefromaddresslist\"");

WriteLiteral(" style=\"Display:block\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" for=\"\"");

WriteLiteral(" class=\"pull-right control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "AdvancedFeatures"));

WriteLiteral("</label>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                            <label>\r\n");

WriteLiteral("                                ");

            // CheckBoxFor writes the checkbox plus a hidden input of the same name with value
            // false, so an unchecked box still posts HideFromAddressBook=false.
            Write(Html.CheckBoxFor(m => m.HideFromAddressBook));

WriteLiteral("\r\n");

WriteLiteral("                                ");

            Write(Localizer.T(Html, "edit-mailbox", "HideFromAddressBook"));

WriteLiteral("\r\n                            </label>\r\n                        </div>\r\n" +
"                    </div>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"protocols\"");

WriteLiteral(" style=\"Display:block\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "Protocols"));

WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"checkbox-inline\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            // The protocol checkboxes bind IMAP, POP, OWA and MAPI by property name, and each
            // posts true or false through the same checkbox and hidden input pair.
            Write(Html.CheckBoxFor(m => m.IMAP));

            Write(Localizer.T(Html, "edit-mailbox", "IMAP"));

WriteLiteral("\r\n                    </label>\r\n                    <label");

WriteLiteral(" class=\"checkbox-inline\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            Write(Html.CheckBoxFor(m => m.POP));

WriteLiteral(" ");

            Write(Localizer.T(Html, "edit-mailbox", "POP"));

WriteLiteral("\r\n                    </label>\r\n                    <label");

WriteLiteral(" class=\"checkbox-inline\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            Write(Html.CheckBoxFor(m => m.OWA));

WriteLiteral(" ");

            Write(Localizer.T(Html, "edit-mailbox", "OWA"));

WriteLiteral("\r\n                    </label>\r\n                    <label");

WriteLiteral(" class=\"checkbox-inline\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            Write(Html.CheckBoxFor(m => m.MAPI));

WriteLiteral(" ");

            Write(Localizer.T(Html, "edit-mailbox", "MAPI"));

WriteLiteral("\r\n                    </label>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" id=\"sizelimits\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" style=\"white-space: nowrap\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" for=\"\"");

WriteLiteral(" class=\"pull-right control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "MailboxSize(MB)"));

WriteLiteral("</label>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-xs-6 col-sm-4 col-md-3\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            // The size and limit fields bind MailboxSize, MaxIncomingMsgSize, MaxOutgoingMsgSize
            // and MaximumRecipients; the labels give the first three in megabytes.
            Write(Html.UnlimitedTextBoxFor(m => m.MailboxSize));

WriteLiteral("\r\n                    </div>\r\n                </div>\r\n\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" style=\"white-space: nowrap\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" for=\"\"");

WriteLiteral(" class=\"pull-right control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "IncomingMessageSize(MB)"));

WriteLiteral("</label>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-xs-6 col-sm-4 col-md-3\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            Write(Html.UnlimitedTextBoxFor(m => m.MaxIncomingMsgSize));

WriteLiteral("\r\n                    </div>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" style=\"white-space: nowrap\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" for=\"\"");

WriteLiteral(" class=\"pull-right control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "OutgoingMessageSize(MB)"));

WriteLiteral("</label>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-xs-6 col-sm-4 col-md-3\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            Write(Html.UnlimitedTextBoxFor(m => m.MaxOutgoingMsgSize));

WriteLiteral("\r\n                    </div>\r\n                </div>\r\n\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" style=\"white-space: nowrap\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" for=\"\"");

WriteLiteral(" class=\"pull-right control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "MaximumRecipients"));

WriteLiteral("</label>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-xs-6 col-sm-4 col-md-3\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            Write(Html.UnlimitedTextBoxFor(m => m.MaximumRecipients));

WriteLiteral("\r\n                    </div>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            <div");

// Storage quotas (ProhibitSend and WarnAt, in MB per the labels) belong to the AdvancedProperties
// group and are visible on load.
WriteLiteral(" id=\"storagequotas\"");

WriteLiteral(" style=\"Display:block\"");

WriteLiteral(">\r\n\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" style=\"white-space: nowrap\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" for=\"\"");

WriteLiteral(" class=\"pull-right control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "ProhibitSend(MB)"));

WriteLiteral("</label>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-xs-6 col-sm-4 col-md-3\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            Write(Html.UnlimitedTextBoxFor(m => m.ProhibitSend));

WriteLiteral("\r\n                    </div>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" style=\"white-space: nowrap\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" for=\"\"");

WriteLiteral(" class=\"pull-right control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "WarnAt(MB)"));

WriteLiteral("</label>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-xs-6 col-sm-4 col-md-3\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            Write(Html.UnlimitedTextBoxFor(m => m.WarnAt));

WriteLiteral("\r\n                    </div>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            <div");

// Hidden until Property is set to deleteditemretentionsettings.
WriteLiteral(" id=\"deleteditemretentionsettings\"");

WriteLiteral(" style=\"Display:none\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" for=\"\"");

WriteLiteral(" class=\"pull-right control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "DatabaseDefault"));

WriteLiteral("</label>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                            <label>\r\n");

WriteLiteral("                                ");

            // While IsRetentionDefault is checked, the script disables RetentionDays and
            // IsPermanentDelete, both at page load and on each click, and enables them again when
            // it is unchecked. A disabled RetentionDays box is left out of the post. For
            // IsPermanentDelete only the checkbox is disabled, so its hidden companion input still
            // posts false.
            Write(Html.CheckBoxFor(m => m.IsRetentionDefault));

WriteLiteral("\r\n");

WriteLiteral("                                ");

            Write(Localizer.T(Html, "edit-mailbox", "Yes"));

WriteLiteral("\r\n                            </label>\r\n                        </div>\r\n" +
"                    </div>\r\n                </div>\r\n");

WriteLiteral("                ");

            // Binds RetentionDays in a small text box, with Days as both the placeholder and the
            // trailing unit text.
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "edit-mailbox", "RetainDeleteditemsfor"), Html.TextBoxFor(model => model.RetentionDays, new { placeholder = Localizer.T(Html, "edit-mailbox", "Days"), @class = "form-control control-verysmall" }), null, false, Localizer.T(Html, "edit-mailbox", "Days"), null, null, null, true));

WriteLiteral("\r\n\r\n\r\n                ");

WriteLiteral("\r\n\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" for=\"\"");

WriteLiteral(" class=\"pull-right control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "edit-mailbox", "DonPermanentlyDelete"));

WriteLiteral("</label>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                            <label>\r\n");

WriteLiteral("                                ");

            Write(Html.CheckBoxFor(m => m.IsPermanentDelete));

WriteLiteral("\r\n");

WriteLiteral("                                ");

            Write(Localizer.T(Html, "edit-mailbox", "Yes"));

WriteLiteral("\r\n                            </label>\r\n                            <span");

WriteLiteral(" class=\"help-block m-b-none \"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

            Write(Localizer.T(Html, "edit-mailbox", "DonPermanentlyDeleteBackup"));

WriteLiteral("\r\n                            </span>\r\n                        </div>\r\n" +
"                    </div>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" id=\"defaultpublicfolder\"");

WriteLiteral(" style=\"Display:none\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "list-publicfolders", "PublicFolderMailbox"));

WriteLiteral("</div>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            // The public folder combobox loads from GetPublicFolderMailboxes on
            // ExchangePublicFolder, with serverRoleId, userId and organizationId appended as a
            // query string. With ServerRoleId 3, OwnerId 7 and OrganizationId 42, the query is
            // ?serverRoleId=3&userId=7&organizationId=42.
            Write(Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
               {
                    Id = "DefaultPublicFolderMailbox",
                    Name = "DefaultPublicFolderMailbox",
                    Url = Url.Action("GetPublicFolderMailboxes", "ExchangePublicFolder") + "?serverRoleId=" + Model.ServerRoleId + "&userId=" + Model.OwnerId + "&organizationId=" + Model.OrganizationId,
                    NoRecordFound = Localizer.T(Html, "list-publicfolders", "NoPublicFolderFound")
               }));

WriteLiteral("\r\n                    </div>\r\n                </div>\r\n\r\n\r\n            </div>\r\n");

WriteLiteral("            <div");

// Shown only when Property is set to owapolicy.
WriteLiteral(" id=\"owapolicy\"");

WriteLiteral(" style=\"Display:none\"");

WriteLiteral(">\r\n\r\n                ");

WriteLiteral("\r\n                ");

WriteLiteral("\r\n\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"col-sm-6 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            Write(Localizer.T(Html, "owa-settings", "OWAStatus"));

WriteLiteral("\r\n                    </label>\r\n                    <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"radio\"");

WriteLiteral(">\r\n                            <label>\r\n");

WriteLiteral("                                ");

            // The enabled and disabled radios call ShowHide with 'true' or 'false'. ShowHide picks
            // PolicySection when Property is owapolicy and PolicySectionAS otherwise, then shows
            // that section for 'true' or 'True' and hides it for anything else. OWAEnabled starts
            // with true checked.
            Write(Html.RadioButton("OWAEnabled", true, true, new { onclick = "ShowHide('true')" }));

WriteLiteral(" ");

            Write(Localizer.T(Html, "owa-settings", "Enabled"));

WriteLiteral("\r\n                            </label>\r\n                        </div>\r\n" +
"                        <div");

WriteLiteral(" class=\"radio\"");

WriteLiteral(">\r\n                            <label>\r\n");

WriteLiteral("                                ");

            Write(Html.RadioButton("OWAEnabled", false, false, new { onclick = "ShowHide('false')" }));

WriteLiteral(" ");

            Write(Localizer.T(Html, "owa-settings", "Disabled"));

WriteLiteral("\r\n                            </label>\r\n                        </div>\r\n" +
"                    </div>\r\n                </div>\r\n\r\n                <div");

// Shown or hidden by ShowHide from the OWAEnabled radios.
WriteLiteral(" id=\"PolicySection\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"form-group \"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\"col-sm-6 control-label\"");

WriteLiteral(">");

            Write(Localizer.T(Html, "owa-settings", "OWAPolicy"));

WriteLiteral("</label>\r\n                        <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

            // The OWA policy list is fetched from GetAllOWAMailboxPolicies, with serverRoleId and
            // ownerId as route values. HandleChange is wired both to load completion and to each
            // change, so the policy details are refreshed after loading as well as after later
            // picks.
            Write(Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
                       {
                            Id = "OWAPolicy",
                            Name = "OWAPolicyName",
                            Url = Url.Action("GetAllOWAMailboxPolicies", "ExgMailbox", new { serverRoleId = Model.ServerRoleId, ownerId = Model.OwnerId }),
                            OnChange = "HandleChange();",
                            ParentId = "owapolicy",
                            OnComplete = "HandleChange();",
                            IsDisabled = false,
                            NoRecordFound = "No policy found.",
                            DataProps = "TskEnb,NtsEnl,JrnlEnb,CntEnb,ClndrEnb,JnkEmailEnb,SgntrEnb,PrmClntEnb,ChngPssEnb,AllAdrsLstsEnb,InstntMsgngEnb,TxtMsgngEnb,RecDltItmsEnb,ASyncIntgEnb,RmndAndNtfEnb,AlwCpyCntToDevAdBk,DrctFileAcsOnPubCmptrsEnb,DrctFileAcsOnPrvtCmptrsEnb"
                       }));

WriteLiteral("\r\n\r\n\r\n                            </div>\r\n                        </div>\r\n" +
"                    </div>\r\n                    <div");

// The OWA and ActiveSync detail blocks share this class, and both change handlers show every
// element with it. A container inside a hidden section still stays out of view with its parent.
WriteLiteral(" class=\"form-group PolicySectionContainer\"");

WriteLiteral(">\r\n                        <h2");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            Write(Localizer.T(Html, "owa-settings", "PolicyInfo"));

WriteLiteral("\r\n                        </h2>\r\n                        <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" id=\"OWAPolicyDetails\"");

WriteLiteral(">\r\n\r\n                            </div>\r\n                        </div>\r\n" +
"                        ");

WriteLiteral("\r\n\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"MailboxId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 25563), Tuple.Create("\"", 25587)
, Tuple.Create(Tuple.Create("", 25571), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
, 25571), false)
);

WriteLiteral(">\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"IsEnable\"");

WriteLiteral(" id=\"IsEnable\"");

// IsEnable takes its value from ViewBag.IsEnable rather than from the model.
WriteAttribute("value", Tuple.Create(" value=\"", 25665), Tuple.Create("\"", 25690)
, Tuple.Create(Tuple.Create("", 25673), Tuple.Create<System.Object, System.Int32>(ViewBag.IsEnable
, 25673), false)
);

WriteLiteral(">\r\n                    </div>\r\n                </div>\r\n\r\n\r\n            </div>\r\n");

WriteLiteral("            <div");

// The id differs from the activesyncpolicy option value, so ToggleProperties maps that option to
// this div explicitly.
WriteLiteral(" id=\"asyncpolicy\"");

WriteLiteral(" style=\"Display:none\"");

WriteLiteral(">\r\n\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"col-sm-6 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            Write(Localizer.T(Html, "async-settings", "ActiveSyncStatus"));

WriteLiteral("\r\n                    </label>\r\n                    <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"radio\"");

WriteLiteral(">\r\n                            <label>\r\n");

WriteLiteral("                                ");

            Write(Html.RadioButton("ASyncEnabled", true, true, new { onclick = "ShowHide('true')" }));

WriteLiteral(" ");

            Write(Localizer.T(Html, "async-settings", "Enabled"));

WriteLiteral("\r\n                            </label>\r\n                        </div>\r\n" +
"                        <div");

WriteLiteral(" class=\"radio\"");

WriteLiteral(">\r\n                            <label>\r\n");

WriteLiteral("                                ");

            Write(Html.RadioButton("ASyncEnabled", false, false, new { onclick = "ShowHide('false')" }));

WriteLiteral(" ");

            Write(Localizer.T(Html, "async-settings", "Disabled"));

WriteLiteral("\r\n                            </label>\r\n                        </div>\r\n" +
"                    </div>\r\n                </div>\r\n\r\n                <div");

// Shown or hidden by ShowHide from the ASyncEnabled radios, because Property is not owapolicy
// while this section is in use.
WriteLiteral(" id=\"PolicySectionAS\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"form-group \"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\"col-sm-6 control-label\"");

WriteLiteral(">Active Sync Policy</label>\r\n                        <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

            // Follows the same pattern as the OWA list, using GetAllActiveSyncPolicies and
            // HandleChangeASync. The selection is named ASPolicyName, the same name as the hidden
            // input written near the top of the form.
            Write(Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
                       {
                           Id = "ActiveSyncPolicy",
                           Name = "ASPolicyName",
                           Url = Url.Action("GetAllActiveSyncPolicies", "ExgMailbox", new { serverRoleId = Model.ServerRoleId, ownerId = Model.OwnerId }),
                           OnChange = "HandleChangeASync();",
                           ParentId = "asyncpolicy",
                           OnComplete = "HandleChangeASync();",
                           IsDisabled = false,
                           NoRecordFound = "No policy found.",
                           DataProps = "ANProvDev,AttEnabled,DevPassEnb,AlpDevPasReq,PassRecEnb,ReqDevEnc,ASimPass,MinPassLen,MaxInacDevLock,DevPassExp,EnfPassHis"
                       }));

WriteLiteral("\r\n\r\n\r\n                            </div>\r\n                        </div>\r\n" +
"                    </div>\r\n                    <div");

WriteLiteral(" class=\"form-group PolicySectionContainer\"");

WriteLiteral(">\r\n                        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            Write(Localizer.T(Html, "async-settings", "PolicyInfo"));

WriteLiteral("\r\n                        </h3>\r\n                        <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" id=\"ASyncPolicyDetails\"");

WriteLiteral(">\r\n\r\n                            </div>\r\n                        </div>\r\n" +
"                        ");

WriteLiteral("\r\n\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"MailboxId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 28569), Tuple.Create("\"", 28593)
, Tuple.Create(Tuple.Create("", 28577), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
, 28577), false)
);

WriteLiteral(">\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"IsEnable\"");

WriteLiteral(" id=\"IsEnable\"");

WriteAttribute("value", Tuple.Create(" value=\"", 28671), Tuple.Create("\"", 28696)
, Tuple.Create(Tuple.Create("", 28679), Tuple.Create<System.Object, System.Int32>(ViewBag.IsEnable
, 28679), false)
);

WriteLiteral(">\r\n                    </div>\r\n                </div>\r\n\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"button\"");

// Has no inline handler; the script binds its click to a confirmation and submits the form only
// from the OK callback.
WriteLiteral(" id=\"saveButton\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            Write(Localizer.T(Html, "edit-mailbox", "Save"));

WriteLiteral("</button>\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Closes the dialog through Layout.CloseModelDialog without posting anything.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            Write(Localizer.T(Html, "edit-mailbox", "Cancel"));

WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n");

            }

// The script is written after the form closes but still inside advancedproperties, so its
// top-level statements run after the elements above exist. On Save, Alert.Confirm receives
// _editBulkMailbox, which must be defined globally or a ReferenceError is thrown. The OK callback
// turns on Layout.Loading and submits editbulkmailbox, the form whose AjaxOptions were set at the
// top.
WriteLiteral("    </div>\r\n    <script>\r\n\r\n\r\n    $(\'#saveButton\').on(\"click\", function () {       \r\n " +
"       var organizationId = $(\'#OrganizationId\').val();\r\n        var onOkCallba" +
"ck = function () {\r\n            Layout.Loading(true);\r\n            $(\"#editbulk" +
"mailbox\").submit();\r\n\r\n        };\r\n        Alert.Confirm(_editBulkMailbox, onO" +
"kCallback, \"cancel\");\r\n    });\r\n\r\n    function HandleChange() {\r\n        $(\"" +
".PolicySectionContainer\").show();\r\n\r\n        var policyName = $(\"#OWAPolicy opt" +
"ion:selected\").val();\r\n        var serverRoleId = \'");

            // ServerRoleId is written inside a quoted JavaScript string, so HandleOWAPolicyChange
            // receives it as text, for example '3'.
            Write(Model.ServerRoleId);

// HandleChange shows the policy containers and reads the selected OWA policy value. The loose
// comparison policyName == 0 is true for "0" and also for an empty string, so an empty or zero
// choice unchecks and disables IsOWAEnabled. Any other value checks it and is passed, with the
// server role id, to ExgMailboxManager.HandleOWAPolicyChange.
WriteLiteral("';\r\n        if (policyName == 0) {\r\n            $('#IsOWAEnabled').prop('checked', false);\r\n" +
"            $('#IsOWAEnabled').prop('disabled', true);\r\n\r\n        } else {\r\n" +
"                $(\"#IsOWAEnabled\").prop('checked', true);\r\n        }\r\n\r\n" +
"        if (policyName != null && policyName != '' && policyName != 0) {\r\n" +
"            ExgMailboxManager.HandleOWAPolicyChange(serverRoleId, policyName);\r\n        }\r\n    }\r\n\r\n" +
"    function HandleChangeASync() {\r\n\r\n        $(\".PolicySectionContainer\").show();\r\n\r\n" +
"        var policyName = $(\"#ActiveSyncPolicy option:selected\").val();\r\n" +
"        if (policyName == 0) {\r\n            $('#ActiveSync').prop('checked', false);\r\n" +
"            $('#ActiveSync').prop('disabled', true);\r\n        }\r\n        else\r\n        {\r\n" +
"            var serverRoleId = '");

            // Written again inside HandleChangeASync's own branch, as a quoted string for
            // HandleASyncPolicyChange.
            Write(Model.ServerRoleId);

// HandleChangeASync mirrors HandleChange, using the ActiveSync checkbox and
// ExgMailboxManager.HandleASyncPolicyChange. ToogleState replaces the span inside an element with
// an Enabled or Disabled label. ShowHide, ToggleProperties and HideAllDiv switch sections,
// followed by the retention checkbox handlers, the document-ready loading of service offerings,
// and the filter-row and user-selection handlers. Several handlers read the firing element from
// the global event object, so they only resolve a row or radio when called from an inline
// on-attribute during that event.
WriteLiteral("';\r\n             if (policyName != null && policyName != '' && policyName != 0) {\r\n" +
"                ExgMailboxManager.HandleASyncPolicyChange(serverRoleId, policyName);\r\n" +
"             }\r\n        }\r\n\r\n    }\r\n\r\n    function ToogleState(id, status) {\r\n" +
"        debugger\r\n        $(\"#\" + id + \" span\").removeClass();\r\n        if (status) {\r\n" +
"            $(\"#\" + id + \" span\").addClass(\"label label-primary\").html(\"Enabled\");\r\n" +
"        }\r\n        else {\r\n" +
"            $(\"#\" + id + \" span\").addClass(\"label label-danger\").html(\"Disabled\");\r\n" +
"        }\r\n    }\r\n\r\n    function ShowHide(flag)\r\n    {\r\n        debugger\r\n" +
"        var selectedValue = $(\"#Property\").val();\r\n        var section = \"\";\r\n" +
"        if (selectedValue == \"owapolicy\")\r\n            section = \"PolicySection\";\r\n" +
"        else\r\n            section = \"PolicySectionAS\";\r\n" +
"        if (flag == \"true\" || flag == \"True\") {\r\n            $(\"#\" + section).show();\r\n" +
"        } else {\r\n            $(\"#\" + section).hide();\r\n        }\r\n    }\r\n\r\n" +
"    function ToggleProperties() {\r\n        $('#sizelimits').show();\r\n        $('#protocols').show();\r\n" +
"        $('#storagequotas').show();\r\n        $('#deleteditemretentionsettings').show();\r\n" +
"        $('#hidefromaddresslist').show();\r\n        $('#defaultpublicfolder').show();\r\n" +
"        $('#cress').show();\r\n        if ($(\"#Property\").length > 0)\r\n        {\r\n" +
"            var selectedValue = $(\"#Property\").val();\r\n" +
"            if (selectedValue == \"AdvancedProperties\") {\r\n                HideAllDiv();\r\n" +
"                $('#cress').show();\r\n                $('#sizelimits').show();\r\n" +
"                $('#protocols').show();\r\n                $('#storagequotas').show();\r\n" +
"                $('#hidefromaddresslist').show();\r\n" +
"            } else if (selectedValue == \"deleteditemretentionsettings\") {\r\n" +
"                HideAllDiv();\r\n                $('#deleteditemretentionsettings').show();\r\n            }\r\n" +
"            else if (selectedValue == \"defaultpublicfolder\") {\r\n                HideAllDiv();\r\n" +
"                $('#defaultpublicfolder').show();\r\n            }\r\n" +
"            else if (selectedValue == \"owapolicy\") {\r\n                HideAllDiv();\r\n" +
"                $('#owapolicy').show();\r\n            }\r\n" +
"            else if (selectedValue == \"activesyncpolicy\") {\r\n                HideAllDiv();\r\n" +
"                $('#asyncpolicy').show();\r\n            }\r\n        }\r\n\r\n    }\r\n\r\n" +
"    function HideAllDiv() {\r\n        $('#cress').hide();\r\n        $('#storagequotas').hide();\r\n" +
"        $('#sizelimits').hide();\r\n        $('#protocols').hide();\r\n" +
"        $('#deleteditemretentionsettings').hide();\r\n        $('#hidefromaddresslist').hide();\r\n" +
"        $('#cress').hide();\r\n        $('#defaultpublicfolder').hide();\r\n        $('#owapolicy').hide();\r\n" +
"        $('#asyncpolicy').hide();\r\n\r\n    }\r\n" +
"    if ($('#advancedproperties #IsRetentionDefault[type=checkbox]').is(\":checked\")) {\r\n" +
"        $('#RetentionDays').prop('disabled', true);\r\n        $('#IsPermanentDelete').prop('disabled', true);\r\n    }\r\n\r\n\r\n" +
"    $('#advancedproperties #IsRetentionDefault[type=checkbox]').click(function (e) {\r\n\r\n" +
"        var value = $(this).is(\":checked\");\r\n        if (value) {\r\n" +
"            $('#RetentionDays').prop('disabled', true);\r\n            $('#IsPermanentDelete').prop('disabled', true);\r\n" +
"        } else {\r\n            $('#RetentionDays').prop('disabled', false);\r\n" +
"            $('#IsPermanentDelete').prop('disabled', false);\r\n        }\r\n    });\r\n\r\n\r\n" +
"    $(document).ready(function () {\r\n        ExgMailbox.LoadCResourceAdvancedProperties($('#MaildomainName'));\r\n    });\r\n\r\n" +
"    function ChangeState() {\r\n\r\n        if ($(\"#isbulkUpdate\").length > 0)\r\n        {\r\n" +
"            if ($(\"#CResourceId\").val() > 0)\r\n            {\r\n" +
"                if ($(\"#PropertyDiv\").length > 0)\r\n                {\r\n" +
"                    //$(\"#PropertyDiv\").hide();\r\n\r\n                    //$('#sizelimits').show();\r\n" +
"                    //$('#protocols').show();\r\n                    //$('#storagequotas').show();\r\n" +
"                    //$('#deleteditemretentionsettings').hide();\r\n                    //$('#hidefromaddresslist').hide();\r\n" +
"                    //$('#defaultpublicfolder').show();\r\n                }\r\n            }\r\n" +
"            else\r\n            {\r\n            //    $(\"#PropertyDiv\").show();\r\n" +
"            //    ToggleProperties($(\"#Property\"));\r\n            }\r\n        }\r\n    }\r\n\r\n\r\n" +
"    function FilterBox() {\r\n        var indexValueElement = $(\"#advancedproperties #index\").val();\r\n" +
"        var index = parseInt(indexValueElement);\r\n" +
"        if ($(\"#advancedproperties #divFilterBox\").css(\"display\") == \"none\")\r\n        {\r\n" +
"            $(\"#advancedproperties #divFilterBox\").css(\"display\",\"block\");\r\n        }\r\n        else {\r\n" +
"        var tempaddid = index + 1;\r\n" +
"        $(\"#advancedproperties #FilterProperty-\" + index).prop('id', \"FilterProperty-\" + tempaddid);\r\n" +
"        $(\"#advancedproperties #sel-\" + index).prop('id', \"sel-\" + tempaddid);\r\n" +
"        $(\"#advancedproperties #Value-\" + index).prop('id', \"Value-\" + tempaddid);\r\n" +
"        $(\"#advancedproperties #Save-\" + index).prop('id', \"Save-\" + tempaddid);\r\n" +
"        $(\"#advancedproperties #endis-\" + index).prop('id', \"endis-\" + tempaddid);\r\n" +
"        $(\"#advancedproperties #cres-\" + index).prop('id', \"cres-\" + tempaddid);\r\n" +
"            $(\"#advancedproperties #mytable tbody \").each(function () {\r\n" +
"                var tds = '<tr>';\r\n                jQuery.each($('tr:last td', this), function () {\r\n" +
"                    tds += '<td style=\"padding:2px;\">' + $(this).html() + '</td>';\r\n                });\r\n" +
"                tds += '</tr>';\r\n" +
"                tds = tds.replace(\"ExchangeRecipientsFilters[\"+index+\"].Field\", \"ExchangeRecipientsFilters[\"+(index+1)+\"].Field\");\r\n" +
"                tds = tds.replace(\"ExchangeRecipientsFilters[\"+index+\"].Operator\", \"ExchangeRecipientsFilters[\"+(index+1)+\"].Operator\");\r\n" +
"                tds = tds.replace(\"ExchangeRecipientsFilters[\" + index + \"].Value\", \"ExchangeRecipientsFilters[\" + (index + 1) + \"].Value\");\r\n\r\n" +
"                var tempid = index;\r\n" +
"                $(\"#advancedproperties #advancedproperties #index\").val(tempaddid);\r\n" +
"                $(\"#advancedproperties #FilterProperty-\" + tempaddid).prop('id', \"FilterProperty-\" + tempid);\r\n" +
"                $(\"#advancedproperties #sel-\" + tempaddid).prop('id', \"sel-\" + tempid);\r\n" +
"                $(\"#advancedproperties #Value-\" + tempaddid).prop('id', \"Value-\" + tempid);\r\n" +
"                $(\"#advancedproperties #Save-\" + tempaddid).prop('id', \"Save-\" + tempid);\r\n" +
"                $(\"#advancedproperties #endis-\" + tempaddid).prop('id', \"endis-\"+ tempid);\r\n" +
"                $(\"#advancedproperties #cres-\" + tempaddid).prop('id', \"cres-\" + tempid);\r\n" +
"                if ($('body', this).length > 0) {\r\n                    $('body', this).append(tds);\r\n" +
"                } else {\r\n                    $(this).append(tds);\r\n                }\r\n            });\r\n\r\n" +
"            if ($(\"#advancedproperties #endis-\"+(index+1)).css(\"display\") == \"block\") {\r\n" +
"                        $(\"#advancedproperties #endis-\"+(index+1)).css(\"display\",\"none\");\r\n" +
"                        $(\"#advancedproperties #Value-\"+(index+1)).css(\"display\",\"block\");\r\n            }\r\n" +
"            if ($(\"#advancedproperties #cres-\"+(index+1)).css(\"display\") == \"block\") {\r\n" +
"                        $(\"#advancedproperties #cres-\"+(index+1)).css(\"display\",\"none\");\r\n" +
"                        $(\"#advancedproperties #Value-\"+(index+1)).css(\"display\",\"block\");\r\n            }\r\n" +
"            $(\"#advancedproperties #index\").val(index+1);\r\n        }\r\n    }\r\n" +
"    function ToggleFilterProperties() {\r\n        var btn = event.currentTarget.id;\r\n" +
"        var myString = btn.substring(btn.indexOf(\"-\") + 1)\r\n" +
"        var selectedValue = $(\"#advancedproperties #FilterProperty-\" + myString).val();\r\n" +
"        $(\"#advancedproperties #sel-\" + myString).find('option').hide();\r\n" +
"        $(\"#advancedproperties #endis-\" + myString).css(\"display\",\"none\");\r\n" +
"        $(\"#advancedproperties #cres-\" + myString).css(\"display\",\"none\");\r\n" +
"        $(\"#advancedproperties #Value-\" + myString).css(\"display\",\"block\");\r\n" +
"        $(\"#advancedproperties #Value-\" + myString).val(null);\r\n" +
"        $(\"#advancedproperties #sel-\" + myString + \" option[data-type~='\" + $(\"#advancedproperties #FilterProperty-\" + myString).find(':selected').data('type') + \"']\").show();\r\n" +
"        $(\"#advancedproperties #sel-\" + myString+\" option\").each(function () {\r\n" +
"            if ($(this).css('display') != 'none') {\r\n                $(this).prop(\"selected\", true);\r\n" +
"                return false;\r\n            }\r\n        });\r\n\r\n" +
"        if ($(\"#advancedproperties #sel-\" + myString).find(':selected').data('type') == \"bool type\") {\r\n" +
"            if ($(\"#advancedproperties #endis-\" + myString).css(\"display\") == \"none\") {\r\n" +
"                $(\"#advancedproperties #endis-\" + myString).find('option').hide();\r\n" +
"                $(\"#advancedproperties #endis-\" + myString + \" option[data-type~='\" + $(\"#advancedproperties #FilterProperty-\" + myString).find(':selected').data('type') + \"']\").show();\r\n" +
"                $(\"#advancedproperties #endis-\" + myString).css(\"display\",\"block\");\r\n" +
"                $(\"#advancedproperties #Value-\" + myString).css(\"display\",\"none\");\r\n" +
"                $(\"#advancedproperties #endis-\" + myString+\" option\").each(function () {\r\n" +
"                    if ($(this).css('display') != 'none') {\r\n" +
"                        $(this).prop(\"selected\", true);\r\n                        return false;\r\n" +
"                    }\r\n                });\r\n            }\r\n" +
"            $(\"#advancedproperties #Value-\" + myString).val($(\"#endis-\" + myString).val());\r\n        }\r\n" +
"        else if(selectedValue == \"CResource\") {\r\n" +
"            if ($(\"#advancedproperties #cres-\" + myString).css(\"display\") == \"none\") {\r\n" +
"                $(\"#advancedproperties #cres-\" + myString).css(\"display\",\"block\");\r\n" +
"                $(\"#advancedproperties #Value-\" + myString).css(\"display\",\"none\");\r\n            }\r\n" +
"            $(\"#advancedproperties #cres-\" + myString).empty().append($(\"#CResourceId\").find('option').clone());\r\n" +
"            $(\"#advancedproperties #cres-\" + myString+\" option[value='0']\").remove();\r\n" +
"            $(\"#advancedproperties #Value-\" + myString).val($(\"#cres-\" + myString).val());\r\n        }\r\n    }\r\n" +
"    function ToggleValueDrop() {\r\n        var btn = event.currentTarget.id;\r\n" +
"        var myString = btn.substring(btn.indexOf(\"-\") + 1);\r\n" +
"        $(\"#advancedproperties #Value-\" + myString).val($(\"#\" + btn).val());\r\n    }\r\n" +
"    function RemoveFilter() {\r\n        var btn = event.currentTarget.id;\r\n" +
"        var myString = btn.substring(btn.indexOf(\"-\") + 1);\r\n" +
"        $(\"#advancedproperties #Value-\" + myString).val(null);\r\n" +
"        var $row = $($(\"#advancedproperties #Value-\" + myString)).parent().parent();\r\n" +
"        $row.hide(\"fast\");\r\n    }\r\n\r\n" +
"    function UserToggleButton() {\r\n        var btn = event.currentTarget.id;\r\n" +
"        var checkbox = document.getElementById(btn);\r\n        if (checkbox.id == \"IsAllUsers\") {\r\n" +
"            $(\"#advancedproperties #SelectUsers\").prop(\"checked\", false);\r\n" +
"            $(\"#advancedproperties #FilterUsers\").prop(\"checked\", false);\r\n" +
"            $(\"#advancedproperties #IsAllUsers\").prop(\"value\", true);\r\n\r\n" +
"            $(\"#advancedproperties #FilterSendersection\").css(\"display\",\"none\");\r\n" +
"            $(\"#advancedproperties #AddSendersection\").css(\"display\",\"none\");\r\n        }\r\n" +
"        else if (checkbox.id == \"SelectUsers\")\r\n        {\r\n" +
"            $(\"#advancedproperties #IsAllUsers\").prop(\"checked\", false);\r\n" +
"            $(\"#advancedproperties #IsAllUsers\").prop(\"value\", false);\r\n" +
"            $(\"#advancedproperties #FilterUsers\").prop(\"checked\", false);\r\n" +
"            $(\"#advancedproperties #FilterSendersection\").css(\"display\",\"none\");\r\n" +
"            $(\"#advancedproperties #AddSendersection\").css(\"display\",\"block\");\r\n        }\r\n" +
"        else if (checkbox.id == \"FilterUsers\")\r\n        {\r\n" +
"            $(\"#advancedproperties #IsAllUsers\").prop(\"checked\", false);\r\n" +
"            $(\"#advancedproperties #IsAllUsers\").prop(\"value\", false);\r\n" +
"            $(\"#advancedproperties #SelectUsers\").prop(\"checked\", false);\r\n" +
"            $(\"#advancedproperties #FilterSendersection\").css(\"display\",\"block\");\r\n" +
"            $(\"#advancedproperties #AddSendersection\").css(\"display\",\"none\");\r\n        }\r\n    }\r\n" +
"    </script>");

        }
    }
}

/*
 * Renders the email forwarding settings form for a resource mailbox as an AJAX form that posts to
 * SaveResourceMailboxEmailForwarding on ExchangeResourceMailbox and puts the response into the
 * element with id usermailboxemailforwardingcontainer. Execute writes hidden organization and
 * mailbox ids from the model, two checkboxes, the forwarding address box with its validation
 * message, a button that calls ExgMailboxManager.GetMbxUser with the mailbox id, and a save
 * button. An inline script then links the controls. The deliver-and-forward box and that button
 * can be used only while forwarding is checked, and turning forwarding off also unchecks
 * deliver-and-forward and empties the address.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.IO;
    using System.Web;
    using System.Web.Hosting;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    
    /// <summary>
    /// View typed to UserMailboxRecipientsModel, which supplies the two hidden ids, both checkbox
    /// states and the forwarding recipient name.
    /// </summary>
    public class _Page_Views_ExchangeResourceMailbox_ResourceMailboxEmailForwarding_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.UserMailboxRecipientsModel> {
        
        
        public _Page_Views_ExchangeResourceMailbox_ResourceMailboxEmailForwarding_cshtml() {
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax, so reading it throws
        /// InvalidCastException if the application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(base.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
WriteLiteral(" ");
            
            #line 2 "..\..\Views\ExchangeResourceMailbox\ResourceMailboxEmailForwarding.cshtml"
 
    // The form is posted as Post, and the returned markup replaces the content of the target
    // element rather than being appended to it. The Layout.Loading calls bracket the request so a
    // loading state is shown from start to completion, and completion also refreshes the enclosing
    // widget.
    var ajaxOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "usermailboxemailforwardingcontainer",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);Layout.RefreshWidget(this);"
    };

#line default
#line hidden
WriteLiteral("\r\n<div id=\"usermailboxemailforwarding\">\r\n");

            
            #line 11 "..\..\Views\ExchangeResourceMailbox\ResourceMailboxEmailForwarding.cshtml"
    // Disposing the form writer at the closing brace writes the closing form tag, so every control
    // up to that brace is inside the form. The form id is the one the script passes to the
    // unobtrusive validator.
    using (Ajax.BeginForm("SaveResourceMailboxEmailForwarding", "ExchangeResourceMailbox", ajaxOptions, new { id = "usermailboxemailforwardingUpdate", name = "usermailboxemailforwardingUpdate", @class = "form-horizontal", role = "form" })) {
        
        
        #line default
        #line hidden
WriteLiteral("        <input type=\"hidden\" id=\"OrganizationMSOLId\" name=\"OrganizationMSOLId\"");

// The OrganizationMSOLId value comes from the model, so the save post carries the organization
// along with the mailbox.
WriteAttribute("value", Tuple.Create(" value=\"", 899), Tuple.Create("\"", 932)

#line 12 "..\..\Views\ExchangeResourceMailbox\ResourceMailboxEmailForwarding.cshtml"
, Tuple.Create(Tuple.Create("", 907), Tuple.Create<System.Object, System.Int32>(Model.OrganizationMSOLId
, 907), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input type=\"hidden\" id=\"MailboxId\" name=\"MailboxId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 998), Tuple.Create("\"", 1022)

#line 13 "..\..\Views\ExchangeResourceMailbox\ResourceMailboxEmailForwarding.cshtml"
, Tuple.Create(Tuple.Create("", 1006), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
, 1006), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input type=\"hidden\" id=\"OrganizationName\" name=\"OrganizationName\" value=\"\" />\r\n");

WriteLiteral("    <input type=\"hidden\" id=\"ForwardType\" name=\"ForwardType\" value=\"\" />\r\n");

            
            #line 14 "..\..\Views\ExchangeResourceMailbox\ResourceMailboxEmailForwarding.cshtml"
   // Html.CheckBox also writes a hidden input named EnableForwardAddress with the value false, so
   // an unchecked box still posts false. The script and the address box's required rule both find
   // this checkbox by its id.
   Write(SharedHelpers.RenderFormRowCheckBox(BRARENEX.Web.Common.Localizer.T(Html, "edit-mailboxsettings", "EnableForwarding"), Html.CheckBox("EnableForwardAddress", Model.EnableForwardAddress, new { }), null, false, "Yes", ""));

            
            #line default
            #line hidden
            
            #line 15 "..\..\Views\ExchangeResourceMailbox\ResourceMailboxEmailForwarding.cshtml"
   // The script disables this box when the page renders and enables it again only if forwarding is
   // checked. A disabled box is not posted, so the server then gets only the hidden false value
   // that goes with it.
   Write(SharedHelpers.RenderFormRowCheckBox(BRARENEX.Web.Common.Localizer.T(Html, "edit-mailboxsettings", "DelivertoMailboxandForward"), Html.CheckBox("DeliverAndForwardEnable", Model.DeliverAndForwardEnable, new { }), null, false, "Yes", ""));

            
            #line default
            #line hidden
WriteLiteral("    <div class=\"form-group\">\r\n        <div class=\"col-sm-4\">\r\n            <label class=\"control-label pull-right\">");

            
            #line 19 "..\..\Views\ExchangeResourceMailbox\ResourceMailboxEmailForwarding.cshtml"
                                                Write(BRARENEX.Web.Common.Localizer.T(Html, "edit-mailboxsettings", "ForwardingAddress"));

            
            #line default
            #line hidden
WriteLiteral(" </label>\r\n        </div>\r\n        <div class=\"col-sm-4\">\r\n");

WriteLiteral("            ");

            
            #line 22 "..\..\Views\ExchangeResourceMailbox\ResourceMailboxEmailForwarding.cshtml"
       // The required rule blocks a submit with an empty address only while forwarding is checked. The script
       // clears this box whenever forwarding is switched off.
       Write(Html.TextBoxFor(model => model.RecipientName, new { @class = "form-control mandatory", data_rule_required = "#EnableForwardAddress:checked" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 23 "..\..\Views\ExchangeResourceMailbox\ResourceMailboxEmailForwarding.cshtml"
       Write(Html.ValidationMessageFor(model => model.RecipientName));

            
            #line default
            #line hidden
// The script turns this button on and off by its id, btn-rmbuser, together with the forwarding
// checkbox.
WriteLiteral("\r\n            <button type=\"button\" id=\"btn-rmbuser\" class=\"btn btn-primary btn-xs pull-r" +
"ight  m-t-xs\" onclick=\"ExgMailboxManager.GetMbxUser(this, \'");

            
            #line 24 "..\..\Views\ExchangeResourceMailbox\ResourceMailboxEmailForwarding.cshtml"
                                                                                                                                           // The mailbox id is written inside the single-quoted
                                                                                                                                           // argument of the onclick call.
                                                                                                                                           Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral("\')\"><i class=\"fa fa-plus\"></i>&nbsp;&nbsp;\r\n");

            
            #line 25 "..\..\Views\ExchangeResourceMailbox\ResourceMailboxEmailForwarding.cshtml"
Write(BRARENEX.Web.Common.Localizer.T(Html, "edit-mailboxsettings", "AddForwardingAddress"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n        </div>\r\n\r\n    </div>\r\n");

WriteLiteral("    <br/>\r\n");

WriteLiteral("        <div class=\"hr-line-dashed\"></div>\r\n");

// setCheck runs in the click handler before the form is submitted, so the forwarding checkbox's
// value attribute matches its checked state when the data is sent.
WriteLiteral("        <div class=\"form-group\">\r\n            <div class=\"col-sm-8 col-sm-offset-" +
"4\">\r\n                <button type=\"submit\" onclick=\"setCheck()\" class=\"btn btn-pr" +
"imary\"><i class=\"fa fa-floppy-o\"></i> &nbsp;&nbsp;");

            
            #line 41 "..\..\Views\ExchangeResourceMailbox\ResourceMailboxEmailForwarding.cshtml"
                                                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "edit-mailboxsettings", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 44 "..\..\Views\ExchangeResourceMailbox\ResourceMailboxEmailForwarding.cshtml"
    }

#line default
#line hidden
// The script runs once, when this markup is rendered or inserted, and each selector is scoped to
// #usermailboxemailforwarding so it matches only these controls. The unobtrusive validator has to
// parse the form again because it may have been inserted after the page loaded, and without that
// the required rule would not run. The first block applies the same enable, disable and clear
// rules as the change handler, using the forwarding state from the model. For example, if
// forwarding is off, deliver-and-forward is unchecked and disabled, the button is disabled and
// RecipientName is emptied. setCheck writes true or false into the checkbox value from its checked
// state.
WriteLiteral("</div>\r\n<script>\r\n    $(\'#usermailboxemailforwarding #DeliverAndForwardEnable\').prop(\'" +
"disabled\',true);\r\n    $.validator.unobtrusive.parse(\'#usermailboxemailforwarding" +
"Update\');\r\n    if ($(\'#usermailboxemailforwarding #EnableForwardAddress\').is(\':ch" +
"ecked\') == true) {\r\n        $(\'#usermailboxemailforwarding #DeliverAndForwardEn" +
"able\').prop(\"disabled\", false);\r\n        $(\'#usermailboxemailforwarding #btn-rmb" +
"user\').Enable();\r\n    }\r\n    else {\r\n        $(\'#usermailboxemailforwarding #De" +
"liverAndForwardEnable\').prop(\"checked\", false);\r\n        $(\'#usermailboxemailfo" +
"rwarding #DeliverAndForwardEnable\').prop(\"disabled\", true);\r\n        $(\'#usermai" +
"lboxemailforwarding #btn-rmbuser\').Disable();\r\n        $(\'#usermailboxemailforwar" +
"ding #RecipientName\').val(\'\');\r\n    }\r\n\r\n    $(\'#usermailboxemailforwarding #Ena" +
"bleForwardAddress\').change(function () {\r\n        if ($(\'#usermailboxemailforwar" +
"ding #EnableForwardAddress\').is(\':checked\') == true) {\r\n            $(\'#userma" +
"ilboxemailforwarding #DeliverAndForwardEnable\').prop(\"disabled\", false);\r\n      " +
"      $(\'#usermailboxemailforwarding #btn-rmbuser\').Enable();\r\n        }\r\n      " +
"  else {\r\n            $(\'#usermailboxemailforwarding #DeliverAndForwardEnable\').pr" +
"op(\"checked\", false);\r\n            $(\'#usermailboxemailforwarding #DeliverAndForw" +
"ardEnable\').prop(\"disabled\", true);\r\n            $(\'#usermailboxemailforwarding " +
"#btn-rmbuser\').Disable();\r\n            $(\'#usermailboxemailforwarding #RecipientN" +
"ame\').val(\'\');\r\n        }\r\n\r\n    });\r\n\r\n    function setCheck() {\r\n        if (" +
"$(\'#usermailboxemailforwarding #EnableForwardAddress\').is(\':checked\') == true) {" +
"\r\n            $(\'#usermailboxemailforwarding #EnableForwardAddress\').val(true);\r" +
"\n        } else {\r\n            $(\'#usermailboxemailforwarding #EnableForwardAddre" +
"ss\').val(false);\r\n        }\r\n    }\r\n</script>\r\n");
        }
    }
}
#pragma warning restore 1591

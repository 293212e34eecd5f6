/*
 * Renders the editor for which users may send on behalf of a resource mailbox, as a form that
 * posts through unobtrusive Ajax to SaveResourceMailboxSendOnBehalf on the ExchangeResourceMailbox
 * controller. Execute writes the markup top to bottom from the model: hidden mailbox and
 * organization ids, a button that hands the mailbox id and the form id to a client-side user
 * picker, and one list item per current recipient. The loop over ExchangeRecipients both renders
 * those items and builds existingRecipients. That string is written into a hidden field only after
 * the loop ends, so the loop must run first for the field to be filled. The server's reply
 * replaces the contents of the container named in the Ajax options.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Exchange;
    
    #line 2 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    /// <summary>
    /// Strongly typed to UserMailboxRecipientsModel, so Model inside Execute exposes MailboxId,
    /// OrganizationMSOLId and ExchangeRecipients.
    /// </summary>
    public class _Page_Views_ExchangeResourceMailbox_ResourceMailboxSendOnBehalf_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.UserMailboxRecipientsModel> {

        public _Page_Views_ExchangeResourceMailbox_ResourceMailboxSendOnBehalf_cshtml() {
        }
        /// <summary>
        /// Casts the request's application object to global_asax; the cast throws
        /// InvalidCastException if the running application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Writes the whole page in one pass. Literal markup goes out unchanged, while Write and
        /// the non-literal parts of WriteAttribute HTML-encode the model values they receive.
        /// </summary>
        public override void Execute() {

        // Post with Replace means the response body replaces the inner content of the element with
        // id addupdateexgmailboxcontainer. OnBegin and OnComplete are script strings run by the
        // client: the loading indicator turns on before the request, then turns off and the
        // surrounding widget refreshes once it finishes. OnComplete fires whether the request
        // succeeds or fails, so the indicator is cleared either way.
        AjaxOptions ajaxExgMbxOpts = new AjaxOptions
        {
            HttpMethod = "Post",
            InsertionMode = InsertionMode.Replace,
            UpdateTargetId = "addupdateexgmailboxcontainer",
            OnBegin = "Layout.Loading(true);",
            OnComplete = "Layout.Loading(false);Layout.RefreshWidget(this);"
        };
        
        
        #line default
        #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"sonb\"");

WriteLiteral(">\r\n");

            
            #line 13 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
     // Disposing the form object at the end of this using block writes the closing form tag, so
     // every field written before the block ends lands inside the posted form. The id
     // ressendonbehaldUpdate is also passed to the picker button and to the validator call at the
     // bottom, so all three must change together.
     using (Ajax.BeginForm("SaveResourceMailboxSendOnBehalf", "ExchangeResourceMailbox",ajaxExgMbxOpts, new { @id = "ressendonbehaldUpdate", @name = "ressendonbehaldUpdate", @class = "form-horizontal", role = "form" }))
    {

        // Starts empty, so a mailbox with no recipients posts an empty ExistingRecipients value.
        string existingRecipients = "";
        
            
            #line default
            #line hidden
WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"MailboxId\"");

WriteLiteral(" name=\"MailboxId\"");

// Posts the mailbox id back with the form so the save action receives which mailbox is being
// edited.
WriteAttribute("value", Tuple.Create<System.String, System.Int32>(" value=\"", 796), Tuple.Create<System.String, System.Int32>("\"", 820), 
        Tuple.Create(Tuple.Create<System.String, System.Int32>("", 804), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
        
        #line 16 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                                                   , 804), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"OrganizationMSOLId\"");

WriteLiteral(" name=\"OrganizationMSOLId\"");

WriteAttribute("value", Tuple.Create<System.String, System.Int32>(" value=\"", 900), Tuple.Create<System.String, System.Int32>("\"", 933), 
        Tuple.Create(Tuple.Create<System.String, System.Int32>("", 908), Tuple.Create<System.Object, System.Int32>(Model.OrganizationMSOLId
        
        #line 18 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                                                              , 908), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"RecipientName\"");

WriteLiteral(" name=\"RecipientName\"");

WriteLiteral(" value=\"a\"");

WriteLiteral(" />\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 22 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                               Write(Html.T("edit-mailbox", "WithAccessGranted"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                ");

WriteLiteral("\r\n                <button");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" style=\" margin-bottom: 2px;\"");

WriteLiteral(" type=\"button\"");

// Builds the click handler from fixed text around the encoded mailbox id. For example, a MailboxId
// of 42 renders ExgMailboxManager.GetMbxUsers(this, '42',0,'ressendonbehaldUpdate'), so the script
// receives the id as a quoted string along with the form id.
WriteAttribute("onclick", Tuple.Create<System.String, System.Int32>(" onclick=\"", 1410), Tuple.Create<System.String, System.Int32>("\"", 1501), 
        Tuple.Create(Tuple.Create<System.String, System.Int32>("", 1420), Tuple.Create<System.String, System.Int32>("ExgMailboxManager.GetMbxUsers(this,", 1420), true), 
        Tuple.Create(Tuple.Create<System.String, System.Int32>(" ", 1455), Tuple.Create<System.String, System.Int32>("\'", 1456), true), 
        Tuple.Create(Tuple.Create<System.String, System.Int32>("", 1457), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
        
        #line 26 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                                                             , 1457), false), 
        Tuple.Create(Tuple.Create<System.String, System.Int32>("", 1473), Tuple.Create<System.String, System.Int32>("\',0,\'ressendonbehaldUpdate\')", 1473), true)
);

WriteLiteral(">\r\n                    <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            
            #line 27 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                                    Write(Html.T("edit-mailbox", "SelectUsers"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </button>\r\n\r\n                <div");

WriteLiteral(" id=\"divRecipientsList\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"divSelectedItems\"");

WriteLiteral(">\r\n                        <ul");

WriteLiteral(" class=\"control-item-list items-parent\"");

WriteLiteral(" style=\"overflow-y: scroll;\"");

WriteLiteral(">\r\n");

            
            #line 33 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                             // Each recipient yields one list item; an empty ExchangeRecipients
                             // collection leaves the list with no items and existingRecipients
                             // empty.
                             foreach (var recipients in Model.ExchangeRecipients)
                            {
                                // Each address is followed by a comma, so recipients with
                                // addresses A and B give "A,B," with a trailing comma that
                                // anything reading ExistingRecipients has to tolerate.
                                existingRecipients = existingRecipients + recipients.EmailAddress + ",";
                                // Splitting at '@' keeps only the text before the first '@' for
                                // display: a display name of the form user@domain shows as user,
                                // while a name without '@' shows whole. A null DisplayName throws
                                // here and stops rendering.
                                var name = @recipients.DisplayName.Split('@');
                            
            
            #line default
            #line hidden
WriteLiteral("<li");

WriteLiteral(" class=\"control-item iterator\"");

// The item's id is the email address, while data-id and data-name both carry the full display name
// rather than the shortened one.
WriteAttribute("id", Tuple.Create<System.String, System.Int32>(" id=\"", 2293), Tuple.Create<System.String, System.Int32>("\"", 2316), 
        Tuple.Create(Tuple.Create<System.String, System.Int32>("", 2298), Tuple.Create<System.Object, System.Int32>(recipients.EmailAddress
        
        #line 38 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                          , 2298), false)
);

WriteLiteral(" data-id=\"");

            
            #line 38 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                                                                                                    Write(recipients.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-name=\"");

            
            #line 38 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                                                                                                                                  Write(recipients.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                                        <p>");

            
            #line 39 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                                      Write(name[0]);

            
            #line default
            #line hidden
WriteLiteral(" (");

            
            #line 39 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                                               Write(recipients.EmailAddress);

            
            #line default
            #line hidden
WriteLiteral(")</p><span");

WriteLiteral(" class=\"item-cross\"");

WriteLiteral(">×</span>\r\n                                        <input");

WriteLiteral(" type=\"hidden\"");

// Every list item carries its own hidden input named RecipientsAddresses, so the form posts one
// RecipientsAddresses value per listed recipient, in list order.
WriteAttribute("value", Tuple.Create<System.String, System.Int32>(" value=\"", 2556), Tuple.Create<System.String, System.Int32>("\"", 2582), 
        Tuple.Create(Tuple.Create<System.String, System.Int32>("", 2564), Tuple.Create<System.Object, System.Int32>(recipients.EmailAddress
        
        #line 40 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                                                              , 2564), false)
);

WriteLiteral(" id=\"RecipientsAddresses\"");

WriteLiteral(" name=\"RecipientsAddresses\"");

WriteLiteral(" />\r\n                                        \r\n                                    " +
"</li>\r\n");

            
            #line 43 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"

                            }

                            
            
            #line default
            #line hidden
WriteLiteral("\r\n                        </ul>\r\n\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

// Written after the loop, so it holds the comma-joined addresses that were present when the page
// was rendered, independent of what the per-item inputs contain at submit time.
WriteAttribute("value", Tuple.Create<System.String, System.Int32>(" value=\"", 2911), Tuple.Create<System.String, System.Int32>("\"", 2938), 
        Tuple.Create(Tuple.Create<System.String, System.Int32>("", 2919), Tuple.Create<System.Object, System.Int32>(existingRecipients
        
        #line 48 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                         , 2919), false)
);

WriteLiteral(" id=\"ExistingRecipients\"");

WriteLiteral(" name=\"ExistingRecipients\"");

WriteLiteral(" />\r\n\r\n                    </div>\r\n                </div>\r\n\r\n            </div" +
">\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;&nbsp;");

            
            #line 71 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
                                                                                                Write(Html.T("edit-mailbox", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 74 "..\..\Shared\Views\ExchangeResourceMailbox\ResourceMailboxSendOnBehalf.cshtml"
    }

            
            #line default
            #line hidden
// Runs once the form markup is in place. The unobtrusive parser attaches jQuery validation to the
// form found by its id; markup inserted after the page loaded would otherwise have no validation
// attached.
WriteLiteral("</div>\r\n<script>\r\n    $.validator.unobtrusive.parse(\'#ressendonbehaldUpdate\');\r\n</scr" +
"ipt>\r\n");

        }
    }
}
#pragma warning restore 1591

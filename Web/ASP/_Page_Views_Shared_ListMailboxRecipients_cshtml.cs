/*
 * Renders a paged HTML table of mailbox recipients: a header row whose columns depend on the
 * model's heading flag and options, then one checkbox row per recipient, then a pager footer.
 * Headings, flags and paging numbers come from the typed Model, while the rows come from a second
 * model of the same type read out of ViewBag.AdUsers. One colSpan counter is set while the headers
 * are chosen and is read later by the empty-list row and the footer cell, so the header branch
 * must run before either. A closing script links each row's selection box to that row's auto-mount
 * box through the recId written into both.
 */
namespace ASP {
    using System;
    using System.Linq;
    
    /// <summary>
    /// Typed view page whose Model supplies the heading flag, the column options and the paging
    /// numbers used throughout Execute.
    /// </summary>
    public class _Page_Views_Shared_ListMailboxRecipients_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.UserMailboxRecipientsModel> {
        
        public _Page_Views_Shared_ListMailboxRecipients_cshtml() {
        }
        
        /// <summary>
        /// Casts the request's application object to global_asax; the cast throws
        /// InvalidCastException if the application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Writes the whole page in one pass, in document order, so the order of the write calls
        /// below is the order of the HTML sent to the browser.
        /// </summary>
        public override void Execute() {
WriteLiteral(" ");

WriteLiteral(" ");

  
    // Precondition: ViewBag.AdUsers must hold a UserMailboxRecipientsModel. The dynamic cast
    // throws at run time on any other type, and a null value passes the cast but fails when
    // ExchangeRecipients is read at the row check below.
    BRARENEX.Web.Models.Exchange.UserMailboxRecipientsModel dynamic_Model = (BRARENEX.Web.Models.Exchange.UserMailboxRecipientsModel)((dynamic)ViewBag).AdUsers;
    // The default of 2 matches the final heading branch without multi-check: a name column plus an
    // email or login column. Each other heading branch overwrites it with its own column count.
    int colSpan = 2;

  
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"table-responsive listing-table\"");

// The RecList id scopes every selector in the closing script, so checkboxes outside this container
// are not touched by it.
WriteLiteral(" id=\"RecList\"");

WriteLiteral(">\r\n\r\n    <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n        <thead>\r\n            <tr>\r\n                \r\n");

            
            #line 12 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                 // The flag comparisons are ordinal and case-sensitive, so a value such as
                 // "ResponseGroup" falls through to the final branch. The body repeats this choice
                 // per row, and both must stay in step so that the cells line up under the
                 // headers.
                 if (Model.HeadingFlag == "communicationusers")
                {
                    // Three headers follow: user name, display name and SIP address.
                    colSpan = 3;
                

WriteLiteral("                    <th>");

            
            #line 14 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                   Write(BRARENEX.Web.Common.Localizer.T( Html, "edit-mailboxsettings", "UserName") );

            
            #line default
            #line hidden
WriteLiteral(" </th>\r\n");

            
            #line 15 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                    

WriteLiteral("                    <th>");

            
            #line 16 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                   Write(BRARENEX.Web.Common.Localizer.T( Html, "edit-mailboxsettings", "DisplayName") );

            
            #line default
            #line hidden
WriteLiteral(" </th>\r\n");

            
            #line 17 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                    

WriteLiteral("                    <th>");

            
            #line 18 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                   Write(BRARENEX.Web.Common.Localizer.T( Html, "edit-mailboxsettings", "SIPAddress") );

            
            #line default
            #line hidden
WriteLiteral(" </th>\r\n");

            
            #line 19 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                }
                else if (Model.HeadingFlag == "responsegroup")
                {
                    // A single group-name column.
                    colSpan = 1;

            
            #line default
            #line hidden
WriteLiteral("                    <th>");

            
            #line 21 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                   Write(BRARENEX.Web.Common.Localizer.T( Html, "edit-mailboxsettings", "GroupName"));

            
            #line default
            #line hidden
WriteLiteral(" </th>\r\n");

            
            #line 22 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                }
                else if (Model.HeadingFlag == "CustomHeading")
                {
                    // One column whose caption is the model's own HeadingFlagValue text rather
                    // than a localized key; Write HTML-encodes it.
                    colSpan = 1;

            
            #line default
            #line hidden
WriteLiteral("                    <th>");

            
            #line 24 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                   Write(Model.HeadingFlagValue);

            
            #line default
            #line hidden
WriteLiteral(" </th>\r\n");

            
            #line 25 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                }
                else
                {

            
            #line default
            #line hidden
// Covers every other flag, including "mailcontact", which has its own row layout in the body but
// takes its headers from here: user name, then login or email, then auto-mount when multi-check is
// on.
WriteLiteral("                    <th>");

            
            #line 27 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                   Write(BRARENEX.Web.Common.Localizer.T( Html, "edit-mailboxsettings", "UserName") );

            
            #line default
            #line hidden
WriteLiteral(" </th>\r\n");

            
            #line 28 "..\..\Views\Shared\ListMailboxRecipients.cshtml"

                    // Chooses only the caption of the second header; the rows below do not read
                    // IsCustomHeading.
                    if (Model.IsCustomHeading)
                    {
                    
            
            #line default
            #line hidden
WriteLiteral("                        <th>");

            
            #line 30 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                       Write(BRARENEX.Web.Common.Localizer.T( Html, "edit-mailboxsettings", "UserLogin"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 31 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                    }
                    else
                    {
                    
            
            #line default
            #line hidden
WriteLiteral("                        <th>");

            
            #line 33 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                       Write(BRARENEX.Web.Common.Localizer.T( Html, "edit-mailboxsettings", "EmailAddress"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 34 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                    }
                    // Adds a third header for the auto-mount column and raises colSpan to 3 so the
                    // empty row and the pager span it. Example: IsMultiCheck true and
                    // IsCustomHeading false give user name, email address and auto-mount, which is
                    // 3 columns.
                    if (Model.IsMultiCheck)
                    {
                        colSpan = 3;
                    
            
            #line default
            #line hidden
WriteLiteral("                        <th>");

            
            #line 36 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                       Write(BRARENEX.Web.Common.Localizer.T( Html, "edit-mailboxsettings", "AllowAutoMount"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 37 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                    }
                }
            
            #line default
            #line hidden
WriteLiteral("                \r\n            </tr>\r\n        </thead>\r\n\r\n        <tbody");

WriteLiteral(" class=\"MainBody no-height\"");

WriteLiteral(">\r\n");

            
            #line 43 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
            // A null list and an empty list are treated alike; Any() is reached only when the list
            // is not null, because || stops at the first true test.
            if (dynamic_Model.ExchangeRecipients == null || !dynamic_Model.ExchangeRecipients.Any())
            {
            
            #line default
            #line hidden
WriteLiteral("                <tr>\r\n                    <td");

// The empty row spans colSpan so its message covers every header column, for example 3 columns for
// communication users.
WriteAttribute("colspan", Tuple.Create(" colspan=\"", 2120), Tuple.Create("\"", 2138)
            
            #line 45 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
, Tuple.Create(Tuple.Create("", 2130), Tuple.Create<System.Object, System.Int32>(colSpan
            
            #line default
            #line hidden
, 2130), false)
);

WriteLiteral(">");

            
            #line 45 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                                                                               // Shows the localized NoRecord text as the only
                                                                               // content of the table body.
                                                                               Write(BRARENEX.Web.Common.Localizer.T( Html, "edit-mailboxsettings", "NoRecord"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                </tr>\r\n");

            
            #line 47 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
            }
            else
            {
                // One-based row counter; row n gets the recId "recipient" + n, so the third row
                // gets "recipient3".
                int count = 1;
                string recId;
                foreach (var modRec in dynamic_Model.ExchangeRecipients)
                {
                    // Reset on each row so no row keeps the previous row's id; with multi-check
                    // off it stays empty for every row.
                    recId = "";
                    if (Model.IsMultiCheck)
                    {
                        recId = "recipient" + count;
                    }
                    // The row layout follows the same flag as the headers, with one extra case,
                    // "mailcontact", that exists only here.
                    if (Model.HeadingFlag == "communicationusers")
                    {
            
            #line default
            #line hidden
// Communication-user row: a selection box labelled with the display name, then the user email
// address and the email address in the second and third cells, giving the three cells the header
// expects.
WriteLiteral("                        <tr>\r\n                            <td>\r\n                                <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                    <label>\r\n                                        <input");

WriteLiteral(" type=\"checkbox\"");

// Every row's box shares the id and name "UserName", so a form post sends all checked values under
// that one key, and the closing script finds the boxes by that id inside RecList.
WriteLiteral(" id=\"UserName\"");

WriteLiteral(" name=\"UserName\"");

// The box value joins the display name and the email address with a "}" separator, so display name
// "Ann" and email "E" give "Ann}E". The separator is written as a literal, and the two fields are
// HTML-encoded.
WriteAttribute("value", Tuple.Create(" value=\"", 2907), Tuple.Create("\"", 2955)
            
            #line 74 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
, Tuple.Create(Tuple.Create("", 2915), Tuple.Create<System.Object, System.Int32>(modRec.DisplayName
            
            #line default
            #line hidden
, 2915), false)
, Tuple.Create(Tuple.Create("", 2934), Tuple.Create("}", 2934), true)
, Tuple.Create(Tuple.Create("", 2935), Tuple.Create<System.Object, System.Int32>(modRec.EmailAddress
            
            #line default
            #line hidden
, 2935), false)
);

// recId goes into placeholder without quotes, for example placeholder=recipient2; the script reads
// it back from there to find the matching auto-mount box.
WriteAttribute("placeholder", Tuple.Create(" placeholder=", 2956), Tuple.Create("", 2972)
            
            #line 74 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                                                                                                                               , Tuple.Create(Tuple.Create("", 2969), Tuple.Create<System.Object, System.Int32>(recId
            
            #line default
            #line hidden
, 2969), false)
);

WriteLiteral(" />\r\n                                        <span");

WriteLiteral(" style=\"font-weight: normal\"");

WriteLiteral(">");

            
            #line 75 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                                                                                                               // Write HTML-encodes the display name, so any markup
                                                                                                               // in a name shows as text.
                                                                                                               Write(modRec.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                    </label>\r\n                                </div>\r\n                            </td>\r\n                            <td>");

            
            #line 79 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                           Write(modRec.UserEmailAddress);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            <td>");

            
            #line 80 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                           Write(modRec.EmailAddress);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                        </tr>\r\n");

            
            #line 82 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                    }
                    else if (Model.HeadingFlag == "responsegroup")
                    {
            
            #line default
            #line hidden
// Response-group row: a single cell holding the selection box and the display name, matching the
// one group-name header.
WriteLiteral("                        <tr>\r\n                            <td>\r\n                                <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                    <label>\r\n                                        <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" id=\"UserName\"");

WriteLiteral(" name=\"UserName\"");

// Same "}"-joined display-name and email value as the communication-user row.
WriteAttribute("value", Tuple.Create(" value=\"", 3718), Tuple.Create("\"", 3766)
            
            #line 98 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
, Tuple.Create(Tuple.Create("", 3726), Tuple.Create<System.Object, System.Int32>(modRec.DisplayName
            
            #line default
            #line hidden
, 3726), false)
, Tuple.Create(Tuple.Create("", 3745), Tuple.Create("}", 3745), true)
, Tuple.Create(Tuple.Create("", 3746), Tuple.Create<System.Object, System.Int32>(modRec.EmailAddress
            
            #line default
            #line hidden
, 3746), false)
);

WriteAttribute("placeholder", Tuple.Create(" placeholder=", 3767), Tuple.Create("", 3783)
            
            #line 98 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                                                                                                                               , Tuple.Create(Tuple.Create("", 3780), Tuple.Create<System.Object, System.Int32>(recId
            
            #line default
            #line hidden
, 3780), false)
);

WriteLiteral(" />\r\n                                        <span");

WriteLiteral(" style=\"font-weight: normal\"");

WriteLiteral(">");

            
            #line 99 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                                                                                                               Write(modRec.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                    </label>\r\n                                </div>\r\n                            </td>\r\n                        </tr>\r\n");

            
            #line 103 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                    }
                    else if (Model.HeadingFlag == "CustomHeading")
                    {
            
            #line default
            #line hidden
// Custom-heading row: one cell, matching the single HeadingFlagValue header.
WriteLiteral("                        <tr>\r\n                            <td>\r\n                                <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                    <label>\r\n                                        <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" id=\"UserName\"");

WriteLiteral(" name=\"UserName\"");

WriteAttribute("value", Tuple.Create(" value=\"", 4411), Tuple.Create("\"", 4459)
            
            #line 116 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
, Tuple.Create(Tuple.Create("", 4419), Tuple.Create<System.Object, System.Int32>(modRec.DisplayName
            
            #line default
            #line hidden
, 4419), false)
, Tuple.Create(Tuple.Create("", 4438), Tuple.Create("}", 4438), true)
, Tuple.Create(Tuple.Create("", 4439), Tuple.Create<System.Object, System.Int32>(modRec.EmailAddress
            
            #line default
            #line hidden
, 4439), false)
);

WriteAttribute("placeholder", Tuple.Create(" placeholder=", 4460), Tuple.Create("", 4476)
            
            #line 116 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                                                                                                                               , Tuple.Create(Tuple.Create("", 4473), Tuple.Create<System.Object, System.Int32>(recId
            
            #line default
            #line hidden
, 4473), false)
);

WriteLiteral(" />\r\n                                        <span");

WriteLiteral(" style=\"font-weight: normal\"");

WriteLiteral(">");

            
            #line 117 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                                                                                                               Write(modRec.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                    </label>\r\n                                </div>\r\n                            </td>\r\n                        </tr>\r\n");

            
            #line 121 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                    }
                    else if (Model.HeadingFlag == "mailcontact")
                    {
            
            #line default
            #line hidden
// Mail-contact row: a selection box with the display name, then the user email address in a second
// cell.
WriteLiteral("                        <tr>\r\n                            <td>\r\n                                <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                    <label>\r\n                                        <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" id=\"UserName\"");

WriteLiteral(" name=\"UserName\"");

// This value carries three fields joined by "}": display name, email address and user email
// address, so "Ann", "E" and "U" give "Ann}E}U".
WriteAttribute("value", Tuple.Create(" value=\"", 5102), Tuple.Create("\"", 5175)
            
            #line 134 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
, Tuple.Create(Tuple.Create("", 5110), Tuple.Create<System.Object, System.Int32>(modRec.DisplayName
            
            #line default
            #line hidden
, 5110), false)
, Tuple.Create(Tuple.Create("", 5129), Tuple.Create("}", 5129), true)
, Tuple.Create(Tuple.Create("", 5130), Tuple.Create<System.Object, System.Int32>(modRec.EmailAddress
            
            #line default
            #line hidden
, 5130), false)
, Tuple.Create(Tuple.Create("", 5150), Tuple.Create("}", 5150), true)
, Tuple.Create(Tuple.Create("", 5151), Tuple.Create<System.Object, System.Int32>(modRec.UserEmailAddress
            
            #line default
            #line hidden
, 5151), false)
);

WriteAttribute("placeholder", Tuple.Create(" placeholder=", 5176), Tuple.Create("", 5192)
            
            #line 134 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                                                                                                                                                                    , Tuple.Create(Tuple.Create("", 5189), Tuple.Create<System.Object, System.Int32>(recId
            
            #line default
            #line hidden
, 5189), false)
);

WriteLiteral(" />\r\n                                        <span");

WriteLiteral(" style=\"font-weight: normal\"");

WriteLiteral(">");

            
            #line 135 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                                                                                                               Write(modRec.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                    </label>\r\n                                </div>\r\n                            </td>\r\n                            <td>");

            
            #line 138 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                           Write(modRec.UserEmailAddress);

            
            #line default
            #line hidden
WriteLiteral("</td>                           \r\n                        </tr>\r\n");

            
            #line 140 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                    }
                    else
                    {
            
            #line default
            #line hidden
// Default row: a selection box with the display name, then EmailAddress, then an auto-mount cell
// only when multi-check is on, matching the two or three headers chosen above.
WriteLiteral("                        <tr>\r\n                            <td>\r\n                                <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                    <label>\r\n                                        <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" id=\"UserName\"");

WriteLiteral(" name=\"UserName\"");

WriteAttribute("value", Tuple.Create(" value=\"", 5866), Tuple.Create("\"", 5914)
            
            #line 153 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
, Tuple.Create(Tuple.Create("", 5874), Tuple.Create<System.Object, System.Int32>(modRec.DisplayName
            
            #line default
            #line hidden
, 5874), false)
, Tuple.Create(Tuple.Create("", 5893), Tuple.Create("}", 5893), true)
, Tuple.Create(Tuple.Create("", 5894), Tuple.Create<System.Object, System.Int32>(modRec.EmailAddress
            
            #line default
            #line hidden
, 5894), false)
);

WriteAttribute("placeholder", Tuple.Create(" placeholder=", 5915), Tuple.Create("", 5931)
            
            #line 153 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                                                                                                                               , Tuple.Create(Tuple.Create("", 5928), Tuple.Create<System.Object, System.Int32>(recId
            
            #line default
            #line hidden
, 5928), false)
);

WriteLiteral(" />\r\n                                        <span");

WriteLiteral(" style=\"font-weight: normal\"");

WriteLiteral(">");

            
            #line 154 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                                                                                                               Write(modRec.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                    </label>\r\n                                </div>\r\n                            </td>\r\n                            <td>");

            
            #line 157 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                           Write(modRec.EmailAddress);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 158 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                            // Added only under multi-check, the same flag that raised the header
                            // count to 3, so the cells and the headers stay equal in number.
                            if (Model.IsMultiCheck)
                            {
            
            #line default
            #line hidden
WriteLiteral("                                    <td>\r\n                                        <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                            <label>\r\n                                                <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" id=\"IsAllowAutoMount\"");

WriteLiteral(" name=\"IsAllowAutoMount\"");

WriteLiteral(" value=\"true\"");

// Each auto-mount box posts "true" when checked and starts disabled. Disabled inputs are left out
// of a form post, so only the boxes that the script has enabled can send a value.
WriteLiteral(" disabled=\"disabled\"");

// The row's recId is written as an unquoted class, for example class=recipient2, which pairs this
// box with the selection box in the same row.
WriteAttribute("class", Tuple.Create(" class=", 6646), Tuple.Create("", 6656)
            
            #line 166 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
, Tuple.Create(Tuple.Create("", 6653), Tuple.Create<System.Object, System.Int32>(recId
            
            #line default
            #line hidden
, 6653), false)
);

WriteLiteral(" />\r\n                                            </label>\r\n                                        </div>\r\n                                    </td>\r\n");

            
            #line 170 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                            }
            
            #line default
            #line hidden
WriteLiteral("\r\n                        </tr>\r\n");

            
            #line 172 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                    }
                    // Incremented in every branch, so recId numbers follow each row's position in
                    // the list.
                    count++;
                }
            }
            
            #line default
            #line hidden
// The footer holds the pager in one cell spanning colSpan, so it stretches under all header
// columns.
WriteLiteral("\r\n        </tbody>\r\n        <tfoot>\r\n            <tr>\r\n                <td");

WriteLiteral(" class=\"browse-control-pagination\"");

// Unquoted colspan; the number holds no spaces, so the browser reads it as a single value.
WriteAttribute("colspan", Tuple.Create(" colspan=", 7098), Tuple.Create("", 7115)
            
            #line 179 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
, Tuple.Create(Tuple.Create("", 7107), Tuple.Create<System.Object, System.Int32>(colSpan
            
            #line default
            #line hidden
, 7107), false)
);

WriteLiteral(">\r\n                    <ul");

WriteLiteral(" class=\"pagination pull-right\"");

WriteLiteral(">\r\n                        <li");

// The first-page link is greyed out on page 1.
WriteAttribute("class", Tuple.Create(" class=\"", 7201), Tuple.Create("\"", 7249)
            
            #line 181 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
, Tuple.Create(Tuple.Create("", 7209), Tuple.Create<System.Object, System.Int32>((Model.CurrentPage == 1 ? "disabled" : "")
            
            #line default
            #line hidden
, 7209), false)
);

WriteLiteral(">\r\n                            <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"First\"");

WriteLiteral(" ");

            
            #line 182 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
             // The handler is written only past page 1. It goes out as an unquoted attribute, so
             // the text must hold no spaces. A CurrentPage below 1 gets neither the disabled class
             // nor a handler.
             Write(Model.CurrentPage > 1 ? "onclick=LoadPage('1');" : "" );

            
            #line default
            #line hidden
WriteLiteral(">\r\n                                <span");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral(">&laquo;</span>\r\n                            </a>\r\n                        </li>\r\n                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 7553), Tuple.Create("\"", 7601)
            
            #line 185 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
, Tuple.Create(Tuple.Create("", 7561), Tuple.Create<System.Object, System.Int32>((Model.CurrentPage == 1 ? "disabled" : "")
            
            #line default
            #line hidden
, 7561), false)
);

WriteLiteral(">\r\n                            <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"Previous\"");

WriteLiteral(" ");

            
            #line 186 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
             // The Previous link calls LoadPage with CurrentPage minus 1, so page 3 gives
             // LoadPage('2'); on page 1 it gets no handler.
             Write(Model.CurrentPage > 1 ? "onclick=LoadPage('"+ (Model.CurrentPage - 1 ) + "');" : "" );

            
            #line default
            #line hidden
WriteLiteral(">\r\n                                ‹\r\n                            </a>\r\n                        </li>\r\n\r\n");

            
            #line 190 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                        
            
            #line default
            #line hidden
            
            #line 190 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                         
                            // Starts at 0, so a PageSize of 0 or less leaves no page links and
                            // marks Next and Last disabled; the guard keeps a zero page size out
                            // of the division.
                            double numberOfPages = 0;
                            if (Model.PageSize > 0)
                            {
                                // Converting to double first keeps the fraction, so Ceiling can
                                // round up a partial last page: 45 records at 10 per page gives
                                // 4.5 and then 5 pages, 40 records gives exactly 4, and 0 records
                                // gives 0 pages.
                                numberOfPages = Math.Ceiling(Convert.ToDouble(Model.TotalRecords) / Model.PageSize);
                            }
                            // One numbered link for each page from 1 through numberOfPages; with a
                            // count of 5 the loop writes links 1 to 5.
                            for (int i = 1; i <= numberOfPages; i++)
                            {
            
            #line default
            #line hidden
WriteLiteral("                                <li");

// Marks the link of the page being shown as active.
WriteAttribute("class", Tuple.Create(" class=\"", 8491), Tuple.Create("\"", 8544)
            
            #line 195 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
, Tuple.Create(Tuple.Create("", 8499), Tuple.Create<System.Object, System.Int32>((Model.CurrentPage == i ? "active" : "")
            
            #line default
            #line hidden
, 8499), false)
);

WriteLiteral(">\r\n                                    <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"Current\"");

WriteLiteral(" ");

            
            #line 196 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                     // Every page except the current one gets a LoadPage call with its own number;
                     // the current page's link does nothing when clicked.
                     Write(Model.CurrentPage != i ? "onclick=LoadPage('"+ i + "');" : "" );

            
            #line default
            #line hidden
WriteLiteral(">\r\n");

WriteLiteral("                                        ");

            
            #line 198 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                                   // Writes the page number as the link text.
                                   Write(i);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                    </a>\r\n                                </li>\r\n");

            
            #line 201 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
                            }
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                        <li");

// Next is disabled on the last page or when there are no pages. A CurrentPage above the page count
// is neither disabled nor given a handler.
WriteAttribute("class", Tuple.Create(" class=\"", 8932), Tuple.Create("\"", 9009)
            
            #line 204 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
, Tuple.Create(Tuple.Create("", 8940), Tuple.Create<System.Object, System.Int32>((Model.CurrentPage == numberOfPages || numberOfPages <= 0 ? "disabled" : "")
            
            #line default
            #line hidden
, 8940), false)
);

WriteLiteral(">\r\n                            <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"First\"");

WriteLiteral(" ");

            
            #line 205 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
             // Next calls LoadPage with CurrentPage plus 1 only while a later page exists, so page
             // 4 of 5 gives LoadPage('5').
             Write(Model.CurrentPage < numberOfPages ? "onclick=LoadPage('" +(Model.CurrentPage + 1) + "');" : "");

            
            #line default
            #line hidden
WriteLiteral(">\r\n                                ›\r\n                            </a>\r\n                        </li>\r\n                        <li");

// The last-page link uses the same disabled test as Next.
WriteAttribute("class", Tuple.Create(" class=\"", 9314), Tuple.Create("\"", 9393)
            
            #line 208 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
, Tuple.Create(Tuple.Create("", 9322), Tuple.Create<System.Object, System.Int32>((Model.CurrentPage == numberOfPages || numberOfPages <= 0 ? "disabled" : "")
            
            #line default
            #line hidden
, 9322), false)
);

WriteLiteral(">\r\n                            <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"Previous\"");

WriteLiteral(" ");

            
            #line 209 "..\..\Views\Shared\ListMailboxRecipients.cshtml"
             // The last-page link calls LoadPage with the page count itself, LoadPage('5') for 5
             // pages. numberOfPages holds a whole number here, so it prints without a fraction.
             Write(Model.CurrentPage < numberOfPages ? "onclick=LoadPage('" + numberOfPages + "');" : "");

            
            #line default
            #line hidden
// The script runs when a selection box changes. It reads recId from that box's placeholder and
// then checks and enables, or unchecks and disables, the auto-mount box with that class, as that
// selection box is checked or not. When recId is empty, the selector becomes "#RecList ." and
// matches nothing useful.
WriteLiteral(">\r\n                                »\r\n                            </a>\r\n                        </li>\r\n                    </ul>\r\n                </td>\r\n            </tr>\r\n        </tfoot>\r\n    </table>\r\n</div>\r\n<script>\r\n    $(\'#RecList #UserName\').change(function () {\r\n        var recId = $(this).attr(\"placeholder\");\r\n        if ($(this).is(\':checked\') == true) {\r\n            $(\'#RecList .\' + recId).prop(\"checked\", true);\r\n            $(\'#RecList .\' + recId).prop(\"disabled\", false);\r\n\r\n        }\r\n        else {\r\n            $(\'#RecList .\' + recId).prop(\'checked\', false);\r\n            $(\'#RecList .\' + recId).prop(\"disabled\", true);\r\n        }\r\n\r\n    });\r\n</script>");

        
        #line default
        #line hidden
        }
    }
}

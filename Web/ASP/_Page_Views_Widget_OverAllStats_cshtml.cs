/*
 * Renders an overall-statistics widget as an HTML fragment from a PanelStatsModel. It shows six
 * counts: service plans, sold plans, customers, staff members, client tickets and messages. Each
 * count sits in a clickable tile whose onclick calls the client-side Layout.LoadContent with a URL
 * built by Url.Action. Execute writes markup strictly in sequence, so the order of its
 * WriteLiteral, WriteAttribute and Write calls is the order of the HTML, and every opened tag is
 * closed by a later literal. Two table bodies repeat the same six tiles: a labelled one hidden on
 * extra-small screens, and an unlabelled one shown only there.
 */
using System;
using System.Web;
using System.Web.Helpers;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;


#pragma warning disable 1591

namespace ASP
{
    #line hidden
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
    using System.Web.WebPages.Html;
    
    #line 2 "..\..\Views\Widget\OverAllStats.cshtml"
    using BRARENEX.Web.Models.Reports;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Widget\OverAllStats.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System.Web.WebPages.Instrumentation;
    
    /// <summary>
    /// View class typed on PanelStatsModel, so Model exposes the six counts directly; any property
    /// renamed or removed on the model must also change here.
    /// </summary>
    public class _Page_Views_Widget_OverAllStats_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Reports.PanelStatsModel>
    {
/// <summary>
/// Gives typed access to the running application object; the explicit cast throws
/// InvalidCastException if Context.ApplicationInstance is not a global_asax, and Execute does not
/// read it.
/// </summary>
protected global_asax ApplicationInstance
{
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Nothing is set up at construction; all rendering happens when Execute runs.
        /// </summary>
        public _Page_Views_Widget_OverAllStats_cshtml()
        {
        }
        /// <summary>
        /// Called by the MVC view engine to render the widget; it branches on nothing, so every
        /// request emits the same markup with only the six counts, the six URLs and the five
        /// captions varying.
        /// </summary>
        public override void Execute()
        {
// Outer container; it is closed only by the final literal after both table bodies, so the two must
// stay paired.
WriteLiteral("    <div");

WriteLiteral(" class=\"ibox home_index ibox-content  pb15\"");

WriteLiteral(">\r\n        <table");

WriteLiteral(" class=\"table\"");

WriteLiteral(">\r\n            <tbody");

// Bootstrap's hidden-xs hides this labelled layout on extra-small screens, where the compact body
// further down takes over.
WriteLiteral(" class=\"hidden-xs\"");

WriteLiteral(">\r\n                <tr>\r\n                    <td>\r\n                        <a");

// The first two tuples are the attribute's prefix and suffix, and each later tuple is a prefix
// plus value; true writes the value as-is, while false HTML-encodes it, which is how the
// Url.Action result is emitted. The integers are positions and do not change the output text. If
// routing maps Plan/Index to /Plan, the result is onclick='Layout.LoadContent("/Plan")'.
WriteAttribute("onclick", Tuple.Create(" onclick=\'", 327), Tuple.Create("\'", 387)
, Tuple.Create(Tuple.Create("", 337), Tuple.Create("Layout.LoadContent(\"", 337), true)
, Tuple.Create(Tuple.Create("", 357), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "Plan")
, 357), false)
, Tuple.Create(Tuple.Create("", 385), Tuple.Create("\")", 385), true)
);

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"overallStat-icon\"");

WriteLiteral(">\r\n                                <i");

WriteLiteral(" class=\"fa ion-ios-browsers-outline\"");

WriteLiteral("></i>\r\n\r\n                                <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">\r\n");

// Indentation literal so the count lands inside the label span on its own line.
WriteLiteral("                                    ");

#line 31 "..\..\Views\Widget\OverAllStats.cshtml"
                               // Service-plan count, HTML-encoded by Write, inside the label badge
                               // over the icon.
                               Write(Model.ServicePlans);

#line default
#line hidden

// Closes the badge and icon spans and opens the caption span; the caption exists only in the wide
// layout.
WriteLiteral("\r\n                                </span>\r\n                            </span>\r\n    " +
"                        <span");

WriteLiteral(" class=\"overallStat-txt\"");

// This literal has a space after the bracket while the other five captions use a bare bracket, so
// only this caption starts with a space in the output.
WriteLiteral("> ");

#line 34 "..\..\Views\Widget\OverAllStats.cshtml"
                                                                     // Caption text comes from Html.T with the widget's
                                                                     // group name and a key per tile, and the compact
                                                                     // layout repeats no captions.
                                                                     Write(Html.T("widget-overallstats", "ServicePlans"));

#line default
#line hidden

// Ends the first tile and opens the second cell of the same row, so each row holds two tiles.
WriteLiteral("</span>\r\n                        </a>\r\n                    </td>\r\n                " +
"    <td>\r\n                        <a");

// The last tuple has a space prefix and an empty value, so this attribute ends in a trailing
// space, for example onclick='Layout.LoadContent("/soldplan") ' if routing yields /soldplan; the
// first tile's attribute lacks it.
WriteAttribute("onclick", Tuple.Create(" onclick=\'", 957), Tuple.Create("\'", 1022)
, Tuple.Create(Tuple.Create("", 967), Tuple.Create("Layout.LoadContent(\"", 967), true)
, Tuple.Create(Tuple.Create("", 987), Tuple.Create<System.Object, System.Int32>(Url.Action("index", "soldplan")
, 987), false)
, Tuple.Create(Tuple.Create("", 1019), Tuple.Create("\")", 1019), true)
, Tuple.Create(Tuple.Create(" ", 1021), Tuple.Create("", 1021), true)
);

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"overallStat-icon\"");

WriteLiteral(">\r\n                                <i");

WriteLiteral(" class=\"fa ion-ios-card-outline\"");

WriteLiteral("></i>\r\n\r\n                                <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

#line 41 "..\..\Views\Widget\OverAllStats.cshtml"
                               // Sold-plan count for the second tile of the first row.
                               Write(Model.SoldPlans);

#line default
#line hidden

WriteLiteral("\r\n                                </span>\r\n                            </span>\r\n  " +
"                          <span");

WriteLiteral(" class=\"overallStat-txt\"");

WriteLiteral(">");

#line 44 "..\..\Views\Widget\OverAllStats.cshtml"
                                                                  // Caption for sold plans, under the same group as
                                                                  // the other captions.
                                                                  Write(Html.T("widget-overallstats", "SoldPlans"));

#line default
#line hidden

// Closes the first row and opens the second, which holds the customers and staff-members tiles.
WriteLiteral("</span>\r\n                        </a>\r\n                    </td>\r\n              " +
"  </tr>\r\n                <tr>\r\n                    <td>\r\n                        <a" +
"");

// Customers tile, linking to the User controller's Index action; the compact layout repeats the
// same action and controller and must be kept in step.
WriteAttribute("onclick", Tuple.Create(" onclick=\'", 1626), Tuple.Create("\'", 1687)
, Tuple.Create(Tuple.Create("", 1636), Tuple.Create("Layout.LoadContent(\"", 1636), true)
, Tuple.Create(Tuple.Create("", 1656), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "User")
, 1656), false)
, Tuple.Create(Tuple.Create("", 1684), Tuple.Create("\")", 1684), true)
, Tuple.Create(Tuple.Create(" ", 1686), Tuple.Create("", 1686), true)
);

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"overallStat-icon\"");

WriteLiteral(">\r\n                                <i");

WriteLiteral(" class=\"fa ion-ios-contact-outline\"");

WriteLiteral("></i>\r\n\r\n                                <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

#line 52 "..\..\Views\Widget\OverAllStats.cshtml"
                               // Customer count shown in the badge.
                               Write(Model.Customers);

#line default
#line hidden

WriteLiteral("\r\n                                </span>\r\n                            </span>\r\n " +
"                           <span");

WriteLiteral(" class=\"overallStat-txt\"");

WriteLiteral(">");

#line 55 "..\..\Views\Widget\OverAllStats.cshtml"
                                                                 // Customers caption key, the third of five distinct
                                                                 // keys used.
                                                                 Write(Html.T("widget-overallstats", "Customers"));

#line default
#line hidden

WriteLiteral("</span>\r\n                        </a>\r\n                    </td>\r\n                " +
"    <td>\r\n                        <a");

// Staff tile uses the same user controller as the customers tile but a different action name, so
// the two tiles lead to different lists.
WriteAttribute("onclick", Tuple.Create(" onclick=\'", 2249), Tuple.Create("\'", 2322)
, Tuple.Create(Tuple.Create("", 2259), Tuple.Create("Layout.LoadContent(\"", 2259), true)
, Tuple.Create(Tuple.Create("", 2279), Tuple.Create<System.Object, System.Int32>(Url.Action("staffmembersindex", "user")
, 2279), false)
, Tuple.Create(Tuple.Create("", 2319), Tuple.Create("\")", 2319), true)
, Tuple.Create(Tuple.Create(" ", 2321), Tuple.Create("", 2321), true)
);

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"overallStat-icon\"");

WriteLiteral(">\r\n                                <i");

WriteLiteral(" class=\"fa ion-ios-contacts-outline\"");

WriteLiteral("></i>\r\n\r\n                                <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

#line 62 "..\..\Views\Widget\OverAllStats.cshtml"
                               // Staff member count shown in the badge.
                               Write(Model.StaffMembers);

#line default
#line hidden

WriteLiteral("\r\n                                </span>\r\n                            </span>\r\n " +
"                           <span");

WriteLiteral(" class=\"overallStat-txt\"");

WriteLiteral(">");

#line 65 "..\..\Views\Widget\OverAllStats.cshtml"
                                                                 // Staff members caption.
                                                                 Write(Html.T("widget-overallstats", "StaffMembers"));

#line default
#line hidden

// Closes the second row and opens the third, which holds the tickets and messages tiles.
WriteLiteral("</span>\r\n                        </a>\r\n                    </td>\r\n              " +
"  </tr>\r\n                <tr>\r\n                    <td>\r\n                        <a" +
"");

// Tickets tile, targeting the GetAllClientTickets action on the Ticket controller.
WriteAttribute("onclick", Tuple.Create(" onclick=\'", 2936), Tuple.Create("\'", 3013)
, Tuple.Create(Tuple.Create("", 2946), Tuple.Create("Layout.LoadContent(\"", 2946), true)
, Tuple.Create(Tuple.Create("", 2966), Tuple.Create<System.Object, System.Int32>(Url.Action("GetAllClientTickets", "Ticket")
, 2966), false)
, Tuple.Create(Tuple.Create("", 3010), Tuple.Create("\")", 3010), true)
, Tuple.Create(Tuple.Create(" ", 3012), Tuple.Create("", 3012), true)
);

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"overallStat-icon\"");

WriteLiteral(">\r\n                                <i");

WriteLiteral(" class=\"fa ion-ios-paper-outline\"");

WriteLiteral("></i>\r\n\r\n                                <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

#line 72 "..\..\Views\Widget\OverAllStats.cshtml"
                               // Client ticket count; its caption key below is Tickets, not
                               // ClientTickets.
                               Write(Model.ClientTickets);

#line default
#line hidden

WriteLiteral("\r\n                                </span>\r\n                            </span>\r\n" +
"                            <span");

WriteLiteral(" class=\"overallStat-txt\"");

WriteLiteral(">");

#line 75 "..\..\Views\Widget\OverAllStats.cshtml"
                                                                // Tickets caption.
                                                                Write(Html.T("widget-overallstats", "Tickets"));

#line default
#line hidden

WriteLiteral("</span>\r\n                        </a>\r\n                    </td>\r\n                " +
"    <td>\r\n                        <a");

// Messages tile, targeting the sentmessages action on the messagecenter controller.
WriteAttribute("onclick", Tuple.Create(" onclick=\'", 3575), Tuple.Create("\'", 3652)
, Tuple.Create(Tuple.Create("", 3585), Tuple.Create("Layout.LoadContent(\"", 3585), true)
, Tuple.Create(Tuple.Create("", 3605), Tuple.Create<System.Object, System.Int32>(Url.Action("sentmessages", "messagecenter")
, 3605), false)
, Tuple.Create(Tuple.Create("", 3649), Tuple.Create("\")", 3649), true)
, Tuple.Create(Tuple.Create(" ", 3651), Tuple.Create("", 3651), true)
);

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"overallStat-icon\"");

WriteLiteral(">\r\n                                <i");

WriteLiteral(" class=\"fa fa-envelope-o\"");

// Inline size and offset apply only to this wide-layout envelope icon; the compact copy of the
// same icon has no style attribute, so the two render at different sizes.
WriteLiteral(" style=\"font-size: 22px; margin-top: 2px;\"");

WriteLiteral("></i>\r\n\r\n                                <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

#line 83 "..\..\Views\Widget\OverAllStats.cshtml"
                               // Message count shown in the badge.
                               Write(Model.Messages);

#line default
#line hidden

WriteLiteral("\r\n                                </span>\r\n                            </span>\r\n" +
"                            <span");

WriteLiteral(" class=\"overallStat-txt\"");

WriteLiteral(">");

#line 86 "..\..\Views\Widget\OverAllStats.cshtml"
                                                                // Messages caption, the last caption written.
                                                                Write(Html.T("widget-overallstats", "Messages"));

#line default
#line hidden

// Closes the third row and the wide body, then opens the compact body.
WriteLiteral("</span>\r\n                        </a>\r\n                    </td>\r\n                " +
"</tr>\r\n            </tbody>\r\n            <tbody");

// Hidden on large, medium and small screens, so this body shows only where the wide body is
// hidden.
WriteLiteral(" class=\"hidden-lg hidden-md hidden-sm\"");

WriteLiteral(">\r\n                <tr>\r\n                    <td>\r\n                        <a" +
"");

// Start of the compact copy: the same six tiles in the same order, with identical URL-building
// calls, but all six cells sit in one row.
WriteAttribute("onclick", Tuple.Create(" onclick=\'", 4370), Tuple.Create("\'", 4430)
, Tuple.Create(Tuple.Create("", 4380), Tuple.Create("Layout.LoadContent(\"", 4380), true)
, Tuple.Create(Tuple.Create("", 4400), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "Plan")
, 4400), false)
, Tuple.Create(Tuple.Create("", 4428), Tuple.Create("\")", 4428), true)
);

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"overallStat-icon\"");

WriteLiteral(">\r\n                                <i");

WriteLiteral(" class=\"fa ion-ios-browsers-outline\"");

WriteLiteral("></i>\r\n\r\n                                <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

#line 99 "..\..\Views\Widget\OverAllStats.cshtml"
                               // Repeats the service-plan count; the model value is read again, so
                               // both layouts always show the same number.
                               Write(Model.ServicePlans);

#line default
#line hidden

// Unlike the wide layout, the tile closes straight after the icon with no caption span, and the
// next cell opens in the same row.
WriteLiteral("\r\n                                </span>\r\n                            </span>\r\n" +
"                        </a>\r\n                    </td>\r\n                    <td>\r\n       " +
"                 <a");

// Compact sold-plans tile, with the same trailing space in its onclick value as the wide copy.
WriteAttribute("onclick", Tuple.Create(" onclick=\'", 4886), Tuple.Create("\'", 4951)
, Tuple.Create(Tuple.Create("", 4896), Tuple.Create("Layout.LoadContent(\"", 4896), true)
, Tuple.Create(Tuple.Create("", 4916), Tuple.Create<System.Object, System.Int32>(Url.Action("index", "soldplan")
, 4916), false)
, Tuple.Create(Tuple.Create("", 4948), Tuple.Create("\")", 4948), true)
, Tuple.Create(Tuple.Create(" ", 4950), Tuple.Create("", 4950), true)
);

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"overallStat-icon\"");

WriteLiteral(">\r\n                                <i");

WriteLiteral(" class=\"fa ion-ios-card-outline\"");

WriteLiteral("></i>\r\n\r\n                                <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

#line 107 "..\..\Views\Widget\OverAllStats.cshtml"
                               // Sold-plan count, compact layout.
                               Write(Model.SoldPlans);

#line default
#line hidden

WriteLiteral("\r\n                                </span>\r\n                            </span>\r\n" +
"                        </a>\r\n                    </td>\r\n                    <td>\r\n       " +
"                 <a");

// Compact customers tile.
WriteAttribute("onclick", Tuple.Create(" onclick=\'", 5400), Tuple.Create("\'", 5461)
, Tuple.Create(Tuple.Create("", 5410), Tuple.Create("Layout.LoadContent(\"", 5410), true)
, Tuple.Create(Tuple.Create("", 5430), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "User")
, 5430), false)
, Tuple.Create(Tuple.Create("", 5458), Tuple.Create("\")", 5458), true)
, Tuple.Create(Tuple.Create(" ", 5460), Tuple.Create("", 5460), true)
);

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"overallStat-icon\"");

WriteLiteral(">\r\n                                <i");

WriteLiteral(" class=\"fa ion-ios-contact-outline\"");

WriteLiteral("></i>\r\n\r\n                                <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

#line 115 "..\..\Views\Widget\OverAllStats.cshtml"
                               // Customer count, compact layout.
                               Write(Model.Customers);

#line default
#line hidden

WriteLiteral("\r\n                                </span>\r\n                            </span>\r\n" +
"                        </a>\r\n                    </td>\r\n                    <td>\r\n       " +
"                 <a");

// Compact staff-members tile.
WriteAttribute("onclick", Tuple.Create(" onclick=\'", 5913), Tuple.Create("\'", 5986)
, Tuple.Create(Tuple.Create("", 5923), Tuple.Create("Layout.LoadContent(\"", 5923), true)
, Tuple.Create(Tuple.Create("", 5943), Tuple.Create<System.Object, System.Int32>(Url.Action("staffmembersindex", "user")
, 5943), false)
, Tuple.Create(Tuple.Create("", 5983), Tuple.Create("\")", 5983), true)
, Tuple.Create(Tuple.Create(" ", 5985), Tuple.Create("", 5985), true)
);

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"overallStat-icon\"");

WriteLiteral(">\r\n                                <i");

WriteLiteral(" class=\"fa ion-ios-contacts-outline\"");

WriteLiteral("></i>\r\n\r\n                                <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

#line 123 "..\..\Views\Widget\OverAllStats.cshtml"
                               // Staff member count, compact layout.
                               Write(Model.StaffMembers);

#line default
#line hidden

WriteLiteral("\r\n                                </span>\r\n                            </span>\r\n" +
"                        </a>\r\n                    </td>\r\n                    <td>\r\n       " +
"                 <a");

// Compact tickets tile.
WriteAttribute("onclick", Tuple.Create(" onclick=\'", 6442), Tuple.Create("\'", 6519)
, Tuple.Create(Tuple.Create("", 6452), Tuple.Create("Layout.LoadContent(\"", 6452), true)
, Tuple.Create(Tuple.Create("", 6472), Tuple.Create<System.Object, System.Int32>(Url.Action("GetAllClientTickets", "Ticket")
, 6472), false)
, Tuple.Create(Tuple.Create("", 6516), Tuple.Create("\")", 6516), true)
, Tuple.Create(Tuple.Create(" ", 6518), Tuple.Create("", 6518), true)
);

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"overallStat-icon\"");

WriteLiteral(">\r\n                                <i");

WriteLiteral(" class=\"fa ion-ios-paper-outline\"");

WriteLiteral("></i>\r\n\r\n                                <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

#line 131 "..\..\Views\Widget\OverAllStats.cshtml"
                               // Client ticket count, compact layout.
                               Write(Model.ClientTickets);

#line default
#line hidden

WriteLiteral("\r\n                                </span>\r\n                            </span>\r\n" +
"                        </a>\r\n                    </td>\r\n                    <td>\r\n       " +
"                 <a");

// Compact messages tile, the sixth cell of the single compact row.
WriteAttribute("onclick", Tuple.Create(" onclick=\'", 6973), Tuple.Create("\'", 7050)
, Tuple.Create(Tuple.Create("", 6983), Tuple.Create("Layout.LoadContent(\"", 6983), true)
, Tuple.Create(Tuple.Create("", 7003), Tuple.Create<System.Object, System.Int32>(Url.Action("sentmessages", "messagecenter")
, 7003), false)
, Tuple.Create(Tuple.Create("", 7047), Tuple.Create("\")", 7047), true)
, Tuple.Create(Tuple.Create(" ", 7049), Tuple.Create("", 7049), true)
);

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"overallStat-icon\"");

WriteLiteral(">\r\n                                <i");

// The class string keeps a trailing space and there is no inline style, unlike the wide copy of
// this icon.
WriteLiteral(" class=\"fa fa-envelope-o \"");

WriteLiteral("></i>\r\n\r\n                                <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

#line 139 "..\..\Views\Widget\OverAllStats.cshtml"
                               // Message count, the last value read from the model.
                               Write(Model.Messages);

#line default
#line hidden

// Closes the compact row and body, the table and the outer container opened at the start of
// Execute.
WriteLiteral("\r\n                                </span>\r\n                            </span>\r\n" +
"                        </a>\r\n                    </td>\r\n                </tr>\r\n        " +
"    </tbody>\r\n        </table>\r\n    </div>\r\n");

// Final line break after the widget markup.
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591

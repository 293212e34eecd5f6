namespace ASP {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Security.Principal;
    using BRARENEX.Web.Common;

    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Widget/OverAllClientsStats.cshtml")]
    public class _Page_Views_Widget_OverAllClientsStats_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Reports.PanelStatsModel> {
        public _Page_Views_Widget_OverAllClientsStats_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            WriteLiteral("    <div");
            WriteLiteral(" class=\"ibox home_index ibox-content pb15\"");
            WriteLiteral(">\r\n    ");
            WriteLiteral("<table");
            WriteLiteral(" class=\"table\"");
            WriteLiteral(">\r\n        ");
            WriteLiteral("<tbody");
            WriteLiteral(" class=\"hidden-xs\"");
            WriteLiteral(">\r\n            ");
            WriteLiteral("<tr>\r\n                <td>\r\n                    <a");
            WriteAttribute("onclick", Tuple.Create(" onclick=\'", 245), Tuple.Create("\'", 318)
, Tuple.Create(Tuple.Create("", 255), Tuple.Create("Layout.LoadContent(\"", 255), true)
, Tuple.Create(Tuple.Create("", 275), Tuple.Create<System.Object, System.Int32>(Url.Action("staffmembersindex", "user")
, 275), false)
, Tuple.Create(Tuple.Create("", 315), Tuple.Create("\")", 315), true)
, Tuple.Create(Tuple.Create(" ", 317), Tuple.Create("", 317), true)
);
            WriteLiteral(">\r\n                        <span");
            WriteLiteral(" class=\"overallStat-icon\"");
            WriteLiteral(">\r\n                            <i");
            WriteLiteral(" class=\"fa ion-ios-contacts-outline\"");
            WriteLiteral("></i>\r\n                            <span");
            WriteLiteral(" class=\"label label-primary\"");
            WriteLiteral(">\r\n                                ");
            Write(Model.StaffMembers);
            WriteLiteral("\r\n                            </span>\r\n                        </span>\r\n                        <span");
            WriteLiteral(" class=\"overallStat-txt\"");
            WriteLiteral(">");
#line 19 "..\..\Pages\Widget\OverAllClientsStats.cshtml"
                                                Write(Localizer.T(Html, "widget-overallstats", "StaffMembers"));

#line default
#line hidden
            WriteLiteral("</span>\r\n                    </a>\r\n                </td>\r\n            </tr>\r\n" +
"            ");
            WriteLiteral("<tr>\r\n                <td>\r\n                    <a");
            WriteAttribute("onclick", Tuple.Create(" onclick=\'", 878), Tuple.Create("\'", 948)
, Tuple.Create(Tuple.Create("", 888), Tuple.Create("Layout.LoadContent(\"", 888), true)
, Tuple.Create(Tuple.Create("", 908), Tuple.Create<System.Object, System.Int32>(Url.Action("index", "PurchasedPlan")
, 908), false)
, Tuple.Create(Tuple.Create("", 945), Tuple.Create("\")", 945), true)
, Tuple.Create(Tuple.Create(" ", 947), Tuple.Create("", 947), true)
);
            WriteLiteral(">\r\n                        <span");
            WriteLiteral(" class=\"overallStat-icon\"");
            WriteLiteral(">\r\n                            <i");
            WriteLiteral(" class=\"fa ion-ios-card-outline\"");
            WriteLiteral("></i>\r\n\r\n                            <span");
            WriteLiteral(" class=\"label label-primary\"");
            WriteLiteral(">\r\n                                ");
            Write(Model.SubscribedPlans);
            WriteLiteral("\r\n                            </span>\r\n                        </span>\r\n    " +
"                    <span");
            WriteLiteral(" class=\"overallStat-txt\"");
            WriteLiteral(">");
#line 36 "..\..\Pages\Widget\OverAllClientsStats.cshtml"
                                                Write(Localizer.T(Html, "widget-overallstats", "Subscriptions"));

#line default
#line hidden
            WriteLiteral("</span>\r\n                    </a>\r\n                </td>\r\n            </tr>" +
"\r\n");
            WriteLiteral("            ");
            WriteLiteral("<tr>\r\n                <td>\r\n                    <a");
            WriteAttribute("onclick", Tuple.Create(" onclick=\'", 1510), Tuple.Create("\'", 1583)
, Tuple.Create(Tuple.Create("", 1520), Tuple.Create("Layout.LoadContent(\"", 1520), true)
, Tuple.Create(Tuple.Create("", 1540), Tuple.Create<System.Object, System.Int32>(Url.Action("GetAllMyTickets", "Ticket")
, 1540), false)
, Tuple.Create(Tuple.Create("", 1580), Tuple.Create("\")", 1580), true)
, Tuple.Create(Tuple.Create(" ", 1582), Tuple.Create("", 1582), true)
);
            WriteLiteral(">\r\n                        <span");
            WriteLiteral(" class=\"overallStat-icon\"");
            WriteLiteral(">\r\n                            <i");
            WriteLiteral(" class=\"fa ion-ios-paper-outline\"");
            WriteLiteral("></i>\r\n                            <span");
            WriteLiteral(" class=\"label label-primary\"");
            WriteLiteral(">\r\n                                ");
            Write(Model.MyTickets);
            WriteLiteral("\r\n                            </span>\r\n                        </span>\r\n     " +
"                   <span");
            WriteLiteral(" class=\"overallStat-txt\"");
            WriteLiteral(">");
#line 59 "..\..\Pages\Widget\OverAllClientsStats.cshtml"
                                                Write(Localizer.T(Html, "widget-overallstats", "MyTickets"));

#line default
#line hidden
            WriteLiteral("</span>\r\n                    </a>\r\n                </td>\r\n            </tr>" +
"\r\n        </tbody>\r\n        ");
            WriteLiteral("<tbody");
            WriteLiteral(" class=\"hidden-lg hidden-md hidden-sm\"");
            WriteLiteral(">\r\n            ");
            WriteLiteral("<tr>\r\n                <td>\r\n                    <a");
            WriteAttribute("onclick", Tuple.Create(" onclick=\'", 2207), Tuple.Create("\'", 2280)
, Tuple.Create(Tuple.Create("", 2217), Tuple.Create("Layout.LoadContent(\"", 2217), true)
, Tuple.Create(Tuple.Create("", 2237), Tuple.Create<System.Object, System.Int32>(Url.Action("staffmembersindex", "user")
, 2237), false)
, Tuple.Create(Tuple.Create("", 2277), Tuple.Create("\")", 2277), true)
, Tuple.Create(Tuple.Create(" ", 2279), Tuple.Create("", 2279), true)
);
            WriteLiteral(">\r\n                        <span");
            WriteLiteral(" class=\"overallStat-icon\"");
            WriteLiteral(">\r\n                            <i");
            WriteLiteral(" class=\"fa ion-ios-contacts-outline\"");
            WriteLiteral("></i>\r\n                            <span");
            WriteLiteral(" class=\"label label-primary\"");
            WriteLiteral(">\r\n                                ");
            Write(Model.StaffMembers);
            WriteLiteral("\r\n                            </span>\r\n                        </span>\r\n  " +
"                  </a>\r\n                </td>\r\n           \r\n                <td>\r\n                   " +
" <a");
            WriteAttribute("onclick", Tuple.Create(" onclick=\'", 2707), Tuple.Create("\'", 2777)
, Tuple.Create(Tuple.Create("", 2717), Tuple.Create("Layout.LoadContent(\"", 2717), true)
, Tuple.Create(Tuple.Create("", 2737), Tuple.Create<System.Object, System.Int32>(Url.Action("index", "PurchasedPlan")
, 2737), false)
, Tuple.Create(Tuple.Create("", 2774), Tuple.Create("\")", 2774), true)
, Tuple.Create(Tuple.Create(" ", 2776), Tuple.Create("", 2776), true)
);
            WriteLiteral(">\r\n                        <span");
            WriteLiteral(" class=\"overallStat-icon\"");
            WriteLiteral(">\r\n                            <i");
            WriteLiteral(" class=\"fa ion-ios-card-outline\"");
            WriteLiteral("></i>\r\n\r\n                            <span");
            WriteLiteral(" class=\"label label-primary\"");
            WriteLiteral(">\r\n                                ");
            Write(Model.SubscribedPlans);
            WriteLiteral("\r\n                            </span>\r\n                        </span>\r\n    " +
"                </a>\r\n                </td>\r\n            \r\n                <td>\r\n                   " +
" <a");
            WriteAttribute("onclick", Tuple.Create(" onclick=\'", 3206), Tuple.Create("\'", 3279)
, Tuple.Create(Tuple.Create("", 3216), Tuple.Create("Layout.LoadContent(\"", 3216), true)
, Tuple.Create(Tuple.Create("", 3236), Tuple.Create<System.Object, System.Int32>(Url.Action("GetAllMyTickets", "Ticket")
, 3236), false)
, Tuple.Create(Tuple.Create("", 3276), Tuple.Create("\")", 3276), true)
, Tuple.Create(Tuple.Create(" ", 3278), Tuple.Create("", 3278), true)
);
            WriteLiteral(">\r\n                        <span");
            WriteLiteral(" class=\"overallStat-icon\"");
            WriteLiteral(">\r\n                            <i");
            WriteLiteral(" class=\"fa ion-ios-paper-outline\"");
            WriteLiteral("></i>\r\n                            <span");
            WriteLiteral(" class=\"label label-primary\"");
            WriteLiteral(">\r\n                                ");
            Write(Model.MyTickets);
            WriteLiteral("\r\n                            </span>\r\n                        </span>\r\n    " +
"                </a>\r\n                </td>\r\n            </tr>\r\n        </tbody>\r\n    </table>" +
"\r\n</div>\r\n");
        }
    }
}

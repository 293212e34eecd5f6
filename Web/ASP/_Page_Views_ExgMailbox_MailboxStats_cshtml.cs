namespace ASP {
    #line 1 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Globalization;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    
    #line 2 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
    using BRARENEX.Web.Models.Exchange;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
    
    #line default
    #line hidden
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExgMailbox/MailboxStats.cshtml")]
    public class _Page_Views_ExgMailbox_MailboxStats_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeMailboxStatsModel> {
        public _Page_Views_ExgMailbox_MailboxStats_cshtml() {
        }
        
        #line hidden
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(base.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            #line 1 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
            
            #line default
            #line hidden
            
            #line 2 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
            
            #line default
            #line hidden
            
            #line 8 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
            
            string diskResult = "";
            double percenUsage = 0;
            
            #line default
            #line hidden
            WriteLiteral("\r\n ");
            
            #line 11 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
             
            int quotaSize = (int)ViewBag.MailboxSize;
            double maxSize = Math.Round(Convert.ToDouble(Model.TotalItemSize, CultureInfo.InvariantCulture), 2);
            if (quotaSize == -1)
            {
                diskResult = Localizer.T(Html, "mailbox-dashboard", "Unlimited");
                percenUsage = 1;
            }
            else
            {
                diskResult = Convert.ToString(quotaSize) + " MB";
                double current = Math.Round(Convert.ToDouble(quotaSize, CultureInfo.InvariantCulture), 2);
                double percentage = maxSize / current * 100;
                percenUsage = percentage;
            }
            if (Double.IsNaN(percenUsage))
            {
                percenUsage = 0;
            }
            

            
            #line default
            #line hidden
            WriteLiteral("\r\n <div");
            WriteLiteral(" class=\"col-sm-6\"");
            WriteLiteral(">\r\n    <div>\r\n        <small>\r\n            <strong>");
            
            #line 41 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
               Write(Localizer.T(Html, "mailbox-dashboard", "TotalItems"));
            
            #line default
            #line hidden
            WriteLiteral(":</strong> <span");
            WriteLiteral(" class=\"mbstats\"");
            WriteLiteral("> ");
            
            #line 41 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                                           Write(Model.ItemCount);
            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n            <br />\r\n            <strong>");
            
            #line 43 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
               Write(Localizer.T(Html, "mailbox-dashboard", "TotalItemsSize(MB)"));
            
            #line default
            #line hidden
            WriteLiteral(":</strong> <span");
            WriteLiteral(" class=\"mbstats\"");
            WriteLiteral("> ");
            
            #line 43 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                                                   Write(Model.TotalItemSize);
            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n            <br />\r\n            <strong>");
            
            #line 45 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
               Write(Localizer.T(Html, "mailbox-dashboard", "DeletedItems"));
            
            #line default
            #line hidden
            WriteLiteral(":</strong> <span");
            WriteLiteral(" class=\"mbstats\"");
            WriteLiteral("> ");
            
            #line 45 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                                                  Write(Model.DeletedItemCount);
            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n            <br />\r\n            <strong>");
            
            #line 47 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
               Write(Localizer.T(Html, "mailbox-dashboard", "DeletedItemsSize(MB)"));
            
            #line default
            #line hidden
            WriteLiteral(":</strong><span");
            WriteLiteral(" class=\"mbstats\"");
            WriteLiteral("> ");
            
            #line 47 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                                                      Write(Model.TotalDeletedItemSize);
            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n            <br />\r\n            <strong>");
            
            #line 49 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
               Write(Localizer.T(Html, "mailbox-dashboard", "LastLogonTime"));
            
            #line default
            #line hidden
            WriteLiteral(":</strong> <span");
            WriteLiteral(" class=\"mbstats\"");
            WriteLiteral("> ");
            
            #line 49 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                                              Write(Model.LastLogonTime);
            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n            <br />\r\n            <strong>");
            
            #line 51 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
               Write(Localizer.T(Html, "mailbox-dashboard", "LastLogoffTime"));
            
            #line default
            #line hidden
            WriteLiteral(":</strong> <span");
            WriteLiteral(" class=\"mbstats\"");
            WriteLiteral("> ");
            
            #line 51 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                                               Write(Model.LastLogoffTime);
            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n            <br />\r\n            <strong>");
            
            #line 53 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
               Write(Localizer.T(Html, "mailbox-dashboard", "StorageLimitStatus"));
            
            #line default
            #line hidden
            WriteLiteral(":</strong> <span");
            WriteLiteral(" class=\"mbstats\"");
            WriteLiteral("> ");
            
            #line 53 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                                                   Write(Model.StorageLimitStatus);
            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n            <br />\r\n            <strong>");
            
            #line 55 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
               Write(Localizer.T(Html, "mailbox-dashboard", "LastLoggedonUserAccount"));
            
            #line default
            #line hidden
            WriteLiteral(":</strong><span");
            WriteLiteral(" class=\"mbstats\"");
            WriteLiteral("> ");
            
            #line 55 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                                                      Write(Model.LastLoggedOnUserAccount);
            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n            <br />\r\n        </small>\r\n    </div>\r\n</div>\r\n<div");
            WriteLiteral(" class=\"col-sm-6\"");
            WriteLiteral(">\r\n    <div");
            WriteLiteral(" class=\"row\"");
            WriteLiteral(">\r\n        <div");
            WriteLiteral(" class=\"col-sm-12\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"ibox-content b-t-none\"");
            WriteLiteral(">\r\n                <div>\r\n                    <ul");
            WriteLiteral(" class=\"stat-list\"");
            WriteLiteral(">\r\n                        <li>\r\n                            <strong>");
            
            #line 68 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                               Write(Localizer.T(Html, "mailbox-dashboard", "MailboxUsage"));
            
            #line default
            #line hidden
            WriteLiteral("</strong>\r\n                            <div");
            WriteLiteral(" class=\"stat-percent\"");
            WriteLiteral(">");
            
            #line 69 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                             Write(percenUsage);
            
            #line default
            #line hidden
            WriteLiteral(" <i");
            WriteLiteral(" class=\"fa fa-percent text-navy\"");
            WriteLiteral(">%</i></div>\r\n                            <div");
            WriteLiteral(" class=\"progress progress-mini\"");
            WriteLiteral(" style=\"width:100%;\"");
            WriteLiteral(">\r\n                                <div");
            WriteLiteral(" class=\"progress-bar\"");
            
            #line 70 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                                 WriteAttribute("style", Tuple.Create(" style=\"", 2708), Tuple.Create("\"", 2736)
            
            #line 70 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                                                              , Tuple.Create(Tuple.Create("", 2716), Tuple.Create<System.Object, System.Int32>("width:", 2716), true)
            
            #line 70 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                                                                      , Tuple.Create(Tuple.Create(" ", 2722), Tuple.Create<System.Object, System.Int32>(percenUsage
            
            #line default
            #line hidden
            #line 70 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                                                                                   , 2723), false)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create("", 2734), Tuple.Create<System.Object, System.Int32>("%;", 2734), true));
            WriteLiteral("></div>\r\n                            </div>\r\n\r\n                            <h5");
            WriteLiteral(" class=\"no-margins\"");
            WriteLiteral(">");
            
            #line 73 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                        Write(maxSize);
            
            #line default
            #line hidden
            WriteLiteral(" MB used ");
            
            #line 73 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                  Write(Localizer.T(Html, "mailbox-dashboard", "of"));
            
            #line default
            #line hidden
            WriteLiteral(" ");
            
            #line 73 "..\..\Views\ExgMailbox\MailboxStats.cshtml"
                                                                     Write(diskResult);
            
            #line default
            #line hidden
            WriteLiteral("</h5>\r\n                        </li>\r\n                    </ul>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>      \r\n");
        }
    }
}
namespace __ASP {
    using System;
    using System.Globalization;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Exchange;
    
    internal class FastObjectFactory_app_web_lrw0iwyr {
        private FastObjectFactory_app_web_lrw0iwyr() {
        }
        private static object Create_ASP__Page_Views_ExgMailbox_ListMailboxes_cshtml() {
            return new ASP._Page_Views_ExgMailbox_ListMailboxes_cshtml();
        }
        private static object Create_ASP__Page_Views_ExgMailbox_MailboxStats_cshtml() {
            return new ASP._Page_Views_ExgMailbox_MailboxStats_cshtml();
        }
    }
}
#pragma warning restore 1591

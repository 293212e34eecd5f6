#pragma warning disable 1591

namespace ASP
{
    #line 1 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.WebPages;
    
    #line 2 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
 
    #line 12 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
    using BRARENEX.Web.Models.Office365;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc.Razor", "5.2.3.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Office365User/GetSubscriptionUsersList.cshtml")]
    public class _Page_Views_Office365User_GetSubscriptionUsersList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.O365UsersModel>
    {

        public _Page_Views_Office365User_GetSubscriptionUsersList_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 14 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
  
    var usersList = ViewBag.UsersList;

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n<form");

WriteLiteral(" class=\"form-horizontal\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"panel panel-body\"");

WriteLiteral(">\r\n        <table");

WriteLiteral(" class=\"table-responsive table table-striped\"");

WriteLiteral(">\r\n\r\n            <thead>\r\n                <tr>\r\n                    <th");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">");

            
            #line 26 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
                              Write(Localizer.T(Html, "list-o365users", "DisplayName"));

            
            #line default
            #line hidden
WriteLiteral(" </th>\r\n\r\n                    <th>");

            
            #line 28 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
                   Write(Localizer.T(Html, "list-o365users", "EmailAddress"));

            
            #line default
            #line hidden
WriteLiteral(" </th>\r\n\r\n                </tr>\r\n            </thead>\r\n\r\n            <tbody>\r\n");

            
            #line 34 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
                 foreach (dynamic item in usersList)
                 {

            
            #line default
            #line hidden
WriteLiteral("                        <tr>\r\n                            <td");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral("> ");

            
            #line 37 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
                                       Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n\r\n                            <td>");

            
            #line 39 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
                           Write(item.UserName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                        </tr>\r\n");

            
            #line 41 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
                 }

            
            #line default
            #line hidden
WriteLiteral("\r\n            </tbody>\r\n        </table>\r\n\r\n        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white pull-right\"");

WriteLiteral(" onclick=\"javascript: window.close(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-times\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 51 "..\..\Views\Office365User\GetSubscriptionUsersList.cshtml"
                                                                                                                                                                             Write(Localizer.T(Html, "enable-office365-provisioning", "Close"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</form>\r\n");

        }
    }
}
#pragma warning restore 1591

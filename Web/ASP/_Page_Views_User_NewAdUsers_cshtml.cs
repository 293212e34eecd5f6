namespace ASP
{
    using System;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.ActiveDirectory;
    
    #line 1 "..\..\Views\User\NewAdUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\User\NewAdUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\User\NewAdUsers.cshtml"
    using System.IO;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\User\NewAdUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\User\NewAdUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\User\NewAdUsers.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\User\NewAdUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\User\NewAdUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\User\NewAdUsers.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\User\NewAdUsers.cshtml"
    using BRARENEX.Web.Models.User;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\User\NewAdUsers.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\User\NewAdUsers.cshtml"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.WebPages.Compiler", "15.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/User/NewAdUsers.cshtml")]
    public class _Page_Views_User_NewAdUsers_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ActiveDirectory.OrganizationObjectsModel>
    {
        public _Page_Views_User_NewAdUsers_cshtml()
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


WriteLiteral("\r\n");


WriteLiteral("<table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n    <thead>\r\n        <tr>\r\n            <th");

WriteLiteral("  class=\"col-sm-6\"");

WriteLiteral(" colspan=\"3\"");

WriteLiteral("><b>");

                          Write(Localizer.T(Html, "user-dashboard", "AuthMember"));

WriteLiteral("</b></th>\r\n            <th");

WriteLiteral("  class=\"col-sm-4\"");

WriteLiteral(" colspan=\"2\"");

WriteLiteral("><b>");

                                           Write(Localizer.T(Html, "user-dashboard", "Email"));

WriteLiteral("</b></th>\r\n            <th");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral("><b>");

                              Write(Localizer.T(Html, "dns-structure", "Actions"));

WriteLiteral("</b></th>\r\n        </tr>\r\n    </thead>\r\n    <tbody");

WriteLiteral(" id=\"new-ad-record\"");

WriteLiteral(">\r\n\r\n");

 foreach (OrganizationObjectModel m in Model.OrganizationObjects)
            {
                string emailAddress = string.IsNullOrWhiteSpace(m.EmailAddress) ? "N/A" : m.EmailAddress;

WriteLiteral("            <tr");

WriteLiteral(" class=\"\"");

WriteLiteral(" data-td=\"");

                               Write(m.DistinguishedName);

WriteLiteral("\"");

WriteLiteral(">\r\n                <td");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(" colspan=\"3\"");

WriteLiteral(">");

                            Write(m.Name);

WriteLiteral("</td>\r\n                <td");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">");

                                          Write(emailAddress);

WriteLiteral("</td>\r\n                <td");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(" colspan=\"2\"");

WriteLiteral("><a");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 901), Tuple.Create("\"", 952)
, Tuple.Create(Tuple.Create("", 911), Tuple.Create("AddAdRecord(this,\'", 911), true)
, Tuple.Create(Tuple.Create("", 929), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(m.DistinguishedName)
, 929), false)
, Tuple.Create(Tuple.Create("", 950), Tuple.Create("\')", 950), true));

WriteLiteral(" class=\"addLink\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(">add</a></td>\r\n            </tr>\r\n");

 }

WriteLiteral("        <tr");

WriteLiteral(" id=\"no-ad-user\"");

WriteLiteral(" ");

 if (Model.OrganizationObjects.Count > 0)
                {

WriteLiteral(" ");


WriteLiteral(" style=\"display: none\" ");

WriteLiteral(" ");

               
                }

WriteLiteral(">\r\n            <td");

WriteLiteral(" colspan=\"6\"");

WriteLiteral(">");

                     Write(Localizer.T(Html, "user-dashboard", "NoAuthUser"));

WriteLiteral("</td>\r\n        </tr>\r\n    </tbody>\r\n</table>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

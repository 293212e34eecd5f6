namespace ASP
{
    using System.Collections.Generic;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.User;
    using BRARENEX.Web.Models;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.WebPages.Compiler", "15.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/User/GetConsumedResource.cshtml")]
    public class _Page_Views_User_GetConsumedResource_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.User.UsersModel>
    {
        public _Page_Views_User_GetConsumedResource_cshtml()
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

WriteLiteral("<table");

WriteLiteral(" class=\"table \"");

WriteLiteral(">\r\n    <thead>\r\n        <tr>\r\n            <th>\r\n");

WriteLiteral("                ");

           Write(Localizer.T(Html, "plan-mgr", "UsedResources"));

WriteLiteral("\r\n            </th>\r\n        </tr>\r\n    </thead>\r\n    <tbody>\r\n");

            
            
            #line 21 "..\..\Views\User\GetConsumedResource.cshtml"
             List<string> resources = (List<string>)ViewBag.Resources;
             if (resources != null)
            {
                
            
            #line default
            #line hidden
            
            #line 23 "..\..\Views\User\GetConsumedResource.cshtml"
                 foreach (string resource in resources)
                {
            
            
            #line default
            #line hidden
WriteLiteral("                    <tr>\r\n\r\n                        <td>\r\n");

WriteLiteral("                            ");

                       Write(resource);

WriteLiteral("\r\n                        </td>\r\n                    </tr>\r\n");

            
            
            #line 32 "..\..\Views\User\GetConsumedResource.cshtml"
                }
            }
            
            
            #line default
            #line hidden
WriteLiteral("\r\n    </tbody>\r\n</table>\r\n");

        }
    }
}
#pragma warning restore 1591

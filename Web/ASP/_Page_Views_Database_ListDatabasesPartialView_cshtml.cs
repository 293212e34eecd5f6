#pragma warning disable 1591

namespace ASP
{
    using Microsoft.CSharp.RuntimeBinder;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    using System.Web.WebPages.Html;
    using BRARENEX.Web.Models.Databases;
    using BRARENEX.Web.Models.Shared;
    using System.Web.UI.HtmlControls;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Database/ListDatabasesPartialView.cshtml")]
    public class _Page_Views_Database_ListDatabasesPartialView_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Databases.DatabaseUserModel>
    {
        public _Page_Views_Database_ListDatabasesPartialView_cshtml()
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

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n    <tbody>\r\n");


            
            #line 10 "..\..\Views\Database\ListDatabasesPartialView.cshtml"
          if (Model.DatabaseList != null && Model.DatabaseList.Count > 0)
               {
            
            #line default
            #line hidden
            
            #line 12 "..\..\Views\Database\ListDatabasesPartialView.cshtml"
             for(int dbIdx = 0; dbIdx < Model.DatabaseList.Count; dbIdx++)
                    {

            
            #line default
            #line hidden
WriteLiteral("                    <tr>\r\n                        <td");

WriteLiteral(" style=\"width: 10px;\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" name=\"DatabaseList\"");

WriteLiteral(" id=\"DatabaseList\"");

WriteLiteral(" type=\"checkbox\"");

WriteAttribute("value", Tuple.Create(" value=\"", 480), Tuple.Create("\"", 510)
            
            #line 16 "..\..\Views\Database\ListDatabasesPartialView.cshtml"
, Tuple.Create(Tuple.Create("", 488), Tuple.Create<System.Object, System.Int32>(Model.DatabaseList[dbIdx]
            
            #line default
            #line hidden
, 488), false)
);

WriteLiteral(" />\r\n                        </td>\r\n                        <td");

WriteLiteral(" style=\"padding-left: 0px;\"");

WriteLiteral(">\r\n");


WriteLiteral("                            ");


                       Write(Model.DatabaseList[dbIdx]);

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </td>\r\n                    </tr>\r\n");


            
            #line 21 "..\..\Views\Database\ListDatabasesPartialView.cshtml"
                        }
               }
               else
               {

            
            #line default
            #line hidden
WriteLiteral("                <tr>\r\n                    <td>\r\n");


WriteLiteral("                        ");


                   Write(Localizer.T(Html,"database-users","databasemessage"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </td>\r\n                </tr>\r\n");


            
            #line 28 "..\..\Views\Database\ListDatabasesPartialView.cshtml"
             
            }

            
            #line default
            #line hidden
WriteLiteral("\r\n    </tbody>\r\n</table>");

        }
    }
}
#pragma warning restore 1591

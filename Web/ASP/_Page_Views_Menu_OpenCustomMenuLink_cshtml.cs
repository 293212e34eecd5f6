#pragma warning disable 1591

namespace ASP
{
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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using System.Web.WebPages.Html;
    using System.Web.WebPages.Instrumentation;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Menu/OpenCustomMenuLink.cshtml")]
    public class _Page_Views_Menu_OpenCustomMenuLink_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.CustomMenu.CustomMenuModel>
    {
        public _Page_Views_Menu_OpenCustomMenuLink_cshtml()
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
  
    Layout = null;

            WriteLiteral("\r\n\r\n<!DOCTYPE html>\r\n\r\n <html>\r\n<head>\r\n    <title></title>\r\n\r\n\r\n    <script");
            WriteLiteral(" language='javascript'");
            WriteLiteral(">\r\n        document.oncontextmenu = function () { return false; };\r\n        if (document.layers) {\r\n            window.captureEvents(Event.MOUSEDOWN);\r\n            window.onmousedown = function (e) {\r\n                if (e.target == document) return false;\r\n            };\r\n        } else {\r\n            document.onmousedown = function () { return false; };\r\n        }\r\n        function move() {\r\n            \r\n            window.location.href = \"");
            Write(new HtmlString(HttpUtility.JavaScriptStringEncode(Model.Url)));
            WriteLiteral("\";\r\n        }\r\n</script>\r\n   \r\n\r\n</head>\r\n");

    String userToken = SessionObjects.UserToken;
    String username = SessionObjects.UserName;
    if (!Model.PostHCCredentials)
    {

            WriteLiteral("            <body");
            WriteLiteral(" onload=\"move()\"");
            WriteLiteral(">\r\n             Loading...\r\n            </body>\r\n");

    }
    else
    {

            WriteLiteral("            <body");
            WriteLiteral(" onload=\"document.form1.submit();\"");
            WriteLiteral(">\r\n                Loading...\r\n                <form");
            WriteLiteral(" name=\"form1\"");
            WriteLiteral(" method=\"post\"");
            WriteAttribute("action", Tuple.Create(" action=\"", 1109), Tuple.Create("\"", 1128)
                       , Tuple.Create(Tuple.Create("", 1118), Tuple.Create<System.Object, System.Int32>(Model.Url
, 1118), false)
            );
            WriteLiteral(">\r\n                    \r\n                    <input");
            WriteAttribute("id", Tuple.Create(" id=\"", 1180), Tuple.Create("\"", 1203)
, Tuple.Create(Tuple.Create("", 1185), Tuple.Create<System.Object, System.Int32>(Model.UserNameVar
, 1185), false)
            );

            WriteAttribute("name", Tuple.Create(" name=\"", 1204), Tuple.Create("\"", 1229)
                                  , Tuple.Create(Tuple.Create("", 1211), Tuple.Create<System.Object, System.Int32>(Model.UserNameVar
, 1211), false)
            );
            WriteLiteral(" type=\"hidden\"");
            WriteAttribute("value", Tuple.Create(" value=\"", 1244), Tuple.Create("\"", 1261)
                                                              , Tuple.Create(Tuple.Create("", 1252), Tuple.Create<System.Object, System.Int32>(username
, 1252), false)
            );
            WriteLiteral(">\r\n                    <input");
            WriteAttribute("id", Tuple.Create(" id=\"", 1291), Tuple.Create("\"", 1318)
, Tuple.Create(Tuple.Create("", 1296), Tuple.Create<System.Object, System.Int32>(Model.UserPasswordVar
, 1296), false)
            );

            WriteAttribute("name", Tuple.Create(" name=\"", 1319), Tuple.Create("\"", 1348)
                                        , Tuple.Create(Tuple.Create("", 1326), Tuple.Create<System.Object, System.Int32>(Model.UserPasswordVar
, 1326), false)
            );
            WriteLiteral(" type=\"hidden\"");
            WriteAttribute("value", Tuple.Create(" value=\"", 1363), Tuple.Create("\"", 1384)
                                                                    , Tuple.Create(Tuple.Create("", 1371), Tuple.Create<System.Object, System.Int32>(userToken
, 1371), false)
            );
            WriteLiteral("> \r\n                </form>\r\n\r\n            </body>\r\n");

    }

            WriteLiteral("\r\n </html>\r\n \r\n");
        }
    }
}
#pragma warning restore 1591

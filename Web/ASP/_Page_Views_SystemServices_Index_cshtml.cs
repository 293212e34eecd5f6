#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\SystemServices\Index.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\SystemServices\Index.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using System.Web.Mvc;
    
    #line 1 "..\..\Views\SystemServices\Index.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System.Web.Mvc.Ajax;
    using System.IO;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc.Razor", "5.2.6.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SystemServices/Index.cshtml")]
    public class _Page_Views_SystemServices_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_SystemServices_Index_cshtml()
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
WriteLiteral("\r\n\r\n");

            
            #line 5 "..\..\Views\SystemServices\Index.cshtml"
   DefineSection("SimpleSearchSection", () => {

WriteLiteral("\r\n\r\n    <input");

WriteLiteral(" class=\"form-control searchText clientside\"");

WriteLiteral(" data-isclientside=\"true\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" onkeyup=\"clientsidesearch();\"");

WriteLiteral(" onclick=\"clientsidesearch();\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 605), Tuple.Create("\"", 662)
            
            #line 9 "..\..\Views\SystemServices\Index.cshtml"
, Tuple.Create(Tuple.Create("", 619), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html,"system-services","SearchService")
            
            #line default
            #line hidden
, 619), false)
);

WriteLiteral(" id=\"ServiceName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"ServiceName\"");

WriteLiteral(">\r\n");

            
            #line 10 "..\..\Views\SystemServices\Index.cshtml"
});

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 12 "..\..\Views\SystemServices\Index.cshtml"
    Model.Title = Localizer.T(Html, "system-services", "TH-Services");

    Model.BredCrums = new List<string>()
    {
        Localizer.T(Html, "system-services", "Quick-Link1-list-services"),
        Localizer.T(Html, "system-services", "Quick-Link2-list-services")
    };
    Model.Buttons = null;

            
            #line default
            #line hidden
            
            #line 67 "..\..\Views\SystemServices\Index.cshtml"
 DefineSection("ListButtons", () => {     

WriteLiteral("\r\n\r\n");

});

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 72 "..\..\Views\SystemServices\Index.cshtml"
DefineSection("ListTitle", () => {  

WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" class=\"pull-right list-title-action\"");

WriteLiteral(">\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    " +
"<label");

WriteLiteral(" class=\"m-t-xs\"");

WriteLiteral(">");

            
            #line 78 "..\..\Views\SystemServices\Index.cshtml"
                                    Write(Localizer.T(Html, "system-services", "SelectServer"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                </td>\r\n                <td>\r\n");

WriteLiteral("                    ");

            
            #line 81 "..\..\Views\SystemServices\Index.cshtml"
               Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel
                {
                    Id = "ServerIp",
                    Name= "ServerIp",
                    Url = Url.Action("GetAllSecondaryServers", "SystemServices",new { iaas = "iaas" }),
                    SelValue = ""
                    ,OnChange = "HandleServerChange(this);",
                    IsDisabled = false,
                    DefaultText="Primary"
                }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");

            
            #line 93 "..\..\Views\SystemServices\Index.cshtml"
});
            

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"ServicesGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

            
            #line 97 "..\..\Views\SystemServices\Index.cshtml"
Html.RenderAction("ListServices", "SystemServices", new { serverIp = "" });

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    Services.BindServicesGrid($(\"#ServicesGridContainer\"));\r\n\r\n    " +
"function HandleServerChange(sender) {\r\n\r\n        Layout.Loading(true);\r\n        $(" +
"\"#SecondaryKeysContainer1\").load(\"");

            
            #line 104 "..\..\Views\SystemServices\Index.cshtml"
                                      Write(Url.Action("ListServices", "SystemServices"));

            
            #line default
            #line hidden
WriteLiteral("?\" + \"serverIp=\" + $(sender).val(),function(){\r\n            Layout.Loading(f" +
"alse);\r\n        });\r\n    };\r\n\r\n    function clientsidesearch () {\r\n\r\n        $(\'.ta" +
"ble-striped > tbody  > tr\').each(function () {\r\n            var offerName = $(this)" +
".find(\'td:first-child\').text();\r\n            offerName = offerName.toLowerCase();\r" +
"\n            var searchVal = $(\"#ServiceName\").val().toLowerCase();\r\n            " +
"if (offerName.indexOf(searchVal) != -1) {\r\n                $(this).show();\r\n     " +
"       } else {\r\n                $(this).hide();\r\n            }\r\n        });\r\n  " +
"  }\r\n\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

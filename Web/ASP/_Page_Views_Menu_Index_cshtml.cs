namespace ASP
{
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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\Views\Menu\Index.cshtml"
    
    #line 5 "..\..\Views\Menu\Index.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line 4 "..\..\Views\Menu\Index.cshtml"
    
    #line 2 "..\..\Views\Menu\Index.cshtml"
    
    #line 3 "..\..\Views\Menu\Index.cshtml"
    
    #line 6 "..\..\Views\Menu\Index.cshtml"
    
    #line 7 "..\..\Views\Menu\Index.cshtml"
    
    #line 8 "..\..\Views\Menu\Index.cshtml"
    
    #line 9 "..\..\Views\Menu\Index.cshtml"
    
    #line 10 "..\..\Views\Menu\Index.cshtml"
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Menu/Index.cshtml")]
    public class _Page_Views_Menu_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_Menu_Index_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 21 "..\..\Views\Menu\Index.cshtml"
   
    Model.Title = Localizer.T(Html, "menuitem-manager", "TH-menuitemListing");
    Model.BredCrums = new List<string>() { Localizer.T(Html,"menuitem-manager", "Quick-Link1-Managemenuitem"),Localizer.T(Html,"menuitem-manager", "Quick-Link1-menuitems")  };
 
    Model.Buttons = null; 

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 25 "..\..\Views\Menu\Index.cshtml"
DefineSection("ListButtons", () => {

WriteLiteral("\r\n<button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 496), Tuple.Create("\"", 552)
, Tuple.Create(Tuple.Create("", 506), Tuple.Create<System.Object, System.Int32>(String.Format("MenuItem.AddCustomMenu(this)")
, 506), false)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 27 "..\..\Views\Menu\Index.cshtml"
                                                                                                                        Write(Localizer.T(Html, "menuitem-manager", "AddCustomMenu"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n");

WriteLiteral("\r\n");

            
            #line 29 "..\..\Views\Menu\Index.cshtml"
});

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"MenuItemGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 32 "..\..\Views\Menu\Index.cshtml"
Html.RenderAction("ListCustomMenuItems", "Menu");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n<script>\r\n    $(document).ready(function () {\r\n        MenuItem.BindMenuItemG" +
"rid($(\"#MenuItemGridContainer\"));\r\n    });\r\n\r\n</script>\r\n");

        }
    }
}

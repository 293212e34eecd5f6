namespace ASP
{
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
    using BRARENEX.Web.Models.CustomMenu;
    
    #line 1 "..\..\Views\Menu\MenuItemDetails.cshtml"
    
    #line 5 "..\..\Views\Menu\MenuItemDetails.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line 4 "..\..\Views\Menu\MenuItemDetails.cshtml"
    
    #line 2 "..\..\Views\Menu\MenuItemDetails.cshtml"
    
    #line 3 "..\..\Views\Menu\MenuItemDetails.cshtml"
    
    #line 6 "..\..\Views\Menu\MenuItemDetails.cshtml"
    
    #line 7 "..\..\Views\Menu\MenuItemDetails.cshtml"
    
    #line 8 "..\..\Views\Menu\MenuItemDetails.cshtml"
    
    #line 9 "..\..\Views\Menu\MenuItemDetails.cshtml"
    
    #line 10 "..\..\Views\Menu\MenuItemDetails.cshtml"
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Menu/MenuItemDetails.cshtml")]
    public class _Page_Views_Menu_MenuItemDetails_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.CustomMenu.CustomMenuModel>
    {
        public _Page_Views_Menu_MenuItemDetails_cshtml()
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
            
            #line 37 "..\..\Views\Menu\MenuItemDetails.cshtml"
   
    Model.Title = Localizer.T(Html, "menuitem-manager", "TH-menuitemListing"); 
    Model.BredCrums = new List<string>() { Localizer.T(Html,"menuitem-manager", "Quick-Link1-managemenuitems"), Localizer.T(Html,"menuitem-manager", "Quick-Link1-menuitemdetail")  }; 

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n   \r\n<div");

WriteLiteral(" class=\"container-fluid\"");

WriteLiteral(">\r\n\r\n    <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(">\r\n        <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n            <thead>\r\n                <tr>\r\n                    <th");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">");

            
            #line 48 "..\..\Views\Menu\MenuItemDetails.cshtml"
                                         Write(Localizer.T(Html, "menuitem-manager", "CustomMenuDetail"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                </tr>\r\n            </thead>\r\n            <tbody>\r\n                <tr>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 52 "..\..\Views\Menu\MenuItemDetails.cshtml"
                                       Write(Localizer.T(Html, "menuitem-manager", "DisplayName"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 53 "..\..\Views\Menu\MenuItemDetails.cshtml"
                                       Write(Model.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 56 "..\..\Views\Menu\MenuItemDetails.cshtml"
                                       Write(Localizer.T(Html, "menuitem-manager", "Url"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 57 "..\..\Views\Menu\MenuItemDetails.cshtml"
                                       Write(Model.UrlTrimmed);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 60 "..\..\Views\Menu\MenuItemDetails.cshtml"
                                       Write(Localizer.T(Html, "menuitem-manager", "CssClasses"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral("> ");

            
            #line 61 "..\..\Views\Menu\MenuItemDetails.cshtml"
                                               Write(Model.IsMain ? Localizer.T(Html, "menuitem-manager", "MainWindow") : Localizer.T(Html, "menuitem-manager", "NewWindow"));

            
            #line default
            #line hidden
WriteLiteral(" </td>\r\n                </tr>\r\n                 \r\n                <tr>\r\n              " +
"      <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 65 "..\..\Views\Menu\MenuItemDetails.cshtml"
                                       Write(Localizer.T(Html, "menuitem-manager", "UserName"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral("> ");

            
            #line 66 "..\..\Views\Menu\MenuItemDetails.cshtml"
                                               Write(Model.UserNameVar);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 69 "..\..\Views\Menu\MenuItemDetails.cshtml"
                                       Write(Localizer.T(Html, "menuitem-manager", "UserPassword"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral("> ");

            
            #line 70 "..\..\Views\Menu\MenuItemDetails.cshtml"
                                               Write(Model.UserPasswordVar);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral(">");

            
            #line 73 "..\..\Views\Menu\MenuItemDetails.cshtml"
                                       Write(Localizer.T(Html, "menuitem-manager", "IconUrl"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                    <td");

WriteLiteral(" class=col-sm-6");

WriteLiteral("> ");

            
            #line 74 "..\..\Views\Menu\MenuItemDetails.cshtml"
                                               Write(Model.IconPath);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                </tr>\r\n             \r\n                 \r\n            </" +
"tbody>\r\n\r\n        </table>\r\n    </div>\r\n</div>");

        }
    }
}

#pragma warning disable 1591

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
    
    #line 3 "..\..\Views\ActiveDirectoryUsers\Index.cshtml"
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System.Web.UI;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ActiveDirectoryUsers/Index.cshtml")]
    public class _Page_Views_ActiveDirectoryUsers_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
public _Page_Views_ActiveDirectoryUsers_Index_cshtml()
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
            
            #line 6 "..\..\Views\ActiveDirectoryUsers\Index.cshtml"
  
    var fromSubOus = Convert.ToBoolean(ViewBag.FromSubOus);
    var organizationName = Convert.ToString(ViewBag.OrganizationName);
    var organizationId = Convert.ToInt32(ViewBag.OrganizationId);
    var subOuName = Convert.ToString(ViewBag.SubOuName);
    var displayOrganizationName = fromSubOus ? subOuName : organizationName;

    Model.Title = Localizer.T(Html, "active-directory-user", "TH-ActiveDirectoryUsers");
    Model.BredCrums = fromSubOus
        ? new List<string>
        {
            Localizer.T(Html, "active-directory-user", "Provisioning"),
            "<a href=\"" + Url.Action("organizations", "ActiveDirectory") + "\" class=\"right-pan font\">" + Localizer.T(Html, "active-directory-user", "Quick-Link3-list-organizations") + "</a>",
            "<a href=\"" + Url.Action("SubOus", "ActiveDirectory", new { OrganizationId = organizationId, OrganizationName = organizationName }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "active-directory-organizations", "ActiveDirectoryOUs") + "</a>",
            Localizer.T(Html, "active-directory-user", "Quick-Link2-active-directory-user")
        }
        : new List<string>
        {
            Localizer.T(Html, "active-directory-user", "Provisioning"),
            "<a href=\"" + Url.Action("organizations", "ActiveDirectory") + "\" class=\"right-pan font\">" + Localizer.T(Html, "active-directory-user", "Quick-Link3-list-organizations") + "</a>",
            Localizer.T(Html, "active-directory-user", "Quick-Link2-active-directory-user")
        };
    Model.Buttons = null;

            
            #line default
            #line hidden
WriteLiteral("\r\n");

DefineSection("ListButtons", () => {
WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"btn-group \"");

WriteLiteral(">\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" data-subouname=\'");

            
            #line 26 "..\..\Views\ActiveDirectoryUsers\Index.cshtml"
                                        Write(subOuName);

            
            #line default
            #line hidden
WriteLiteral("\'");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1692), Tuple.Create("\"", 1761)
, Tuple.Create(Tuple.Create("", 1702), Tuple.Create("ActiveDirectoryUser.AddUser(this,", 1702), true)
            
            #line 26 "..\..\Views\ActiveDirectoryUsers\Index.cshtml"
, Tuple.Create(Tuple.Create(" ", 1735), Tuple.Create<System.Object, System.Int32>(ViewBag.OrganizationId
            
            #line default
            #line hidden
, 1736), false)
, Tuple.Create(Tuple.Create("", 1759), Tuple.Create(");", 1759), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            
            #line 26 "..\..\Views\ActiveDirectoryUsers\Index.cshtml"
                                                                                                                                                         Write(Localizer.T(Html, "active-directory-user", "CreateUser"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        ");

WriteLiteral("\r\n        \r\n    </div>\r\n");

});

DefineSection("ListTitle", () => {
WriteLiteral("\r\n\r\n    <p");

WriteLiteral(" class=\"section-title-exchange pull-right\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 38 "..\..\Views\ActiveDirectoryUsers\Index.cshtml"
   Write(Localizer.T(Html, "active-directory-user", "UsersOf"));

            
            #line default
            #line hidden
WriteLiteral("   \"");

            
            #line 38 "..\..\Views\ActiveDirectoryUsers\Index.cshtml"
                     Write(displayOrganizationName);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n    </p>\r\n\r\n");

});

DefineSection("SimpleSearchSection", () => {
WriteLiteral("\r\n\r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 2401), Tuple.Create("\"", 2461)
            
            #line 45 "..\..\Views\ActiveDirectoryUsers\Index.cshtml"
, Tuple.Create(Tuple.Create("", 2415), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "active-directory-user", "SearchUser")
            
            #line default
            #line hidden
, 2415), false)
);

WriteLiteral(" onfocus=\"    Layout.ShowHideAdvSearch(this, 2);\"");

WriteLiteral(" id=\"DisplayName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"DisplayName\"");

WriteLiteral(">\r\n    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"OrganizationId\"");

WriteLiteral(" id=\"OrganizationId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 2625), Tuple.Create("\"", 2656)
            
            #line 47 "..\..\Views\ActiveDirectoryUsers\Index.cshtml"
, Tuple.Create(Tuple.Create("", 2633), Tuple.Create<System.Object, System.Int32>(ViewBag.OrganizationId
            
            #line default
            #line hidden
, 2633), false)
);

WriteLiteral(" />\r\n    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"SubOuName\"");

WriteLiteral(" id=\"SubOuName\"");

WriteAttribute("value", Tuple.Create(" value=\"", 2718), Tuple.Create("\"", 2744)
            
            #line 48 "..\..\Views\ActiveDirectoryUsers\Index.cshtml"
, Tuple.Create(Tuple.Create("", 2726), Tuple.Create<System.Object, System.Int32>(ViewBag.SubOuName
            
            #line default
            #line hidden
, 2726), false)
);

WriteLiteral(" />\r\n");

});
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"ActiveDirectoryUsersGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

            
            #line 52 "..\..\Views\ActiveDirectoryUsers\Index.cshtml"
    Html.RenderAction("ListActiveDirectoryUsers", "ActiveDirectoryUsers");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ActiveDirectoryUser.BindActiveDirectoryUserGrid($(\"#ActiveDirectoryUsersGridContainer\"));\r\n</script>\r\n\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

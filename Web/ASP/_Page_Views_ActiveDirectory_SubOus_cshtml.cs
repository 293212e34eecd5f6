namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.ActiveDirectory;
    using BRARENEX.Web.Models.Shared;
    using System.Web.Mvc;
    
    #line 1 "..\..\Views\ActiveDirectory\SubOus.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ActiveDirectory/SubOus.cshtml")]
    public class _Page_Views_ActiveDirectory_SubOus_cshtml : System.Web.Mvc.WebViewPage<TemplateModel>
    {
        public _Page_Views_ActiveDirectory_SubOus_cshtml()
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
Model.Title = Localizer.T(Html, "active-directory-organizations", "TH-SubOu");
            
            #line 6 "..\..\Views\ActiveDirectory\SubOus.cshtml"
  
    var organizationName = ViewBag.OrganizationName;
    Model.BredCrums = new List<string>
    {
        Localizer.T(Html, "active-directory-organizations","Provisioning"),
        "<a href=\""+Url.Action("organizations", "ActiveDirectory")+"\" class=\"right-pan font\">"+Localizer.T(Html, "active-directory-organizations","Quick-Link2-active-directory-organizations")+"</a>",        
        Localizer.T(Html, "active-directory-organizations","ActiveDirectoryOUs")
    };
    //----------------Buttons
    Model.Buttons = null;

            
            #line default
            #line hidden

WriteLiteral("\r\n");





            
            #line 20 "..\..\Views\ActiveDirectory\SubOus.cshtml"
 
    DefineSection("ListButtons", () =>
    {

            
            #line default
            #line hidden
WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 861), Tuple.Create("\"", 990)
, Tuple.Create(Tuple.Create("", 871), Tuple.Create("ActiveDirectoryOrganization.AddSubOu(this,", 871), true)
            
            #line 22 "..\..\Views\ActiveDirectory\SubOus.cshtml"
, Tuple.Create(Tuple.Create(" ", 913), Tuple.Create<System.Object, System.Int32>(ViewBag.OrganizationId
            
            #line default
            #line hidden
, 914), false)
, Tuple.Create(Tuple.Create("", 937), Tuple.Create(",", 937), true)
, Tuple.Create(Tuple.Create(" ", 938), Tuple.Create("'", 939), true)
            
            #line 22 "..\..\Views\ActiveDirectory\SubOus.cshtml"
, Tuple.Create(Tuple.Create("", 940), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode((string)organizationName)
            
            #line default
            #line hidden
, 940), false)
, Tuple.Create(Tuple.Create("", 957), Tuple.Create("',", 957), true)
, Tuple.Create(Tuple.Create(" ", 959), Tuple.Create("'", 960), true)
            
            #line 22 "..\..\Views\ActiveDirectory\SubOus.cshtml"
, Tuple.Create(Tuple.Create("", 961), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode((string)ViewBag.DistinguishedName)
            
            #line default
            #line hidden
, 961), false)
, Tuple.Create(Tuple.Create("", 987), Tuple.Create("');", 987), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            
            #line 22 "..\..\Views\ActiveDirectory\SubOus.cshtml"
                                                                                                                Write(Localizer.T(Html, "active-directory-organizations", "CreateSubOu"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n");

            
            #line 24 "..\..\Views\ActiveDirectory\SubOus.cshtml"
    });

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");




            
            #line 30 "..\..\Views\ActiveDirectory\SubOus.cshtml"
  
    DefineSection("ListTitle", () =>
    {

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    <p");

WriteLiteral(" class=\"section-title-exchange pull-right\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 33 "..\..\Views\ActiveDirectory\SubOus.cshtml"
   Write(Localizer.T(Html, "active-directory-organizations", "OUsOf"));

            
            #line default
            #line hidden
WriteLiteral("   \"");

            
            #line 33 "..\..\Views\ActiveDirectory\SubOus.cshtml"
                                                                Write(organizationName);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n    </p>\r\n");

            
            #line 34 "..\..\Views\ActiveDirectory\SubOus.cshtml"
    });

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"ActiveDirectoryOrganizationsGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 37 "..\..\Views\ActiveDirectory\SubOus.cshtml"
      Html.RenderAction("ListSubOus", "ActiveDirectory", new ActiveDirectoryOrganizationSearchModel { OrganizationId = ViewBag.OrganizationId, OrganizationName = (string)organizationName, DistinguishedName = (string)ViewBag.DistinguishedName });

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ActiveDirectoryOrganization.BindActiveDirectoryOrganizationGrid($(\"#ActiveDirectoryOrganizationsGridContainer" +
"\"));\r\n</script>\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

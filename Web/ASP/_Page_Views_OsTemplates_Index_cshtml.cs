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
    
    #line 5 "..\..\Views\OsTemplates\Index.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\OsTemplates\Index.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models;
    
    #line 3 "..\..\Views\OsTemplates\Index.cshtml"
    using BRARENEX.Web.Models.Virtualization;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/OsTemplates/Index.cshtml")]
    public class _Page_Views_OsTemplates_Index_cshtml : System.Web.Mvc.WebViewPage<TemplateModel>
    {
public _Page_Views_OsTemplates_Index_cshtml()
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
Model.Title = Localizer.T(Html, "os-templates", "TH-TemplateListing" );

Model.BredCrums = new List<string>() { Localizer.T( Html, "os-templates", "Quick-Link1-OsTemplates"), Localizer.T( Html, "os-templates", "Quick-Link1-Templates")};
Model.Buttons = null;

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 12 "..\..\Views\OsTemplates\Index.cshtml"
  
    DefineSection("ListButtons", () =>
        {

            
            #line default
            #line hidden
WriteLiteral("\r\n    ");

WriteLiteral("\r\n<button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 497), Tuple.Create("\"", 557)
, Tuple.Create(Tuple.Create("", 507), Tuple.Create<System.Object, System.Int32>(string.Format("OsTemplates.AddOsTemplate(this);")
, 507), false)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 17 "..\..\Views\OsTemplates\Index.cshtml"
                                                                                                                       Write(Localizer.T(Html, "os-templates", "AddOsTemplate" ));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n    ");

WriteLiteral("\r\n");

            
            #line 19 "..\..\Views\OsTemplates\Index.cshtml"
        }
    );

    
            
            #line default
            #line hidden
            
            #line 22 "..\..\Views\OsTemplates\Index.cshtml"
  
    DefineSection("SimpleSearchSection", () =>
        {

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 914), Tuple.Create("\"", 963)
, Tuple.Create(Tuple.Create("", 928), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "os-templates", "serachos" )
, 928), false)
);

WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\"");

WriteLiteral(" id=\"DisplayName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"DisplayName\"");

WriteLiteral(">\r\n\r\n");

            
            #line 25 "..\..\Views\OsTemplates\Index.cshtml"
        }
    );

    
            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 28 "..\..\Views\OsTemplates\Index.cshtml"
  
    DefineSection("AdvSearchSection", () =>
        {


            
            #line default
            #line hidden
WriteLiteral("\r\n    ");

WriteLiteral("\r\n        \r\n            <div");

WriteLiteral(" id=\"listostemplatesindexserver\"");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-4 control-label  \"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 37 "..\..\Views\OsTemplates\Index.cshtml"
               Write(Localizer.T(Html, "os-templates", "ServerName" ));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 40 "..\..\Views\OsTemplates\Index.cshtml"
                   Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel()
                                                           {
                                                               Id = "ServerId",
                                                               Name = "ServerId",
                                                               ParentId = "listostemplatesindexserver",
                                                               Url = Url.Action("GetVmServersCombo", "Servers"),
                                                               SelValue = "",                                                              
                                                               DefaultText = "- - " + Localizer.T(Html, "os-templates", "All" ) + " - -"
                                                           }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </div>\r\n                </div>\r\n            <div");

WriteLiteral(" id=\"listostemplatesindexresource\"");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-4 control-label  \"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 51 "..\..\Views\OsTemplates\Index.cshtml"
               Write(Localizer.T(Html, "os-templates", "BaseOSType" ));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 54 "..\..\Views\OsTemplates\Index.cshtml"
                   Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel()
                                                           {
                                                               Id = "ResourceComponentPropId",
                                                               Name = "ResourceComponentPropId",
                                                               ParentId = "listostemplatesindexresource",
                                                               Url = Url.Action("GetAllBaseOsTypes", "CResource"),
                                                               SelValue = "",                                                              
                                                               DefaultText = "- - " + Localizer.T(Html, "os-templates", "All" ) + " - -"
                                                           }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </div>\r\n                </div>\r\n\r\n    ");

WriteLiteral("\r\n");

            
            #line 66 "..\..\Views\OsTemplates\Index.cshtml"
        }
    );

    
            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"OsTemplatesGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 70 "..\..\Views\OsTemplates\Index.cshtml"
Html.RenderAction("ListOsTemplates", "OsTemplates");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n\r\n\r\n\r\n<script>\r\n    OsTemplates.BindOsTemplatesGrid($(\"#OsTemplatesGridContainer\"));\r\n</script>");

        }
    }
}
#pragma warning restore 1591

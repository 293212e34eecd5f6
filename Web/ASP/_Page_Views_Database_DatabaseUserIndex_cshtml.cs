namespace ASP
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Web;
	using System.Web.Helpers;
	using System.Web.WebPages;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Web.Mvc.Html;
	using System.Web.Routing;
	using System.Web.Security;
	using System.Web.UI;
	using BRARENEX.Web;
	using System.ComponentModel.DataAnnotations;
	using BRARENEX.Web.Models.Shared;
	
	#line 1 "..\..\..\views\database\databaseuserindex.cshtml"
	using BRARENEX.Web.Common;
	
	#line default
	#line hidden
	
	#line 2 "..\..\..\views\database\databaseuserindex.cshtml"
	using BRARENEX.Web.Common.Helpers;
	
	#line default
	#line hidden
	
	#line 4 "..\..\..\views\database\databaseuserindex.cshtml"
	using BRARENEX.Web.Models;
	
	#line default
	#line hidden
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.AspNet.Razor", "2.0.0.0")]
	[System.Web.WebPages.PageVirtualPathAttribute("~/Views/Database/DatabaseUserIndex.cshtml")]
	public partial class _Page_Views_Database_DatabaseUserIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
	{
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public _Page_Views_Database_DatabaseUserIndex_cshtml()
        {
        }
        public override void Execute()
        {
            
            #line 6 "..\..\..\views\database\databaseuserindex.cshtml"
  
    Model.Title = Localizer.T(Html, "database-users", "Th-ListDatabase");
    Model.BredCrums = new List<string> { Localizer.T(Html, "database-users", "Quick-Link1-Database"), "<a href=\"" + Url.Action("index", "database") + "\" class=\"right-pan font\">" + Localizer.T(Html, "database", "Quick-Link2-Database") + "</a>", Localizer.T(Html, "database-users", "Quick-Link2-DatabaseUsers") };

            
            #line default
            #line hidden
WriteLiteral("\r\n");
WriteLiteral("\r\n");

DefineSection("SimpleSearchSection", () => {

WriteLiteral("\r\n    <input");
WriteLiteral(" class=\"form-control searchText\"");
WriteLiteral(" type=\"text\"");
WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 768), Tuple.Create("\"", 825)
, Tuple.Create(Tuple.Create("", 782), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "database-users", "SearchDatabase")
, 782), false)
);
WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\"");
WriteLiteral(" id=\"DatabaseUserName\"");
WriteLiteral(" value=\"\"");
WriteLiteral(" name=\"DatabaseUserName\"");
WriteLiteral(">\r\n");

			});
WriteLiteral(" \r\n\r\n");

DefineSection("AdvSearchSection", () => {

WriteLiteral("\r\n\r\n    ");
WriteLiteral("\r\n    \r\n    <div");
WriteLiteral(" class=\"form-group\"");
WriteLiteral(">\r\n        <div");
WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");
WriteLiteral(">\r\n");
WriteLiteral("            ");
	
#line 35 "..\..\..\views\database\databaseuserindex.cshtml"
       Write(Localizer.T(Html, "database-users", "DatabaseType"));

#line default
#line hidden
WriteLiteral("\r\n        </div>\r\n        <div");
WriteLiteral(" class=\"col-sm-8\"");
WriteLiteral(">\r\n");
WriteLiteral("            ");
	
#line 38 "..\..\..\views\database\databaseuserindex.cshtml"
       Write(Html.Partial("~/Views/Shared/AsyncCombobox.cshtml",
               new AsyncComboboxModel()
               {
                   Id = "Provider",
                   Name = "Provider",
                   Url = Url.Action("GetProvidersCombo", "Providers") + "?serverRole=databaseserver&ConfiguredOnly=true",
                   SelValue = "",
                   DefaultText = "- - " + Localizer.T(Html, "server-manager", "All") + " - -"
               }));

#line default
#line hidden
WriteLiteral("\r\n        </div>\r\n    </div>\r\n    \r\n");
	
#line 49 "..\..\..\views\database\databaseuserindex.cshtml"
     if (SessionObjects.IsHost)
    {

#line default
#line hidden
WriteLiteral("        <div");
WriteLiteral(" class=\"form-group\"");
WriteLiteral(">\r\n            <div");
WriteLiteral(" class=\"col-sm-4 control-label\"");
WriteLiteral(">");
	
#line 51 "..\..\..\views\database\databaseuserindex.cshtml"
                                    Write(Localizer.T(Html, "list-website", "ServerName"));

#line default
#line hidden
WriteLiteral("</div>\r\n            <div");
WriteLiteral(" class=\"col-sm-8\"");
WriteLiteral(">\r\n                <input");
WriteLiteral(" type=\"text\"");
WriteLiteral(" id=\"ServerName\"");
WriteLiteral(" name=\"ServerName\"");
WriteLiteral(" class=\"form-control\"");
WriteLiteral(">\r\n            </div>\r\n        </div>\r\n");
	
#line 54 "..\..\..\views\database\databaseuserindex.cshtml"
    }

#line default
#line hidden
WriteLiteral("\r\n    <div");
WriteLiteral(" class=\"form-group\"");
WriteLiteral(">\r\n        <div");
WriteLiteral(" class=\"col-sm-4 control-label\"");
WriteLiteral(">");
	
#line 56 "..\..\..\views\database\databaseuserindex.cshtml"
                                    Write(Localizer.T(Html, "database-users", "OwnerName"));

#line default
#line hidden
WriteLiteral("</div>\r\n        <div");
WriteLiteral(" class=\"col-sm-8\"");
WriteLiteral(">\r\n            <input");
WriteLiteral(" type=\"text\"");
WriteLiteral(" id=\"OwnerName\"");
WriteLiteral(" name=\"OwnerName\"");
WriteLiteral(" class=\"form-control\"");
WriteLiteral(">\r\n        </div>\r\n    </div>\r\n\r\n");

			});
WriteLiteral("\r\n<div");
WriteLiteral(" id=\"DatabaseUserGridContainer\"");
WriteLiteral(" class=\"GridContainer\"");
WriteLiteral(">\r\n");
	
#line 64 "..\..\..\views\database\databaseuserindex.cshtml"
Html.RenderAction("ListDatabaseUsers", "Database");

#line default
#line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    Database.BindDatabaseGrid($(\"#DatabaseUserGridContainer\"));\r\n</script>\r\n");
        }
    }
}
#pragma warning restore 1591

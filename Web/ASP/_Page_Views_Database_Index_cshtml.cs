/*
 * Renders the database management page. Execute first sets the page title and breadcrumbs on the
 * shared TemplateModel. It then registers four named sections for the layout: toolbar buttons, a
 * simple search box, advanced search fields and a statistics panel. Finally it renders the
 * database grid through a child action and writes a script that binds the grid. The user name read
 * once from ViewBag into ownerName drives three things: the advanced-search owner field, the
 * grid's initial filter and whether the script applies the advanced search when the page loads.
 */
namespace ASP {
    #line 1 "/app/Views/Database/Index.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "/app/Views/Database/Index.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 3 "/app/Views/Database/Index.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "/app/Views/Database/Index.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "/app/Views/Database/Index.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 6 "/app/Views/Database/Index.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 7 "/app/Views/Database/Index.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 8 "/app/Views/Database/Index.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 9 "/app/Views/Database/Index.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 10 "/app/Views/Database/Index.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    
    #line 11 "/app/Views/Database/Index.cshtml"
    
    #line default
    #line hidden
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    #line 12 "/app/Views/Database/Index.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 13 "/app/Views/Database/Index.cshtml"
    
    #line default
    #line hidden
    
    #line 14 "/app/Views/Database/Index.cshtml"
    
    #line default
    #line hidden
    
    #line 15 "/app/Views/Database/Index.cshtml"
    
    #line default
    #line hidden
    
    #line 16 "/app/Views/Database/Index.cshtml"
    
    #line default
    #line hidden
    
    #line 17 "/app/Views/Database/Index.cshtml"
    
    #line default
    #line hidden
    
    #line 18 "/app/Views/Database/Index.cshtml"
    
    #line default
    #line hidden
    
    #line 19 "/app/Views/Database/Index.cshtml"
    
    #line default
    #line hidden
    
    #line 20 "/app/Views/Database/Index.cshtml"
    
    #line default
    #line hidden
    
    #line 21 "/app/Views/Database/Index.cshtml"
    using BRARENEX.Web.Models.Databases;
    
    #line default
    #line hidden
    
    #line 22 "/app/Views/Database/Index.cshtml"
    
    #line default
    #line hidden
    
    #line 23 "/app/Views/Database/Index.cshtml"
    
    #line default
    #line hidden
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Net.Http;
    using BRARENEX.Web.Models.Shared;
    
    /// <summary>
    /// The view is typed to the shared TemplateModel, so each page that uses that model can set the
    /// title and breadcrumbs the layout shows.
    /// </summary>
    public class _Page_Views_Database_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        /// <summary>
        /// Casts the current HttpContext's application object to global_asax; an application object
        /// of another type makes this cast throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Runs the page body from top to bottom. Each DefineSection call only registers a lambda,
        /// which runs later when the layout renders that section, so the lambdas read ownerName
        /// after this method has set it.
        /// </summary>
        public override void Execute()
        {
            
            #line 4 "/app/Views/Database/Index.cshtml"
             
                // These values are assigned before any output is written because the layout reads
                // Model after this body has run.
                Model.Title = Localizer.T(Html, "database", "Quick-Link1-ManageDatabases");
                Model.BredCrums = new List<string>() { Localizer.T(Html, "database", "Quick-Link1-Database"), Localizer.T(Html, "database", "Quick-Link2-Database") };
                // Stays dynamic and may be null when the controller set no UserName; the
                // advanced-search lambda, the child action and the script all read it.
                dynamic ownerName = ViewBag.UserName;

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 14 "/app/Views/Database/Index.cshtml"
  
    // Toolbar group holding an add button and a dropdown with the users and import entries; each
    // one calls a client-side Database function with the clicked element.
    DefineSection("ListButtons", () => {
WriteLiteral("\r\n    <div class=\"btn-group \">\r\n        <button type=\"button\" class=\"btn btn-primary btn-xs\" onclick=\"Database.AddDatabase(this); \"><i class=\"fa fa-plus\"></i>&nbsp;&nbsp;");
Write(Localizer.T(Html, "database", "AddDatabaseButton"));
WriteLiteral("</button>\r\n\r\n        <button type=\"button\" class=\"btn btn-primary btn-xs\" data-toggle=\"dropdown\">\r\n            <span class=\"caret\"></span>\r\n            <span class=\"sr-only\">\r\n                ");
Write(Localizer.T(Html, "generic-grid", "ToggleMore"));
WriteLiteral("\r\n            </span>\r\n        </button>\r\n        <ul class=\"dropdown-menu\" role=\"menu\" style=\"right: 0; left: auto\">\r\n            \r\n            <li><a href=\"javascript:void(0);\" onclick=\"Database.DatabaseUsers(this); \">");
Write(Localizer.T(Html, "database-users", "Databaseusersbutton"));
WriteLiteral("</a></li>\r\n            <li><a href=\"javascript:void(0);\" onclick=\"Database.ImportDatabases(this); \">");
Write(Localizer.T(Html, "importdatabase", "ImportDatabase"));
WriteLiteral("</a></li>\r\n        </ul>\r\n    </div>\r\n");
    });


            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 41 "/app/Views/Database/Index.cshtml"
  
    DefineSection("SimpleSearchSection", () => {
WriteLiteral("\r\n\r\n    <input class=\"form-control searchText\" type=\"text\"");
// The localized placeholder is passed with the literal flag false, so the attribute writer
// HTML-encodes it.
WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 1468), Tuple.Create("\"", 1519),
    Tuple.Create(Tuple.Create("", 1482), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "database", "SearchDatabase"), 1482), false));
// On focus, the box calls Layout.ShowHideAdvSearch with 2, so the client script can show or hide
// the advanced search panel.
WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\" id=\"DatabaseName\" value=\"\" name=\"DatabaseName\">\r\n");
    });


            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 53 "/app/Views/Database/Index.cshtml"
  
    DefineSection("AdvSearchSection", () => {
WriteLiteral("\r\n\r\n    \r\n    \r\n    <div class=\"form-group\">\r\n        <div class=\"col-sm-4 control-label form-label-hc\">\r\n            ");
Write(Localizer.T(Html, "database", "DatabaseType"));
WriteLiteral("\r\n        </div>\r\n        <div class=\"col-sm-8\">\r\n            ");
// The combobox loads its options from the providers action, limited by query string to the
// database server role and to configured providers only. An empty SelValue with the "All" default
// text leaves the provider filter unset.
Write(Html.Partial("~/Views/Shared/AsyncCombobox.cshtml",
                              new AsyncComboboxModel()
                              {
                                  Id = "Provider",
                                  Name = "Provider",
                                  Url = Url.Action("GetProvidersCombo", "Providers") + "?serverRole=databaseserver&ConfiguredOnly=true",
                                  SelValue = string.Empty,
                                  DefaultText = "- - " + Localizer.T(Html, "server-manager", "All") + " - -"
                              }));
WriteLiteral("\r\n        </div>\r\n    </div> \r\n    \r\n");
// The server name filter is offered only to host sessions; other users never get this input.
if (SessionObjects.IsHost)
{
WriteLiteral("    <div class=\"form-group\">\r\n        <div class=\"col-sm-4 control-label\">");
Write(Localizer.T(Html, "list-website", "ServerName"));
WriteLiteral("</div>\r\n        <div class=\"col-sm-8\">\r\n            <input type=\"text\" id=\"ServerName\" name=\"ServerName\" class=\"form-control\">\r\n        </div>\r\n    </div>\r\n");
}
WriteLiteral("    <div class=\"form-group\">\r\n        <div class=\"col-sm-4 control-label\">");
Write(Localizer.T(Html, "database", "OwnerName"));
WriteLiteral("</div>\r\n        <div class=\"col-sm-8\">\r\n            <input type=\"text\" id=\"OwnerName\" name=\"OwnerName\" class=\"form-control\"");
// The owner field is pre-filled with ownerName, so the advanced search starts with the same owner
// filter that the grid below is rendered with.
WriteAttribute("value", Tuple.Create(" value=\"", 3469), Tuple.Create("\"", 3487),
    Tuple.Create(Tuple.Create("", 3477), Tuple.Create<System.Object, System.Int32>(ownerName, 3477), false));
WriteLiteral(">\r\n        </div>\r\n    </div>\r\n    <div class=\"form-group\">\r\n    <div class=\"col-sm-4 control-label\">");
Write(Localizer.T(Html, "database", "WebsiteName"));
WriteLiteral("</div>\r\n    <div class=\"col-sm-8\">\r\n        <input type=\"text\" id=\"WebsiteName\" name=\"WebsiteName\" class=\"form-control\">\r\n    </div>\r\n</div>\r\n    \r\n    \r\n\r\n");
    });


            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 142 "/app/Views/Database/Index.cshtml"
  
    DefineSection("StatsSection", () => {
// Client script is expected to read the data-url, data-serverrole and data-param values to fetch
// the statistics; until it does, the spinner and loading text stay visible.
WriteLiteral("\r\n   <div id=\"StatsDiv\" data-url=");
Write(Url.Action("GetResourcesStats", "Resources"));
WriteLiteral(" data-serverrole=\"DATABASESERVER\" data-param=\"sqlserverdb,mysqldb,sqlmaxlogfilesize,sqlmaxdatafilesize\">\r\n    <i class=\"fa fa-spinner fa-spin\"></i>");
Write(Localizer.T(Html, "database", "Loading.."));
WriteLiteral("\r\n</div>\r\n");
    });


            
            #line default
            #line hidden
// The container wraps the grid markup so the script below can find it by id and bind it.
WriteLiteral("\r\n\r\n<div id=\"DatabaseGridContainer\" class=\"GridContainer\">\r\n");


            
            #line 150 "/app/Views/Database/Index.cshtml"
    
            
            #line default
            #line hidden
            
            #line 150 "/app/Views/Database/Index.cshtml"
     // Runs the ListDatabases child action and writes its output straight into the container,
     // passing ownerName as the starting filter. Because ownerName is dynamic, the assignment to
     // OwnerName is bound at run time.
     Html.RenderAction("ListDatabases", "Database", new DatabaseSearchModel { OwnerName = ownerName });

            
            #line default
            #line hidden
// Binds the grid behaviour to the markup the child action just wrote, so it must come after
// RenderAction.
WriteLiteral(@"
</div>

<script>
    Database.BindDatabaseGrid($(""#DatabaseGridContainer""));
    if ('");


            
            #line 155 "/app/Views/Database/Index.cshtml"
     // Convert.ToString turns a null ownerName into an empty string. JavaScriptStringEncode
     // escapes it for the single-quoted JavaScript literal, and HtmlString stops a second HTML
     // encoding. Example: null gives '' and "anna" gives 'anna'.
     Write(new HtmlString(HttpUtility.JavaScriptStringEncode(Convert.ToString((object)ownerName))));

            
            #line default
            #line hidden
// A string literal never equals null, so this first test always passes; whether the search runs
// depends only on the empty-string test.
WriteLiteral("\' != null && \'");


            
            #line 155 "/app/Views/Database/Index.cshtml"
                        Write(new HtmlString(HttpUtility.JavaScriptStringEncode(Convert.ToString((object)ownerName))));

            
            #line default
            #line hidden
// For a non-empty owner, for example 'anna' != "" is true, so Grid.ApplyAdvanceSearch runs once
// the DOM is ready, using the pre-filled OwnerName field. An empty owner skips the call.
WriteLiteral(@"' != """") {
        $(document).ready(function() {
                Grid.ApplyAdvanceSearch();
            }
        );
    }
</script>
");
        }
    }
}
#pragma warning restore 1591

/*
 * Renders the resource-manager pages of an ASP.NET MVC site: a resource listing page, a base OS
 * types listing page and the ListResources grid, plus a factory that returns new instances of
 * these page classes. The Index and BaseOsTypes pages set a TemplateModel's title and breadcrumbs,
 * write their markup, and call Html.RenderAction so that a controller action's output is written
 * inside a grid container that client script then binds. ListResources turns a ResourcesModel into
 * a GridModel and picks which grid partial to render from the query string and the current page.
 * Index also defines the ListButtons and ListTitle sections, and its inline script fills the
 * resource-type drop-down with roles fetched as JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc.Html;

namespace ASP
{
    /// <summary>
    /// Resource listing page: toolbar and filter sections, a grid container filled by the
    /// ListResources child action, and the script that binds the grid and builds the type filter.
    /// </summary>
    public class _Page_Views_Resources_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_Resources_Index_cshtml()
        {
        }
        /// <summary>
        /// Casts the current HttpContext's application instance to global_asax; a plain cast, so
        /// any other application type throws InvalidCastException rather than returning null.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)(((System.Web.WebPages.WebPageExecutingBase)(this)).Context.ApplicationInstance);
            }
        }
        /// <summary>
        /// Sets the model properties first, then writes the two sections, the grid container and
        /// the script in document order, so the output order follows the statement order below.
        /// </summary>
        public override void Execute()
        {
            // Title and the two breadcrumb entries come from Localizer.T with the
            // "resource-manager" section and the keys shown; Buttons is cleared, so this page's
            // toolbar comes from the ListButtons section rather than from the model.
            Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "TH-resourceListing");
            Model.BredCrums = new System.Collections.Generic.List<string>() { BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "Quick-Link1-Manageresource"), BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "Quick-Link1-resource") };
            Model.Buttons = null;
            Model.IsFloatingTitle = true;

WriteLiteral("\r\n\r\n");


            
            #line 15 "..\..\Resources\Index.cshtml"
 // The ListButtons section holds an add button, a caret toggle for a drop-down menu, and a legend
 // whose content depends on the billing flag; the lambda only writes markup when the section is
 // rendered.
 DefineSection("ListButtons", () => {

WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"btn-group \"");

WriteLiteral(">\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs \"");

// Clicking the primary button calls AddOn.AddResource with the button element as argument.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 601), Tuple.Create("\"", 653)
, Tuple.Create(Tuple.Create("", 611), Tuple.Create<System.Object, System.Int32>(string.Format("AddOn.AddResource(this);"), 611), false)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 16 "..\..\Resources\Index.cshtml"
                                                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "btnAddResource"));

            
            #line default
            #line hidden

WriteLiteral("</button>\r\n        <button");

WriteLiteral(" type=\"button\"");

// The caret button carries data-toggle="dropdown", so it opens the sibling ul.dropdown-menu; the
// sr-only span holds the "ToggleMore" text for screen readers only.
WriteLiteral(" class=\"btn btn-primary btn-xs norec-hidden\"");

WriteLiteral(" data-toggle=\"dropdown\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"caret\"");

WriteLiteral("></span>\r\n            <span");

WriteLiteral(" class=\"sr-only\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 20 "..\..\Resources\Index.cshtml"
           Write(BRARENEX.Web.Common.Localizer.T(Html, "generic-grid", "ToggleMore"));

            
            #line default
            #line hidden

WriteLiteral("\r\n            </span>\r\n        </button>\r\n        ");
WriteLiteral("\r\n        <ul");

WriteLiteral(" class=\"dropdown-menu\"");

WriteLiteral(" role=\"menu\"");

// Inline right: 0; left: auto anchors the menu to the right edge of the button group.
WriteLiteral(" style=\"right: 0; left: auto\"");

WriteLiteral(">\r\n            <li><a");

WriteLiteral(" href=\"javascript:void(0);\"");

// The menu entry passes its own anchor to AddOn.SellResources; href is javascript:void(0) so the
// click does not navigate.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1285), Tuple.Create("\"", 1340)
, Tuple.Create(Tuple.Create("", 1295), Tuple.Create<System.Object, System.Int32>(string.Format("AddOn.SellResources(this)"), 1295), false)
, Tuple.Create(Tuple.Create("", 1338), Tuple.Create(";", 1338), true)
, Tuple.Create(Tuple.Create(" ", 1339), Tuple.Create("", 1339), true)
);

WriteLiteral(">");

            
            #line 24 "..\..\Resources\Index.cshtml"
                                                                                                                                                                                                                                                                                Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "SellResources"));

            
            #line default
            #line hidden

WriteLiteral("</a></li>\r\n");
            // The add-ons sold through Sell Resources are listed on the sold add-ons screen.
WriteLiteral("            <li><a href=\"" + Url.Action("Index", "AddOn") + "\">");
Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "Quick-Link1-SoldAddons"));
WriteLiteral("</a></li>\r\n        </ul>\r\n    </div>\r\n");

            
            #line 29 "..\..\Resources\Index.cshtml"
     // With user billing enabled, the legend explains three letters (U, S and R) using the
     // DefaultUnit, SetupPrice and RecurringPrice texts; otherwise only U is explained.
     if (BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
    {

            
            #line default
            #line hidden

WriteLiteral("        <span");

// The legend span's class attribute is the value of ScreenResolution.Small, the same value used as
// the column class of the selection column in ListResources.
WriteAttribute("class", Tuple.Create(" class=\"", 1489), Tuple.Create("\"", 1520)
            
            #line 30 "..\..\Resources\Index.cshtml"
, Tuple.Create(Tuple.Create("", 1497), Tuple.Create<System.Object, System.Int32>(BRARENEX.Web.Common.Enums.ScreenResolution.Small
            
            #line default
            #line hidden
, 1497), false)
);

WriteLiteral(">&nbsp;&nbsp; [<b>U</b> = ");

            
            #line 30 "..\..\Resources\Index.cshtml"
                                                                                                          Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "DefaultUnit"));

            
            #line default
            #line hidden

WriteLiteral(" &nbsp;&nbsp;<b>S</b> = ");

            
            #line 30 "..\..\Resources\Index.cshtml"
                                                                                                                                                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "SetupPrice"));

            
            #line default
            #line hidden

WriteLiteral("&nbsp;&nbsp;<b>R</b> = ");

            
            #line 30 "..\..\Resources\Index.cshtml"
                                                                                                                                                                                                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "RecurringPrice"));

            
            #line default
            #line hidden

WriteLiteral("<b>]</b></span>\r\n");

            
            #line 31 "..\..\Resources\Index.cshtml"
    }
    else
    {

            
            #line default
            #line hidden

// Billing is off, so only the unit legend is written and the bracket closes right after it.
WriteLiteral("        <span");

WriteAttribute("class", Tuple.Create(" class=\"", 1776), Tuple.Create("\"", 1807)
            
            #line 32 "..\..\Resources\Index.cshtml"
, Tuple.Create(Tuple.Create("", 1784), Tuple.Create<System.Object, System.Int32>(BRARENEX.Web.Common.Enums.ScreenResolution.Small
            
            #line default
            #line hidden
, 1784), false)
);

WriteLiteral(">&nbsp;&nbsp; [<b>U</b> = ");

            
            #line 32 "..\..\Resources\Index.cshtml"
                                                                                                          Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "DefaultUnit"));

            
            #line default
            #line hidden

WriteLiteral(" <b>]</b></span>\r\n");

            
            #line 33 "..\..\Resources\Index.cshtml"
    }
    

            
            #line default
            #line hidden

WriteLiteral("   \r\n");

            
            #line 34 "..\..\Resources\Index.cshtml"
    // Ends the section lambda; nothing after this belongs to ListButtons.
    return;
});

            
            #line default
            #line hidden

WriteLiteral("\r\n");

WriteLiteral("\r\n\r\n");


            
            #line 39 "..\..\Resources\Index.cshtml"
 // The ListTitle section adds a labelled ResourceType select at the right of the list title; it is
 // written empty and only filled by the script at the bottom of the page.
 DefineSection("ListTitle", () => {

WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" class=\"pull-right list-title-action\"");

WriteLiteral(">\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    <label");

WriteLiteral(" class=\"m-t-xs\"");

WriteLiteral(">");

            
            #line 44 "..\..\Resources\Index.cshtml"
                                                                                         Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "ResType"));

            
            #line default
            #line hidden

WriteLiteral("</label>\r\n                </td>\r\n                <td>\r\n                    <select");

WriteLiteral(" name=\"ResourceType\"");

WriteLiteral(" id=\"ResourceType\"");

// Changing the selection calls AddOn.ListResourceServerChange with the select element.
WriteLiteral(" onchange=\'AddOn.ListResourceServerChange(this)\'");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n                    </select>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");

            
            #line 55 "..\..\Resources\Index.cshtml"
    return;
});

            
            #line default
            #line hidden

WriteLiteral("<div");

WriteLiteral(" id=\"AddOnGridContainer\"");

WriteLiteral(" class=\"GridContainer GridWithFloatingTitle\"");

WriteLiteral(" >\r\n");

            
            #line 57 "..\..\Resources\Index.cshtml"
      // Runs the ListResources action of the Resources controller and writes its output straight
      // into AddOnGridContainer, so the first page of the grid arrives with this page instead of
      // by a later request.
      Html.RenderAction("ListResources", "Resources"); 

            
            #line default
            #line hidden

// The grid is bound only after document ready; the script then adds a "global" option at once,
// before any roles are known.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    $(document).ready(function () {\r\n        AddOn.BindAddOnGrid($(\"#AddOnGridContainer\"));\r\n    });\r\n    \r\n    var ResRoleCombo = function() {\r\n        var resourceElem = $(\'select#ResourceType\');\r\n        resourceElem.append(\"<option value=\'global\'>");

            
            #line 65 "..\..\Resources\Index.cshtml"
                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "Resglobal"));

            
            #line default
            #line hidden

// Roles arrive from Roles/GetRolesCombo?resourceName=true; each item's Value becomes the option
// value and DisplayName its text, so with two roles the order ends up global, role1, role2,
// custom, composite.
WriteLiteral("</option>\");\r\n        $.getJSON(Common.MakeUrl(\"Roles/GetRolesCombo?resourceName=true" +
"\"), function (data) {\r\n            if (data.length > 0) {\r\n                $(data).e" +
"ach(function() {\r\n                    var option = $(\'<option />\');\r\n             " +
"       option.attr(\'value\', this.Value).text(this.DisplayName);\r\n                    " +
"resourceElem.append(option);\r\n                });\r\n            }\r\n            resource" +
"Elem.append(\"<option value=\'custom\'>");

            
            #line 71 "..\..\Resources\Index.cshtml"
                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "Rescustom"));

            
            #line default
            #line hidden

// "custom" and "composite" are appended inside the getJSON success callback, so they appear only
// after the roles request succeeds, even when it returns an empty array.
WriteLiteral("</option>\");\r\n            resourceElem.append(\"<option value=\'composite\'>");

            
            #line 72 "..\..\Resources\Index.cshtml"
                                                Write(BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "Rescomposite"));

            
            #line default
            #line hidden

// ListResourceServerChange is called with "global" right away, without waiting for the roles
// request; the RecsPerPage element is hidden for this page.
WriteLiteral("</option>\");\r\n        });\r\n    };\r\n    ResRoleCombo();\r\n    AddOn.ListResourceS" +
"erverChange(this, \"global\");\r\n\r\n    $(\'#RecsPerPage\').hide();\r\n\r\n</script>\r\n");

        }
    }
}
namespace ASP
{
    /// <summary>
    /// Base OS types listing page: sets title and breadcrumbs from the "baseos-types" section,
    /// writes a grid container filled by the ListBaseOsTypes child action, and binds it with
    /// BaseOsManager.
    /// </summary>
    public class _Page_Views_Resources_BaseOsTypes_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_Resources_BaseOsTypes_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)(((System.Web.WebPages.WebPageExecutingBase)(this)).Context.ApplicationInstance);
            }
        }
        public override void Execute()
        {
            // Buttons is set to null, so no model-driven buttons are shown; unlike Index,
            // IsFloatingTitle is not set here.
            Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "baseos-types", "TH-TypesListing");
            Model.BredCrums = new System.Collections.Generic.List<string>() { BRARENEX.Web.Common.Localizer.T(Html, "baseos-types", "Quick-Link1-VirTypes"), BRARENEX.Web.Common.Localizer.T(Html, "baseos-types", "Quick-Link1-Types") };
            Model.Buttons = null;

            
            #line default
            #line hidden

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"BaseosTypesGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 12 "..\..\Resources\BaseOsTypes.cshtml"
      // Output of the Resources controller's ListBaseOsTypes action is written inline into
      // BaseosTypesGridContainer.
      Html.RenderAction("ListBaseOsTypes", "Resources"); 

            
            #line default
            #line hidden

// The script comes after the container markup and is not wrapped in document ready, so
// BindTypesGrid runs as soon as it is parsed; the container already exists at that point.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    BaseOsManager.BindTypesGrid($(\"#BaseosTypesGri" +
"dContainer\"));\r\n</script>");

        }
    }
}
namespace ASP
{
    /// <summary>
    /// Grid view for resources: chooses among the Grid, GridRows and GridColumns partials and
    /// passes them a GridModel built from the ResourcesModel.
    /// </summary>
    public class _Page_Views_Resources_ListResources_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Resource.ResourcesModel>
    {
        public _Page_Views_Resources_ListResources_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)(((System.Web.WebPages.WebPageExecutingBase)(this)).Context.ApplicationInstance);
            }
        }
        public override void Execute()
        {
            
            #line 4 "..\..\Resources\ListResources.cshtml"
  
    // Convert.ToBoolean returns false for a missing refreshRow value and throws FormatException
    // for text other than "true" or "false" (case-insensitive).
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string viewName = "";
    if (refreshRow)
    {
        // For a single-row refresh, the first resource goes into ViewBag.OneRow (null when the
        // list is empty) and only the columns partial is rendered.
        ViewBag.OneRow = Model.Resources.FirstOrDefault();
        viewName = "GridColumns";
    }
    else
    {
        // Page 1 renders the whole "Grid"; any later page renders only "GridRows", e.g.
        // CurrentPage 3 gives "GridRows", so later pages add rows to a grid already on screen.
        viewName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

            
            #line default
            #line hidden

WriteLiteral("\r\n\r\n");


            
            #line 18 "..\..\Resources\ListResources.cshtml"
// The same GridModel is passed whichever partial was chosen; only the partial name changes.
Write(Html.Partial(viewName, new BRARENEX.Web.Models.Shared.GridModel()

{

    Columns = new List<BRARENEX.Web.Models.Shared.GridColumns>() {

        new BRARENEX.Web.Models.Shared.GridColumns()
        {
            // The primary column is keyed on ResourceId, and DataCols lists the fields the grid
            // carries per row, including IsComposite and ResourceType that the delete button's
            // ShowIf expression tests.
            IsPrimary = true,
            ColName = "ResourceId", DataCols = "ResourceId,ResourceType,IsComposite,ServerRoleTypes"            
        },
        new BRARENEX.Web.Models.Shared.GridColumns()
        {
            DisplayName = BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "ResourceName"),
            ColName = "ResName", ColumnType = BRARENEX.Web.Models.Shared.ColumnTypes.Link
        },
        new BRARENEX.Web.Models.Shared.GridColumns()
        {
            DisplayName = BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "SelectForSelling"),
            ColName = "ResourceId", 
            CustomHtml=  "<input value='ResourceId'name='addons' type='checkbox'>",
            ColClass = BRARENEX.Web.Common.Enums.ScreenResolution.Small
        },
    },

    Data = new List<object>(Model.Resources),
    PostbackUrl = Url.Action("ListResources", "Resources"),
    NoRecordMessage = BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "NoRecordFound"),
    Pages = new BRARENEX.Web.Models.Shared.GridPages()
    {
        TotalRecords = Model.Resources.Count, CurPage = Model.CurrentPage, PageSize = Model.PageSize
    },

    Buttons = new List<BRARENEX.Web.Models.Shared.ButtonModel>() {
            new BRARENEX.Web.Models.Shared.ButtonModel()
            {
                // Edit is shown on every row; Delete carries a ShowIf expression, so it appears
                // only for rows where IsComposite is false and ResourceType is "custom".
                Name = "btnEditResource", DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "Edit")
                                        , 
                Onclick = "AddOn.EditResource(this);", Image = "edit.png"
            },
            new BRARENEX.Web.Models.Shared.ButtonModel()
            {
                Name = "btnDelResource", ShowIf= "Obj.IsComposite == false && Obj.ResourceType ==\"custom\"",
                DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "resource-manager", "DeleteResource")
                                                        , 
                Onclick = "AddOn.DeleteResource(this);", Image = "delete.png"
            }
        },

    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}

            ));

            
            #line default
            #line hidden

// Trailing line breaks after the grid partial; no further output follows.
WriteLiteral("\r\n\r\n\r\n");

        }
    }
}
namespace __ASP
{
    
    
    /// <summary>
    /// Holds one private static method per page class, each returning a new instance typed as
    /// object; the private constructor means the class itself is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_d1l2eojs
    {
        
        private FastObjectFactory_app_web_d1l2eojs()
        {
        }
        
        
        /// <summary>
        ///创建 ASP._Page_Views_Resources_SellResources_cshtml 实例。
        /// </summary>
        private static object Create_ASP__Page_Views_Resources_SellResources_cshtml()
        {
            // Each call builds a fresh page instance; none are cached or shared between calls.
            return new ASP._Page_Views_Resources_SellResources_cshtml();
        }
        
        
        
        /// <summary>
        ///创建 ASP._Page_Views_Resources_Index_cshtml 实例。
        /// </summary>
        private static object Create_ASP__Page_Views_Resources_Index_cshtml()
        {
            return new ASP._Page_Views_Resources_Index_cshtml();
        }
        
        /// <summary>
        ///创建 ASP._Page_Views_Resources_BaseOsTypes_cshtml 实例。
        /// </summary>
        private static object Create_ASP__Page_Views_Resources_BaseOsTypes_cshtml()
        {
            return new ASP._Page_Views_Resources_BaseOsTypes_cshtml();
        }
        
        /// <summary>
        ///创建 ASP._Page_Views_Resources_ListResources_cshtml 实例。
        /// </summary>
        private static object Create_ASP__Page_Views_Resources_ListResources_cshtml()
        {
            return new ASP._Page_Views_Resources_ListResources_cshtml();
        }
    }
}

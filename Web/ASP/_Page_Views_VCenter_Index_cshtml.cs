/*
 * Renders the vCenter management screen. The Index page fills in title and breadcrumbs on the
 * shared TemplateModel. It also defines an add button section and a search box section, then
 * embeds the output of the ListVCenters action inside a grid container followed by a script that
 * binds that container. The ListVCenters page reads the refreshRow query value to pick which grid
 * partial to render. It builds one GridModel holding the columns, the rows, paging, sorting and
 * row buttons. A factory class at the end holds static methods that each construct one of the view
 * page classes.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;
    
    
    /// <summary>
    /// Index page for the listing; its model is the shared TemplateModel whose Title, BredCrums and
    /// Buttons it overwrites.
    /// </summary>
    public class _Page_Views_VCenter_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {

public _Page_Views_VCenter_Index_cshtml()
{
}
protected global_asax ApplicationInstance {
	get {
		// Explicit cast of the running application object; it throws InvalidCastException if that
		// object is not a global_asax.
		return ((global_asax)(Context.ApplicationInstance));
	}
}
/// <summary>
/// Execute
/// </summary>
public override void Execute()
{
            
            #line 2 "..\..\Views\VCenter\Index.cshtml"
  
    // These assignments change the model instance itself before any markup is written, so code
    // that reads it later in the request sees the localized title, the two breadcrumb entries and
    // no buttons.
    Model.Title = Localizer.T(Html, "vcenter-management", "TH-VCenterListing");
    Model.BredCrums = new List<string> { Localizer.T(Html, "vcenter-management", "Quick-Link1-VCenter"), Localizer.T(Html, "vcenter-management", "Quick-Link2-VCenter") };
    Model.Buttons = null;

            
            #line default
            #line hidden
WriteLiteral("\r\n");

// DefineSection only registers the lambda under the name; its markup is produced when a layout
// renders that section, not at this point.
DefineSection("ListButtons", () => {

WriteLiteral("\r\n\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// string.Format with no placeholders returns its text unchanged, so the onclick value is
// VCenter.AddVCenter(this);.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 492), Tuple.Create("\"", 545)
            
            #line 10 "..\..\Views\VCenter\Index.cshtml"
, Tuple.Create(Tuple.Create("", 502), Tuple.Create<System.Object, System.Int32>(string.Format("VCenter.AddVCenter(this);")
            
            #line default
            #line hidden
, 502), false)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 10 "..\..\Views\VCenter\Index.cshtml"
                                                                                                                                                  // Write encodes the localized label as HTML before
                                                                                                                                                  // it goes between the icon and the closing tag.
                                                                                                                                                  Write(Localizer.T(Html, "vcenter-management", "AddVCenter"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n");

});

            
            #line 12 "..\..\Views\VCenter\Index.cshtml"
  

            
            #line default
            #line hidden
// The input's id and name are DisplayName, the same as the grid's DisplayName column, and focusing
// it calls Layout.ShowHideAdvSearch with 1.
DefineSection("SimpleSearchSection", () => {

WriteLiteral("\r\n\r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 729), Tuple.Create("\"", 793)
            
            #line 16 "..\..\Views\VCenter\Index.cshtml"
           , Tuple.Create(Tuple.Create("", 743), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "vcenter-management", "SearchPlaceHolder")
            
            #line default
            #line hidden
, 743), false)
);

WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 1);\"");

WriteLiteral(" id=\"DisplayName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"DisplayName\"");

WriteLiteral(">\r\n\r\n");

});

            
            #line 19 "..\..\Views\VCenter\Index.cshtml"
  

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"VCenterGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 22 "..\..\Views\VCenter\Index.cshtml"
// RenderAction runs the ListVCenters action and writes its output straight into the response, so
// the grid markup lands inside the container div.
Html.RenderAction("ListVCenters", "VCenter");

            
            #line default
            #line hidden
// The script comes after the div closes, so the container element already exists when
// BindVCenterGrid looks it up.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    VCenter.BindVCenterGrid($(\"#VCenterGridContainer\"));\r\n" +
"</script>");

        }
    }
}
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Virtualization;
    
    
    /// <summary>
    /// Listing page rendered both inside Index and as the target of the grid's postback and row
    /// double-click URLs; its model carries the rows, paging and sort state.
    /// </summary>
    public class _Page_Views_VCenter_ListVCenters_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Virtualization.VCenterListModel> {

public _Page_Views_VCenter_ListVCenters_cshtml()
{
}
protected global_asax ApplicationInstance {
	get {
		return ((global_asax)(Context.ApplicationInstance));
	}
}
/// <summary>
/// Execute
/// </summary>
public override void Execute()
{






            
            #line 1 "..\..\Views\VCenter\ListVCenters.cshtml"
 // Convert.ToBoolean returns false for a missing parameter (null), accepts true or false in any
 // case, and throws FormatException on other text such as 1.
 bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
 string gridName = "";

            
            #line default
            #line hidden
            
            #line 4 "..\..\Views\VCenter\ListVCenters.cshtml"
         if (refreshRow)
        {
            // In single-row mode only the first record is exposed through ViewBag.OneRow; an empty
            // list gives null.
            ViewBag.OneRow = Model.VCenters.FirstOrDefault();
            gridName = "GridColumns";
        }
        else
        {
            // Example: CurrentPage 1 (or 0) selects Grid, while CurrentPage 3 selects GridRows.
            gridName = (Model.CurrentPage > 1) ? "GridRows" : "Grid";
        }

            
            #line 14 "..\..\Views\VCenter\ListVCenters.cshtml"
     

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

            
            #line 18 "..\..\Views\VCenter\ListVCenters.cshtml"
// The same GridModel is passed whichever partial was chosen. VCenterId is the primary column and
// carries the VCenterId and DisplayName values. Both PostbackUrl and RowDbClick point back to the
// ListVCenters action, and paging and sort fields come straight from the model.
Write(Html.Partial(gridName, new GridModel
{
    Columns = new List<GridColumns>
    {
        new GridColumns { IsPrimary = true, ColName = "VCenterId", DataCols = "VCenterId,DisplayName" },
        new GridColumns { DisplayName = Localizer.T(Html, "vcenter-management", "DisplayName"), ColName = "DisplayName" },
        new GridColumns { DisplayName = Localizer.T(Html, "vcenter-management", "ServerApiUrl"), ColName = "ServerApiUrl" },
        new GridColumns { DisplayName = Localizer.T(Html, "vcenter-management", "VirtualMachines"), ColName = "VirtualMachinesCount" },
        new GridColumns { DisplayName = Localizer.T(Html, "vcenter-management", "AssociatedServers"), ColumnType = ColumnTypes.Lable, ColName = "DisplayNodes" }
    },

    Data = new List<object>(Model.VCenters),
    PostbackUrl = Url.Action("ListVCenters", "VCenter"),
    RowDbClick = Url.Action("ListVCenters", "VCenter"),
    NoRecordMessage = Localizer.T(Html, "vcenter-management", "NoRecordFound"),
    Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
    Buttons = new List<ButtonModel> {
                
                new ButtonModel { Name = "btnEditVCenter", DisplayText = Localizer.T(Html, "vcenter-management", "Edit"), Onclick = "VCenter.EditVCenter(this);", Image = "edit.png" },
                new ButtonModel { Name = "btnDelVCenter", DisplayText = Localizer.T(Html, "vcenter-management", "Delete"), Onclick = "VCenter.DeleteVCenter(this);", Image = "delete.png" },
             },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

        }
    }
}
namespace __ASP{
    /// <summary>
    /// The private constructor blocks creating instances; each static method returns a new page
    /// instance typed as object.
    /// </summary>
    internal class FastObjectFactory_app_web_brenxnkb {
        private FastObjectFactory_app_web_brenxnkb() {}
        private static object Create_ASP__Page_Views_VCenter_ManageVCenter_cshtml() {
            return new ASP._Page_Views_VCenter_ManageVCenter_cshtml();
        }
        private static object Create_ASP__Page_Views_VCenter_Index_cshtml() {
            return new ASP._Page_Views_VCenter_Index_cshtml();
        }
        private static object Create_ASP__Page_Views_VCenter_ListVCenters_cshtml() {
            return new ASP._Page_Views_VCenter_ListVCenters_cshtml();
        }
    }
}
#pragma warning restore 1591

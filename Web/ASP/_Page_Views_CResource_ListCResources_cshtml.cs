/*
 * Renders the composite resource list through a shared grid partial, choosing the partial from the
 * request. With refreshRow true, only the first record goes into ViewBag.OneRow and the
 * GridColumns partial draws it. Otherwise page 1 gets the full Grid and later pages only GridRows.
 * Every case receives the same grid model with columns, paging, sort state and the edit and delete
 * buttons.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;    
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\CResource\ListCResources.cshtml"
    using BRARENEX.Web.Common;

#line default
#line hidden

#line 2 "..\..\Views\CResource\ListCResources.cshtml"
using BRARENEX.Web.Models.CResource;

#line default
#line hidden

#line 3 "..\..\Views\CResource\ListCResources.cshtml"
using BRARENEX.Web.Models.Shared;

#line default
#line hidden
    using System.Linq.Expressions;

    #line default
    #line hidden
    
    #line 4 "..\..\Views\CResource\ListCResources.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\CResource\ListCResources.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\CResource\ListCResources.cshtml"

#line default
#line hidden
    
    #line 7 "..\..\Views\CResource\ListCResources.cshtml"
    using BRARENEX.Web.Common.Enums;
    
    #line default
    #line hidden
    
    /// <summary>
    /// Execute picks the partial before writing anything, and the partial gets the same GridModel
    /// whichever one is chosen.
    /// </summary>
    public class _Page_Views_CResource_ListCResources_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.CResource.CResourcesModel>
    {
/// <summary>
/// Casts the context's application instance; it throws InvalidCastException if that instance is not
/// a global_asax.
/// </summary>
protected global_asax ApplicationInstance
{
    get
    {
        return ((global_asax)(Context.ApplicationInstance));
    }
}
        public _Page_Views_CResource_ListCResources_cshtml()
        {
        }
        public override void Execute()
        {
            
            #line 9 "..\..\Views\CResource\ListCResources.cshtml"
   
    // Convert.ToBoolean returns false for a missing parameter, so a plain request renders the
    // grid; a value such as "1" is not "true" or "false" and throws FormatException.
    var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]); 
    string partialview = "";
    if (refreshRow)
    {
        // FirstOrDefault puts null here when the list is empty.
        ViewBag.OneRow = Model.CompositeResources.FirstOrDefault();
        partialview = "GridColumns";
    }
    else
    {
        // CurrentPage 1 gives "Grid" and 3 gives "GridRows"; zero or negative values also give
        // "Grid".
        partialview = (Model.CurrentPage > 1) ? "GridRows" : "Grid";
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 22 "..\..\Views\CResource\ListCResources.cshtml"
// The first column is the primary key column, bound to CompositeResourceId. The hosting service
// column carries the ExtraSmall class. Paging and sorting post back to ListCResources with the
// model's current page, size and sort.
Write(Html.Partial(partialview, new GridModel
{
    Columns = new List<GridColumns>() { 
       new GridColumns { IsPrimary= true, ColName="CompositeResourceId", DataCols="CompositeResourceId", },
       new GridColumns { DisplayName = Localizer.T(Html, "cres-mgr", "DisplayName"), ColName="DisplayName" }, 
       new GridColumns { DisplayName = Localizer.T(Html, "cres-mgr", "HostingService"), ColName="CategoryDisplayName", ColClass = ScreenResolution.ExtraSmall }
    },
    Data = new List<object>(Model.CompositeResources),
    PostbackUrl = Url.Action("ListCResources", "CResource"),
    RowDbClick = "CResource.ShowDetails(this); ",
    NoRecordMessage = Localizer.T(Html, "cres-mgr", "NoRecordFound"),
    Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
    Buttons = new List<ButtonModel> { new ButtonModel { Name = "btnEditCRes", DisplayText = Localizer.T(Html, "cres-mgr", "EditCRes"), Onclick = "CResource.Edit(this);", Image="edit.png" }, 
                                      new ButtonModel { Name = "btnDelCRes", DisplayText =  Localizer.T(Html, "cres-mgr", "DeleteCRes"), Onclick = "CResource.Delete(this);", Image = "delete.png" }}
})); 

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591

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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Models.CustomMenu;
    
    #line 1 "..\..\Views\Menu\ListCustomMenuItems.cshtml"
    
    #line 5 "..\..\Views\Menu\ListCustomMenuItems.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line 3 "..\..\Views\Menu\ListCustomMenuItems.cshtml"
    
    #line 2 "..\..\Views\Menu\ListCustomMenuItems.cshtml"
    
    #line 4 "..\..\Views\Menu\ListCustomMenuItems.cshtml"
    
    #line 6 "..\..\Views\Menu\ListCustomMenuItems.cshtml"
    
    #line 7 "..\..\Views\Menu\ListCustomMenuItems.cshtml"
    
    #line 8 "..\..\Views\Menu\ListCustomMenuItems.cshtml"
    
    #line 9 "..\..\Views\Menu\ListCustomMenuItems.cshtml"
    
    #line 10 "..\..\Views\Menu\ListCustomMenuItems.cshtml"
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Menu/ListCustomMenuItems.cshtml")]
    public class _Page_Views_Menu_ListCustomMenuItems_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.CustomMenu.CustomMenusModel>
    {
        public _Page_Views_Menu_ListCustomMenuItems_cshtml()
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
            
            #line 13 "..\..\Views\Menu\ListCustomMenuItems.cshtml"
           
    var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    var addNewRow = Convert.ToBoolean(Request.QueryString["addNewRow"]);
    string partialView = "";
    if (refreshRow)
    {
        ViewBag.OneRow = Model.CustomMenuItems.FirstOrDefault();
        partialView = addNewRow ? "GridRows" : "GridColumns";
    }
    else
    {
        partialView = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 28 "..\..\Views\Menu\ListCustomMenuItems.cshtml"
Write(Html.Partial(partialView
        , new GridModel
        {
            Columns = new List<GridColumns>()
                        {
                            new GridColumns(){IsPrimary=true,ColName="MenuItemId",DataCols="MenuItemId"}
                            , new GridColumns(){DisplayName=Localizer.T(Html,"menuitem-manager","DisplayName"),ColName="DisplayName"}
                             , new GridColumns(){DisplayName=Localizer.T(Html,"menuitem-manager","Url"),ColName="UrlTrimmed",ColClass=ScreenResolution.ExtraSmall}
                             , new GridColumns(){DisplayName=Localizer.T(Html,"menuitem-manager","CssClasses"),ColName="IsMainMsg",ColumnType=ColumnTypes.History,ColClass = ScreenResolution.Small}
                        },

            Data = new List<Object>(Model.CustomMenuItems),

            PostbackUrl = Url.Action("ListcustomMenuItems", "Menu"),
            ContextMenuClick = "MenuItem.ShowContextMenu(this,event);",
            RowDbClick = "MenuItem.ShowDetails(this); ",
            NoRecordMessage = Localizer.T(Html, "menuitem-manager", "NoRecordFoundCustom"),
            Pages = new GridPages
            {
                TotalRecords = Model.TotalRecords,
                CurPage = Model.CurrentPage,
                PageSize = Model.PageSize
            },
            Buttons = new List<ButtonModel>()
                        {
                             new ButtonModel(){Name="btnEditMenuItem",DisplayText=Localizer.T(Html,"menuitem-manager","EditMenuItem"),Onclick="MenuItem.EditMenuItem(this);",Image="edit.png"}
                              ,new ButtonModel(){Name="btnDelMenuItem",DisplayText=Localizer.T(Html,"menuitem-manager","DeleteMenuItem"),Onclick="MenuItem.DeleteMenuItem(this);",Image="delete.png"}
                        },
            CurSortField = Model.SortBy,
            CurSortOrder = Model.SortOrder
        }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

        }
    }
}

#pragma warning disable 1591

namespace ASP
{
    #line 1 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using System;
    
    #line default
    #line hidden

    #line 2 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using System.Collections;
    
    #line default
    #line hidden

    #line 3 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden

    #line 4 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    
    #line default
    #line hidden

    #line 5 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using System.Linq;
    
    #line default
    #line hidden

    #line 6 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    
    #line default
    #line hidden

    #line 7 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using System.Web;
    
    #line default
    #line hidden

    #line 8 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden

    #line 9 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden

    #line 10 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden

    #line 11 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden

    #line 12 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden

    #line 13 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden

    #line 14 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden

    #line 15 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden

    #line 16 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden

    #line 17 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    
    #line default
    #line hidden

    #line 18 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SkypeResponseGroup/ListSkypeResponseGroups.cshtml")]
    public class _Page_Views_SkypeResponseGroup_ListSkypeResponseGroups_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.SkypeGroupListModel>
    {
        public _Page_Views_SkypeResponseGroup_ListSkypeResponseGroups_cshtml()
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
            
            #line 1 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
  
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);

    string gridView = "";

    if (refreshRow)
    {
        ViewBag.OneRow = Model.SkypeGroups.FirstOrDefault();
        gridView = "GridColumns";
    }
    else
    {
        gridView = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

    int orgId = (int)ViewBag.OrganizationId;

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n");
            
            #line 24 "..\..\Views\SkypeResponseGroup\ListSkypeResponseGroups.cshtml"
Write(Html.Partial(gridView, new GridModel()
{
    Columns = new List<GridColumns>()
{
                                          new GridColumns() {IsPrimary = true, ColName = "ResponseGroupId", DataCols = "ResponseGroupId" },
                                          new GridColumns() {DisplayName = Localizer.T(Html, "list-responsegroups", "ResponseGroupName"), ColName = "ResponseGroupName" },
                                          new GridColumns() {DisplayName = Localizer.T(Html, "list-responsegroups", "Description"), ColName = "Description" }
                                              },
    Data = new List<object>((IEnumerable<object>) Model.SkypeGroups),
    PostbackUrl = Url.Action("ListSkypeResponseGroups", "SkypeResponseGroup", new { orgId }),
    NoRecordMessage = Localizer.T(Html, "list-responsegroups", "NoRecordFound"), Pages = new GridPages()
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    Buttons = new List<ButtonModel>()
    {
     new ButtonModel() { Name="btnEditGroup", DisplayText = Localizer.T(Html, "list-responsegroups", "EditResponseGroup"), 
         Onclick="SkypeResponseGroups.EditResponseGroup(this);", Image = "edit.png" },
                                      new ButtonModel() { Name="btnDelete", DisplayText = Localizer.T(Html, "list-responsegroups", "Delete"), Onclick="SkypeResponseGroups.DeleteResponseGroup(this);", Image = "delete.png" }
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n\r\n\r\n\r\n");
        }
    }
}
#pragma warning restore 1591

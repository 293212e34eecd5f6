#pragma warning disable 1591

namespace ASP
{
    #line hidden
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
    
    #line 7 "..\..\Views\OsTemplates\ListOsTemplates.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\OsTemplates\ListOsTemplates.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    
    #line 5 "..\..\Views\OsTemplates\ListOsTemplates.cshtml"
    using BRARENEX.Web.Models.Virtualization;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common.Enums;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/OsTemplates/ListOsTemplates.cshtml")]
    public class _Page_Views_OsTemplates_ListOsTemplates_cshtml : System.Web.Mvc.WebViewPage<VmOsTemplatesModel>
    {
public _Page_Views_OsTemplates_ListOsTemplates_cshtml()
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

var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
string type = "";
if (refreshRow)
{
    ViewBag.OneRow = Model.OsTemplates.FirstOrDefault();
    type = "GridColumns";
}
else
{
   type = Model.CurrentPage > 1 ? "GridRows" : "Grid";   
}


            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

            
            #line 31 "..\..\Views\OsTemplates\ListOsTemplates.cshtml"
 Write(Html.Partial(type, 
            new GridModel()
            {
                Columns = new List<GridColumns>()
                {
                    new GridColumns{IsPrimary = true, ColName = "OsTemplateId" , DataCols="OsTemplateId" },
                    new GridColumns{DisplayName = Localizer.T(Html, "os-templates", "TemplateName" ), ColName = "DisplayName"},
                    new GridColumns{DisplayName = Localizer.T(Html, "os-templates", "BaseOSType" ), ColName = "BaseOsType", ColClass=ScreenResolution.ExtraSmall},
                    new GridColumns{DisplayName = Localizer.T(Html, "os-templates", "TemplateRepository" ), ColName = "ServerDisplayName", ColClass=ScreenResolution.ExtraSmall},
                    new GridColumns{DisplayName = Localizer.T(Html, "os-templates", "UsageCount" ), ColName = "UsageCount", ColClass=ScreenResolution.ExtraSmall}
                },
                Data = new List<object>(Model.OsTemplates),
				PostbackUrl = Url.Action("ListOsTemplates", "OsTemplates"),
				ContextMenuClick = "OsTemplates.ShowContextMenu(this,event);",
                RowDbClick = Url.Action("ListOsTemplates", "OsTemplates"),
				NoRecordMessage = Localizer.T(Html, "os-templates", "NoRecordFound" ),
                Pages = new GridPages()
                {
                    TotalRecords = Model.TotalRecords,
                    CurPage = this.Model.CurrentPage,
                    PageSize = this.Model.PageSize
                },
                Buttons = new List<ButtonModel>()
                {
                    new ButtonModel{ Name = "btnEditTemplate", DisplayText =Localizer.T(Html, "os-templates", "EditTemplate" ), Onclick = "OsTemplates.EditOsTemplate(this);", Image="edit.png"},
                    new ButtonModel{ Name = "btnInspectDisk", DisplayText = Localizer.T(Html, "os-templates", "InspectDisk" ), Onclick = "OsTemplates.InspectDisk(this);", ShowIf = "Obj.ServerName != null && Obj.ServerName !=\"\" && Obj.ProviderName != \"azure\""},
                    new ButtonModel{ Name = "btnDelTemplate", DisplayText = Localizer.T(Html, "os-templates", "Delete" ), Onclick = "OsTemplates.DeleteOsTemplate(this);", Image="delete.png"}
                },
                CurSortField = Model.SortBy,
                CurSortOrder = Model.SortOrder,             



            }));


            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace ASP
{
    using C = BRARENEX.Web.Common;
    using H = SharedHelpers;
    using L = BRARENEX.Web.Common.Localizer;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Net.Mail;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Organizations;
    using BRARENEX.Web.Models.Shared;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SharePointGroups/ListSharePointGroups.cshtml")]
    public class _Page_Views_SharePointGroups_ListSharePointGroups_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.SharePoint.SharePointGroupListModel>
    {
        public _Page_Views_SharePointGroups_ListSharePointGroups_cshtml()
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
            
            #line 15 "..\..\Views\SharePointGroups\ListSharePointGroups.cshtml"
 
    Boolean refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    var partialViewName = "";
    if (refreshRow)
    {
        ViewBag.OneRow = Model.SharePointGroups.FirstOrDefault();
        partialViewName = "GridColumns";
    }
    else
    {
        partialViewName = (Model.CurrentPage > 1) ? "GridRows" : "Grid";
    }


            
            #line default
            #line hidden
            
            #line 32 "..\..\Views\SharePointGroups\ListSharePointGroups.cshtml"
 
    List<ButtonModel> lstButtons = new List<ButtonModel>();
    ButtonModel button = new ButtonModel()
    {
        Name = "btnaddgroup",
        DisplayText = L.T(Html, "list-sharepointgroups",  "Edit"  ),
        Onclick = "SharePointGroups.EditSharePointGroup(this);",
        Image = ""
    };
    lstButtons.Add(button);

    button = new ButtonModel()
    {
        Name = "btndeletegroup",
        DisplayText = L.T(Html, "list-sharepointgroups",  "Delete"  ),
        Onclick = "SharePointGroups.DeleteSharePointGroup(this);",
        Image = ""
    };
    lstButtons.Add(button);

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 51 "..\..\Views\SharePointGroups\ListSharePointGroups.cshtml"
Write(Html.Partial(partialViewName, new GridModel
{
    Columns = new List<GridColumns>
    {
        new GridColumns{ IsPrimary = true,ColName="GroupName",DataCols = "GroupName,SPSiteId,Description"},
        new GridColumns{ DisplayName = L.T(Html, "list-sharepointgroups",  "SharePointGroupName"  ), ColName="GroupName",ColWidth = "20%"},
        new GridColumns{ DisplayName = L.T(Html, "list-sharepointgroups",  "Description"  ), ColName="Description", ColWidth = "60%"}
        },
    Data = new List<object>(Model.SharePointGroups),
    PostbackUrl = Url.Action("ListSharePointGroups", "SharePointGroups", new { SiteId = ViewBag.SiteId }),
    NoRecordMessage = L.T(Html, "list-sharepointgroups",  "NoRecordFound"  ),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    Buttons = lstButtons,
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591

/*
 * Renders the Active Directory groups list as a paged grid for one organization and sub-OU. The
 * refreshRow query flag and the model's current page pick which grid partial is rendered. The
 * column, paging, button and sort settings are the same in every case. Organization id and sub-OU
 * name are carried into the postback URL and a hidden field.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;    
    using System.Web.Mvc.Html;
    using BRARENEX.Web;
    using BRARENEX.Web.Models.Shared;    
    using BRARENEX.Web.Models.User;
    
    using BRARENEX.Web.Common;
    using System.Data.SqlClient;
    
    
    public class _Page_Views_ActiveDirectoryGroups_ListActiveDirectoryGroups_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ActiveDirectory.ActiveDirectoryGroupsModel> {
        public _Page_Views_ActiveDirectoryGroups_ListActiveDirectoryGroups_cshtml() {
        }
        /// <summary>
        /// Casts the running application object to global_asax, so it throws InvalidCastException
        /// if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 1 "..\..\Views\ActiveDirectoryGroups\ListActiveDirectoryGroups.cshtml"
            // A missing refreshRow parameter reads as false, while any text other than true or
            // false (in any case) throws FormatException.
            bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
                 
                
            #line default
            #line hidden
            
            #line 2 "..\..\Views\ActiveDirectoryGroups\ListActiveDirectoryGroups.cshtml"
            string partialViewTemplate = "";
  
    if (refreshRow)
    {
        // In row-refresh mode only the first object is exposed through ViewBag.OneRow, which is
        // null when the list is empty.
        ViewBag.OneRow = Model.ActiveDirectoryObjects.FirstOrDefault();
        partialViewTemplate = "GridColumns";
    }
    else
    {
        // For example, CurrentPage 1 renders the full "Grid" partial, while CurrentPage 3 renders
        // only "GridRows".
        partialViewTemplate = Model.CurrentPage >= 2 ? "GridRows" : "Grid";
    }
 
    int orgId = Convert.ToInt32(ViewBag.OrganizationId);
    string OuName = Model.SubOuName;     
                
            #line default
            #line hidden
            
            #line 16 "..\..\Views\ActiveDirectoryGroups\ListActiveDirectoryGroups.cshtml"
WriteLiteral("\r\n\r\n");

            
            #line default
            #line hidden
            
            #line 18 "..\..\Views\ActiveDirectoryGroups\ListActiveDirectoryGroups.cshtml"
 // The primary column's DataCols pairs each row's id with its IsDisabled flag. PostbackUrl carries
 // orgId and OUName, so later page and sort requests stay within the same organization and sub-OU.
 Write(Html.Partial(partialViewTemplate, new GridModel()
{
    Columns = new List<GridColumns>()
        {
          new GridColumns() { IsPrimary = true, ColName = "ActiveDirectoryObjectId", DataCols = "ActiveDirectoryObjectId,IsDisabled" },
          new GridColumns() { DisplayName = Localizer.T(this.Html, "active-directory-group", "DisplayName"), ColName = "DisplayName" },
          new GridColumns() { DisplayName = Localizer.T(this.Html, "active-directory-group", "GroupType"), ColName = "Type" }

        },

    Data = new List<object>(Model.ActiveDirectoryObjects),
    PostbackUrl = Url.Action("ListActiveDirectoryGroups", "ActiveDirectoryGroups", new { orgId = @orgId,OUName = @OuName }),
    NoRecordMessage = Localizer.T(this.Html, "active-directory-group", "NoRecordFound"),
    Pages = new GridPages()
    {
        TotalRecords = @Model.TotalRecords,
        CurPage = @Model.CurrentPage,
        PageSize = @Model.PageSize
    },

    Buttons = new List<ButtonModel>()
        {            
           new ButtonModel() { Name = "btnEditUser", DisplayText = Localizer.T(this.Html, "active-directory-group", "Dashboard"), Onclick = "ActiveDirectoryGroup.Dashboard(this);",Image="" },
           new ButtonModel() { Name = "btnDelete", DisplayText = Localizer.T(this.Html, "active-directory-group", "Delete"), Onclick = "ActiveDirectoryGroup.Delete(this);",Image="delete.png" }

        },

    CurSortField = @Model.SortBy,
    CurSortOrder = @Model.SortOrder

}));

            
            #line default
            #line hidden
            
            #line 51 "..\..\Views\ActiveDirectoryGroups\ListActiveDirectoryGroups.cshtml"
WriteLiteral("\r\n\r\n");

            
            #line default
            #line hidden
            
            #line 53 "..\..\Views\ActiveDirectoryGroups\ListActiveDirectoryGroups.cshtml"
 // Writes SubOuName into a hidden input named ListAdGroups_SubOuName, which places it in the
 // rendered page alongside the grid.
 Write(Html.Hidden("ListAdGroups_SubOuName", @Model.SubOuName));

            
            #line default
            #line hidden
            
            #line 53 "..\..\Views\ActiveDirectoryGroups\ListActiveDirectoryGroups.cshtml"
                                                             

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n\r\n");

        }
    }
}

/*
 * Renders a page of RDS users as a grid with edit and delete buttons, and picks the grid partial
 * from the request and the page number. A refreshRow query flag selects a single-row layout and
 * exposes the first user through ViewBag.OneRow. Otherwise page 1 gets the full grid and later
 * pages get rows only. Columns, paging, sort state and buttons are packed into a GridModel, and
 * the chosen partial renders it with a postback URL to ListRdsUsers for the organization in
 * ViewBag.OrganizationId.
 */
namespace ASP
{
    #line 1 "..\..\Views\Rds\ListRdsUsers.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Rds\ListRdsUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Rds\ListRdsUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Rds\ListRdsUsers.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Rds\ListRdsUsers.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Rds\ListRdsUsers.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Rds\ListRdsUsers.cshtml"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Rds\ListRdsUsers.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Rds\ListRdsUsers.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Rds\ListRdsUsers.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
        using System.Collections.Generic;
            using System.Web.Mvc.Html;
        using BRARENEX.Web.Common;
        using BRARENEX.Web.Models;
        using BRARENEX.Web.Models.Shared;

    public class _Page_Views_Rds_ListRdsUsers_cshtml : global::System.Web.Mvc.WebViewPage<global::BRARENEX.Web.Models.Rds.RdsUsersModel>
    {
        public _Page_Views_Rds_ListRdsUsers_cshtml()
        {
        }
        /// <summary>
        /// Casts the request's application object to global_asax; a different application type
        /// makes the cast throw.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 3 "..\..\Views\Rds\ListRdsUsers.cshtml"
 // Convert.ToBoolean yields false when the parameter is absent and accepts true or false in any
 // letter case. It throws FormatException for any other text, such as 1.
 string GetGridClass = string.Empty; Boolean refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);

            
            #line default
            #line hidden
            
            #line 5 "..\..\Views\Rds\ListRdsUsers.cshtml"
  // In refresh mode only the first user is used; with an empty list ViewBag.OneRow is null.
  if (refreshRow)
 { ViewBag.OneRow = Model.RdsUsers.FirstOrDefault(); GetGridClass = "GridColumns"; }

            
            #line default
            #line hidden
            
            #line 8 "..\..\Views\Rds\ListRdsUsers.cshtml"
       
 string GetClass = GetGridClass;
 // An empty class means no refresh was asked for. For example, CurrentPage 3 gives GridRows, while
 // page 1, or any value below 2, gives Grid.
 if (GetClass == "")
 { if (Model.CurrentPage > 1) { GetClass = "GridRows"; } else { GetClass = "Grid"; } }
 List<ButtonModel> btnlst = new List<ButtonModel>();

 // ShowIf carries the condition Obj.IsAccessDenied == false as text for the grid to apply; the
 // delete button below sets no condition.
 ButtonModel btn = new ButtonModel { Name = "btneditnuser", DisplayText = Localizer.T(Html, "rds-users", "EditUser"), Onclick = "Rds.ShowDashboard(this);", Image = "", ShowIf = "Obj.IsAccessDenied == false" };
 btnlst.Add(btn);
 btn = new ButtonModel { Name = "btndeleteuser", DisplayText = Localizer.T(Html, "rds-users", "Delete"), Onclick = "Rds.DeleteUser(this);", Image = "" };
 btnlst.Add(btn);

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n");
            
            #line 27 "..\..\Views\Rds\ListRdsUsers.cshtml"
Write(Html.Partial(GetClass, new GridModel
         { Columns = new List<GridColumns>() {new GridColumns{
               IsPrimary=true,ColName="RdsUserId", DataCols="RdsUserId,OrganizationId,UserName"},
                new GridColumns { DisplayName = Localizer.T(Html,"rds-users", "UserName"), ColName="UserName"},
                new GridColumns { DisplayName = Localizer.T(Html,"rds-users", "TotalRemoteApps"), ColName="TotalRemoteApps"},
                new GridColumns { DisplayName = Localizer.T(Html,"rds-users", "RDWebAccess"), ColName="RDWeb",ColumnType=ColumnTypes.Checkbox } },
          Data = new List<object>(Model.RdsUsers),
          PostbackUrl = Url.Action("ListRdsUsers", "Rds", new { OrganizationId = ViewBag.OrganizationId }),
          NoRecordMessage = Localizer.T(Html,"rds-users", "NoRecordFound"),
          Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
          Buttons = btnlst,
          CurSortField = Model.SortBy, CurSortOrder = Model.SortOrder }));

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n");
        }
    }
}
#pragma warning restore 1591

/*
 * Renders an admin list of Skype users as a grid by picking one of three partial views and passing
 * it a model that describes columns, row data, paging, sorting and per-row buttons. The refreshRow
 * query value selects a single-row render, and otherwise the current page number chooses between
 * the full grid and rows alone. The caller must set ViewBag.OrganizationId, which scopes the
 * postback URL.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Collections.Generic;
    using System.Linq;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Skype;
    
    #line 5 "..\..\Areas\Admin\Views\SkypeUsers\ListSkypeUsers.cshtml"
    
    #line default
    #line hidden
    using System.Web.Helpers;
    using System.Web.WebPages;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_SkypeUsers_ListSkypeUsers_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.SkypeUserListModel> {
        public _Page_Views_SkypeUsers_ListSkypeUsers_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 9 "..\..\Areas\Admin\Views\SkypeUsers\ListSkypeUsers.cshtml"
            
            // Convert.ToBoolean(null) returns false, so a missing refreshRow gives the normal
            // listing; any text other than "true" or "false" (case-insensitive) throws
            // FormatException.
            bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
            string viewName = "";
            if (refreshRow)
            {
                // FirstOrDefault leaves OneRow null when the list is empty, and this row is
                // exposed to the GridColumns partial.
                ViewBag.OneRow = Model.SkypeUsers.FirstOrDefault();
                viewName = "GridColumns";
            }
            else
            {
                // For example, page 3 renders "GridRows" and page 1 renders the full "Grid"; a
                // page of 0 or less also gets "Grid".
                viewName = (Model.CurrentPage > 1) ? "GridRows" : "Grid";
            }
            
            #line default
            #line hidden
            
            #line 23 "..\..\Areas\Admin\Views\SkypeUsers\ListSkypeUsers.cshtml"
             // This cast throws if OrganizationId is absent or not an int.
             int organizationId = (int)ViewBag.OrganizationId;
            WriteLiteral("\r\n\r\n");
            // DataCols attaches IsDisabled to the primary SkypeUserId column. The btnEnDisable
            // text is a condition on Obj.IsDisabled written as a string around the localized
            // labels, and EvalDisplayText flags it; ShowIf likewise tests Obj.IsAccessDenied. The
            // PostbackUrl keeps organizationId in paging and sorting requests.
            Write(Html.Partial(viewName, new GridModel {
                    Columns = new List<GridColumns> { 
                new GridColumns { IsPrimary = true, ColName = "SkypeUserId", DataCols = "SkypeUserId,IsDisabled" }, 
                new GridColumns { DisplayName = Localizer.T(Html,"list-skypeusers", "DisplayName"), ColName ="DisplayName"}, 
                new GridColumns { DisplayName = Localizer.T(Html,"list-skypeusers", "Username"), ColName ="SkypeUserName"}, 
                new GridColumns { DisplayName = Localizer.T(Html,"list-skypeusers", "SIPAddress"), ColName ="SIPAddress"},
                    new GridColumns { DisplayName = Localizer.T(Html,"list-skypeusers", "Status"), ColName ="Status", ColumnType = ColumnTypes.Image}
            }, Data = new List<object>(Model.SkypeUsers), PostbackUrl = Url.Action("ListSkypeUsers", "SkypeUsers", new { organizationId = organizationId }), NoRecordMessage = Localizer.T(Html,"list-skypeusers", "NoRecordFound"), /*start grid page*/
            Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
            Buttons = new List<ButtonModel>
            {
                new ButtonModel  {  Name = "btnEditUser",  ShowIf = "Obj.IsAccessDenied == false", DisplayText = Localizer.T(Html,"list-skypeusers","Dashboard") , Onclick="SkypeUsers.Dashboard(this);", Image=""  },
                new ButtonModel  {  Name = "btnEnDisable",  DisplayText = "Obj.IsDisabled  == true ?  \"" +Localizer.T(Html,"list-skypeusers","Enable") + "\"  : \"" + Localizer.T(Html,"list-skypeusers","Disable") + "\"", 
                EvalDisplayText = true , Onclick="SkypeUsers.EnDisableSkypeUser(this);", Image="DisableIcon.png"  },
                    new ButtonModel  {  Name = "btnDelete", DisplayText = Localizer.T(Html,"list-skypeusers","Delete") , Onclick="SkypeUsers.DeleteSkypeUser(this);" , Image="delete.png"  }
            },
            CurSortField = Model.SortBy, CurSortOrder = Model.SortOrder  /*end grid page*/
            }));
            WriteLiteral("\r\n\r\n\r\n\r\n\r\n");
            
            #line default
            #line hidden
        }
    }
}

/*
 * Renders a paged grid of the child organizational units of an Active Directory organization,
 * choosing one of three grid partials from the request state. It builds three action buttons that
 * call client script with the current organization id. It also defines the grid columns and hands
 * both, with the model's paging and sorting values, to the chosen partial. The postback URL routes
 * back to ListSubOus with the organization id and name, so paging and sorting requests return to
 * this view.
 */
namespace ASP {
    using BRARENEX.Web.Common;
    using System;
    using System.Collections.Generic;
    using System.IO;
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
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.ActiveDirectory;
    using BRARENEX.Web.Models.Shared;
    
    
    public class _Page_Views_ActiveDirectory_ListSubOus_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ExchangeServer.OrganizationalUnitListModel> {
        
        
        #line hidden
        public _Page_Views_ActiveDirectory_ListSubOus_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            // A missing refreshRow value converts to false. A value that is not a boolean string,
            // such as "yes", makes Convert.ToBoolean throw a FormatException.
            bool refresh = Convert.ToBoolean(Request.QueryString["refreshRow"]);
            var curOrgId = ViewBag.OrganizationId;
            var curOrgName = ViewBag.OrganizationName;
            var gridId = "";
            if ((refresh))  {
                // Refresh mode exposes only the first unit through ViewBag.OneRow. If the list is
                // empty, OneRow is null.
                ViewBag.OneRow = Model.OrganizationalUnits.FirstOrDefault();
                gridId = "GridColumns";
            }
            else  {
                // For example, CurrentPage 1 selects "Grid" and CurrentPage 3 selects "GridRows".
                gridId = Model.CurrentPage > 1 ? "GridRows" : "Grid";
            }
            var buttons = new List<ButtonModel>();
            ButtonModel button = null;
            // The id is concatenated into the script text. For an id of 42, Onclick becomes
            // "ActiveDirectoryOrganization.SabOusUsers(this,42);".
            button = new ButtonModel {Name = "btnusers", DisplayText = Localizer.T(Html, "active-directory-organizations", "ActiveDirectoryUsers"), Onclick = "ActiveDirectoryOrganization.SabOusUsers(this," + curOrgId + ");", Image = ""};
            buttons.Add(button);
            button = new ButtonModel {Name = "btngroups", DisplayText = Localizer.T(Html, "active-directory-organizations", "ActiveDirectoryGroups"), Onclick = "ActiveDirectoryOrganization.SabOusGroups(this," + curOrgId + ");", Image = ""};
            buttons.Add(button);
            button = new ButtonModel {Name = "btncontacts", DisplayText = Localizer.T(Html, "active-directory-organizations", "ActiveDirectoryContacts"), Onclick = "ActiveDirectoryOrganization.SabOusContacts(this," + curOrgId + ");", Image = ""};
            buttons.Add(button);
            var columns = new List<GridColumns>();
            // The primary column has no DisplayName, unlike the two columns after it. It lists
            // Name and Path in DataCols.
            columns.Add(new GridColumns {IsPrimary = true, ColName = "Name", DataCols = "Name,Path"});
            columns.Add(new GridColumns {DisplayName = Localizer.T(Html, "active-directory-organizations", "Name"), ColName = "Name"});
            columns.Add(new GridColumns {DisplayName = Localizer.T(Html, "active-directory-organizations", "Path"), ColName = "Path"});
            WriteLiteral("\r\n\r\n");
            // The units are copied into a List<object> to fill GridModel.Data.
            Write(Html.Partial(gridId, new GridModel {Columns = columns, Data = new List<object>(Model.OrganizationalUnits), PostbackUrl = Url.Action("ListSubOus", "ActiveDirectory", new ActiveDirectoryOrganizationSearchModel {OrganizationId = curOrgId, OrganizationName = curOrgName}), NoRecordMessage = Localizer.T(Html, "active-directory-organizations", "NoOUFound"), Pages = new GridPages {CurPage = Model.CurrentPage, PageSize = Model.PageSize}, Buttons = buttons, CurSortField = Model.SortBy, CurSortOrder = Model.SortOrder}));
            WriteLiteral("\r\n");
        }
    }
}

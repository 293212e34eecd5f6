/*
 * Renders the control server list by choosing a grid partial from the request's query string and
 * the current page. It hands that partial a GridModel with a primary key column, four localized
 * data columns, four row buttons and the current sort. A row refresh also stores the first server
 * in ViewBag.OneRow.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.ControlServer;
    using BRARENEX.Web.Models.Shared;

    public class _Page_Views_ControlServer_ListControlServers_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ControlServer.ControlServersModel> {
        public _Page_Views_ControlServer_ListControlServers_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
WriteLiteral("\r\n");

    // Convert.ToBoolean returns false when the key is absent and throws FormatException for any
    // value other than true or false, ignoring case and surrounding spaces.
    var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    var addNewRow = Convert.ToBoolean(Request.QueryString["addNewRow"]);
    string gridName = "";
    // A refresh with addNewRow uses GridRows and without it uses GridColumns; otherwise page 2 or
    // later uses GridRows and page 1 or lower uses Grid.
    if (refreshRow)
    {
        // OneRow is null when the list is empty.
        ViewBag.OneRow = Model.ControlServers.FirstOrDefault();
        if (addNewRow)
        {
            gridName = "GridRows";
        }
        else
        {
            gridName = "GridColumns";
        }
    }
    else
    {
        if (Model.CurrentPage > 1)
        {
            gridName = "GridRows";
        }
        else
        {
            gridName = "Grid";
        }
    }

WriteLiteral("\r\n\r\n");

Write(Html.Partial(gridName, new GridModel
{
    Columns = new List<GridColumns>
    {
        new GridColumns {IsPrimary = true, ColName = "ControlServerId", DataCols = "ControlServerId,ServerId"},
        new GridColumns {DisplayName = Localizer.T(Html, "control-server", "ControlServer"), ColName = "FriendlyName"},
        new GridColumns {DisplayName = Localizer.T(Html, "control-server", "IpAddress"), ColName = "ControlServerIP"},
        new GridColumns {DisplayName = Localizer.T(Html, "control-server", "Apiurl"), ColName="Url"},
        new GridColumns {DisplayName = Localizer.T(Html, "control-server", "APIUserName"), ColName = "UserName"}
    },
    Data = new List<object>(Model.ControlServers),
    PostbackUrl = Url.Action("ListControlServers", "ControlServer"),
    NoRecordMessage = Localizer.T(Html, "control-server", "NoRecordFound"),
    Pages = new GridPages
    {
        TotalRecords = Model.ControlServers.Count,
        CurPage = Model.CurrentPage,
        PageSize = Model.ControlServers.Count
    },
    Buttons = new List<ButtonModel> {
         new ButtonModel{
               // Each button passes the clicked element to a method on the ControlServer script
               // object, and the first one runs EditControlServer.
               Name= "btnDelControlServer",DisplayText= Localizer.T(Html, "control-server", "EditControlServer"), Onclick="ControlServer.EditControlServer(this);"
        },
       new ButtonModel{
               Name= "btnChangePasswordControlServer",DisplayText= Localizer.T(Html, "control-server", "ServerCredentials"), Onclick="ControlServer.ChangePassword(this);"
        },
          new ButtonModel{
               Name= "btnManageGeneralOperations",DisplayText= Localizer.T(Html, "control-server", "ManageGeneralOperations"), Onclick= "ControlServer.ManageGeneralOperations(this);"
        },
         new ButtonModel{
               Name= "btnManageControlServer",DisplayText= Localizer.T(Html, "control-server", "ManageServerOperations"),Onclick="ControlServer.ManageControlServer(this);"
        }
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

WriteLiteral("\r\n\r\n\r\n");


        }
    }
}

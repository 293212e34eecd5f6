/*
 * Renders a paged contact grid by picking one of three grid partials from the request and the
 * model, then passing that partial a grid model built from the model's page of objects, its paging
 * and sort state, and two row buttons wired to client script. The controller must set
 * ViewBag.OrganizationId and ViewBag.SubOuName before rendering; both go into the postback URL,
 * and the sub-OU name is also written to a hidden field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ActiveDirectory;
using BRARENEX.Web.Models.Shared;

namespace ASP
{
    public class _Page_Views_ActiveDirectoryContacts_ListActiveDirectoryContacts_cshtml : WebViewPage<ActiveDirectoryContactListModel>
    {
        public override void Execute()
        {
            // A missing refreshRow value converts to false, while any text other than true or
            // false throws a FormatException.
            var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
            var strLoad = string.Empty;

            if (refreshRow)
            {
                // A row refresh renders only the first object, passed to the partial through
                // ViewBag.OneRow.
                ViewBag.OneRow = Model.ActiveDirectoryObjects.FirstOrDefault();
                strLoad = "GridColumns";
            }
            else
            {
                // Page 1 renders the full grid; a later page, such as page 3, renders only its
                // rows.
                strLoad = Model.CurrentPage > 1 ? "GridRows" : "Grid";
            }

            // This unboxing cast throws if OrganizationId was not set.
            var orgId = (int)ViewBag.OrganizationId;
            var subOuName = (string)ViewBag.SubOuName;

            WriteLiteral("\r\n\r\n");

            // The postback URL carries orgId and subOuName, so requests built from it reach this
            // action with the same organization and sub-OU.
            Write(Html.Partial(strLoad, new GridModel
            {
                Columns = new List<GridColumns> {
                    new GridColumns{IsPrimary = true, ColName = "ActiveDirectoryObjectId", DataCols = "ActiveDirectoryObjectId,IsDisabled"},
                    new GridColumns{DisplayName = Html.T("active-directory-contact", "ContactName"), ColName = "SystemName"},
                },
                Data = new List<object>(Model.ActiveDirectoryObjects),
                PostbackUrl = Url.Action("ListActiveDirectoryContacts", "ActiveDirectoryContacts", new { orgId, subOuName }),
                NoRecordMessage = Html.T("active-directory-contact", "NoRecFound"),
                Pages = new GridPages
                {
                    TotalRecords = Model.TotalRecords,
                    CurPage = Model.CurrentPage,
                    PageSize = Model.PageSize
                },
                Buttons = new List<ButtonModel>
                {
                    new ButtonModel{Name = "btnEditUser", DisplayText = Html.T("active-directory-contact", "Dashboard"), Onclick = "ActiveDirectoryContact.Dashboard(this);", Image=""},
                    new ButtonModel{Name = "btnDelete", DisplayText = Html.T("active-directory-contact", "Delete"), Onclick = "ActiveDirectoryContact.Delete(this);", Image = "delete.png"},
                },
                CurSortField = Model.SortBy,
                CurSortOrder = Model.SortOrder
            }));

            WriteLiteral("\r\n\r\n");

            Write(Html.Hidden("ListAdContacts_SubOuName", subOuName));

            WriteLiteral("\r\n\r\n\r\n");
        }
    }
}

/*
 * Renders the websites list by handing one GridModel to a grid partial view. The refreshRow query
 * flag and the current page number choose which partial is used. The page builds the row action
 * buttons and the column set, then passes them along with the model's websites, paging values and
 * sort values. Which columns appear depends on the session role. All display text comes from
 * Localizer lookups, mostly under the list-website section.
 */
namespace ASP
{
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Website;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc.Html;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    
    
    public class _Page_Views_Websites_ListWebsites_cshtml : System.Web.Mvc.WebViewPage<WebsitesModel>
    {


        /// <summary>
        /// Casts the current request's application instance to global_asax; a different runtime
        /// type would throw InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Works in a fixed order: it picks the partial name, then builds the buttons and columns,
        /// and only then writes the partial, which needs all three.
        /// </summary>
        public override void Execute()
        {
            
            #line 4 "..\..\Views\Websites\ListWebsites.cshtml"
            // Convert.ToBoolean returns false for a missing (null) value and accepts "true" in any
            // letter case; other text such as "1" throws FormatException.
            bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
            string gridTypeToDisplay = "";
            
            #line default
            #line hidden
            
            #line 5 "..\..\Views\Websites\ListWebsites.cshtml"
             
            if (refreshRow)
            {
                // On a row refresh only the first website is exposed through ViewBag.OneRow; if
                // Websites is empty, OneRow is null.
                ViewBag.OneRow = Model.Websites.FirstOrDefault();
                gridTypeToDisplay = "GridColumns";
            }
            else
            {
                // The first page uses the "Grid" partial and any later page uses "GridRows"; for
                // example CurrentPage 3 selects "GridRows".
                gridTypeToDisplay = Model.CurrentPage > 1 ? "GridRows" : "Grid";
            }

            
            #line default
            #line hidden
            
            #line 17 "..\..\Views\Websites\ListWebsites.cshtml"
               
            List<ButtonModel> buttons = new List<ButtonModel>();
            // Only this button sets ShowIf, an expression string tested against the row object's
            // IsAccessDenied; each Onclick passes the clicked element to a Websites script
            // function.
            buttons.Add(new ButtonModel
            {
                Name = "btnViewDetails",
                ShowIf = "Obj.IsAccessDenied == false",
                DisplayText = Localizer.T(Html, "list-website", "View"),
                Onclick = "Websites.ViewDetails(this);"
            });
            buttons.Add(new ButtonModel
            {
                Name = "btnAddSubDomain",
                DisplayText = Localizer.T(Html, "list-website", "AddSubDomain"),
                Onclick = "Websites.AddSubDomain(this);"
            });
            buttons.Add(new ButtonModel
            {
                Name = "btnBackup",
                DisplayText = Localizer.T(Html, "list-website", "Backup"),
                Onclick = "Websites.BackupWebsite(this);"
            });

            buttons.Add(new ButtonModel
            {
                Name = "btnBackup",
                DisplayText = Localizer.T(Html, "list-website", "Restore"),
                Onclick = "Websites.RestoreWebsite(this);"
            });


            buttons.Add(new ButtonModel
            {
                Name = "btnAddEditDomain",
                DisplayText = Localizer.T(Html, "list-website", "EditWebsite"),
                Onclick = "Websites.EditWebsite(this);"
            });
            buttons.Add(new ButtonModel
            {
                Name = "btnAddSubDomain",
                DisplayText = Localizer.T(Html, "list-website", "DeleteWebsite"),
                Onclick = "Websites.DeleteWebsite(this);"
            });
            buttons.Add(new ButtonModel
            {
                Name = "btnMoveWebsite",
                DisplayText = Localizer.T(Html, "list-website", "MoveWebsite"),
                Onclick = "Websites.MoveWebsite(this);"
            });
            buttons.Add(new ButtonModel
            {
                Name = "btnTransferWebsite",
                DisplayText = Localizer.T(Html, "list-website", "TransferWebsite"),
                Onclick = "Websites.TransferWebsite(this);"
            });
            #line default
            #line hidden
            
            #line 63 "..\..\Views\Websites\ListWebsites.cshtml"
               
            List<GridColumns> columns = new List<GridColumns>();
            // The primary column has no display name; it lists WebsiteId and WebsiteName in
            // DataCols.
            columns.Add(new GridColumns
            {
                IsPrimary = true,
                ColName = "WebsiteId",
                DataCols = "WebsiteId,WebsiteName"
            });
            // CustomHtml columns read the Display* properties of each row.
            columns.Add(new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-website", "WebsiteName"),
                ColName = "DisplayWebsiteName",
                ColumnType = ColumnTypes.CustomHtml,
            });

            // Owner names are added for every session that is not a client session.
            if (!SessionObjects.IsClient)
            {
                columns.Add(new GridColumns
                {
                    DisplayName = Localizer.T(Html, "list-website", "OwnerName"),
                    ColName = "OwnerName",
                    ColClass = ScreenResolution.Medium,
                });
            }
            // Joins a fixed provider-td class with the screen-resolution class, separated by a
            // space.
            columns.Add(new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-vm", "Provider"),
                ColName = "DisplayProviders",
                ColumnType = ColumnTypes.CustomHtml,
                ColClass = "provider-td " + ScreenResolution.Medium,
            });
            columns.Add(new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-website", "Status"),
                ColName = "DisplayWebsiteStatus",
                ColumnType = ColumnTypes.CustomHtml,
                ColClass = ScreenResolution.ExtraSmall
            });
            columns.Add(new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-website", "IPAddress"),
                ColName = "DisplayIPStatus",
                ColumnType = ColumnTypes.CustomHtml,
                ColClass = ScreenResolution.Small
            });
            columns.Add(new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-website", "DateCreated"),
                ColName = "DateAdded",
                ColClass = ScreenResolution.Medium,
            });
            
            // The server column is added only for host sessions, so the column count varies by
            // role.
            if (SessionObjects.IsHost)
            {
                columns.Add(new GridColumns
                {
                    DisplayName = Localizer.T(Html, "list-website", "Server"),
                    ColName = "ServerName",
                    ColClass = ScreenResolution.Medium
                });
            }
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n");

WriteLiteral("    ");

            
            #line 111 "..\..\Views\Websites\ListWebsites.cshtml"
// Data copies the website references into a new List<object>, which throws ArgumentNullException
// if Websites is null; PostbackUrl points back to this same ListWebsites action.
Write(Html.Partial(gridTypeToDisplay, new GridModel
{
    Columns = columns,
    Data = new List<object>(Model.Websites),
    PostbackUrl = Url.Action("ListWebsites", "Websites"),
    NoRecordMessage = Localizer.T(Html, "list-website", "NoRecordFound"),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize,
    },
    Buttons = buttons,
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}

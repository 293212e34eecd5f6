/*
 * Renders the organizations list as a grid. It picks one of three grid partial views from the
 * "refreshRow" query value and the current page. It turns permission flags that the controller
 * puts in ViewBag into an ordered list of row action buttons, and builds a column list that
 * changes with the session's role. Both lists go to the chosen partial inside a GridModel,
 * together with the model's organizations, paging and sort state. All of this happens in one pass
 * through Execute, and the buttons and columns are rebuilt on every request.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Linq;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Models.Shared;
    
    /// <summary>
    /// Strongly typed view page whose Model is an OrganizationsModel; all of its output is written
    /// by Execute.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("~/Views/Organizations/ListOrganizations.cshtml")]
    public class _Page_Views_Organizations_ListOrganizations_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Organizations.OrganizationsModel>
    {
        public _Page_Views_Organizations_ListOrganizations_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // Casts the current request's application instance to global_asax, so the cast
                // throws if the application object is of any other type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            // Convert.ToBoolean returns false for a missing (null) query value and true for "true"
            // in any letter case, but throws FormatException for values such as "1" or "yes".
            bool refreshRows = Convert.ToBoolean(this.Request.QueryString["refreshRow"]);
            string gridType = "";
            if (refreshRows)
            {
                // Stored in ViewBag so the row partial can read it through the ViewData it
                // inherits; FirstOrDefault yields null when the model holds no organizations.
                ViewBag.OneRow = Model.Organizations.FirstOrDefault();
                // A row refresh re-renders a single row, so it takes precedence over the paging
                // choice below.
                gridType = "GridColumns";
            }
            else
            {
                // Example: CurrentPage 1 (or 0) renders the full "Grid", while CurrentPage 3
                // renders only "GridRows" to add to an existing grid.
                gridType = Model.CurrentPage > 1 ? "GridRows" : "Grid";
            }
            // Each flag is unboxed from ViewBag, so the controller must set all thirteen of them;
            // a missing entry is null and the cast to bool throws.
            bool showMailBoxesBtn = (bool)ViewBag.ShowMailboxesBtn;
            bool showDistListBtn = (bool)ViewBag.ShowDistListBtn;
            bool showMailcontctBtn = (bool)ViewBag.ShowMailContactsBtn;
            bool showMailDomainBtn = (bool)ViewBag.ShowMailDomainsBtn;
            bool showResourceMailBtn = (bool)ViewBag.ShowResourceMailboxesBtn;
            bool showPublicFolderBtn = (bool)ViewBag.ShowPublicFoldersBtn;
            bool showJournalReportBtn = (bool)ViewBag.ShowJournalRulesBtn;
            bool showBlockDomainReportBtn = (bool)ViewBag.ShowBlockedDomainsRulesBtn;
            // This flag reads ShowMailDisclaimersBtn and controls the mail disclaimer button
            // below, whatever its local name says.
            bool showDistListGroupBtn = (bool)ViewBag.ShowMailDisclaimersBtn;
            bool showTriggerSyncOrgBtn = (bool)ViewBag.ShowTriggerOrganizationSyncBtn;
            bool showDeleteOrgBtn = (bool)ViewBag.ShowDeleteOrganizationBtn;
            bool showTransportRuleBtn = (bool)ViewBag.ShowTransportRuleBtn;
            bool showListObjectBtn = (bool)ViewBag.ShowListObjectBtn;
            // Buttons appear in the order they are added below, not in the order the flags are
            // read above.
            List<ButtonModel> buttons = new List<ButtonModel>();

            // This first instance is replaced before every Add, so each list entry is a separate
            // object and no two entries share state.
            ButtonModel objBtn = new ButtonModel();
            if (showMailBoxesBtn)
            {
                // Onclick holds the text of a call to a function on the client-side
                // ExchangeOrganization object, passing the clicked element; DisplayText is looked
                // up under the "list-organizations" section.
                objBtn = new ButtonModel
                {
                    Name = "btnMailBoxes",
                    DisplayText = Localizer.T(Html, "list-organizations", "MailBoxes"),
                    Onclick = "ExchangeOrganization.MailBoxes(this);",
                    Image = ""
                };

                buttons.Add(objBtn);
            }
            if (showDistListBtn)
            {
                objBtn = new ButtonModel
                {
                    Name = "btnDistributionList",
                    DisplayText = Localizer.T(Html, "list-organizations", "DistributionList"),
                    Onclick = "ExchangeOrganization.DistributionList(this);",
                    Image = ""
                };

                buttons.Add(objBtn);
            }
            if (showMailcontctBtn)
            {
                objBtn = new ButtonModel
                {
                    Name = "btnMailContacts",
                    DisplayText = Localizer.T(Html, "list-organizations", "MailContacts"),
                    Onclick = "ExchangeOrganization.MailContacts(this);",
                    Image = ""
                };

                buttons.Add(objBtn);
            }

            if (showMailDomainBtn)
            {
                objBtn = new ButtonModel
                {
                    Name = "btnMailDomains",
                    DisplayText = Localizer.T(Html, "list-organizations", "MailDomains"),
                    Onclick = "ExchangeOrganization.MailDomains(this);",
                    Image = ""
                };

                buttons.Add(objBtn);
            }

            if (showResourceMailBtn)
            {
                objBtn = new ButtonModel
                {
                    Name = "btnResourceMailbox",
                    DisplayText = Localizer.T(Html, "list-organizations", "ResourceMailbox"),
                    Onclick = "ExchangeOrganization.ResourceMailbox(this);",
                    Image = ""
                };

                buttons.Add(objBtn);
            }

            if (showPublicFolderBtn)
            {
                objBtn = new ButtonModel
                {
                    Name = "btnPublicFolder",
                    DisplayText = Localizer.T(Html, "list-organizations", "PublicFolders"),
                    Onclick = "ExchangeOrganization.PublicFolders(this);",
                    Image = ""
                };

                buttons.Add(objBtn);
            }

            if (showJournalReportBtn)
            {
                objBtn = new ButtonModel
                {
                    Name = "btnJournalRule",
                    DisplayText = Localizer.T(Html, "list-organizations", "JournalRule"),
                    Onclick = "ExchangeOrganization.JournalRule(this);",
                    Image = ""
                };

                buttons.Add(objBtn);
            }

            if (showBlockDomainReportBtn)
            {
                objBtn = new ButtonModel
                {
                    Name = "btnBlockedDomainRule",
                    DisplayText = Localizer.T(Html, "list-organizations", "BlockedDomainRule"),
                    Onclick = "ExchangeOrganization.BlockedDomainRule(this);",
                    Image = ""
                };

                buttons.Add(objBtn);
            }

            // The transport rule button goes after the blocked-domain button and before the mail
            // disclaimer button, even though its flag is read last.
            if (showTransportRuleBtn)
            {
                objBtn = new ButtonModel
                {
                    Name = "btnTransportRule",
                    DisplayText = Localizer.T(Html, "list-organizations", "TransportRule"),
                    Onclick = "ExchangeOrganization.TransportRule(this);",
                    Image = ""
                };

                buttons.Add(objBtn);
            }

            if (showDistListGroupBtn)
            {
                objBtn = new ButtonModel
                {
                    Name = "btnMailDisclaimer",
                    DisplayText = Localizer.T(Html, "list-organizations", "MailDisclaimer"),
                    Onclick = "ExchangeOrganization.MailDisclaimer(this);",
                    Image = ""
                };

                buttons.Add(objBtn);
            }

            if (showTriggerSyncOrgBtn)
            {
                objBtn = new ButtonModel
                {
                    Name = "btnTriggerSync",
                    DisplayText = Localizer.T(Html, "list-organizations", "TriggerSync"),
                    Onclick = "ExchangeOrganization.TriggerSync(this);",
                    Image = ""
                };

                buttons.Add(objBtn);
            }

            // Added with no flag check, so the button list is never empty: with every flag false
            // it holds only btnProfileDefaults.
            objBtn = new ButtonModel
            {
                Name = "btnProfileDefaults",
                DisplayText = Localizer.T(Html, "list-organizations", "ProfileDefaults"),
                Onclick = "ExchangeOrganization.ProfileDefaults(this);",
                Image = ""
            };

            buttons.Add(objBtn);

            if (showListObjectBtn)
            {
                // Besides the page-level flag, ShowIf gives the grid a per-row condition string on
                // the organization's ShowListObjectButton value.
                objBtn = new ButtonModel
                {
                    Name = "btnListObject",
                    DisplayText = Localizer.T(Html, "list-organizations", "ListObject"),
                    Onclick = "ExchangeOrganization.ListObject(this);",
                    Image = "",
                    ShowIf = "Obj.ShowListObjectButton == true"
                };

                buttons.Add(objBtn);
            }

            if (showDeleteOrgBtn)
            {
                // Added last, so when it is enabled the delete action always ends the button list.
                objBtn = new ButtonModel
                {
                    Name = "btnDelete",
                    DisplayText = Localizer.T(Html, "list-organizations", "DeleteService"),
                    Onclick = "ExchangeOrganization.DeleteOrganization(this);",
                    Image = ""
                };

                buttons.Add(objBtn);
            }

            List<GridColumns> columns = new List<GridColumns>();
            // The primary key column has no DisplayName, and DataCols lists two fields separated
            // by a comma.
            columns.Add(new GridColumns
            {
                IsPrimary = true,
                ColName = "OrganizationId",
                DataCols = "OrganizationId,SystemName"
            });
            columns.Add(new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-organizations", "OrganizationName"),
                ColName = "SystemName"
            });
            // The Owner column is left out for client sessions. Example: a non-client, non-host
            // session gets seven columns, a non-client host session gets eight, and a client
            // session that is not a host gets six.
            if (!SessionObjects.IsClient)
            {
                columns.Add(new GridColumns
                {
                    DisplayName = Localizer.T(Html, "list-organizations", "Owner"),
                    ColName = "OwnerName",
                    ColClass = ScreenResolution.Small
                });
            }
            columns.Add(new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-organizations", "Provider"),
                ColName = "DisplayProviders",
                ColumnType = ColumnTypes.Provider,
                ColClass =  "provider-td" + ScreenResolution.ExtraSmall 
            });
            columns.Add(new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-organizations", "TotalMailboxes"),
                ColName = "TotalMailboxes",
                ColClass = TextAlign.Right + ScreenResolution.Medium,
                ColWidth = "15%"
            });
            columns.Add(new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-organizations", "TotalMailDomains"),
                ColName = "TotalMailDomains",
                ColClass = TextAlign.Right + ScreenResolution.Medium,
                ColWidth = "15%"
            });
            columns.Add(new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-organizations", "OWAAccess"),
                ColName = "OWAAccess",
                ColumnType = ColumnTypes.YesNo,
                ColClass = ScreenResolution.ExtraSmall
            });
            // ServerName is shown only to host sessions and is always the last column.
            if (SessionObjects.IsHost)
            {
                columns.Add(new GridColumns
                {
                    DisplayName = Localizer.T(Html, "list-organizations", "ServerName"),
                    ColName = "ServerName",
                    ColClass = ScreenResolution.Small
                });
            }

            WriteLiteral("\r\n\r\n");
            // The partial's name comes from gridType above. Write emits the returned HTML string
            // without encoding it again.
            Write(Html.Partial(gridType, new GridModel
            {
                Columns = columns,
                Data = new List<object>(Model.Organizations),
                PostbackUrl = Url.Action("ListOrganizations", "Organizations"),
                NoRecordMessage = Localizer.T(Html, "list-organizations", "NoRecordFound"),
                Pages = new GridPages
                {
                    TotalRecords = Model.TotalRecords,
                    CurPage = Model.CurrentPage,
                    PageSize = Model.PageSize
                },
                Buttons = buttons,
                CurSortField = Model.SortBy,
                CurSortOrder = Model.SortOrder
            }));
            WriteLiteral("\r\n");
        }
    }
}

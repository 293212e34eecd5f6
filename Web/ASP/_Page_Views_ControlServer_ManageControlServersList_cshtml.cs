namespace ASP
{
    using BRARENEX.Web;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Mail;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.WebPages.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.0.30506.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ControlServer/ManageControlServersList.cshtml")]
    public class _Page_Views_ControlServer_ManageControlServersList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ControlServer.ControlServers2ProvisioningServersModel>
    {
        public _Page_Views_ControlServer_ManageControlServersList_cshtml()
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
WriteLiteral("\r\n");

            
            #line 4 "..\..\Views\ControlServer\ManageControlServersList.cshtml"
 
    bool RefreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    bool AddNewRow = Convert.ToBoolean(Request.QueryString["addNewRow"]);
    string viewName = "";

    if (RefreshRow)
    {
        ViewBag.OneRow = Model.ControlServers2ProvisioningServers.FirstOrDefault();
        viewName = AddNewRow ? "GridRows" : "GridColumns";
    }
    else
    {
        viewName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 27 "..\..\Views\ControlServer\ManageControlServersList.cshtml"
Write(Html.Partial(viewName, new GridModel
                                    {
                                        Columns = 
                                            new List<GridColumns>
                                                {
                                                    new GridColumns
                                                        {
                                                            IsPrimary = true,
                                                            ColName = "ServerId",
                                                            DataCols =
                                                                "ControlServerId,ServerId,ProvisioningServerId,ProvisioningServerDisplayName,ProvisioningServerIP"
                                                        },
                                                    new GridColumns()
                                                        {
                                                            DisplayName = Localizer.T(Html, "control-server", "ServerName"),
                                                            ColName = "ProvisioningServerDisplayName"
                                                        },
                                                    new GridColumns()
                                                        {
                                                            DisplayName = Localizer.T(Html,"control-server", "IpAddress"),
                                                            ColName = "ProvisioningServerIP"
                                                        },
                                                    new GridColumns()
                                                        {
                                                            DisplayName = Localizer.T(Html, "control-server", "Operations"),
                                                            ColName = "TaskNameString",
                                                            ColumnType = ColumnTypes.TextList,
                                                            ColWidth = "50%"
                                                        }
                                                }.ToList(),
                                        Data = Model.ControlServers2ProvisioningServers.ToList<object>(),
                                        PostbackUrl =
                                            Url.Action("ManageControlServersList", "ControlServer",
                                                       new { Model.ControlServerId }),
                                        NoRecordMessage = Localizer.T(Html, "control-server", "NoAssignServerFound"),
                                        Pages = new GridPages
                                                    {
                                                        TotalRecords = Model.ControlServers2ProvisioningServers.Count,
                                                        CurPage = Model.CurrentPage,
                                                        PageSize = Model.ControlServers2ProvisioningServers.Count
                                                    },
                                        Buttons = new List<ButtonModel>
                                                      {
                                                          new ButtonModel
                                                              {
                                                                  Name = "btnEditControlServer",
                                                                  DisplayText = Localizer.T(Html, "control-server", "EditControlServer"),
                                                                  Onclick =
                                                                      "ControlServer.EditManageControlServer(this);"
                                                              },
                                                          new ButtonModel
                                                              {
                                                                  Name = "btnDelControlServer",
                                                                  DisplayText = Localizer.T(Html, "control-server", "DeleteControlServer"),
                                                                  Onclick =
                                                                      "ControlServer.DeleteManageControlServer(this);"
                                                              }
                                                      }.ToList(),
                                        CurSortField = Model.SortBy,
                                        CurSortOrder = Model.SortOrder
                                    }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 89 "..\..\Views\ControlServer\ManageControlServersList.cshtml"
Write(Html.HiddenFor(m => m.ControlServerId));

            
            #line default
            #line hidden
        }
    }
}

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;

    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;

    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Exchange;
    
    #line 8 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExchangePublicFolder/PublicFolderDashboard.cshtml")]
    public partial class _Page_Views_ExchangePublicFolder_PublicFolderDashboard_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangePublicFolderModel>
    {
        public _Page_Views_ExchangePublicFolder_PublicFolderDashboard_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 2 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
 
    Model.Title = Localizer.T(Html, "edit-publicfolder", "PublicFolderDashboard");    
    
            
            #line default
            #line hidden
            
            #line 4 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
      
    var breadCrums = new List<String>();
    if (!string.IsNullOrEmpty(Model.OrganizationMSOLId))
    {
        breadCrums.Add(Localizer.T(Html, "edit-publicfolder", "Provisioning"));
        breadCrums.Add("<a href=\"" + Url.Action("index", "Organizations") + "\" class=\"right-pan font\">" + Localizer.T(Html, "edit-publicfolder", "Office365Customers") + "</a>");
        breadCrums.Add("<a href=\"" + Url.Action("index", "ExchangePublicFolder", new { SubscriberOrganizationId = Model.OrganizationId }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "edit-publicfolder", "PublicFolders") + "</a>");
        breadCrums.Add(Localizer.T(Html, "edit-publicfolder", "Dashboard"));
    }
    else
    {
        breadCrums.Add(Localizer.T(Html, "list-exgmailboxes", "Provisioning"));
        breadCrums.Add("<a href=\"" + Url.Action("index", "Organizations") + "\" class=\"right-pan font\">" + Localizer.T(Html, "list-exgmailboxes", "Quick-Link3-list-organizations") + "</a>");
        breadCrums.Add("<a href=\"" + Url.Action("index", "ExchangePublicFolder", new { SubscriberOrganizationId = Model.OrganizationId }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "edit-publicfolder", "PublicFolders") + "</a>");
        breadCrums.Add(Localizer.T(Html, "edit-publicfolder", "Dashboard"));
    }

    Model.BredCrums = breadCrums;
    ViewBag.HideIbox = true;
    bool _ShowGeneralPropertiesTab = ViewBag.ShowGeneralPropertiesTab;
    bool _ShowAdvancedPropertiesTab = ViewBag.ShowAdvancedPropertiesTab;
    bool _ShowEmailTab = ViewBag.ShowEmailTab;
    bool _ShowAcceptedSendersTab = ViewBag.ShowAcceptedSendersTab;
    bool _ShowRejectedSendersTab = ViewBag.ShowRejectedSendersTab;
    bool _ShowForwardingAddressTab = ViewBag.ShowForwardingAddressTab;
    bool _ShowPermissionsTab = ViewBag.ShowPermissionsTab;
    string _ActiveIndex = "active";
    string _TabClass = "tab-pane active";
    bool _FirstTab = true;


            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins Dashboard-table-padding\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <h2");

WriteLiteral(" class=\"font-bold no-margins\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 56 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
               Write(Model.PFName);

            
            #line default
            #line hidden
WriteLiteral("\r\n                </h2>\r\n\r\n                <span");

WriteLiteral(" id=\"\"");

WriteLiteral("> ");

            
            #line 60 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                   Write(Model.EmailID);

            
            #line default
            #line hidden
WriteLiteral(" </span>\r\n\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"ibox-content table-responsive\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"table table-bordered Dashboard-table\"");

WriteLiteral(">\r\n                    <thead>\r\n                        <tr>\r\n                            <th>");

            
            #line 68 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                           Write(Localizer.T(Html, "edit-publicfolder", "PFType"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 69 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                           Write(Localizer.T(Html, "edit-publicfolder", "Organization"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 70 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                           Write(Localizer.T(Html, "edit-publicfolder", "Status"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                        </tr>\r\n                    </thead>\r\n                    <tbody>\r\n                        <tr>\r\n                            <td>");

            
            #line 75 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                           Write(Html.Raw(Model.PublicFolderTypeDisplay));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            <td>");

            
            #line 76 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                           Write(Model.OrganizationName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            <td>");

            
            #line 77 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                           Write(Html.Raw(Model.EnableStatus));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                        </tr>\r\n                    </tbody>\r\n                </table>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <h2>");

            
            #line 91 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
               Write(Localizer.T(Html, "edit-publicfolder", "ExchangePublicFolderDetails"));

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                <div");

WriteLiteral(" class=\"ibox-tools\"");

WriteLiteral(">\r\n                    <a>\r\n                        <i");

WriteAttribute("title", Tuple.Create(" title=\"", 4025), Tuple.Create("\"", 4074)
            
            #line 93 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 4033), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "mailbox-dashboard", "reload-tab")
            
            #line default
            #line hidden
, 4033), false)
);

WriteLiteral(" class=\"fa fa-refresh\"");

WriteLiteral(" onclick=\"reloadTab()\"");

WriteLiteral("></i>\r\n                    </a>\r\n                </div>\r\n            </div>\r\n     " +
"       <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(" id=\"pf-dashboard\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"row \"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"tabs-container left-vertical-tab-dashboard tabs-async\"");

WriteLiteral(">\r\n\r\n                                <div");

WriteLiteral(" class=\"tabs-left\"");

WriteLiteral(">\r\n                                    <ul");

WriteLiteral(" class=\"nav nav-tabs\"");

WriteLiteral(">\r\n");

            
            #line 109 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                        if (_ShowGeneralPropertiesTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 4756), Tuple.Create("\"", 4776)
, Tuple.Create(Tuple.Create("", 4764), Tuple.Create<System.Object, System.Int32>(_ActiveIndex
, 4764), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#GeneralProperties\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

            
            #line 111 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                    Write(Localizer.T(Html, "edit-publicfolder", "GeneralProperties"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 112 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                            _ActiveIndex = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 114 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                    if (Model.IsMailEnabled)
                                    {
                                        if (_ShowAdvancedPropertiesTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                                <li");

WriteAttribute("class", Tuple.Create(" class=\"", 5296), Tuple.Create("\"", 5316)
, Tuple.Create(Tuple.Create("", 5304), Tuple.Create<System.Object, System.Int32>(_ActiveIndex
, 5304), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#SAdvancedProperties123456\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 118 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                             Write(Localizer.T(Html, "edit-publicfolder", "AdvancedProperties"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 119 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                _ActiveIndex = "";
                                            }

            
            #line default
            #line hidden
            
            #line 121 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                         if (_ShowEmailTab)
                                         {

            
            #line default
            #line hidden
WriteLiteral("                                                <li");

WriteAttribute("class", Tuple.Create(" class=\"", 5731), Tuple.Create("\"", 5751)
, Tuple.Create(Tuple.Create("", 5739), Tuple.Create<System.Object, System.Int32>(_ActiveIndex
, 5739), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#PEmailAddress123456\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 123 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                         Write(Localizer.T(Html, "edit-publicfolder", "EmailAddresses"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 124 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                _ActiveIndex = "";
                                        }

            
            #line default
            #line hidden
            
            #line 126 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                    if (_ShowAcceptedSendersTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                                <li");

WriteAttribute("class", Tuple.Create(" class=\"", 6166), Tuple.Create("\"", 6186)
, Tuple.Create(Tuple.Create("", 6174), Tuple.Create<System.Object, System.Int32>(_ActiveIndex
, 6174), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#AcceptedSenders\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 128 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                   Write(Localizer.T(Html, "edit-publicfolder", "AcceptedSenders"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 129 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                _ActiveIndex = "";
                                            }

            
            #line default
            #line hidden
            
            #line 131 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                    if (_ShowRejectedSendersTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                                <li");

WriteAttribute("class", Tuple.Create(" class=\"", 6598), Tuple.Create("\"", 6618)
, Tuple.Create(Tuple.Create("", 6606), Tuple.Create<System.Object, System.Int32>(_ActiveIndex
, 6606), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#RejectedSenders\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 133 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                   Write(Localizer.T(Html, "edit-publicfolder", "RejectedSenders"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 134 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                _ActiveIndex = "";
                                            }

            
            #line default
            #line hidden
            
            #line 136 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                    if (_ShowForwardingAddressTab)
                                    {

            
            #line default
            #line hidden
WriteLiteral("                                                <li");

WriteAttribute("class", Tuple.Create(" class=\"", 7032), Tuple.Create("\"", 7052)
, Tuple.Create(Tuple.Create("", 7040), Tuple.Create<System.Object, System.Int32>(_ActiveIndex
, 7040), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#Forwarding\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 138 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                              Write(Localizer.T(Html, "edit-publicfolder", "SetForwarding"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 139 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                _ActiveIndex = "";
                                            }
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 142 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                    if (_ShowPermissionsTab)
                                    {

            
            #line default
            #line hidden
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 7482), Tuple.Create("\"", 7502)
, Tuple.Create(Tuple.Create("", 7490), Tuple.Create<System.Object, System.Int32>(_ActiveIndex
, 7490), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#SetPermissions\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 144 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                          Write(Localizer.T(Html, "edit-publicfolder", "SetPermissions"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 145 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                        _ActiveIndex = "";
                                    }

            
            #line default
            #line hidden
WriteLiteral("                                    </ul>\r\n\r\n                                    <div");

WriteLiteral(" id=\"Contents\"");

WriteLiteral(" class=\"tab-content\"");

WriteLiteral(">\r\n");

            
            #line 150 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                        if (_ShowGeneralPropertiesTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"GeneralProperties\"");

WriteAttribute("class", Tuple.Create(" class=\"", 8037), Tuple.Create("\"", 8060)
, Tuple.Create(Tuple.Create("", 8045), Tuple.Create<System.Object, System.Int32>(_TabClass
, 8045), false)
);

WriteLiteral(">\r\n\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 152 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                     Write(Url.Action("EditPublicFolderAdvancedProperties", "ExchangePublicFolder", new { PublicFolderId = Model.PublicFolderId }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 153 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                    Html.RenderAction("EditPublicFolderAdvancedProperties", "ExchangePublicFolder", new { PublicFolderId = Model.PublicFolderId });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                </div>\r\n                                            </div>\r\n");

            
            #line 156 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                            _TabClass = "tab-pane";
                                            _FirstTab = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 159 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                        if (_ShowAdvancedPropertiesTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"SAdvancedProperties123456\"");

WriteAttribute("class", Tuple.Create(" class=\"", 9071), Tuple.Create("\"", 9094)
, Tuple.Create(Tuple.Create("", 9079), Tuple.Create<System.Object, System.Int32>(_TabClass
, 9079), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 161 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                     Write(Url.Action("EditPublicFolderGeneralProperties", "ExchangePublicFolder", new { PublicFolderId = Model.PublicFolderId }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 162 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                    if (_FirstTab)
                                                    {
                                                        Html.RenderAction("EditPublicFolderGeneralProperties", "ExchangePublicFolder", new { PublicFolderId = Model.PublicFolderId });
                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n\r\n                                            </div>\r\n");

            
            #line 167 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                            _TabClass = "tab-pane";
                                            _FirstTab = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 170 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                        if (_ShowEmailTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"PEmailAddress123456\"");

WriteAttribute("class", Tuple.Create(" class=\"", 10150), Tuple.Create("\"", 10173)
, Tuple.Create(Tuple.Create("", 10158), Tuple.Create<System.Object, System.Int32>(_TabClass
, 10158), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 172 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                     Write(Url.Action("EditPublicFolderEmailAddresses", "ExchangePublicFolder", new { PublicFolderId = Model.PublicFolderId }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 173 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                    if (_FirstTab)
                                                    {
                                                        Html.RenderAction("EditPublicFolderEmailAddresses", "ExchangePublicFolder", new { PublicFolderId = Model.PublicFolderId });
                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 177 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                            _TabClass = "tab-pane";
                                            _FirstTab = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 179 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                    if (_ShowForwardingAddressTab)
                                    {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"Forwarding\"");

WriteAttribute("class", Tuple.Create(" class=\"", 11222), Tuple.Create("\"", 11245)
, Tuple.Create(Tuple.Create("", 11230), Tuple.Create<System.Object, System.Int32>(_TabClass
, 11230), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 181 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                     Write(Url.Action("PublicFolderEmailAddressForwarding", "ExchangePublicFolder"));

            
            #line default
            #line hidden
WriteLiteral("?publicFolderId=");

            
            #line 181 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                                                                    Write(Model.PublicFolderId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 182 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                    if (_FirstTab)
                                                    {
                                                        Html.RenderAction("PublicFolderEmailAddressForwarding", "ExchangePublicFolder", new { PublicFolderId = Model.PublicFolderId });
                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 186 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                            _TabClass = "tab-pane";
                                            _FirstTab = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 188 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                    if (_ShowPermissionsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"SetPermissions\"");

WriteAttribute("class", Tuple.Create(" class=\"", 12289), Tuple.Create("\"", 12312)
, Tuple.Create(Tuple.Create("", 12297), Tuple.Create<System.Object, System.Int32>(_TabClass
, 12297), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 190 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                     Write(Url.Action("PublicFolderSetPermissionsWidget", "ExchangePublicFolder"));

            
            #line default
            #line hidden
WriteLiteral("?publicFolderId=");

            
            #line 190 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                                                                     Write(Model.PublicFolderId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 191 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                    if (_FirstTab)
                                                    {
                                                        Html.RenderAction("PublicFolderSetPermissionsWidget", "ExchangePublicFolder", new { PublicFolderId = Model.PublicFolderId });
                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 195 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                            _TabClass = "tab-pane";
                                            _FirstTab = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 198 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                        if (_ShowAcceptedSendersTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"AcceptedSenders\"");

WriteAttribute("class", Tuple.Create(" class=\"", 13359), Tuple.Create("\"", 13382)
, Tuple.Create(Tuple.Create("", 13367), Tuple.Create<System.Object, System.Int32>(_TabClass
, 13367), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 200 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                     Write(Url.Action("PublicFolderAcceptedSenders", "ExchangePublicFolder"));

            
            #line default
            #line hidden
WriteLiteral("?publicFolderId=");

            
            #line 200 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                                                               Write(Model.PublicFolderId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 201 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                    if (_FirstTab)
                                                    {
                                                        Html.RenderAction("PublicFolderAcceptedSenders", "ExchangePublicFolder", new { PublicFolderId = Model.PublicFolderId });
                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 205 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                            _TabClass = "tab-pane";
                                            _FirstTab = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 207 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                    if (_ShowRejectedSendersTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"RejectedSenders\"");

WriteAttribute("class", Tuple.Create(" class=\"", 14417), Tuple.Create("\"", 14445)
, Tuple.Create(Tuple.Create("", 14425), Tuple.Create<System.Object, System.Int32>(_TabClass
, 14425), false), Tuple.Create(Tuple.Create(" ", 14440), Tuple.Create("fade", 14441), true)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 209 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                    Write(Url.Action("PublicFolderRejectedSenders", "ExchangePublicFolder"));

            
            #line default
            #line hidden
WriteLiteral("?publicFolderId=");

            
            #line 209 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                                                                                                                               Write(Model.PublicFolderId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 210 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                                    if (_FirstTab)
                                                    {
                                                        Html.RenderAction("PublicFolderRejectedSenders", "ExchangePublicFolder", new { PublicFolderId = Model.PublicFolderId });
                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 214 "..\..\Areas\Apps\Views\ExchangePublicFolder\PublicFolderDashboard.cshtml"
                                            _TabClass = "tab-pane";
                                            _FirstTab = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n                                    </div>\r\n                                </div>\r\n  " +
"                          </div>\r\n\r\n                        </div>\r\n                    </di" +
"v>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n<scri" +
"pt");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    function reloadTab() {\r\n        var tabValue = $(\'#pf-dashboard #Contents " +
"div.active > div.panel-body.dashboard-widget > div\');\r\n        Layout.RefreshWidget(t" +
"abValue, true);\r\n    }\r\n</script>\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

namespace ASP
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Web;
    using global::System.Web.Helpers;
    using global::System.Web.Mvc;
    using global::System.Web.Mvc.Ajax;
    using global::System.Web.Mvc.Html;
    using global::System.Web.Routing;
    using global::System.Web.Security;
    using global::System.Web.UI;
    using global::System.Web.WebPages;
    using global::BRARENEX.Web;
    using global::BRARENEX.Web.Common;
    #line 1 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
    using BRARENEX.Web.Models.ServerRoles;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Servers;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.AspNet.Mvc.Razor.Internal.RazorViewEngine", "4.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ServerRoles/DnsServerRoleSettings.cshtml")]
    public class _Page_Views_ServerRoles_DnsServerRoleSettings_cshtml : System.Web.Mvc.WebViewPage<DnsServerRole>
    {
#line hidden

        public _Page_Views_ServerRoles_DnsServerRoleSettings_cshtml()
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
AjaxOptions  ajaxOpts = new AjaxOptions{
            HttpMethod = "Post",
            OnBegin = "Layout.Loading(true);",
            OnComplete = "Layout.Loading(false);",
            };


WriteLiteral("\r\n\r\n");


            
            #line 9 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
  
    bool isNs2Selected = false;
    bool isNs3Selected = false;
    bool isNs4Selected = false;
    

            
            #line default
            #line hidden

            using (Ajax.BeginForm("SaveDnsSettings", "ServerRoles", ajaxOpts, new {@class= "form-horizontal", id = "DnsServer", name="DnsServer"})) {
                
                #line 14 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
   
    var platform = Html.Encode(ViewData["platform"]);
    var serverIp = Html.Encode(ViewData["serverIP"]);
    var extraPropStyle = "hidden='hidden'";
    if(Model.DnsEnabled)
    {
        extraPropStyle = "";
    }
    
    
                
                #line default
                #line hidden
                
                #line 23 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(Html.Hidden("serverId", Html.Encode(ViewData["serverId"])));

                
                #line default
                #line hidden
                
                #line 24 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(Html.Hidden("roleId", Html.Encode(ViewData["roleId"])));

                
                #line default
                #line hidden
                
                #line 25 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(Html.Hidden("APICredentialsRequired", Model.APICredentialsRequired));

                
                #line default
                #line hidden
                
                #line 26 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(Html.Hidden("PlatForm", Html.Encode(ViewData["platform"])));

                
                #line default
                #line hidden
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");

                    
                    #line 27 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                        Write(Localizer.T(Html, "dns-server", "GeneralSettings"));

                    
                    #line default
                    #line hidden
WriteLiteral("</h3>\r\n");

                
                #line 28 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "DNSServerType"), 
                            Html.DropDownListFor(x => x.SelectedDnsServerType, Model.DnsServerTypes, new {@class="form-control SelectBox SpinnerBg mandatory"})
                            ));

                
                #line default
                #line hidden
                
                #line 29 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "dns-server", "ActAsSecondaryDNSOnly"),
                                    Html.CheckBox("IsSecondaryOnly", Model.IsSecondaryOnly, new {@class="superiorReverse", target="IsSecondaryOnly"})
                                    ));

                
                #line default
                #line hidden
                
                #line 32 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                 if (platform.ToUpperInvariant() == "LINUX") {
                
                #line default
                #line hidden
                
                #line 33 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "ConfFilePath"), 
                                Html.Editor("ConfFilePath", "Browse", new {
                                        BrowseModel = new BrowseModel {
                                            SelectedValue = !string.IsNullOrEmpty(Model.ConfFilePath) ? Model.ConfFilePath : "", 
                                            Ip = serverIp,
                                            ServerType = platform,
                                            SkipFiles = false,
                                        },
                                        Class = "mandatory",
                                        }),
                                Html.ValidationMessageFor(model => model.ConfFilePath)
                                ));

                
                #line default
                #line hidden
                
                #line 61 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "DNSPIDFilePath"), 
                                Html.Editor("DnsPidFilePath", "Browse", new {
                                        BrowseModel = new BrowseModel {
                                            SelectedValue = !string.IsNullOrEmpty(Model.DnsPidFilePath) ? Model.DnsPidFilePath : "", 
                                            Ip = serverIp,
                                            ServerType = platform,
                                            SkipFiles = false,
                                        },
                                        Class = "mandatory",
                                        }),
                                Html.ValidationMessageFor(model => model.DnsPidFilePath)
                                ));

                
                #line default
                #line hidden
                
                #line 89 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "DNSServiceFilePath"), 
                                Html.Editor("DnsServiceFilePath", "Browse", new {
                                        BrowseModel = new BrowseModel {
                                            SelectedValue = !string.IsNullOrEmpty(Model.DnsServiceFilePath) ? Model.DnsServiceFilePath : "", 
                                            Ip = serverIp,
                                            ServerType = platform,
                                            SkipFiles = false,
                                        },
                                        Class = "",
                                        })
                                ));

                
                #line default
                #line hidden
                
                #line 117 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "dns-server", "ChrootEnvironment"),
                                        Html.CheckBox("ChrootEnvironment", Model.ChrootEnvironment, new {@class="superior", target= "ChrootEnvironment"})
                                        ));

                
                #line default
                #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"dependent-on-ChrootEnvironment\"");

WriteLiteral(">\r\n");

                
                #line 119 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                          
                            
                
                #line default
                #line hidden
WriteLiteral("            ");

                
                #line 120 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "ChrootDirectoryPath"), Html.Editor("ChrootDirectoryPath", "Browse",new {
                                                    BrowseModel = new BrowseModel {
                                                        SelectedValue = !string.IsNullOrEmpty(Model.ChrootDirectoryPath) ? Model.ChrootDirectoryPath : "", 
                                                        Ip = serverIp,
                                                        ServerType = platform,
                                                        SkipFiles = true,
                                                    },
                                                    Class = "",
                                                    })));

                
                #line default
                #line hidden
WriteLiteral("\r\n        </div>\r\n");

                
                #line 127 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                        
                }else if (platform.ToUpperInvariant() == "Windows".ToUpperInvariant())
                {
                
                #line default
                #line hidden
                
                #line 129 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "DNSHomeDirectory"), Html.Editor("DnsPath", "Browse", new {
                                        BrowseModel = new BrowseModel {
                                            SelectedValue = Model.DnsPath, 
                                            Ip = serverIp,
                                            ServerType = platform,
                                            SkipFiles = true,
                                        },
                                        Class = "mandatory",
                                        }),Html.ValidationMessageFor(model=> model.DnsPath), false, "(e.g. C:\\WINDOWS\\system32\\dns)", "", "olderversion general"));

                
                #line default
                #line hidden
                
                #line 137 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "SimpleDnsExePath"), Html.Editor("SimpleDnsExePath", "Browse", new {
                                        BrowseModel = new BrowseModel {
                                            SelectedValue = Model.SimpleDnsExePath, 
                                            Ip = serverIp,
                                            ServerType = platform,
                                            SkipFiles = true,
                                        },
                                        Class = "mandatory",
                                        }),Html.ValidationMessageFor(model=> model.SimpleDnsExePath), false, null, "", "simplednsdiv olderversion"));

                
                #line default
                #line hidden
                
                #line 145 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                }

                
                #line default
                #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"dependent-on-IsSecondaryOnly\"");

WriteLiteral(">\r\n\r\n        ");

WriteLiteral("\r\n");

                
                #line 155 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                
                
                #line default
                #line hidden
                
                #line 156 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                 if (platform.ToUpperInvariant() != "cloud".ToUpperInvariant())
                {
                
                #line default
                #line hidden
                
                #line 157 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "PrimaryNameServer"), Html.TextBoxFor(model => model.NameServer1, new {@class="form-control mandatory  control-medium" }), Html.ValidationMessageFor(model => model.NameServer1), false, "","","", "(" + Model.Ns1LiveIp + ")"));

                
                #line default
                #line hidden
                
                #line 159 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "SecondaryNameServer"), Html.TextBoxFor(model => model.NameServer2, new {@class="form-control mandatory  control-medium" }), Html.ValidationMessageFor(model => model.NameServer2), false, "","","", "(" + Model.Ns2LiveIp + ")"));

                
                #line default
                #line hidden
                
                #line 161 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "ThirdNameServer"), Html.TextBox("NameServer3", !string.IsNullOrEmpty(Model.NameServer3) ? Model.NameServer3 : "", new {@class="form-control  control-medium"}), null, false, "","","", "(" + Model.Ns3LiveIp + ")"));

                
                #line default
                #line hidden
                
                #line 163 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "FourthNameServer"), Html.TextBox("NameServer4", !string.IsNullOrEmpty(Model.NameServer4) ? Model.NameServer4 : "", new {@class="form-control  control-medium"}), null, false, "","","", "(" + Model.Ns4LiveIp + ")"));

                
                #line default
                #line hidden
                
                #line 164 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                }

                
                #line default
                #line hidden
WriteLiteral("        ");

                
                #line 165 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "AdminEmailAddress"), Html.TextBox("EmailAddress", !string.IsNullOrEmpty(Model.EmailAddress) ? Model.EmailAddress : "", new {@class="form-control mandatory  control-medium"}), Html.ValidationMessageFor(model => model.EmailAddress), false, "", "", "", "(e.g. admin.domain.com)"));

                
                #line default
                #line hidden
WriteLiteral("\r\n    </div>\r\n");

WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading simplednsdiv newversion\"");

WriteLiteral(">");

                      
                      #line 169 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                          Write(Localizer.T(Html, "dns-server", "Authentication"));

                      
                      #line default
                      #line hidden
WriteLiteral("</h3>\r\n");

                
                #line 170 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "HttpAPIUrl"), Html.TextBoxFor(model => model.SimpleDnsHTTPUrl, new {@class="form-control mandatory buttonStateChanger" }), Html.ValidationMessageFor(model => model.SimpleDnsHTTPUrl), false, "", "", "simplednsdiv newversion"));

                
                #line default
                #line hidden
                
                #line 171 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "UserID"), Html.TextBoxFor(model => model.SimpleDnsUserId, new {@class="form-control mandatory buttonStateChanger" }), Html.ValidationMessageFor(model => model.SimpleDnsUserId), false, "", "", "simplednsdiv newversion"));

                
                #line default
                #line hidden
                
                #line 172 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "Password"),  Html.EditorFor(model => model.SimpleDnsUserPassword, new {@class="form-control mandatory buttonStateChanger" }), Html.ValidationMessageFor(model => model.SimpleDnsUserPassword), false, "", "", "simplednsdiv newversion"));

                
                #line default
                #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group simplednsdiv newversion\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" name=\"connect\"");

WriteLiteral(" id=\"connect\"");

WriteLiteral(" onclick=\"Connect();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                            Write(Localizer.T(Html, "dns-server", "ConnectServer"));

                
                #line default
                #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"dependent-on-IsSecondaryOnly\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(">\r\n            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

                Write(Localizer.T(Html, "dns-server", "CustomSettings"));

WriteLiteral("\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"AddDnsRecordLink\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                             Write(Localizer.T(Html, "dns-server", "AddDnsRecord"));

                
                #line default
                #line hidden
WriteLiteral("</button>\r\n            </h3>\r\n        </div>\r\n\r\n        <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n            <thead>\r\n                <tr>\r\n                    <th><b>");

                     Write(Localizer.T(Html, "dns-server", "RecordName"));

                
                #line default
                #line hidden
WriteLiteral("</b></th>\r\n                    <th><b>");

                     Write(Localizer.T(Html, "dns-server", "RecordType"));

                
                #line default
                #line hidden
WriteLiteral("</b></th>\r\n                    <th><b>");

                     Write(Localizer.T(Html, "dns-server", "RecordData"));

                
                #line default
                #line hidden
WriteLiteral("</b></th>\r\n                    <th><b>");

                     Write(Localizer.T(Html, "dns-server", "Actions"));

                
                #line default
                #line hidden
WriteLiteral("</b></th>\r\n                </tr>\r\n            </thead>\r\n            <tbody");

WriteLiteral(" class=\"divDnsRecords\"");

WriteLiteral(">\r\n\r\n");

                
                #line 229 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                 if (Model.DnsRecords.Count > 0)
                {
                    for (int count = 0; count < Model.DnsRecords.Count; count++)
                    {
                        var type = Model.DnsRecords[count].Type;
                        if (!string.IsNullOrEmpty(Model.DnsRecords[count].Preference))
                        {
                            type = type + " (" + Model.DnsRecords[count].Preference +")";
                        }
                
                
                #line default
                #line hidden
WriteLiteral("                        <tr");

WriteLiteral(" class=\" \"");

WriteAttribute("id", Tuple.Create(" id=", 9058), Tuple.Create("", 9084), 
            Tuple.Create(Tuple.Create("", 9062), Tuple.Create<System.Object, System.Int32>("divRecord" + count
, 9062), false)
);
WriteLiteral(">\r\n                            <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                                    
                                    #line 256 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                                   Write(Model.DnsRecords[count].Name);

                                    
                                    #line default
                                    #line hidden
WriteLiteral("</td>\r\n                            <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                                    
                                    #line 257 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                                   Write(type);

                                    
                                    #line default
                                    #line hidden
WriteLiteral("</td>\r\n                            <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                                    
                                    #line 258 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                                   Write(Model.DnsRecords[count].Data);

                                    
                                    #line default
                                    #line hidden
WriteLiteral("</td>\r\n                            <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                                    
                                    #line 259 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                                   Write(Html.ActionLink(Localizer.T(Html, "dns-server", "edit"), null, null, new { @class = "editLink" }));

                                    
                                    #line default
                                    #line hidden
WriteLiteral(" | ");

                                    
                                    #line 259 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                                                                                                                                    Write(Html.ActionLink(Localizer.T(Html, "dns-server", "delete"), null, null, new { @class = "deleteLink" }));

                                    
                                    #line default
                                    #line hidden
WriteLiteral("</td>\r\n                        </tr>\r\n");

                
                #line 261 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                    }
                } else {
                
                #line default
                #line hidden
WriteLiteral("                    <tr");

WriteLiteral(" class=\" \"");

WriteLiteral(" id=\"divRecord1\"");

WriteLiteral(">\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Localizer.T(Html, "dns-server", "DomainRecord"));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Localizer.T(Html, "dns-server", "MX10"));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Localizer.T(Html, "dns-server", "MailDomain"));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Html.ActionLink(Localizer.T(Html, "dns-server", "edit"), null, null, new { @class = "editLink" }));

                
                #line default
                #line hidden
WriteLiteral(" | ");

                   Write(Html.ActionLink(Localizer.T(Html, "dns-server", "delete"), null, null, new { @class = "deleteLink" }));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                    </tr>\r\n");

WriteLiteral("                    <tr");

WriteLiteral(" class=\" \"");

WriteLiteral(" id=\"divRecord2\"");

WriteLiteral(">\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Localizer.T(Html, "dns-server", "DomainRecord"));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Localizer.T(Html, "dns-server", "MX15"));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Localizer.T(Html, "dns-server", "DomainRecord"));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Html.ActionLink(Localizer.T(Html, "dns-server", "edit"), null, null, new { @class = "editLink" }));

                
                #line default
                #line hidden
WriteLiteral(" | ");

                   Write(Html.ActionLink(Localizer.T(Html, "dns-server", "delete"), null, null, new { @class = "deleteLink" }));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                    </tr>\r\n");

WriteLiteral("                    <tr");

WriteLiteral(" class=\" \"");

WriteLiteral(" id=\"divRecord3\"");

WriteLiteral(">\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Localizer.T(Html, "dns-server", "FtpDomain"));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Localizer.T(Html, "dns-server", "CNAME"));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Localizer.T(Html, "dns-server", "DomainRecord"));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Html.ActionLink(Localizer.T(Html, "dns-server", "edit"), null, null, new { @class = "editLink" }));

                
                #line default
                #line hidden
WriteLiteral(" | ");

                   Write(Html.ActionLink(Localizer.T(Html, "dns-server", "delete"), null, null, new { @class = "deleteLink" }));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                    </tr>\r\n");

WriteLiteral("                    <tr");

WriteLiteral(" class=\" \"");

WriteLiteral(" id=\"divRecord4\"");

WriteLiteral(">\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Localizer.T(Html, "dns-server", "WDomain"));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Localizer.T(Html, "dns-server", "CNAME"));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Localizer.T(Html, "dns-server", "DomainRecord"));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                        <td");

WriteLiteral(" class=\" \"");

WriteLiteral(">");

                   Write(Html.ActionLink(Localizer.T(Html, "dns-server", "edit"), null, null, new { @class = "editLink" }));

                
                #line default
                #line hidden
WriteLiteral(" | ");

                   Write(Html.ActionLink(Localizer.T(Html, "dns-server", "delete"), null, null, new { @class = "deleteLink" }));

                
                #line default
                #line hidden
WriteLiteral("</td>\r\n                    </tr>\r\n");

                
                #line 300 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                }

                
                #line default
                #line hidden
WriteLiteral("\r\n\r\n            </tbody>\r\n        </table>\r\n         \r\n\r\n        <div");

WriteLiteral(" class=\"divAddDnsRecord\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(">\r\n                <h3");

WriteLiteral(" class=\"section-heading addeditdnsrecord\"");

WriteLiteral(">");

                                                                    Write(Localizer.T(Html, "dns-server", "AddDnsRecord"));

                
                #line default
                #line hidden
WriteLiteral("</h3>\r\n            </div>\r\n\r\n");

                
                #line 311 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
            
                
                #line default
                #line hidden
                
                #line 312 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                 var recordType = new List<SelectListItem>
                {
                    new SelectListItem
                        {
                            Selected = true,
                            Text = "A (Host Record)",
                            Value = "A"
                        },
                    new SelectListItem
                        {
                            Selected = false,
                            Text = "AAAA (Host Record)",
                            Value = "AAAA"
                        },
                    new SelectListItem
                        {
                            Selected = false,
                            Text = "CNAME (Name Alias Record)",
                            Value = "CNAME"
                        },
                    new SelectListItem
                        {
                            Selected = false,
                            Text = "MX (Mail Exchange Record)",
                            Value = "MX"
                        },
                    new SelectListItem
                        {
                            Selected = false,
                            Text = "TXT (Text Data Record)",
                            Value = "TXT"
                        },
                    new SelectListItem
                        {
                            Selected = false,
                            Text = "SRV (Service Record)",
                            Value = "SRV"
                        },
                };

                
                #line default
                #line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("            ");

                
                #line 352 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "RecordType"),
       Html.DropDownList("dnsRecordType", recordType, new {
            @class="form-control mandatory"
        })));

                
                #line default
                #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

                
                #line 355 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "RecordName"),
        Html.TextBox("dnsRecordName", "", new {
            @class="form-control mandatory"
        })));

                
                #line default
                #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

                
                #line 358 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "RecordData"),
        Html.TextBox("dnsRecordData", "", new {
            @class="form-control mandatory"
        })));

                
                #line default
                #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"divMXPreference\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

                
                #line 361 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "MXPreference"),
            Html.TextBox("MXPreference", "", new {
                @class="form-control control-small mandatory"
            })));

                
                #line default
                #line hidden
WriteLiteral("\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" name=\"AddReocrd\"");

WriteLiteral(" id=\"AddReocrd\"");

WriteLiteral(" class=\"panel-button pull-right btn btn-primary\"");

WriteLiteral(" value=\"add\"");

WriteLiteral(" onclick=\" Servers.AddDnsRecord(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                                            Write(Localizer.T(Html, "dns-server", "AddRecord"));

                
                #line default
                #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(">\r\n            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");

                                  Write(Localizer.T(Html, "dns-server", "SOAettings"));

                
                #line default
                #line hidden
WriteLiteral("</h3>\r\n        </div>\r\n\r\n");

WriteLiteral("        ");

                
                #line 372 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "RefreshTime"), Html.TextBoxFor(model => model.RefreshTime, new{@class="form-control mandatory control-verysmall"}), Html.ValidationMessageFor(model => model.RefreshTime)));

                
                #line default
                #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

                
                #line 373 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "NumberOfRetries"), Html.TextBoxFor(model => model.NumberOfRetries, new{@class="form-control mandatory control-verysmall"}), Html.ValidationMessageFor(model => model.NumberOfRetries)));

                
                #line default
                #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

                
                #line 374 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "ExpireTime"), Html.TextBoxFor(model => model.ExpireTime, new{@class="form-control mandatory control-small"}), Html.ValidationMessageFor(model => model.ExpireTime)));

                
                #line default
                #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

                
                #line 375 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "TTL"), Html.TextBoxFor(model => model.Ttl, new{@class="form-control mandatory control-verysmall"}), Html.ValidationMessageFor(model => model.Ttl)));

                
                #line default
                #line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("        ");

                
                #line 378 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
        Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "dns-server", "SPFSettings"),
                       Html.CheckBox("SpfEnabled", Model.SpfEnabled, new {@class="superior", target="SpfEnabled"})
                       ));

                
                #line default
                #line hidden
WriteLiteral("\r\n\r\n        <div");

WriteLiteral(" class=\"dependent-on-SpfEnabled\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 382 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-server", "SPFRecord"), Html.TextBox("SpfRecord", !string.IsNullOrEmpty(Model.SpfRecord) ? Model.SpfRecord : "", new {@class="form-control"}))); 

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" id=\"DnsExtraProperties\"");

WriteLiteral(" ");

                                        Write(extraPropStyle);

WriteLiteral(" class=\"dependent-on-IsSecondaryOnly\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

                
                #line 385 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "dns-server", "SecondaryDnsSettings"),
                       Html.CheckBox("SecondaryEnabled", Model.SecondaryEnabled, new {@class="superior", target="SecondaryEnabled"})
                       ));

                
                #line default
                #line hidden
WriteLiteral("\r\n\r\n        <div");

WriteLiteral(" class=\"dependent-on-SecondaryEnabled\"");

WriteLiteral(">\r\n\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                        Write(Localizer.T(Html, "dns-server", "SecondaryDNSServer"));

                
                #line default
                #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" name=\"Ns2ServerRoleId\"");

WriteLiteral(" id=\"Ns2ServerRoleId\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");

                
                #line 398 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                             foreach (ServerModel server in (IList<ServerModel>)ViewBag.ServersList)
                            {
                                isNs2Selected = true; 
                                string selected = Model.Ns2ServerRoleId == server.ServerRoleId ? "selected" : "";
                
                
                #line default
                #line hidden
WriteLiteral("                                <option ");

                                   Write(selected);

WriteLiteral(" value=\"");

                                                 Write(server.ServerRoleId);

WriteLiteral("\">");

                                                                                      Write(server.DisplayName);

WriteLiteral("&nbsp;(");

                                                                                                             Write(server.ServerIp);

WriteLiteral(")</option>\r\n");

                
                #line 402 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                            }
                
                
                #line default
                #line hidden
WriteLiteral("                            ");

                
                #line 403 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                         if(!isNs2Selected)
                        {
                
                
                #line default
                #line hidden
WriteLiteral("                                <option>");

                                   Write(Localizer.T(Html,"dns-server","NoSecondaryServerFound"));

                
                #line default
                #line hidden
WriteLiteral("</option>\r\n");

                
                #line 405 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                        }
                
                
                #line default
                #line hidden
WriteLiteral("                        </select>\r\n                    </span>\r\n                    ");

WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        ");

                
                #line 414 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "dns-server", "ThirdDNSSettings"),
                       Html.CheckBox("Ns3Enabled", Model.Ns3Enabled, new{@class="superior", target="Ns3Enabled"})
                       ));

                
                #line default
                #line hidden
WriteLiteral("\r\n\r\n        <div");

WriteLiteral(" class=\"dependent-on-Ns3Enabled\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                        Write(Localizer.T(Html, "dns-server", "ThirdDNSServer"));

                
                #line default
                #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" name=\"Ns3ServerRoleId\"");

WriteLiteral(" id=\"Ns3ServerRoleId\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");

                
                #line 426 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                             foreach (ServerModel server in (IList<ServerModel>)ViewBag.ServersList)
                            {
                                isNs3Selected = true; 
                                string selected = Model.Ns3ServerRoleId == server.ServerRoleId ? "selected" : "";
                
                
                #line default
                #line hidden
WriteLiteral("                                <option ");

                                   Write(selected);

WriteLiteral(" value=\"");

                                                 Write(server.ServerRoleId);

WriteLiteral("\">");

                                                                                      Write(server.DisplayName);

WriteLiteral("&nbsp;(");

                                                                                                             Write(server.ServerIp);

WriteLiteral(")</option>\r\n");

                
                #line 430 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                            }
                
                
                #line default
                #line hidden
WriteLiteral("                            ");

                
                #line 431 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                         if(!isNs3Selected)
                        {
                
                
                #line default
                #line hidden
WriteLiteral("                                <option>");

                                   Write(Localizer.T(Html,"dns-server","NoSecondaryServerFound"));

                
                #line default
                #line hidden
WriteLiteral("</option>\r\n");

                
                #line 433 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                        }
                
                
                #line default
                #line hidden
WriteLiteral("                        </select>\r\n                    </span>\r\n                    ");

WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        ");

                
                #line 442 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "dns-server", "FourthDNSSettings"),
                       Html.CheckBox("Ns4Enabled", Model.Ns4Enabled, new{@class="superior", target="Ns4Enabled"})
                ));

                
                #line default
                #line hidden
WriteLiteral("\r\n\r\n        <div");

WriteLiteral(" class=\"dependent-on-Ns4Enabled\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                        Write(Localizer.T(Html, "dns-server", "FourthDNSServer"));

                
                #line default
                #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" name=\"Ns4ServerRoleId\"");

WriteLiteral(" id=\"Ns4ServerRoleId\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");

                
                #line 454 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                             foreach (ServerModel server in (IList<ServerModel>)ViewBag.ServersList)
                            {
                                isNs4Selected = true; 
                                string selected = Model.Ns4ServerRoleId == server.ServerRoleId ? "selected" : "";
                
                
                #line default
                #line hidden
WriteLiteral("                                <option ");

                                   Write(selected);

WriteLiteral(" value=\"");

                                                 Write(server.ServerRoleId);

WriteLiteral("\">");

                                                                                      Write(server.DisplayName);

WriteLiteral("&nbsp;(");

                                                                                                             Write(server.ServerIp);

WriteLiteral(")</option>\r\n");

                
                #line 458 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                            }
                
                
                #line default
                #line hidden
WriteLiteral("                            ");

                
                #line 459 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                         if(!isNs4Selected)
                        {
                
                
                #line default
                #line hidden
WriteLiteral("                                <option>");

                                   Write(Localizer.T(Html,"dns-server","NoSecondaryServerFound"));

                
                #line default
                #line hidden
WriteLiteral("</option>\r\n");

                
                #line 461 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                        }
                
                
                #line default
                #line hidden
WriteLiteral("                        </select>\r\n                    </span>\r\n                    ");

WriteLiteral("\r\n                </div>\r\n            </div>\r\n\r\n        </div>\r\n    </div>\r\n");

                
                #line 472 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
     if (platform.ToUpperInvariant() == "Windows".ToUpperInvariant() || platform.ToUpperInvariant() == "cloud".ToUpperInvariant()) 
    {
        
                
                #line default
                #line hidden
WriteLiteral("        <div");

WriteLiteral(" id=\"DNSSecSettings\"");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(">\r\n                <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");

                                      Write(Localizer.T(Html, "dns-server", "DnsSecSettings"));

                
                #line default
                #line hidden
WriteLiteral("</h3>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"form-group \"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

                Write(Localizer.T(Html, "dns-sec", "EnableDNSSEC"));

WriteLiteral("\r\n                </label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                        <label>\r\n");

WriteLiteral("                            ");

                        Write(Html.CheckBoxFor(model => model.EnableDnsSec, new { onclick = "updatemyhidden()" }));

WriteLiteral("\r\n                        </label>\r\n                    </div>\r\n                </div>\r\n" +
"            </div>\r\n            \r\n");

            
            #line 484 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"

            string hideSecSettingOption = "";
            if (!Model.EnableDnsSec || platform.ToUpperInvariant() != "Windows".ToUpperInvariant())
            {
                hideSecSettingOption = "hidden";
            }
            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" id=\"DNSSecSettingsOptions\"");

WriteAttribute("class", Tuple.Create(" class=\"", 22015), Tuple.Create("\"", 22036), 
            Tuple.Create(Tuple.Create("", 22023), Tuple.Create<System.Object, System.Int32>(hideSecSettingOption
, 22023), false)
);
WriteLiteral(">\r\n\r\n");

            
            #line 491 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
               
                var denialOfExistenceMethode = new List<SelectListItem>();
                denialOfExistenceMethode.Add(new SelectListItem { Text = Localizer.T(Html, "dns-sec", "NSEC"), Value = "NSEC" });
                denialOfExistenceMethode.Add(new SelectListItem { Text = Localizer.T(Html, "dns-sec", "NSEC3"), Value = "NSEC3" });

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

                
                #line 496 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-sec", "DenialOfExistence"),
            Html.DropDownListFor(x => x.DenialOfExistence, denialOfExistenceMethode, new {
                @class="form-control mandatory"
            })));

                
                #line default
                #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 499 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
               
                var isRFC = new List<SelectListItem>();
                isRFC.Add(new SelectListItem { Text = Localizer.T(Html, "dns-sec", "True"), Value = "True" });
                isRFC.Add(new SelectListItem { Text = Localizer.T(Html, "dns-sec", "False"), Value = "False" });

            
            #line default
            #line hidden
WriteLiteral("\r\n                <div");

WriteLiteral(" class=\"form-group \"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

                Write(Localizer.T(Html, "dns-sec", "EnableRfcKeyRollover"));

WriteLiteral("\r\n                </label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                        <label>\r\n");

WriteLiteral("                            ");

                        Write(Html.CheckBoxFor(model => model.EnableRfcKeyRollover));

WriteLiteral("\r\n                        </label>\r\n                    </div>\r\n                </div>\r\n" +
"            </div>\r\n\r\n\r\n\r\n                <h3");

WriteLiteral(" class=\"section-heading \"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

                Write(Localizer.T(Html, "dns-sec", "KSK"));

WriteLiteral("\r\n                </h3>\r\n");

            
            #line 512 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
               
                var cryptoAlgorithmKSK = new List<SelectListItem>();
                cryptoAlgorithmKSK.Add(new SelectListItem { Text = Localizer.T(Html, "dns-sec", "RsaSHA1"), Value = "RsaSHA1" });
                cryptoAlgorithmKSK.Add(new SelectListItem { Text = Localizer.T(Html, "dns-sec", "RsaSHA256"), Value = "RsaSHA256" });

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

                
                #line 516 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-sec", "CryptoAlgorithm"),
            Html.DropDownListFor(x => x.KeySigningKey, cryptoAlgorithmKSK, new {
                @class="form-control mandatory"
            })));

                
                #line default
                #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 519 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
               
                var keyLengthKSK = new List<SelectListItem>();
                keyLengthKSK.Add(new SelectListItem { Text = Localizer.T(Html, "dns-sec", "1024"), Value = "1024" });
                keyLengthKSK.Add(new SelectListItem { Text = Localizer.T(Html, "dns-sec", "2048"), Value = "2048" });

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

                
                #line 523 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-sec", "KeyLength"),
            Html.DropDownListFor(x => x.KSKKeyLength, keyLengthKSK, new {
                @class="form-control mandatory"
            })));

                
                #line default
                #line hidden
WriteLiteral("\r\n\r\n                <h3");

WriteLiteral(" class=\"section-heading \"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

                Write(Localizer.T(Html, "dns-sec", "ZSK"));

WriteLiteral("\r\n                </h3>\r\n\r\n");

            
            #line 528 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
               
                var cryptoAlgorithmZSK = new List<SelectListItem>();
                cryptoAlgorithmZSK.Add(new SelectListItem { Text = Localizer.T(Html, "dns-sec", "RsaSHA1"), Value = "RsaSHA1" });
                cryptoAlgorithmZSK.Add(new SelectListItem { Text = Localizer.T(Html, "dns-sec", "RsaSHA256"), Value = "RsaSHA256" });

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

                
                #line 532 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-sec", "CryptoAlgorithm"),
            Html.DropDownListFor(x => x.ZoneSigningKey, cryptoAlgorithmZSK, new {
                @class="form-control mandatory"
            })));

                
                #line default
                #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 535 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
               
                var keyLengthZSK = new List<SelectListItem>();
                keyLengthZSK.Add(new SelectListItem { Text = Localizer.T(Html, "dns-sec", "1024"), Value = "1024" });
                keyLengthZSK.Add(new SelectListItem { Text = Localizer.T(Html, "dns-sec", "2048"), Value = "2048" });

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

                
                #line 539 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-sec", "KeyLength"),
            Html.DropDownListFor(x => x.ZSKKeyLength, keyLengthZSK, new {
                @class="form-control mandatory"
            })));

                
                #line default
                #line hidden
WriteLiteral("\r\n\r\n            </div>\r\n        </div>\r\n");

            
            #line 546 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
    }

    
                
                #line default
                #line hidden
WriteLiteral("     <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("       <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n           <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"SaveSettings\"");

WriteLiteral(" id=\"SaveSettings\"");

WriteLiteral(" onclick=\"Servers.BindDnsRecords();\"");

WriteLiteral(" class=\" btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                    Write(Localizer.T(Html, "add-message", "Save"));

                
                #line default
                #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                                Write(Localizer.T(Html, "add-message", "Cancel"));

                
                #line default
                #line hidden
WriteLiteral("</button>\r\n        </div>\r\n");

            }

            
            #line default
            #line hidden
WriteLiteral("\r\n        <script>\r\n            HideShow();\r\n     " +
"       function HideShow() {\r\n                var selectedDnsType = $(\'form#DnsS" +
"erver #SelectedDnsServerType\').val();\r\n                if (selectedDnsType && (" +
"selectedDnsType.toLowerCase() === \"simpledns\" || selectedDnsType.toLowerCase(" +
") === \"simpledns8\" || selectedDnsType.toLowerCase() === \"clouddns\")) {\r\n       " +
"             $(\"form#DnsServer .simplednsdiv\").show();\r\n                    Ver" +
"sionDependentShowHide();\r\n                    $(\"form#DnsServer #APICredentia" +
"lsRequired\").val(true);\r\n                }\r\n                else\r\n                " +
"{\r\n                    $(\'form#DnsServer #DNSSecSettings\').show();\r\n           " +
"         $(\"form#DnsServer .simplednsdiv\").hide();\r\n                    $(\"form" +
"#DnsServer .general\").show();\r\n                    $(\"form#DnsServer #connect" +
"\").attr(\'disabled\', \'disabled\');\r\n                    $(\"form#DnsServer #SaveS" +
"ettings\").removeAttr(\'disabled\');\r\n                    $(\"form#DnsServer #APIC" +
"redentialsRequired\").val(false);\r\n                }\r\n                \r\n          " +
"      if (selectedDnsType.toLowerCase() === \"clouddns\") {\r\n                     " +
"   $(\"form#DnsServer #EmailAddress\").parent(\"div\").parent(\"div\").find(\'.help-" +
"block\').text(\'(e.g. admin@domain.com)\');\r\n                }\r\n                e" +
"lse{\r\n                        $(\"form#DnsServer #EmailAddress\").parent(\"div\").p" +
"arent(\"div\").find(\'.help-block\').text(\'(e.g. admin.domain.com)\');\r\n            " +
"    }\r\n            }\r\n            $(\"form#DnsServer #SelectedDnsServerType\").on" +
"(\"change\", function (event, ui) {\r\n                HideShow();\r\n            });" +
"\r\n\r\n            function VersionDependentShowHide() {\r\n                var sel" +
"ectedVersion = $(\'form#DnsServer #SelectedDnsServerType\').val();\r\n              " +
"  if (selectedVersion && selectedVersion.toLowerCase() === \"simpledns\") {\r\n     " +
"               $(\"form#DnsServer .olderversion\").show();\r\n                    " +
"$(\"form#DnsServer .newversion\").hide();\r\n                    $(\'form#DnsServer " +
"#DNSSecSettings\').hide();\r\n                    $(\"form#DnsServer #connect\").a" +
"ttr(\'disabled\', \'disabled\');\r\n                    $(\"form#DnsServer #SaveSetti" +
"ngs\").removeAttr(\'disabled\');\r\n                }\r\n                else if (select" +
"edVersion && selectedVersion.toLowerCase() === \"simpledns8\") {\r\n                 " +
"   $(\"form#DnsServer .olderversion\").hide();\r\n                    $(\"form#DnsS" +
"erver .newversion\").show();\r\n                    $(\'form#DnsServer #DNSSecSetti" +
"ngs\').show();\r\n                    //$(\"form#DnsServer #SaveSettings\").attr(\'" +
"disabled\', \'disabled\');\r\n                }\r\n                \r\n                i" +
"f (selectedVersion && (selectedVersion.toLowerCase() === \"simpledns8\" || selecte" +
"dVersion.toLowerCase() === \"clouddns\")) {\r\n                    $(\"form#DnsServer" +
" #SaveSettings\").attr(\'disabled\', \'disabled\');\r\n                    $(\"form#D" +
"nsServer #connect\").removeAttr(\'disabled\');\r\n                }\r\n            }\r\n\r" +
"\n            $(\"form#DnsServer #SelectedDnsServerType\").on(\"change\", function " +
"(event, ui) {\r\n                VersionDependentShowHide();\r\n            });\r\n\r" +
"\n\r\n            $(\'form#DnsServer .divAddDnsRecord\').hide();\r\n            $" +
"(\'form#DnsServer .divMXPreference\').hide();\r\n            $(\'form#DnsServer .su" +
"periorReverse\').each(Servers.ShowHideFieldsReverse);\r\n            $(\'form#Dns" +
"Server .superior\').each(Servers.ShowHideFields);\r\n            $(\'form#DnsServ" +
"er .superior\').change(Servers.ShowHideFields);\r\n            $(\'form#DnsServer " +
".superiorReverse\').change(Servers.ShowHideFieldsReverse);\r\n\r\n            $.va" +
"lidator.unobtrusive.parse(\'form#DnsServer\');\r\n\r\n            $(\"form#DnsServer" +
" #NameServer3\").on(\"change\", function(event, ui) {\r\n\r\n                var ns" +
"3 = $(this).val();\r\n                if (ns3 == \"\") {\r\n                    $(" +
"\"form#DnsServer #Ns3Enabled\").attr(\"disabled\", \"disabled\");\r\n          " +
"          $(\"form#DnsServer #Ns3Enabled\").removeAttr(\"checked\");\r\n            " +
"        $(\"form#DnsServer .dependent-on-Ns3Enabled\").attr(\"style\", \"display: n" +
"one;\");\r\n                } else {\r\n                    $(\"form#DnsServer #Ns3" +
"Enabled\").removeAttr(\"disabled\");\r\n                }\r\n            });\r\n\r\n            " +
"$(\"form#DnsServer #NameServer4\").on(\"change\", function (event, ui) {\r\n           " +
"     \r\n                var ns4 = $(this).val();\r\n                if (ns4 == \"\")" +
" {\r\n                    $(\"form#DnsServer #Ns4Enabled\").attr(\"disabled\", \"disa" +
"bled\");\r\n                    $(\"form#DnsServer #Ns4Enabled\").removeAttr(\"check" +
"ed\");\r\n                    $(\"form#DnsServer .dependent-on-Ns4Enabled\").attr(\"s" +
"tyle\", \"display: none;\");\r\n                } else {\r\n                    $(\"fo" +
"rm#DnsServer #Ns4Enabled\").removeAttr(\"disabled\");\r\n                }\r\n        " +
"    });\r\n\r\n            var afterComplete = function () {\r\n");

            
            #line default
            #line hidden
            
            #line 782 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
                
    if (string.IsNullOrEmpty(Model.NameServer3))
    {
                
                
                #line default
                #line hidden
WriteLiteral("                        ");

WriteLiteral("\r\n                            $(\"form#DnsServer #Ns3Enabled\").attr(\"disabled\", " +
"\"disabled\");\r\n                        ");

WriteLiteral("\r\n");

            
            #line 785 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
    }
    
    
            
            #line default
            #line hidden
            
            #line 787 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
     if (string.IsNullOrEmpty(Model.NameServer4))
    {
                
                
                #line default
                #line hidden
WriteLiteral("                        ");

WriteLiteral("\r\n                            $(\"form#DnsServer #Ns4Enabled\").attr(\"disabled\", " +
"\"disabled\");\r\n                        ");

WriteLiteral("\r\n");

            
            #line 790 "..\..\Views\ServerRoles\DnsServerRoleSettings.cshtml"
     }
    
            
            #line default
            #line hidden
WriteLiteral("\r\n            };\r\n            afterComplete();\r\n\r\n\r\n            funct" +
"ion Connect() {\r\n\r\n                var $validator = $(\"form#DnsServer\").valida" +
"te();\r\n                if (!$validator.form())\r\n                    return fal" +
"se;\r\n\r\n                $(\"form#DnsServer #connect\").addClass(\"spinnerbg\");\r\n\r" +
"\n                var serverId = $(\'form#DnsServer #serverId\').val();\r\n         " +
"       var apiUrl = $(\'form#DnsServer #SimpleDnsHTTPUrl\').val();\r\n              " +
"  var userId = $(\'form#DnsServer #SimpleDnsUserId\').val();\r\n                var" +
" password = $(\'form#DnsServer #SimpleDnsUserPassword\').val();\r\n               " +
" var selectedDnsType = $(\'form#DnsServer #SelectedDnsServerType\').val();\r\n       " +
"    \r\n                var isConnected = \"\";\r\n                var errorCode = " +
"\"\";\r\n                var url = Common.MakeUrl(\"Dns/CheckSimpleDnsConnectivit" +
"y\");\r\n\r\n                $.post(url, {\r\n                    serverId: server" +
"Id,\r\n                    apiUrl: apiUrl,\r\n                    userId: userId,\r\n  " +
"                  password: password,\r\n                    selectedDnsType: se" +
"lectedDnsType\r\n                }, function (data) {\r\n                    isConnect" +
"ed = data.isConnected;\r\n                    errorCode = data.ErrorCode;\r\n        " +
"            if (isConnected != null && isConnected != \"\" && isConnected == \"true" +
"\") {\r\n                        $.get(\"/ServerRoles/RenderResultMessage?success=tr" +
"ue&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function () { });" +
"\r\n                        //$(\"form#DnsServer #connect\").attr(\'disabled\', \'disa" +
"bled\');//Check connectivity button should not be disabled\r\n                    " +
"    $(\"form#DnsServer #SaveSettings\").removeAttr(\'disabled\');\r\n               " +
"     } else {\r\n                        $.get(\"/ServerRoles/RenderResultMessage?su" +
"ccess=false&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function" +
" () { });\r\n                        $(\"form#DnsServer #SaveSettings\").attr(\'disabl" +
"ed\', \'disabled\');\r\n                        //$(\"form#DnsServer #connect\").remove" +
"Attr(\'disabled\');\r\n                    }\r\n                    $(\"form#DnsServer #c" +
"onnect\").removeClass(\"spinnerbg\");\r\n                });\r\n            }\r\n\r\n    " +
"        $(\'form#DnsServer .buttonStateChanger\').on(\'input\', function (e) {\r\n    " +
"            var selectedVersion = $(\'form#DnsServer #SelectedDnsServerType\').val" +
"();\r\n                if (selectedVersion && selectedVersion.toLowerCase() === \"s" +
"impledns8\") {\r\n                    $(\"form#DnsServer #SaveSettings\").attr(\'disa" +
"bled\', \'disabled\');\r\n                    $(\"form#DnsServer #connect\").removeAt" +
"tr(\'disabled\');\r\n                }\r\n            });\r\n\r\n            function updat" +
"emyhidden() {\r\n                var c = $(\'form#DnsServer #EnableDnsSec\').is(\':ch" +
"ecked\'); \r\n                var selectedDnsType = $(\'form#DnsServer #SelectedDns" +
"ServerType\').val();\r\n                $(\"#EnableDnsSec\").val(c);\r\n               " +
" if (selectedDnsType.toLowerCase() != \"clouddns\") {\r\n                    if (c)\r" +
"\n                        $(\'form#DnsServer #DNSSecSettingsOptions\').removeClass" +
"(\'hidden\');\r\n                    else\r\n                        $(\'form#DnsServer " +
"#DNSSecSettingsOptions\').addClass(\'hidden\');\r\n                }\r\n            }\r" +
"\n        </script>\r\n\r\n\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

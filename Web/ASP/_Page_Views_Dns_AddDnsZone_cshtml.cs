namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Dns;
    using BRARENEX.Web.Models.Shared;
    
    #line 3 "..\..\Views\Dns\AddDnsZone.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Dns\AddDnsZone.cshtml"
    
    #line default
    #line hidden
    
    
    #line 2 "..\..\Views\Dns\AddDnsZone.cshtml"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Dns\AddDnsZone.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Dns\AddDnsZone.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Dns\AddDnsZone.cshtml"
    
    #line default
    #line hidden
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Dns/AddDnsZone.cshtml")]
    public class _Page_Views_Dns_AddDnsZone_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Dns.DnsZoneModel>
    {
        public _Page_Views_Dns_AddDnsZone_cshtml()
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
            
            #line 5 "..\..\Views\Dns\AddDnsZone.cshtml"
            
            #line default
            #line hidden
            
            #line 6 "..\..\Views\Dns\AddDnsZone.cshtml"
            
            #line default
            #line hidden
            
            #line 1 "..\..\Views\Dns\AddDnsZone.cshtml"
            Model.Title = Localizer.T(Html, "dns-zone" , "Quick-Link1-AddDnsZone");
            Model.BredCrums = new List<string> { Localizer.T(Html, "dns-zone" , "Quick-Link1-ManageDNS") , Localizer.T(Html, "dns-zone" , "Quick-Link1-AddDnsZone") };
            AjaxOptions ajaxOpts = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.Replace , OnBegin = "Layout.Loading(true);", OnComplete = Model.WebSiteDashBoard ? "AddCompleteClose" : "Layout.Loading(false);" };

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n");

            
            #line 11 "..\..\Views\Dns\AddDnsZone.cshtml"
            using (Ajax.BeginForm("SetDnsZone", "Dns", ajaxOpts, new { @class = "form-horizontal", id = "adddnszone", name = "adddnszone" }))
            {
                
            #line default
            #line hidden
            
            #line 12 "..\..\Views\Dns\AddDnsZone.cshtml"
           Write(Html.AntiForgeryToken());
            
            #line default
            #line hidden
            
            #line 13 "..\..\Views\Dns\AddDnsZone.cshtml"
           Write(Html.HiddenFor(m => m.OwnerId));
            
            #line default
            #line hidden
            
            #line 14 "..\..\Views\Dns\AddDnsZone.cshtml"
           Write(Html.HiddenFor(m => m.WebsiteId));
            
            #line default
            #line hidden
            
            #line 15 "..\..\Views\Dns\AddDnsZone.cshtml"
           Write(Html.HiddenFor(m => m.WebSiteDashBoard));
            
            #line default
            #line hidden
            
            #line 16 "..\..\Views\Dns\AddDnsZone.cshtml"
           Write(Html.Hidden("SelectedOwner", Model.OwnerId));
            
            #line default
            #line hidden
            
            #line 17 "..\..\Views\Dns\AddDnsZone.cshtml"
           Write(Html.Hidden("SubdmainDnsRecExists", Convert.ToBoolean(Model.SubdmainDnsRecExists)));
            
            #line default
            #line hidden
            WriteLiteral("    <div");

WriteLiteral(" id=\"dnsdetails\"");

WriteLiteral(">\r\n");

            
            #line 19 "..\..\Views\Dns\AddDnsZone.cshtml"
          if (Model.SubdmainDnsRecExists)
            {
            
            #line default
            #line hidden
            WriteLiteral("            <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n                <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

WriteLiteral("                ");

            
            #line 22 "..\..\Views\Dns\AddDnsZone.cshtml"
           Write(Localizer.T(Html, "dns-zone" , "SubdomainRecordExists"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n            </div>\r\n");

            
            #line 24 "..\..\Views\Dns\AddDnsZone.cshtml"
            }
            
            #line default
            #line hidden
            WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 26 "..\..\Views\Dns\AddDnsZone.cshtml"
       Write(Localizer.T(Html, "dns-zone" , "Serversinfo"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n        </h3>\r\n        \r\n");

            
            #line 29 "..\..\Views\Dns\AddDnsZone.cshtml"
          if (!SessionObjects.IsClient)
            {
            
            #line default
            #line hidden
            WriteLiteral("            <div");

WriteLiteral(" id=\"usertextdiv\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"form-group \"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 32 "..\..\Views\Dns\AddDnsZone.cshtml"
                                                               Write(Localizer.T(Html, "dns-zone" , "Owner"));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                            <p");

WriteLiteral(" class=\"form-control-static\"");

WriteLiteral("></p>\r\n                        </div>\r\n                    </div>\r\n                </" +
"div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" id=\"usernamecheckboxdiv\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 40 "..\..\Views\Dns\AddDnsZone.cshtml"
           Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "dns-zone" , "Owner") , Html.CheckBox("CreateForMe", true, new { }), null, false, Localizer.T(Html, "dns-zone" , "CreateForMe"), ""));
            
            #line default
            #line hidden
            WriteLiteral("\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" id=\"usernamediv\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 43 "..\..\Views\Dns\AddDnsZone.cshtml"
           Write(SharedHelpers.RenderFormRow("", AutocompleteHelper.AutocompleteFor<DnsZoneModel, string>(Html, model => model.UserName, "GetAllUsers" , "User", "adddnszone" , Localizer.T(Html, "dns-zone" , "userautocomptext")), Html.ValidationMessageFor(model => model.UserName), true));
            
            #line default
            #line hidden
            WriteLiteral("\r\n            </div>\r\n");

            
            #line 45 "..\..\Views\Dns\AddDnsZone.cshtml"
            }
            else
            {
            
            #line default
            #line hidden
            
            #line 46 "..\..\Views\Dns\AddDnsZone.cshtml"
           Write(Html.Hidden("CreateForMe" , true));
            
            #line default
            #line hidden
            
            #line 47 "..\..\Views\Dns\AddDnsZone.cshtml"
            }
            
            #line default
            #line hidden
            WriteLiteral("            ");

            
            #line 48 "..\..\Views\Dns\AddDnsZone.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-zone" , "ProviderSelection") , Html.Partial("AsyncCombobox" , new AsyncComboboxModel()
                                           {
                                                Id = "ProviderName",
                                                Name = "ProviderName",
                                                Url = Url.Action("GetProviderTypes", "Providers") + "?ProviderName=dnsserver&Platform=&ConfiguredOnly=true",
                                                OnChange = "Dns.ProviderChange();",
                                                OnComplete = "Dns.ProviderChange();",
                                                CssClass = "form-control-min mandatory"
                                           } ), null, true, ""));
            
            #line default
            #line hidden
            WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"ServersInfo\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 67 "..\..\Views\Dns\AddDnsZone.cshtml"
                                                         Write(Localizer.T(Html, "dns-zone" , "SelectServers"));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"ServerRoleId\"");

WriteLiteral(" name=\"ServerRoleId\"");

WriteLiteral(" class=\"form-control mandatory \"");

WriteLiteral("></select>\r\n                    </span>\r\n");

WriteLiteral("                    ");

            
            #line 71 "..\..\Views\Dns\AddDnsZone.cshtml"
               Write(Html.ValidationMessageFor(model => model.ServerRoleId));
            
            #line default
            #line hidden
            WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 76 "..\..\Views\Dns\AddDnsZone.cshtml"
   Write(Localizer.T(Html, "dns-zone" , "Generalinfo"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n    </h3>\r\n");

WriteLiteral("    <div");

WriteLiteral(" id=\"dnszonenamediv\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 79 "..\..\Views\Dns\AddDnsZone.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-zone" , "ZoneName") , InputMaskHelper.DisplayLabel(Html, Model.DnsZoneName, "")));
            
            #line default
            #line hidden
            WriteLiteral("\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" id=\"dnszonediv\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 82 "..\..\Views\Dns\AddDnsZone.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-zone" , "ZoneName") , AutocompleteHelper.AutocompleteForSpecificOwner<DnsZoneModel, string>(Html, model => model.DnsZoneName, "GetUserWebsites" , "Websites", "adddnszone" , Localizer.T(Html, "dns-zone" , "websiteautocomptext"), "mandatory", ownerIdFiled: "SelectedOwner", ownerNameFiled: "UserName"), Html.ValidationMessageFor(model => model.DnsZoneName), true));
            
            #line default
            #line hidden
            WriteLiteral("\r\n    </div>\r\n");

            
            #line 84 "..\..\Views\Dns\AddDnsZone.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-zone" , "WebServerIP") , Html.TextBoxFor(model => model.WebServerIp, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.WebServerIp), true));
            
            #line default
            #line hidden
            
            #line 85 "..\..\Views\Dns\AddDnsZone.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-zone" , "WebsiteType") , Html.DropDownListFor(model => model.WebsiteType, (IEnumerable<SelectListItem>)new List<SelectListItem>
                                                             { new SelectListItem() 
                                                             { Value = "1", Text = Localizer.T(Html, "dns-zone" , "NameBaseDomain")},
                                                             new SelectListItem() { Value = "0", Text = Localizer.T(Html, "dns-zone" , "IpBaseDomain") } }, new { @class = "form-control mandatory" }),Html.ValidationMessageFor(model => model.WebsiteType)));
            
            #line default
            #line hidden
            
            #line 88 "..\..\Views\Dns\AddDnsZone.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-zone" , "MailServerIP") , Html.TextBoxFor(model => model.MailServerIp, new { @class = "form-control" }), Html.ValidationMessageFor(model => model.MailServerIp)));
            
            #line default
            #line hidden
            WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary dns-submit\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 92 "..\..\Views\Dns\AddDnsZone.cshtml"
                                                                                                            Write(Localizer.T(Html, "dns-zone" , "AddDnsZone"));
            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 93 "..\..\Views\Dns\AddDnsZone.cshtml"
                                                                                                                                                                                                Write(Localizer.T(Html, "dns-zone" , "Cancel"));
            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 96 "..\..\Views\Dns\AddDnsZone.cshtml"
}

            
            #line default
            #line hidden
            WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#adddnszone');\r\n\r\n    $(\"form#adddnszone :chec" +
"kbox#CreateForMe\").change(function() {\r\n        if (this.checked) {\r\n            $(" +
"\"form#adddnszone div#usernamediv\").attr(\'hidden\', \'hidden\');\r\n            $(\"fo" +
"rm#adddnszone #SelectedOwner\").val(");

            
            #line 104 "..\..\Views\Dns\AddDnsZone.cshtml"
                                      Write(Model.OwnerId);
            
            #line default
            #line hidden
            WriteLiteral(");\r\n        } else {\r\n            $(\"form#adddnszone div#usernamediv\").removeAt" +
"tr(\'hidden\');\r\n            $(\"form#adddnszone #SelectedOwner\").val(0);\r\n        }\r\n" +
"    });\r\n\r\n    $(\"form#adddnszone #usernamediv #UserName[data-ac-url]\").on(\"autocom" +
"pleteselect\", function (event, ui) {\r\n        var userId = 0;\r\n        var userNam" +
"e = $(this).val();\r\n        if (ui.item && ui.item.id) {\r\n            userId = ui.it" +
"em.id;\r\n            userName = ui.item.value;\r\n            $(\"form#adddnszone #O" +
"wnerId\").val(userId);\r\n            $(\'form#adddnszone #SelectedOwner\').val(userId" +
");\r\n        } else {\r\n            $(\"form#adddnszone #OwnerId\").val(0);\r\n            " +
"$(\'form#adddnszone #SelectedOwner\').val(0);\r\n        }\r\n    });\r\n\r\n    $(\"form#" +
"adddnszone #DnsZoneName[data-ac-url]\").on(\"autocompletechange\", function (event" +
", ui) {\r\n        var dnsZoneId = 0;\r\n        var dnsZoneName = $(this).val();\r\n  " +
"      if (ui.item && ui.item.id) {\r\n            dnsZoneId = ui.item.id;\r\n            " +
"dnsZoneName = ui.item.value;\r\n            $(\"form#adddnszone #WebsiteId\").val(dns" +
"ZoneId);\r\n            Dns.LoadWebsiteDetails(dnsZoneId);\r\n        } else {\r\n       " +
"     $(\"form#adddnszone #WebServerIp\").removeAttr(\'disabled\');\r\n            $(\"fo" +
"rm#adddnszone #WebsiteType\").removeAttr(\'disabled\');\r\n            $(\"form#addd" +
"nszone #WebsiteId\").val(0);\r\n            $(\"form#adddnszone #usertextdiv\").attr(" +
"\'hidden\', \'hidden\');\r\n            $(\"form#adddnszone #usernamecheckboxdiv\").remov" +
"eAttr(\'hidden\');\r\n        }\r\n    });\r\n\r\n    $(\"form#adddnszone #DnsZoneName[data" +
"-ac-url]\").on(\"autocompleteselect\", function (event, ui) {\r\n        var dnsZoneId " +
"= 0;\r\n        var dnsZoneName = $(this).val();\r\n        if (ui.item && ui.item.id) " +
"{\r\n            dnsZoneId = ui.item.id;\r\n            dnsZoneName = ui.item.value;\r\n    " +
"        $(\"form#adddnszone #WebsiteId\").val(dnsZoneId);\r\n            Dns.LoadWebsite" +
"Details(dnsZoneId);\r\n        } else {\r\n            $(\"form#adddnszone #WebServerIp" +
"\").removeAttr(\'disabled\');\r\n            $(\"form#adddnszone #WebsiteType\").removeA" +
"ttr(\'disabled\');\r\n            $(\"form#adddnszone #WebsiteId\").val(0);\r\n            " +
"$(\"form#adddnszone #usertextdiv\").attr(\'hidden\', \'hidden\');\r\n            $(\"form#a" +
"dddnszone #usernamecheckboxdiv\").removeAttr(\'hidden\');\r\n        }\r\n    });\r\n\r\n\r\n\r\n" +
"    if (\"");

            
            #line 143 "..\..\Views\Dns\AddDnsZone.cshtml"
    Write(Model.WebSiteDashBoard.ToString());
            
            #line default
            #line hidden
            WriteLiteral("\"==\"True\" && ");

            
            #line 143 "..\..\Views\Dns\AddDnsZone.cshtml"
    Write(Model.WebsiteId);
            
            #line default
            #line hidden
            WriteLiteral(" > 0) {\r\n        Dns.LoadWebsiteDetails(");

            
            #line 144 "..\..\Views\Dns\AddDnsZone.cshtml"
                          Write(Model.WebsiteId);
            
            #line default
            #line hidden
            WriteLiteral(");\r\n        $(\"form#adddnszone div#dnszonenamediv\").removeAttr(\'hidden\');\r\n   " +
"     $(\"form#adddnszone div#dnszonediv\").attr(\'hidden\', \'hidden\');\r\n    };\r\n\r\n    AddC" +
"ompleteClose = function(sender) {\r\n        if (sender.responseJSON.IsSuccess) {\r\n  " +
"          Layout.CloseModelDialog();\r\n            Layout.RefreshWidget(\"#dnsListCont" +
"ainer\");\r\n            Layout.Loading(false);\r\n            Layout.ShowMainStatusMsg(1," +
" sender.responseJSON.ErrorDescription);\r\n        } else {\r\n            Layout.Load" +
"ing(false);\r\n            Layout.ShowMainStatusMsg(0, sender.responseJSON.ErrorDescrip" +
"tion);\r\n        }\r\n    };\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

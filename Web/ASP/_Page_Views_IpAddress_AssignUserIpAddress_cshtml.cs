#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Dynamic;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.WebPages;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Setting;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Virtualization;
    
    #line 1 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
    
    #line default
    #line hidden
    using Newtonsoft.Json;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/IpAddress/AssignUserIpAddress.cshtml")]
    public class _Page_Views_IpAddress_AssignUserIpAddress_cshtml : System.Web.Mvc.WebViewPage<UserIpAddressModel>
    {
        public _Page_Views_IpAddress_AssignUserIpAddress_cshtml()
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
            
            #line 3 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
  

            #line default
            #line hidden
            
            #line 5 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
   
    Model.Title = Localizer.T(Html, "ip-address", "TH-AssignIpAddresses");
    var ajaxOpts = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "assignUserIpAddressesContainer",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

#line default
#line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"assignUserIpAddressesContainer\"");

WriteLiteral(">\r\n");

            
            #line 16 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
    using (Ajax.BeginForm("AssignUserIpAddress", "IpAddress", ajaxOpts, new { @class = "form-horizontal", id = "assignUserIpAddressesForm", name = "assignUserIpAddressesForm" }))
    {
        
            
            #line default
            #line hidden
            
            #line 18 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
   Write(Html.HiddenFor(model => model.IsPublicIps));

            
            #line default
            #line hidden
            
            #line 19 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "public-folder-mailboxes", "UserName"), @AutocompleteHelper.AutocompleteFor(Html, model => model.UserName, "GetAllUsers", "User", "", Localizer.T(Html, "public-folder-mailboxes", "Text"), "mandatory"), @Html.ValidationMessageFor(model => model.UserName), errorOriented: true));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4\"");

WriteLiteral(">");

            
            #line 21 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
                             Write(Localizer.T(Html, "ip-address", "SelectServer"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" id=\"ServerClusterId\"");

WriteLiteral(" name=\"ServerClusterId\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral("></select>\r\n                </span>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label \"");

WriteLiteral(">");

            
            #line 29 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
                                    Write(Localizer.T(Html, "ip-address", "IPAddressRange"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"table-responsive col-sm-8\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                    <tbody>\r\n                        <tr");

WriteLiteral(" class=\"td-ipform\"");

WriteLiteral(">\r\n                            <td>\r\n                                <div");

WriteLiteral(" class=\"form-inline\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

            
            #line 35 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
                               Write(Html.TextBoxFor(model => model.IpAddress, new { @class = "form-control mandatory" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                    ");

            
            #line 36 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
                               Write(Localizer.T(Html, "ip-address", "To"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" maxlength=\"3\"");

WriteLiteral(" min=\"0\"");

WriteLiteral(" max=\"255\"");

WriteLiteral(" size=\"3\"");

WriteLiteral(" name=\"Limit\"");

WriteLiteral(" id=\"Limit\"");

WriteLiteral(">\r\n                                </div>\r\n");

WriteLiteral("                                ");

            
            #line 40 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
                           Write(Html.ValidationMessageFor(model => model.IpAddress, null, new { @class = "pull-left" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 41 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
                           Write(Html.ValidationMessageFor(model => model.Limit, null, new { @class = "pull-left" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            </td>\r\n                        </tr>\r\n                    </tbody>\r\n                </table>\r\n            </div>\r\n        </div>\r\n");

            
            #line 47 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
   Write(SharedHelpers.RenderFormRow("", Html.Label("AssignIPHelpText",Localizer.T(Html, "ip-address", "AssignIPHelpText"),new { style = "font-weight:normal;" })));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(">");

            
            #line 50 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
                                                         Write(Localizer.T(Html, "ip-address", "AssignIP"));

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;<i");

WriteLiteral(" class=\"fa fa-angle-double-right\"");

WriteLiteral("></i></button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

            
            #line 51 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
                                                                                                                                                  Write(Localizer.T(Html, "public-folder-mailboxes", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 53 "..\..\Views\IpAddress\AssignUserIpAddress.cshtml"
    }
    
            
            #line default
            #line hidden
WriteLiteral("</div>\r\n<script>\r\n    $.validator.unobtrusive.parse('#assignUserIpAddressesForm');\r\n    $(document).ready(function () {\r\n        //TODO: change the ServerRole.\r\n        $.ajax({\r\n            url: Common.MakeUrl(\"Servers/GetVmClustersServersCombo\"),\r\n            data: \"serverRole=virtualizationserver\",\r\n            dataType: \'json\',\r\n            async: true,\r\n            success: function (data) {\r\n                $(\'form#assignUserIpAddressesForm #ServerClusterId\').empty();\r\n                var dataLength = data.length;\r\n                if (dataLength > 0) {\r\n                    $(data).each(function () {\r\n                        var option = $(\'<option />\');\r\n                        option.attr(\'value\', this.Value).text(this.DisplayName);\r\n                        $(\'form#assignUserIpAddressesForm #ServerClusterId\').append(option);\r\n                    });\r\n                }\r\n            }\r\n        });\r\n    });\r\n\r\n</script>");

        }
    }
}
#pragma warning restore 1591

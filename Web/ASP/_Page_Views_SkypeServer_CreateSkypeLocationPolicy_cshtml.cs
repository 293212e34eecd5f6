namespace ASP {
    #line 1 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    
    #line 7 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
    using BRARENEX.Web.Models.Skype;
    
    #line default
    #line hidden
    
    #line 6 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 8 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
    using BRARENEX.Web.Models.Skype;
    
    #line default
    #line hidden
    
    #line 5 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 3 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc.Razor", "4.0.0.0")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("naming", "CA1715:IdentifiersShouldHaveCorrectPrefix")]
    public class _Page_Views_SkypeServer_CreateSkypeLocationPolicy_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.LocationPolicyModel> {

        public _Page_Views_SkypeServer_CreateSkypeLocationPolicy_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {

#line 9 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
  
    Model.Title = Localizer.T(Html, "manage-slp", "Create");
    var userModalDialogOptions = new AjaxOptions
                                     {
                                         HttpMethod = "Post",
                                         InsertionMode = InsertionMode.Replace,
                                         OnBegin = "Layout.Loading(true);",
                                         OnComplete = "Layout.Loading(false);Layout.LoadContent('/SkypeServer/ManageSkypeLocationPoliciesIndex');"
                                     };

#line default
#line hidden
            WriteLiteral("\r\n");

WriteLiteral("<div");

WriteLiteral(" id=\"skype-user-Location-policy-settings\"");

WriteLiteral(">\r\n");


#line 29 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
    using (Ajax.BeginForm("CreateSkypeLocationPolicy", "SkypeServer", userModalDialogOptions, new { @class = "form-horizontal", @id = "CreateSkypeLocationPolicy", name = "CreateSkypeLocationPolicy" }))
    {

#line default
#line hidden
            
            #line 31 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
               Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 33 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
                                                                   Write(Localizer.T(Html, "manage-sfp", "SelServer"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 36 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
               Write(Html.DropDownListFor(model => model.SkypeServerRoleId, (SelectList)ViewBag.SkypeServerList, new { @class = "form-control" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </span>\r\n            </div>\r\n        </div>\r\n");

            
            #line 40 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "manage-slp", "Name"), Html.TextBoxFor(model => model.Name, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.Name), true, null, null, null, "", false));

            
            #line default
            #line hidden
            
            #line 42 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-slp", "enable-enhance"), Html.CheckBoxFor(m => m.EnhancedEmergencyServicesEnabled)));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 44 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
                                                                   Write(Localizer.T(Html, "manage-slp", "location"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                \r\n                    <select");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" name=\"LocationRequired\"");

WriteLiteral(" id=\"LocationRequired\"");

WriteLiteral(">\r\n                        <option");

WriteLiteral(" selected=\"\"");

WriteLiteral(" value=\"yes\"");

WriteLiteral(">");

            
            #line 48 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
                                                                           Write(Localizer.T(Html, "manage-slp", "loc-req-d"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" selected=\"\"");

WriteLiteral(" value=\"no\"");

WriteLiteral(">");

            
            #line 49 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
                                                                    Write(Localizer.T(Html, "manage-slp", "loc-req-not-d"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" selected=\"\"");

WriteLiteral(" value=\"disclaimer\"");

WriteLiteral(">");

            
            #line 50 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
                                                                               Write(Localizer.T(Html, "manage-slp", "loc-req-dis-d"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" selected=\"\"");

WriteLiteral(" value=\"not-specified\"");

WriteLiteral(">");

            
            #line 51 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
                                                                                   Write(Localizer.T(Html, "manage-slp", "manage-smc"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                \r\n            </div>\r\n        </div>\r\n");

            
            #line 55 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-slp", "enable-Locatione9"), Html.CheckBoxFor(m => m.UseLocationForE911Only)));

            
            #line default
            #line hidden
            
            #line 56 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "manage-slp", "pstn-usage"), Html.TextBoxFor(model => model.PstnUsage, new { @class = "form-control" }), Html.ValidationMessageFor(model => model.PstnUsage)));

            
            #line default
            #line hidden
            
            #line 57 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "manage-slp", "e911-dial-number"), Html.TextBoxFor(m => m.EmergencyDialString, new { @class = "form-control" }), Html.ValidationMessageFor(model => model.EmergencyDialString)));

            
            #line default
            #line hidden
            
            #line 58 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "manage-slp", "e911-dial-mask"), Html.TextBoxFor(m => m.EmergencyDialMask, new { @class = "form-control" }), Html.ValidationMessageFor(model => model.EmergencyDialMask)));

            
            #line default
            #line hidden
            
            #line 59 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "manage-slp", "notification-url"), Html.TextBoxFor(model => model.NotificationUri, new { @class = "form-control", placeholder="https://example.com" }), Html.ValidationMessageFor(model => model.NotificationUri)));

            
            #line default
            #line hidden
            
            #line 60 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "manage-slp", "conference-url"), Html.TextBoxFor(model => model.ConferenceUri, new { @class = "form-control", placeholder="https://example.com" }), Html.ValidationMessageFor(model => model.ConferenceUri)));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 61 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
                                                                   Write(Localizer.T(Html, "manage-slp", "conference-mode"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 64 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
               Write(Html.DropDownListFor(x => x.ConferenceMode, (List<SelectListItem>)ViewBag.ConferenceMode, new { @class = "form-control" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </span>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" id=\"btn-save-skype-user-Location\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 68 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
                                                                                                                                        Write(Localizer.T(Html, "manage-slp", "Create"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 69 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
                                                                                                                                                     Write(Localizer.T(Html, "manage-slp", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 72 "c:\Users\Telmebex_2\source\repos\HC1\HC.Web\Views\SkypeServer\CreateSkypeLocationPolicy.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        $.validator.unobtrusive.parse('#CreateSkypeLocationPolicy');\r\n" +
"        $(document).ready(function () {\r\n" +
"            var serverId = parseInt($('form#CreateSkypeLocationPolicy #SkypeServerRoleId').val());\r\n" +
"            $(function () {\r\n" +
"                $('#PstnUsage').autocomplete({\r\n" +
"                    source: function (request, response) {\r\n" +
"                        $.ajax({\r\n" +
"                            url: Common.MakeUrl(\"SkypeServer/GetPSTNUsage\"),\r\n" +
"                            data: { serverRoleId: parseInt($('form#CreateSkypeLocationPolicy #SkypeServerRoleId').val()), pre: request.term },\r\n" +
"                            dataType: \"json\",\r\n" +
"                            type: \"GET\",\r\n" +
"                            contentType: \"application/json; charset=utf-8\",\r\n" +
"                            success: function (data) {\r\n" +
"                                response($.map(data.d,\r\n" +
"                                    function (item) {\r\n" +
"                                        return { value: item }\r\n" +
"                                    }));\r\n" +
"                            },\r\n" +
"                            error: function (XMLHttpRequest, textStatus, errorThrown) {\r\n" +
"                            }\r\n" +
"                        });\r\n" +
"                    }\r\n" +
"                });\r\n" +
"            });\r\n\r\n" +
"        });\r\n\r\n" +
"    </script>\r\n</div>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

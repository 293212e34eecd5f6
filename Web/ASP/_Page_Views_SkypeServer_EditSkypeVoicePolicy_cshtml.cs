namespace ASP {
    #line 2 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
    using BRARENEX.Web.Models.Skype;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
    
    #line default
    #line hidden
    using System;
    using System.Data.SqlClient;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SkypeServer/EditSkypeVoicePolicy.cshtml")]
    public class _Page_Views_SkypeServer_EditSkypeVoicePolicy_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.VoicePolicyModel> {
        public _Page_Views_SkypeServer_EditSkypeVoicePolicy_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 12 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
             Model.Title = @Localizer.T(Html, "manage-sdvp", "Edit-d");
            AjaxOptions ajaxOpts = new AjaxOptions { HttpMethod = "Post", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);Layout.LoadContent('/SkypeServer/ManageSkypeVoicePoliciesIndex');", InsertionMode = InsertionMode.Replace };

            
            #line default
            #line hidden
            WriteLiteral("\r\n<div");

WriteLiteral(" id=\"skype-user-pin-policy-settings\"");

WriteLiteral(">\r\n");


            
            #line 16 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
     using (Ajax.BeginForm("EditSkypeVoicePolicy", "SkypeServer", ajaxOpts, new { @class = "form-horizontal", id = "EditSkypeVoicePolicy", name = "EditSkypeVoicePolicy" })) {
        
            
            #line default
            #line hidden
            
            #line 17 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(Html.AntiForgeryToken());
            
            #line default
            #line hidden
            
            
            #line 18 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(Html.HiddenFor(m => m.SkypeServerRoleId));
            
            #line default
            #line hidden
            
            
            #line 19 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(Html.HiddenFor(m => m.Name));
            
            #line default
            #line hidden
            
            #line 20 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
WriteLiteral("        <input");

WriteLiteral(" id=\"policy-name\"");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 819), Tuple.Create("\"", 838)
            
            #line 20 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
, Tuple.Create(Tuple.Create("", 827), Tuple.Create<System.Object, System.Int32>(Model.Name
            
            #line default
            #line hidden
, 827), false)
);

WriteLiteral("/>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");


            
            #line 22 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
                                                                            Write(Localizer.T(Html, "manage-sdvp", "Name"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <p");

WriteLiteral("  class=\"form-control-static\"");

WriteLiteral(">");


                                                             Write(Model.Name);

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n                </span>\r\n            </div>\r\n        </div>\r\n");


            
            #line 27 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(SharedHelpers.RenderFormRow(
                          Localizer.T(Html, "manage-sdvp", "Description"),
                          Html.TextBoxFor(model => model.Description, new {@class = "form-control"}),
                          null
                ));

            
            #line default
            #line hidden
WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");


                               Write(Localizer.T(Html, "manage-sdvp", "CallFeatures"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n");


            
            #line 34 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(
                        Localizer.T(Html, "manage-sdvp", "callforwarding"),
                        Html.CheckBoxFor(m => m.AllowCallForwarding), 
                        null
                ));

            
            #line default
            #line hidden
            
            #line 39 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(
                        Localizer.T(Html, "manage-sdvp", "delegation"),
                        Html.CheckBoxFor(m => m.EnableDelegation), 
                        null
                ));

            
            #line default
            #line hidden
            
            #line 44 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(
                        Localizer.T(Html, "manage-sdvp", "calltransfer"),
                        Html.CheckBoxFor(m => m.EnableCallTransfer), 
                        null
                ));

            
            #line default
            #line hidden
            
            #line 49 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(
                        Localizer.T(Html, "manage-sdvp", "callpark"),
                        Html.CheckBoxFor(m => m.EnableCallPark), 
                        null
                ));

            
            #line default
            #line hidden
            
            #line 54 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(
                        Localizer.T(Html, "manage-sdvp", "simul-ring"),
                        Html.CheckBoxFor(m => m.AllowSimulRing), 
                        null
                ));

            
            #line default
            #line hidden
            
            #line 59 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(
                        Localizer.T(Html, "manage-sdvp", "teamcall"),
                        Html.CheckBoxFor(m => m.EnableTeamCall), 
                        null
                ));

            
            #line default
            #line hidden
            
            #line 64 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(
                        Localizer.T(Html, "manage-sdvp", "pstnreroute"),
                        Html.CheckBoxFor(m => m.AllowPSTNReRouting), 
                        null
                ));

            
            #line default
            #line hidden
            
            #line 69 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(
                        Localizer.T(Html, "manage-sdvp", "bandwidth"),
                        Html.CheckBoxFor(m => m.EnableBWPolicyOverride), 
                        null
                ));

            
            #line default
            #line hidden
            
            #line 74 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(
                        Localizer.T(Html, "manage-sdvp", "malicious"),
                        Html.CheckBoxFor(m => m.EnableMaliciousCallTracing), 
                        null
                ));

            
            #line default
            #line hidden
            
            #line 79 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(
                        Localizer.T(Html, "manage-sdvp", "busy"),
                        Html.CheckBoxFor(m => m.EnableBusyOptions), 
                        null
                ));

            
            #line default
            #line hidden
WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");


                               Write(Localizer.T(Html, "manage-sdvp", "Pstn"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n");

WriteLiteral("        <div");

WriteLiteral(" id=\"pstn-usage-list\"");

WriteLiteral(" style=\"height: 50px;\"");

WriteLiteral(" class=\"SpinnerBg\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");


                                               Write(Localizer.T(Html, "manage-sdvp", "callfor-ring"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" id=\"CallForwardingSimulRingUsageType\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" name=\"CallForwardingSimulRingUsageType\"");

WriteLiteral(">\r\n                        <option");

WriteAttribute("selected", Tuple.Create(" selected=\"", 0), Tuple.Create("\"", 0)
, Tuple.Create(Tuple.Create("", 0), Tuple.Create<System.Object, System.Int32>(Model.CallForwardingSimulRingUsageType == "Route_using_the_call_PSTN_usages"
, 0), false)
);

WriteLiteral(" value=\"Route_using_the_call_PSTN_usages\"");

WriteLiteral(">");


                                         Write(Localizer.T(Html, "manage-sdvp", "select-1"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteAttribute("selected", Tuple.Create(" selected=\"", 0), Tuple.Create("\"", 0)
, Tuple.Create(Tuple.Create("", 0), Tuple.Create<System.Object, System.Int32>(Model.CallForwardingSimulRingUsageType == "Route_to_internal_Skype_for_Bussiness_users_only"
, 0), false)
);

WriteLiteral(" value=\"Route_to_internal_Skype_for_Bussiness_users_only\"");

WriteLiteral(">");


                                                                 Write(Localizer.T(Html, "manage-sdvp", "select-2"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteAttribute("selected", Tuple.Create(" selected=\"", 0), Tuple.Create("\"", 0)
, Tuple.Create(Tuple.Create("", 0), Tuple.Create<System.Object, System.Int32>(Model.CallForwardingSimulRingUsageType == "Route_using_custom_PSTN_usages"
, 0), false)
);

WriteLiteral(" value=\"Route_using_custom_PSTN_usages\"");

WriteLiteral(">");


                                        Write(Localizer.T(Html, "manage-sdvp", "select-3"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                </span>\r\n            </div>" +
"\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" id=\"custom-pstn-usage-list\"");

WriteLiteral(" style=\"height: 50px;\"");

WriteLiteral(" class=\"SpinnerBg\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral("></label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <label> </label>\r\n                </span>\r\n            </div>" +
"\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" id=\"btn-save-voice-policy\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");


                                                                                                 Write(Localizer.T(Html, "manage-sdvp", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");


                                                                                                                                 Write(Localizer.T(Html, "manage-sdvp", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");


            
            #line 107 "..\..\Views\SkypeServer\EditSkypeVoicePolicy.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(@">
        $.validator.unobtrusive.parse('#EditSkypeVoicePolicy');
        $(document).ready(function() {
            var serverRoleId = $('form#EditSkypeVoicePolicy #SkypeServerRoleId').val();
            var voicePolicyName = $('form#EditSkypeVoicePolicy #policy-name').val();
            var voicePolicyNameReplaced = voicePolicyName.replaceAll(' ', '%20');
            console.log(voicePolicyName);
            $('form#EditSkypeVoicePolicy #btn-save-voice-policy').Disable();
            $('form#EditSkypeVoicePolicy #pstn-usage-list')
                .html(""<div style=\""height: 50px;\""  class=\""SpinnerBg\""></div>"").load(
                    Common.MakeUrl('SkypeServer/ListPstnUsage?serverRoleId=' + serverRoleId + '&type=pstn&isEdit=true&policyName=' + voicePolicyNameReplaced),
                    function() {
                        $('form#EditSkypeVoicePolicy #pstn-usage-list').removeAttr(""style"").removeClass(""SpinnerBg"");
                        $('form#EditSkypeVoicePolicy #btn-save-voice-policy').Enable();
                    });

            $('form#EditSkypeVoicePolicy select#CallForwardingSimulRingUsageType').change(function () {
                $('form#EditSkypeVoicePolicy #btn-save-voice-policy').Disable();
                var selectedVal = $('form#EditSkypeVoicePolicy #CallForwardingSimulRingUsageType option:selected').val();
                if (selectedVal === ""Route_using_custom_PSTN_usages"") {
                    $('form#EditSkypeVoicePolicy #custom-pstn-usage-list')
                        .html(""<div style=\""height: 50px;\""  class=\""SpinnerBg\""></div>"")
                        .load(Common.MakeUrl('SkypeServer/ListPstnUsage?serverRoleId=' +
                                serverRoleId +
                                '&type=custom&isEdit=true&policyName=' +
                                voicePolicyNameReplaced),
                            function() {
                                $('form#EditSkypeVoicePolicy #custom-pstn-usage-list').removeAttr(""style"")
                                    .removeClass(""SpinnerBg"");
                                $('form#EditSkypeVoicePolicy #btn-save-voice-policy').Enable();
                            });
                } else {
                    $('form#EditSkypeVoicePolicy #custom-pstn-usage-list')
                        .html("""");
                    $('form#EditSkypeVoicePolicy #btn-save-voice-policy').Enable();
                }
            });
            if ($('form#EditSkypeVoicePolicy #CallForwardingSimulRingUsageType').val() === ""Route_using_custom_PSTN_usages"") {
                $('form#EditSkypeVoicePolicy select#CallForwardingSimulRingUsageType').change();
            }

        });

    </script>
</div>

");

        }
    }
}
#pragma warning restore 1591

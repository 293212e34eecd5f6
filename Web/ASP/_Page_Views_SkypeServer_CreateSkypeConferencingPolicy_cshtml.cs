using System;
using System.Runtime.CompilerServices;
using BRARENEX.Web.Common;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;

using System.Web.WebPages;
using BRARENEX.Web.Models.Skype;
using BRARENEX.Web.Models.Shared;

using BRARENEX.Web;

namespace ASP {
    using System;
    
    #line 4 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    
    #line 5 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    using BRARENEX.Web;
    
    #line 1 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
    using BRARENEX.Web.Models.Skype;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SkypeServer/CreateSkypeConferencingPolicy.cshtml")]
    public partial class _Page_Views_SkypeServer_CreateSkypeConferencingPolicy_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.ConferencingPolicyModel> {
        public _Page_Views_SkypeServer_CreateSkypeConferencingPolicy_cshtml() {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 3 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
  
    Model.Title = Html.T("manage-scp", "Create");
    var createSkypeUserPinOptions = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);Layout.LoadContent('/SkypeServer/ManageSkypeConferencingPoliciesIndex');" };

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"skype-user-pin-policy-settings\"");

WriteLiteral(">\r\n");

            
            #line 10 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
    
            
            #line default
            #line hidden
            
            #line 10 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
     using (Ajax.BeginForm("CreateSkypeConferencingPolicy", "SkypeServer", createSkypeUserPinOptions, new { @class = "form-horizontal", @id = "CreateSkypeConferencingPolicy", @name = "CreateSkypeConferencingPolicy" }))
    {
        
            
            #line default
            #line hidden
            
            #line 12 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
   Write(Html.AntiForgeryToken());
            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 14 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                  Write(Html.T("manage-sfp", "SelServer"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 16 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
               Write(Html.DropDownListFor(model => model.SkypeServerRoleId, (SelectList)ViewBag.SkypeServerList, new { @class = "form-control" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </span>\r\n            </div>\r\n        </div>\r\n");

            
            #line 19 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
Write(SharedHelpers.RenderFormRow(Html.T("manage-scp", "Name"), Html.TextBoxFor(model => model.Name, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.Name), true, null, null, null, ""));
            
            #line default
            #line hidden
            
            #line 20 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
Write(SharedHelpers.RenderFormRow(Html.T("manage-scp", "Description"), Html.TextBoxFor(model => model.Description, new { @class = "form-control" })));
            
            #line default
            #line hidden
            
            #line 21 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
Write(SharedHelpers.RenderFormRow(Html.T("manage-scp", "max-size"), Html.TextBoxFor(model => model.MaxMeetingSize, new { @class = "form-control" })));
            
            #line default
            #line hidden
            
            #line 22 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-any-invite"), Html.CheckBoxFor(m => m.AllowAnonymousParticipantsInMeetings)));
            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 24 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                  Write(Html.T("manage-scp", "allow-record"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" id=\"AllowConferenceRecording\"");

WriteLiteral(" name=\"AllowConferenceRecording\"");

WriteLiteral(">\r\n                        <option");

WriteLiteral(" selected=\"selected\"");

WriteLiteral(" value=\"false\"");

WriteLiteral(">");

            
            #line 27 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                                                                 Write(Html.T("manage-scp", "conf-none"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" value=\"true\"");

WriteLiteral(">");

            
            #line 28 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                                     Write(Html.T("manage-scp", "conf-enable-r"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                </span>\r\n            </d" +
"iv>\r\n        </div>\r\n");

            
            #line 32 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-fed-record"), Html.CheckBoxFor(m => m.AllowExternalUsersToRecordMeeting)));
            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 34 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                  Write(Html.T("manage-scp", "allow-audio-video"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" id=\"AllowIPAudioVideo\"");

WriteLiteral(" name=\"AllowIPAudioVideo\"");

WriteLiteral(">\r\n                        <option");

WriteLiteral(" value=\"none\"");

WriteLiteral(">");

            
            #line 37 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                       Write(Html.T("manage-scp", "allow-ip-audio/video-n"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" value=\"enable-ip-audio\"");

WriteLiteral(">");

            
            #line 38 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                            Write(Html.T("manage-scp", "allow-ip-audio/video-a"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" selected=\"selected\"");

WriteLiteral(" value=\"enable-ip-audio/video\"");

WriteLiteral(">");

            
            #line 39 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                                                      Write(Html.T("manage-scp", "allow-ip-audio/video-av"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                </span>\r\n            </d" +
"iv>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" id=\"ipaudiovideo-options\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 43 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-pstn"), Html.CheckBoxFor(m => m.EnableDialInConferencing)));
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 44 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-any-dial"), Html.CheckBoxFor(m => m.AllowAnonymousUsersToDialOut)));
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 45 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-enter-dial"), Html.CheckBoxFor(m => m.AllowNonEnterpriseVoiceUsersToDialOut)));
            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" id=\"allow-multiview\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 47 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
           Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-multistream"), Html.CheckBoxFor(m => m.AllowMultiView)));
            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 50 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                  Write(Html.T("manage-scp", "allow-data"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" id=\"EnableDataCollaboration\"");

WriteLiteral(" name=\"EnableDataCollaboration\"");

WriteLiteral(">\r\n                        <option");

WriteLiteral(" value=\"false\"");

WriteLiteral(">");

            
            #line 53 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                              Write(Html.T("manage-scp", "conf-none"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" selected=\"selected\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(">");

            
            #line 54 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                                             Write(Html.T("manage-scp", "data-colab-e"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                </span>\r\n            </d" +
"iv>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" id=\"EnableDataCollaboration-option\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 58 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-save-content"), Html.CheckBoxFor(m => m.AllowExternalUsersToSaveContent)));
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 59 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-file-trans"), Html.CheckBoxFor(m => m.EnableFileTransfer)));
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 60 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-annotation"), Html.CheckBoxFor(m => m.AllowAnnotations)));
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 61 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-pw-aano"), Html.CheckBoxFor(m => m.DisablePowerPointAnnotations)));
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 62 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-polls"), Html.CheckBoxFor(m => m.AllowPolls)));
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 63 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-qa"), Html.CheckBoxFor(m => m.AllowQandA)));
            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 65 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                  Write(Html.T("manage-scp", "allow-sharing"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" id=\"EnableAppDesktopSharing-select\"");

WriteLiteral(">\r\n                        <option");

WriteLiteral(" value=\"false\"");

WriteLiteral(">");

            
            #line 68 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                              Write(Html.T("manage-scp", "dis-desk-share"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" selected=\"selected\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(">");

            
            #line 69 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                                             Write(Html.T("manage-scp", "enb-desk-share"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                </span>\r\n            </d" +
"iv>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" id=\"EnableAppDesktopSharing-option\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 73 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-control"), Html.CheckBoxFor(m => m.AllowParticipantControl)));
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 74 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-any-control"), Html.CheckBoxFor(m => m.AllowExternalUserControl)));
            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 76 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                  Write(Html.T("manage-scp", "part-policy"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" id=\"EnableAppDesktopSharing\"");

WriteLiteral(" name=\"EnableAppDesktopSharing\"");

WriteLiteral(">\r\n                        <option");

WriteLiteral(" value=\"None\"");

WriteLiteral(">");

            
            #line 79 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                   Write(Html.T("manage-scp", "dis-app-desk-share"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" value=\"SingleApplication\"");

WriteLiteral(">");

            
            #line 80 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                             Write(Html.T("manage-scp", "enb-app-desk-share"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" selected=\"selected\"");

WriteLiteral(" value=\"Desktop\"");

WriteLiteral(">");

            
            #line 81 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                               Write(Html.T("manage-scp", "enb-app-desk-share-b"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                </span>\r\n            </d" +
"iv>\r\n        </div>\r\n");

            
            #line 84 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-p2p-file"), Html.CheckBoxFor(m => m.EnableP2PFileTransfer)));
            
            #line default
            #line hidden
            
            #line 85 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-p2p-rec"), Html.CheckBoxFor(m => m.EnableP2PRecording)));
            
            #line default
            #line hidden
            
            #line 86 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
Write(SharedHelpers.RenderFormRowCheckBox(Html.T("manage-scp", "allow-multi-streams"), Html.CheckBoxFor(m => m.EnableMultiViewJoin)));
            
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

WriteLiteral(" id=\"btn-save-skype-user-pin\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 89 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                                                                            Write(Html.T("manage-scp", "Create"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 90 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
                                                                                 Write(Html.T("manage-scp", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 92 "..\..\Views\SkypeServer\CreateSkypeConferencingPolicy.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        $.validator.unobtrusive.parse(\'#CreateSkypeConferencingPolicy\');\r\n       " +
" $(document).ready(function() {\r\n            if ($(\'form#CreateSkypeConferencingPol" +
"icy #AllowParticipantControl\').is(\':checked\')) {\r\n                $(\'form#CreateSky" +
"peConferencingPolicy #AllowExternalUserControl\').Enable();\r\n            } else {" +
"\r\n                $(\'form#CreateSkypeConferencingPolicy #AllowExternalUserControl" +
"\').Disable();\r\n            }\r\n\r\n            if ($(\'form#CreateSkypeConferencingP" +
"olicy #AllowAnnotations\').is(\':checked\')) {\r\n                $(\'form#CreateSkypeCon" +
"ferencingPolicy #DisablePowerPointAnnotations\').Enable();\r\n            } else {" +
"\r\n                $(\'form#CreateSkypeConferencingPolicy #DisablePowerPointAnnotat" +
"ions\').Disable();\r\n            }\r\n\r\n            if ($(\'form#CreateSkypeConferen" +
"cingPolicy #EnableDialInConferencing\').is(\':checked\')) {\r\n                $(\'f" +
"orm#CreateSkypeConferencingPolicy #AllowAnonymousUsersToDialOut\').Enable();\r\n     " +
"       } else {\r\n                $(\'form#CreateSkypeConferencingPolicy #AllowAnony" +
"mousUsersToDialOut\').Disable();\r\n            }\r\n\r\n            $(\'form#CreateSkype" +
"ConferencingPolicy #AllowParticipantControl\').change(function () {\r\n            " +
"    if ($(\'form#CreateSkypeConferencingPolicy #AllowParticipantControl\').is(\':che" +
"cked\')) {\r\n                    $(\'form#CreateSkypeConferencingPolicy #AllowExterna" +
"lUserControl\').Enable();\r\n                } else {\r\n                    $(\'form#C" +
"reateSkypeConferencingPolicy #AllowExternalUserControl\').Disable();\r\n              " +
"  }\r\n            });\r\n\r\n            $(\'form#CreateSkypeConferencingPolicy #Allow" +
"Annotations\').change(function () {\r\n                if ($(\'form#CreateSkypeConfere" +
"ncingPolicy #AllowAnnotations\').is(\':checked\')) {\r\n                    $(\'form#C" +
"reateSkypeConferencingPolicy #DisablePowerPointAnnotations\').Enable();\r\n          " +
"      } else {\r\n                    $(\'form#CreateSkypeConferencingPolicy #Disable" +
"PowerPointAnnotations\').Disable();\r\n                }\r\n            });\r\n\r\n     " +
"       $(\'form#CreateSkypeConferencingPolicy #EnableDialInConferencing\').change(fu" +
"nction () {\r\n                if ($(\'form#CreateSkypeConferencingPolicy #EnableDia" +
"lInConferencing\').is(\':checked\')) {\r\n                    $(\'form#CreateSkypeConf" +
"erencingPolicy #AllowAnonymousUsersToDialOut\').Enable();\r\n                } els" +
"e {\r\n                    $(\'form#CreateSkypeConferencingPolicy #AllowAnonymousUser" +
"sToDialOut\').Disable();\r\n                }\r\n            });\r\n\r\n            $(" +
"\'form#CreateSkypeConferencingPolicy #AllowIPAudioVideo\').change(function () {\r\n   " +
"             if ($(\'form#CreateSkypeConferencingPolicy #AllowIPAudioVideo\').val() =" +
"== \'none\') {\r\n                    $(\'form#CreateSkypeConferencingPolicy #ipaudio" +
"video-options\').addClass(\'hidden\');\r\n                    $(\'form#CreateSkypeConf" +
"erencingPolicy #EnableDialInConferencing\').prop(\'checked\', false);\r\n                    $" +
"(\'form#CreateSkypeConferencingPolicy #AllowAnonymousUsersToDialOut\').prop(\'checked\', false);" +
"\r\n                    $(\'form#CreateSkypeConferencingPolicy #AllowNonEnterpriseVo" +
"iceUsersToDialOut\').prop(\'checked\', false);\r\n                    $(\'form#CreateSkypeConfere" +
"ncingPolicy #AllowMultiView\').prop(\'checked\', false);\r\n                }\r\n               " +
" else if ($(\'form#CreateSkypeConferencingPolicy #AllowIPAudioVideo\').val() === \'en" +
"able-ip-audio\') {\r\n                    $(\'form#CreateSkypeConferencingPolicy #ipaudiovideo-options\').removeClass(\'hidden\');\r\n                    $(\'form#CreateSkypeConferencingPolicy #allow" +
"-multiview\').addClass(\'hidden\');\r\n                }\r\n                else {\r\n      " +
"              $(\'form#CreateSkypeConferencingPolicy #ipaudiovideo-options\').removeC" +
"lass(\'hidden\');\r\n                    $(\'form#CreateSkypeConferencingPolicy #allow-m" +
"ultiview\').removeClass(\'hidden\');\r\n                }\r\n            });\r\n\r\n        " +
"    $(\'form#CreateSkypeConferencingPolicy #EnableDataCollaboration\').change(functi" +
"on () {\r\n                if ($(\'form#CreateSkypeConferencingPolicy #EnableDataCol" +
"laboration\').val() === \'false\') {\r\n                    $(\'form#CreateSkypeConfere" +
"ncingPolicy #EnableDataCollaboration-option\').addClass(\'hidden\');\r\n             " +
"       $(\'form#CreateSkypeConferencingPolicy #AllowExternalUsersToSaveContent\').prop" +
"(\'checked\', false);\r\n                    $(\'form#CreateSkypeConferencingPolicy #EnableFileTr" +
"ansfer\').prop(\'checked\', false);\r\n                    $(\'form#CreateSkypeConferencingPolicy" +
" #AllowAnnotations\').prop(\'checked\', false);\r\n                    $(\'form#CreateSkypeConfe" +
"rencingPolicy #DisablePowerPointAnnotations\').prop(\'checked\', false);\r\n                   " +
" $(\'form#CreateSkypeConferencingPolicy #AllowPolls\').prop(\'checked\', false);\r\n                 " +
"   $(\'form#CreateSkypeConferencingPolicy #AllowQandA\').prop(\'checked\', false);\r\n               " +
" } else {\r\n                    $(\'form#CreateSkypeConferencingPolicy #EnableDataCol" +
"laboration-option\').removeClass(\'hidden\');\r\n                }\r\n            });\r\n" +
"\r\n            $(\'form#CreateSkypeConferencingPolicy #EnableAppDesktopSharing-select\'" +
").change(function () {\r\n                if ($(\'form#CreateSkypeConferencingPolicy #E" +
"nableAppDesktopSharing-select\').val() === \'false\') {\r\n                    $(\'fo" +
"rm#CreateSkypeConferencingPolicy #EnableAppDesktopSharing-option\').addClass(\'hidden" +
"\');\r\n                    $(\'form#CreateSkypeConferencingPolicy #AllowParticipantCon" +
"trol\').prop(\'checked\', false);\r\n                    $(\'form#CreateSkypeConferencingPolicy #A" +
"llowExternalUserControl\').prop(\'checked\', false);\r\n\r\n                } else {\r\n               " +
"     $(\'form#CreateSkypeConferencingPolicy #EnableAppDesktopSharing-option\').remove" +
"Class(\'hidden\');\r\n                }\r\n            });\r\n\r\n        });\r\n    </script>\r\n" +
"</div>\r\n");

        }
    }
}
#pragma warning restore 1591

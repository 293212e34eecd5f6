/*
 * Renders a modal form for editing an Amazon server role bound to an AmazonServerRole model, and
 * embeds the script that drives it. Hidden fields carry the server and role ids plus the stored
 * region, security group and subnet. The three network dropdowns are rendered empty and get
 * options only from the page script, after a POST to GetAmazonSettings on the Amazon controller
 * succeeds. The script checks the access key fields first, then loads regions, security groups and
 * subnets, preselecting options that match the stored hidden values. Saving posts the whole form
 * by Ajax to SaveAmazonServerRoleSettings on the ServerRoles controller.
 */
#pragma warning disable 1591

namespace ASP
{
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.ServerRoles;
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Net.Mime;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;

    /// <summary>
    /// Strongly typed view over AmazonServerRole, so Model and the x =&gt; x.Property lambdas below
    /// resolve against that type's members.
    /// </summary>
    public class _Page_Views_ServerRoles_AmazonServerRoleSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ServerRoles.AmazonServerRole>
    {
        public _Page_Views_ServerRoles_AmazonServerRoleSettings_cshtml()
        {
        }
        /// <summary>
        /// Exposes the running application as global_asax; the cast throws InvalidCastException if
        /// Context.ApplicationInstance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the page in one pass: hidden fields, provider dropdown, credential inputs,
        /// connect button, the hidden network section, save and cancel buttons, then the script.
        /// The script comes last because it looks up the form and its elements by id as soon as it
        /// runs.
        /// </summary>
        public override void Execute()
        {


#line 2 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
  
    // Shared Ajax settings for the form: the request is a POST, Layout.Loading(true) runs in the
    // browser before it starts and Layout.Loading(false) after it completes, whatever the outcome.
    var optionsAmazon = new AjaxOptions { HttpMethod = "Post", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };

#line default
#line hidden
WriteLiteral("\r\n\r\n");



#line 3 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
// The form id AmazonServer is what every selector in the script is scoped to, so renaming it
// breaks validation parsing, the input handler and AmazonConnect. The using block closes the form
// tag after the buttons.
using (Ajax.BeginForm("SaveAmazonServerRoleSettings", "ServerRoles", optionsAmazon, new { @class = "form-horizontal", id = "AmazonServer", name = "AmazonServer" }))
{

#line default
#line hidden

#line 4 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
// serverId and roleId come from ViewData rather than the model, so the action rendering this view
// has to set both keys for them to reach the save request.
Write(Html.Hidden("serverId", Html.Encode(ViewData["serverId"])));

#line default
#line hidden
            
            #line 4 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                                                                

#line default
#line hidden

#line 5 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
Write(Html.Hidden("roleId", Html.Encode(ViewData["roleId"])));

#line default
#line hidden
            
            #line 5 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                                                             

#line default
#line hidden

#line 6 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
// The stored region, group and subnet sit in hidden fields because the visible dropdowns start
// empty; LoadTimeSettings uses them to decide whether to connect on load, and AmazonConnect uses
// them to pick which option to preselect.
Write(Html.Hidden("selectedRegion", Model.Region));

#line default
#line hidden
            
            #line 6 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                                                

#line default
#line hidden

#line 7 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
Write(Html.Hidden("selectedGroup", Model.SecurityGroup));

#line default
#line hidden
            
            #line 7 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                                                       

#line default
#line hidden

#line 8 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
Write(Html.Hidden("selectedSubnet", Model.Subnet));

#line default
#line hidden
            
            #line 8 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                                                 

#line default
#line hidden

#line 9 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
// The provider options come from Model.AmazonProviders, and the chosen value binds back to
// SelectedAmazonProvider when the form is saved.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "Amazon-Server", "SelectProvider"), Html.DropDownListFor(x => x.SelectedAmazonProvider, Model.AmazonProviders, new { @class = "form-control SelectBox SpinnerBg" })));

#line default
#line hidden
WriteLiteral("        <div id=\"ParentDivVirtualization\">\r\n            <div class=\"clearfix\">\r\n                <h3 class=\"section-heading\">\r\n                    ");



#line 13 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
           Write(Localizer.T(Html, "iaas-server", "AddVirtualizationServerInstance"));

#line default
#line hidden
WriteLiteral("\r\n                </h3>\r\n            </div>\r\n            <div>\r\n                <div class=\"form-group\">\r\n                    <label class=\"col-sm-4 control-label\">");



#line 18 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                                                Write(Localizer.T(Html, "Amazon-Server", "UserAccessKeyId"));

#line default
#line hidden
WriteLiteral("</label>\r\n                    <div class=\"col-sm-8\">\r\n                        <span class=\"control-container\">\r\n                            ");



#line 20 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                   // The buttonStateChanger class marks both credential inputs, so the script can
                   // re-enable the connect button and disable save whenever either one is edited.
                   Write(Html.EditorFor(model => model.AccessKeyId, new { htmlAttributes = new { @class = "buttonStateChanger" } }));

#line default
#line hidden
WriteLiteral("\r\n                        </span>\r\n                        ");



#line 22 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                   // Shows the server-side or unobtrusive validation error for AccessKeyId;
                   // AmazonConnect will not post while these fields fail validation.
                   Write(Html.ValidationMessageFor(model => model.AccessKeyId));

#line default
#line hidden
WriteLiteral("\r\n                        <span valign=\"top\" style=\"border: 0px; line-height: 16px!important\"></span>\r\n                    </div>\r\n                </div>\r\n                <div class=\"form-group\">\r\n                    <label class=\"col-sm-4 control-label\">");



#line 27 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                                                Write(Localizer.T(Html, "Amazon-Server", "UserSecretAccessKey"));

#line default
#line hidden
WriteLiteral("</label>\r\n                    <div class=\"col-sm-8\">\r\n                        <span class=\"control-container\">\r\n                            ");



#line 29 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                   // Same class as the access key input, so editing the secret also forces a new
                   // credential check before saving.
                   Write(Html.EditorFor(model => model.SecretAccessKey, new { htmlAttributes = new { @class = "buttonStateChanger" } }));

#line default
#line hidden
WriteLiteral("\r\n                        </span>\r\n                        ");



#line 31 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                   Write(Html.ValidationMessageFor(model => model.SecretAccessKey));

#line default
#line hidden
                
                #line 31 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                                                                               

#line default
#line hidden
// The connect button is type button and submits nothing itself; its click runs
// AmazonConnect('ValidateCredentials'), the flag 1 path that reloads all three dropdowns.
WriteLiteral("\r\n                        <span valign=\"top\" style=\"border: 0px; line-height: 16px!important\"></span>\r\n                    </div>\r\n                </div>\r\n\r\n                <div class=\"form-group\">\r\n                    <div class=\"col-sm-8 col-sm-offset-4\">\r\n                        <button type=\"button\" name=\"btnAmazonConnect\" id=\"btnAmazonConnect\" onclick=\"AmazonConnect(\'ValidateCredentials\');\" value=\"Save\" class=\"btn btn-primary pull-right\"><i class=\"fa fa-plug\"></i>&nbsp;&nbsp;");



#line 37 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                                                                                                                                                                                                                Write(Localizer.T(Html, "Amazon-Server", "ValidateCredentials"));

#line default
#line hidden
// dependendOnAmazonConnectivity starts hidden. It is shown after a successful credential check, or
// at once by LoadTimeSettings when all stored values exist, and hidden again while a new check
// runs.
WriteLiteral("</button>\r\n                    </div>\r\n                </div>\r\n                <div id=\"dependendOnAmazonConnectivity\" style=\"display: none;\">\r\n");



#line 42 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                  
                    // One empty list is passed to all three dropdowns, so they render with no
                    // options; the script later removes and refills their option elements from the
                    // GetAmazonSettings response.
                    var dropDownItems = new List<SelectListItem>();
                

#line default
#line hidden
WriteLiteral("\r\n                    ");



#line 44 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
               // Changing the region calls AmazonConnect('LoadRegionsDetail'), the flag 2 path. It
               // sends the newly picked region and refreshes only the security groups and subnets,
               // leaving the region list as it is.
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "Amazon-Server", "SelectRegion"), Html.DropDownListFor(x => x.Region, dropDownItems, new { @class = "form-control SelectBox SpinnerBg", @onchange = "AmazonConnect('LoadRegionsDetail');" })));

#line default
#line hidden
WriteLiteral("\r\n                    ");



#line 46 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "Amazon-Server", "SecurityGroup"), Html.DropDownListFor(x => x.SecurityGroup, dropDownItems, new { @class = "form-control SelectBox SpinnerBg" })));

#line default
#line hidden
WriteLiteral("\r\n                    ");



#line 48 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "Amazon-Server", "Subnets"), Html.DropDownListFor(x => x.Subnet, dropDownItems, new { @class = "form-control SelectBox SpinnerBg" })));

#line default
#line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n");
// Save is a real submit, so it runs through the Ajax form and the validator; the script disables
// it while credentials are edited and enables it again after a successful check.
WriteLiteral("    <div class=\"hr-line-dashed\"></div>\r\n    <div class=\"form-group\">\r\n        <div class=\"col-sm-8 col-sm-offset-4\">\r\n            <button type=\"submit\" name=\"btnSave\" id=\"btnSave\" class=\"btn btn-primary\"> <i class=\"fa fa-floppy-o\"></i>&nbsp; &nbsp;");



#line 56 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
Write(Localizer.T(Html, "add-message", "Save"));

#line default
#line hidden
// Cancel is type button, so it closes the dialog through Layout.CloseModelDialog without posting
// the form.
WriteLiteral("</button>\r\n            <button type=\"button\" class=\"btn btn-white\" onclick=\"Layout.CloseModelDialog();\"><i class=\"fa fa-ban\"></i> &nbsp;");



#line 57 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
Write(Localizer.T(Html, "add-message", "Cancel"));

#line default
#line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");



#line 60 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
}

#line default
#line hidden
// The script registers the unobtrusive rules for this form with the validator that AmazonConnect
// relies on, then calls LoadTimeSettings. LoadTimeSettings connects on load only when region,
// group and subnet are all non-empty; otherwise the user has to click connect. AmazonConnect
// returns false without posting if validation fails. For ValidateCredentials (flag 1), RegionName
// is the stored region or an empty string. Any other action (flag 2) sends the region dropdown's
// current value. For example, with a stored region R and the user picking S, LoadRegionsDetail
// sends RegionName S.
WriteLiteral("\r\n<script>\r\n\r\n    $.validator.unobtrusive.parse(\'form#AmazonServer\');\r\n    LoadTimeSettings();\r\n    $(\'form#AmazonServer .buttonStateChanger\').on(\'input\', function (e) {\r\n        $(\"form#AmazonServer #btnAmazonConnect\").removeAttr(\'disabled\');\r\n        $(\"form#AmazonServer #btnSave\").attr(\'disabled\', \'disabled\');\r\n    });\r\n\r\n    function LoadTimeSettings() {\r\n        var $container = $(\"form#AmazonServer\");\r\n        var selectedRegion = $(\'#selectedRegion\', $container).val();\r\n        var selectedGroup = $(\'#selectedGroup\', $container).val();\r\n        var selectedSubnet = $(\'#selectedSubnet\', $container).val();\r\n        if (selectedRegion && selectedGroup && selectedSubnet) {\r\n            var $btnAmazonElem = $(\'#btnAmazonConnect\', $container);\r\n            $($btnAmazonElem).attr(\'disabled\', \'disabled\');\r\n            $(\"#dependendOnAmazonConnectivity\", $container).show();\r\n            AmazonConnect(\'ValidateCredentials\');\r\n        }\r\n    }\r\n\r\n    function AmazonConnect(action) {\r\n        var $validator = $(\"form#AmazonServer\").validate();\r\n        if (!$validator.form())\r\n            return false;\r\n\r\n        var $container = $(\"form#AmazonServer\");\r\n        var $btnAmazonElem = $(\'#btnAmazonConnect\', $container);\r\n        var $regionElem = $(\'select#Region\', $container);\r\n        var $securityGroupElem = $(\'select#SecurityGroup\', $container);\r\n        var $subnetElem = $(\'select#Subnet\', $container);\r\n      \r\n        var flag = 1;\r\n        var regionId = \"\";\r\n        var selectedRegion = $(\'#selectedRegion\', $container).val();\r\n        var selectedGroup = $(\'#selectedGroup\', $container).val();\r\n        var selectedSubnet = $(\'#selectedSubnet\', $container).val();\r\n\r\n        if (selectedRegion) {\r\n            regionId = selectedRegion;\r\n        }\r\n\r\n        if (action) {\r\n            if (action == \"ValidateCredentials\") {\r\n                flag = 1;\r\n                $btnAmazonElem.addClass(\'spinnerbg\');\r\n                $(\"#dependendOnAmazonConnectivity\", $container).hide();\r\n            } else {\r\n                $securityGroupElem.addClass(\'spinnerbg\');\r\n                $subnetElem.addClass(\'spinnerbg\');\r\n                regionId = $regionElem.val();\r\n                flag = 2;\r\n            }   \r\n        }\r\n     \r\n        var formData = {\r\n            \'AccessKeyId\': $(\"#AccessKeyId\", $container).val(),\r\n            \'SecretAccessKey\':$(\"#SecretAccessKey\", $container).val(),\r\n            \'Action\': action,\r\n            \'RegionName\': regionId\r\n        };\r\n        // process the form\r\n        $.ajax({\r\n            type: \'POST\', // define the type of HTTP verb we want to use (POST for our form)\r\n            url: \'");



#line 132 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
             // The POST target is resolved on the server to GetAmazonSettings on the Amazon
             // controller and written into the ajax call as a literal URL.
             Write(Url.Action("GetAmazonSettings", "Amazon"));

#line default
#line hidden
// Success is judged by IsSuccess uppercased equal to TRUE, so True and true both count. Flag 1
// also rebuilds the region list, disables connect and enables save, and both flags rebuild
// security groups and subnets. An option is preselected when its Value matches the stored hidden
// value ignoring case, so a stored abc matches a returned ABC. An empty list gets one selected
// error option with value 0. On failure, flag 1 requests a result message by error code, and flag
// 2 only clears the dropdown spinners.
WriteLiteral(@"', // the url where we want to POST
            data: formData, // our data object
            dataType: 'json', // what type of data do we expect back from the server
            encode: true,
            success: function(data) {
                if (data.IsSuccess.toUpperCase() == ""TRUE"") {
                    if (flag == 1) {
                        $(""#dependendOnAmazonConnectivity"", $container).show();
                        $regionElem.addClass('spinnerbg');
                        $($btnAmazonElem).attr('disabled', 'disabled');
                        $(""form#AmazonServer #btnSave"").removeAttr('disabled');
                    }
                    $securityGroupElem.addClass('spinnerbg');
                    $subnetElem.addClass('spinnerbg');

                    if (flag == 1) {
                        //loading subscriptionIds
                        $(""option"", $regionElem).remove();
                        if (data.regions.length > 0) {
                            $(data.regions).each(function () {
                                var option = $('<option />');
                                option.attr('value', this.Value).text(this.DisplayName);

                                if (selectedRegion && selectedRegion.toUpperCase() == this.Value.toUpperCase())
                                {option.attr('Selected', 'selected');}

                                $($regionElem).append(option);
                            });
                        } else {
                            AppendErrorOption($regionElem, _amazon_Js1);
                        }
                        $regionElem.removeClass('spinnerbg');
                    }

                        //loading networkResourceGroups
                        $(""option"", $securityGroupElem).remove();
                        if (data.securityGroups.length > 0) {
                            $(data.securityGroups).each(function () {
                                var option = $('<option />');
                                option.attr('value', this.Value).text(this.DisplayName);
                                if (selectedGroup && selectedGroup.toUpperCase() == this.Value.toUpperCase())
                                { option.attr('Selected', 'selected'); }
                                $($securityGroupElem).append(option);
                            });
                        } else {
                            AppendErrorOption($securityGroupElem, _amazon_Js2);
                        }
                        $securityGroupElem.removeClass('spinnerbg');

                        $(""option"", $subnetElem).remove();
                        if (data.subnets.length > 0) {
                            $(data.subnets).each(function () {
                                var option = $('<option />');
                                option.attr('value', this.Value).text(this.DisplayName);
                                if (selectedSubnet && selectedSubnet.toUpperCase() == this.Value.toUpperCase())
                                { option.attr('Selected', 'selected'); }
                                $($subnetElem).append(option);
                            });
                        } else {
                            AppendErrorOption($subnetElem, _amazon_Js3);
                        }
                        $subnetElem.removeClass('spinnerbg');

                    if (flag == 1) { // button spinner
                        $btnAmazonElem.removeClass('spinnerbg');
                    }

                } else {
                    if (flag == 1) {
                        $btnAmazonElem.removeClass('spinnerbg');
                        $.get(""");



#line 207 "..\..\Views\ServerRoles\AmazonServerRoleSettings.cshtml"
                           // The failure message URL is RenderResultMessage on ServerRoles, with
                           // success=false, the returned ErrorCode, closeDialog=false and
                           // hideMsg=true added as the query string.
                           Write(Url.Action("RenderResultMessage", "ServerRoles"));

#line default
#line hidden
// The $.get callback is empty, so the fetched message body is not used here. AppendErrorOption is
// attached to self so the success handler can call it by bare name. It appends after the options
// the handler has just removed, which leaves the error option as the only, selected entry.
WriteLiteral(@"?success=false&errorCode="" + data.ErrorCode + ""&closeDialog=false&hideMsg=true"", function() {});
                    } else {
                        $securityGroupElem.removeClass('spinnerbg');
                        $subnetElem.removeClass('spinnerbg');
                    }
                }
            }
        });
    }

    self.AppendErrorOption = function (element, msg) {
        var option = $('<option />');
        option.attr('value', ""0"").text(msg);
        option.attr('Selected', 'selected');
        $(element).append(option);
    };
</script>
");
        }
    }
}
#pragma warning restore 1591

/*
 * Renders the form for adding a range of MAC addresses and submits it by Ajax instead of a full
 * page post. It first sets the title, breadcrumbs and Buttons on the model, then writes the form.
 * The form is posted to SaveMacAddress on the MacAddress controller, and the response replaces the
 * element with id MacAddress. A server combobox, a start address and a two-character Limit field
 * make up the form. A closing script re-parses validation for the form and defines onServerLoad.
 * The combobox calls onServerLoad when it finishes loading, to disable saving when no server is
 * available.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;


namespace ASP
{
    public class _Page_Views_MacAddress_AddMacAddress_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Virtualization.MacAddressModel>
    {
        public _Page_Views_MacAddress_AddMacAddress_cshtml()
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

	
    // Title, breadcrumb trail and Buttons are stored on the model rather than written out here,
    // and Buttons is cleared to null, so anything reading the model after Execute sees these
    // values.
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "mac-address", "Quick-Link1-AddMac");
    Model.BredCrums = new System.Collections.Generic.List<string> { BRARENEX.Web.Common.Localizer.T(Html, "mac-address", "Quick-Link1-Virtualization"), BRARENEX.Web.Common.Localizer.T(Html, "mac-address", "Quick-Link1-MacAddresses"), BRARENEX.Web.Common.Localizer.T(Html, "mac-address", "Quick-Link1-AddMac") };
    Model.Buttons = null;

	WriteLiteral("\r\n");

	    // OnBegin and OnComplete wrap each post in Layout.Loading(true/false).
	    // InsertionMode.Replace swaps the contents of the element with id MacAddress for the
	    // returned HTML.
	    AjaxOptions ajaxOptions = new AjaxOptions()
        {
            HttpMethod = "Post",
            InsertionMode = InsertionMode.Replace,
            UpdateTargetId = "MacAddress",
            OnBegin = "Layout.Loading(true);",
            OnComplete = "Layout.Loading(false);"
        };

	WriteLiteral("\r\n\r\n<div id=\"macaddresstab\">\r\n\r\n");

	// The id "macaddress" given here is the selector the closing script uses for validation
	// parsing and for the submit button.
	using (Ajax.BeginForm("SaveMacAddress", "MacAddress", ajaxOptions, new { @class = "form-horizontal", @id = "macaddress", @name = "macaddress" }))
	{
		
		// Round-trips the model's MacAddressId so the save action receives it with the posted
		// fields.
		Write(Html.HiddenFor(model => model.MacAddressId));
		
		Write(Html.AntiForgeryToken());
		
		// IpType is fixed to "publicip" and is sent with every save from this form.
		WriteLiteral("        <input type=\"hidden\" id=\"IpType\" name=\"IpType\" value=\"publicip\" />\r\n");

		// OnComplete names the script function onServerLoad defined at the end of the page, so the
		// two names must stay in step. The list is filtered to iaas servers with hyperv
		// virtualization.
		Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "ip-address", "SelectServer"), Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel { Id = "ServerId", Name = "ServerId", Url = Url.Action("GetVmServersCombo", "Servers", new { serversType = "iaas", virtualizationType = "hyperv" }), SelValue = "", ParentId = "macaddresstab", NoRecordFound = BRARENEX.Web.Common.Localizer.T(Html, "ip-address", "NoServerFound"), OnComplete = "onServerLoad" }), Html.ValidationMessageFor(model => model.ServerId), true, "", "", "", "", false));
		
		WriteLiteral("        <div id=\"AddRecs\" style=\"\">\r\n            <div class=\"form-group\">\r\n                " +
"<label class=\"col-sm-4 control-label \">");

		Write(BRARENEX.Web.Common.Localizer.T(Html, "mac-address", "MacAddressRange"));

		WriteLiteral("</label>\r\n                <div class=\"table-responsive col-sm-8\">\r\n                    " +
"<table class=\"\">\r\n                        <tbody>\r\n                        <tr" +
" class=\"td-ipform\">\r\n                            <td>\r\n                                " +
"<div class=\"form-inline\">\r\n");

		WriteLiteral("                                    ");

		// Start of the range; the placeholder shows the colon-separated six-octet form expected.
		Write(Html.TextBoxFor(model => model.MACAddress, new { @class = "form-control mandatory", @placeholder = "5A:12:C1:77:09:0A" }));

		WriteLiteral("\r\n");

		WriteLiteral("                                    ");

		Write(BRARENEX.Web.Common.Localizer.T(Html, "ip-address", "To"));

		// Limit is a plain input rather than a model-bound helper, so it is not refilled from the
		// model. It accepts at most two characters, matching one octet such as "5A", and binds by
		// its name Limit on post.
		WriteLiteral("\r\n                                    <input type=\"text\" class=\"form-control\" maxlength=\"2\" size=\"3\" name=\"Limit\" id=\"Limit\" placeholder=\"5A\">\r\n                                </div>" +
"\r\n");

		WriteLiteral("                                ");

		Write(Html.ValidationMessageFor(model => model.MACAddress, null, new { @class = "pull-left" }));

		WriteLiteral("\r\n");

		WriteLiteral("                                ");

		Write(Html.ValidationMessageFor(model => model.Limit, null, new { @class = "pull-left" }));

		WriteLiteral("\r\n                            </td>\r\n                        </tr>\r\n          " +
"              </tbody>\r\n                    </table>\r\n                </div>\r\n  " +
"          </div>\r\n           \r\n\r\n        </div>\r\n");

		Write(SharedHelpers.RenderFormRow("", Html.Label("AssignMacHelpText", @BRARENEX.Web.Common.Localizer.T(Html, "mac-address", "AssignMacHelpText"), new { @style = "font-weight:normal;" })));
		WriteLiteral("        <div class=\"hr-line-dashed\"></div>\r\n");

		WriteLiteral("        <div class=\"form-group\">\r\n            <div class=\"col-sm-8 col-sm-offset-4" +
"\">\r\n                <button type=\"submit\" name=\"UserDetailNext\" id=\"UserDetailNe" +
"xt\"  class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i>&nbsp;&nbsp;");

		Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Save"));

		WriteLiteral("</button>\r\n                <button type=\"button\" class=\"btn btn-white\" onclick=\"Layo" +
"ut.CloseModelDialog();\"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;");

		Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Cancel"));

		WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

	}

	// unobtrusive.parse scans the form's data-val attributes so client validation applies to
	// markup added after page load. onServerLoad disables the submit button when the first server
	// option has value 0 or no option exists.
	WriteLiteral("</div>\r\n<script type=\"text/javascript\">\r\n    $.validator.unobtrusive.parse(\'#m" +
"acaddress\');\r\n    var onServerLoad = function () {\r\n        if ($(\"#macaddress s" +
"elect#ServerId option:first\").val() == 0 || $(\"#macaddress select#ServerId optio" +
"n:first\").val() == undefined) {\r\n            $(\"#macaddress button:submit\").Disable" +
"();\r\n        }\r\n    };\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

/*
 * Renders the edit form for a dynamic distribution list's advanced properties, followed by the
 * script that drives the form. Execute first sets the page title and breadcrumb on the model. It
 * then turns the model's boolean flags into "checked" attribute strings and writes the form inside
 * an Ajax form that posts back and swaps the response into a container element. Hidden Id,
 * OrganizationId and ServerRoleId fields carry the record's identity through the post. The
 * trailing script keeps the three delivery-report radios exclusive, parses validation rules for
 * the form, and fills the select list from the model's current values.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using BRARENEX.Web.Common;
using BRARENEX.Web.Common.Helpers;
using BRARENEX.Web.Models.Exchange;

namespace ASP
{
    /// <summary>
    /// Maps this class to the view's virtual path so the page can be resolved by that path.
    /// </summary>
    [System.Web.WebPages.PageVirtualPath("~/Views/ExchangeDynamicDistributionList/EditDynamicDlAdvanceProperties.cshtml")]
    public class EditDynamicDlAdvancePropertiesView : WebViewPage<ExchangeDynamicListAdvPropModel>
    {
        /// <summary>
        /// Writes the whole page in document order. Model is dereferenced immediately, so it must
        /// not be null.
        /// </summary>
        public override void Execute()
        {
            // The title and breadcrumb are stored on the model so other rendering code can read
            // them. The last breadcrumb entry uses the same key as the title, so the two always
            // match.
            var title = Localizer.T(Html, "edit-AdvancedProperties", "EditAdvancedProperties");
            Model.Title = title;
            Model.BredCrums = new List<string>() { Localizer.T(Html, "edit-AdvancedProperties", "ManageDistributionLists"), Localizer.T(Html, "edit-AdvancedProperties", "EditAdvancedProperties") };
            // The form posts asynchronously, and the response replaces the inner content of the
            // element with id editdistributionListContainer. Layout.Loading is switched on before
            // the request and off afterwards. RefreshWidget runs after completion, whether the
            // request succeeded or failed.
            var viewSettingOption = new AjaxOptions
            {
                HttpMethod = "Post",
                InsertionMode = InsertionMode.Replace,
                UpdateTargetId = "editdistributionListContainer",
                OnBegin = "Layout.Loading(true);",
                OnComplete = "Layout.Loading(false);Layout.RefreshWidget(this);"
            };
            // Each of these holds either an empty string or "checked" and is written straight into
            // an input tag, so an empty string leaves that control unchecked.
            string reporttomanager = "";
            string reporttooriginator = "";
            string noreport = "";
            string AdvancedFeaturesHS = "";
            string AdvancedFeaturesSOM = "";
            string AdvancedFeaturesSR = "";
            // The chain checks exactly one report option: manager wins over originator, and no
            // report is checked only when both flags are false. Example: if ReportToManagerEnabled
            // and ReportToOriginatorEnabled are both true, reporttomanager becomes "checked" and
            // the other two stay empty.
            if (Model.ReportToManagerEnabled)
            {
                reporttomanager = "checked";
            }
            else if (Model.ReportToOriginatorEnabled)
            {
                reporttooriginator = "checked";
            }
            else
            {
                noreport = "checked";
            }
            // Unlike the report options, the three feature flags are tested independently, so any
            // combination of checkboxes can start checked.
            if (Model.HiddenFromAddressListsEnabled)
            {
                AdvancedFeaturesHS = "checked";
            }
            if (Model.RequireSenderAuthenticationEnabled)
            {
                AdvancedFeaturesSR = "checked";
            }
            if (Model.SendOofMessageToOriginatorEnabled)
            {
                AdvancedFeaturesSOM = "checked";
            }

            // WriteLiteral emits markup as written, while Write HTML-encodes its value, which is
            // why model values go through Write.
            WriteLiteral("\r\n<div id=\"distrbutionListEdit\">\r\n");
            // The using block writes the form's closing tag when it ends, after the Save button.
            // Because route values are null, area is written as an HTML attribute on the form and
            // is not used for routing. The id AdvancedProperties is what the script below selects
            // on.
            using (Ajax.BeginForm("EditDynamicDlAdvanceProperties", "ExchangeDynamicDistributionList", (object)null, viewSettingOption, new { area = "AdvancedProperties", id = "AdvancedProperties", @class = "form-horizontal", role = "form" }))
            {
                // These hidden fields send the identifiers back with the post without showing them
                // to the user.
                WriteLiteral("        <input type=\"hidden\" id=\"Id\" name=\"Id\" value=\"");
                Write(Model.Id);
                WriteLiteral("\" />\r\n");
                WriteLiteral("        <input type=\"hidden\" id=\"OrganizationId\" name=\"OrganizationId\" value=\"");
                Write(Model.OrganizationId);
                WriteLiteral("\" />\r\n");
                WriteLiteral("        <input type=\"hidden\" id=\"ServerRoleId\" name=\"ServerRoleId\" value=\"");
                Write(Model.ServerRoleId);
                WriteLiteral("\" />\r\n");

                WriteLiteral("        <div class=\"form-group\">\r\n\r\n            <div class=\"col-sm-4\">\r\n                <label class=\"control-label pull-right\">");
                Write(Localizer.T(Html, "edit-AdvancedProperties", "DisplayName"));
                WriteLiteral(" </label>\r\n            </div>\r\n            <div class=\"col-sm-4\">\r\n                ");
                // TextBoxFor names the input DisplayName so it binds back to the same model
                // property, and emits any validation attributes that the parse call at the end
                // picks up.
                Write(Html.TextBoxFor(model => model.DisplayName, new { @class = "form-control mandatory" }));
                WriteLiteral("\r\n                ");
                Write(Html.ValidationMessageFor(model => model.DisplayName));
                WriteLiteral("\r\n            </div>\r\n\r\n        </div>\r\n");

                WriteLiteral("        <div class=\"form-group\">\r\n            <label class=\"col-sm-4 control-label\">\r\n                ");
                Write(Localizer.T(Html, "edit-AdvancedProperties", "AdvancedFeatures"));
                WriteLiteral("\r\n            </label>\r\n            <div class=\"col-sm-8\">\r\n");
                // Each checkbox posts the value true only when it is checked. An unchecked box
                // sends nothing at all, so its field is absent from the post.
                WriteLiteral("                <div>\r\n                    <label class=\"checkbox-inline\">\r\n                        <input id=\"HiddenFromAddressListsEnabled\" name=\"HiddenFromAddressListsEnabled\" type=\"checkbox\" value=\"true\" ");
                Write(AdvancedFeaturesHS);
                WriteLiteral("> ");
                Write(Localizer.T(Html, "edit-AdvancedProperties", "HidefromExchangeAddressList"));
                WriteLiteral("\r\n                    </label>\r\n                </div>\r\n");
                WriteLiteral("                <div>\r\n                    <label class=\"checkbox-inline\">\r\n                        <input id=\"SendOofMessageToOriginatorEnabled\" name=\"SendOofMessageToOriginatorEnabled\" type=\"checkbox\" value=\"true\" ");
                Write(AdvancedFeaturesSOM);
                WriteLiteral("> ");
                Write(Localizer.T(Html, "edit-AdvancedProperties", "Sendout-of-officeMessagetoOriginator"));
                WriteLiteral("\r\n                    </label>\r\n                </div>\r\n");
                WriteLiteral("                <div>\r\n                    <label class=\"checkbox-inline\">\r\n                        <input id=\"RequireSenderAuthenticationEnabled\" name=\"RequireSenderAuthenticationEnabled\" type=\"checkbox\" value=\"true\" ");
                Write(AdvancedFeaturesSR);
                WriteLiteral("> ");
                Write(Localizer.T(Html, "edit-AdvancedProperties", "AllSendersareAuthenticated"));
                WriteLiteral("\r\n                    </label>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

                WriteLiteral("        <div class=\"form-group\">\r\n            <label class=\"col-sm-4 control-label\">\r\n                ");
                Write(Localizer.T(Html, "edit-AdvancedProperties", "DeliveryReport"));
                WriteLiteral("\r\n            </label>\r\n            <div class=\"col-sm-8\">\r\n");
                // Each radio has its own name, so the browser does not group them. They post
                // separately with the values rep2M, rep2O or noDE, and the script at the end keeps
                // only one of them checked.
                WriteLiteral("                <div>\r\n                    <label class=\"radio-inline\">\r\n                        <input id=\"ReportToManager\" name=\"ReportToManager\" type=\"radio\" value=\"rep2M\" ");
                Write(reporttomanager);
                WriteLiteral("> ");
                Write(Localizer.T(Html, "edit-AdvancedProperties", "ReporttoManager"));
                WriteLiteral("\r\n                    </label>\r\n                </div>\r\n");
                WriteLiteral("                <div>\r\n                    <label class=\"radio-inline\">\r\n                        <input id=\"ReportToOriginator\" name=\"ReportToOriginator\" type=\"radio\" value=\"rep2O\" ");
                Write(reporttooriginator);
                WriteLiteral("> ");
                Write(Localizer.T(Html, "edit-AdvancedProperties", "ReporttoOriginator"));
                WriteLiteral("\r\n                    </label>\r\n                </div>\r\n");
                WriteLiteral("                <div>\r\n                    <label class=\"radio-inline\">\r\n                        <input id=\"NoReport\" name=\"NoReport\" type=\"radio\" value=\"noDE\" ");
                Write(noreport);
                WriteLiteral("> ");
                Write(Localizer.T(Html, "edit-AdvancedProperties", "NoDeliveryReport"));
                WriteLiteral("\r\n                    </label>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

                WriteLiteral("        <div class=\"form-group\">\r\n            <div class=\"col-sm-4\">\r\n                <label class=\"pull-right control-label\">");
                // These two labels use a different localizer group from the rest of the form.
                Write(Localizer.T(Html, "add-ExchageDistributionList", "ServiceOfferings"));
                WriteLiteral("</label>\r\n            </div>\r\n            <div class=\"col-sm-6\">\r\n");
                // The select is rendered empty; the DistributionList.LoadExchangeCResources call
                // in the script fills it. Changing the selection calls
                // DistributionList.ExchangeCResourceChange with the select element.
                WriteLiteral("                <select class=\"form-control spinnerbg\" name=\"CResourceId\" id=\"CResourceId\" onchange=\"DistributionList.ExchangeCResourceChange(this, 'AddDynamicDistributionList');\"></select>\r\n");
                WriteLiteral("            </div>\r\n        </div>\r\n");

                WriteLiteral("        <div class=\"form-group\" style=\"white-space: nowrap\">\r\n            <div class=\"col-sm-4\">\r\n                <label for=\"\" class=\"pull-right control-label\">");
                Write(Localizer.T(Html, "add-ExchageDistributionList", "InComingMessageSize(MB)"));
                WriteLiteral("</label>\r\n            </div>\r\n            <div class=\"col-xs-6 col-sm-4 col-md-3\">\r\n                ");
                // The size-limit input comes from UnlimitedTextBoxHellper rather than TextBoxFor,
                // but its validation message is still bound to the same InComingMessageSizeLimit
                // property.
                Write(UnlimitedTextBoxHellper.UnlimitedTextBoxFor(Html, model => model.InComingMessageSizeLimit, false, null));
                WriteLiteral("\r\n                ");
                Write(Html.ValidationMessageFor(model => model.InComingMessageSizeLimit));
                WriteLiteral("\r\n            </div>\r\n        </div>\r\n");

                WriteLiteral("        <div class=\"hr-line-dashed\"></div>\r\n");
                WriteLiteral("        <div class=\"form-group\">\r\n            <div class=\"col-sm-8 col-sm-offset-4\">\r\n");
                // This is a submit button, so clicking it triggers the Ajax post configured above
                // rather than a full page load.
                WriteLiteral("                <button id=\"addMailboxBtn\" type=\"submit\" class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i> &nbsp;&nbsp;");
                Write(Localizer.T(Html, "edit-AdvancedProperties", "Save"));
                WriteLiteral("</button>\r\n\r\n            </div>\r\n        </div>\r\n");
            }
            // The script is written after the form so the elements it selects already exist when
            // it runs.
            WriteLiteral("</div>\r\n<script>\r\n");
            // Each handler unchecks the other two report radios when its own radio becomes
            // checked. This gives the three separately named radios the one-of-three behavior a
            // shared name would give.
            WriteLiteral("    $('#AdvancedProperties #ReportToManager[type=radio]').click(function (e) {\r\n");
            WriteLiteral("        var radioValue = $(this).is(\":checked\");\r\n");
            WriteLiteral("        if (radioValue) {\r\n");
            WriteLiteral("            $('#ReportToOriginator').prop('checked', false);\r\n");
            WriteLiteral("            $('#NoReport').prop('checked', false);\r\n");
            WriteLiteral("        }\r\n\r\n    });\r\n");
            WriteLiteral("    $('#AdvancedProperties #ReportToOriginator[type=radio]').click(function (e) {\r\n");
            WriteLiteral("        var radioValue = $(this).is(\":checked\");\r\n");
            WriteLiteral("        if (radioValue) {\r\n");
            WriteLiteral("            $('#ReportToManager').prop('checked', false);\r\n");
            WriteLiteral("            $('#NoReport').prop('checked', false);\r\n");
            WriteLiteral("        }\r\n\r\n    });\r\n");
            WriteLiteral("    $('#AdvancedProperties #NoReport[type=radio]').click(function (e) {\r\n");
            WriteLiteral("        var radioValue = $(this).is(\":checked\");\r\n");
            WriteLiteral("        if (radioValue) {\r\n");
            WriteLiteral("            $('#ReportToManager').prop('checked', false);\r\n");
            WriteLiteral("            $('#ReportToOriginator').prop('checked', false);\r\n");
            WriteLiteral("        }\r\n\r\n    });\r\n");
            // Parsing the form registers unobtrusive validation rules for its inputs. This matters
            // when the markup is inserted after the page's initial validation setup.
            WriteLiteral("    $.validator.unobtrusive.parse('#AdvancedProperties');\r\n");
            // Passes null, the current CResourceId and OrganizationId as quoted strings, and the
            // form id. Model.Id is passed unquoted as a JavaScript literal. The call therefore
            // receives this record's stored selection and organization.
            WriteLiteral("    DistributionList.LoadExchangeCResources(null, '");
            Write(Model.CResourceId);
            WriteLiteral("', '");
            Write(Model.OrganizationId);
            WriteLiteral("', 'AdvancedProperties', ");
            Write(Model.Id);
            WriteLiteral(");\r\n</script>\r\n");
        }
    }
}

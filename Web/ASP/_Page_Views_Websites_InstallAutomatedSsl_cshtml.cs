/*
 * Renders the Razor view for installing an automated SSL certificate on a website, as an Ajax form
 * that posts to the InstallAutomatedSsl action of the Websites controller. Execute first puts the
 * title and breadcrumbs on the model, then writes the website name, one checkbox per host header
 * and a block of fields that depends on the provider name read from ViewData. For a "windows" or
 * "iis" provider it writes the certificate subject, state and password fields; for any other
 * provider it writes only hidden inputs. Client script found through the form id
 * "installautomatedssl" fills the states, toggles the state inputs, generates passwords and
 * attaches validation.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;

namespace ASP
{
    /// <summary>
    /// View page typed to AutomatedSslsModel, so Model and the lambda helpers such as TextBoxFor
    /// and EditorFor resolve against that model's properties.
    /// </summary>
    public class _Page_Views_Websites_InstallAutomatedSsl_cshtml:System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Website.AutomatedSslsModel> 
    {
        public _Page_Views_Websites_InstallAutomatedSsl_cshtml()
		{
        }
#line 1 "/Areas/hosting_admin/Views/Websites/InstallAutomatedSsl.cshtml"
        /// <summary>
        /// Casts the current HTTP application to global_asax; the cast throws if the running
        /// application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Builds the whole response in one pass, in document order, so each Write or WriteLiteral
        /// call must stay in the order its markup should appear.
        /// </summary>
        public override void Execute() {
            // The title and breadcrumb trail are stored on the model instead of being written
            // here, so they must be set before anything that reads the model for page chrome.
            Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "automated-ssl", "InstallTitle");
            Model.BredCrums = new List<string>() 
            { 
                BRARENEX.Web.Common.Localizer.T(Html, "automated-ssl", "Quick-Link1-AutomatedSSL"), 
                BRARENEX.Web.Common.Localizer.T(Html, "automated-ssl", "Install")  
            };

            WriteLiteral("\r\n\r\n");

            // Provider name from ViewData, HTML-encoded; it is used only in the provider
            // comparison further down, never written out.
            string type = Html.Encode(ViewData["providerName"]);
            // Posts the form by Ajax and replaces content with the response, turning the loading
            // indicator on when the request starts and off when it completes, whatever the result.
            AjaxOptions ajaxOpt = new AjaxOptions
            {
                HttpMethod = "Post",
                InsertionMode = InsertionMode.Replace,
                OnBegin = "Layout.Loading(true);",
                OnComplete = "Layout.Loading(false);"
            };

            WriteLiteral("\r\n");

            // The using block writes the closing form tag when it is disposed, so every field
            // below must stay inside it to be posted; the id "installautomatedssl" is the key the
            // client scripts in this view use to find the form.
            using (Ajax.BeginForm("InstallAutomatedSsl", "Websites", ajaxOpt, new { @class = "form-horizontal", id = "installautomatedssl", name = "installautomatedssl" })) {

                // Posts the website id back with the form, because the page shows no editable
                // field for it.
                Write(Html.Hidden("WebsiteId", Model.WebsiteId));

                WriteLiteral("    <div");

                WriteLiteral(" class=\"form-group\"");

                WriteLiteral(">\r\n        <label");

                WriteLiteral(" class=\"col-sm-4 control-label\"");

                WriteLiteral(">");

                Write(BRARENEX.Web.Common.Localizer.T(Html, "automated-ssl", "WebsiteName"));

                WriteLiteral("</label>\r\n        <div");

                WriteLiteral(" class=\"col-sm-4\"");

                WriteLiteral(">\r\n            <div");

                WriteLiteral(" class=\"input-group\"");

                WriteLiteral(">\r\n");

                WriteLiteral("                ");

                // The website name is shown as a read-only label, not an input, so it is not part
                // of the posted data.
                Write(BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, Html.Encode(ViewData["websiteName"]), ""));

                WriteLiteral("\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

                // The host header section, heading included, is written only when the model has at
                // least one header.
                if (Model.HostHeaders.Count > 0) {

                    WriteLiteral("        <h3");

                    WriteLiteral(" class=\"section-heading\"");

                    WriteLiteral(">\r\n");

                    WriteLiteral("            ");

                    Write(BRARENEX.Web.Common.Localizer.T(Html, "automated-ssl", "HostHeaders"));

                    WriteLiteral("\r\n        </h3>\r\n");

                    // Row counter: only the first row (count 0) gets the "select host headers"
                    // label, and later rows get an empty cell so the checkboxes line up. With
                    // three headers, row 1 has the label and rows 2 and 3 have blank cells.
                    int count = 0;

                    WriteLiteral("        <table");

                    WriteLiteral(" class=\"table tdnb\"");

                    WriteLiteral(">\r\n");

                    foreach (var item in Model.HostHeaders)
                    {

                        WriteLiteral("                <tr");

                        WriteLiteral(" class=\"form-group\"");

                        WriteLiteral(">\r\n");

                        if (count < 1)
                        {

                            WriteLiteral("                        <td");

                            WriteLiteral(" class=\"col-sm-4 control-label\"");

                            WriteLiteral(">\r\n                            <label>\r\n");

                            WriteLiteral("                                ");

                            Write(BRARENEX.Web.Common.Localizer.T(Html, "automated-ssl", "SelectHostHeaders"));

                            WriteLiteral("\r\n                            </label>\r\n                        </td>\r\n");

                        }
                        else {

                            WriteLiteral("                        <td");

                            WriteLiteral(" class=\"col-sm-4\"");

                            WriteLiteral("></td>\r\n");

                        }

                        WriteLiteral("\r\n                    <td");

                        WriteLiteral(" class=\"col-sm-8 checkbox\"");

                        WriteLiteral(">\r\n                        <label><input");

                        WriteLiteral(" type=\"checkbox\"");

                        // All checkboxes share the name HostHeadersList, so every checked box
                        // posts its value under one key and the action can bind them as a list;
                        // unchecked boxes send nothing.
                        WriteLiteral(" name=\"HostHeadersList\"");

                        WriteLiteral(" id=\"HostHeadersList\"");

                        // Sets each checkbox value to the header text itself, which is what gets
                        // posted when the box is checked.
                        WriteAttribute("value", Tuple.Create(" value=\"", 2152), Tuple.Create("\"", 2171)
                        , Tuple.Create(Tuple.Create("", 2160), Tuple.Create<System.Object, System.Int32>(item
                        , 2160), false)
                        );

                        WriteLiteral(">");

                        // Writes the header text beside the checkbox; Write HTML-encodes it.
                        Write(item);

                        WriteLiteral("</label>\r\n                    </td>\r\n                </tr>\r\n");

                        count++;
                    }

                    WriteLiteral("\r\n        </table>\r\n");

                }

                // Both sides are uppercased before comparing, so "Windows", "WINDOWS", "iis" and
                // "IIS" all select the full certificate form. Any other provider name, including
                // an empty one, falls through to the hidden-input branch.
                if (type.ToUpperInvariant() == "WINDOWS".ToUpperInvariant() ||
                    type.ToUpperInvariant() == "iis".ToUpperInvariant())
                {

                    WriteLiteral("        <h3");

                    WriteLiteral(" class=\"section-heading\"");

                    WriteLiteral(">\r\n");

                    WriteLiteral("            ");

                    Write(BRARENEX.Web.Common.Localizer.T(Html, "automated-ssl", "CertDetails"));

                    WriteLiteral("\r\n        </h3>\r\n");

                    // Each RenderFormRow call gets a localized label, the input control and its
                    // validation message, and lays them out as one form row.
                    Write(SharedHelpers.RenderFormRow(
                                BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "OrganizationName"),
                                Html.TextBoxFor(model => model.OrganizationName, new { @class = "form-control mandatory" }),
                                Html.ValidationMessageFor(model => model.OrganizationName)));

                    Write(SharedHelpers.RenderFormRow(
                                BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "OrganizationalUnit"),
                                Html.TextBoxFor(model => model.OrganizationalUnit, new { @class = "form-control mandatory" }),
                                Html.ValidationMessageFor(model => model.OrganizationalUnit)));

                    Write(SharedHelpers.RenderFormRow(
                                BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "City"),
                                Html.TextBoxFor(model => model.City, new { @class = "form-control mandatory" }),
                                Html.ValidationMessageFor(model => model.City)));

                    // The country list is a combobox loaded asynchronously from
                    // Setting/GetAllCountries with the model's country preselected. Changing it
                    // reloads the states for this form, and once it has loaded it fetches the
                    // states with the extra argument 1 and binds select2 to the country control.
                    // It passes null as the validation message.
                    Write(SharedHelpers.RenderFormRow(
                                BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "Country"),
                                Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
                                {
                                    Id = "Country",
                                    Name = "Country",
                                    Url = Url.Action("GetAllCountries", "Setting"),
                                    SelValue = Model.Country.ToString(),
                                    CssClass = "form-control-min mandatory",
                                    OnChange = "Common.GetStates(\"installautomatedssl\")",
                                    OnComplete =
                                        "Common.GetStates(\"installautomatedssl\",1); Layout.BindSelect2('#Country');"
                                }),
                                null));

                    // The state row has two alternate inputs: existingSpan holds the ExistingState
                    // dropdown, which starts empty, and otherSpan (hidden at first) holds the
                    // free-text NewState box. The "Other" and "Existing" buttons call
                    // Common.ToggleState with 1 and 0 to switch between them.
                    WriteLiteral("        <div");

                    WriteLiteral(" class=\"form-group\"");

                    WriteLiteral(">\r\n            <label");

                    WriteLiteral(" class=\"col-sm-4 control-label\"");

                    WriteLiteral(">");

                    Write(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "ProvinceState"));

                    WriteLiteral("</label>\r\n\r\n            <div");

                    WriteLiteral(" class=\"col-sm-8\"");

                    WriteLiteral(">\r\n                <span");

                    WriteLiteral(" class=\"control-container multi\"");

                    WriteLiteral(">\r\n                    <span");

                    WriteLiteral(" id=\"existingSpan\"");

                    WriteLiteral(" class=\"control-container multi\"");

                    WriteLiteral(" style=\"width: 83%\"");

                    WriteLiteral(">\r\n                        <select");

                    WriteLiteral(" id=\"ExistingState\"");

                    WriteLiteral(" name=\"ExistingState\"");

                    WriteLiteral(" class=\"form-control mandatory \"");

                    WriteLiteral("></select>\r\n                        <button");

                    WriteLiteral(" type=\"button\"");

                    WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

                    WriteLiteral(" onclick=\"Common.ToggleState(\'installautomatedssl\', 1);\"");

                    WriteLiteral(">");

                    Write(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "Other"));

                    WriteLiteral("</button>\r\n                    </span>\r\n                    <span");

                    WriteLiteral(" style=\"display: none; width: 83%\"");

                    WriteLiteral(" id=\"otherSpan\"");

                    WriteLiteral(" class=\"control-container multi\"");

                    WriteLiteral(">\r\n");

                    // The free-text state is prefilled with Model.State only when
                    // ViewBag.IsExisting is exactly "0". Any other value, including an absent one,
                    // which compares as not equal, leaves it empty.
                    var state =
                        (ViewBag.IsExisting != "0" ? "" : Model.State);

                    WriteLiteral("\r\n\r\n");

                    WriteLiteral("                        ");

                    // Free-text state limited to 25 characters on the client; the anonymous object
                    // supplies the HTML attributes for the text box.
                    Write(Html.TextBox("NewState", state,
                                      new
                                          {
                                              @class = "form-control mandatory",
                                              maxlength = "25",
                                              @disabled = "false",
                                              @value = state
                                          }));

                    WriteLiteral("\r\n                        <button");

                    WriteLiteral(" id=\"LinkExisting\"");

                    WriteLiteral(" name=\"LinkExisting\"");

                    WriteLiteral(" type=\"button\"");

                    WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

                    WriteLiteral(" onclick=\"Common.ToggleState(\'installautomatedssl\', 0);\"");

                    WriteLiteral(">");

                    Write(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "Existing"));

                    WriteLiteral("</button>\r\n                        <input");

                    WriteLiteral(" type=\"hidden\"");

                    WriteLiteral(" id=\"hiddenState\"");

                    // hiddenState carries Model.State for client script to read. It has an id but
                    // no name attribute, so the browser does not post it.
                    WriteAttribute("value", Tuple.Create(" value=\"", 5439), Tuple.Create("\"", 5459)
                    , Tuple.Create(Tuple.Create("", 5447), Tuple.Create<System.Object, System.Int32>(Model.State
                    , 5447), false)
                    );

                    WriteLiteral(" />\r\n                    </span>\r\n                    <input");

                    WriteLiteral(" type=\"hidden\"");

                    WriteLiteral(" id=\"IsExisting\"");

                    WriteLiteral(" name=\"IsExisting\"");

                    // In this branch IsExisting starts as "0"; the non-Windows branch below writes
                    // "1" instead, so the posted value also tells which branch produced the form.
                    WriteLiteral(" value=\"0\"");

                    WriteLiteral(" />\r\n                </span>\r\n");

                    WriteLiteral("                ");

                    Write(Html.ValidationMessageFor(model => model.NewState));

                    WriteLiteral("\r\n\r\n            </div>\r\n        </div>\r\n");

                    WriteLiteral("        <h3");

                    WriteLiteral(" class=\"section-heading\"");

                    WriteLiteral(">\r\n");

                    WriteLiteral("            ");

                    Write(BRARENEX.Web.Common.Localizer.T(Html, "automated-ssl", "CertPassword"));

                    WriteLiteral("\r\n        </h3>\r\n");

                    WriteLiteral("        <div");

                    WriteLiteral(" class=\"form-group\"");

                    WriteLiteral(">\r\n            <label");

                    WriteLiteral(" class=\"col-sm-4 control-label\"");

                    WriteLiteral(">");

                    Write(BRARENEX.Web.Common.Localizer.T(Html, "automated-ssl", "Password"));

                    WriteLiteral("</label>\r\n            <div");

                    WriteLiteral(" class=\"col-sm-8\"");

                    WriteLiteral(">\r\n                <span");

                    WriteLiteral(" class=\"control-container\"");

                    WriteLiteral(">\r\n");

                    WriteLiteral("                    ");

                    // editorStateChanger is passed as additional view data to the editor used for
                    // CertPassword.
                    Write(Html.EditorFor(model => model.CertPassword, new { editorStateChanger = "buttonStateChanger" }));

                    WriteLiteral("\r\n                </span>\r\n");

                    WriteLiteral("                ");

                    Write(Html.ValidationMessageFor(model => model.CertPassword));

                    WriteLiteral("\r\n\r\n");

                    WriteLiteral("                ");

                    // The password generator helper is given the form id and both password field
                    // names, so it can fill the password and its confirmation in this form.
                    Write(SharedHelpers.RenderGenratePasssword("installautomatedssl", "CertPassword", "ConfirmPassword"));

                    WriteLiteral("\r\n\r\n            </div>\r\n        </div>\r\n");

                    Write(SharedHelpers.RenderFormRow(
                                BRARENEX.Web.Common.Localizer.T(Html, "add-user", "ConfirmPassword"),
                                Html.EditorFor(model => model.ConfirmPassword),
                                Html.ValidationMessageFor(model => model.ConfirmPassword)));

                }
                else {

                    // For non-Windows providers the certificate subject and state fields are not
                    // written at all. IsExisting is fixed at "1", and both password inputs are
                    // present but hidden, so the posted form still has CertPassword and
                    // ConfirmPassword fields.
                    WriteLiteral("        <input");

                    WriteLiteral(" type=\"hidden\"");

                    WriteLiteral(" id=\"IsExisting\"");

                    WriteLiteral(" name=\"IsExisting\"");

                    WriteLiteral(" value=\"1\"");

                    WriteLiteral(" />\r\n");

                    WriteLiteral("        <input");

                    WriteLiteral(" type=\"password\"");

                    WriteLiteral(" name=\"CertPassword\"");

                    WriteLiteral(" id=\"CertPassword\"");

                    WriteLiteral(" value=\"1234567\"");

                    WriteLiteral(" style=\"display:none\"");

                    WriteLiteral(" >\r\n");

                    WriteLiteral("        <input");

                    WriteLiteral(" type=\"password\"");

                    WriteLiteral(" name=\"ConfirmPassword\"");

                    WriteLiteral(" id=\"ConfirmPassword\"");

                    WriteLiteral(" value=\"1234567\"");

                    WriteLiteral(" style=\"display:none\"");

                    WriteLiteral(">\r\n");

                }

                // The submit and cancel buttons are written for every provider, inside the form so
                // the submit button posts it by Ajax.
                WriteLiteral("    <div");

                WriteLiteral(" class=\"hr-line-dashed\"");

                WriteLiteral("></div>\r\n");

                WriteLiteral("    <div");

                WriteLiteral(" class=\"form-group\"");

                WriteLiteral(">\r\n        <div");

                WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

                WriteLiteral(">\r\n            <button");

                WriteLiteral(" type=\"submit\"");

                WriteLiteral(" class=\"btn btn-primary\"");

                WriteLiteral("><i");

                WriteLiteral(" class=\"fa fa-floppy-o\"");

                WriteLiteral("></i>&nbsp;&nbsp;");

                Write(BRARENEX.Web.Common.Localizer.T(Html, "automated-ssl", "Install"));

                WriteLiteral("</button>\r\n            <button");

                WriteLiteral(" type=\"button\"");

                WriteLiteral(" class=\"btn btn-white\"");

                // Cancel is a plain button, not a submit, so it closes the dialog without posting
                // anything.
                WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

                WriteLiteral("><i");

                WriteLiteral(" class=\"fa fa-ban\"");

                WriteLiteral("></i>&nbsp;&nbsp;");

                Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Cancel"));

                WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            }
            // The script block is written after the using block has closed the form. Unobtrusive
            // validation reads data-val attributes only for markup it has parsed, so the form is
            // parsed here explicitly; without this, markup inserted after page load gets no
            // client-side validation.
            WriteLiteral("<script");

            WriteLiteral(" type=\"text/javascript\"");

            WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#installautomatedssl\');\r\n\r\n    //function Va" +
                "lidate() {\r\n    //    if ($(\"#installautomatedssl input:checkbox:checked\").length < 1) {" +
                "\r\n    //        return false;\r\n    //    }\r\n    //}\r\n\r\n\r\n\r\n</script>\r\n");

        }
    }
}

/*
 * Renders the add-or-update dialog for an Azure OS template as an Ajax form that posts to the
 * AzureOsTemplates controller. A positive CloudOsTemplateId marks an existing template; it picks
 * the title and breadcrumb wording and decides whether the Azure image dropdowns start with the
 * stored values. Hidden fields carry ids and the stored publisher, offer, SKU, version and OS
 * type. The server and base OS selects render empty and are filled by the client-side
 * AzureOsTemplates script, which this view starts at the end. On submit, SetValues copies
 * attributes of the chosen server option into the ServerRoleId and ProviderName hidden fields
 * before the Ajax post.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;

    /// <summary>
    /// Razor page typed to CloudOsTemplateModel; all markup is produced by Execute in the order it
    /// appears on the page.
    /// </summary>
    public class _Page_Views_AzureOsTemplates_AddAzureOsTemplate_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.CloudVirtualization.CloudOsTemplateModel> {
        #line hidden
        public _Page_Views_AzureOsTemplates_AddAzureOsTemplate_cshtml() {
        }

        /// <summary>
        /// Casts the running application object to global_asax; the cast throws
        /// InvalidCastException if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Writes the page top to bottom. WriteLiteral emits fixed markup as is, while Write
        /// HTML-encodes plain strings and passes helper results such as MvcHtmlString through
        /// unchanged.
        /// </summary>
        public override void Execute() {

            #line 3 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
            // CloudOsTemplateId above zero means an existing template gets the update label; zero
            // or less gets the add label. For example, an id of 7 shows the update title and an id
            // of 0 the add title.
            Model.Title = (Model.CloudOsTemplateId > 0) ? BRARENEX.Web.Common.Localizer.T(Html, "Cloud-OSTemplates", "Quick-Link1-UpdateOsTemplate") : BRARENEX.Web.Common.Localizer.T(Html, "Cloud-OSTemplates", "Quick-Link1-OsTemplate");

            #line default
            #line hidden

            #line 4 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
            // Two breadcrumb entries: the Azure templates list, then the same add-or-update label
            // chosen for the title, using the same id test. Both model properties are set before
            // any markup is written.
            Model.BredCrums = new List<string> {   BRARENEX.Web.Common.Localizer.T(Html, "Cloud-OSTemplates", "Quick-Link1-OsTemplatesAzure"), (Model.CloudOsTemplateId > 0) ? BRARENEX.Web.Common.Localizer.T(Html, "Cloud-OSTemplates", "Quick-Link1-UpdateOsTemplate") : BRARENEX.Web.Common.Localizer.T(Html, "Cloud-OSTemplates", "Quick-Link1-OsTemplate") };

            #line default
            #line hidden
            
            #line 5 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
            // The form posts with POST, and the unobtrusive Ajax script runs the OnBegin and
            // OnComplete strings as JavaScript, so the Layout loading indicator is on only while
            // the request is in flight.
            var ajaxOpts = new System.Web.Mvc.Ajax.AjaxOptions
                           {
                               HttpMethod = "Post",
                               OnBegin = "Layout.Loading(true);",
                               OnComplete = "Layout.Loading(false);"
                           };

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"AddOsTemplatetab\"");

WriteLiteral(">\r\n");

            
            #line 14 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
    // The id AddzureOsTemplate is the selector the inline script uses for validation and for
    // SetValues, so it must stay in step with that script. Disposing the form writes its closing
    // tag after the buttons.
    using (Ajax.BeginForm("AddOsTemplate", "AzureOsTemplates", ajaxOpts, new { @class = "form-horizontal", @Id = "AddzureOsTemplate", name = "AddzureOsTemplate" }))
    {


        
            #line default
            #line hidden
            
            #line 16 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
// Keeps the model's ResourceComponentPropId under the name SelectedComp, apart from the
// ResourceComponentPropId select further down, which renders with no options.
Write(Html.Hidden("SelectedComp", Model.ResourceComponentPropId));


            
            #line default
            #line hidden
WriteLiteral("        <div>\r\n");


WriteLiteral("            ");

            
            #line 19 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       // Round-trips the template id, the same value the view tests to tell an update from a new
       // template.
       Write(Html.HiddenFor(model => model.CloudOsTemplateId));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("            ");

            
            #line 20 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       // ServerRoleId and ProviderName render with the model's values, but SetValues overwrites
       // both from the selected server option when Save is clicked.
       Write(Html.HiddenFor(model => model.ServerRoleId));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("            ");

            
            #line 21 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       Write(Html.HiddenFor(model => model.ProviderName));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("            ");

            
            #line 22 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       // These five hidden fields read Model.AzureTempProperties, so that object must be non-null
       // even when adding a template, or rendering throws a NullReferenceException.
       Write(Html.Hidden("selectedPublisher", Model.AzureTempProperties.Publisher));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("            ");

            
            #line 23 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       Write(Html.Hidden("selectedOffer", Model.AzureTempProperties.Offer));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("            ");

            
            #line 24 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       Write(Html.Hidden("selectedSkus", Model.AzureTempProperties.Skus));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("            ");

            
            #line 25 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       Write(Html.Hidden("selectedVersion", Model.AzureTempProperties.Version));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("            ");

            
            #line 26 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       Write(Html.Hidden("selectedOsType", Model.AzureTempProperties.OsType));

            
            #line default
            #line hidden
WriteLiteral("\r\n        \r\n");


WriteLiteral("            ");

            
            #line 28 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       // Template name row; the mandatory class and the validation message pair the text box with
       // the DisplayName rules that the inline script re-parses.
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "Cloud-OSTemplates", "TemplateName"), Html.TextBoxFor(model => model.DisplayName, new { @class = "form-control  mandatory" }), Html.ValidationMessageFor(model => model.DisplayName), true, "", "", "", "", false));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 31 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "Cloud-OSTemplates", "SelectServer"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"ServerId\"");

WriteLiteral(" name=\"ServerId\"");

// The server select has no options from the server side; choosing a server calls
// LoadAzureOsTempDetails with an empty step name and 1.
WriteLiteral(" onchange=\"AzureOsTemplates.LoadAzureOsTempDetails(\'\',1);\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n            </d" +
"iv>\r\n            \r\n");




            
            #line 40 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
             // Option lists for the five image dropdowns. When adding, all stay empty and the
             // dropdowns render with no options; when editing, each gets exactly one item equal to
             // its stored value, so DropDownListFor shows the saved selection before any
             // client-side loading. For example, an id of 0 gives five empty lists and an id of 3
             // gives five one-item lists.
             var publisher = new List<SelectListItem>();
            var offer = new List<SelectListItem>();
            var skus = new List<SelectListItem>();
            var version = new List<SelectListItem>();
            var osType = new List<SelectListItem>();
            if (Model.CloudOsTemplateId > 0)
            {
                publisher.Add(new SelectListItem { Value = Model.AzureTempProperties.Publisher, Text = Model.AzureTempProperties.Publisher });
                offer.Add(new SelectListItem { Value = Model.AzureTempProperties.Offer, Text = Model.AzureTempProperties.Offer });
                skus.Add(new SelectListItem { Value = Model.AzureTempProperties.Skus, Text = Model.AzureTempProperties.Skus });
                version.Add(new SelectListItem { Value = Model.AzureTempProperties.Version, Text = Model.AzureTempProperties.Version });
                osType.Add(new SelectListItem { Value = Model.AzureTempProperties.OsType, Text = Model.AzureTempProperties.OsType });

            }
            

            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" id=\"RegionDiv\"");

// The region row is rendered hidden with display:none. Its list comes from Model.AzureRegions; if
// that is null, DropDownListFor looks in ViewData under the property name and throws when nothing
// is found there.
WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n");


WriteLiteral("                ");

            
            #line 57 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
           Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "office365-server", "SelectRegion"), Html.DropDownListFor(x => x.AzureTempProperties.Region, Model.AzureRegions, new { @class = "form-control SelectBox SpinnerBg" }), null, false, "", "", "", "", false));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n");


WriteLiteral("            ");

            
            #line 59 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       // Publisher, offer and SKU each call LoadAzureOsTempDetails with their own step name when
       // changed; version and OS type have no change handler, so they end the chain.
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "Cloud-OSTemplates", "AzurePublisher"), Html.DropDownListFor(x => x.AzureTempProperties.Publisher, publisher, new { @class = "form-control SelectBox SpinnerBg", onchange = "AzureOsTemplates.LoadAzureOsTempDetails('LoadPublisherDetails');" }), null, false, "", "", "", "", false));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("            ");

            
            #line 60 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "Cloud-OSTemplates", "AzureOffer"), Html.DropDownListFor(x => x.AzureTempProperties.Offer, offer, new { @class = "form-control SelectBox SpinnerBg", onchange = "AzureOsTemplates.LoadAzureOsTempDetails('LoadOfferDetails');" }), null, false, "", "", "", "", false));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("            ");

            
            #line 61 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "Cloud-OSTemplates", "AzureSKUs"), Html.DropDownListFor(x => x.AzureTempProperties.Skus, skus, new { @class = "form-control SelectBox SpinnerBg", onchange = "AzureOsTemplates.LoadAzureOsTempDetails('LoadSkusDetails');" }), null, false, "", "", "", "", false));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("            ");

            
            #line 62 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "Cloud-OSTemplates", "AzureVersion"), Html.DropDownListFor(x => x.AzureTempProperties.Version, version, new { @class = "form-control SelectBox SpinnerBg" }), null, false, "", "", "", "", false));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("            ");

            
            #line 63 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "Cloud-OSTemplates", "AzureOSType"), Html.DropDownListFor(x => x.AzureTempProperties.OsType, osType, new { @class = "form-control SelectBox SpinnerBg" }), null, false, "", "", "", "", false));

            
            #line default
            #line hidden
// Base OS type row; its select is rendered without options and carries the name
// ResourceComponentPropId, so whatever is picked there posts under that name.
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 65 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "Cloud-OSTemplates", "BaseOSType"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"ResourceComponentPropId\"");

WriteLiteral(" name=\"ResourceComponentPropId\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n            </d" +
"iv>\r\n           \r\n            <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"btnAddOsTemplate\"");

WriteLiteral(" id=\"btnAddOsTemplate\"");

// Save renders disabled. Its onclick runs SetValues first; SetValues returns nothing, so the click
// is not cancelled and the form submits through the Ajax handler.
WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" onclick=\"return SetValues(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 72 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
                                                                                                                                                   Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                    <button");

// Cancel is a plain button rather than a submit, so it only closes the dialog through
// Layout.CloseModelDialog and never posts the form.
WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 73 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
                                                                                                     Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

    }

WriteLiteral("\r\n    <script");

WriteLiteral(" type=\"text/javascript\"");

// jQuery validation caches its state on the form, and parse skips a form that already has it.
// Removing the validator and unobtrusiveValidation data first makes parse read the rules again
// from this markup.
WriteLiteral(">\r\n    var form = $(\"#AddzureOsTemplate\");\r\n    form.removeData(\'validator\');\r\n " +
"   form.removeData(\'unobtrusiveValidation\');\r\n    $.validator.unobtrusive.par" +
"se(form);\r\n\r\n    AzureOsTemplates.GetVmServers(");

            
            #line 83 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
                              // ServerId is written unquoted as a JavaScript argument, while the
                              // template id that follows is wrapped in double quotes and reaches
                              // GetVmServers as a string.
                              Write(Model.ServerId);

            
            #line default
            #line hidden
WriteLiteral(", \"");

            
            #line 83 "..\..\Views\AzureOsTemplates\AddAzureOsTemplate.cshtml"
                                       Write(Model.CloudOsTemplateId);

            
            #line default
            #line hidden
// SetValues reads the ServerRoleId and Provider attributes of the selected option in the ServerId
// select and copies them into the hidden fields of the same names. A missing Provider attribute
// becomes an empty string, so ProviderName posts empty; ServerRoleId has no such fallback.
WriteLiteral("\");\r\n\r\n    function SetValues(sender) {\r\n        var serverRoleId = $(\'#AddzureOs" +
"Template select#ServerId option:selected\').attr(\'ServerRoleId\');\r\n        $(" +
"\"#AddzureOsTemplate #ServerRoleId\").val(serverRoleId);\r\n        var provider" +
"Name = $(\'#AddzureOsTemplate select#ServerId option:selected\').attr(\'Provider" +
"\');\r\n        if (!providerName) {\r\n            providerName = \"\";\r\n        }\r" +
"\n        $(\"form#AddzureOsTemplate #ProviderName\").val(providerName);\r\n    }\r" +
"\n\r\n    </script>\r\n</div>");

        }
    }
}

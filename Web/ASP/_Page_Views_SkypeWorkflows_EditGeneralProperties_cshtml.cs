/*
 * Renders the form for editing a workflow's general settings: line URI, display number,
 * description, time zone and language. The form posts by AJAX to SaveSkypeWorkflowGeneraSettings
 * on SkypeWorkflows, and the response replaces the contents of the element with id
 * "generalpropertiescontainer". Two hidden fields carry the model's WorkflowId and ServerRoleId so
 * the post identifies the record. Three combobox partials fill their choices from action URLs
 * built from OwnerId or ServerRoleId and preselect the model's current value. A closing script
 * registers client validation for the form.
 */
namespace ASP
{
    #line 1 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    using System.IO;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    using System.Web.WebPages.Html;
    
    #line default
    #line hidden
    using System.Web.Helpers;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Skype;

    /// <summary>
    /// Deriving from WebViewPage&lt;SkypeWorkflowModel&gt; types Model, so every Model.X and model
    /// =&gt; model.X below is checked against that class.
    /// </summary>
    public class _Page_Views_SkypeWorkflows_EditGeneralProperties_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.SkypeWorkflowModel>
    {
        public _Page_Views_SkypeWorkflows_EditGeneralProperties_cshtml()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException if the running application object is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Each Write or WriteLiteral appends to the response in call order, so the order of these
        /// statements is the order of the HTML.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n");


            
            #line 17 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
  
    // The response replaces the contents of the target element rather than being appended. OnBegin
    // and OnComplete hold JavaScript source that runs in the browser. OnComplete runs once the
    // request finishes, whether it succeeded or failed, so the loading state set in OnBegin is
    // cleared either way.
    var genSettingsAjax = new AjaxOptions
                          {
                              HttpMethod = "Post",
                              InsertionMode = InsertionMode.Replace,
                              UpdateTargetId = "generalpropertiescontainer",
                              OnBegin = "Layout.Loading(true);",
                              OnComplete = "Layout.Loading(false);Layout.RefreshWidget(this);"
                          };

            
            #line default
            #line hidden
WriteLiteral("<div");

WriteLiteral(" id=\"generalproperties\"");

WriteLiteral(">\r\n");


            
            #line 25 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    // Disposing the form writes the closing form tag, so only the markup written before the
    // matching brace ends up inside the form. The id set here is the selector the script at the
    // end parses, so a rename must change both places.
    using (Ajax.BeginForm("SaveSkypeWorkflowGeneraSettings", "SkypeWorkflows", genSettingsAjax, new { id = "generalpropertiesUpdate", name = "generalpropertiesUpdate", @class="form-horizontal", role="form" }))
    {

            
            #line default
            #line hidden

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"WorkflowId\"");

WriteLiteral(" name=\"WorkflowId\"");

// The value is HTML-encoded before it is written. The field name WorkflowId is what the save
// action receives, so it must match the parameter or model property bound there.
WriteAttribute("value", Tuple.Create(" value=\"", 821), Tuple.Create("\"", 846)
            
            #line 27 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
, Tuple.Create(Tuple.Create("", 829), Tuple.Create<System.Object, System.Int32>(Model.WorkflowId
            
            #line default
            #line hidden
, 829), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"serverRoleId\"");

WriteLiteral(" name=\"serverRoleId\"");

// The name uses a lower-case first letter. The MVC default model binder matches names without
// regard to case, so this field can still bind to ServerRoleId.
WriteAttribute("value", Tuple.Create(" value=\"", 918), Tuple.Create("\"", 945)
            
            #line 28 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
, Tuple.Create(Tuple.Create("", 926), Tuple.Create<System.Object, System.Int32>(Model.ServerRoleId
            
            #line default
            #line hidden
, 926), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 30 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
                                             // Write HTML-encodes a plain string result. A result
                                             // that is already an IHtmlString is written as is.
                                             Write(Localizer.T(Html, "skype-generalsettings", "LineURI"));

            
            #line default
            #line hidden
WriteLiteral(" </label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 32 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
       // The options come from GetUserLineURIs, filtered by the model's OwnerId. SelValue is
       // passed as a string, and the posted field name LineURIId must match the model property for
       // the chosen value to bind on save.
       Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel()
            {
                Id = "LineURIId",
                Name = "LineURIId",
                Url = Url.Action("GetUserLineURIs", "SkypeUsers", new { OwnerId = Model.OwnerId }),
                SelValue = Model.LineURIId.ToString(),
                NoRecordFound = @Localizer.T(Html, "skype-generalsettings", "NoLinURIFound")
            }));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n    </div>\r\n");

            
            #line 41 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    // TextBoxFor names the input DisplayNumber and emits its validation attributes from model
    // metadata. The paired ValidationMessageFor shows the errors for that same field.
    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "skype-generalsettings", "DisplayNumber"), @Html.TextBoxFor(model => model.DisplayNumber, new { @class = "form-control mandatory" }), @Html.ValidationMessageFor(model => model.DisplayNumber)));

            
            #line default
            #line hidden
            
            #line 42 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    // Description goes through the same row helper but as a textarea, which suits multi-line text.
    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "skype-generalsettings", "Description"), @Html.TextAreaFor(model => model.Description, new { @class = "form-control mandatory" }), @Html.ValidationMessageFor(model => model.Description)));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 44 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
                                             Write(Localizer.T(Html, "skype-generalsettings", "SelectTimeZone"));

            
            #line default
            #line hidden
WriteLiteral(" </label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 46 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
           // The time zone list is keyed by ServerRoleId, the same value written into the hidden
           // serverRoleId field. The list and the saved record therefore refer to one server.
           Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel()
                {
                    Id = "TimeZone",
                    Name = "TimeZone",
                    Url = Url.Action("GetServerTimeZones", "SkypeServer", new { serverId = Model.ServerRoleId }),
                    SelValue = Model.TimeZone,
                    NoRecordFound = @Localizer.T(Html, "skype-generalsettings", "NoSkypeTimeZoneFound")
                }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 55 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
                                         Write(Localizer.T(Html, "skype-generalsettings", "SelectLanguage"));

            
            #line default
            #line hidden
WriteLiteral(" </label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 57 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
       // The language list is keyed by OwnerId, like the line URI list. LanguageName is used
       // directly as the selected value, so it must equal one of the option values returned for it
       // to appear selected.
       Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel()
            {
                Id = "LanguageName",
                Name = "LanguageName",
                Url = Url.Action("GetSkypeWorkflowLanguages", "SkypeWorkflows", new { OwnerId = Model.OwnerId }),
                SelValue = Model.LanguageName,
                NoRecordFound = @Localizer.T(Html, "skype-generalsettings", "NoSkypeLanguageFound")
            }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            <br />\r\n            <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n                <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

WriteLiteral("                ");

            
            #line 65 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
           // The localized help text sits inside the warning box under the language combobox.
           Write(Localizer.T(Html, "skype-generalsettings", "Help"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

// Ajax.BeginForm only adds data-ajax attributes to the form. The unobtrusive Ajax script must be
// loaded for this submit to go out as an AJAX request; without it the browser performs a normal
// full-page post.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 74 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
                                               Write(Localizer.T(Html, "skype-generalsettings", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 77 "..\..\Views\SkypeWorkflows\EditGeneralProperties.cshtml"
    }

            
            #line default
            #line hidden
// jQuery unobtrusive validation reads validation attributes only when the document loads. Markup
// inserted later must be parsed explicitly, or its mandatory fields are not checked in the browser
// before submit.
WriteLiteral("</div>\r\n<script>\r\n    $.validator.unobtrusive.parse(\'#generalpropertiesUpdate\');\r\n" +
"</script>");

        }
    }
}
#pragma warning restore 1591

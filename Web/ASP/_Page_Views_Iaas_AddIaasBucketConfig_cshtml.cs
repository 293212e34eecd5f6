/*
 * Renders a form for adding or editing a bucket configuration. The form posts over Ajax to
 * SaveIaasBucketConfig on the Iaas controller, and the response replaces the contents of the
 * element whose id is IaasBucketConfig. Execute first sets the title and breadcrumbs on the model.
 * It then writes hidden fields, an anti-forgery token, labelled rows, save and cancel buttons, and
 * a script. The script ties the account id box to the shown file name and registers the form with
 * unobtrusive client validation.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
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
    
    #line 1 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common;
    
    #line 2 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
    using BRARENEX.Web.Common.Enums;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common.Helpers;
    
    #line 3 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
    using BRARENEX.Web.Models.Iaas;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    
    /// <summary>
    /// Strongly typed to IaasBucketConfigModel, so Model and every lambda passed to the Html
    /// helpers resolve against that model's properties.
    /// </summary>
    public class _Page_Views_Iaas_AddIaasBucketConfig_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Iaas.IaasBucketConfigModel>
    {
        public _Page_Views_Iaas_AddIaasBucketConfig_cshtml()
        {
        }
        /// <summary>
        /// Casts the request's application object to global_asax; if the running application object
        /// is of another type, reading this property throws InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 1 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
  
    // IsUpdate picks between the edit and add resource keys, so one view serves both cases, and
    // both lookups use the iaas-server resource group.
    Model.Title = Model.IsUpdate ? Localizer.T(Html,"iaas-server", "Quick-Link1-EditIaasBucketConfig") :Localizer.T(Html,"iaas-server", "Quick-Link1-AddIaasBucketConfig");
    // Two breadcrumb entries are built in order: the bucket manager text, then the add label.
    Model.BredCrums = new List<string> { Localizer.T(Html, "iaas-server", "Quick-Link2-AwsBucketManager"), Localizer.T(Html, "iaas-server", "Quick-Link1-AddIaasBucketConfig") };
    // Buttons is set to null, so no button list carried in on the incoming model reaches later
    // rendering.
    Model.Buttons = null;

#line default
#line hidden
WriteLiteral("\r\n");

            
            #line 9 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
   // Used by the Ajax form below. The form is submitted with POST, and InsertionMode.Replace swaps
   // the contents of the IaasBucketConfig element for the returned HTML. Layout.Loading is
   // switched on before the request and off once it completes, whether it succeeded or failed.
   AjaxOptions options = new AjaxOptions()
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "IaasBucketConfig",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

#line default
#line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"natipaddresstab\"");

WriteLiteral(">\r\n\r\n");

            
            #line 18 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
      
        // BeginForm returns a disposable form writer, and ending the using block writes the
        // closing form tag, so every field and button written inside belongs to this form; the id
        // iaasbucketconfig is the selector the script at the bottom parses.
        using (Ajax.BeginForm("SaveIaasBucketConfig", "Iaas", options, new { @class = "form-horizontal", @id = "iaasbucketconfig", name = "iaasbucketconfig" }))
        {

#line default
#line hidden
            
            #line 20 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
       // The four hidden fields round-trip values that are not shown as editable inputs, so the
       // save action receives them with the posted data.
       Write(Html.HiddenFor(model => model.IaasBucketConfigId));

#line default
#line hidden
            
            #line 21 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
        Write(Html.HiddenFor(model => model.FilePath));

#line default
#line hidden
            
            #line 23 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
        Write(Html.HiddenFor(model => model.FileName));


#line default
#line hidden
            
            #line 24 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
        // HiddenFor gives this input the id FileNameWithOutAccountId, which syncFileName reads to
        // rebuild the shown file name.
        Write(Html.HiddenFor(model => model.FileNameWithOutAccountId));



#line default
#line hidden
            
            #line 25 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
        // The result of AntiForgeryToken is written, so a token field is emitted into the
        // form.
        Write(Html.AntiForgeryToken());

#line default
#line hidden
            
            #line 26 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
      Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "iaas-server", "BucketName"), Html.TextBoxFor(model => model.BucketName, new { @class = "form-control mandatory control-large"  }), Html.ValidationMessageFor(model => model.BucketName), true));

#line default
#line hidden
            
            #line 27 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
  // Leaving the account id box calls syncFileName, which rewrites the file name label below using
  // this box's current value.
  Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "iaas-server", "AccountId"), Html.TextBoxFor(model => model.AccountId, new { @class = "form-control mandatory",  onblur = "syncFileName(this);" }), Html.ValidationMessageFor(model => model.AccountId), true));

#line default
#line hidden
            
            #line 28 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
          // Display-only row: the label starts out showing Model.FileName, bkfilename matches the
          // selector the script writes into, and no validation message is passed because there is
          // no input.
          Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "iaas-server", "BucketFileName"), InputMaskHelper.DisplayLabel(Html, Model.FileName, "bkfilename"), null, false));

#line default
#line hidden
            
            #line 29 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
 Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "iaas-server", "AccessId"), Html.EditorFor(model => model.AccessId, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.AccessId), true));

#line default
#line hidden
            
            #line 30 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
    // The label key is SecretId but the bound property is SecretKey; the posted field name and
    // validation follow the property.
    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "iaas-server", "SecretId"), Html.EditorFor(model => model.SecretKey, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.SecretKey), true));

#line default
#line hidden
            
            #line 31 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
   // The extension type is only displayed from ExtensionTypeString with no input, so nothing for
   // it is posted back.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "iaas-server", "FileType"), InputMaskHelper.DisplayLabel(Html, Model.ExtensionTypeString), null, false));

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

// Submitting goes through the Ajax form set up above, so the result replaces the target element
// rather than reloading the page.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"UserDetailNext\"");

WriteLiteral(" id=\"UserDetailNext\"");

WriteLiteral("  class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 36 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
                                                                                                                                                                        // Button captions come from the add-message resource
                                                                                                                                                                        // group rather than iaas-server.
                                                                                                                                                                        Write(Localizer.T(Html, "add-message", "Save"));

#line default
#line hidden
WriteLiteral("</button>\r\n                <button");

// type=button keeps this button from submitting the form; it only calls Layout.CloseModelDialog.
WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 37 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
                                                                                                     Write(Localizer.T(Html, "add-message", "Cancel"));

#line default
#line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 40 "..\..\Views\Iaas\AddIaasBucketConfig.cshtml"
    }
            

#line default
#line hidden
WriteLiteral("</div>\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// syncFileName joins the account id and the hidden base file name with a hyphen and writes the
// result as HTML into #bkfilename; for example, account id 42 and base name data.csv display as
// 42-data.csv. The parse call registers this form's validation attributes, which unobtrusive
// validation otherwise reads only when the page first loads.
WriteLiteral(">\r\n    \r\n    function syncFileName(sender) {\r\n\r\n\r\n        var accountid = $(sender).v" +
"al();\r\n\r\n        var bkfilename = $(\"#FileNameWithOutAccountId\").val();\r\n        " +
"var afterbkfilename = accountid +\"-\"+ bkfilename;\r\n        $(\"#bkfilename\").html" +
"(afterbkfilename);\r\n\r\n    }\r\n\r\n\r\n    $.validator.unobtrusive.parse(\'#iaasbucket" +
"config\');\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

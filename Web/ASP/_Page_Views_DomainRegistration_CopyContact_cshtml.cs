/*
 * Renders a dialog form for copying an existing contact to another TLD and posts it by AJAX to the
 * CopyContact action of DomainRegistration. Execute first sets the page title and breadcrumbs on
 * the model and reads the TLD list and current TLD name from ViewBag. It then writes a form with
 * hidden fields, two read-only label rows, one TLD dropdown, and Copy and Cancel buttons. The
 * server's response replaces the contents of the copy-contact div, which wraps the form, so the
 * form is swapped for whatever the action returns.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Collections.Generic;
    using System.Web.UI.WebControls.WebParts;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
    
    #line 1 "..\..\Views\DomainRegistration\CopyContact.cshtml"
    /// <summary>
    /// Typed view over CopyContactModel. Each render runs Execute, which writes all of its markup
    /// to the response.
    /// </summary>
    public class _Page_Views_DomainRegistration_CopyContact_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.RegisteredDomains.CopyContactModel>
    {
        public _Page_Views_DomainRegistration_CopyContact_cshtml()
        {
        }
        
        #line hidden
        
        /// <summary>
        /// Casts the running application to global_asax; if the application is of another type, the
        /// cast throws.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {

            
            #line 2 "..\..\Views\DomainRegistration\CopyContact.cshtml"
  
    // The title and breadcrumbs are stored on the model before any markup is written.
    Model.Title = Localizer.T(Html, "copy-contact", "CopyContact");
    Model.BredCrums = new List<string> { Localizer.T(Html, "add-gandi-contact", "Contacts"), Localizer.T(Html, "copy-contact", "CopyContact") };
    // Replace mode swaps the inner content of the element whose id is copy-contact. OnComplete
    // runs after both success and failure, so the loading indicator is always turned off.
    var ajaxOpts = new System.Web.Mvc.Ajax.AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = System.Web.Mvc.Ajax.InsertionMode.Replace,
        UpdateTargetId = "copy-contact",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

    // These direct casts give null when the ViewBag entry is missing, but throw if it holds
    // another type.
    var tlds = (SelectList)ViewBag.AllTlds;
    var currTld = (string)ViewBag.CurrTldName;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

// Writes id="copy-contact", the target named in ajaxOpts.
WriteAttribute("id", Tuple.Create(" id=\"", 764), Tuple.Create("\"", 778)
, Tuple.Create(Tuple.Create("", 769), Tuple.Create<System.Object, System.Int32>("copy-contact", 769), false)
);

WriteLiteral(">\r\n");


            
            #line 12 "..\..\Views\DomainRegistration\CopyContact.cshtml"
     // Disposing the form at the end of the using block writes the closing form tag. The form's
     // id, copycontact, differs from the wrapper div's id.
     using (Ajax.BeginForm("CopyContact", "DomainRegistration", null, ajaxOpts, new { @class = "form-horizontal", @id = "copycontact", @name = "copycontact" }))
    {

            
            #line default
            #line hidden

            
            #line 14 "..\..\Views\DomainRegistration\CopyContact.cshtml"
   // The contact id, existing TLD id and registrant name go back to the action as hidden fields,
   // so the user cannot edit them.
   Write(Html.HiddenFor(m => m.ContactId));

            
            #line default
            #line hidden

            
            #line 15 "..\..\Views\DomainRegistration\CopyContact.cshtml"
   Write(Html.HiddenFor(m => m.ExistingTldId));

            
            #line default
            #line hidden

            
            #line 16 "..\..\Views\DomainRegistration\CopyContact.cshtml"
   Write(Html.HiddenFor(m => m.RegistrantName));

            
            #line default
            #line hidden

            
            #line 17 "..\..\Views\DomainRegistration\CopyContact.cshtml"
   // The contact id and current TLD are shown as labels rather than inputs, so NewTldId is the
   // only value the user chooses.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "copy-contact", "ContactId"), BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, Model.ContactId), null, required: true));

            
            #line default
            #line hidden

            
            #line 18 "..\..\Views\DomainRegistration\CopyContact.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "copy-contact", "CurrTld"), BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, currTld), null, required: true));

            
            #line default
            #line hidden

            
            #line 19 "..\..\Views\DomainRegistration\CopyContact.cshtml"
   // Binds the chosen TLD to NewTldId, and the validation message shows any error the server
   // reports for it.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "copy-contact", "CopyFor"), Html.DropDownListFor(model => model.NewTldId, tlds, new { @class = "form-control mandatory selectbox control-medium" }), Html.ValidationMessageFor(model => model.NewTldId),required: true));

            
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

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 24 "..\..\Views\DomainRegistration\CopyContact.cshtml"
                                              Write(Localizer.T(Html, "copy-contact", "Copy"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel closes the dialog through client script without posting anything.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 25 "..\..\Views\DomainRegistration\CopyContact.cshtml"
                                                                                                          Write(Localizer.T(Html, "copy-contact", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 28 "..\..\Views\DomainRegistration\CopyContact.cshtml"
    }

            
            #line default
            #line hidden
// Closes the wrapper div after the form has ended and writes an empty script block.
WriteLiteral("</div>\r\n\r\n<script>\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

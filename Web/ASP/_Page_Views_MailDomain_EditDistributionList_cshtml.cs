/*
 * Renders the form for editing a distribution list's member addresses. Execute sets the model's
 * title and breadcrumbs, opens an Ajax form that posts to UpdateDistributionList on the MailDomain
 * controller, and writes the anti-forgery token, the hidden identifiers, the list name as a label,
 * and a textarea of current members. It then writes Save and Cancel buttons and a closing script.
 * Save does not submit directly: the script rejects blank input and joins line-separated addresses
 * with commas before submitting. As a result, the server receives one comma-separated Members
 * value.
 */
namespace ASP {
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
    using BRARENEX.Web.Common.Helpers;
    
    
    
    
    public class _Page_Views_MailDomain_EditDistributionList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.MailDomain.DistributionListModel> {

        public _Page_Views_MailDomain_EditDistributionList_cshtml() {
        }

        /// <summary>
        /// Casts the request's application object to global_asax; the cast throws
        /// InvalidCastException if the running application is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute() {


            
   // The title and breadcrumbs are stored on the model itself, and they are assigned before any
   // markup is written.
   Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "distribution-list", "Quick-Link1-EditDistributionList");
            
  
   // Two breadcrumb entries in this order: the mail-domain management page, then this edit page.
   Model.BredCrums = new List<string>() { BRARENEX.Web.Common.Localizer.T(Html, "distribution-list", "Quick-Link1-ManageMailDomain"), BRARENEX.Web.Common.Localizer.T(Html, "distribution-list", "Quick-Link1-EditDistributionList") };

			// OnBegin and OnComplete are JavaScript strings that the unobtrusive Ajax script runs
			// around the request. Because complete fires on success and on failure, the loading
			// indicator is cleared either way.
			AjaxOptions ajaxOptions = new AjaxOptions
				{ HttpMethod = "Post", InsertionMode = InsertionMode.Replace, OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };

WriteLiteral("\r\n\r\n");


            
            #line 11 "..\..\Views\MailDomain\EditDistributionList.cshtml"
 // Disposing the form at the closing brace writes the end tag. The id editdistributionlist is the
 // selector the script uses for validation parsing and for submitting.
 using (Ajax.BeginForm("UpdateDistributionList", "MailDomain", ajaxOptions, new { @class = "form-horizontal", @id = "editdistributionlist", @name = "editdistributionlist" }))
{
    
            
            #line default
            #line hidden
            
            #line 13 "..\..\Views\MailDomain\EditDistributionList.cshtml"
// The token is written inside the form so that it is posted with the other fields.
Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 15 "..\..\Views\MailDomain\EditDistributionList.cshtml"
// The identifiers travel back to the server as hidden inputs so the post can tell which owner,
// domain and list are being updated.
Write(Html.HiddenFor(m => m.OwnerId));

            
            #line default
            #line hidden
            
            #line 16 "..\..\Views\MailDomain\EditDistributionList.cshtml"
Write(Html.HiddenFor(m => m.MailDomainId));

            
            #line default
            #line hidden
            
            #line 17 "..\..\Views\MailDomain\EditDistributionList.cshtml"
// The name also needs a hidden input, because the row below only displays it and posts nothing.
Write(Html.HiddenFor(m => m.DistributionListName));

            
            #line default
            #line hidden
            
            #line 19 "..\..\Views\MailDomain\EditDistributionList.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "distribution-list", "DefaultDistributionList"),
                InputMaskHelper.DisplayLabel(Html, Model.DistributionListName),null, false));

            
            #line default
            #line hidden
            
            #line 21 "..\..\Views\MailDomain\EditDistributionList.cshtml"
             

// The members row is written as raw HTML. The textarea's name Members matches the model property,
// so default model binding can map the posted text to it.
WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 22 "..\..\Views\MailDomain\EditDistributionList.cshtml"
                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "distribution-list", "ListMembers"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                <textarea");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral(" name=\"Members\"");

WriteLiteral(" id=\"Members\"");

WriteLiteral(" rows=\"10\"");

WriteLiteral(" style=\"width:100%\"");

// These data-val attributes give unobtrusive validation a required rule, using this fixed message.
WriteLiteral(" data-val=\"true\"");

WriteLiteral(" data-val-required=\"Please enter a valid members.\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" value=\"\"");

WriteLiteral(">");

            
            #line 26 "..\..\Views\MailDomain\EditDistributionList.cshtml"
                                                                                                                                                                                                                                                               // Write HTML-encodes the current member list, so
                                                                                                                                                                                                                                                               // characters such as angle brackets appear as text
                                                                                                                                                                                                                                                               // inside the textarea.
                                                                                                                                                                                                                                                               Write(Model.Members);

            
            #line default
            #line hidden
WriteLiteral("</textarea>\r\n            </div>\r\n            </div>\r\n\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" onclick=\"DistributionListSubmit();\"");

// Type button keeps a click from submitting the form, so the only way to post is through
// DistributionListSubmit and its normalisation.
WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 34 "..\..\Views\MailDomain\EditDistributionList.cshtml"
                                                                                                                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "distribution-list", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel only closes the dialog; nothing is posted.
WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 35 "..\..\Views\MailDomain\EditDistributionList.cshtml"
                                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "distribution-list", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 37 "..\..\Views\MailDomain\EditDistributionList.cshtml"
}

            
            #line default
            #line hidden
// The script follows the form so that the elements it selects already exist.
WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

// parse registers the data-val rules for this form, which the validator reads automatically only
// for markup present when the page first loaded. After trimming, input that is only whitespace
// counts as empty, so it is also rejected.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#editdistributionlist');\r\n    var DistributionListSubmit = function () {\r\n        var members = $(\"#editdistributionlist #Members\").val();\r\n        members = members.trim();\r\n        if ((members == null || members == \"\")) {\r\n            Alert.Error(\'");

            
            #line 45 "..\..\Views\MailDomain\EditDistributionList.cshtml"
            // On empty input a localized error is shown. Its callback refocuses the textarea, and
            // false is returned so nothing is submitted.
            Write(BRARENEX.Web.Common.Localizer.T(Html, "distribution-list", "JS5"));

            
            #line default
            #line hidden
// The member text is re-read from the textarea rather than reusing the trimmed copy above, so it
// is trimmed again here; leading and trailing whitespace goes first so a trailing comma is
// exposed, then only one final comma is removed, then each run of line breaks, together with any
// comma before it, becomes a single comma, so "a@x\r\nb@x" becomes "a@x,b@x".
WriteLiteral("\', function() {  $(\"#editdistributionlist #Members\").focus(); });\r\n            return false;\r\n        }\r\n        else {\r\n            var membersList = $(\"#editdistributionlist #Members\").val();\r\n            membersList = membersList.replace(/^\\s*|\\s*$/g, \'\');\r\n            membersList = membersList.replace(/\\,$/, \'\');\r\n            membersList= membersList.replace(/,?\\s*(?:\\r\\n|\\r|\\n)\\s*/g, \',\');\r\n            $(\"#editdistributionlist #Members\").val(membersList);\r\n            $(\'#editdistributionlist\').submit();\r\n        }\r\n    };\r\n</script>");

        }
    }
}
#pragma warning restore 1591

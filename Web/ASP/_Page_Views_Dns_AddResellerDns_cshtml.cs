/*
 * Renders a Razor form that edits a reseller's name-server settings and submits them by AJAX POST
 * to the SetResellerDns action of the Dns controller. Execute first stores a localized title and
 * breadcrumb list on the model, then builds the AJAX options and writes the form: hidden ids, an
 * enable checkbox, a block of name-server and e-mail rows, and Save/Cancel buttons. A local string
 * decided from ResellerDnsId controls whether that block starts hidden. A closing script registers
 * client validation for the form and shows or hides the block whenever the checkbox changes.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Net;
    using System.Net.Http;
    using System.Resources;
    using System.Security.Claims;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Async;
    using System.Web.Mvc.Filters;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    
    
    public class _Page_Views_Dns_AddResellerDns_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Dns.ResellerDnsModel> {
        
        public _Page_Views_Dns_AddResellerDns_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 2 "..\..\Views\Dns\AddResellerDns.cshtml"
            // The title and breadcrumb texts are looked up through the localizer under the
            // "reseller-dns" group and assigned to the model itself, so they are set before any
            // markup of this view is written.
            Model.Title = @BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "Quick-Link1-ResellerDns");
    
            Model.BredCrums = new List<string>
                                  {
                                      @BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "Quick-Link1-ConfigureServices"),
                                      @BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "Quick-Link1-ConfigureNS")
                
                                  };
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 17 "..\..\Views\Dns\AddResellerDns.cshtml"
      
            // The form is sent by AJAX with POST; OnBegin and OnComplete hold JavaScript run in
            // the browser before the request and after it finishes, so the loading indicator is
            // switched on for each submit and off again whether the call succeeds or fails.
            var options = new AjaxOptions
                              {
                                  HttpMethod = "Post",
                                  InsertionMode = InsertionMode.Replace,
                                  OnBegin = "Layout.Loading(true);",
                                  OnComplete = "Layout.Loading(false);"
                              };
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 24 "..\..\Views\Dns\AddResellerDns.cshtml"
      
            // Attribute text placed inside the opening tag of the nameserverdiv element; it stays
            // empty unless the record turns out to be new.
            string hidden = "";
        
            
            #line default
            #line hidden
            
            #line 26 "..\..\Views\Dns\AddResellerDns.cshtml"
     // Disposing the form helper writes the closing form tag, so every field and both buttons must
     // be written inside this block to be part of the submitted form.
     using (Ajax.BeginForm("SetResellerDns", "Dns", options, new { @class = "form-horizontal", id = "resellerdns", name = "resellerdns" }))
    {
        // Writes the anti-forgery hidden field so the token travels with the posted values.
        Write(Html.AntiForgeryToken());
            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\Dns\AddResellerDns.cshtml"
   // The two ids have no visible input, so hidden fields are what carry them back to
   // SetResellerDns and keep the posted model tied to the same record and owner.
   Write(Html.HiddenFor(m => m.ResellerDnsId));

            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\Dns\AddResellerDns.cshtml"
                                       
        
            
            #line default
            #line hidden
            
            #line 29 "..\..\Views\Dns\AddResellerDns.cshtml"
   Write(Html.HiddenFor(m => m.OwnerId));

            
            #line default
            #line hidden
            
            #line 29 "..\..\Views\Dns\AddResellerDns.cshtml"
                                   
        
            
            #line default
            #line hidden
            
            #line 30 "..\..\Views\Dns\AddResellerDns.cshtml"
          
            // An id below 1 marks a record that has no stored row yet. With ResellerDnsId 0, the
            // block is written as <div id="nameserverdiv" hidden='hidden'>. With ResellerDnsId 5,
            // it is written as <div id="nameserverdiv" >. The starting visibility follows the id,
            // not the checkbox value.
            if (Model.ResellerDnsId < 1)
            {
                hidden = "hidden='hidden'";
            }

            
            #line default
            #line hidden
            
            #line 34 "..\..\Views\Dns\AddResellerDns.cshtml"
       // CheckBoxFor gives the input the id IsResellerEnable, which is the selector the closing
       // script listens on. It also writes a hidden false input, so an unchecked box still posts a
       // value.
       Write(SharedHelpers.RenderFormRowCheckBox(@BRARENEX.Web.Common.Localizer.T(Html,"reseller-dns", "EnableResellerCheckbox"), Html.CheckBoxFor(model => Model.IsResellerEnable)));

            
            #line default
            #line hidden
// The id nameserverdiv is what the closing script adds the hidden attribute to or removes it from.
WriteLiteral("    <div");

WriteLiteral(" id=\"nameserverdiv\"");

WriteLiteral(" ");

            
            #line 35 "..\..\Views\Dns\AddResellerDns.cshtml"
                   Write(hidden);

            
            #line default
            #line hidden
WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 36 "..\..\Views\Dns\AddResellerDns.cshtml"
    // The primary and secondary rows carry the mandatory class and a validation message slot. The
    // third and fourth rows get neither, so only the first two display field errors.
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "PrimaryNameServer"),
        Html.TextBoxFor(model => model.PNameServer, new { @class = "form-control mandatory" }),
        Html.ValidationMessageFor(model => model.PNameServer), placeHolder: "(e.g. ns1.domain.com)"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 39 "..\..\Views\Dns\AddResellerDns.cshtml"
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "SecondaryNameServer"),
        Html.TextBoxFor(model => model.SNameServer, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.SNameServer), placeHolder: "(e.g. ns2.domain.com)"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 41 "..\..\Views\Dns\AddResellerDns.cshtml"
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "ThirdNameServer"),
        Html.TextBoxFor(model => model.NameServer3, new { @class = "form-control" }), placeHolder: "(e.g. ns3.domain.com)"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 43 "..\..\Views\Dns\AddResellerDns.cshtml"
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "ForthNameServer"),
        Html.TextBoxFor(model => model.NameServer4, new { @class = "form-control" }), placeHolder: "(e.g. ns4.domain.com)"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 45 "..\..\Views\Dns\AddResellerDns.cshtml"
    // The e-mail row sits inside the same toggled block, so it is shown and hidden together with
    // the name servers.
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "AdminEmailAddress"),
        Html.TextBoxFor(model => model.EmailAddress, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.EmailAddress), placeHolder: "(e.g. admin.domain.com)"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");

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

WriteLiteral("></i> &nbsp;");

            
            #line 49 "..\..\Views\Dns\AddResellerDns.cshtml"
                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns ", "Save"));

            
            #line default
            #line hidden
// The Cancel button is type button, so it closes the dialog through Layout.CloseModelDialog
// without submitting the form.
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

            
            #line 50 "..\..\Views\Dns\AddResellerDns.cshtml"
                                                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

        
        #line 52 "..\..\Views\Dns\AddResellerDns.cshtml"
    }

        
            
            #line default
            #line hidden
            
            #line 53 "..\..\Views\Dns\AddResellerDns.cshtml"
    

WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// The explicit parse reads the form's data-val attributes into jQuery validation; markup added
// after the page's initial ready handler is otherwise not validated on the client. The change
// handler only reacts to later clicks: checking the box removes the hidden attribute from the
// block, and unchecking it adds the attribute back.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#resellerdns');\r\n\r\n    $(\"form#resell" +
"erdns :checkbox#IsResellerEnable\").change(function() {\r\n        if (this.check" +
"ed) {\r\n            $(\"form#resellerdns div#nameserverdiv\").removeAttr(\'hidden" +
"\');\r\n        } else {\r\n            $(\"form#resellerdns div#nameserverdiv\").att" +
"r(\'hidden\', \'hidden\');\r\n        }\r\n    });\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

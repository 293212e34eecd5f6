/*
 * Renders a Razor form for editing a DNS zone's raw settings text and submits it by AJAX to the
 * UpdateDnsZone action of the Dns controller. Execute sets a title chosen by IsDNSDSKey, writes
 * hidden DnsZoneId and SaveReload fields and a textarea named ZoneSettings, and adds Save and
 * "Save & Reload" buttons only when IsDNSDSKey is false. A script then builds a countdown that
 * keeps the reload button disabled until 180 seconds have passed since TimeDifference began
 * counting. The server only starts that countdown when TimeDifference lies strictly between 0 and
 * 180. Clicking the reload button sets SaveReload to true before the form is posted.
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
    
    
    public class _Page_Views_Dns_UpdateDnsZone_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Dns.DnsZoneModel> {
        
        public _Page_Views_Dns_UpdateDnsZone_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 2 "..\..\Views\Dns\UpdateDnsZone.cshtml"
            // Both titles are format strings that take DnsZoneName as their argument, so the zone
            // name appears in the heading whichever branch runs.
            if (!Model.IsDNSDSKey)
            {
                Model.Title = string.Format(@BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "Quick-Link1-EditDns"), Model.DnsZoneName);
            }
            else
            {
                Model.Title = string.Format(@BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "Quick-Link1-DsKeyDns"), Model.DnsZoneName);
            }
    
            Model.BredCrums = new List<string>
                                  {
                                      @BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "Quick-Link1-DNSZone"),
                                      @BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "Quick-Link1-UpdateDnsZone")
                
                                  };
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 18 "..\..\Views\Dns\UpdateDnsZone.cshtml"
      
            // HttpMethod is Put here rather than Post. The loading indicator is turned on before
            // each request and off after it completes, whether or not the call succeeds.
            var options = new AjaxOptions
                              {
                                  HttpMethod = "Put",
                                  InsertionMode = InsertionMode.Replace,
                                  OnBegin = "Layout.Loading(true);",
                                  OnComplete = "Layout.Loading(false);"
                              };
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 25 "..\..\Views\Dns\UpdateDnsZone.cshtml"
     // The closing form tag is written when this block is disposed, so the textarea and buttons
     // must be written inside it to be submitted.
     using (Ajax.BeginForm("UpdateDnsZone", "Dns", options, new { @class = "form-horizontal", id = "updatednszone", name = "updatednszone" }))
    {
        Write(Html.AntiForgeryToken());
        
            #line default
            #line hidden
            
            #line 27 "..\..\Views\Dns\UpdateDnsZone.cshtml"
   // DnsZoneId identifies the zone being changed. SaveReload starts with the model's value and is
   // overwritten in the browser only when the reload button is clicked.
   Write(Html.HiddenFor(m => m.DnsZoneId));

            
            #line default
            #line hidden
            
            #line 27 "..\..\Views\Dns\UpdateDnsZone.cshtml"
                                         
        
            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\Dns\UpdateDnsZone.cshtml"
   Write(Html.HiddenFor(m => m.SaveReload));

            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\Dns\UpdateDnsZone.cshtml"
                                         
        
WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n            <textarea");

// The textarea's name matches the ZoneSettings property, so its edited text binds back to that
// property on submit. Write HTML-encodes the zone text, so markup characters in it show as plain
// text.
WriteLiteral(" name=\"ZoneSettings\"");

WriteLiteral(" id=\"ZoneSettings\"");

WriteLiteral(" rows=\"24\"");

WriteLiteral(" style=\"width:100%\"");

WriteLiteral(">");

            
            #line 30 "..\..\Views\Dns\UpdateDnsZone.cshtml"
                                                                                                                     Write(Model.ZoneSettings);

            
            #line default
            #line hidden
WriteLiteral("</textarea>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n");

            
            #line 34 "..\..\Views\Dns\UpdateDnsZone.cshtml"
            
            
            #line default
            #line hidden
            
            #line 34 "..\..\Views\Dns\UpdateDnsZone.cshtml"
             // When IsDNSDSKey is true, only Cancel is rendered, so the form has no submit button
             // and the page only displays the text.
             if (!Model.IsDNSDSKey)
            {

            
            #line default
            #line hidden
WriteLiteral("                <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 36 "..\..\Views\Dns\UpdateDnsZone.cshtml"
                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns ", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n");

WriteLiteral("                <button");

WriteLiteral(" type=\"submit\"");

// The Saveload id is what the countdown script disables and re-enables. The countdown span inside
// this button shows the remaining time.
WriteLiteral(" id=\"Saveload\"");

WriteLiteral(" class=\"btn btn-primary\"");

// FormReloadFlag runs on click before the submit proceeds, so the posted SaveReload value is true
// only for this button.
WriteLiteral(" onclick=\"FormReloadFlag()\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 37 "..\..\Views\Dns\UpdateDnsZone.cshtml"
                                                                                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "dns-zone", "SaveReload"));

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;<span");

WriteLiteral(" id=\"countdown\"");

WriteLiteral(" class=\"timer\"");

WriteLiteral("></span></button>\r\n");

            
            #line 38 "..\..\Views\Dns\UpdateDnsZone.cshtml"
            }

            
            #line default
            #line hidden
WriteLiteral("            <button");

WriteLiteral(" type=\"button\"");

// Cancel is type button and closes the dialog without posting.
WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 39 "..\..\Views\Dns\UpdateDnsZone.cshtml"
                                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "reseller-dns", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

        
        #line 41 "..\..\Views\Dns\UpdateDnsZone.cshtml"
       }
    
        
        #line default
        #line hidden
        
        #line 42 "..\..\Views\Dns\UpdateDnsZone.cshtml"
     


WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// The loop clears interval ids 1 through 99998, so timers from an earlier copy of this dialog stop
// ticking before a new countdown starts. timerfunction shows the time as minutes:seconds, and
// subtracting 30 before rounding gives whole minutes. For seconds 75, minutes is Math.round(0.75)
// = 1 and the remainder is 15, so it shows "1:15". For seconds 29, Math.round(-1/60) is -0, which
// prints as "0:29". When seconds reaches 0, it stops the interval, re-enables Saveload and removes
// the countdown span; on every other tick it counts down by one.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#updatednszone');\r\n\r\n    //clears all previ" +
"ous intervals\r\n    for (var i = 1; i < 99999; i++) {\r\n        window.clearInterv" +
"al(i);\r\n    }\r\n    var seconds = 0;\r\n    function timerfunction() {\r\n        var " +
"minutes = Math.round((seconds - 30) / 60);\r\n        var remainingSeconds = sec" +
"onds % 60;\r\n        if (remainingSeconds < 10) {\r\n            remainingSeconds =" +
" \"0\" + remainingSeconds;\r\n        }\r\n        document.getElementById(\'countdo" +
"wn\').innerHTML = minutes + \":\" + remainingSeconds;\r\n        if (seconds == 0)" +
" {\r\n            clearInterval(countdownTimer);\r\n            $(\"form#updatedn" +
"szone #Saveload\").removeAttr(\"disabled\");\r\n            document.getElementByI" +
"d(\'countdown\').remove();\r\n        } else {\r\n            seconds--;\r\n        }" +
"\r\n    };\r\n   \r\n    var countdownTimer = \"\";\r\n");

            
            #line 63 "..\..\Views\Dns\UpdateDnsZone.cshtml"
    
            
            #line default
            #line hidden
            
            #line 63 "..\..\Views\Dns\UpdateDnsZone.cshtml"
     // The countdown is emitted only when TimeDifference is strictly between 0 and 180. At 0, 180
     // or above, Saveload is left enabled and no timer starts.
     if (Model.TimeDifference < 180 && Model.TimeDifference > 0)
    {
            
            #line default
            #line hidden
WriteLiteral("            ");

// Subtracting the quoted number makes JavaScript convert the string to a number. With
// TimeDifference 45, seconds becomes 135 and the first tick shows "2:15". The count then drops by
// one each second until the button is re-enabled.
WriteLiteral("\r\n            $(\"form#updatednszone #Saveload\").attr(\"disabled\",\"disabled" +
"\");\r\n            seconds = 180 - \"");

            
            #line 66 "..\..\Views\Dns\UpdateDnsZone.cshtml"
                       Write(Model.TimeDifference);

            
            #line default
            #line hidden
WriteLiteral("\";\r\n            countdownTimer = setInterval(\'timerfunction()\', 1000);\r\n     " +
"       ");

WriteLiteral("\r\n");

            
            #line 68 "..\..\Views\Dns\UpdateDnsZone.cshtml"
    }

            
            #line default
            #line hidden
// Putting true into the hidden SaveReload field means the posted form tells UpdateDnsZone that a
// reload was asked for. The plain Save button leaves the field at its rendered value.
WriteLiteral("\r\n    var FormReloadFlag = function () {\r\n        $(\"form#updatednszone #Save" +
"Reload\").val(true);\r\n    };\r\n\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

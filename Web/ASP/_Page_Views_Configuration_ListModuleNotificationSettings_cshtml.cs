/*
 * Renders a form with one row per entry in the model's EventNotifications list and posts it back
 * through an unobtrusive Ajax request. Each row holds hidden id and name fields, the display name
 * and an enable checkbox. Execute writes the markup top to bottom: it sets the model's title,
 * opens the wrapper div that the post replaces, writes the anti-forgery token, the table and the
 * save and cancel buttons, then closes the form. A script after the form re-parses validation and
 * makes the header checkbox set every row checkbox to its own state. Because the script sits
 * inside the replaced div, each response brings it back and binds it to the new form.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Controllers;

    #line default
    #line hidden

    /// <summary>
    ///_Page_Views_Configuration_ListModuleNotificationSettings_cshtml
    ///</summary>
    public class _Page_Views_Configuration_ListModuleNotificationSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ModuleNotification.EventNotificationsModel>
    {
        public _Page_Views_Configuration_ListModuleNotificationSettings_cshtml()
        {
        }
        /// <summary>
        /// Casts the current HTTP application to global_asax; if the running application object is
        /// of another type, the cast throws InvalidCastException instead of returning null.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Sets the title, then writes the page sequentially with WriteLiteral for fixed markup and
        /// Write for values. The order of these calls is the order of the HTML in the response.
        /// </summary>
        public override void Execute()
        {

#line 2 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
              
                // Assigned before any markup is written, so anything that reads Model.Title after
                // the view body has run sees the text returned by Localizer.T.
                Model.Title = Localizer.T(Html, "module-notifuication-settings", "TH-ModuleNotificationSettings");
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");








            
            #line 9 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
  
    // The server's response (this whole view) replaces the div around the form.
    // The Loading calls dim the page from the moment the request starts until it completes,
    // whether it succeeds or fails.
    AjaxOptions ajaxOpts = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.ReplaceWith,
        UpdateTargetId = "ModuleNotificationsdiv",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


            
            #line 20 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
 #line hidden
// The id must match UpdateTargetId in ajaxOpts. With ReplaceWith the div itself is swapped out,
// not just its content, so the new div from the response must carry the same id for a second save
// to find its target again.
WriteLiteral("<div id=\"ModuleNotificationsdiv\">\r\n");


            
            #line 21 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
   
    // The id "ModuleNotifications" must stay as it is: every selector in the script below is
    // scoped with form#ModuleNotifications.
    using (Ajax.BeginForm("SaveModuleNotificationSettings", "Configuration", ajaxOpts, new { @class = "form-horizontal", id = "ModuleNotifications", name = "ModuleNotifications" }))
    {
        
            
            #line default
            #line hidden
            
            #line 23 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
   // Writes a hidden anti-forgery token input inside the form, so the Ajax post, which serializes
   // the form's fields, sends the token along with the settings.
   Write(Html.AntiForgeryToken());
            
            #line default
            #line hidden
WriteLiteral("        <table class=\"table table-striped\">\r\n            <thead>\r\n                <tr>\r\n                    <th>\r\n                        <label class=\"m-t-xs-3\">");



            
            #line 27 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                                                                               Write(Localizer.T(Html, "module-notifuication-settings", "EventName"));

            
            #line default
            #line hidden
// This header checkbox is inside the form and has a name, so when it is checked the browser also
// posts Sendallmailstoallusers with an empty value. Its change handler in the script below drives
// the row checkboxes.
WriteLiteral(" </label>\r\n                    </th>\r\n                    <th>\r\n                        <label>\r\n                            <input type=\"checkbox\" name=\"Sendallmailstoallusers\" id=\"Sendallmailstoallusers\"" +
 " value=\"\">&nbsp;");




            
            #line 30 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                                                                                                         Write(Localizer.T(Html, "email-templates", "Sendtoallusers"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </label>\r\n                    </th>\r\n                </tr>\r\n            </thead>\r\n            <tbody>\r\n");



            
            #line 36 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                 // An index is used instead of foreach so that the expression helpers below
                 // produce field names such as EventNotifications[0].IsEnabled and
                 // EventNotifications[1].IsEnabled. The default model binder rebuilds the list
                 // from indices that run contiguously from 0; with three entries the rows are
                 // numbered 0, 1 and 2.
                 for (int i = 0; i < Model.EventNotifications.Count; i++)
                {
                
            
            #line default
            #line hidden
WriteLiteral("                        <tr>\r\n                            <td>\r\n");



WriteLiteral("                                ");


            
            #line 39 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                           // Sends the id back hidden, so the posted data can pair each row's
                           // checkbox with the notification it belongs to.
                           Write(Html.HiddenFor(model => model.EventNotifications[i].EventNotificationId));

            
            #line default
            #line hidden
WriteLiteral("\r\n");



WriteLiteral("                                ");


            
            #line 40 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                           // EventName is posted back through this hidden field because the span
                           // below is not a form control and submits nothing.
                           Write(Html.HiddenFor(model => model.EventNotifications[i].EventName));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                                <span id=\"");




            
            #line 42 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                                                    // Write HTML-encodes the value, so a name containing
                                                    // quotes or angle brackets cannot break out of the
                                                    // id attribute; the same holds for the name
                                                    // attribute that follows.
                                                    Write(Model.EventNotifications[i].EventName);

            
            #line default
            #line hidden
WriteLiteral("\" name=\"");



            
            #line 42 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                                                                                                Write(Model.EventNotifications[i].EventName);

            
            #line default
            #line hidden
WriteLiteral("\">");


            
            #line 42 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                                                                                                                                                              // The visible label is the display name, encoded the
                                                                                                                                                              // same way, while the id and name attributes use
                                                                                                                                                              // EventName.
                                                                                                                                                              Write(Model.EventNotifications[i].EventDisplayName);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n\r\n                            </td>\r\n");
// The class set-all-notification is the hook the header checkbox script selects on; renaming or
// removing it cuts this row off from the send-to-all toggle.
WriteLiteral("                            <td class=\"set-all-notification\">\r\n");



WriteLiteral("                                ");


            
            #line 47 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                           // CheckBoxFor writes the checkbox plus a hidden input with the same
                           // name and the value false. An unchecked box therefore still posts
                           // false, and a checked one posts true,false, which binds as true.
                           Write(Html.CheckBoxFor(model => model.EventNotifications[i].IsEnabled));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                        </tr>\r\n");


            
            #line 49 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                }
            
            #line default
            #line hidden
            
            #line 50 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                 // For an empty list the loop writes nothing and this row shows the NoModule text
                 // instead of an empty table body. The header checkbox still renders but has no
                 // row checkboxes to change.
                 if (Model.EventNotifications.Count == 0)
                {
                    
            
            #line default
            #line hidden
WriteLiteral("                        <tr>\r\n                            <td>\r\n                                <p>");




            
            #line 53 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                              Write(Localizer.T(Html, "module-notifuication-settings", "NoModule"));

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n                            </td>\r\n                            <td >\r\n                               \r\n                            </td>\r\n                        </tr>\r\n");


            
            #line 58 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                }
            
            #line default
            #line hidden
WriteLiteral("\r\n            </tbody>\r\n\r\n        </table>\r\n");



WriteLiteral("        <div class=\"hr-line-dashed\"></div>\r\n");



// Submitting posts every hidden field and checkbox pair to SaveModuleNotificationSettings on the
// Configuration controller, using the options in ajaxOpts.
WriteLiteral("        <div class=\"form-group\">\r\n            <div class=\"col-sm-8 col-sm-offset-4\">\r\n " +
"               <button type=\"submit\" class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i>" +
"&nbsp;&nbsp;");




            
            #line 66 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                                                                                                            Write(Localizer.T(Html, "add-message", "Save"));

            
            #line default
            #line hidden
// Declared as type button so it does not submit the form; it only calls Layout.CloseModelDialog,
// and any checkbox changes made so far are not sent.
WriteLiteral("</button>\r\n                <button type=\"button\" class=\"btn btn-white\" onclick=\"Layout.Clo" +
"seModelDialog();\"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;");





            
            #line 67 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
                                                                                                                                   Write(Localizer.T(Html, "add-message", "Cancel"));

            
            #line default
            #line hidden
// Ending the using block disposes the form helper, which writes the closing form tag. The script
// that follows is outside the form but still inside the div that the response replaces.
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");


            
            #line 69 "..\..\Areas\ModuleManagement\Views\Configuration\ListModuleNotificationSettings.cshtml"
    }
            
            #line default
            #line hidden
// Unobtrusive validation scans forms only when the page first loads, so a form inserted by an Ajax
// response has to be parsed explicitly, as the first call does. The Sendallmailstoallusers handler
// copies the header's checked state to every input in a td.set-all-notification cell; for example,
// checking it with four rows checks all four row boxes. Handlers are bound with on directly to the
// elements present now, so they cover only this render's form, and the script runs again each time
// the response is inserted.
WriteLiteral("\r\n    <script type=\"text/javascript\">\r\n\r\n\r\n        $.validator.unobtrusive.parse(\'#Mod" +
"uleNotifications\');\r\n\r\n        $(\'form#ModuleNotifications #CCallmailstome\').on(\'chan" +
"ge\', function (e) {\r\n            var checkboxValue = $(\'#CCallmailstome\').is(\":c" +
"hecked\");\r\n            if (checkboxValue) {\r\n                $(\'form#ModuleNotificat" +
"ions td.SendMailToMe input\').each(function () { this.checked = true; });\r\n     " +
"       } else {\r\n                $(\'form#ModuleNotifications td.SendMailToMe input\'" +
").each(function () { this.checked = false; });\r\n            }\r\n        });\r\n\r\n\r\n" +
"        $(\'form#ModuleNotifications #Sendallmailstoallusers\').on(\'change\', fun" +
"ction (e) {\r\n            var checkboxValue = $(\'#Sendallmailstoallusers\').is(\"" +
":checked\");\r\n            if (checkboxValue) {\r\n                $(\'form#ModuleNotif" +
"ications td.set-all-notification input\').each(function () { this.checked = true" +
"; });\r\n\r\n            } else {\r\n                $(\'form#ModuleNotifications td." +
"set-all-notification input\').each(function () { this.checked = false; });\r\n    " +
"        }\r\n        });\r\n\r\n        $(\'form#ModuleNotifications td.SendMailToAllUsers " +
"input\').on(\'change\', function (e) {\r\n            var checkboxValue = $(this).is(" +
"\":checked\");\r\n            if (checkboxValue) {\r\n                var sauncheck = 0;\r" +
"\n                var sacheck = 0;\r\n                $(\'form#ModuleNotifications td" +
".SendMailToAllUsers input[type=checkbox]\').each(function () {\r\n                 " +
"   if (this.checked == true) {\r\n                        sacheck++;\r\n             " +
"       } else {\r\n                        sauncheck++;\r\n                    }\r\n      " +
"          });\r\n\r\n                if (sauncheck == 0) {\r\n                    $(\'for" +
"m#ModuleNotifications #Sendallmailstoallusers\').prop(\'checked\', true);\r\n         " +
"       }\r\n                $(\'td.checkboxtext a\', (this).closest(\'tr\')).hide();\r" +
"\n            } else {\r\n                $(\'form#ModuleNotifications #Sendallmailsto" +
"allusers\').prop(\'checked\', false);\r\n                $(\'td.checkboxtext a\', (this" +
").closest(\'tr\')).show();\r\n            }\r\n        });\r\n\r\n\r\n        $(\'form#ModuleNoti" +
"fications td.SendMailToMe input\').on(\'change\', function (e) {\r\n            var c" +
"heckboxValue = $(this).is(\":checked\");\r\n            if (checkboxValue) {\r\n         " +
"       var smcunheck = 0;\r\n                var smcheck = 0;\r\n                $(\'fo" +
"rm#ModuleNotifications td.SendMailToMe input[type=checkbox]\').each(function () " +
"{\r\n                    if (this.checked == true) {\r\n                        smche" +
"ck++;\r\n                    } else {\r\n                        smcunheck++;\r\n          " +
"          }\r\n                });\r\n                if (smcunheck == 0) {\r\n           " +
"         $(\'form#ModuleNotifications #CCallmailstome\').prop(\'checked\', true);\r\n    " +
"            }\r\n            } else {\r\n                $(\'form#ModuleNotifications #" +
"CCallmailstome\').prop(\'checked\', false);\r\n            }\r\n        });\r\n\r\n\r\n    </script" +
">\r\n</div>");

        }
    }
}

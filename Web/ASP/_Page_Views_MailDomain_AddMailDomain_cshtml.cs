/*
 * Renders the add/edit mail-domain form for a MailDomainModel and the inline script that drives
 * it. Execute sets the title and breadcrumbs, then opens an Ajax form that posts to SetMailDomain
 * on the MailDomain controller. Inside the form, hidden fields carry the ids, and non-client
 * sessions get owner controls. Provider combos load server lists through MailServer script
 * functions, and an optional DNS section follows. The closing script keeps the hidden OwnerId,
 * SelectedOwner and WebsiteId fields in step with the checkboxes and autocompletes, applies the
 * dashboard presets, and defines AddCompleteClose for the form's completion callback.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models.MailDomain;
    using BRARENEX.Web.Models.Shared;

    /// <summary>
    /// A view page typed to MailDomainModel; all markup is produced by Execute, which writes to the
    /// response in the order the calls appear.
    /// </summary>
    public class _Page_Views_MailDomain_AddMailDomain_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.MailDomain.MailDomainModel>
    {
        public _Page_Views_MailDomain_AddMailDomain_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object to global_asax; an explicit cast like this throws
        /// InvalidCastException if the instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole page in a single pass, and the order of Write calls is the order of the
        /// output.
        /// </summary>
        public override void Execute()
        {
    // A positive MailDomainId selects the edit title, and zero or a negative id selects the add
    // title; for example, MailDomainId 7 gives the edit label.
    Model.Title = Model.MailDomainId > 0 ? Localizer.T(Html, "mail-domain", "Quick-Link1-EditMailDomain") : Localizer.T(Html, "mail-domain", "Quick-Link1-AddMailDomain");
    // The breadcrumb trail has two entries, the manage page label followed by the add label.
    Model.BredCrums = new List<string>() { Localizer.T(Html, "mail-domain", "Quick-Link1-ManageMailDomain"), Localizer.T(Html, "mail-domain", "Quick-Link1-AddMailDomain") };

    // OnBegin shows the loader. In dashboard mode, OnComplete calls AddCompleteClose from the
    // script at the end of the page, which reads the JSON response; otherwise it only hides the
    // loader.
    var ajaxOptions = new AjaxOptions()
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        OnBegin = "Layout.Loading(true);",
        OnComplete = Model.WebSiteDashBoard ? "AddCompleteClose" : "Layout.Loading(false);",
    };

WriteLiteral("\r\n\r\n");

    // Starts empty and is set inside the form by the same edit/add test as the title; it is
    // written into the submit button.
    string BtnText = "";

   // The using block closes the form tag when disposed, so every field written before its closing
   // brace is posted. The id addmaildomain is the selector root for all the script below and is
   // passed to the autocomplete helpers.
   using (Ajax.BeginForm("SetMailDomain", "MailDomain", null, ajaxOptions, new { @class = "form-horizontal", id = "addmaildomain", name = "addmaildomain" }))
  {
// Writes the anti-forgery hidden field so the post carries the token.
Write(Html.AntiForgeryToken());

   // WebsiteName and MailDomainName are posted as hidden values only in dashboard mode with a
   // positive WebsiteId, the case where the script later presets or replaces the visible name
   // input.
   if (Model.WebSiteDashBoard && Model.WebsiteId > 0)
   {
Write(Html.HiddenFor(m => m.WebsiteName));
Write(Html.HiddenFor(m => m.MailDomainName));
   }
// These hidden ids carry the model's keys through the round trip; the script rewrites OwnerId when
// an owner is picked or cleared.
Write(Html.HiddenFor(m => m.OwnerId));
Write(Html.HiddenFor(m => m.MailDomainId));
Write(Html.HiddenFor(m => m.WebsiteId));
Write(Html.HiddenFor(m => m.WebSiteDashBoard));
// SelectedOwner starts with the same value as OwnerId under a separate name. The script resets it,
// and the website autocomplete reads it to limit suggestions to that owner.
Write(Html.Hidden("SelectedOwner", Model.OwnerId));

    // Same edit/add rule as the title: a positive id labels the button as update.
    if (Model.MailDomainId > 0)
    {
        BtnText = Localizer.T(Html, "mail-domain", "UpdateMailDomain");
    }
    else
    {
        BtnText = Localizer.T(Html, "mail-domain", "AddMailDomain");
    }

// dnsdetails wraps the owner and mail server rows; the dashboard script scopes its owner selectors
// to this div.
WriteLiteral("<div");

WriteLiteral(" id=\"dnsdetails\"");

WriteLiteral(">\r\n\r\n        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

       Write(Localizer.T(Html, "mail-domain", "Serversinfo"));

WriteLiteral("\r\n        </h3>\r\n       \r\n");

         // Owner controls are rendered only for non-client sessions; the else branch posts
         // CreateForMe as true for clients.
         if (SessionObjects.IsClient == false)
        {
// Holds a static owner name, hidden until the dashboard script fills the paragraph and shows it.
WriteLiteral("            <div");

WriteLiteral(" id=\"usertextdiv\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"form-group \"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                             Write(Localizer.T(Html, "mail-domain", "Owner"));

WriteLiteral("</label>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                            <p");

WriteLiteral(" class=\"form-control-static\"");

WriteLiteral("></p>\r\n                        </div>\r\n                    </div>\r\n       " +
"         </div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" id=\"usernamecheckboxdiv\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

           // CreateForMe starts checked. Html.CheckBox also writes a hidden false input with the
           // same name, so an unchecked box still posts false.
           Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "mail-domain", "Owner"), Html.CheckBox("CreateForMe", true, new { }), null, false, Localizer.T(Html, "mail-domain", "CreateForMe"), ""));

WriteLiteral("\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" id=\"usernamediv\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

           // The user autocomplete stays hidden until CreateForMe is unchecked; its select handler
           // in the script copies the chosen user id into OwnerId and SelectedOwner.
           Write(SharedHelpers.RenderFormRow("", AutocompleteHelper.AutocompleteFor(Html, model => model.UserName, "GetAllUsers", "User", "addmaildomain", Localizer.T(Html, "mail-domain", "userautocomptext"), " mandatory", null, ""), Html.ValidationMessageFor(model => model.UserName), true, "", "", "", "", false));

WriteLiteral("\r\n            </div>\r\n");

        }
        else
        {
       // Clients never choose an owner, so the flag is fixed to true.
       Write(Html.Hidden("CreateForMe", true));
        }

WriteLiteral("        ");

// Lists configured mail server providers. Both OnChange and OnComplete call
// MailServer.ProviderChange, so the server list is also filled for the provider selected when the
// combo first loads.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "mail-domain", "ProviderSelection"), Html.Partial("AsyncCombobox", new AsyncComboboxModel()
        {
            Id = "ProviderName",
            Name = "ProviderName",
            Url = Url.Action("GetProviderTypes", "Providers") + "?ProviderName=mailserver&Platform=&ConfiguredOnly=true",
            OnChange = "MailServer.ProviderChange();",
            OnComplete = "MailServer.ProviderChange();",
            CssClass = "form-control-min mandatory"
        }), null, true, "", "", "", "", false));

WriteLiteral("\r\n        <div");

// Starts hidden with an empty ServerRoleId select; the select has no options in this markup and is
// filled on the client.
WriteLiteral(" class=\"ServersInfo\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                             Write(Localizer.T(Html, "mail-domain", "SelectServers"));

WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"ServerRoleId\"");

WriteLiteral(" name=\"ServerRoleId\"");

WriteLiteral(" class=\"form-control mandatory \"");

WriteLiteral("></select>\r\n                    </span>\r\n");

WriteLiteral("                    ");

               Write(Html.ValidationMessageFor(model => model.ServerRoleId));

WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n        </div>\r\n" +
"");

WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

   // Begins the general section, which holds the domain name inputs and the optional DNS block.
   Write(Localizer.T(Html, "mail-domain", "Generalinfo"));

WriteLiteral("\r\n    </h3>\r\n");

// Read-only name label, shown by the script only in dashboard mode when editing an existing
// domain.
WriteLiteral("    <div");

WriteLiteral(" id=\"maildomainnamediv\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "mail-domain", "MailDomainName"), InputMaskHelper.DisplayLabel(Html, Model.MailDomainName, ""), null, false, "", "", "", "", false));

WriteLiteral("\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" id=\"maildomaindiv\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

   // The website autocomplete passes the SelectedOwner and UserName field names so the lookup can
   // be limited to the chosen owner.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "mail-domain", "MailDomainName"), AutocompleteHelper.AutocompleteForSpecificOwner(Html, model => model.MailDomainName, "GetUserWebsites", "Websites", "addmaildomain", Localizer.T(Html, "mail-domain", "websiteautocomptext"), "mandatory", null, "", "SelectedOwner", "UserName"), Html.ValidationMessageFor(model => model.MailDomainName), true, "", "", "", "", false));

WriteLiteral("\r\n    </div>\r\n");

// The DNS block starts hidden; the website autocomplete handlers show it only when the typed name
// does not match a listed website.
WriteLiteral("    <div");

WriteLiteral(" id=\"dnsserverdiv\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"dnscheckboxdiv\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

       // AddDns starts checked; its change handler shows or hides the DnsServerdetail div.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "mail-domain", "AddDnslabel"), Html.CheckBox("AddDns", true, new { }), null, false, Localizer.T(Html, "mail-domain", "DnsYes"), ""));

WriteLiteral("\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"DnsServerdetail\"");

WriteLiteral(">\r\n            \r\n");

WriteLiteral("            ");

       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "mail-domain", "MailServerIP"), Html.TextBoxFor(model => model.MailServerIp, new { @class = "form-control" }), Html.ValidationMessageFor(model => model.MailServerIp), false, "", "", "", "", false));

WriteLiteral("\r\n            \r\n");

WriteLiteral("            ");

// Follows the same pattern as the mail provider combo, but uses DNS server providers, the dns-zone
// text keys and MailServer.DnsProviderChange.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-zone", "ProviderSelection"), Html.Partial("AsyncCombobox", new AsyncComboboxModel()
            {
                Id = "DnsProviderName",
                Name = "DnsProviderName",
                Url = Url.Action("GetProviderTypes", "Providers") + "?ProviderName=dnsserver&Platform=&ConfiguredOnly=true",
                OnChange = "MailServer.DnsProviderChange();",
                OnComplete = "MailServer.DnsProviderChange();",
                CssClass = "form-control-min  mandatory"
            }), null, true, "", "", "", "", false));

WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"DnsServersInfo\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                             Write(Localizer.T(Html, "dns-zone", "SelectServers"));

WriteLiteral("</label>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                            <select");

WriteLiteral(" id=\"DnsServerRoleId\"");

WriteLiteral(" name=\"DnsServerRoleId\"");

WriteLiteral(" class=\"form-control mandatory \"");

WriteLiteral("></select>\r\n                        </span>\r\n");

WriteLiteral("                        ");

                   Write(Html.ValidationMessageFor(model => model.DnsServerRoleId));

WriteLiteral("\r\n                    </div>\r\n                </div>\r\n            </div>" +
"\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("<div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("<div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n        <button");

// Submits through the Ajax form using the BtnText label; the cancel button closes the dialog
// without posting.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                 Write(BtnText);

WriteLiteral("</button>\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                               Write(Localizer.T(Html, "mail-domain", "Cancel"));

WriteLiteral("</button>\r\n    </div>\r\n</div>\r\n");

    }

// The script comes after the form so its selectors find the elements already rendered.
WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// Re-parses validation attributes for this form so the rules apply even when the markup is
// inserted after the page has loaded. Checking CreateForMe hides the user picker, sets OwnerId to
// 0 and restores SelectedOwner to the server's OwnerId; unchecking shows the picker and sets
// SelectedOwner to 0 until a user is picked.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#addmaildomain');\r\n\r\n" +
"    $(\"form#addmaildomain :checkbox#CreateForMe\").change(function() {\r\n" +
"        if (this.checked) {\r\n" +
"            $(\"form#addmaildomain div#usernamediv\").attr('hidden', 'hidden');\r\n" +
"            $(\"form#addmaildomain #OwnerId\").text();\r\n" +
"            $(\"form#addmaildomain #OwnerId\").val(0);\r\n" +
"            $(\"form#addmaildomain #SelectedOwner\").val(");

// The model's OwnerId is written as a bare number into the script.
Write(Model.OwnerId);

// In both website autocomplete handlers, a suggestion with an id stores it in WebsiteId and hides
// the DNS block. Free text sets WebsiteId to 0 and shows the DNS block, and the change event
// repeats the same check when the field loses focus.
WriteLiteral(");\r\n        } else {\r\n" +
"            $(\"form#addmaildomain div#usernamediv\").removeAttr('hidden');\r\n" +
"            $(\"form#addmaildomain #SelectedOwner\").val(0);\r\n" +
"        }\r\n" +
"    });\r\n\r\n" +
"    //$(\"form#addmaildomain :checkbox#MailOnly\").change(function() {\r\n" +
"    //    if (this.checked) {\r\n" +
"    //        $(\"form#addmaildomain div#websitediv\").attr('hidden', 'hidden');\r\n" +
"    //        $(\"form#addmaildomain div#dnsserverdiv\").removeAttr('hidden');\r\n" +
"    //    } else {\r\n" +
"    //        $(\"form#addmaildomain div#websitediv\").removeAttr('hidden');\r\n" +
"    //        $(\"form#addmaildomain div#dnsserverdiv\").attr('hidden', 'hidden');\r\n" +
"    //    }\r\n" +
"    //});\r\n\r\n" +
"    $(\"form#addmaildomain :checkbox#AddDns\").change(function() {\r\n" +
"        if (this.checked) {\r\n" +
"            $(\"form#addmaildomain div.DnsServerdetail\").removeAttr('hidden');\r\n" +
"        } else {\r\n" +
"            $(\"form#addmaildomain div.DnsServerdetail\").attr('hidden', 'hidden');\r\n" +
"        }\r\n" +
"    }); \r\n\r\n" +
"    $(\"form#addmaildomain #usernamediv #UserName[data-ac-url]\").on(\"autocompleteselect\", function(event, ui) {\r\n" +
"        var userId = 0;\r\n" +
"        var userName = $(this).val();\r\n" +
"        if (ui.item && ui.item.id) {\r\n" +
"            userId = ui.item.id;\r\n" +
"            userName = ui.item.value;\r\n" +
"            $(\"form#addmaildomain #OwnerId\").val(userId);\r\n" +
"            $('form#addmaildomain #SelectedOwner').val(userId);\r\n" +
"        } else {\r\n" +
"            $(\"form#addmaildomain #OwnerId\").val(0);\r\n" +
"            $('form#addmaildomain #SelectedOwner').val(0);\r\n" +
"        }\r\n" +
"    });\r\n\r\n" +
"    $(\"form#addmaildomain #MailDomainName[data-ac-url]\").on(\"autocompletechange\", function(event, ui) {\r\n" +
"        var websiteId = 0;\r\n" +
"        var websiteName = $(this).val();\r\n" +
"        if (ui.item && ui.item.id) {\r\n" +
"            websiteId = ui.item.id;\r\n" +
"            websiteName = ui.item.value;\r\n" +
"            $(\"form#addmaildomain #WebsiteId\").val(websiteId);\r\n" +
"            //$(\"form#addmaildomain #MailDomainName\").val(websiteName);\r\n" +
"            $(\"form#addmaildomain div#dnsserverdiv\").attr('hidden', 'hidden');\r\n\r\n" +
"        } else {\r\n" +
"             \r\n" +
"            $(\"form#addmaildomain #WebsiteId\").val(0);\r\n" +
"            $(\"form#addmaildomain #MailDomainName\").text('');\r\n" +
"            $(\"form#addmaildomain div#dnsserverdiv\").removeAttr('hidden');\r\n" +
"        }\r\n" +
"    });\r\n\r\n" +
"    $(\"form#addmaildomain #MailDomainName[data-ac-url]\").on(\"autocompleteselect\", function(event, ui) {\r\n" +
"        var websiteId = 0;\r\n" +
"        var websiteName = $(this).val();\r\n" +
"        if (ui.item && ui.item.id) {\r\n" +
"            websiteId = ui.item.id;\r\n" +
"            websiteName = ui.item.value;\r\n" +
"            $(\"form#addmaildomain #WebsiteId\").val(websiteId);\r\n" +
"            //$(\"form#addmaildomain #MailDomainName\").val(websiteName);\r\n" +
"            $(\"form#addmaildomain div#dnsserverdiv\").attr('hidden', 'hidden');\r\n\r\n" +
"        } else {\r\n" +
"             \r\n" +
"            $(\"form#addmaildomain #WebsiteId\").val(0);\r\n" +
"            $(\"form#addmaildomain #MailDomainName\").text('');\r\n" +
"            $(\"form#addmaildomain div#dnsserverdiv\").removeAttr('hidden');\r\n" +
"        }\r\n" +
"    });\r\n\r\n" +
"    if (\"");

             // bool.ToString yields "True" or "False", so the test is a string comparison in the
             // script; for WebSiteDashBoard true and WebsiteId 12 it renders if ("True"=="True" &&
             // 12 > 0).
             Write(Model.WebSiteDashBoard.ToString());

WriteLiteral("\"==\"True\" && ");

                                                                  Write(Model.WebsiteId);

WriteLiteral(" > 0) {\r\n" +
"        $(\"form#addmaildomain div#mailOnlydiv *\").Disable();\r\n" +
"        //$(\"form#addmaildomain div#websitenamediv\").removeAttr('hidden');\r\n" +
"        //$(\"form#addmaildomain div#websitediv\").attr('hidden', 'hidden');\r\n" +
"        $(\"form#addmaildomain #dnsdetails #usernamecheckboxdiv\").attr('hidden', 'hidden');\r\n" +
"        $(\"form#addmaildomain #dnsdetails #usertextdiv\").removeAttr('hidden');\r\n" +
"        $(\"form#addmaildomain #dnsdetails #usertextdiv p\").text(\"");

                                          // JavaScriptStringEncode escapes quotes and backslashes
                                          // so the owner name cannot end the script string early.
                                          WriteLiteral(HttpUtility.JavaScriptStringEncode(Model.OwnerName));

WriteLiteral("\");\r\n        if (");

                // In dashboard mode, a positive MailDomainId swaps the autocomplete for the
                // read-only label. Otherwise the website name is prefilled into the autocomplete
                // and the input is made read-only.
                Write(Model.MailDomainId);

WriteLiteral(" > 0) {\r\n" +
"            $(\"form#addmaildomain div#maildomainnamediv\").removeAttr('hidden');\r\n" +
"            $(\"form#addmaildomain div#maildomaindiv\").attr('hidden', 'hidden');\r\n" +
"        }\r\n" +
"        else\r\n" +
"        {\r\n" +
"            $(\"form#addmaildomain #MailDomainName\").val(\"");

                                                            // Encoded the same way as the owner name above.
                                                            WriteLiteral(HttpUtility.JavaScriptStringEncode(Model.WebsiteName));

// Assigned without var so the name is global and the form's OnComplete string can call it. On
// success it closes the dialog, refreshes the mail domain list and shows the message with status
// 1. On failure the dialog stays open and the message shows with status 0.
WriteLiteral("\");\r\n" +
"            $(\"form#addmaildomain div#maildomaindiv\").find('input').attr('readonly', '');\r\n" +
"        }\r\n" +
"    };\r\n\r\n" +
"    AddCompleteClose = function(sender) {\r\n" +
"        if (sender.responseJSON.IsSuccess) {\r\n" +
"            Layout.CloseModelDialog();\r\n" +
"            Layout.RefreshWidget(\"#mailDomainListContainer\");\r\n" +
"            Layout.Loading(false);\r\n" +
"            Layout.ShowMainStatusMsg(1, sender.responseJSON.ErrorDescription);\r\n" +
"        } else {\r\n" +
"            Layout.Loading(false);\r\n" +
"            Layout.ShowMainStatusMsg(0, sender.responseJSON.ErrorDescription);\r\n" +
"        }\r\n" +
"    };\r\n" +
"</script>\r\n");

        }
    }
}
#pragma warning restore 1591

/*
 * Renders the form for adding a website or, when Model.SubDomain is set, a subdomain of an
 * existing site, and posts it by Ajax to the AddWebsite action of the Websites controller. The
 * form's id is also the Ajax update target with ReplaceWith, so whatever comes back takes the
 * form's place. Execute first sets the model's title and breadcrumbs. It then writes hidden
 * values, owner and provider choices, server selects, scripting options, advanced settings, the
 * name field and the FTP, mail and DNS sections. Which of these appear depends on the session, the
 * model and ViewData flags. A trailing script wires the show/hide behavior and, before submit,
 * makes scripting checkboxes in hidden wrappers post false.
 */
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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Website;

    /// <summary>
    /// Strongly typed view: Model is a WebsiteModel, and every Html.*For expression and model read
    /// in Execute binds against it.
    /// </summary>
    public class _Page_Views_Websites_AddWebsite_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Website.WebsiteModel>
    {
        /// <summary>
        /// Exposes the running application object typed as global_asax; the explicit cast throws
        /// InvalidCastException if Context.ApplicationInstance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return ((global_asax)(this.Context.ApplicationInstance)); }
        }

        /// <summary>
        /// Writes the page into the response in the order of the statements below, so moving a
        /// block moves it in the output. Title and breadcrumbs are set on the model before any
        /// output, and both use the same localized key. A subdomain request gets the title
        /// AddSubDomain and the breadcrumbs [ManageWebsites, AddSubDomain]. Any other request gets
        /// AddWebsite in both places.
        /// </summary>
        public override void Execute()
        {
    Model.Title = Model.SubDomain ? Localizer.T(Html, "add-website", "AddSubDomain") : Localizer.T(Html, "add-website", "AddWebsite");
    Model.BredCrums = new List<string> { Localizer.T(Html, "add-website", "ManageWebsites"), Model.SubDomain ? Localizer.T(Html, "add-website", "AddSubDomain") : Localizer.T(Html, "add-website", "AddWebsite") };

                // UpdateTargetId is addwebsiteform, the same id given to the form in the BeginForm
                // call. ReplaceWith therefore swaps the whole form element for the response
                // instead of inserting the response into it. Layout.Loading(true) and
                // Layout.Loading(false) bracket the request.
                AjaxOptions options = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.ReplaceWith, UpdateTargetId = "addwebsiteform", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };

WriteLiteral("\r\n\r\n");

     // The using block writes the closing form tag when it is disposed. Every field up to the
     // block's closing brace belongs to the posted form, and the script written afterwards sits
     // outside it. The id and name given here are what the script's form#addwebsiteform selectors
     // and Common.GeneratePassword('addwebsiteform', ...) refer to.
     using (Ajax.BeginForm("AddWebsite", "Websites", options, new { id = "addwebsiteform", name = "addwebsiteform", @class = "form-horizontal" }))
    {
   // Emits the hidden anti-forgery field inside the form, so it is serialized with the other
   // fields on the Ajax post.
   Write(Html.AntiForgeryToken());

WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

   Write(Localizer.T(Html, "add-website", "GeneralInfo"));

WriteLiteral("\r\n    </h3>\r\n");

   // LogiUserId and OwnerId both start as the logged-in user's id. The autocomplete handler in the
   // closing script overwrites OwnerId with the chosen user's id, or with 0 when the selected item
   // has no id. Until an owner is picked, the two fields carry the same value.
   Write(Html.Hidden("LogiUserId", SessionObjects.ConditionLoginedUserId));

   Write(Html.Hidden("OwnerId", SessionObjects.ConditionLoginedUserId));

   // Posting SubDomain back lets the returned form keep subdomain mode; Convert.ToBoolean passes
   // the bool property through unchanged.
   Write(Html.Hidden("SubDomain", Convert.ToBoolean(Model.SubDomain)));

   // ParentEnabled, ManualLoadBalancing, LoadBalancingChecked and CreateFtpUser are written with
   // fixed false values, and no script in this view changes them.
   Write(Html.Hidden("ParentEnabled", "false"));

   // Convert.ToString turns a missing ViewData entry (null) into an empty string. These hidden
   // fields are therefore written in every case, with an empty value when the controller supplied
   // nothing.
   Write(Html.Hidden("WinDedicatedIpEnabled", Convert.ToString(ViewData["winDedicatedIpEnabled"])));

   Write(Html.Hidden("LinDedicatedIpEnabled", Convert.ToString(ViewData["linDedicatedIpEnabled"])));

   Write(Html.Hidden("ManualLoadBalancing", "false"));

   Write(Html.Hidden("LoadBalancingChecked", "false"));

   Write(Html.Hidden("CreateFtpUser", false));

   Write(Html.Hidden("FtpPrefix", Convert.ToString(ViewData["FtpUserPrefix"])));

   Write(Html.Hidden("winDefaultDocuments", Convert.ToString(ViewData["winDefaultDocuments"])));

   Write(Html.Hidden("linDefaultDocuments", Convert.ToString(ViewData["linDefaultDocuments"])));

     // Only subdomain mode posts the parent website's name under this extra field. The subdomain
     // branch further down also writes it as WebsiteName.
     if (Model.SubDomain)
    {
   Write(Html.Hidden("WebsiteNameForSubdomain", Model.WebsiteName));
    }

        // Each provider string is written twice: as the id of its scripting wrapper div and as the
        // onclick attribute of its checkbox. A missing ViewData entry yields an empty string in
        // both places.
        string phpProvider = Convert.ToString(ViewData["phpProvider"]);
        string perlProvider = Convert.ToString(ViewData["perlProvider"]);
        string statsProvider = Convert.ToString(ViewData["statsProvider"]);
        string dotNetProvider = Convert.ToString(ViewData["dotNetProvider"]);
        string coldFusionProvider = Convert.ToString(ViewData["coldFusionProvider"]);

     // When the session is not a client, the owner choice is shown. Otherwise the else branch
     // posts AddForMe=true as a hidden field, and this form offers a client no way to pick another
     // owner.
     if (!SessionObjects.IsClient)
    {

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                Write(Localizer.T(Html, "add-website", "WebsiteOwner"));

WriteLiteral("</label>\r\n\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                    <label>\r\n                        ");

                   // AddForMe starts checked and the autocomplete wrapper after it starts hidden;
                   // each change calls Websites.ToggleOwnersAC with the checkbox. Html.CheckBox
                   // also writes a hidden input with value false under the same name, so an
                   // unchecked box still posts AddForMe=false.
                   Write(Html.CheckBox("AddForMe", true, new
                   {
                       onchange = "Websites.ToggleOwnersAC(this);"
                   }));

WriteLiteral("  ");

                                                                                                      Write(Localizer.T(Html, "add-website", "ForMe"));

WriteLiteral("\r\n                    </label>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"no-pad\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

               // Owner lookup bound to OwnerName. Picking an entry fires the closing script's
               // autocompleteselect handler, which is attached only to an #OwnerName element
               // carrying a data-ac-url attribute. That handler clears the OwnerName error, stores
               // the id in OwnerId and calls Websites.LoadUserCResources with the id and name.
               Write(AutocompleteHelper.AutocompleteFor<WebsiteModel, string>(Html, model => model.OwnerName, "GetAllUsers", "User", "addwebsiteform", Localizer.T(Html, "add-website", "SelUser")));

WriteLiteral("\r\n");

WriteLiteral("                    ");

               Write(Html.ValidationMessageFor(model => model.OwnerName));

WriteLiteral("\r\n                </div>\r\n\r\n            </div>\r\n        </div>\r\n");

    }
    else
    {
   Write(Html.Hidden("AddForMe", true));
    }

   // The web-server provider list comes from Providers/GetProviderTypes with
   // ProviderName=webserver, an empty Platform and ConfiguredOnly=true. Websites.ProviderChange
   // runs both on change and when the list finishes loading, so it also runs for the initially
   // selected provider without the user touching the combobox.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-website", "ProviderSelection"), Html.Partial("AsyncCombobox", new AsyncComboboxModel {
            Id = "ProviderName",
            Name = "ProviderName",
            Url = Url.Action("GetProviderTypes", "Providers") + "?ProviderName=webserver&Platform=&ConfiguredOnly=true",
            OnChange = "Websites.ProviderChange();",
            OnComplete = "Websites.ProviderChange();",
            CssClass = "form-control-min mandatory"
        })));

// Starts hidden, with an empty ServerRoleId select whose options are not written here. Changing
// the server calls Websites.GetWebServerIps and then Websites.GetWebsites, in that order.
WriteLiteral("    <div");

WriteLiteral(" class=\"form-group ServersInfo\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                            Write(Localizer.T(Html, "add-website", "WebServers"));

WriteLiteral("</label>\r\n\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("            <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                <select");

WriteLiteral(" id=\"ServerRoleId\"");

WriteLiteral(" name=\"ServerRoleId\"");

WriteLiteral(" onchange=\" Websites.GetWebServerIps(); Websites.GetWebsites(); \"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral("></select>\r\n            </span>\r\n        </div>\r\n    </div>\r\n");

   // The custom-resources list is written with a single placeholder item that has no Value;
   // changing it calls Websites.CResourceChange with the select element.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-website", "CustomResources"), Html.DropDownList("CResourceId", new List<SelectListItem>() { new SelectListItem() { Text = Localizer.T(Html, "add-website", "JS1") } }, new { onchange = "Websites.CResourceChange(this);", @class = "form-control" }), null, false));

WriteLiteral("    <div");

WriteLiteral(" class=\"WebsiteInfo\"");

WriteLiteral(">\r\n");

// The whole custom-settings block starts hidden, including the website type, the virtual directory
// and IP selects, and all five scripting checkboxes.
WriteLiteral("        <div");

WriteLiteral(" id=\"WebsiteCustomSettings\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

       // IsNameBased is seeded from the model. The closing script shows divVirDirectory when the
       // box becomes checked and hides it when cleared, and after either change it calls
       // Websites.GetWebServerIps again.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-website", "WebsiteType"), Html.CheckBox("IsNameBased", Model.IsNameBased), label: Localizer.T(Html, "web-server", "Enable")));

WriteLiteral("\r\n\r\n\r\n       \r\n            <div");

WriteLiteral(" id=\"divVirDirectory\"");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                    Write(Localizer.T(Html, "add-website", "VirtualDirectory"));

WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

// VirtualDirectoryName, like IpAddress below, is written as an empty select with an empty onchange
// handler; nothing in this view fills it.
WriteLiteral(" id=\"VirtualDirectoryName\"");

WriteLiteral(" name=\"VirtualDirectoryName\"");

WriteLiteral(" onchange=\"\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n            </" +
"div>\r\n    \r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                    Write(Localizer.T(Html, "add-website", "IpAddress"));

WriteLiteral("</label>\r\n\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"IpAddress\"");

WriteLiteral(" name=\"IpAddress\"");

WriteLiteral(" onchange=\"\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n            </" +
"div>\r\n            \r\n            <div");

// The wrapper's id is the PHP provider string, and its class scriptingshowhide is shared by all
// five scripting wrappers. UpdateValues checks each checkbox's visibility at submit, and a
// checkbox inside a hidden wrapper counts as not visible.
WriteAttribute("id", Tuple.Create(" id=", 5761), Tuple.Create("", 5777)
, Tuple.Create(Tuple.Create("", 5765), Tuple.Create<System.Object, System.Int32>(phpProvider
, 5765), false)
);

WriteLiteral(" class=\"scriptingshowhide\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

           // PhpEnabled is seeded from the model, and its onclick attribute gets the same provider
           // string as the wrapper's id.
           Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-website", "Php"), Html.CheckBox("PhpEnabled", Model.PhpEnabled, new { onclick = Convert.ToString(ViewData["phpProvider"]) }), label: Localizer.T(Html, "web-server", "Enable")));

WriteLiteral("\r\n            </div>\r\n            <div");

// Perl, .NET, ColdFusion and statistics follow the PHP pattern. The wrapper id and the checkbox
// onclick both take the matching provider string, and the checked state comes from the model.
WriteAttribute("id", Tuple.Create(" id=", 6080), Tuple.Create("", 6097)
, Tuple.Create(Tuple.Create("", 6084), Tuple.Create<System.Object, System.Int32>(perlProvider
, 6084), false)
);

WriteLiteral(" class=\"scriptingshowhide\"");

WriteLiteral(">");

                                                                                                                                                                               Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-website", "Perl"), Html.CheckBox("PerlEnabled", Model.PerlEnabled, new { onclick = Convert.ToString(ViewData["perlProvider"]) }), label: Localizer.T(Html, "web-server", "Enable")));

WriteLiteral("</div>\r\n            <div");

WriteAttribute("id", Tuple.Create(" id=", 6372), Tuple.Create("", 6391)
, Tuple.Create(Tuple.Create("", 6376), Tuple.Create<System.Object, System.Int32>(dotNetProvider
, 6376), false)
);

WriteLiteral(" class=\"scriptingshowhide\"");

WriteLiteral(">");

                                                                                                                                                                                        Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-website", "DotNetFramework"), Html.CheckBox("DotNetEnabled", Model.DotNetEnabled, new { onclick = Convert.ToString(ViewData["dotNetProvider"]) }), label: Localizer.T(Html, "web-server", "Enable")));

WriteLiteral("</div>\r\n            <div");

WriteAttribute("id", Tuple.Create(" id=", 6683), Tuple.Create("", 6706)
, Tuple.Create(Tuple.Create("", 6687), Tuple.Create<System.Object, System.Int32>(coldFusionProvider
, 6687), false)
);

WriteLiteral(" class=\"scriptingshowhide\"");

WriteLiteral(">");

                                                                                                                                                                                               Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-website", "ColdFusionMx"), Html.CheckBox("ColdFusionEnabled", Model.ColdFusionEnabled, new { onclick = Convert.ToString(ViewData["coldFusionProvider"]) }), label: Localizer.T(Html, "web-server", "Enable")));

WriteLiteral("</div>\r\n            <div");

WriteAttribute("id", Tuple.Create(" id=", 7007), Tuple.Create("", 7025)
, Tuple.Create(Tuple.Create("", 7011), Tuple.Create<System.Object, System.Int32>(statsProvider
, 7011), false)
);

WriteLiteral(" class=\"scriptingshowhide\"");

WriteLiteral(">");

                                                                                                                                                                                       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-website", "StatisticSites"), Html.CheckBox("StatsEnabled", Model.StatsEnabled, new { onclick = Convert.ToString(ViewData["statsProvider"]) }), label: Localizer.T(Html, "web-server", "Enable")));

WriteLiteral("</div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                Write(Localizer.T(Html, "add-website", "AdvancedSettings"));

WriteLiteral("</label>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("            <p");

WriteLiteral(" class=\"form-control-static\"");

WriteLiteral(">\r\n");

WriteLiteral("                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary pull-left btn-xs\"");

WriteLiteral(" name=\"configureAdvanceSettings\"");

WriteLiteral(" id=\"configureAdvanceSettings\"");

// The button is type=button, so it never submits. ConfigureAdvanceSettings in the closing script
// shows .websiteAdvanceSettings when it is hidden and hides it when it is visible.
WriteLiteral(" onclick=\" ConfigureAdvanceSettings(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-cogs\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                           Write(Localizer.T(Html, "add-website", "ConfigureAdvance"));

WriteLiteral("</button>\r\n            </p>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

// Hidden only by CSS, so the radios and checkboxes inside still take part in the post with their
// rendered states even if the user never opens the block.
WriteLiteral(" class=\"websiteAdvanceSettings\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                Write(Localizer.T(Html, "add-website", "AllowAnonymous"));

WriteLiteral("</label>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                    <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <input");

// Both radios share the name AllowAnonymous, which makes them one group, and exactly one gets the
// checked attribute from the model. With AllowAnonymous false the No radio (value false) is
// checked; with true the Yes radio (value true) is checked.
WriteLiteral(" id=\"AllowAnonymous\"");

WriteLiteral(" name=\"AllowAnonymous\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" ");

                                                                                    Write(!Model.AllowAnonymous ? "checked ='checked'" : "");

WriteLiteral(" value=\"false\" />\r\n");

WriteLiteral("                        ");

                   Write(Localizer.T(Html, "add-website", "No"));

WriteLiteral("\r\n                    </label>\r\n                    &nbsp;&nbsp;\r\n                    <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <input");

WriteLiteral(" id=\"AllowAnonymous\"");

WriteLiteral(" name=\"AllowAnonymous\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" ");

                                                                                 Write(Model.AllowAnonymous ? "checked ='checked'" : "");

WriteLiteral(" value=\"true\" />\r\n");

WriteLiteral("                        ");

                   Write(Localizer.T(Html, "add-website", "Yes"));

WriteLiteral("\r\n                    </label>\r\n\r\n                </span>\r\n            </div>\r\n  " +
"      </div>\r\n        <div");

// The iisClass marker, like apacheClass and ExecPermissionClass further down, is not read by any
// script in this view.
WriteAttribute("class", Tuple.Create(" class=\"", 8298), Tuple.Create("\"", 8323)
, Tuple.Create(Tuple.Create("", 8306), Tuple.Create("form-group", 8306), true)
, Tuple.Create(Tuple.Create(" ", 8317), Tuple.Create("iisClass", 8318), true)
);

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                Write(Localizer.T(Html, "add-website", "IntegratedWindowsAuthentication"));

WriteLiteral("</label>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                    <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <input");

// IntegratedAuthentication ignores the model: the Yes radio (value true) is written checked in
// every case, so the field posts true unless the user switches it.
WriteLiteral(" id=\"IntegratedAuthentication\"");

WriteLiteral(" name=\"IntegratedAuthentication\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" value=\"false\"");

WriteLiteral(" />\r\n");

WriteLiteral("                        ");

                   Write(Localizer.T(Html, "add-website", "No"));

WriteLiteral("\r\n                    </label>\r\n                    &nbsp;&nbsp;\r\n                " +
"    <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <input");

WriteLiteral(" id=\"IntegratedAuthentication\"");

WriteLiteral(" name=\"IntegratedAuthentication\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" checked=\'checked\'");

WriteLiteral(" value=\"true\"");

WriteLiteral(" />\r\n");

WriteLiteral("                        ");

                   Write(Localizer.T(Html, "add-website", "Yes"));

WriteLiteral("\r\n                    </label>\r\n                </span>\r\n            </div>\r\n  " +
"      </div>\r\n        \r\n        \r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

           Write(Localizer.T(Html, "website-dashboard", "AccessPermissions"));

WriteLiteral("\r\n            </label>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                <label");

WriteLiteral(" class=\"checkbox-inline\"");

WriteLiteral(">\r\n");

// These permission boxes are plain inputs with value true and no hidden companion, so only checked
// ones are posted; an unchecked box sends nothing and the server sees the field's default. Read
// starts checked, while Directory browsing and Write start unchecked, regardless of the model.
WriteLiteral("                    <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" name=\"DirectoryBrowsing\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" id=\"DirectoryBrowsing\"");

WriteLiteral(">&nbsp;");

                                          Write(Localizer.T(Html, "add-website", "DirectoryBrowsing"));

WriteLiteral("\r\n                </label>\r\n");

WriteLiteral("                <label");

WriteLiteral(" class=\"checkbox-inline apacheClass\"");

WriteLiteral(">\r\n");

WriteLiteral("                    <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" name=\"ReadPermission\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" id=\"ReadPermission\"");

WriteLiteral(" checked=\"checked\"");

WriteLiteral(">&nbsp;");

                                                                                                   Write(Localizer.T(Html, "add-website", "Read"));

WriteLiteral("\r\n                </label>\r\n");

WriteLiteral("                <label");

WriteLiteral(" class=\"checkbox-inline apacheClass\"");

WriteLiteral(">\r\n");

WriteLiteral("                    <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" name=\"WritePermission\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" id=\"WritePermission\"");

WriteLiteral(">&nbsp;");

                                                                                                    Write(Localizer.T(Html, "add-website", "Write"));

WriteLiteral("\r\n                </label>\r\n            </div>\r\n        </div>\r\n\r\n        <div" +
"");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

           Write(Localizer.T(Html, "add-website", "ExecutePermissions"));

WriteLiteral("\r\n            </label>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                <label");

WriteLiteral(" class=\"checkbox-inline\"");

WriteLiteral(">\r\n");

WriteLiteral("                    <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" name=\"ScriptPermission\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" id=\"ScriptPermission\"");

WriteLiteral(" ");

                                                                                        // In this group only ScriptPermission and
                                                                                        // HandlerReadPermission take their checked state
                                                                                        // from the model, and ExecPermission starts
                                                                                        // unchecked. As with the access boxes, an unchecked
                                                                                        // one is not posted.
                                                                                        Write(Model.ScriptPermission ? "checked='checked'" : "");

WriteLiteral(">&nbsp;");

                                                                                                                                                      Write(Localizer.T(Html, "add-website", "HandlerScripts"));

WriteLiteral("\r\n                </label>\r\n");

WriteLiteral("                <label");

WriteLiteral(" class=\"checkbox-inline ExecPermissionClass iisClass\"");

WriteLiteral(">\r\n");

WriteLiteral("                    <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" name=\"ExecPermission\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" id=\"ExecPermission\"");

WriteLiteral(">&nbsp;");

                                                                                                       Write(Localizer.T(Html, "add-website", "HandlerScriptsExecutes"));

WriteLiteral("\r\n                </label>\r\n");

WriteLiteral("                <label");

WriteLiteral(" class=\"checkbox-inline iisClass\"");

WriteLiteral(">\r\n");

WriteLiteral("                    <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" name=\"HandlerReadPermission\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" id=\"HandlerReadPermission\"");

WriteLiteral(" ");

                                                                                              Write(Model.HandlerReadPermission ? "checked='checked'" : "");

WriteLiteral(">&nbsp;");

                                                                                                                                                          Write(Localizer.T(Html, "add-website", "Read"));

WriteLiteral("\r\n                </label>\r\n            </div>\r\n        </div>\r\n\r\n");

WriteLiteral("        ");

         // DefaultDocUpdate uses CheckBoxFor, so it posts false when unchecked. The closing script
         // shows #defaultDocs when the box becomes checked and hides it when cleared; the block is
         // written hidden.
         Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-website", "EnableDefaultDocument"), Html.CheckBoxFor(model => model.DefaultDocUpdate), label: Localizer.T(Html, "web-server", "Enable")));

WriteLiteral("\r\n        <div");

WriteLiteral(" id=\"defaultDocs\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

       Write(SharedHelpers.RenderFormRow("", Html.TextBoxFor(model => model.DefaultDocuments, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.DefaultDocuments)));

WriteLiteral("\r\n        </div>\r\n    </div>\r\n");

     // In subdomain mode the user types only the subdomain label. The parent name goes back as the
     // hidden WebsiteName and appears after a dot in the input-group addon. Otherwise WebsiteName
     // is an editable text box. Both name inputs carry the blurForFtp class.
     if (Model.SubDomain)
    {

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                Write(Localizer.T(Html, "add-website", "SubDomainName"));

WriteLiteral("</label>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"input-group\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

               Write(Html.TextBoxFor(model => model.SubDomainName, new { @class = "form-control mandatory blurForFtp" }));

WriteLiteral("\r\n");

WriteLiteral("                    ");

               Write(Html.ValidationMessageFor(model => model.SubDomainName));

WriteLiteral("\r\n");

WriteLiteral("                    ");

               Write(Html.Hidden("WebsiteName", Model.WebsiteName));

WriteLiteral("\r\n                    <span");

WriteLiteral(" class=\"input-group-addon\"");

WriteLiteral(" id=\"basic-addon3\"");

WriteLiteral(">.");

                                                                       Write(Model.WebsiteName);

WriteLiteral("</span>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

    }
    else
    {
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-website", "WebsiteName"), Html.TextBoxFor(model => model.WebsiteName, new { @class = "form-control mandatory blurForFtp" }), Html.ValidationMessageFor(model => model.WebsiteName)));
    }

WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

   Write(Localizer.T(Html, "add-website", "FtpConfigurations"));

WriteLiteral("\r\n    </h3>\r\n");

// FtpCheckbox starts unchecked. The data_target key is written as a data-target attribute, and its
// value FtpSection matches the suffix of the dependent-on-FtpSection block below. The closing
// script calls Websites.ShowHideSections on every .superior element once at load and again on each
// change. The mail and DNS checkboxes use the same pairing.
Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-website", "CreateFtpUser"), Html.CheckBox("FtpCheckbox", false, new
     {
         @class = "superior",
         data_target = "FtpSection"
     }), label: Localizer.T(Html, "web-server", "Yes")));

WriteLiteral("    <div");

WriteLiteral(" class=\"dependent-on-FtpSection\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                Write(Localizer.T(Html, "ftp-user", "LoginName"));

WriteLiteral("</label>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"input-group\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"input-group-addon\"");

WriteLiteral(" id=\"readOnlyWebsiteName\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                    ");

               // The maxlength attribute limits the typed login to 7 characters, in the browser
               // only. The #readOnlyWebsiteName addon before the box is written empty.
               Write(Html.TextBoxFor(model => model.FtpUserName, new
                {
                    @class = "form-control mandatory",
                    maxlength = "7"
                }));

WriteLiteral("\r\n                </div>\r\n");

WriteLiteral("                ");

           Write(Html.ValidationMessageFor(model => model.FtpUserName));

WriteLiteral("\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                Write(Localizer.T(Html, "ftp-user", "LoginPassword"));

WriteLiteral("</label>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

               // isPassword is passed as additional view data to the editor template used for
               // FtpUserPassword.
               Write(Html.EditorFor(model => model.FtpUserPassword, new { isPassword = true }));

WriteLiteral("\r\n                </span>\r\n");

WriteLiteral("                ");

           Write(Html.ValidationMessageFor(model => model.FtpUserPassword));

WriteLiteral("\r\n                <div");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(" style=\"padding-bottom: 5px;\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" style=\"width: 150px; padding-left: 3px;\"");

WriteLiteral(" id=\"passwordDescription\"");

WriteLiteral(">\r\n                    </div>\r\n                    <div");

WriteLiteral(" style=\"height: 5px\"");

WriteLiteral(" id=\"pass\"");

WriteLiteral(">\r\n                    </div>\r\n                </div>\r\n                <span>\r\n      " +
"              <a");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" href=\"javascript:void(0);\"");

// Calls Common.GeneratePassword with the form id and the names of both password fields, then
// Common.CheckPasswordStrength. The #passwordDescription and #pass divs above are written empty,
// and href javascript:void(0) keeps the link from navigating.
WriteLiteral(" onclick=\" Common.GeneratePassword(\'addwebsiteform\', \'FtpUserPassword\', \'Confi" +
"rmFtpPassword\'); Common.CheckPasswordStrength(); \"");

WriteLiteral(">");

                                                                                                                                                                                                Write(Localizer.T(Html, "ftp-user", "GeneratePassword"));

WriteLiteral("</a>\r\n                </span>\r\n            </div>\r\n        </div>\r\n\r\n");

WriteLiteral("        ");

        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "ftp-user", "ConfirmPassword"), Html.EditorFor(model => model.ConfirmFtpPassword), Html.ValidationMessageFor(model => model.ConfirmFtpPassword)));

WriteLiteral("\r\n    </div>\r\n");

     // The mail fields render only when the ViewData flag converts to true. Convert.ToBoolean
     // returns false for a missing (null) entry and parses the strings True and False, but throws
     // FormatException for any other string.
     if (Convert.ToBoolean(ViewData["mailEnabledInCluster"]))
    {

WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

       Write(Localizer.T(Html, "add-website", "MailConfigurations"));

WriteLiteral("\r\n        </h3>\r\n");

   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-website", "CreateMailDomain"), Html.CheckBox("CreateMailDomain", Model.CreateMailDomain, new { @class = "superior", data_target = "MailSection" }), label: Localizer.T(Html, "web-server", "Yes")));

WriteLiteral("        <div");

WriteLiteral(" class=\"dependent-on-MailSection\"");

WriteLiteral(">\r\n\r\n");

WriteLiteral("            ");

       // Same provider-list pattern as the web server, with ProviderName=mailserver and
       // Websites.MailProviderChange on change and on load.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "mail-domain", "ProviderSelection"), Html.Partial("AsyncCombobox", new AsyncComboboxModel
 {
     Id = "MailProviderName",
     Name = "MailProviderName",
     Url = Url.Action("GetProviderTypes", "Providers") + "?ProviderName=mailserver&Platform=&ConfiguredOnly=true",
     OnChange = "Websites.MailProviderChange();",
     OnComplete = "Websites.MailProviderChange();",
     CssClass = "form-control-min mandatory"
 })));

WriteLiteral("\r\n            <div");

// MailServersInfo carries the HTML hidden attribute, and MailServerRoleId is written without
// options.
WriteLiteral(" class=\"MailServersInfo\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                       Write(Localizer.T(Html, "mail-domain", "SelectServers"));

WriteLiteral("</label>\r\n");

WriteLiteral("                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                        <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                            <select");

WriteLiteral(" id=\"MailServerRoleId\"");

WriteLiteral(" name=\"MailServerRoleId\"");

WriteLiteral(" class=\"form-control mandatory \"");

WriteLiteral("></select>\r\n                        </span>\r\n");

WriteLiteral("                        ");

                   Write(Html.ValidationMessageFor(model => model.MailServerRoleId));

WriteLiteral("\r\n                    </div>\r\n                </div>\r\n            </div>" +
"\r\n\r\n        </div>\r\n");

    }

     // The DNS fields follow the same ViewData flag rule as the mail fields.
     if (Convert.ToBoolean(ViewData["dnsEnabledInCluster"]))
    {

WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

       Write(Localizer.T(Html, "add-website", "DnsConfigurations"));

WriteLiteral("\r\n        </h3>\r\n");

   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-website", "CreateDns"), Html.CheckBox("CreateDns", Model.CreateDns, new
    {
        @class = "superior",
        data_target = "DnsSection"
    }), label: Localizer.T(Html, "web-server", "Yes")));

WriteLiteral("        <div");

WriteLiteral(" class=\"dependent-on-DnsSection\"");

WriteLiteral(">\r\n");

     // The radio choice appears only for a subdomain whose parent already has a DNS zone. Its
     // first option, value true, is checked. The closing script hides .dependent-on-CreateDnsRec,
     // which holds the DNS provider and server selects, while true is chosen and shows it for
     // false.
     if (Model.SubDomain && Convert.ToBoolean(ViewData["ParentDNSZoneExists"]))
    {

WriteLiteral("                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral("></label>\r\n");

WriteLiteral("                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                        <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                            <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                                <input");

WriteLiteral(" id=\"CreateDnsRec\"");

WriteLiteral(" name=\"CreateDnsRec\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" checked=\"checked\"");

WriteLiteral("/>\r\n");

WriteLiteral("                                ");

                           Write(Localizer.T(Html, "add-website", "SubdomainDnsEntry"));

WriteLiteral("\r\n                            </label>\r\n                            &nbsp;&nbsp;" +
"\r\n                            <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                                <input");

WriteLiteral(" id=\"CreateDnsRec\"");

WriteLiteral(" name=\"CreateDnsRec\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" value=\"false\"");

WriteLiteral(" />\r\n");

WriteLiteral("                                ");

                           Write(Localizer.T(Html, "add-website", "CreateDns"));

WriteLiteral("\r\n                            </label>\r\n                        </span>\r\n" +
"                    </div>\r\n                </div>\r\n");

    }

WriteLiteral("            <div");

WriteLiteral(" class=\"dependent-on-CreateDnsRec\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

           // DNS provider list: ProviderName=dnsserver, with Websites.DnsProviderChange on change
           // and on load.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dns-zone", "ProviderSelection"), Html.Partial("AsyncCombobox", new AsyncComboboxModel
           {
               Id = "DnsProviderName",
               Name = "DnsProviderName",
               Url = Url.Action("GetProviderTypes", "Providers") + "?ProviderName=dnsserver&Platform=&ConfiguredOnly=true",
               OnChange = "Websites.DnsProviderChange();",
               OnComplete = "Websites.DnsProviderChange();",
               CssClass = "form-control-min mandatory"
           })));

WriteLiteral("\r\n                <div");

WriteLiteral(" class=\"DnsServersInfo\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                   Write(Localizer.T(Html, "dns-zone", "SelectServers"));

WriteLiteral("</label>\r\n");

WriteLiteral("                        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                            <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                                <select");

WriteLiteral(" id=\"DnsServerRoleId\"");

WriteLiteral(" name=\"DnsServerRoleId\"");

WriteLiteral(" class=\"form-control mandatory \"");

WriteLiteral("></select>\r\n                            </span>\r\n");

WriteLiteral("                            ");

                       Write(Html.ValidationMessageFor(model => model.DnsServerRoleId));

WriteLiteral("\r\n                        </div>\r\n                    </div>\r\n                </" +
"div>\r\n            </div>\r\n        </div>\r\n");

    }

     // saveText repeats the title's choice of key, so the submit button reads AddSubDomain or
     // AddWebsite to match.
     var saveText = Model.SubDomain ? Localizer.T(Html, "add-website", "AddSubDomain") : Localizer.T(Html, "add-website", "AddWebsite");

WriteLiteral("<div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" id=\"websiteAddButton\"");

// UpdateValues runs on click, which the browser handles before the form's submit event. The
// scripting checkbox values are therefore adjusted before the Ajax handler serializes the form.
WriteLiteral(" onclick=\"UpdateValues();\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                                                           Write(saveText);

WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel is type=button, so it posts nothing and only calls Layout.CloseModelDialog.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                                            Write(Localizer.T(Html, "add-message", "Cancel"));

WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

}

// The script is written after the form's using block ends, so it sits outside the form element;
// its selectors are scoped to the form by id.
WriteLiteral("    <script");

// The script first runs $.validator.unobtrusive.parse on the form, so the validation attributes
// written above are read for it.
WriteLiteral(" type=\"text/javascript\"");

// A refused form for another owner comes back with "for me" cleared: its owner box, with its message, shows again.
WriteLiteral(">\r\n        $.validator.unobtrusive.parse(\'#addwebsiteform\');\r\n        $(\'form#addwebsiteform #AddForMe:not(:checked)\').each(function () { Websites.ToggleOwnersAC(this); });\r\n        if(");

    // Json.Encode turns the bool into a bare true or false and the ViewData entry into its JSON
    // form, with a missing entry becoming null. For a subdomain whose flag is the bool true, the
    // test reads if(true && true) and the CreateDnsRec block starts hidden, matching the checked
    // true radio. With the entry missing, it reads if(true && null) and the block stays shown.
    Write(Html.Raw(Json.Encode(Model.SubDomain)));

WriteLiteral(" && ");

                                                  Write(Html.Raw(Json.Encode(ViewData["ParentDNSZoneExists"])));

// UpdateValues sets the value of each scripting checkbox that is not visible to false. A checkbox
// posts its value only when checked, so a box left checked in a hidden wrapper sends false instead
// of true. Binding then reads false together with the hidden false input that Html.CheckBox adds,
// while visible boxes keep value true. The remaining handlers cover the owner autocomplete, the
// advanced-settings toggle, the default-documents and name-based toggles, the .superior sections
// and the CreateDnsRec radios, the last through a delegated document handler.
WriteLiteral(")\r\n            $(\"form#addwebsiteform .dependent-on-CreateDnsRec\").hide();\r\n\r\n  " +
"      function UpdateValues() {\r\n            if ($(\'form#addwebsiteform #PhpEn" +
"abled\').is(\":visible\") == false)\r\n                $(\'form#addwebsiteform #P" +
"hpEnabled\').val(false);\r\n            if ($(\'form#addwebsiteform #PerlEnable" +
"d\').is(\":visible\") == false)\r\n                $(\'form#addwebsiteform #Perl" +
"Enabled\').val(false);\r\n            if ($(\'form#addwebsiteform #DotNetEnabled" +
"\').is(\":visible\") == false)\r\n                $(\'form#addwebsiteform #DotNe" +
"tEnabled\').val(false);\r\n            if ($(\'form#addwebsiteform #ColdFusionEna" +
"bled\').is(\":visible\") == false)\r\n                $(\'form#addwebsiteform #C" +
"oldFusionEnabled\').val(false);\r\n            if ($(\'form#addwebsiteform #Stat" +
"sEnabled\').is(\":visible\") == false)\r\n                $(\'form#addwebsiteform #" +
"StatsEnabled\').val(false);\r\n        }\r\n        $(\"#addwebsiteform #OwnerNam" +
"e[data-ac-url]\").on(\"autocompleteselect\", function (event, ui) {\r\n        W" +
"ebsites.ShowError(\"OwnerName\", \"\");\r\n        var userId = 0;\r\n        var u" +
"serName =$(this).val();\r\n        if (ui.item && ui.item.id) {\r\n            " +
"userId = ui.item.id;\r\n            userName = ui.item.value;\r\n            $(" +
"\"#addwebsiteform #OwnerId\").val(userId);\r\n        } else {\r\n            $(" +
"\"#addwebsiteform #OwnerId\").val(0);\r\n        }\r\n        Websites.LoadUserCRe" +
"sources(userId, userName);\r\n    });\r\n\r\n    function ConfigureAdvanceSettings(" +
") {\r\n            if ($(\"#addwebsiteform .websiteAdvanceSettings\").is(\":visible" +
"\"))\r\n                $(\"#addwebsiteform .websiteAdvanceSettings\").hide();\r\n" +
"            else\r\n                $(\"#addwebsiteform .websiteAdvanceSettings" +
"\").show();\r\n        }\r\n    $(\'form#addwebsiteform #DefaultDocUpdate\').chang" +
"e(function () {\r\n            if (this.checked)\r\n                $(\'form#addwe" +
"bsiteform #defaultDocs\').show();\r\n            else\r\n                $(\'form#a" +
"ddwebsiteform #defaultDocs\').hide();\r\n        });\r\n    $(\'form#addwebsiteform" +
" #IsNameBased\').change(function () {\r\n            if (this.checked)\r\n         " +
"       $(\'form#addwebsiteform #divVirDirectory\').show();\r\n            else\r" +
"\n                $(\'form#addwebsiteform #divVirDirectory\').hide();\r\n\r\n      " +
"      Websites.GetWebServerIps();\r\n        });\r\n    $(\'form#addwebsiteform .s" +
"uperior\').each(Websites.ShowHideSections);\r\n    $(\'form#addwebsiteform .super" +
"ior\').change(Websites.ShowHideSections);\r\n     $(document).on(\"change\", \'for" +
"m#addwebsiteform input:radio[name=\"CreateDnsRec\"]\', function () {\r\n        va" +
"r purgeValue = $(\'form#addwebsiteform input:radio[name=\"CreateDnsRec\"]:checked" +
"\').val().toUpperCase();\r\n        if (purgeValue == \"TRUE\") {\r\n            $" +
"(\"form#addwebsiteform .dependent-on-CreateDnsRec\").hide();\r\n        }\r\n   " +
"     else {\r\n            $(\"form#addwebsiteform .dependent-on-CreateDnsRec\")" +
".show();\r\n        }\r\n    }); \r\n </script>\r\n");

        }
    }
}

/*
 * Renders the settings form for the SkypeServerRole model and embeds the browser script that
 * drives it. Execute writes an AJAX form that posts to SaveSkypeSettings on ServerRoles. The form
 * holds hidden state fields, server connection fields, an advanced section hidden until a
 * connection succeeds, a popover template for simple URL naming, a domain controller table and AD
 * credentials. The inline script then runs a fixed sequence in the browser: check the server
 * connection, load domain controllers, pools and application services, check AD connectivity for
 * the chosen controllers, and only then enable saving. Server values reach the script as
 * JavaScript-string-encoded literals, and both sides share state through hidden fields such as
 * SimpleUrlType, HostHeader and serverConnection.
 */
#pragma warning disable 1591

namespace ASP
{
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.ServerRoles;
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
    using BRARENEX.Web.Models.ServerRoles;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
    
    #line default
    #line hidden
    
    
    
    /// <summary>
    /// Derives from WebViewPage&lt;SkypeServerRole&gt;, so Model inside Execute is typed as that
    /// role and the Html, Ajax and Write helpers come from the base page. All output is emitted by
    /// the single Execute override.
    /// </summary>
    public class _Page_Views_ServerRoles_SkypeForBusinessRoleSettings_cshtml : global::System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ServerRoles.SkypeServerRole>
    {
        public _Page_Views_ServerRoles_SkypeForBusinessRoleSettings_cshtml()
        {
        }
        /// <summary>
        /// Exposes the request's HttpApplication as global_asax through a direct cast, which throws
        /// InvalidCastException if the running application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the page top to bottom in markup order: first the form and its contents inside
        /// the using block, then the style and script blocks after the form closes, so the script's
        /// selectors find every element when it runs. Literal markup goes out through WriteLiteral
        /// unencoded. Write HTML-encodes plain strings, but passes through IHtmlString values such
        /// as helper output or Html.Raw as they are.
        /// </summary>
        public override void Execute()
        {
            
            #line 6 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
   
    // Starts empty and is replaced from ViewData before any script uses it. It is then embedded
    // four times into script string literals as the serverIp argument of every connectivity and
    // lookup request.
    var serverIP = "";
    // Makes the form submit by XMLHttpRequest POST instead of a full page load. The layout's
    // loading indicator is shown when the request begins and hidden when it completes, whether it
    // succeeded or failed.
    AjaxOptions ajaxOpts = new AjaxOptions
    {
        HttpMethod = "Post",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 15 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
// The using block matters: disposing the MvcForm writes the closing form tag, so everything up to
// the matching brace is inside the posted form, while the style and script written after it are
// outside. The id SkypeServer is what every script selector scopes to.
using (Ajax.BeginForm("SaveSkypeSettings", "ServerRoles", ajaxOpts, new {@class = "form-horizontal", id="SkypeServer", name="SkypeServer"}))
{

            
            #line default
            #line hidden
            
            #line 16 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                                                                                      

    Html.Encode(ViewData["platform"]);
    // Kept as a plain string for the script literals further down. The server id and role id
    // travel instead as hidden form fields, so SaveSkypeSettings receives them with the post.
    serverIP = Html.Encode(ViewData["serverIP"]);
    // serverId and roleId come from ViewData rather than the model. adConnection and
    // serverConnection both start as "false". The script sets serverConnection to "true" only
    // after a successful server check, and resets adConnection to "false" whenever a server
    // connection field is edited.
    Write(Html.Hidden("serverId",  Html.Encode(ViewData["serverId"])));
    Write(Html.Hidden("roleId",  Html.Encode(ViewData["roleId"])));
    Write(Html.Hidden("adConnection", "false"));
    Write(Html.Hidden("serverConnection", "false"));
    // These four hidden fields carry stored model values so the script can read and overwrite
    // them. selectUrlType writes the chosen naming option into SimpleUrlType and the composed
    // header into HostHeader, which is how popover choices reach the posted form. DController
    // keeps the saved controller list under its own field name.
    Write(Html.Hidden("DController", Model.DomainController));
    Write(Html.Hidden("SimpleUrlType", Model.SimpleUrlType));
    Write(Html.Hidden("SkypeMeetServerFQDN", Model.SkypeMeetServerFQDN));
    Write(Html.Hidden("HostHeader", Model.HostHeader));

    // Resolved once up front and written into the submit button near the end of the form.
    string saveButton = Localizer.T(Html, "skype-server", "SaveSettings");



    // Scratch values filled by the three SimpleUrlType checks inside the popover template. Each
    // checkedN string becomes the bare checked attribute on the matching radio, headerValue
    // prefills the type 2 header box, and spheader and sipDomain prefill the two type 3 boxes. All
    // stay empty when the stored type does not match.
    string checked1 = "";
    string checked2 = "";
    string checked3 = "";
    string headerValue = "";
    string spheader = "";
    string sipDomain = "";


        
#line default
#line hidden
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");

            
            #line 41 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
Write(Localizer.T(Html, "skype-server", "GeneralSettings"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n");

            
            #line 42 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
    // The selected provider value is read by the script as serverType and sent with every
    // connectivity, controller, pool and application service request.
    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "skype-server", "SelectProvider"), Html.DropDownListFor(x => x.SelectedSkypeServerType, Model.SkypeServerTypes, new { @class = "form-control SelectBox SpinnerBg" })));

            
            #line default
            #line hidden
            
            #line 43 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
     


        
#line default
#line hidden
// Wraps the host, login and password rows. The class names are used as they stand; nothing in this
// page's script selects on them.
WriteLiteral("    <div");

WriteLiteral(" class=\"exchange2013 exchange2016 exchange2019\"");

WriteLiteral(" style=\"\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 46 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
   // The buttonStateChanger class ties this box to the script's input handler. Any edit disables
   // Save, re-enables the Connect and Verify buttons and resets adConnection to "false", so a
   // changed host must be checked again before saving. The mandatory class and validation message
   // pair with the validator calls in ConnectSkypeServer.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "HostIP"), 
        Html.TextBoxFor(model => model.HostName, new { @class = "form-control mandatory buttonStateChanger" }), 
        Html.ValidationMessageFor(model => model.HostName)));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 49 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "AdministratorLogin"), 
        Html.TextBoxFor(model => model.AdministratorLogin, new { @class = "form-control mandatory buttonStateChanger" }), 
        Html.ValidationMessageFor(model => model.AdministratorLogin)));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 52 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
   // Carries the same buttonStateChanger wiring as the login box. ConnectSkypeServer validates
   // HostName, AdministratorLogin and AdministratorPassword in that order and stops at the first
   // failure without sending any request.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "AdministratorPassword"), 
        Html.EditorFor(model => model.AdministratorPassword, new { htmlAttributes = new { @class = "buttonStateChanger" } }), 
        Html.ValidationMessageFor(model => model.AdministratorPassword), true));

            
            #line default
            #line hidden
WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" name=\"connect\"");

WriteLiteral(" id=\"connect\"");

// Starts the chain in ConnectSkypeServer. After a successful check the script disables this button
// until one of the buttonStateChanger fields changes.
WriteLiteral(" onclick=\" ConnectSkypeServer(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 61 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                                                                                       Write(Localizer.T(Html, "skype-server", "CheckConnectivity"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

            
            #line 64 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
     
    
#line default
#line hidden
// Stays hidden until the server check returns "true". ConnectSkypeServer hides it again at the
// start of every attempt, so the pool, naming and controller sections only show for the latest
// successful connection.
WriteLiteral("    <div");

WriteLiteral(" class=\"connected_successfully\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");

            
            #line 66 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                            Write(Localizer.T(Html, "skype-server", "AdvancedSettings"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n");

WriteLiteral("        ");

            
            #line 67 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
   // The AsyncCombobox partial is given Url "#", so its options come from the script instead.
   // GetRegistrarPools results are appended to the element with id ServerPool, and the one equal
   // to Model.ServerPool is marked selected. SelValue falls back to an empty string when the model
   // value is null or empty.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "skype-server", "UserDefaultPool"), Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
{
    Id = "ServerPool", Name = "ServerPool", Url = "#", SelValue = !string.IsNullOrEmpty(Model.ServerPool) ? Model.ServerPool : "", CssClass = "form-control mandatory"
})));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 68 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
   // Follows the same pattern as the pool box, filled from GetApplicationServices and preselected
   // by matching Model.ApplicationService.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "skype-server", "ApplicationService"), Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
{
    Id = "ApplicationService", Name = "ApplicationService", Url = "#", SelValue = !string.IsNullOrEmpty(Model.ApplicationService) ? Model.ApplicationService : "", CssClass = "form-control mandatory"
})));

            
            #line default
            #line hidden
// This hidden div is only a template. ShowPopOver copies its inner HTML into the popover body, so
// the radios and text boxes the user actually edits are the copies under .popover-content. That is
// why selectUrlType reads from there rather than from these originals.
WriteLiteral("\r\n        <div");

WriteLiteral(" id=\"mypopovercontent\"");

WriteLiteral(" class=\" form-horizontal hide\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n");

            
            #line 72 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                    
                    
#line default
#line hidden
            
            #line 73 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                     // Compares by exact, case-sensitive string. A null SimpleUrlType matches none
                     // of the three checks and leaves every checkedN empty.
                     if (Model.SimpleUrlType== "MeetUrlType1")
                    {
                        checked1 = "checked";
                    }

            
            #line default
            #line hidden
WriteLiteral("\r\n                    <input");

WriteLiteral(" checked=\"checked\"");

WriteLiteral(" id=\"UrlType\"");

WriteLiteral(" name=\"UrlType\"");

WriteLiteral(" value=\"MeetUrlType1\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" ");

            
            #line 77 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
Write(checked1);

            
            #line default
            #line hidden
WriteLiteral(">&nbsp;");

            
            #line 77 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                   Write(Localizer.T(Html, "skype-server", "Type1"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n                <p");

WriteLiteral(" class=\"popover-fonts\"");

WriteLiteral(">\r\n                    <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong> ");

            
            #line 85 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                           Write(Localizer.T(Html, "skype-server", "URLHelp1"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </p>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n");

            
            #line 89 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                    
                    
#line default
#line hidden
            
            #line 90 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                     // For type 2 the whole stored HostHeader is the prefix, so it goes into the
                     // Hheader box unchanged. selectUrlType later writes that box's value straight
                     // back to HostHeader.
                     if (Model.SimpleUrlType == "MeetUrlType2")
                    {
                        checked2 = "checked";
                        headerValue = Model.HostHeader;
                    }

            
            #line default
            #line hidden
WriteLiteral("\r\n                    <input");

WriteLiteral(" id=\"UrlType\"");

WriteLiteral(" name=\"UrlType\"");

WriteLiteral(" value=\"MeetUrlType2\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" ");

            
            #line 95 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
Write(checked2);

            
            #line default
            #line hidden
WriteLiteral(">&nbsp;");

            
            #line 95 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                   Write(Localizer.T(Html, "skype-server", "Https"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(" style=\"margin-left: -194px;margin-top:-5px;\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" class=\"form-control valid\"");

WriteLiteral(" id=\"Hheader\"");

WriteLiteral(" name=\"Hheader\"");

// Fills the value attribute from headerValue, so the Hheader box opens with the stored header when
// type 2 is active and blank otherwise.
WriteAttribute("value", Tuple.Create(" value=\"", 5185), Tuple.Create("\"", 5204)
, Tuple.Create(Tuple.Create("", 5193), Tuple.Create<System.Object, System.Int32>(headerValue
, 5193), false)
);

WriteLiteral(" aria-invalid=\"false\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(">\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(" style=\"margin-left: -25px;margin-top:-20px;\"");

WriteLiteral(">\r\n\r\n");

WriteLiteral("                    ");

            
            #line 104 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
               Write(Localizer.T(Html, "skype-server", "Type2"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n                <p");

WriteLiteral(" class=\"popover-fonts\"");

WriteLiteral(">\r\n                    <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong> ");

            
            #line 109 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                           Write(Localizer.T(Html, "skype-server", "URLHelp2"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </p>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-3\"");

WriteLiteral(">\r\n\r\n");

            
            #line 115 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                    
                    
#line default
#line hidden
            
            #line 116 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                     // Only the type 3 option splits the header; for types 1 and 2, spheader and
                     // sipDomain stay empty.
                     if (Model.SimpleUrlType == "MeetUrlType3")
                    {
                        checked3 = "checked";
                        if (!String.IsNullOrEmpty(Model.HostHeader))
                        {
                            // Splits the stored header at its first dot into a prefix and a SIP
                            // domain, reversing what selectUrlType does when it joins the two
                            // boxes with a dot. Example: "a.b.c" gives spheader "a" and sipDomain
                            // "b.c". A header with no dot, such as "a", gives spheader "a" and an
                            // empty sipDomain, because the join starts at index 1 with a count of
                            // 0.
                            string[] lst = Model.HostHeader.Split('.');
                            if (lst != null)
                            {
                                spheader = lst[0];
                                sipDomain = string.Join(".", lst, 1, lst.Length - 1);
                            }
                        }
                    }

            
            #line default
            #line hidden
WriteLiteral("                    <input");

WriteLiteral(" id=\"UrlType\"");

WriteLiteral(" name=\"UrlType\"");

WriteLiteral(" value=\"MeetUrlType3\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" ");

            
            #line 131 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
Write(checked3);

            
            #line default
            #line hidden
WriteLiteral(">&nbsp;");

            
            #line 131 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                   Write(Localizer.T(Html, "skype-server", "Https"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(" style=\"margin-left: -65px;margin-top: -5px;\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" class=\"form-control valid\"");

WriteLiteral(" id=\"SPHostheader\"");

WriteLiteral(" name=\"SPHostheader\"");

// Prefills the prefix box from spheader, and the domain box below from sipDomain, so reopening the
// popover shows both parts of the saved header.
WriteAttribute("value", Tuple.Create(" value=\"", 6738), Tuple.Create("\"", 6758)
, Tuple.Create(Tuple.Create("", 6746), Tuple.Create<System.Object, System.Int32>(spheader
, 6746), false)
);

WriteLiteral(" aria-invalid=\"false\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(">\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(" style=\"margin-left:-25px;margin-top: -5px;\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" class=\"form-control valid\"");

WriteLiteral(" id=\"SIPDomain\"");

WriteLiteral(" name=\"SIPDomain\"");

WriteAttribute("value", Tuple.Create(" value=\"", 6988), Tuple.Create("\"", 7008)
, Tuple.Create(Tuple.Create("", 6996), Tuple.Create<System.Object, System.Int32>(sipDomain
, 6996), false)
);

WriteLiteral(" aria-invalid=\"false\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(">\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-1\"");

WriteLiteral(" style=\"margin-left:-25px;margin-top:1px;\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 140 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
               Write(Localizer.T(Html, "skype-server", "Type3"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n\r\n                <p");

WriteLiteral(" class=\"popover-fonts\"");

WriteLiteral(">\r\n                    <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong> ");

            
            #line 146 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                           Write(Localizer.T(Html, "skype-server", "URLHelp3"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </p>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right\"");

// Applies the checked option from the popover copy to the hidden form fields and the display text,
// then hides the popover. Until this is pressed, changing a radio has no effect on what is posted.
WriteLiteral(" onclick=\"selectUrlType(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;");

            
            #line 151 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                                                                             Write(Localizer.T(Html, "add-message", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 155 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                 Write(Localizer.T(Html, "skype-server", "SimpleURLNamingOptions"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8 mt10\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-placement=\"top\"");

WriteLiteral(" class=\"btn btn-primary btn-xs  popover2\"");

WriteLiteral(" id=\"namingoptionspopover\"");

// Opens the popover built from mypopovercontent. The document click handler in the script hides it
// again when the user clicks outside it.
WriteLiteral(" onclick=\"OpenPopover(this);\"");

WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(">  ");

            
            #line 156 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                                                                                                                                         Write(Localizer.T(Html, "skype-server", "Select"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                &nbsp;&nbsp;\r\n");

            
            #line 158 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                    
                    
#line default
#line hidden
            
            #line 159 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                     if (Model.SimpleUrlType == "MeetUrlType2")
                    {
                        var protocol = "https://";
                        var domain = ".[SIPDomain]/Meet";
                        

            
            #line default
            #line hidden
WriteLiteral("                    <span");

WriteLiteral(" id=\"UrlTypeDisplay\"");

WriteLiteral(" class=\"mt10\"");

WriteLiteral(">");

            
            #line 162 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
Write(protocol);

            
            #line default
            #line hidden
            
            #line 162 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                Write(Model.HostHeader);

            
            #line default
            #line hidden
            
            #line 162 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                     Write(domain);

            
            #line default
            #line hidden
WriteLiteral(" </span>\r\n");

            
            #line 163 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                    }
                    else if (Model.SimpleUrlType == "MeetUrlType3")
                    {
                        var protocol1 = "https://";
                        var domain1 = "/[SIPDomain]/Meet";
                        

            
            #line default
            #line hidden
WriteLiteral("                    <span");

WriteLiteral(" id=\"UrlTypeDisplay\"");

WriteLiteral(" class=\"mt10\"");

WriteLiteral(">");

            
            #line 167 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
Write(protocol1);

            
            #line default
            #line hidden
            
            #line 167 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                 Write(Model.HostHeader);

            
            #line default
            #line hidden
            
            #line 167 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                       Write(domain1);

            
            #line default
            #line hidden
WriteLiteral(" </span>\r\n");

            
            #line 168 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                    }
                    else
                    {

            
            #line default
            #line hidden
WriteLiteral("                    <span");

WriteLiteral(" id=\"UrlTypeDisplay\"");

WriteLiteral(" class=\"mt10\"");

WriteLiteral(">https://meet.[SIPDomain]</span>\r\n");

            
            #line 172 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("            </div>\r\n        </div>\r\n        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");

            
            #line 175 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                            Write(Localizer.T(Html, "skype-server", "DomainControllerDetails"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n        <div");

// Visible by default. The script hides it and shows nodomain when no controllers come back from
// the lookup and none are saved.
WriteLiteral(" id=\"domainexist\"");

WriteLiteral(">\r\n\r\n            ");

WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <h4");

WriteLiteral(" class=\"section-heading col-sm-4 control-label\"");

WriteLiteral("> ");

            
            #line 179 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                                     Write(Localizer.T(Html, "exchange-server", "SelectDomainController"));

            
            #line default
            #line hidden
WriteLiteral(" </h4>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(" >\r\n                    <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(">\r\n                        <table");

WriteLiteral(" class=\"table table-striped moveabletable\"");

WriteLiteral(" id=\"multidc\"");

WriteLiteral(">\r\n                            <thead>\r\n                                <tr>\r\n                                " +
"    <th");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">");

            
            #line 184 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                            Write(Localizer.T(Html, "exchange-server", "DomainController"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                    <th>");

            
            #line 185 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                   Write(Localizer.T(Html, "exchange-server", "Connectivity"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                    <th");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">");

            
            #line 186 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                          Write(Localizer.T(Html, "exchange-server", "Priority"));

            
            #line default
            #line hidden
// The hidden dctemplate row is cloned for every controller. The script takes its inner HTML,
// replaces each __DCNAME with the controller name, wraps the result in a tr whose id is dc plus a
// running counter, and appends it to dclist. Each clone's checkbox carries the controller name as
// its value, and its status cell later receives the connected or disconnected icon.
WriteLiteral(@"</th>
                                </tr>
                            </thead>
                            <tbody id=""dclist"">
                                <tr id=""dctemplate"" class=""hidden"">
                                    <td class=""checkbox checkboxnlabel"" style=""width:20px; padding-left:1.8em"">
                                        <input type=""checkbox"" name=""dc"" id=""dc"" value="""" />
                                    </td>
                                    <td class=""col-sm-6"">
                                        <span id=""dcfqdn"">__DCNAME</span>
                                    </td>
                                    <td class=""col-sm-2 status"" align=""center"">
                                        <span id=""status""> N/A </span>
                                    </td>
                                    <td class=""col-sm-3"">
                                        <button type=""button"" value=""move up"" class=""btn-white btn btn-xs move up pull-right""><i class=""fa fa-angle-double-up""></i></button>
                                        <button type=""button"" value=""move down"" class=""btn-white btn btn-xs move down pull-right""><i class=""fa fa-angle-double-down""></i></button>
                                    </td>
                                </t" +
"r>\r\n                            </tbody>\r\n                        </table>\r\n                " +
"    </div>\r\n                </div>\r\n            </div>\r\n\r\n        </div>\r\n" +
"        <div");

// Provides a fallback for typing a single controller by hand. CheckSkypeAdConnectivity reads this
// DomainController textbox when the table holds no real rows.
WriteLiteral(" id=\"nodomain\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 214 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "skype-server", "DomainController"), 
        Html.TextBoxFor(model => model.DomainController, new { @class = "form-control mandatory ADbuttonStateChanger", placeholder=Localizer.T(Html, "skype-server", "FQDN") }), 
        Html.ValidationMessageFor(model => model.DomainController)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n        <div");

// The ADbuttonStateChanger class makes edits here disable Save and re-enable Verify. Unlike the
// server fields, these edits leave Connect and adConnection alone.
WriteLiteral(" class=\"dependent-on-AdModeSelection\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 218 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "skype-server", "DomainAdmin"),
                                   Html.TextBoxFor(model => model.ADAdmin, new { @class = "form-control mandatory ADbuttonStateChanger" }), Html.ValidationMessageFor(model => model.ADAdmin)));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 219 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "skype-server", "AdministratorPassword"),
                                   Html.EditorFor(model => model.ADAdminPassword, new { htmlAttributes = new { @class = "ADbuttonStateChanger" } }), Html.ValidationMessageFor(model => model.ADAdminPassword), true));

            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" name=\"verify\"");

WriteLiteral(" id=\"verify\"");

// Runs CheckSkypeAdConnectivity, which tests every checked controller row and enables Save only
// when all of them report connected.
WriteLiteral(" onclick=\"CheckSkypeAdConnectivity();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 226 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                                                                                                               Write(Localizer.T(Html, "skype-server", "CheckConnectivity"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <di" +
"v");

// Hidden until the AD check succeeds for every checked controller; UpdateStatus then shows the
// root OU picker.
WriteLiteral(" id=\"modedependent\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 230 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "skype-server", "RootOrganizationalUnit"),
                                        Html.EditorFor(model => model.RootOu, "OUBrowse", new { @class = "form-control mandatory", Model = new BRARENEX.Web.Models.Shared.BrowseModel() { SelectedValue = Model.RootOu }, @cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.RootOu)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

// The submit button is disabled by the script at load and is enabled only by UpdateStatus after a
// full AD check. It then posts the form through the AJAX options set up at the top.
WriteLiteral(@"></div>
        <div class=""form-group"">
            <div class=""col-sm-8 col-sm-offset-4"">
                <button type=""submit"" name=""SaveSettings"" id=""SaveSettings"" class=""btn btn-primary""><i class=""fa fa-floppy-o""></i>&nbsp;&nbsp;");

            
            #line 234 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                                                                                                                    Write(saveButton);

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n");

WriteLiteral("                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 237 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                                                                                                                           Write(Localizer.T(Html, "sharepoint-server", "Cancel"));

            
            #line default
            #line hidden
// CheckSkypeAdConnectivity writes the comma-joined checked controllers into the DomainController
// field. The two hidden templates below hold the green tick and red cross whose HTML is copied
// into a row's status cell after each AD check.
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n\r\n        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"DomainController\"");

WriteLiteral(" id=\"DomainController\"");

WriteLiteral(" />\r\n        <div");

WriteLiteral(" class=\"hidden\"");

WriteLiteral(" id=\"connectedTemplate\"");

WriteLiteral(">\r\n            <i");

WriteLiteral(" class=\"fa fa-check\"");

WriteLiteral(" style=\"font-size: 16px; color: green\"");

WriteLiteral("></i>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"hidden\"");

WriteLiteral(" id=\"disconnectedTemplate\"");

WriteLiteral(">\r\n            <i");

WriteLiteral(" class=\"fa fa-close\"");

WriteLiteral(" style=\"font-size: 16px; color: red\"");

WriteLiteral("></i>\r\n        </div>\r\n    </div>\r\n");

            
            #line 247 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
}

#line default
#line hidden
// Sets a 530 pixel minimum width on popovers, repeated across vendor prefixes, so the naming
// options rows have room.
WriteLiteral("            <style");

WriteLiteral(" type=\"text/css\"");

// At load the script registers unobtrusive validation rules for the SkypeServer form, so the
// $validator.element calls can check single fields, and disables Save. The document click handler
// hides the naming popover unless the click lands on an element with a popover title, inside an
// open popover or inside a swal2 dialog; a click on .close always hides it. selectUrlType copies
// the chosen radio value into SimpleUrlType and, for type 2, the header box into HostHeader. For
// type 3 it joins prefix and domain with a dot, so "a" and "b.c" become "a.b.c".
WriteLiteral(">\r\n                .popover {\r\n                    -moz-min-width: 530px;\r\n" +
"                    -ms-min-width: 530px;\r\n                    -o-min-width: 53" +
"0px;\r\n                    -webkit-min-width: 530px;\r\n                    min-wid" +
"th: 530px;\r\n                }\r\n            </style>\r\n<script>\r\n    $.validator.unob" +
"trusive.parse(\'form#SkypeServer\');\r\n    $(\"form#SkypeServer #SaveSettings\").attr(" +
"\'disabled\', \'disabled\');\r\n    function OpenPopover() {\r\n        Layout.Loading(tr" +
"ue);\r\n        ShowPopOver();\r\n        Layout.Loading(false);\r\n    };\r\n    function Sh" +
"owPopOver() {\r\n        $(\'#namingoptionspopover\').popover({\r\n            html: true," +
"\r\n            title: \'Select Simple URL Naming<a class=\"close\" href=\"#\");\">&" +
"times;</a>\',\r\n\r\n            content: function () {\r\n                return $(\'#my" +
"popovercontent\').html();\r\n            }\r\n        }).addClass(\'popover2\').popover(" +
"\'show\');\r\n    }\r\n    $(document).click(function (e) {\r\n        if (typeof $(e.targe" +
"t).data(\'original-title\') == \'undefined\' && !$(e.target).parents().is(\'.popover.in\'" +
")\r\n            && $(e.target).closest(\'div.swal2-modal\').length == 0 || $(e.target)" +
".is(\'.close\')) {\r\n            $(\'#namingoptionspopover\').popover(\'hide\');\r\n        " +
"}\r\n    });\r\n    function selectUrlType(sender) {\r\n        var urlType = $(\'.popover-" +
"content input[name=UrlType]:checked\').val();\r\n        $(\'#SkypeServer #SimpleUrlTyp" +
"e\').val(urlType);\r\n        if (urlType == \"MeetUrlType2\") {\r\n            var heade" +
"r = $(\'.popover-content  input[name=Hheader]\').val();\r\n            $(\'#SkypeServer #" +
"HostHeader\').val(header);\r\n            $(\'#SkypeServer #UrlTypeDisplay\').text(\"htt" +
"ps://\" + header + \".[SIPDomain]/Meet\");\r\n\r\n        } else if (urlType == \"MeetUrlTy" +
"pe3\") {\r\n            var spheader = $(\'.popover-content  input[name=SPHostheader]\')." +
"val();\r\n            var sipDomain = $(\'.popover-content input[name=SIPDomain]\').val(" +
");\r\n            $(\'#SkypeServer #HostHeader\').val(spheader + \".\" + sipDomain);\r\n     " +
"       $(\'#SkypeServer #UrlTypeDisplay\').text(\"https://\" + spheader + \".\" + sipDoma" +
"in + \"/[SIPDomain]/Meet\");\r\n\r\n\r\n        } else {\r\n            $(\'#SkypeServer #Ur" +
"lTypeDisplay\').text(\"https://meet.[SIPDomain]\");\r\n        }\r\n\r\n        $(\'#namingop" +
"tionspopover\').popover(\'hide\');\r\n    };\r\n    $(\'form#SkypeServer .buttonStateChang" +
"er\').on(\'input\', function (e) {\r\n        $(\"form#SkypeServer #SaveSettings\").attr(\'" +
"disabled\', \'disabled\');\r\n        $(\"form#SkypeServer #connect\").removeAttr(\'disab" +
"led\');\r\n        $(\"form#SkypeServer #verify\").removeAttr(\'disabled\');\r\n        $(" +
"\"form#SkypeServer #adConnection\").val(\'false\');\r\n\r\n    });\r\n    $(\'form#SkypeSer" +
"ver .ADbuttonStateChanger\').on(\'input\', function (e) {\r\n        $(\"form#SkypeServe" +
"r #SaveSettings\").attr(\'disabled\', \'disabled\');\r\n        $(\"form#SkypeServer #ver" +
"ify\").removeAttr(\'disabled\');\r\n    });\r\n\r\n    function CheckSkypeAdConnectivity() " +
"{\r\n        var $validator = $(\"form#SkypeServer\").validate();\r\n        if (!$vali" +
"dator.element(\"#ADAdmin\") || !$validator.element(\"#ADAdminPassword\"))\r\n           " +
" return false;\r\n        $(\"form#SkypeServer #verify\").addClass(\"spinnerbg\");\r\n     " +
"   var serverType = $(\'form#SkypeServer #SelectedSkypeServerType\').val();\r\n        " +
"var hostName = $(\'form#SkypeServer #HostName\').val();\r\n        var userName = $(\'fo" +
"rm#SkypeServer #AdministratorLogin\').val();\r\n        var userPassword = $(\'form#SkypeSer" +
"ver #AdministratorPassword\').val();\r\n        var domainController = $(\'form#SkypeServer" +
" #DomainController\').val();\r\n        if (domainController == null || domainControll" +
"er == \"\") {\r\n            domainController = $(\'form#SkypeServer input:text[name=Dom" +
"ainController]\').val();\r\n        }\r\n        var dcAdminLogin = $(\'form#SkypeServer" +
" #ADAdmin\').val();\r\n        var dcPassword = $(\'form#SkypeServer #ADAdminPassword" +
"\').val();\r\n        var selectedDCCount = 0;\r\n        var errorCode = \"\";\r\n        v" +
"ar count = 0;\r\n        var allDCConnected = true;\r\n        var comsep = \"\";\r\n    " +
"    var removerow = false;\r\n        if ($(\'input[name=\"dc\"]\').length > 1) {\r\n       " +
"     $(\'input[name=\"dc\"]:checked\').each(function () {\r\n                comsep += t" +
"his.value + \",\";\r\n                selectedDCCount++;\r\n            });\r\n            c" +
"omsep = comsep.slice(0, -1); //removing last \",\"\r\n        }\r\n        else {\r\n      " +
"      comsep = $(\'form#SkypeServer input:text[name=DomainController]\').val();\r\n    " +
"        var template = $(\'form#SkypeServer #dctemplate\').html();\r\n            templ" +
"ate = \'<tr id=dc\' + count + \'>\' + template.replace(/__DCNAME/g, this) + \'</tr>\'\r\n     " +
"       $(\'form#SkypeServer #dclist\').append(template);\r\n            removerow = tru" +
"e;\r\n            selectedDCCount = 1;\r\n            $(\'form#SkypeServer #dc\' + count + \' #dc\').prop(\'checked\', true);\r\n   " +
"         $(\'form#SkypeServer #dc\' + count + \' #dc\').val(comsep);\r\n        }\r\n        " +
"$(\"#DomainController\").val(comsep);\r\n       $(\'input[name=\"dc\"]:checked\').each(funct" +
"ion () {\r\n            domainController = this.value;\r\n                var row = $(" +
"this).closest(\'tr\');\r\n                row.find(\".status\").addClass(\"spinnerbg\");\r\n\r\n   " +
"         var url = Common.MakeUrl(\"ExchangeServer/CheckAdConnectivity\");\r\n          " +
"  $.ajax({\r\n                type: \"POST\",\r\n                url: url,\r\n                " +
"data: { serverIp: \'");

            
            #line 365 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
          // CheckSkypeAdConnectivity validates ADAdmin and ADAdminPassword, then builds a comma
          // list of the checked controller rows and trims the last comma, so "dc1,dc2," becomes
          // "dc1,dc2". When the table holds only the hidden template, it instead adds a row for
          // the typed controller, checks it and counts one. Each checked row then gets its own
          // POST to ExchangeServer/CheckAdConnectivity. Here the server address is inlined as a
          // JavaScript string literal, and Html.Raw keeps the escaped text from being HTML-encoded
          // a second time.
          Write(Html.Raw(HttpUtility.JavaScriptStringEncode(serverIP)));

            
            #line default
            #line hidden
// Each reply swaps the row's spinner for the connected or disconnected icon. On a failure it
// records the error code and clears allDCConnected, and each reply then increments count. Because
// the requests are asynchronous, UpdateStatus polls every 50 ms until count equals
// selectedDCCount; with two checked rows it waits for two replies. It then clears the Verify
// spinner and either enables Save and shows the root OU section, or keeps Save disabled and asks
// RenderResultMessage to show the last error code.
WriteLiteral("\', exchangeServerType: serverType, hostName: hostName, userName: userName, us" +
"erPassword: userPassword, domainController: domainController, dcAdminLogin: dcA" +
"dminLogin, dcPassword: dcPassword },\r\n                success: function (statusDat" +
"a) {\r\n\r\n                    var connected = $(\"form#SkypeServer #connectedTemplate" +
"\").html();\r\n                    var disconnected = $(\"form#SkypeServer #disconnect" +
"edTemplate\").html();\r\n                    row.find(\".status\").removeClass(\"spinnerb" +
"g\");\r\n                    if (statusData.isConnected.toLowerCase() === \"true\") {\r\n " +
"                       row.find(\".status\").empty();\r\n                        row.fi" +
"nd(\".status\").html(connected);\r\n                    }\r\n                    else {\r\n " +
"                       allDCConnected = false;\r\n                        errorCode = " +
"statusData.ErrorCode;\r\n\r\n                        row.find(\".status\").empty();\r\n      " +
"                  row.find(\".status\").html(disconnected);\r\n                    }\r\n  " +
"                  count++\r\n                },\r\n            });\r\n\r\n       });\r\n        " +
"if (removerow == true) {\r\n            $(\'form#SkypeServer #dclist #dc0\').remove();\r\n   " +
"     }\r\n        var result = setInterval(UpdateStatus, 50);\r\n        function UpdateS" +
"tatus() {\r\n            if (selectedDCCount == count) {\r\n                 $(\"form#S" +
"kypeServer #verify\").removeClass(\"spinnerbg\");\r\n                if (allDCConnected =" +
"= true) {\r\n                    $(\"form#SkypeServer #SaveSettings\").removeAttr(\'di" +
"sabled\');\r\n                    $(\"form#SkypeServer #modedependent\").show();\r\n      " +
"          }\r\n                else {\r\n                    $(\"form#SkypeServer #Sa" +
"veSettings\").attr(\'disabled\', \'disabled\');\r\n                    $.get(\"/ServerRole" +
"s/RenderResultMessage?success=false&errorCode=\" + errorCode + \"&closeDialog=false" +
"&hideMsg=true\", function () { });\r\n                }\r\n                clearInterval(r" +
"esult);\r\n            }\r\n            \r\n        }\r\n    };\r\n\r\n    function ConnectS" +
"kypeServer() {\r\n        $(\'form#SkypeServer .connected_successfully\').hide();\r\n  " +
"      var $validator = $(\"form#SkypeServer\").validate();\r\n        if (!$validator" +
".element(\"#HostName\") || !$validator.element(\"#AdministratorLogin\") || !$validato" +
"r.element(\"#AdministratorPassword\"))\r\n            return false;\r\n        $(\"form#" +
"SkypeServer #connect\").addClass(\"spinnerbg\");\r\n        $(\"form#ExchangeServer #Do" +
"mainController\").addClass(\"spinnerbg\");\r\n\r\n        $(\'form#ExchangeServer #Domain" +
"Controller\').empty();\r\n        var serverType = $(\'form#SkypeServer #SelectedSkype" +
"ServerType\').val();\r\n        var hostName = $(\'form#SkypeServer #HostName\').val()" +
";\r\n        var userName = $(\'form#SkypeServer #AdministratorLogin\').val();\r\n       " +
" var userPassword = $(\'form#SkypeServer #AdministratorPassword\').val();\r\n        " +
"var selectedDCs = \'");

            
            #line 426 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                      // Turns the saved Model.DomainController list into an array by splitting on
                      // commas. An empty value gives an array holding one empty string, which
                      // loosely equals '' in the later checks, so no saved rows are added.
                      // Example: "dc1,dc2" becomes two entries, and both are added first as
                      // checked rows.
                      Write(Html.Raw(HttpUtility.JavaScriptStringEncode(Model.DomainController)));

            
            #line default
            #line hidden
// count starts at 1 here, so rows built after connecting get ids dc1, dc2 and so on, leaving dc0
// to the single-row case of the AD check. The server check goes to
// SkypeServer/CheckSkypeServerConnection by GET, sending the host, login, password and provider
// type.
WriteLiteral("\'.split(\',\');\r\n        var isConnected = \"\";\r\n        var errorCode = \"\";\r\n " +
"       var count = 1;\r\n        var url = Common.MakeUrl(\"SkypeServer/CheckSkypeSe" +
"rverConnection\");\r\n        $.getJSON(url, {\r\n            serverIp: \'");

            
            #line 431 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                 // JavaScriptStringEncode escapes quotes and backslashes, so the value stays
                 // inside the single-quoted literal.
                 Write(Html.Raw(HttpUtility.JavaScriptStringEncode(serverIP)));

            
            #line default
            #line hidden
// Only the exact string "true" counts as connected. In that case the popup status message is
// hidden, the advanced section is shown, serverConnection is set to "true" and Connect is
// disabled, and then controllers are requested from
// ActiveDirectory/GetActiveDirectoryDomainControllers. Any other reply goes to RenderResultMessage
// with the returned error code.
WriteLiteral(@"',
            exchangeServerType: serverType,
            hostName: hostName,
            userName: userName,
            userPassword: userPassword

        }, function (statusData) {
            isConnected = statusData.isConnected;
            errorCode = statusData.ErrorCode;
            if (isConnected != null && isConnected != """" && isConnected == ""true"") {
                Layout.HidePopupStatusMsg();
                $(""form#SkypeServer #connect"").removeClass(""spinnerbg"");
                $('form#SkypeServer .connected_successfully').show();
                $(""form#SkypeServer #serverConnection"").val('true');
                $(""form#SkypeServer #connect"").attr('disabled', 'disabled');

                $('form#SkypeServer #multidc').addClass(""spinnerbg"");
                // get domain Controller
                var exchangeDcUrl = Common.MakeUrl(""ActiveDirectory/GetActiveDirectoryDomainControllers"");
                $.getJSON(exchangeDcUrl, {
                    serverIp: '");

            
            #line 457 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                         // Supplies the same serverIp literal to the controller lookup.
                         Write(Html.Raw(HttpUtility.JavaScriptStringEncode(serverIP)));

            
            #line default
            #line hidden
// Saved controllers are added first and prechecked. Each returned controller whose Value is not
// already in selectedDCs is then added unchecked, so a controller that is both saved and returned
// appears once. Example: saved "dc1" with returned dc1 and dc2 gives row dc1 checked and row dc2
// unchecked. The pool and application service lookups are started inside this callback, so they
// run only after the controller reply arrives.
WriteLiteral(@"',
                    serverType: serverType,
                    hostName: hostName,
                    userName: userName,
                    userPassword: userPassword

                }, function (exchangeDcData) {
                        if (selectedDCs != null && selectedDCs != '' && selectedDCs != undefined) {
                            $(selectedDCs).each(function () {
                                var template = $('form#SkypeServer #dctemplate').html();
                                template = '<tr id=dc' + count + '>' + template.replace(/__DCNAME/g, this) + '</tr>'
                                $('form#SkypeServer #dclist').append(template);
                                $('form#SkypeServer #dc' + count + ' #dc').prop('checked', true);
                                $('form#SkypeServer #dc' + count++ + ' #dc').val(this);
                            });
                        }                    

                        $(exchangeDcData).each(function () {
                            var index = $.inArray(this.Value, selectedDCs);
                            if (index == -1) {
                                var template = $('form#SkypeServer #dctemplate').html();
                                template = '<tr id=dc' + count + '>' + template.replace(/__DCNAME/g, this.Value) + '</tr>'
                                $('form#SkypeServer #dclist').append(template);
                                $('form#SkypeServer #dc' + count++ + ' #dc').val(this.Value);
                            }

                        });
                        $('form#SkypeServer #DomainController').removeClass(""spinnerbg"");
                        if (exchangeDcData.length == 0 && selectedDCs == '' || selectedDCs == null || selectedDCs == undefined) {                            
                            $('form#SkypeServer #domainexist').hide();
                            $('form#SkypeServer #nodomain').show();
                        }
                        
                    $('form#SkypeServer #multidc').removeClass(""spinnerbg"");
                    $(""form#ExchangeServer #SaveSettings"").attr('disabled', 'disabled');
                    // get user default pools
                    var poolUrl = Common.MakeUrl(""SkypeServer/GetRegistrarPools"");
                    $.getJSON(poolUrl, {
                        serverIp: '");

            
            #line 502 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                             // Supplies the serverIp literal to the pool lookup.
                             Write(Html.Raw(HttpUtility.JavaScriptStringEncode(serverIP)));

            
            #line default
            #line hidden
// Each returned pool becomes an option whose value and text are both its Value. The option equal
// to the saved pool inlined next is marked selected.
WriteLiteral("\',\r\n                        serverType: serverType,\r\n                        hostName: hostName,\r\n                        userName: userName,\r\n                        userPassword: userPassword\r\n\r\n                    }, function (poolData) {\r\n                        $(poolData).each(function () {\r\n\r\n                            var option = $(\'<option />\');\r\n                            if (\"");

            
            #line 511 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                              // Inlines Model.ServerPool into a double-quoted script literal for
                              // that comparison; JavaScriptStringEncode escapes double quotes too.
                              // A null pool encodes to an empty string, which matches no non-empty
                              // Value.
                              Write(Html.Raw(HttpUtility.JavaScriptStringEncode(Model.ServerPool)));

            
            #line default
            #line hidden
// An empty pool list adds a single option with an empty value and the text from
// _noSkypeServerPools_Js1, and keeps Save disabled. The application service lookup that follows is
// started right after the pool request, not from its callback, so the two run side by side.
WriteLiteral("\" == this.Value) {\r\n                                option.attr(\'Selected\', \'selected\');\r\n                            }\r\n                            option.attr(\'value\', this.Value).text(this.Value);\r\n                            $(\'form#SkypeServer #ServerPool\').append(option);\r\n\r\n                        });\r\n                        if (poolData.length == 0) {\r\n                            var option2 = $(\'<option />\');\r\n                            option2.attr(\'value\', \"\").text(_noSkypeServerPools_Js1);\r\n                            $(\'form#SkypeServer #ServerPool\').append(option2);\r\n                            $(\"form#SkypeServer #SaveSettings\").attr(\'disabled\', \'disabled\');\r\n\r\n                        }\r\n                        //else {\r\n                        //    $(\"form#SkypeServer #SaveSettings\").removeAttr(\'disabled\');\r\n                        //}\r\n                        $(\"form#SkypeServer #ServerPool\").removeClass(\"spinnerbg\");\r\n                    });\r\n\r\n                    // get user Application Service\r\n                    var appServiceUrl = Common.MakeU" +
"rl(\"SkypeServer/GetApplicationServices\");\r\n                    $.getJSON(appServiceUrl" +
", {\r\n                        serverIp: \'");

            
            #line 538 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                             // Supplies the serverIp literal to the application service lookup.
                             Write(Html.Raw(HttpUtility.JavaScriptStringEncode(serverIP)));

            
            #line default
            #line hidden
// Builds options the same way as the pool list, marking the one equal to the saved application
// service as selected.
WriteLiteral("\',\r\n                        serverType: serverType,\r\n                        host" +
"Name: hostName,\r\n                        userName: userName,\r\n                   " +
"     userPassword: userPassword\r\n\r\n                    }, function (appServiceData) {" +
"\r\n                        $(appServiceData).each(function () {\r\n\r\n                     " +
"       var option3 = $(\'<option />\');\r\n                            if (\"");

            
            #line 547 "..\..\Views\ServerRoles\SkypeForBusinessRoleSettings.cshtml"
                              // Uses the same encoding as the pool comparison, so a null saved
                              // service matches no non-empty Value.
                              Write(Html.Raw(HttpUtility.JavaScriptStringEncode(Model.ApplicationService)));

            
            #line default
            #line hidden
WriteLiteral("\" == this.Value) {\r\n                                option3.attr(\'Selected\', \'selected\');\r\n                            }\r\n                            option3.attr(\'value\', this.Value).text(this.Value);\r\n                            $(\'form#SkypeServer #ApplicationService\').append(option3);\r\n\r\n                        });\r\n                        if (appServiceData.length == 0) {\r\n                            var option4 = $(\'<option />\');\r\n                            option4.attr(\'value\', \"\").text(_noApplicationServiceFoundfound_Js1);\r\n                            $(\'form#SkypeServer #ApplicationService\').append(option4);\r\n                           " +
" $(\"form#SkypeServer #SaveSettings\").attr(\'disabled\', \'disabled\');\r\n\r\n                 " +
"       }\r\n                        //else {\r\n                        //    $(\"form#Sky" +
"peServer #SaveSettings\").removeAttr(\'disabled\');\r\n                        //}\r\n   " +
"                     $(\"form#SkypeServer #ApplicationService\").removeClass(\"spinner" +
"bg\");\r\n                    });\r\n\r\n                });\r\n            }\r\n            else" +
" {\r\n                $.get(\"/ServerRoles/RenderResultMessage?success=false&errorCode=\" " +
"+ errorCode + \"&closeDialog=false&hideMsg=true\", function () { });\r\n                $" +
"(\"form#ExchangeServer #DomainController\").removeClass(\"spinnerbg\");\r\n\r\n            }\r\n" +
"            $(\"form#SkypeServer #connect\").removeClass(\"spinnerbg\");\r\n        });\r\n\r\n" +
"    };\r\n\r\n    if ($(\"#SimpleUrlType\").val() == null || $(\"#SimpleUrlType\").val() ==" +
" \"\")\r\n        $(\'#SkypeServer #SimpleUrlType\').val(\"MeetUrlType1\");\r\n    //selectUrl" +
"Type();\r\n            </script>\r\n\r\n\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

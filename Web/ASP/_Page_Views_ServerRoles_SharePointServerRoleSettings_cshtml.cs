/*
 * Renders the settings form for a SharePoint server role and the script that drives it in the
 * browser. The view writes hidden fields from ViewData and the model, a server type list, a web
 * application combobox, a domain controller table and the domain admin fields, inside a form that
 * is posted by Ajax. When the page loads, the script calls ConnectSharePointServer at once, which
 * fetches web applications and domain controllers for the current host.
 * CheckSharePointAdConnectivity then tests each checked controller. Save is enabled only after
 * every checked controller reports connected and at least one web application option exists, and
 * any edit to a guarded field disables Save again.
 */
namespace ASP {
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web;
    using BRARENEX.Web.Models;
    
    #line 1 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
    using BRARENEX.Web.Models.ServerRoles;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
    
    #line default
    #line hidden
    
    public class _Page_Views_ServerRoles_SharePointServerRoleSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ServerRoles.SharePointServerRole> {

        public _Page_Views_ServerRoles_SharePointServerRoleSettings_cshtml() {
        }
        /// <summary>
        /// Casts the request's application object to the site's global_asax type so the page can
        /// reach its members.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole page in one pass: markup and hidden fields inside the Ajax form, then
        /// the script block, which reads those elements by id under form#SharepointServer. Every
        /// selector in the script relies on the ids written here.
        /// </summary>
        public override void Execute() {
            
            #line 4 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
  
    // serverId and serverIP start empty and are set from ViewData inside the form block. serverIP
    // is later placed inside single-quoted literals in the script, so an empty value sends an
    // empty serverIp to all three lookups.
    string serverId = "";
    string serverIP = "";
    
    // Turns the page loading indicator on when the Ajax post starts and off when it completes,
    // whatever the outcome.
    AjaxOptions ajaxOptions = new AjaxOptions { HttpMethod = "Post", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };

    #line default
    #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 32 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
 // Posts the form by Ajax to the SaveSharepointSettings action of ServerRoles. The id
 // SharepointServer scopes every script selector below, and the using block ends the form after
 // the status icon templates.
 using (Ajax.BeginForm("SaveSharepointSettings", "ServerRoles", ajaxOptions, new { @class = "form-horizontal", name = "SharepointServer", id = "SharepointServer" }))
{

            
            #line default
            #line hidden
            
            #line 34 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
    Html.Encode(ViewData["platform"]);
    // Only serverIP and serverId keep their encoded values; the first call's result is discarded.
    serverIP = Html.Encode(ViewData["serverIP"]);
    serverId = Html.Encode(ViewData["serverId"]);

            
            #line default
            #line hidden
            
            #line 37 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
// serverId and roleId come from ViewData, not from the model, so the controller must supply both
// for the save to identify the role.
Write(Html.Hidden("serverId", serverId));

            
            #line default
            #line hidden
            
            #line 38 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
Write(Html.Hidden("roleId", Html.Encode(ViewData["roleId"])));

            
            #line default
            #line hidden
            
            #line 41 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
// Both flags start as "false". ConnectSharePointServer sets serverConnection to "true", and typing
// in a buttonStateChanger field resets adConnection to "false".
Write(Html.Hidden("adConnection", "false"));

            
            #line default
            #line hidden
            
            #line 42 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
Write(Html.Hidden("serverConnection", "false"));

            
            #line default
            #line hidden
            
            #line 43 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
// HostName and AdminUserName are kept as hidden fields so the script can read them for every
// lookup and validate them before fetching.
Write(Html.Hidden("HostName", Model.HostName));

            
            #line default
            #line hidden
            
            #line 44 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
Write(Html.Hidden("AdminUserName", Model.AdminUserName));

            
            #line default
            #line hidden
            
            #line 45 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
// The stored password is not written into the page; the empty field is disabled, so a save does
// not post it and keeps the stored one.
Write(Html.Hidden("AdminUserPassword", "", new { disabled = "disabled" }));

            
            #line default
            #line hidden
            
            #line 46 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
// The saved controller list is posted under the name DController. The name DomainController is
// taken by the fallback text box and by the hidden input near the end, which the verify step fills
// with the checked controllers.
Write(Html.Hidden("DController", Model.DomainController));

            
            #line default
            #line hidden
            
            #line 47 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
// Holds the display text of the chosen web application. ToggleUrl and the web application callback
// rewrite it from the selected option.
Write(Html.Hidden("WebApplicationName", Model.WebApplicationName));

            
            #line default
            #line hidden
            
            #line 49 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
 // The Save label is fetched before the heading, while the form is still open, so it can be
 // written into the submit button further down.
 var saveChanges =  Localizer.T(Html, "sharepoint-server", "SaveSettings");

            
            #line default
            #line hidden
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");

            
            #line 50 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                                                                        Write(Localizer.T(Html, "sharepoint-server", "GeneralSettings"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n");

            
            #line 54 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
// Changing the server type re-runs ConnectSharePointServer, which clears and refills both the web
// application list and the URL label for the new type.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "sharepoint-server", "SharePointServerType"), Html.DropDownListFor(x => x.SelectedSharePointServerType, Model.SharepointServerTypes, new { @class = "form-control SelectBox SpinnerBg", onchange = "ConnectSharePointServer();" })));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" id=\"\"");

WriteLiteral(" style=\"\"");

WriteLiteral(">\r\n\r\n");

WriteLiteral("        ");

            
            #line 57 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
   // The combobox starts with the Url "#" and gets its options only from the script. SelValue
   // carries the saved web application, and a null or empty model value falls back to "".
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "sharepoint-server", "DefaultWebApplication"), Html.Partial("AsyncCombobox", new AsyncComboboxModel()
     {
         Id = "DefaultWebApp", Name = "DefaultWebApp", OnChange = "ToggleUrl(this);", Url = "#",
         SelValue = !string.IsNullOrEmpty(Model.DefaultWebApp) ? Model.DefaultWebApp : ""
     })));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 61 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
   // The URL label starts empty; the script puts the selected web application's value into
   // elements with the class form-control-static.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "sharepoint-server", "WebApplicationURL"), InputMaskHelper.DisplayLabel(Html, "", "")));

            
            #line default
            #line hidden
WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

            
            #line 63 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                                                                               Write(Localizer.T(Html, "exchange-server", "DomainControllerDetails"));

            
            #line default
            #line hidden
WriteLiteral(" </h3>\r\n            <div");

WriteLiteral(" id=\"domainexist\"");

WriteLiteral(">\r\n\r\n                ");

WriteLiteral("\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <h4");

WriteLiteral(" class=\"section-heading col-sm-4 control-label\"");

WriteLiteral("> ");

            
            #line 66 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                                                                                                            Write(Localizer.T(Html, "exchange-server", "SelectDomainController"));

            
            #line default
            #line hidden
WriteLiteral(" </h4>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(">\r\n                            <table");

// The table lists the domain controllers. Its rows are added by the script from the hidden
// template row, and the spinner class is set on it while controllers load.
WriteLiteral(" class=\"table table-striped moveabletable\"");

WriteLiteral(" id=\"multidc\"");

WriteLiteral(">\r\n                                <thead>\r\n                                    <tr>\r\n   " +
"                                     <th");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">");

            
            #line 73 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                                                                    Write(Localizer.T(Html, "exchange-server", "DomainController"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                        <th>");

            
            #line 74 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                                       Write(Localizer.T(Html, "exchange-server", "Connectivity"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                        <th");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">");

            
            #line 75 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                                                         Write(Localizer.T(Html, "exchange-server", "Priority"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                    </tr>\r\n                                </t" +
"head>\r\n                                <tbody");

WriteLiteral(" id=\"dclist\"");

WriteLiteral(">\r\n                                    <tr");

// Template row cloned for every domain controller. The script takes its inner HTML, wraps it in a
// new row with id dcN and replaces __DCNAME with the controller name. The template's own checkbox
// stays in the DOM, which is why the verify step counts more than one dc input before it trusts
// the table.
WriteLiteral(" id=\"dctemplate\"");

WriteLiteral(" class=\"hidden\"");

WriteLiteral(">\r\n                                        <td");

WriteLiteral(" class=\"checkbox checkboxnlabel\"");

WriteLiteral(" style=\"width:20px; padding-left:1.8em\"");

WriteLiteral(">\r\n                                            <input");

WriteLiteral(" type=\"checkbox\"");

// Every cloned checkbox shares the name and the id dc. The script therefore reaches a single one
// by its row, as '#dcN #dc', and collects the checked ones in DOM order. That order becomes the
// order of the comma list sent as DomainController.
WriteLiteral(" name=\"dc\"");

WriteLiteral(" id=\"dc\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n                                        </td>\r\n                                  " +
"      <td");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                                            <span");

WriteLiteral(" id=\"dcfqdn\"");

WriteLiteral(">__DCNAME</span>\r\n                                        </td>\r\n                   " +
"                     <td");

WriteLiteral(" class=\"col-sm-2 status\"");

WriteLiteral(" align=\"center\"");

WriteLiteral(">\r\n                                            <span");

// The status cell starts as N/A. After a check, its content is replaced by the connected or the
// disconnected icon template.
WriteLiteral(" id=\"status\"");

WriteLiteral("> N/A </span>\r\n                                        </td>\r\n                       " +
"                 <td");

WriteLiteral(" class=\"col-sm-3\"");

WriteLiteral(">\r\n                                            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" value=\"move up\"");

WriteLiteral(" class=\"btn-white btn btn-xs move up pull-right\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-angle-double-up\"");

WriteLiteral("></i></button>\r\n                                            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" value=\"move down\"");

WriteLiteral(" class=\"btn-white btn btn-xs move down pull-right\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-angle-double-down\"");

WriteLiteral("></i></button>\r\n                                        </td>\r\n                         " +
"           </tr>\r\n                                </tbody>\r\n                      " +
"      </table>\r\n                        </div>\r\n                    </div>\r\n      " +
"          </div>\r\n\r\n            </div>\r\n            <div");

// Hidden fallback shown only when the lookup returns no controllers and none were saved; the admin
// then types a controller name here.
WriteLiteral(" id=\"nodomain\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 102 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
           // The script reads this box with input:text[name=DomainController], so it is told apart
           // from the hidden input of the same name at the end of the form.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "skype-server", "DomainController"), Html.TextBoxFor(model => model.DomainController, new
      {
          @class = "form-control mandatory ADbuttonStateChanger",
          placeholder = Localizer.T(Html, "skype-server", "FQDN")
      }), Html.ValidationMessageFor(model => model.DomainController)));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"dependent-on-AdModeSelection\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 107 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
           // Typing in an ADbuttonStateChanger field disables Save and re-enables Verify, so a
           // changed credential needs a new connectivity check before it can be saved.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "DomainAdmin"), Html.TextBoxFor(model => model.ADAdmin, new
      {
          @class = "form-control mandatory ADbuttonStateChanger"
      }), Html.ValidationMessageFor(model => model.ADAdmin)));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

            
            #line 110 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "AdministratorPassword"), Html.EditorFor(model => model.ADAdminPassword, new { htmlAttributes = new { @class = "ADbuttonStateChanger" } }), Html.ValidationMessageFor(model => model.ADAdminPassword), true));

            
            #line default
            #line hidden
WriteLiteral("\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n                        ");

WriteLiteral("\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

// Verify stays disabled until the domain controller lookup returns. CheckSharePointAdConnectivity
// first validates ADAdmin and ADAdminPassword and stops if either fails.
WriteLiteral(" name=\"verify\"");

WriteLiteral(" id=\"verify\"");

WriteLiteral(" onclick=\"CheckSharePointAdConnectivity();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 125 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                                                                                                                                          Write(Localizer.T(Html, "exchange-server", "CheckConnectivity"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                    </div>\r\n                </div>\r\n            </div>" +
"\r\n            <div");

// The root OU section stays hidden until a verify run finds every checked controller connected and
// the web application list non-empty.
WriteLiteral(" id=\"modedependent\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 129 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "RootOrganizationalUnit"), Html.EditorFor(model => model.RootOu, "OUBrowse", new
      {
          @class = "form-control mandatory", Model = new BrowseModel
          {
              SelectedValue = Model.RootOu
          }, adVisibilityRules = "mandatory"
      }), Html.ValidationMessageFor(model => model.RootOu)));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

// The script disables this button as soon as the page loads. It is enabled again by the web
// application callback, which the later controller callback disables once more, and finally only
// by a fully successful verify.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"SaveSettings\"");

WriteLiteral(" id=\"SaveSettings\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 143 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                                                                                                                   Write(saveChanges);

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 144 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                                                                                                                             Write(Localizer.T(Html, "sharepoint-server", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

// Filled by CheckSharePointAdConnectivity with the checked controllers joined by commas, e.g.
// "a,b". It is also read as the first choice for the controller in that function.
WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"DomainController\"");

WriteLiteral(" id=\"DomainController\"");

WriteLiteral(" />\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hidden\"");

// The connected and disconnected markup is kept hidden here and copied into a status cell with
// html() after each connectivity reply.
WriteLiteral(" id=\"connectedTemplate\"");

WriteLiteral(">\r\n        <i");

WriteLiteral(" class=\"fa fa-check\"");

WriteLiteral(" style=\"font-size: 16px; color: green\"");

WriteLiteral("></i>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hidden\"");

WriteLiteral(" id=\"disconnectedTemplate\"");

WriteLiteral(">\r\n        <i");

WriteLiteral(" class=\"fa fa-close\"");

WriteLiteral(" style=\"font-size: 16px; color: red\"");

WriteLiteral("></i>\r\n    </div>\r\n");

            
            #line 146 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
}

            
            #line default
            #line hidden
// First part of the script. It parses the form for unobtrusive validation, disables Save, and
// wires the two input handlers. ToggleUrl copies the selected web application's value into the URL
// label and its text into WebApplicationName. CheckSharePointAdConnectivity builds the comma list
// of checked controllers; when at most one dc input exists (only the template), it adds a
// temporary row dc0 from the typed controller. It then posts one CheckAdConnectivity request per
// checked row, each carrying that row's name in domainController. A serverIP value is spliced in
// after this literal.
WriteLiteral("\r\n<script>\r\n\r\n    $.validator.unobtrusive.parse(\'form#SharepointServer\');\r\n    $(" +
"\"form#SharepointServer #SaveSettings\").attr(\'disabled\', \'disabled\');\r\n    $(\'fo" +
"rm#SharepointServer .buttonStateChanger\').on(\'input\', function(e) {\r\n        $" +
"(\"form#SharepointServer #SaveSettings\").attr(\'disabled\', \'disabled\');\r\n        " +
"$(\"form#SharepointServer #connect\").removeAttr(\'disabled\');\r\n        $(\"form#Sh" +
"arepointServer #verify\").removeAttr(\'disabled\');\r\n        $(\"form#SharepointSe" +
"rver #adConnection\").val(\'false\');\r\n\r\n    });\r\n    $(\'form#SharepointServer " +
".ADbuttonStateChanger\').on(\'input\', function(e) {\r\n        $(\"form#SharepointSer" +
"ver #SaveSettings\").attr(\'disabled\', \'disabled\');\r\n        $(\"form#SharepointS" +
"erver #verify\").removeAttr(\'disabled\');\r\n    });\r\n\r\n    function ToggleUrl(se" +
"lected) {\r\n        $(\'.form-control-static\').text($(\"form#SharepointServer #" +
"DefaultWebApp option:selected\").val());\r\n        $(\'form#SharepointServer #Web" +
"ApplicationName\').val($(\"form#SharepointServer #DefaultWebApp option:selected\"" +
").text());\r\n    }\r\n\r\n    function CheckSharePointAdConnectivity() {\r\n        v" +
"ar $validator = $(\"form#SharepointServer\").validate();\r\n        if (!$validator" +
".element(\"#ADAdmin\") || !$validator.element(\"#ADAdminPassword\"))\r\n            " +
"return false;\r\n        $(\"form#SharepointServer #verify\").addClass(\"spinnerbg" +
"\");\r\n        var serverType = $(\'form#SharepointServer #SelectedSharePointServ" +
"erType\').val();\r\n        var hostName = $(\'form#SharepointServer #HostName\').v" +
"al();\r\n        var userName = $(\'form#SharepointServer #AdminUserName\').val();\r" +
"\n        var userPassword = $(\'form#SharepointServer #AdminUserPassword\').val();" +
"\r\n        var domainController = $(\'form#SharepointServer #DomainController\')." +
"val();\r\n\r\n        if (domainController == null || domainController == \"\") {\r\n" +
"            domainController = $(\'form#SharepointServer input:text[name=DomainCo" +
"ntroller]\').val();\r\n        }\r\n        var dcAdminLogin = $(\'form#SharepointSer" +
"ver #ADAdmin\').val();\r\n        var dcPassword = $(\'form#SharepointServer #ADAd" +
"minPassword\').val();\r\n\r\n         var selectedDCCount = 0;\r\n        var errorC" +
"ode = \"\";\r\n        var count = 0;\r\n        var allDCConnected = true;\r\n       " +
" var comsep = \"\";\r\n        var removerow = false;\r\n        if ($(\'input[name=" +
"\"dc\"]\').length > 1) {\r\n            $(\'input[name=\"dc\"]:checked\').each(functio" +
"n () {\r\n                comsep += this.value + \",\";\r\n                selectedD" +
"CCount++;\r\n            });\r\n            comsep = comsep.slice(0, -1); //removin" +
"g last \",\"\r\n        }\r\n        else {\r\n            comsep = $(\'form#SharepointS" +
"erver input:text[name=DomainController]\').val();\r\n            var template = $(\'" +
"form#SharepointServer #dctemplate\').html();\r\n            template = \'<tr id=dc\'" +
" + count + \'>\' + template.replace(/__DCNAME/g, this) + \'</tr>\'\r\n            $(\'" +
"form#SharepointServer #dclist\').append(template);\r\n            removerow = true" +
";\r\n            selectedDCCount++;\r\n            $(\'form#SharepointServer #dc\' + count + \' #dc\').prop(\'checked\', tr" +
"ue);\r\n            $(\'form#SharepointServer #dc\' + count + \' #dc\').val(comsep);\r" +
"\n        }\r\n        $(\"#DomainController\").val(comsep);\r\n        $(\'input[name" +
"=\"dc\"]:checked\').each(function () {\r\n            domainController = this.value;" +
"\r\n                var row = $(this).closest(\'tr\');\r\n                row.find(\"." +
"status\").addClass(\"spinnerbg\");\r\n        var url = Common.MakeUrl(\"ExchangeServ" +
"er/CheckAdConnectivity\");\r\n         $.ajax({\r\n                type: \"POST\",\r\n    " +
"            url: url,\r\n                data: { serverIp: \'");

            
            #line default
            #line hidden
            
            #line 217 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                                                                 // serverIP closes the serverIp string in the
                                                                 // connectivity request data; the other values come
                                                                 // from the form at click time.
                                                                 Write(serverIP);

            
            #line default
            #line hidden
// Success handler and completion wait for the verify run. Each reply swaps the row's status icon,
// records the reply's ErrorCode on failure and increments count. Then the temporary row dc0 is
// removed. UpdateStatus runs every 50 ms until count equals selectedDCCount. For example, with two
// checked rows, the wait ends after the second reply. At that point Save is enabled and the OU
// section shown only if every controller connected and DefaultWebApp has at least one option.
// Otherwise a result message is requested with the last error code. The literal ends with the
// start of ConnectSharePointServer, which is called before its declaration; function hoisting
// makes that valid.
WriteLiteral("\', exchangeServerType: serverType, hostName: hostName, userName: userName" +
", userPassword: userPassword, domainController: domainController, dcAdminLogin:" +
" dcAdminLogin, dcPassword: dcPassword },\r\n                success: function (st" +
"atusData) {\r\n\r\n                    var connected = $(\"form#SharepointServer #co" +
"nnectedTemplate\").html();\r\n                    var disconnected = $(\"form#Shar" +
"epointServer #disconnectedTemplate\").html();\r\n                    row.find(\".sta" +
"tus\").removeClass(\"spinnerbg\");\r\n                    if (statusData.isConnected." +
"toLowerCase() === \"true\") {\r\n                        row.find(\".status\").empty(" +
");\r\n                        row.find(\".status\").html(connected);\r\n             " +
"       }\r\n                    else {\r\n                        allDCConnected =" +
" false;\r\n                        errorCode = statusData.ErrorCode;\r\n\r\n          " +
"              row.find(\".status\").empty();\r\n                        row.find(\".s" +
"tatus\").html(disconnected);\r\n                    }\r\n                    count+" +
"+\r\n                },\r\n         });\r\n        });\r\n         if (removerow == t" +
"rue) {\r\n            $(\'form#SharepointServer #dclist #dc0\').remove();\r\n         " +
"}\r\n\r\n        var result = setInterval(UpdateStatus, 50);\r\n        function Upd" +
"ateStatus() {\r\n            if (selectedDCCount == count) {\r\n                 $" +
"(\"form#SharepointServer #verify\").removeClass(\"spinnerbg\");\r\n                if" +
" (allDCConnected == true && $(\'#DefaultWebApp > option\').length > 0) {\r\n        " +
"            $(\"form#SharepointServer #SaveSettings\").removeAttr(\'disabled\');\r\n  " +
"                  $(\"form#SharepointServer #modedependent\").show();\r\n            " +
"    }\r\n                else {\r\n                    $(\"form#SharepointServer " +
"#SaveSettings\").attr(\'disabled\', \'disabled\');\r\n                    $.get(\"/Serv" +
"erRoles/RenderResultMessage?success=false&errorCode=\" + errorCode + \"&closeDialo" +
"g=false&hideMsg=true\", function () { });\r\n                }\r\n                cle" +
"arInterval(result);\r\n            }\r\n        }\r\n    }\r\n\r\n    ConnectSharePointS" +
"erver();\r\n    function ConnectSharePointServer() {\r\n        var $validator = $(" +
"\"form#SharepointServer\").validate();\r\n        if (!$validator.element(\"#HostNa" +
"me\") || !$validator.element(\"#AdminUserName\") || !$validator.element(\"#AdminUse" +
"rPassword\"))\r\n            return false;\r\n        $(\"form#SharepointServer #con" +
"nect\").addClass(\"spinnerbg\");\r\n        $(\"form#SharepointServer #DomainControl" +
"ler\").addClass(\"spinnerbg\");\r\n        $(\'form#SharepointServer #DomainControlle" +
"r\').empty();\r\n        var serverType = $(\'form#SharepointServer #SelectedShareP" +
"ointServerType\').val();\r\n        var hostName = $(\'form#SharepointServer #Host" +
"Name\').val();\r\n        var userName = $(\'form#SharepointServer #AdminUserName" +
"\').val();\r\n        var userPassword = $(\'form#SharepointServer #AdminUserPasswo" +
"rd\').val();\r\n        $(\'form#SharepointServer #DefaultWebApp\').empty();\r\n   " +
"      var selectedDCs = \'");

            
            #line default
            #line hidden
            
            #line 294 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                       // The saved controller list is written into a quoted string and split on
                       // commas. For example, "a,b" gives ['a','b']. An empty value gives [''],
                       // which loosely equals '' in the later checks, so no saved rows are added.
                       Write(Model.DomainController);

            
            #line default
            #line hidden
// ConnectSharePointServer numbers its rows from 1, leaving dc0 free for the temporary row of the
// verify step. It hides any popup message and requests the web application list for the current
// server type, host and credentials.
WriteLiteral("\'.split(\',\');\r\n        var isConnected = \"\";\r\n        var errorCode = \"\"" +
";\r\n        var count = 1;\r\n        if (true) {\r\n            Layout.HidePopu" +
"pStatusMsg();\r\n            $(\"form#SharepointServer #connect\").removeClass(\"s" +
"pinnerbg\");\r\n            var sharePointListUrl = Common.MakeUrl(\"SharePointServ" +
"er/GetSharePointWebApplications\");\r\n            $.getJSON(sharePointListUrl, {" +
"\r\n                serverIp: \'");

            
            #line default
            #line hidden
            
            #line 305 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                     // serverIP closes the serverIp string in the web application request.
                     Write(serverIP);

            
            #line default
            #line hidden
// The web application callback enables Save and adds one option per returned item, using Value as
// the option value and DisplayName as its text. The option whose Value equals the saved default is
// marked selected; the saved value is written in next.
WriteLiteral("\',\r\n                serverType: serverType,\r\n                hostName: h" +
"ostName,\r\n                userName: userName,\r\n                userPassword: us" +
"erPassword,\r\n\r\n            }, function(exchangeDcData) {\r\n                $(\"f" +
"orm#SharepointServer #SaveSettings\").removeAttr(\'disabled\');\r\n\r\n              " +
"  $(exchangeDcData).each(function() {\r\n                        var option = $(\'" +
"<option />\');\r\n                        if (\"");

            
            #line default
            #line hidden
            
            #line 315 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                       // Model.DefaultWebApp sits inside a double-quoted literal compared with
                       // each item's Value. If it matches no item, the browser selects the first
                       // option.
                       Write(Model.DefaultWebApp);

            
            #line default
            #line hidden
// An item with an empty Value disables Save. An empty list gets one blank option and also disables
// Save. After either case, the URL label and WebApplicationName are set from the selected option,
// as ToggleUrl does. The controller table then shows its spinner and Verify is disabled until the
// controller lookup below returns.
WriteLiteral(@""" == this.Value) {
                            option.attr('Selected', 'selected');
                        }
                        option.attr('value', this.Value).text(this.DisplayName);
                        $('form#SharepointServer #DefaultWebApp').append(option);
                        if (this.Value == """") {
                            $(""form#SharepointServer #SaveSettings"").attr('disabled', 'disabled');
                        }

                }

                );
                if (exchangeDcData.length == 0) {
                    var option1 = $('<option />');
                    //option1.attr('value', """").text(_sp_serverwebapp_Js1);
                    $('form#SharepointServer #DefaultWebApp').append(option1);
                    $(""form#SharepointServer #SaveSettings"").attr('disabled', 'disabled');

                }
                $(""form#SharepointServer #DefaultWebApp"").removeClass(""spinnerbg"");
                $('.form-control-static').text($(""form#SharepointServer #DefaultWebApp option:selected"").val());
                $('form#SharepointServer #WebApplicationName').val($(""form#SharepointServer #DefaultWebApp option:selected"").text());
            });
            //
            $('form#SharepointServer #multidc').addClass(""spinnerbg"");
            $(""form#SharepointServer #verify"").attr('disabled', 'disabled');
            var exchangeDcUrl = Common.MakeUrl(""ActiveDirectory/GetActiveDirectoryDomainControllers"");
            $.getJSON(exchangeDcUrl, {
                serverIp: '");

            
            #line default
            #line hidden
            
            #line 345 "..\..\Views\ServerRoles\SharePointServerRoleSettings.cshtml"
                     // serverIP closes the serverIp string in the domain controller request.
                     Write(serverIP);

            
            #line default
            #line hidden
WriteLiteral(@"',
                serverType: serverType,
                hostName: hostName,
                userName: userName,
                userPassword: userPassword

            }, function(exchangeDcData) {
                $(""form#SharepointServer #verify"").removeAttr('disabled');
                $(""form#SharepointServer #SaveSettings"").attr('disabled', 'disabled');
                 if (selectedDCs != null && selectedDCs != '' && selectedDCs != undefined) {
                            $(selectedDCs).each(function () {
                                var template = $('form#SharepointServer #dctemplate').html();
                                template = '<tr id=dc' + count + '>' + template.replace(/__DCNAME/g, this) + '</tr>'
                                $('form#SharepointServer #dclist').append(template);
                                $('form#SharepointServer #dc' + count + ' #dc').prop('checked', true);
                                $('form#SharepointServer #dc' + count++ + ' #dc').val(this);
                            });
                        }

                        $(exchangeDcData).each(function () {
                            var index = $.inArray(this.Value, selectedDCs);
                            if (index == -1) {
                                var template = $('form#SharepointServer #dctemplate').html();
                                template = '<tr id=dc' + count + '>' + template.replace(/__DCNAME/g, this.Value) + '</tr>'
                                $('form#SharepointServer #dclist').append(template);
                                $('form#SharepointServer #dc' + count++ + ' #dc').val(this.Value);
                            }

                        });
                        $('form#SharepointServer #DomainController').removeClass(""spinnerbg"");
                        if (exchangeDcData.length == 0 && selectedDCs == '' || selectedDCs == null || selectedDCs == undefined) {
                            $('form#SharepointServer #domainexist').hide();
                            $('form#SharepointServer #nodomain').show();
                        }

                    $('form#SharepointServer #multidc').removeClass(""spinnerbg"");
                    $(""form#ExchangeServer #SaveSettings"").attr('disabled', 'disabled');
            });
            
            $(""form#SharepointServer #serverConnection"").val('true');
            $(""form#SharepointServer #connect"").attr('disabled', 'disabled');

            if ($(""form#SharepointServer #adConnection"").val() == ""true"" && $(""form#SharepointServer #serverConnection"").val() == ""true"") {
                $(""form#SharepointServer #SaveSettings"").removeAttr('disabled');

            } else {
                $(""form#SharepointServer #SaveSettings"").attr('disabled', 'disabled');
            }
            if ($(""form#SharepointServer #OwaAccessUrl"").val() == """") {
                $(""form#SharepointServer #OwaAccessUrl"").val(""https://"" + hostName + ""/OWA"");
            }
        } // else {
        //    $.get(""/ServerRoles/RenderResultMessage?success=false&errorCode="" + errorCode + ""&closeDialog=false&hideMsg=true"", function() {});
        //    $(""form#SharepointServer #DomainController"").removeClass(""spinnerbg"");
        //}
        // $(""form#SharepointServer #connect"").removeClass(""spinnerbg"");


        //var hostIp = $(""form#SharepointServer #HostName"").val();
        //if (hostIp != """")
        //    $(""form#SharepointServer #OwaAccessUrl"").val(""https://"" + hostIp + ""/OWA"");

    }
</script>





");

        }
    }
}

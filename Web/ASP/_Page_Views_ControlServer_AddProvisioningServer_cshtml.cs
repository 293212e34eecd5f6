/*
 * Renders the page that assigns provisioning servers to one control server and scripts how it
 * behaves. Execute first sets the title and breadcrumbs on the model. It then writes an Ajax form
 * that posts to SaveControlServerSettings and shows the control server's name and IP. Next come an
 * optional all-servers checkbox, a provisioning server combobox, an empty operations grid, and
 * Save and Cancel buttons. The inline script's GetProvisioningServerGrid fills that grid with a
 * GET to ProvisioningServersGrid and sets the Save button's state. The combobox calls it after
 * loading and after each change, and the checkbox handler and the closing page block also trigger
 * a grid load. Every selector is scoped to the form id and reads the hidden ControlServerId, so
 * those ids must stay in step with the script.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models.ControlServer;
    using BRARENEX.Web.Models.Shared;

    /// <summary>
    /// Typed to ControlServerModel; Execute reads ControlServerId, FriendlyName, ControlServerIP,
    /// ForAllProvisioningServers, IsAnyServerConfigured and ProvisioningServerId, and writes Title
    /// and BredCrums.
    /// </summary>
    public class _Page_Views_ControlServer_AddProvisioningServer_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ControlServer.ControlServerModel> {
        public _Page_Views_ControlServer_AddProvisioningServer_cshtml() {
        }
        /// <summary>
        /// The cast throws InvalidCastException if the running application instance is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
  
    // Title and breadcrumbs are assigned on the model before any markup is written, so they hold
    // for the rest of the request.
    Model.Title = Localizer.T(Html, "control-server", "Quick-Link2-AssignServer");
    Model.BredCrums = new List<string> {
        Localizer.T(Html,"control-server","Quick-Link1-ControlServer"),
        Localizer.T(Html,"control-server","Quick-Link1-ManageControlServer")
    };

WriteLiteral("\r\n");

// The form is posted and the response replaces the contents of the element whose id is
// ControlServer; the Layout.Loading calls bracket the request.
AjaxOptions ajaxOpts = new AjaxOptions
{
    HttpMethod = "Post",
    InsertionMode = InsertionMode.Replace,
    UpdateTargetId = "ControlServer",
    OnBegin = "Layout.Loading(true);",
    OnComplete = "Layout.Loading(false);"
};

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"manageControlServer\"");

WriteLiteral(">\r\n    \r\n");

     // The id addprovisioningserver scopes every selector in the script below and is the container
     // name passed to GetProvisioningServerGrid, so renaming it breaks the grid loading and the
     // button toggling.
     using (Ajax.BeginForm("SaveControlServerSettings", "ControlServer", ajaxOpts, new
    {
        @class = "form-horizontal",
        id = "addprovisioningserver",
        name = "addprovisioningserver"
    }))
    {   
       // The hidden ControlServerId is posted back with the form and is also read by the script to
       // build each grid request.
       Write(Html.HiddenFor(m => m.ControlServerId));

  // The anti-forgery field is written into the form.
  Write(Html.AntiForgeryToken());

WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

       Write(Localizer.T(Html, "control-server", "ControlServerDetails"));

WriteLiteral("\r\n        </h3>\r\n");

   // Each row pairs a localized caption with the model value shown through DisplayLabel, so these
   // two values are not rendered as inputs.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "control-server", "ControlServer"),
                InputMaskHelper.DisplayLabel(Html, Model.FriendlyName),
                null));

   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "control-server", "IpAddress"),
                InputMaskHelper.DisplayLabel(Html, Model.ControlServerIP),
                null));

WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

       Write(Localizer.T(Html, "control-server", "ProvisioningServers"));

WriteLiteral("\r\n        </h3>\r\n");

         // The all-servers checkbox appears only when the assignment is not already all-servers
         // and IsAnyServerConfigured is false; for example, with ForAllProvisioningServers true no
         // box is written and the script's change handler binds to nothing.
         if (!Model.ForAllProvisioningServers)
        {
            if (!Model.IsAnyServerConfigured)
            {

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                              Write(Localizer.T(Html, "control-server", "AllServers"));

WriteLiteral("</label>\r\n\r\n                <div");

WriteLiteral(" class=\"checkbox col-sm-8\"");

WriteLiteral(">\r\n                    <label>\r\n                        <input");

// The data-val attributes feed unobtrusive validation with the same required message the MVC
// helpers would emit for this bool.
WriteLiteral(" data-val=\"true\"");

WriteLiteral(" data-val-required=\"The ForAllProvisioningServers field is required.\"");

WriteLiteral(" id=\"ForAllProvisioningServers\"");

WriteLiteral(" name=\"ForAllProvisioningServers\"");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" value=\"true\"");

// A checked box posts both true and the hidden false under the same name, and the MVC bool binder
// takes the first value, so checked binds true and unchecked binds false.
WriteLiteral(">\r\n                        <input");

WriteLiteral(" name=\"ForAllProvisioningServers\"");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" value=\"false\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

                   Write(Localizer.T(Html, "control-server", "Yes"));

WriteLiteral("\r\n                    </label>\r\n                </div>\r\n\r\n            </div>\r\n");

            }
        }

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                        Write(Localizer.T(Html, "control-server", "SelectServer"));

WriteLiteral("</label>\r\n\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

                 // The combobox is skipped only in all-servers mode with a saved id; for example,
                 // all=true with id 5 omits it, while all=true with id 0 or all=false with any id
                 // renders it.
                 if(Model.ProvisioningServerId < 1 || (!Model.ForAllProvisioningServers))
                {

WriteLiteral("                        <span");

WriteLiteral(" id=\"\"");

WriteLiteral(" class=\"control-container multi col-sm-7\"");

WriteLiteral(" style=\"margin-left: 0px !important; padding-left:0px!important;\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

                       // Id and Name ProvisioningServerId make the value post under that name and
                       // let the script find it as #ProvisioningServerId.
                       Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel
                               {
                                   Id = "ProvisioningServerId",
                                   Name = "ProvisioningServerId",
                                   Url = Url.Action("GetProvisioningServers", "ControlServer", new {Server = "PROVISIONING_SERVER", ServerId =  Model.ControlServerId }),
                                   SelValue = Model.ProvisioningServerId.ToString(),
                                   ParentId = "manageControlServer",
                                   CssClass = "control-large",
                                   OnChange = "GetProvisioningServerGrid(\"addprovisioningserver\")",
                                   OnComplete = "GetProvisioningServerGrid('addprovisioningserver')"
                               }));

WriteLiteral("\r\n                        </span>\r\n");

                }

WriteLiteral("\r\n");

WriteLiteral("                ");

           // The validation message is written whether or not the combobox above was rendered.
           Write(Html.ValidationMessageFor(model => model.ProvisioningServerId));

WriteLiteral("\r\n            </div>\r\n\r\n        </div>\r\n");

WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

   Write(Localizer.T(Html, "control-server", "OperationsDetails"));

WriteLiteral("\r\n    </h3>\r\n");

WriteLiteral("        <div");

// This container starts empty and gets content only from the script's grid responses; the
// spinnerbg class is added while a request runs and removed when it returns.
WriteLiteral(" id=\"subProviningGrid\"");

WriteLiteral(" class=\"m-t-sm clearfix\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n        \r\n                    <button");

// The class AddButtonsDiv is what the script's Disable and Enable calls target, so it must stay on
// the submit button.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"ControlServerNext\"");

WriteLiteral(" id=\"ControlServerNext\"");

WriteLiteral(" class=\"btn btn-primary AddButtonsDiv\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;");

                                                                                                                                                                                                   Write(Localizer.T(Html, "control-server", "Save"));

WriteLiteral("</button>\r\n                \r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel is a plain button, so it closes the dialog without submitting the form.
WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

                                                                                                                                                                                                                    Write(Localizer.T(Html, "control-server", "Cancel"));

WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

    }

// With flag "all" the grid loads with provisioningServerId=0 and the "All_Server_ConfigureTask"
// flag, and the server list is disabled. Otherwise a request is sent only for an id above 0. A
// reply that is empty after removing whitespace shows "Nothing found" and the old grid stays. Without
// flag "all", a selected value of '0' disables the save button; otherwise it is enabled. The checkbox handler repeats these two
// requests and disables or enables the server list to match the box.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n\r\n    GetProvisioningServerGrid = function(container, flag) {\r\n        $" +
"(\'form#addprovisioningserver #subProviningGrid\').addClass(\"spinnerbg\");\r\n      " +
"  var $container = $(\"#\" + container);\r\n        var provisioningServerId = $(\"#P" +
"rovisioningServerId\", $container).val();\r\n        var controlServerId = $(\"#Contr" +
"olServerId\", $container).val();\r\n        if (flag == \"all\") {\r\n            $.g" +
"et(\"/ControlServer/ProvisioningServersGrid?provisioningServerId=0&controlServerI" +
"d=\" + controlServerId + \"&flag=All_Server_ConfigureTask\", function(response, sta" +
"tus, xhr) {\r\n                if (response.toString().replace(/\\s/g, \'\') == \"\") " +
"{\r\n                    alert(\"Nothing found\");\r\n                } else {\r\n      " +
"              $(\'form#addprovisioningserver #subProviningGrid\').html(response);\r\n " +
"               }\r\n                $(\'form#addprovisioningserver #subProviningGrid\'" +
").removeClass(\'spinnerbg\');\r\n            });\r\n            $(\"form#addprovisioning" +
"server select#ProvisioningServerId\").attr(\'disabled\', \'disabled\');\r\n        } e" +
"lse {\r\n            if (provisioningServerId > 0)\r\n              {\r\n        " +
"    $.get(\"/ControlServer/ProvisioningServersGrid?provisioningServerId=\" + provisi" +
"oningServerId + \"&controlServerId=\" + controlServerId + \"&flag=Server_ConfigureTa" +
"sk\", function(response, status, xhr) {\r\n                if (response.toString()." +
"replace(/\\s/g, \'\') == \"\") {\r\n                    alert(\"Nothing found\");\r\n       " +
"         } else {\r\n                    $(\'form#addprovisioningserver #subProviningG" +
"rid\').html(response);\r\n                }\r\n                $(\'form#addprovisioning" +
"server #subProviningGrid\').removeClass(\'spinnerbg\');\r\n            });\r\n        " +
"    }\r\n        }\r\n        var serverid = $(\'form#addprovisioningserver #ProvisioningSe" +
"rverId\').val();\r\n        if (serverid == \'0\' && flag != \"all\") {\r\n            $(\"form#addprovisi" +
"oningserver .AddButtonsDiv\").Disable();\r\n        } else {\r\n            $(\"form#addprovisioningserver .AddButtonsDiv\").Enable();\r\n        }\r\n    };\r\n\r\n\r\n    $(\'for" +
"m#addprovisioningserver #ForAllProvisioningServers\').on(\'change\', function (e) {\r" +
"\n        $(\'form#addprovisioningserver #subProviningGrid\').addClass(\"spinnerbg\");\r" +
"\n        var provisioningServerId = $(\"form#addprovisioningserver #ProvisioningS" +
"erverId\").val();\r\n        var controlServerId = $(\"form#addprovisioningserver #" +
"ControlServerId\").val();\r\n\r\n        if ($(\"form#addprovisioningserver #ForAllPr" +
"ovisioningServers\").is(\":checked\")) {\r\n            $.get(\"/ControlServer/Provisi" +
"oningServersGrid?provisioningServerId=0&controlServerId=\" + controlServerId + \"&f" +
"lag=All_Server_ConfigureTask\", function (response, status, xhr) {\r\n              " +
"  if (response.toString().replace(/\\s/g, \'\') == \"\") {\r\n                    alert(" +
"\"Nothing found\");\r\n                } else {\r\n                    $(\'form#addpro" +
"visioningserver #subProviningGrid\').html(response);\r\n\r\n                }\r\n      " +
"          $(\'form#addprovisioningserver #subProviningGrid\').removeClass(\'spinnerbg" +
"\');\r\n            });\r\n            $(\"form#addprovisioningserver select#Provisio" +
"ningServerId\").attr(\'disabled\', \'disabled\');\r\n            $(\"form#addprovisioningserver .AddButtonsDiv\").Enable();\r\n        } else {\r\n            $." +
"get(\"/ControlServer/ProvisioningServersGrid?provisioningServerId=\" + provisioning" +
"ServerId + \"&controlServerId=\" + controlServerId + \"&flag=Server_ConfigureTask\"," +
" function (response, status, xhr) {\r\n                if (response.toString().repl" +
"ace(/\\s/g, \'\') == \"\") {\r\n                    alert(\"Nothing found\");\r\n            " +
"    } else {\r\n                    $(\'form#addprovisioningserver #subProviningGrid\')" +
".html(response);\r\n                }\r\n                $(\'form#addprovisioningserv" +
"er #subProviningGrid\').removeClass(\'spinnerbg\');\r\n            });\r\n            $" +
"(\"form#addprovisioningserver select#ProvisioningServerId\").removeAttr(\'disabled\')" +
";\r\n        }\r\n    });\r\n\r\n");

 // For a saved selection, or an all-servers assignment, the grid loads when the page opens. The
 // call passes the "all" flag for an all-servers assignment and otherwise uses the single-server request.
 if (Model.ProvisioningServerId > 0 || Model.ForAllProvisioningServers)
{

WriteLiteral("            ");

// Once the checkbox handler or an all-servers load disables the select, the browser leaves the
// disabled ProvisioningServerId out of any form post.
WriteLiteral(Model.ForAllProvisioningServers ? "GetProvisioningServerGrid(\"addprovisioningserver\", \"all\");" : "GetProvisioningServerGrid(\"addprovisioningserver\");");

WriteLiteral("\r\n");

}

WriteLiteral("\r\n\r\n    \r\n</script>\r\n\r\n\r\n\r\n\r\n");


        }
    }
}

/*
 * Renders the server listing page. Execute first sets the page title and breadcrumbs on the
 * TemplateModel and clears its Buttons. It then registers three sections: an add-server dropdown
 * with five cards, a simple search box, and an advanced search form with a server-type list and a
 * role combobox. Last, it writes a grid container, fills it with the output of the Servers
 * controller's ListServers action, and adds a script that binds that grid on the client. Section
 * bodies are lambdas handed to DefineSection, so they run only when the section is rendered, not
 * at the point where they are defined.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    
    #line 2 "..\..\Views\Servers\Index.cshtml"
    using BRARENEX.Web.Models.Servers;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Servers\Index.cshtml"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    
    #line hidden
    /// <summary>
    /// Strongly typed to TemplateModel, so Model inside Execute is a TemplateModel and its Title,
    /// BredCrums and Buttons can be set directly.
    /// </summary>
    public class _Page_Views_Servers_Index_cshtml : System.Web.Mvc.WebViewPage<TemplateModel>
    {
        public _Page_Views_Servers_Index_cshtml()
        {
        }
        /// <summary>
        /// Casts the current request's HttpApplication to global_asax; the cast throws
        /// InvalidCastException if the running application object is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the page body top to bottom. The model assignments come first, so they are
        /// already in place before any section or markup is produced.
        /// </summary>
        public override void Execute()
        {
            
            #line 10 "..\..\Views\Servers\Index.cshtml"
// Html.T looks up display text by a group name and a key; every string on this page uses the
// "server-manager" group, so a new label needs a key in that group.
Model.Title = Html.T("server-manager", "TH-ServerListing");
// Exactly two breadcrumb entries, kept in list order: the manage-servers link and then the
// my-server link.
Model.BredCrums = new List<string> {
    Html.T("server-manager", "Quick-Link1-ManageServers"),
    Html.T("server-manager", "Quick-Link1-MyServer")
};
// Buttons is set to null outright for this page; the add-server control is supplied through the
// ListButtons section below.
Model.Buttons = null;

                    
            #line default
            #line hidden
WriteLiteral("\r\n");





 // The ListButtons section is a small primary button with a plus icon and a caret that toggles a
 // dropdown menu. The menu holds five cards, and each card calls Servers.AddServer with its own
 // integer: 3 for the cloud card, 2 for enterprise on-premises, 0 for Windows, 1 for Linux and 4
 // for the control server.
 DefineSection("ListButtons", () => {
WriteLiteral("\r\n    ");




WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"btn-group \"");

WriteLiteral(">\r\n    <a");

WriteLiteral(" style=\"margin-top: -3px;\"");

WriteLiteral(" data-toggle=\"dropdown\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 25 "..\..\Views\Servers\Index.cshtml"
                              // Button caption, written through Write so the translated text is
                              // HTML-encoded.
                              Write(Html.T("server-manager", "AddServer"));

            
            #line default
            #line hidden
WriteLiteral("&nbsp;<span");

WriteLiteral(" class=\"caret\"");

WriteLiteral(" style=\"margin-left: 5px;\"");

WriteLiteral("></span></a>\r\n\r\n\r\n\r\n\r\n    <ul");

// The fixed min-width and top offset place the menu under the button; the four-boxes class is
// shared with every card anchor below.
WriteLiteral(" class=\"dropdown-menu pull-right animated2 fadeInLeft four-boxes\"");

WriteLiteral(" style=\"min-width:530px; padding: 5px 10px; left:0px; z-index: 1; top: 23px;\"");

WriteLiteral(">\r\n\r\n\r\n        <li");

WriteLiteral(" class=\"green\"");

WriteLiteral(">\r\n            <a");

// The href is built from two pieces. "javascript:" is marked literal (true) and written as-is,
// while the string.Format result is marked non-literal (false) and attribute-encoded. Here it
// yields href="javascript:Servers.AddServer(3);", which encoding leaves unchanged because the text
// has no quotes, ampersands or angle brackets.
WriteAttribute("href", Tuple.Create(" href=\"", 1157), Tuple.Create("\"", 1214)
, Tuple.Create(Tuple.Create("", 1164), Tuple.Create("javascript:", 1164), true)
            
            #line 33 "..\..\Views\Servers\Index.cshtml"
                                                                              , Tuple.Create(Tuple.Create("", 1175), Tuple.Create<System.Object, System.Int32>(string.Format("Servers.AddServer({0});", 3)
            
            #line default
            #line hidden
, 1175), false)
);

WriteLiteral(" class=\"four-boxes-anchor \"");

WriteLiteral(">\r\n                <img");

WriteLiteral(" class=\"pull-left\"");

WriteLiteral(" alt=\"image\"");

WriteLiteral(" src=\"/Content/images/On-premisis-Cloud.png\"");

WriteLiteral(">\r\n                <h3>");

            
            #line 35 "..\..\Views\Servers\Index.cshtml"
               // Card heading; the trailing line break and &nbsp; give this one-line heading the
               // same height as the two-line headings on the other cards.
               Write(Html.T("server-manager", "OnCloud"));

            
            #line default
            #line hidden
WriteLiteral(" <br /> &nbsp;</h3>\r\n                <p");

WriteLiteral(" class=\"pull-right sm-server-img\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"amazon\"");

WriteLiteral(" src=\"/Content/images/amazon.png\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"amazon\"");

WriteLiteral(" src=\"/Content/images/azure.png\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"office365\"");

WriteLiteral(" src=\"/Content/images/office365.png\"");

WriteLiteral(">\r\n\r\n                </p>\r\n                <p");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 49 "..\..\Views\Servers\Index.cshtml"
               // Card description, taken from the AddServerCloudRoles key.
               Write(Html.T("server-manager", "AddServerCloudRoles"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </p>\r\n\r\n\r\n            </a>\r\n        </li>\r\n\r\n        <li");

WriteLiteral(" class=\"orrange\"");

WriteLiteral(">\r\n            <a");

// Same href pattern as the cloud card; string.Format with 2 produces
// javascript:Servers.AddServer(2);.
WriteAttribute("href", Tuple.Create(" href=\"", 2009), Tuple.Create("\"", 2066)
, Tuple.Create(Tuple.Create("", 2016), Tuple.Create("javascript:", 2016), true)
            
            #line 55 "..\..\Views\Servers\Index.cshtml"
                                                                              , Tuple.Create(Tuple.Create("", 2027), Tuple.Create<System.Object, System.Int32>(string.Format("Servers.AddServer({0});", 2)
            
            #line default
            #line hidden
, 2027), false)
);

WriteLiteral(" class=\"four-boxes-anchor \"");

WriteLiteral(">\r\n                <img");

WriteLiteral(" class=\"pull-left\"");

WriteLiteral(" alt=\"image\"");

WriteLiteral(" src=\"/Content/images/on-premises.png\"");

WriteLiteral(">\r\n\r\n                <h3>");

            
            #line 57 "..\..\Views\Servers\Index.cshtml"
               // Two-part heading: OnPremises, a line break, then Enterprise.
               Write(Html.T("server-manager", "OnPremises"));

            
            #line default
            #line hidden
WriteLiteral(" <br /> ");

            
            #line 57 "..\..\Views\Servers\Index.cshtml"
                                                          Write(Html.T("server-manager", "Enterprise"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                <p");

WriteLiteral(" class=\"pull-right sm-server-img\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"exchange2013\"");

WriteLiteral(" src=\"/Content/images/vmware.png\"");

WriteLiteral(">\r\n\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"activedirectory\"");

WriteLiteral(" src=\"/Content/images/activedirectory.png\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"exchange2013\"");

WriteLiteral(" src=\"/Content/images/Exchange.png\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"skypeforbusiness\"");

WriteLiteral(" src=\"/Content/images/skypeforbusiness.png\"");

WriteLiteral(">\r\n\r\n                </p>\r\n                <p");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 69 "..\..\Views\Servers\Index.cshtml"
               // Card description, taken from the AddServerRemoteRoles key.
               Write(Html.T("server-manager", "AddServerRemoteRoles"));

            
            #line default
            #line hidden
WriteLiteral(" &nbsp;\r\n                </p>\r\n\r\n\r\n            </a>\r\n        </li>\r\n\r\n        <li");

WriteLiteral(" class=\"blue\"");

WriteLiteral(">\r\n            <a");

// Same href pattern; string.Format with 0 produces javascript:Servers.AddServer(0);.
WriteAttribute("href", Tuple.Create(" href=\"", 3045), Tuple.Create("\"", 3102)
, Tuple.Create(Tuple.Create("", 3052), Tuple.Create("javascript:", 3052), true)
            
            #line 75 "..\..\Views\Servers\Index.cshtml"
                                                                              , Tuple.Create(Tuple.Create("", 3063), Tuple.Create<System.Object, System.Int32>(string.Format("Servers.AddServer({0});", 0)
            
            #line default
            #line hidden
, 3063), false)
);

WriteLiteral(" class=\"four-boxes-anchor \"");

WriteLiteral(">\r\n                <img");

WriteLiteral(" class=\"pull-left\"");

WriteLiteral(" alt=\"image\"");

WriteLiteral(" src=\"/Content/images/on-premises-windows.png\"");

WriteLiteral(">\r\n\r\n                <h3>");

            
            #line 77 "..\..\Views\Servers\Index.cshtml"
               // Two-part heading: OnPremises, a line break, then Windows.
               Write(Html.T("server-manager", "OnPremises"));

            
            #line default
            #line hidden
WriteLiteral(" <br /> ");

            
            #line 77 "..\..\Views\Servers\Index.cshtml"
                                                          Write(Html.T("server-manager", "Windows"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                <p");

WriteLiteral(" class=\"pull-right sm-server-img\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"iis\"");

WriteLiteral(" src=\"/Content/images/iis.png\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"msdns\"");

WriteLiteral(" src=\"/Content/images/msdns.png\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"icewarp\"");

WriteLiteral(" src=\"/Content/images/icewarp.png\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"mssql\"");

WriteLiteral(" src=\"/Content/images/mssql.png\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"mysql\"");

WriteLiteral(" src=\"/Content/images/mysql.png\"");

WriteLiteral(">\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"hyperv\"");

WriteLiteral(" src=\"/Content/images/microsoftrds.png\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"hyperv\"");

WriteLiteral(" src=\"/Content/images/hyperv.png\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"hyperv\"");

WriteLiteral(" src=\"/Content/images/SharePoint.png\"");

WriteLiteral(">\r\n\r\n\r\n\r\n                </p>\r\n                <p");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 97 "..\..\Views\Servers\Index.cshtml"
               // Card description, taken from the AddServerWindowsRoles key.
               Write(Html.T("server-manager", "AddServerWindowsRoles"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </p>\r\n\r\n\r\n            </a>\r\n        </li>\r\n\r\n        <li");

WriteLiteral(" class=\"purple\"");

WriteLiteral(">\r\n            <a");

// From this card on, the call moves from href to onclick. href="javascript:void(0)" keeps the link
// from navigating while onclick runs the handler.
WriteLiteral(" href=\"javascript:void(0)\"");

// onclick has no literal prefix, only the formatted value, which is attribute-encoded; with 1 it
// renders onclick="Servers.AddServer(1);".
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 4448), Tuple.Create("\"", 4497)
            
            #line 103 "..\..\Views\Servers\Index.cshtml"
                           , Tuple.Create(Tuple.Create("", 4458), Tuple.Create<System.Object, System.Int32>(string.Format("Servers.AddServer({0});", 1)
            
            #line default
            #line hidden
, 4458), false)
);

WriteLiteral(" class=\"four-boxes-anchor \"");

WriteLiteral(">\r\n                <img");

WriteLiteral(" class=\"pull-left\"");

WriteLiteral(" alt=\"image\"");

WriteLiteral(" src=\"/Content/images/on-premises-linux.png\"");

WriteLiteral(">\r\n                <h3>");

            
            #line 104 "..\..\Views\Servers\Index.cshtml"
               // Two-part heading: OnPremises, a line break, then Linux.
               Write(Html.T("server-manager", "OnPremises"));

            
            #line default
            #line hidden
WriteLiteral(" <br /> ");

            
            #line 104 "..\..\Views\Servers\Index.cshtml"
                                                          Write(Html.T("server-manager", "Linux"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                <p");

WriteLiteral(" class=\"pull-right sm-server-img\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"iis\"");

WriteLiteral(" src=\"/Content/images/apache.png\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"msdns\"");

WriteLiteral(" src=\"/Content/images/dns-bind.png\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"icewarp\"");

WriteLiteral(" src=\"/Content/images/sendmail.png\"");

WriteLiteral(">\r\n\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"mysql\"");

WriteLiteral(" src=\"/Content/images/mysql.png\"");

WriteLiteral(">\r\n\r\n                </p>\r\n                <p");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 117 "..\..\Views\Servers\Index.cshtml"
               // Card description, taken from the AddServerLinuxRoles key.
               Write(Html.T("server-manager", "AddServerLinuxRoles"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </p>\r\n\r\n\r\n            </a>\r\n        </li>\r\n        <li");

// This card sets its colour with an inline background-color, where the other cards use a colour
// class on the li.
WriteLiteral(" style=\"background-color: #8960f9\"");

WriteLiteral(">\r\n            \r\n            <a");

WriteLiteral(" href=\"javascript:void(0)\"");

// Same onclick pattern as the Linux card; string.Format with 4 renders
// onclick="Servers.AddServer(4);".
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 5471), Tuple.Create("\"", 5520)
            
            #line 123 "..\..\Views\Servers\Index.cshtml"
                           , Tuple.Create(Tuple.Create("", 5481), Tuple.Create<System.Object, System.Int32>(string.Format("Servers.AddServer({0});", 4)
            
            #line default
            #line hidden
, 5481), false)
);

WriteLiteral(" class=\"four-boxes-anchor \"");

WriteLiteral(">\r\n                <img");

WriteLiteral(" class=\"pull-left\"");

WriteLiteral(" alt=\"image\"");

WriteLiteral(" src=\"/Content/images/control-server1.png\"");

WriteLiteral(">\r\n                <h3>");

            
            #line 125 "..\..\Views\Servers\Index.cshtml"
               // Single-line heading followed by a bare line break.
               Write(Html.T("server-manager", "ControlServer"));

            
            #line default
            #line hidden
WriteLiteral(" <br /></h3>\r\n                <p");

WriteLiteral(" class=\"pull-right sm-server-img\"");

WriteLiteral(">\r\n                    <img");

WriteLiteral(" class=\"img-responsive\"");

WriteLiteral(" alt=\"control server\"");

WriteLiteral(" src=\"/Content/images/control-server.png\"");

WriteLiteral(">\r\n                </p>\r\n                <p");

WriteLiteral(" class=\"clearfix\"");

// Inline margins shift this description down and to the left to fit under the single
// control-server image.
WriteLiteral(" style=\"margin-top: 60px;margin-left: -178px;\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 129 "..\..\Views\Servers\Index.cshtml"
               // Card description, taken from the ControlServerRole key; the ul and the btn-group
               // div close right after it.
               Write(Html.T("server-manager", "ControlServerRole"));

            
            #line default
            #line hidden
WriteLiteral("&nbsp;\r\n                </p>\r\n\r\n\r\n            </a>\r\n        </li>\r\n    </ul>\r\n        </div>\r\n");

});





 // The SimpleSearchSection is one text input whose id and name are both SystemName and whose value
 // starts empty.
 DefineSection("SimpleSearchSection", () => {

WriteLiteral("\r\n\r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

// Placeholder text comes from the SearchServer key. It is marked non-literal, so a translation
// containing quotes or ampersands is encoded and cannot end the attribute early.
WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 6244), Tuple.Create("\"", 6299)
            
            #line 141 "..\..\Views\Servers\Index.cshtml"
                                    , Tuple.Create(Tuple.Create("", 6258), Tuple.Create<System.Object, System.Int32>(Html.T("server-manager", "SearchServer")
            
            #line default
            #line hidden
, 6258), false)
);

// On focus the input hands itself and the number 2 to Layout.ShowHideAdvSearch; the value 2 is
// passed through unchanged.
WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\"");

WriteLiteral(" id=\"SystemName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"SystemName\"");

WriteLiteral(">\r\n\r\n");

});

// Plain newline between the two section definitions; this text goes to the page body, not to
// either section.
WriteLiteral("\r\n");





 // The AdvSearchSection holds two filters: a ServerType dropdown rendered through
 // SharedHelpers.RenderFormRow, and a ServerRole async combobox laid out by hand in the same
 // label-column and field-column form-group shape.
 DefineSection("AdvSearchSection", () => {

WriteLiteral("\r\n    ");




WriteLiteral("\r\n");

            
            #line 155 "..\..\Views\Servers\Index.cshtml"
    
            
            #line default
            #line hidden
            
            #line 156 "..\..\Views\Servers\Index.cshtml"
    // The list is local to the section lambda, so it is rebuilt each time the section renders and
    // is never shared between requests.
    List<SelectListItem> ParentStates = new List<SelectListItem>();

            
            #line default
            #line hidden
            
            #line 157 "..\..\Views\Servers\Index.cshtml"
   
            
            #line default
            #line hidden
            
            #line 157 "..\..\Views\Servers\Index.cshtml"
      // The first option has an empty Value and is marked Selected, so by default the ServerType
      // field submits an empty string. Html.DropDownList takes a ServerType value from ViewData or
      // ModelState first if one exists, and that value overrides this Selected flag.
      SelectListItem m = new SelectListItem{ Selected = true, Text = "- - " + Html.T("server-manager", "All") + " - -" , Value=""};
        ParentStates.Add(m);

            
            #line default
            #line hidden
            
            #line 160 "..\..\Views\Servers\Index.cshtml"
    // Option text is translated but each Value is a fixed string, so code that reads ServerType
    // must match these exact values, not the displayed labels.
    ParentStates.Add(new SelectListItem {  Text = Html.T("server-manager", "OnCloud") , Value="OnCloud"});

            
            #line default
            #line hidden
            
            #line 161 "..\..\Views\Servers\Index.cshtml"
    // The OnPremisesEnterprise label is paired with the value "OnPremises-Remote"; the value and
    // the label key differ.
    ParentStates.Add(new SelectListItem {  Text = Html.T("server-manager", "OnPremisesEnterprise") , Value="OnPremises-Remote"});

            
            #line default
            #line hidden
            
            #line 162 "..\..\Views\Servers\Index.cshtml"
    // Windows option: OnPremisesWindows label, value "OnPremises-Windows".
    ParentStates.Add(new SelectListItem {  Text = Html.T("server-manager", "OnPremisesWindows") , Value="OnPremises-Windows"});

            
            #line default
            #line hidden
            
            #line 163 "..\..\Views\Servers\Index.cshtml"
    // Linux option: OnPremisesLinux label, value "OnPremises-Linux". The list now holds five
    // items: "All" plus four server types.
    ParentStates.Add(new SelectListItem {  Text = Html.T("server-manager", "OnPremisesLinux") , Value="OnPremises-Linux"});

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("    ");

            
            #line 165 "..\..\Views\Servers\Index.cshtml"
// The label text and the dropdown HTML are handed to RenderFormRow, which lays them out as one
// form row. The dropdown gets name and id ServerType and the form-control selectbox classes; the
// remaining arguments are passed as shown.
Write(SharedHelpers.RenderFormRow(Html.T("server-manager", "ServerType"), Html.DropDownList("ServerType", ParentStates, new { @class="form-control selectbox" }), null, false, "", "", "", "", false));

            
            #line default
            #line hidden
WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 167 "..\..\Views\Servers\Index.cshtml"
       // Label cell for the role filter, written by hand in the same col-sm-4 and col-sm-8 split
       // the form row uses.
       Write(Html.T("server-manager", "ServerRole"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 169 "..\..\Views\Servers\Index.cshtml"
       // Html.Partial renders the shared AsyncCombobox view to a string, and Write outputs it into
       // the col-sm-8 cell. The model points the combobox at the Roles controller's GetRolesCombo
       // action, starts with no selected value, and uses the same "- - All - -" default text as
       // the server-type list.
       Write(Html.Partial("~/Views/Shared/AsyncCombobox.cshtml", new AsyncComboboxModel()
{
    Id = "ServerRole",
    Name = "ServerRole",
    Url = @Url.Action("GetRolesCombo", "Roles"),
    SelValue = "",
    DefaultText = "- - " + Html.T("server-manager", "All") + " - -"
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n    </div>\r\n\r\n");

});

// Everything from here on is the main page body outside any section.
WriteLiteral("\r\n<div");

// The grid's container id, ServersGridContainer, is the same id the closing script looks up, so
// renaming one means renaming the other.
WriteLiteral(" id=\"ServersGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 178 "..\..\Views\Servers\Index.cshtml"
          
            
            #line default
            #line hidden
            
            #line 178 "..\..\Views\Servers\Index.cshtml"
              // RenderAction runs the Servers controller's ListServers child action during this
              // render and writes its output straight into the response at this point, inside the
              // container div. Unlike Html.Action, it returns nothing.
              Html.RenderAction("ListServers", "Servers");

            
            #line default
            #line hidden
// The script comes after the container's closing tag, so $("#ServersGridContainer") finds the
// element as this inline script runs. It needs jQuery's $ and the Servers object to be defined by
// then, or the call fails.
WriteLiteral("\r\n</div>\r\n\r\n\r\n\r\n\r\n<script>\r\n    Servers.BindServersGrid($(\"#ServersGridContainer\"));\r\n</sc" +
"ript>\r\n");

        }
    }
}
#pragma warning restore 1591

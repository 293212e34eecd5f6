/*
 * Renders the dashboard page for one virtual machine. The page has a summary table of status,
 * owner, sizes and addresses, a row of power-action links, a thumbnail panel, a tabbed detail area
 * whose panes point at per-machine endpoints, optional usage-report panels, and three hidden forms
 * that are shown as popovers for changing the OS admin password, taking a snapshot and moving the
 * machine to another node. Flags from Model, ViewBag, ViewData and SessionObjects decide which
 * links, columns, tabs and script fragments are written at all. Values computed at the top of
 * Execute are used again further down, both in markup and inside the closing script block, where
 * they appear as JavaScript literals. That script binds the popovers to the hidden forms, posts
 * their fields through $.ajax, and fetches the usage panels once the document is ready.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    #line 2 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Virtualization;
    
    public partial class _Page_Views_Vm_VirtualMachineDashboard_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Virtualization.VmModel>
    {
        /// <summary>
        /// Writes the whole page in one pass from top to bottom. Each conditional block below
        /// decides at render time whether its markup or script text is emitted, so the browser only
        /// receives the branches that were true for this request.
        /// </summary>
        public override void Execute()
        {

#line 4 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
            
  
    // Title and breadcrumbs are assigned onto the model instead of being written here. They reach
    // the page only through code that reads these properties after Execute has set them.
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "VmDashboard");
    // The three crumbs come in a fixed order. The middle one is an HTML string with an anchor
    // built from Url.Action("index", "vm"), so it carries markup, while the other two are plain
    // localized text.
    Model.BredCrums = new List<string>
                          {
                              BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "Provisioning"),
                              "<a href=\"" + Url.Action("index", "vm") + "\" class=\"right-pan font\">" +BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "VirtualMachines")+ "</a>",
                              BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "Dashboard")
                          };
    // Sets a ViewBag flag that nothing in this view reads back. It is left for other code
    // rendering in the same request.
    ViewBag.HideIbox = true;
    // The provider name taken from ViewBag drives the layout: the column width, the thumbnail
    // panel and the provider checks in the closing script. The action links and tabs further down
    // test Model.ProviderName instead. Both are exact string comparisons against lowercase
    // literals such as "hyperv".
    var providerName = (string) ViewBag.ProviderName;
    // A "hyperv" machine gets a 9-wide main column, so the 3-wide thumbnail panel written later
    // fits beside it in a 12-column row; any other provider gets the full 12. The same number is
    // reused as the colspan of the host-only rows in the summary table.
    var columnWidth = providerName == "hyperv" ? 9 : 12;
    // Example: providerName "hyperv" gives "col-lg-9". "vmware" or a null name gives "col-lg-12",
    // because null never equals "hyperv".
    var columnClass = "col-lg-" + columnWidth;
    // These local copies only decide between showing an address and showing a fallback. The
    // address text that is actually displayed is read from ViewBag again at the point where it is
    // written.
    var publicIpAddress = (string) ViewBag.PublicIPAddress;
    var privateIpAddress = (string) ViewBag.PrivateIPAddress;
    // Each id falls back to 0 when ViewBag lacks it. When present, the value is unboxed by a cast
    // to int, so it must really hold an int. These numbers are later written straight into the
    // closing script and into the VMNode hidden field.
    var vmNode = ViewBag.VMNode != null ? (int) ViewBag.VMNode : 0;
    var focId = ViewBag.FOCId != null ? (int) ViewBag.FOCId : 0;
    var serverRoleId = ViewBag.ServerRoleId != null ? (int) ViewBag.ServerRoleId : 0;

#line default
#line hidden
WriteLiteral("\r\n");

// Emits a hidden input with id and name VirtualMachineId outside any popover. ChangeVmNode in the
// script reads $('#VirtualMachineId'), which resolves to the first element with that id in the
// document, namely this one.
Write(Html.Hidden("VirtualMachineId", Model.VirtualMachineId));

WriteLiteral("\r\n    <style>\r\n        .res-button {\r\n            padding-right: 0px;\r\n            text-align: " +
"left;\r\n            padding-left: 0px;\r\n        }\r\n    </style>\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

// Writes the column class computed earlier as the attribute value, so the main panel is either
// col-lg-9 or col-lg-12 depending on the provider.
WriteAttribute("class", Tuple.Create(" class=\"", 1196), Tuple.Create("\"", 1213)
            , Tuple.Create(Tuple.Create("", 1204), Tuple.Create<System.Object, System.Int32>(columnClass
, 1204), false)
);

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins Dashboard-table-padding\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n");

#line 35 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                
#line default
#line hidden
#line 35 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                 // The OS admin name and the change-password link are written only when the
                 // model's IsIaasMachine flag is false. The link's OpenPopover handler is defined
                 // in the closing script.
                 if (!Model.IsIaasMachine)
                {

#line default
#line hidden
WriteLiteral("                    <small");

WriteLiteral(" style=\"margin-top: 0px; margin-bottom: 60px;\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" style=\"margin-top: -15px;margin-right: -12px;\"");

WriteLiteral(" class=\"pull-right \"");

WriteLiteral(">");

#line 37 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                     // Going through Write, the admin name is
                                                                                                                                     // HTML-encoded before it reaches the page.
                                                                                                                                     Write(Model.OsAdminName);

#line default
#line hidden
WriteLiteral(" [<a");

WriteLiteral(" data-placement=\"bottom\"");

WriteLiteral(" style=\"color: #337ab7;\"");

WriteLiteral(" class=\"text-info right-pan popover2\"");

// The change-password popover is bound to this id in the script, and both OpenPopover and the
// document click handler look it up by this id, so it must stay unchanged.
WriteLiteral(" id=\"changepasswordpopover\"");

WriteLiteral(" onclick=\" OpenPopover() \"");

WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(">");

#line 38 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "ChangePassword"));

#line default
#line hidden
WriteLiteral("</a>]</span>\r\n                    </small>\r\n");

#line 40 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                }

#line default
#line hidden
WriteLiteral("                <h2");

WriteLiteral(" class=\"font-bold no-margins\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

#line 42 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
               // Html.Raw writes DisplayVmName without encoding, so the model supplies this
               // heading as markup rather than plain text.
               Write(Html.Raw(Model.DisplayVmName));

#line default
#line hidden
WriteLiteral("\r\n                </h2>\r\n                <span");

WriteLiteral(" id=\"\"");

WriteLiteral(">\r\n                    <a");

WriteLiteral(" href=\"#\"");

// Builds onclick="VirtualMachine.StartVm('<id>');" from two literal pieces around the machine id.
// The id part is attribute-encoded, while the pieces flagged true are written verbatim. The Pause,
// Shutdown, Reboot, PowerOff and Reinstall links below follow the same pattern with a different
// function name.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2120), Tuple.Create("\"", 2180)
            , Tuple.Create(Tuple.Create("", 2130), Tuple.Create("VirtualMachine.StartVm(\'", 2130), true)
            , Tuple.Create(Tuple.Create("", 2154), Tuple.Create<System.Object, System.Int32>(Model.VirtualMachineId
, 2154), false)
            , Tuple.Create(Tuple.Create("", 2177), Tuple.Create("\');", 2177), true)
);

WriteLiteral(">");

#line 45 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "list-vm", "Start"));

#line default
#line hidden
WriteLiteral("</a> |");

#line 45 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                   // The Pause link and its trailing separator exist
                                                                                                                                   // only for machines whose OnPremises flag is set.
                                                                                                                                   // Start, Shutdown, Reboot, PowerOff and the snapshot
                                                                                                                                   // link are always written.
                                                                                                                                   if (Model.OnPremises)
                    {

#line default
#line hidden
WriteLiteral("<a");

WriteLiteral(" href=\"#\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2271), Tuple.Create("\"", 2330)
            , Tuple.Create(Tuple.Create("", 2281), Tuple.Create("VirtualMachine.PauseVm(\'", 2281), true)
            , Tuple.Create(Tuple.Create("", 2305), Tuple.Create<System.Object, System.Int32>(Model.VirtualMachineId
, 2305), false)
            , Tuple.Create(Tuple.Create("", 2328), Tuple.Create("\')", 2328), true)
);

WriteLiteral("> ");

#line 46 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "list-vm", "Pause"));

#line default
#line hidden
WriteLiteral(" |</a>");

#line 46 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                    }

#line default
#line hidden
WriteLiteral("                    <a");

WriteLiteral(" href=\"#\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2400), Tuple.Create("\"", 2463)
            , Tuple.Create(Tuple.Create("", 2410), Tuple.Create("VirtualMachine.ShutdownVm(\'", 2410), true)
            , Tuple.Create(Tuple.Create("", 2437), Tuple.Create<System.Object, System.Int32>(Model.VirtualMachineId
, 2437), false)
            , Tuple.Create(Tuple.Create("", 2460), Tuple.Create("\');", 2460), true)
);

WriteLiteral(">");

#line 47 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                Write(BRARENEX.Web.Common.Localizer.T(Html, "list-vm", "Shutdown"));

#line default
#line hidden
WriteLiteral("</a> |\r\n                    <a");

WriteLiteral(" href=\"#\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2534), Tuple.Create("\"", 2595)
            , Tuple.Create(Tuple.Create("", 2544), Tuple.Create("VirtualMachine.RebootVm(\'", 2544), true)
            , Tuple.Create(Tuple.Create("", 2569), Tuple.Create<System.Object, System.Int32>(Model.VirtualMachineId
, 2569), false)
            , Tuple.Create(Tuple.Create("", 2592), Tuple.Create("\');", 2592), true)
);

WriteLiteral(">");

#line 48 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "list-vm", "Reboot"));

#line default
#line hidden
WriteLiteral("</a> |\r\n                    <a");

WriteLiteral(" href=\"#\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2664), Tuple.Create("\"", 2724)
            , Tuple.Create(Tuple.Create("", 2674), Tuple.Create("VirtualMachine.PowerOff(\'", 2674), true)
            , Tuple.Create(Tuple.Create("", 2699), Tuple.Create<System.Object, System.Int32>(Model.VirtualMachineId
, 2699), false)
            , Tuple.Create(Tuple.Create("", 2722), Tuple.Create("\')", 2722), true)
);

WriteLiteral("> ");

#line 49 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "list-vm", "PowerOff"));

#line default
#line hidden
WriteLiteral(" |</a>\r\n                    <a");

WriteLiteral(" data-placement=\"top\"");

WriteLiteral(" class=\"popover2\"");

// The id quicklinskSnapshotpopover is kept as spelled because the script binds the snapshot
// popover, ShowSnapShotPopOver and the hide logic to this exact id.
WriteLiteral(" id=\"quicklinskSnapshotpopover\"");

WriteLiteral(" onclick=\" OpenSnapShotPopover() \"");

WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(">");

#line 50 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                         Write(BRARENEX.Web.Common.Localizer.T(Html, "SnapShot-manager", "TakeSnapShot"));

#line default
#line hidden
WriteLiteral("</a>\r\n\r\n");

#line 52 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                       // Shows the change-node link only to sessions with
                       // IsAdminAndGlobalSubadmin, and only for "hyperv" or "vmware". A "vmware"
                       // machine passes the last clause on its own. A "hyperv" machine also needs
                       // ViewBag.IsFailOverVM to be true; a missing flag compares as null == true,
                       // which is false, so the link is left out.
                       if ((Model.ProviderName == "hyperv" || Model.ProviderName == "vmware") && SessionObjects.IsAdminAndGlobalSubadmin && (ViewBag.IsFailOverVM == true || Model.ProviderName == "vmware"))
                       {

#line default
#line hidden
WriteLiteral("                      <span");

// The span id lets the ready handler find this link later. For "vmware" machines the script gives
// it the hidden attribute even though it was written here.
WriteLiteral(" id=\"changeserverspan\"");

WriteLiteral(">\r\n                        |  <a");

WriteLiteral(" data-placement=\"top\"");

WriteLiteral(" class=\"popover2\"");

WriteLiteral(" id=\"changeserverpopover\"");

WriteLiteral(" onclick=\"OpenChangeServerPopover()\"");

WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(">");

#line 54 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "ChangeNode"));

#line default
#line hidden
WriteLiteral("</a>\r\n                       </span>\r\n");

#line 56 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                            }

#line default
#line hidden
WriteLiteral("                    ");

#line 57 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
               // Reinstall is offered only for "hyperv". The leading separator is written through
               // Write inside the same branch, so it appears only when the link follows it.
               if (Model.ProviderName == "hyperv")
               {

#line default
#line hidden
WriteLiteral("                        ");

#line 58 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                   Write(" | "); 

#line default
#line hidden
WriteLiteral(" ");

WriteLiteral("<a");

WriteLiteral(" data-placement=\"top\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3804), Tuple.Create("\"", 3866)
            , Tuple.Create(Tuple.Create("", 3814), Tuple.Create("VirtualMachine.Reinstall(\'", 3814), true)
            , Tuple.Create(Tuple.Create("", 3840), Tuple.Create<System.Object, System.Int32>(Model.VirtualMachineId
, 3840), false)
            , Tuple.Create(Tuple.Create("", 3863), Tuple.Create("\');", 3863), true)
);

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(">");

#line 59 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "Reinstall"));

#line default
#line hidden
WriteLiteral("</a>\r\n");

#line 60 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                      }

#line default
#line hidden
WriteLiteral("                </span>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"ibox-content table-responsive\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"table table-bordered Dashboard-table\"");

WriteLiteral(">\r\n                    <thead>\r\n                        <tr>\r\n                            <th>");

#line 66 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "Status"));

#line default
#line hidden
WriteLiteral("</th>\r\n");

#line 67 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                             // The owner column header and the owner cell in the body use the same
                             // IsClient test, which keeps header cells and data cells in step so
                             // the columns line up.
                             if (!SessionObjects.IsClient)
                            {

#line default
#line hidden
WriteLiteral("                                <th>");

#line 69 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                               Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "OwnerName"));

#line default
#line hidden
WriteLiteral("</th>\r\n");

#line 70 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                            }

#line default
#line hidden
WriteLiteral("                            <th>");

#line 71 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "CPUCores"));

#line default
#line hidden
WriteLiteral("</th>\r\n                            <th>");

#line 72 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "RAMSize"));

#line default
#line hidden
WriteLiteral("</th>\r\n                            <th>");

#line 73 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "VHDSize"));

#line default
#line hidden
WriteLiteral("</th>\r\n                            <th>");

#line 74 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "PublicIPAddress"));

#line default
#line hidden
WriteLiteral("</th>\r\n");

#line 75 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                             // ViewData["internalNetworkEnabled"] is turned into a string,
                             // lowercased and compared with "true". A stored bool true becomes
                             // "True" and then "true", which matches; a missing entry never
                             // matches. The same test is repeated for the body cell, the address
                             // fallback and the private-address tab, so all of them stay
                             // consistent.
                             if (Html.Encode(ViewData["internalNetworkEnabled"]).ToLowerInvariant() == "true")
                            {

#line default
#line hidden
WriteLiteral("                                <th>");

#line 77 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                               Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "PrivateIPAddress"));

#line default
#line hidden
WriteLiteral("</th>\r\n");

#line 78 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                            }

#line default
#line hidden
WriteLiteral("                        </tr>\r\n                    </thead>\r\n                    <tbody>\r\n" +
"                        <tr>\r\n                            <td");

WriteLiteral(" id=\"vm-status\"");

WriteLiteral(">");

#line 84 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                      // The status badge is written raw, so VmStatusBadge holds
                                      // ready-made markup. The cell id vm-status gives scripts a
                                      // fixed handle on it.
                                      Write(Html.Raw(Model.VmStatusBadge));

#line default
#line hidden
WriteLiteral("</td>\r\n");

#line 85 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                             if (!SessionObjects.IsClient)
                            {

#line default
#line hidden
WriteLiteral("                                <td>");

#line 87 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                               Write(Model.OwnerName);

#line default
#line hidden
WriteLiteral("</td>\r\n");

#line 88 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                            }

#line default
#line hidden
WriteLiteral("                            <td>\r\n                                <img");

WriteLiteral(" src=\"/Content/images/cpu-icon.png\"");

WriteLiteral(" style=\"height: 29px;width: 42px;\"");

WriteLiteral("><br />\r\n");

WriteLiteral("                                ");

#line 92 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                           // CPU cores, RAM size and disk size are written exactly as stored, each
                           // followed by a localized unit label: MB for RAM and GB for disk. No
                           // conversion happens here.
                           Write(Model.CpuCores);

#line default
#line hidden
WriteLiteral(" ");

#line 92 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "Cores"));

#line default
#line hidden
WriteLiteral("\r\n                            </td>\r\n                            <td>\r\n                   " +
"             <img");

WriteLiteral(" src=\"/Content/images/ram-icon.png\"");

WriteLiteral(" style=\"height: 29px;width: 42px;\"");

WriteLiteral("><br />\r\n");

WriteLiteral("                                ");

#line 96 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                           Write(Model.RamSize);

#line default
#line hidden
WriteLiteral(" ");

#line 96 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "MB"));

#line default
#line hidden
WriteLiteral("\r\n                            </td>\r\n                            <td>\r\n                   " +
"             <img");

WriteLiteral(" src=\"/Content/images/hard-disc-icon.png\"");

WriteLiteral(" style=\"height: 29px;width: 42px;\"");

WriteLiteral("><br />\r\n");

WriteLiteral("                                ");

#line 100 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                           Write(Model.HardDriveSize);

#line default
#line hidden
WriteLiteral(" ");

#line 100 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "GB"));

#line default
#line hidden
WriteLiteral("\r\n                            </td>\r\n                            <td>\r\n");

#line 102 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                 // The public-address cell has three outcomes in order. First, the
                                 // ViewBag address with a link that opens the public-address tab.
                                 // Otherwise, the NAT address when internal networking is enabled
                                 // and one is set. Otherwise, the no-address text. The fallback
                                 // text is picked only when both earlier conditions fail.
                                 if (!string.IsNullOrEmpty(publicIpAddress))
                                {

#line default
#line hidden
WriteLiteral("                                    ");

#line 103 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                               // The address shown is ViewBag.PublicIPAddress itself rather than
                               // the local copy, although both hold the same string.
                               Write(ViewBag.PublicIPAddress);

#line default
#line hidden
WriteLiteral(" <br />");

WriteLiteral("<a");

WriteLiteral(" href=\"#\"");

// SwitchToTab, defined in the closing script, clicks the element with id PublicIPAddressesId. That
// element is the anchor of the public-address tab, which is written only for on-premises machines.
WriteLiteral(" onclick=\"SwitchToTab(\'PublicIPAddressesId\');\"");

WriteLiteral(">");

#line 103 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                   Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "ClickToChange"));

#line default
#line hidden
WriteLiteral("</a>\r\n");

#line 104 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                }
                                else
                                {
                                    // ToString on ViewBag.NATAddress is reached only when the flag
                                    // comparison passes, because && stops at the first false
                                    // operand.
                                    if (Html.Encode(ViewData["internalNetworkEnabled"]).ToLowerInvariant() == "true" && !string.IsNullOrEmpty(ViewBag.NATAddress.ToString()))
                                    {

#line default
#line hidden
#line 108 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                   Write(ViewBag.NATAddress);

#line default
#line hidden
#line 109 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                    }
                                    else
                                    {

#line default
#line hidden
#line 111 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                   Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "NoIPassigned"));

#line default
#line hidden
#line 111 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                       
                                    }
                                }

#line default
#line hidden
WriteLiteral("                            </td>\r\n");

#line 115 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                             // When internal networking is enabled, a private-address cell is
                             // always emitted, holding either an address or the no-address text.
                             // This keeps the body row at the same number of cells as the header
                             // has columns.
                             if (Html.Encode(ViewData["internalNetworkEnabled"]).ToLowerInvariant() == "true")
                            {
                                if (!string.IsNullOrEmpty(privateIpAddress))
                                {

#line default
#line hidden
WriteLiteral("                                    <td>");

#line 118 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                   Write(ViewBag.PrivateIPAddress);

#line default
#line hidden
WriteLiteral(" <br /><a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\" SwitchToTab(\'PrivateIPAddressesId\'); \"");

WriteLiteral(">");

#line 118 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "ClickToChange"));

#line default
#line hidden
WriteLiteral("</a></td>\r\n");

#line 119 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                }
                                else
                                {

#line default
#line hidden
WriteLiteral("                                    <td>");

#line 122 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                   Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "NoIPassigned"));

#line default
#line hidden
WriteLiteral("</td>\r\n");

#line 123 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                }
                            }

#line default
#line hidden
WriteLiteral("                        </tr>\r\n");

#line 125 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                         // Host sessions get an extra row with the node name. The span id
                         // vmServerName111 is what the change-node script rewrites after a
                         // successful move, so the name updates without a reload.
                         if (SessionObjects.IsHost)
                        {

#line default
#line hidden
WriteLiteral("                            <tr>\r\n                                <td");

// The colspan reuses columnWidth, so this row spans 9 columns for "hyperv" and 12 otherwise,
// whatever number of header columns was actually emitted.
WriteAttribute("colspan", Tuple.Create(" colspan=\"", 8110), Tuple.Create("\"", 8128)
            
            #line 127 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 8120), Tuple.Create<System.Object, System.Int32>(columnWidth
, 8120), false)
);

WriteLiteral(" class=\"text-left\"");

WriteLiteral(">\r\n                                    <strong>");

#line 128 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "ServerName"));

#line default
#line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral(" id=\"vmServerName111\"");

WriteLiteral(">");

#line 128 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                                     Write(Model.ServerName);

#line default
#line hidden
WriteLiteral("</span>\r\n                                </td>\r\n                            </tr>\r\n");

#line 130 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                        }

#line default
#line hidden
WriteLiteral("                        ");

#line 131 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                   // The vCenter row needs all three conditions: the "vmware" provider, a host
                   // session and a non-empty VCenterName.
                   if (Model.ProviderName == "vmware" && SessionObjects.IsHost && !string.IsNullOrEmpty(Model.VCenterName))
                    {

#line default
#line hidden
WriteLiteral("                        <tr>\r\n                            <td");

WriteAttribute("colspan", Tuple.Create(" colspan=\"", 8639), Tuple.Create("\"", 8657)
            
            #line 133 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 8649), Tuple.Create<System.Object, System.Int32>(columnWidth
, 8649), false)
);

WriteLiteral(" class=\"text-left\"");

WriteLiteral(">\r\n                                <strong>");

#line 134 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                   Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "VCenter"));

#line default
#line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral(">");

#line 134 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                            Write(Model.VCenterName);

#line default
#line hidden
WriteLiteral("</span>\r\n                            </td>\r\n                        </tr>\r\n");

#line 136 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                    }

#line default
#line hidden
WriteLiteral("                    </tbody>\r\n                </table>\r\n            </div>\r\n        </div>" +
"\r\n    </div>\r\n");

#line 141 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
     // With "hyperv", this 3-wide panel sits beside the 9-wide main panel opened earlier and fills
     // the 12-column row. Other providers skip it, and their main panel already took all 12
     // columns.
     if (providerName == "hyperv")
    {

#line default
#line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"col-lg-3\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <h2");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

#line 145 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
               Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "Thumbnail"));

#line default
#line hidden
WriteLiteral("\r\n                    <a");

WriteLiteral(" href=\"#\"");

// The refresh icon calls LoadThumbnail. That function puts a loading div into #thumbnail and then
// loads fresh markup for it from the thumbnail endpoint.
WriteLiteral(" onclick=\"LoadThumbnail();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-refresh refresh\"");

WriteLiteral("> </i></a>\r\n                </h2>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"row Mailbox-User-Detail-Height\"");

WriteLiteral(" id=\"thumbnail\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" id=\"thumbnail-img\"");

WriteLiteral(">\r\n");

#line 153 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                
#line default
#line hidden
#line 153 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                 // A thumbnail string that is null, empty or only whitespace falls
                                 // back to the not-found text. Any other value is used as the body
                                 // of a PNG data URI.
                                 if (!string.IsNullOrWhiteSpace(Model.Thumbnail))
                                {

#line default
#line hidden
WriteLiteral("                                   <img");

// The src is the literal prefix data:image/png;base64, followed by Model.Thumbnail, so the model
// must hold base64-encoded PNG data. The image is inlined in the page rather than fetched
// separately.
WriteAttribute("src", Tuple.Create(" src=\"", 9805), Tuple.Create("\"", 9849)
, Tuple.Create(Tuple.Create("", 9811), Tuple.Create("data:image/png;base64,", 9811), true)
, Tuple.Create(Tuple.Create("", 9833), Tuple.Create<System.Object, System.Int32>(Model.Thumbnail
, 9833), false)
);

WriteLiteral(" style=\"width:100%; height: 150px;cursor: pointer;\"");

WriteLiteral(" alt=\"thumbnail not found\"");

WriteLiteral(" class=\"img-thumbnail img-responsive\"");

WriteLiteral(">\r\n");

#line 155 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                }
                                else
                                {

#line default
#line hidden
WriteLiteral("                                    <p>");

#line 158 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "ThumbnailNotFound1"));

#line default
#line hidden
WriteLiteral("</p>\r\n");

#line 159 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                }

#line default
#line hidden
WriteLiteral("                            </div>\r\n                        </div>\r\n                    </" +
"div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

#line 166 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
    }

#line default
#line hidden
WriteLiteral("\r\n</div>\r\n\r\n\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <h2>");

#line 173 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
               Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "VirtualMachineDetails"));

#line default
#line hidden
WriteLiteral("</h2>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"row \"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"tabs-container left-vertical-tab-dashboard tabs-async\"");

WriteLiteral(">\r\n\r\n                                <div");

WriteLiteral(" class=\"tabs-left\"");

WriteLiteral(">\r\n                                    <ul");

WriteLiteral(" class=\"nav nav-tabs\"");

WriteLiteral(">\r\n                                        <li");

WriteLiteral(" class=\"active\"");

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#GeneralProperties\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

#line 181 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "GeneralProperties"));

#line default
#line hidden
WriteLiteral("</a></li>\r\n\r\n");

#line 183 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                         // Tab anchors are conditional: VLANs only for "hyperv";
                                         // snapshots for every provider except "azure"; public
                                         // addresses only on premises; private addresses only when
                                         // on premises and internal networking is enabled; and the
                                         // three resource tabs only for "hyperv" on a host
                                         // session.
                                         if (Model.ProviderName == "hyperv")
                                        {

#line default
#line hidden
WriteLiteral("                                            <li");

WriteLiteral(" class=\"\"");

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#Vlans\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

#line 185 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "VLANs"));

#line default
#line hidden
WriteLiteral("</a></li>\r\n");

#line 186 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                        }

#line default
#line hidden
WriteLiteral("                                        ");

#line 187 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                   if (Model.ProviderName != "azure")
                                        {

#line default
#line hidden
WriteLiteral("                                            <li");

WriteLiteral(" class=\"\"");

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#SnapShots\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

#line 189 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "SnapShots"));

#line default
#line hidden
WriteLiteral("</a></li>\r\n");

#line 190 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                        }

#line default
#line hidden
WriteLiteral("                                        ");

#line 191 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                   if (Model.OnPremises)
                                        {

#line default
#line hidden
WriteLiteral("                                            <li");

WriteLiteral(" class=\"\"");

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

// The id PublicIPAddressesId is the element SwitchToTab clicks from the link in the summary table.
WriteLiteral(" id=\"PublicIPAddressesId\"");

WriteLiteral(" href=\"#PublicIPAddresses\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

#line 193 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "PublicIPAddresses"));

#line default
#line hidden
WriteLiteral("</a></li>\r\n");

#line 194 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                             if (Html.Encode(ViewData["internalNetworkEnabled"]).ToLowerInvariant() == "true")
                                            {

#line default
#line hidden
WriteLiteral("                                                <li");

WriteLiteral(" class=\"\"");

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" id=\"PrivateIPAddressesId\"");

// Likewise, the id PrivateIPAddressesId is clicked by the private-address link in the summary
// table.
WriteLiteral(" href=\"#PrivateIPAddresses\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

#line 196 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                                                         Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "PrivateIPAddresses"));

#line default
#line hidden
WriteLiteral("</a></li>\r\n");

#line 197 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                            }
                                        }

#line default
#line hidden
WriteLiteral("                                        ");

#line 199 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                   if (Model.ProviderName == "hyperv" && SessionObjects.IsHost)
                                        {
#line default
#line hidden
WriteLiteral("                                            <li");

WriteLiteral(" class=\"\"");

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#ResourceControl\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

#line 200 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "ResourceControl"));

#line default
#line hidden
WriteLiteral("</a></li>\r\n");

WriteLiteral("                                            <li");

WriteLiteral(" class=\"\"");

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#QoSStorage\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

#line 202 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "QoSStorage"));

#line default
#line hidden
WriteLiteral("</a></li>\r\n");

WriteLiteral("                                            <li");

WriteLiteral(" class=\"\"");

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#BandwidthManagement\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

#line 204 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                                          Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "BandwidthManagement"));

#line default
#line hidden
WriteLiteral("</a></li>\r\n");

#line 205 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                        }
#line default
#line hidden
WriteLiteral("\r\n                                    </ul>\r\n\r\n                                    <div");

WriteLiteral(" id=\"Contents\"");

WriteLiteral(" class=\"tab-content\"");

WriteLiteral(">\r\n                                        <div");

// The first pane is marked active to match the active first tab anchor, so General Properties is
// the pane shown on load.
WriteLiteral(" id=\"GeneralProperties\"");

WriteLiteral(" class=\"tab-pane active\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" id=\"genralasyndiv\"");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

#line 212 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                         // The wrapper records in data-url the same endpoint
                                                                                                                                                         // that the next statement renders, passing the
                                                                                                                                                         // machine id as id.
                                                                                                                                                         Write(Url.Action("VmGeneralProperties", "vm", new {id = Model.VirtualMachineId}));

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

#line 213 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                 // RenderAction runs the VmGeneralProperties action
                                                 // during this render and writes its output in place,
                                                 // so the first tab is already filled when the page
                                                 // reaches the browser.
                                                 Html.RenderAction("VmGeneralProperties", "vm", new {id = Model.VirtualMachineId});

#line default
#line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </d" +
"iv>\r\n                                        <div");

// The VLANs, snapshots and address panes are always written, even for providers whose tab anchors
// were left out. Each carries only a data-url pointing at its endpoint with id set to the machine
// id, and none of them is filled during this render.
WriteLiteral(" id=\"Vlans\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

#line 216 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                    Write(Url.Action("EditVlans", "vm", new {id = Model.VirtualMachineId}));

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                                            </div>\r\n                                        <" +
"/div>\r\n                                        <div");

WriteLiteral(" id=\"SnapShots\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

#line 219 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                      Write(Url.Action("SnapShotWidget", "vm", new {id = Model.VirtualMachineId}));

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                                            </div>\r\n                                        " +
"</div>\r\n                                        <div");

WriteLiteral(" id=\"PublicIPAddresses\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

#line 222 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                             Write(Url.Action("GetAllPublicIpAddresses", "vm", new {id = Model.VirtualMachineId}));

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                                            </div>\r\n                                        <" +
"/div>\r\n                                        <div");

WriteLiteral(" id=\"PrivateIPAddresses\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

#line 225 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                              Write(Url.Action("GetAllPrivateIPAddresses", "vm", new {id = Model.VirtualMachineId}));

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                                            </div>\r\n                                        <" +
"/div>\r\n");

#line 227 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                         // The three resource panes follow the same rule as their
                                         // tab anchors: "hyperv" on a host session only.
                                         if (Model.ProviderName == "hyperv" && SessionObjects.IsHost)
                                        {

#line default
#line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"ResourceControl\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

#line 229 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                                        Write(Url.Action("GetResourceControlSettings", "vm", new {id = Model.VirtualMachineId}));

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                                                </div>\r\n                                       " +
"     </div>\r\n");

WriteLiteral("                                            <div");

WriteLiteral(" id=\"QoSStorage\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

#line 233 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                                   Write(Url.Action("GetStorageQoS", "vm", new {id = Model.VirtualMachineId}));

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                                                </div>\r\n                                       " +
"     </div>\r\n");

WriteLiteral("                                            <div");

WriteLiteral(" id=\"BandwidthManagement\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

#line 237 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                                      Write(Url.Action("GetBandwidthManagement", "vm", new {id = Model.VirtualMachineId}));

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                                                </div>\r\n                                       " +
"     </div>\r\n");

#line 239 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                        }

#line default
#line hidden
WriteLiteral("                                        </div>\r\n                                </div>\r\n  " +
"                          </div>\r\n\r\n                        </div>\r\n                    </d" +
"iv>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n");

#line 251 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
     // BandwidthShow is checked for null first and then used as a boolean, so both a missing value
     // and false skip all four usage panels.
     if (ViewBag.BandwidthShow != null)
    {
        if (ViewBag.BandwidthShow)
        {

#line default
#line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ibox float-e-margins vm-resources\"");

// data-id repeats the element id. The ready handler reads data-id to find where to put the HTML
// fetched from data-url, so the two values must stay equal.
WriteLiteral(" id=\"bandwidth-container\"");

WriteLiteral(" data-id=\"bandwidth-container\"");

WriteLiteral(" data-url=\"");

Write(Url.Action("VmBandwidthUsageReport", "Vm", new {id = Model.VirtualMachineId}));

WriteLiteral("\"");

WriteLiteral(">\r\n                    <div");

// The laoding-small div is only a placeholder. It is replaced when the fetched report HTML is
// inserted into the container.
WriteLiteral(" class=\"laoding-small\"");

WriteLiteral("></div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ibox vm-resources\"");

WriteLiteral("  id=\"cpu-container\"");

WriteLiteral(" data-id=\"cpu-container\"");

WriteLiteral(" data-url=\"");

// date is the server's current time at render, passed as a route value. The bandwidth report above
// receives only the id.
Write(Url.Action("VmCpuUsageReport", "Vm", new {id = Model.VirtualMachineId, date = DateTime.Now}));

WriteLiteral("\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"laoding-small\"");

WriteLiteral("></div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ibox float-e-margins  vm-resources\"");

WriteLiteral(" id=\"ram-container\"");

WriteLiteral(" data-id=\"ram-container\"");

WriteLiteral(" data-url=\"");

Write(Url.Action("VmRamUsageReport", "Vm", new {id = Model.VirtualMachineId, date = DateTime.Now}));

WriteLiteral("\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"laoding-small\"");

WriteLiteral("></div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ibox float-e-margins  vm-resources\"");

WriteLiteral(" id=\"diskio-container\"");

WriteLiteral(" data-id=\"diskio-container\"");

WriteLiteral(" data-url=\"");

Write(Url.Action("VmDiskIoUsageReport", "Vm", new {id = Model.VirtualMachineId, date = DateTime.Now}));

WriteLiteral("\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"laoding-small\"");

WriteLiteral("></div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

        }
    }

WriteLiteral("\r\n\r\n<div");

// Hidden template for the change-password popover. The popover copies this div's inner HTML into
// its own content, so the script reads fields through '.popover-content #...' to reach the visible
// copy rather than these hidden originals, which share the same ids.
WriteLiteral(" id=\"mypopovercontent\"");

WriteLiteral(" class=\"hide\"");

WriteLiteral(">\r\n\r\n    <form");

WriteLiteral(" class=\"form-horizontal popover-form-label popover2\"");

WriteLiteral(" role=\"form\"");

WriteLiteral(" id=\"websiteDashboardIPs\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

#line 257 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
    // Each popover template carries its own hidden VirtualMachineId, so the copied popover content
    // includes the machine id that its save handler reads.
    Write(Html.HiddenFor(m => m.VirtualMachineId));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

#line 258 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
   Write(Html.HiddenFor(model => model.OwnerId));

#line default
#line hidden
WriteLiteral("\r\n");

#line 259 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
        // Clears both password properties on the model before the form below is written, so the
        // model carries no password value for the rest of this render. The inputs themselves use
        // literal empty values.
        Model.ConfirmPassword = Model.OsAdminPassword = "";

#line default
#line hidden
WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-5 control-label\"");

WriteLiteral(">");

#line 261 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "Password"));

#line default
#line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-7\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"password\"");

// These names end in 1 and do not match the model properties. changepassword reads the fields by
// id and posts their values as OsAdminPassword and ConfirmPassword.
WriteLiteral(" name=\"OsAdminPassword1\"");

WriteLiteral(" id=\"OsAdminPassword1\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-5 control-label\"");

WriteLiteral(">");

#line 265 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "Confirm"));

#line default
#line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-7\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"password\"");

WriteLiteral(" name=\"ConfirmPassword1\"");

WriteLiteral(" id=\"ConfirmPassword1\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"checkbox-inline\"");

WriteLiteral(">\r\n                    <input");

// changepassword reads this box's checked state and posts it as OnlyUpdateDatabase, true when
// checked and false otherwise.
WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" name=\"OnlyUpdateDatabase\"");

WriteLiteral(" id=\"OnlyUpdateDatabase\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(">&nbsp;");

#line 269 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "OnlyDatabase"));

#line default
#line hidden
WriteLiteral("\r\n                </label>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right \"");

WriteLiteral(" onclick=\"changepassword(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;");

#line 273 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "Save"));

#line default
#line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </form>\r\n</div>\r\n\r\n<div");

// Hidden template for the snapshot popover. AddSnapShotQuickLink reads the name field and the
// hidden VirtualMachineId from the copy inside .popover-content.
WriteLiteral(" id=\"quicklinskSnapshotcontent\"");

WriteLiteral(" class=\"hide\"");

WriteLiteral(">\r\n\r\n    <form");

WriteLiteral(" class=\"form-horizontal popover-form-label popover2\"");

WriteLiteral(" role=\"form\"");

WriteLiteral(" id=\"websiteDashboardIPs\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

#line 281 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
    Write(Html.HiddenFor(m => m.VirtualMachineId));

#line default
#line hidden
WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-5 control-label\"");

WriteLiteral(">");

#line 283 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "SnapShot-manager", "SnapShotName"));

#line default
#line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-7\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"SnapShotName\"");

WriteLiteral(" id=\"SnapShotName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right \"");

WriteLiteral(" onclick=\"AddSnapShotQuickLink(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;");

#line 286 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "Save"));

#line default
#line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </form>\r\n</div>\r\n\r\n<div");

// Hidden template for the change-node popover. The node select, the VMNode field and the save
// button all live inside the form that follows.
WriteLiteral(" id=\"changeservercontent\"");

WriteLiteral("  class=\"hide\"");

WriteLiteral(">\r\n");

#line 291 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
    
        // These options make any Ajax submission of the form replace the element with id
        // changeserverform with the response, turning the loading overlay on before and off after.
        // The save button below is type button and calls ChangeVmNode, which posts through $.ajax
        // on its own.
        var ajaxOptions = new AjaxOptions
        {
            InsertionMode = InsertionMode.Replace,
            UpdateTargetId = "changeserverform",
            OnBegin = "Layout.Loading(true);",
            OnComplete = "Layout.Loading(false);"
        };

#line default
#line hidden
WriteLiteral("\r\n    \r\n");

#line 300 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
    // The empty action name, plus an empty string cast to object, selects the overload whose
    // second argument is route values rather than a controller name. The anonymous object sets the
    // form's id, name and class, with @class needed because class is a C# keyword. Disposing the
    // form at the end of the using block writes the closing form tag.
    using (Ajax.BeginForm("", (object) "", ajaxOptions, new {id = "changeserverform", name = "changeserverform" , @class = "form-horizontal popover-form-label popover2" }))
    {
        
#line default
#line hidden
#line 302 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
   Write(Html.HiddenFor(m => m.VirtualMachineId));

#line default
#line hidden
#line 302 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
   // VMNode starts as the node id from ViewBag, or 0 when missing. The script reads it to request
   // the failover node list and overwrites it with the new node after a successful move.
   Write(Html.Hidden("VMNode", vmNode));
#line default
#line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"form-group ServersInfo\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

#line 303 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "ServerName"));

#line default
#line hidden
WriteLiteral("</label>\r\n\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                <select");

// The select starts with only the placeholder option; GetFailOverNodes or CheckVCenterChangeServer
// fill it from the script. Every change stores the chosen value and label through selectServer.
WriteLiteral(" id=\"ServerRoleId\"");

WriteLiteral(" name=\"ServerRoleId\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral(" onchange=\"selectServer(this);\"");

WriteLiteral(">\r\n                    <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");

#line 305 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "client-msgs", "select-any-node"));

#line default
#line hidden
WriteLiteral("</option>\r\n                </select>\r\n            </span>\r\n            <span");

WriteLiteral(" class=\"help-block m-b-none \"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

#line 308 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
           Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "migration-help-text"));

#line default
#line hidden
WriteLiteral("\r\n            </span>\r\n        </div>\r\n       \r\n    </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" >\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(" id=\"changeserverbtn\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" id=\"chngsb\"");

WriteLiteral("  type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right \"");

// Clicking save runs ChangeVmNode, which checks the selection, asks for confirmation and only then
// posts the move.
WriteLiteral(" onclick=\"ChangeVmNode();\"");

WriteLiteral(" ><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;");

#line 314 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                                                                                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "Save"));

#line default
#line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

#line 316 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
    }

#line default
#line hidden
// Unobtrusive validation is attached to the change-node form by selector. In the ready handler,
// the loading overlay is switched off right after the report requests are started, not when they
// finish, because $.get returns at once.
WriteLiteral("  \r\n</div>\r\n\r\n\r\n<script>\r\n    $.validator.unobtrusive.parse(\'#changeserverform\');\r\n   " +
" $(document).ready(function() {\r\n        Layout.Loading(true);\r\n        if (\'");

#line 324 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
            // providerName is written HTML-encoded into a JavaScript string and compared with
            // 'vmware' in the browser. For "vmware", the change-node span is given the hidden
            // attribute.
            Write(providerName);

#line default
#line hidden
WriteLiteral("\' == \'");

#line 324 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                             Write("vmware");

#line default
#line hidden
// For each .vm-resources panel, the handler GETs its data-url and writes the result into the
// element whose id is its data-id. Only a success callback is passed, so a failed request leaves
// the placeholder in place.
WriteLiteral("\')\r\n        {\r\n            var parent = $(\"span\");\r\n            $(\"#changeserversp" +
"an\", parent).attr(\'hidden\', \'true\');\r\n        }\r\n        $(\'.vm-resources\').each(function " +
"(index) {\r\n            var uri = $(this).data(\'url\');\r\n            var id = $(this)" +
".data(\'id\');\r\n            $.get(uri, function(data) {\r\n                $(\'#\'+id)." +
"html(data);\r\n            });\r\n        });\r\n        Layout.Loading(false);\r\n    });\r\n " +
"   $(\'#changepasswordpopover\').popover({\r\n        html: true,\r\n        title: \'");

#line 336 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
               // The popover title is the localized text followed by a close link. Clicking an
               // element with class close also hides the popover through the document click
               // handler.
               Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "ChangePassword"));

#line default
#line hidden
// The click test groups as (A && B && C) || D, because && binds tighter than ||. The popover hides
// when the click lands on an element without original-title data, outside any open popover and
// outside a swal2 modal, or on any .close element. Example: a click inside the open popover fails
// B and is not D, so the popover stays open.
WriteLiteral("<a class=\"close\" href=\"#\");\">&times;</a>\',\r\n        content: func" +
"tion () {\r\n            return $(\'#mypopovercontent\').html();\r\n        }\r\n    });\r\n" +
"\r\n    $(document).click(function (e) {\r\n        if (typeof $(e.target).data(\'ori" +
"ginal-title\') == \'undefined\' && !$(e.target).parents().is(\'.popover.in\')\r\n         " +
"   && $(e.target).closest(\'div.swal2-modal\').length == 0 || $(e.target).is(\'.close\')" +
") {\r\n            $(\'#changepasswordpopover\').popover(\'hide\');\r\n        }\r\n    });" +
"\r\n\r\n    function ShowPopOver() {\r\n        $(\'#changepasswordpopover\').popover({\r\n  " +
"          html: true,\r\n            title: \'");

#line 350 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
               // ShowPopOver applies popover options with this title and then shows the popover.
               // OpenPopover wraps that call in Layout.Loading calls, and both run before the user
               // can type anything.
               Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "SelectIPAddress"));

#line default
#line hidden
// changepassword first rejects an empty new password, then one that differs from the confirmation,
// refocusing the password field in both cases. Only then does it post to vm/ChangePassword with
// the machine id, the database-only flag, and the new password as both OsAdminPassword and
// ConfirmPassword. On IsSuccess false it shows ErrorDesc as an error; otherwise it hides the
// popover and shows ErrorDesc as a success message.
WriteLiteral("<a class=\"close\" href=\"#\");\">&times;</a>\',\r\n\r\n            conten" +
"t: function () {\r\n                return $(\'#mypopovercontent\').html();\r\n           " +
" }\r\n        }).addClass(\'popover2\').popover(\'show\');\r\n    }\r\n\r\n    function OpenPopover() " +
"{\r\n        Layout.Loading(true);\r\n        ShowPopOver();\r\n        Layout.Loading(fals" +
"e);\r\n    };\r\n\r\n    function changepassword(sender) {\r\n        var onlyDatabase = $(" +
"\'.popover-content #OnlyUpdateDatabase\').is(\":checked\");\r\n        var newPassword = $(" +
"\'.popover-content #OsAdminPassword1\').val();\r\n        var confirmPassword = $(\'.popove" +
"r-content #ConfirmPassword1\').val();\r\n        var vmId = $(\'.popover-content #Virtual" +
"MachineId\').val();\r\n        if (newPassword == null || newPassword == \"\") {\r\n         " +
"   Alert.Error(_mailboxPasswordPrompt, function () { $(\'.popover-content #OsAdminPasswor" +
"d1\').focus(); });\r\n            return false;\r\n        }\r\n        if (confirmPassword " +
"== null || newPassword != confirmPassword) {\r\n            Alert.Error(_mailboxPasswordC" +
"onfirmPrompt, function () { $(\'.popover-content #OsAdminPassword1\').focus(); });\r\n    " +
"        return false;\r\n        }\r\n        Layout.Loading(true);\r\n        $.ajax({\r\n    " +
"        url: Common.MakeUrl(\"vm/ChangePassword\"),\r\n            dataType: \'json\',\r\n    " +
"        async: true,\r\n            method: \"POST\",\r\n            data: {virtualMachineId" +
":vmId,OsAdminPassword:newPassword,ConfirmPassword:newPassword,OnlyUpdateDatabase:onlyDat" +
"abase},\r\n            success: function (data) {\r\n                if (data.IsSuccess == " +
"false) {\r\n                    Layout.Loading(false);\r\n                    Layout.ShowMa" +
"inStatusMsg(0, data.ErrorDesc);\r\n                } else {\r\n                    Layout." +
"Loading(false);\r\n                    $(\'#changepasswordpopover\').popover(\'hide\');\r\n     " +
"               Layout.ShowMainStatusMsg(1, data.ErrorDesc);\r\n                }\r\n        " +
"    },\r\n            error: function (data) {\r\n                Layout.Loading(false);\r" +
"\n                Layout.ShowMainStatusMsg(0, data.ErrorDesc);\r\n            },\r\n      " +
"  });\r\n    };\r\n\r\n    function LoadThumbnail() {\r\n        var url = \"\";\r\n        url " +
"= \'");

#line 404 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
      // LoadThumbnail's URL is the fixed path /vm/GetThumbnail plus ?virtualMachineId= and the
      // machine id. Example: id 42 gives /vm/GetThumbnail?virtualMachineId=42.
      Write(Html.Raw("/vm/GetThumbnail"));

#line default
#line hidden
WriteLiteral("\' + \"?virtualMachineId=\" + \'");

#line 404 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                              Write(Model.VirtualMachineId);

#line default
#line hidden
// After LoadThumbnail, the snapshot popover is bound to the link with id
// quicklinskSnapshotpopover, with a localized title and a close link.
WriteLiteral("\';\r\n        $(\"#thumbnail\").html(\"<div class=\'laoding-small\'/>\").load(url);\r\n    }\r" +
"\n\r\n\r\n    $(\'#quicklinskSnapshotpopover\').popover({\r\n        html: true,\r\n        title" +
": \'");

#line 410 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
               Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "TakeSnapShot"));

#line default
#line hidden
// The snapshot popover's content is copied from #quicklinskSnapshotcontent each time it shows. The
// change-node popover is set up next in the same way.
WriteLiteral("<a class=\"close\" href=\"#\");\">&times;</a>\',\r\n        content: fun" +
"ction () {\r\n            return $(\'#quicklinskSnapshotcontent\').html();\r\n        }\r\n" +
"    });\r\n\r\n    $(\'#changeserverpopover\').popover({\r\n        html: true,\r\n        titl" +
"e: \'");

#line 417 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
               // The change-node popover is bound to #changeserverpopover and its content is
               // copied from #changeservercontent.
               Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "ChangeVMNode"));

#line default
#line hidden
// A second document-level click handler runs alongside the first, using the same test. On each
// click the first handler may close the password popover, and this one closes the snapshot and
// change-node popovers.
WriteLiteral("<a class=\"close\" href=\"#\");\">&times;</a>\',\r\n        content: fun" +
"ction () {\r\n            return $(\'#changeservercontent\').html();\r\n        }\r\n    })" +
";\r\n\r\n    $(document).click(function (e) {\r\n        if (typeof $(e.target).data(\'orig" +
"inal-title\') == \'undefined\' && !$(e.target).parents().is(\'.popover.in\')\r\n            &" +
"& $(e.target).closest(\'div.swal2-modal\').length == 0 || $(e.target).is(\'.close\')) {\r\n  " +
"          $(\'#quicklinskSnapshotpopover\').popover(\'hide\');\r\n            $(\'#changeserv" +
"erpopover\').popover(\'hide\');\r\n        }\r\n    });\r\n\r\n    function OpenSnapShotPopover() {\r" +
"\n        Layout.Loading(true);\r\n        ShowSnapShotPopOver();\r\n        Layout.Loading" +
"(false);\r\n    };\r\n\r\n    function ShowSnapShotPopOver() {\r\n        $(\'#quicklinskSnaps" +
"hotpopover\').popover({\r\n            html: true,\r\n            title: \'");

#line 437 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
               Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "SelectIPAddress"));

#line default
#line hidden
// AddSnapShotQuickLink rejects an empty snapshot name and refocuses the field. Otherwise it posts
// a form-encoded string, built by concatenating virtualMachineId and SnapShotName, to
// vm/TakeSnapShotQuickLink, and handles success and failure the same way as changepassword.
WriteLiteral("<a class=\"close\" href=\"#\");\">&times;</a>\',\r\n\r\n            conten" +
"t: function () {\r\n                return $(\'#quicklinskSnapshotcontent\').html();\r\n    " +
"        }\r\n        }).addClass(\'popover2\').popover(\'show\');\r\n    }\r\n\r\n    function OpenCh" +
"angeServerPopover() {\r\n        Layout.Loading(true);\r\n        ShowChangeServerPopOver" +
"();\r\n        Layout.Loading(false);\r\n    };\r\n\r\n    function ShowChangeServerPopOver() " +
"{\r\n        $(\'#changerserverpopover\').popover({\r\n            html: true,\r\n            t" +
"itle: \'");

#line 453 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
               Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "ChangeVMNode"));

#line default
#line hidden
// Two page-level variables hold the last choice in the node select: its value and its visible
// label. selectServer runs both from the select's onchange and as the callback after the list is
// refilled, so after a refill the variables follow whichever option is selected then.
WriteLiteral("<a class=\"close\" href=\"#\");\">&times;</a>\',\r\n\r\n            conten" +
"t: function () {\r\n                return $(\'#changeservercontent\').html();\r\n           " +
" }\r\n        }).addClass(\'popover2\').popover(\'show\');\r\n    }\r\n\r\n    function AddSnapShotQui" +
"ckLink(sender) {\r\n\r\n        var snapshotName = $(\'.popover-content #SnapShotName \').val" +
"();\r\n        var vmId = $(\'.popover-content #VirtualMachineId \').val();\r\n        if (s" +
"napshotName == null || snapshotName == \"\") {\r\n            Alert.Error(_snapshotquickadd" +
"Prompt, function () { $(\'.popover-content #SnapShotName \').focus(); });\r\n            r" +
"eturn false;\r\n        }\r\n\r\n        Layout.Loading(true);\r\n        $.ajax({\r\n         " +
"   url: Common.MakeUrl(\"vm/TakeSnapShotQuickLink\"),\r\n            dataType: \'json\',\r\n     " +
"       async: true,\r\n            method: \"POST\",\r\n            data: \"virtualMachineId=\" +" +
" vmId + \"&SnapShotName=\" + snapshotName,\r\n            success: function (data) {\r\n        " +
"        if (data.IsSuccess == false) {\r\n                    Layout.Loading(false);\r\n    " +
"                Layout.ShowMainStatusMsg(0, data.ErrorDesc);\r\n                } else {\r\n " +
"                   Layout.Loading(false);\r\n                    $(\'#quicklinskSnapshotpo" +
"pover\').popover(\'hide\');\r\n                    Layout.ShowMainStatusMsg(1, data.ErrorDes" +
"c);\r\n                }\r\n            },\r\n            error: function (data) {\r\n          " +
"      Layout.Loading(false);\r\n                Layout.ShowMainStatusMsg(0, data.ErrorDesc" +
");\r\n            },\r\n        });\r\n    };\r\n\r\n    var selectedServerRoleId = null;\r\n    var " +
"selectedServerName = null;\r\n    function selectServer(sender) {\r\n        selectedSer" +
"verRoleId = $(sender).find(\":selected\").val();\r\n        selectedServerName = $(sender)" +
".find(\':selected\').html();\r\n    }\r\n\r\n    function ChangeVmNode() {\r\n        var vmId" +
" = $(\'#VirtualMachineId\').val();\r\n            var currentServerRoleId = \'");

#line 526 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                // serverRoleId from ViewBag is written as a quoted JavaScript
                                // string and later sent as OldServerRoleId. When ViewBag lacks it,
                                // the value is '0'.
                                Write(serverRoleId);

#line default
#line hidden
// ChangeVmNode stops with an error alert when no node was chosen (null, empty or the text
// 'undefined') or when the machine id is empty. Only then does it build the confirmation.
WriteLiteral("\';\r\n        if (selectedServerRoleId == null || selectedServerRoleId == \"\" || sele" +
"ctedServerRoleId == \'undefined\' || vmId == null || vmId == \"\")\r\n                return" +
" Alert.Error(_selectServer);\r\n        var confirmMsg = \"\";\r\n        if (\'");

#line 529 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
// The confirmation text depends on the provider: _migrateVm for 'vmware' and _quickMigration
// otherwise.
Write(providerName);

#line default
#line hidden
WriteLiteral("\' == \'");

#line 529 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                             Write("vmware");

#line default
#line hidden
WriteLiteral("\') {\r\n            confirmMsg = _migrateVm;\r\n         }\r\n        else\r\n         conf" +
"irmMsg = _quickMigration;\r\n        var onOkCallback = function () {\r\n            var" +
" vmId = $(\'#VirtualMachineId\').val();\r\n            var currentServerRoleId = \'");

#line 535 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                // Inside the confirm callback, the machine id and the old node id
                                // are read again. The save button is disabled before the POST and
                                // re-enabled on every outcome.
                                Write(serverRoleId);

#line default
#line hidden
// The POST to vm/ChangeVmNodeInFOC sends VirtualMachineId, ServerRoleId (the new choice) and
// OldServerRoleId. On success the popover closes, the form's hidden VMNode receives the new node
// id and the host-row span #vmServerName111 receives the chosen option's label, so the page
// reflects the move without reloading.
WriteLiteral("\';\r\n            $(\'#changeserverbtn #chngsb\').attr(\'disabled\', \'true\');\r\n           " +
" Layout.Loading(true);\r\n            $.ajax({\r\n                url: Common.MakeUrl(\"vm" +
"/ChangeVmNodeInFOC\"),\r\n                dataType: \'json\',\r\n                async: true,\r\n" +
"                method: \"POST\",\r\n                data: \"VirtualMachineId=\" + vmId + " +
"\"&ServerRoleId=\" + selectedServerRoleId + \"&OldServerRoleId=\" + currentServerRoleId,\r\n" +
"                success: function (data) {\r\n                    if (data.IsSuccess == " +
"false) {\r\n                        Layout.Loading(false);\r\n                        $(\'#" +
"changeserverbtn #chngsb\').removeAttr(\'disabled\');\r\n                        Layout.Sho" +
"wMainStatusMsg(0, data.ErrorDesc);\r\n                    } else {\r\n                     " +
"   Layout.Loading(false);\r\n                        $(\'#changeserverpopover\').popover(\'hid" +
"e\');\r\n                        var $container = $(\"#changeserverform\");\r\n               " +
"         $(\'#changeserverbtn #chngsb\').removeAttr(\'disabled\');\r\n                        v" +
"ar $vmNode = $(\'#VMNode\', $container);\r\n                        $vmNode.val(selectedSer" +
"verRoleId);\r\n                        var vmNode = $vmNode.val();\r\n                      " +
"  $(\'td #vmServerName111\').html(selectedServerName);\r\n");

#line 554 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                        // Only one of the two refill calls is written into the success callback.
                        // "vmware" pages refill through CheckVCenterChangeServer with the rendered
                        // serverRoleId; all others refill through GetFailOverNodes with the user
                        // id, focId and the just-updated vmNode.
                        if (providerName == "vmware")
                        {

#line default
#line hidden
WriteLiteral("                               ");

WriteLiteral("\r\n                        VirtualMachine.CheckVCenterChangeServer(");

#line 555 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                           Write(serverRoleId);

#line default
#line hidden
WriteLiteral(", function () {\r\n                            selectServer($(\"#ServerRoleId\", $" +
"container));\r\n                        });\r\n                        ");

WriteLiteral("\r\n");

#line 557 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                        }
                        else
                        {

#line default
#line hidden
WriteLiteral(" ");

WriteLiteral("\r\n\r\n                               \r\n                                VirtualMachine.GetFailOverNodes(");

#line 558 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                              // The logged-in user id and focId are written as bare numbers into
                              // the call, while vmNode is the client-side variable holding the new
                              // node.
                              Write(SessionObjects.ConditionLoginedUserId);

#line default
#line hidden
WriteLiteral(",");

#line 558 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                 Write(focId);

#line default
#line hidden
WriteLiteral(", vmNode, function () {\r\n                                    selectServer($(\"#" +
"ServerRoleId\", $container));\r\n                                });\r\n               " +
"           ");

WriteLiteral("\r\n");

#line 561 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                        }

#line default
#line hidden
// After the refill call, the success message from ErrorDesc is shown. The error callback
// re-enables the button and shows ErrorDesc as an error.
WriteLiteral("\r\n                        Layout.ShowMainStatusMsg(1, data.ErrorDesc);\r\n\r\n                    }\r\n" +
"                },\r\n                error: function (data) {\r\n                    Layout.Loading(false);\r\n" +
"                   // var $container = $(\"#changeserverform\");\r\n" +
"                    $(\'#changeserverbtn #chngsb\').removeAttr(\'disabled\');\r\n" +
"                    Layout.ShowMainStatusMsg(0, data.ErrorDesc);\r\n                }\r\n            });\r\n\r\n" +
"        };\r\n\r\n            Alert.Confirm(confirmMsg, onOkCallback);\r\n    }\r\n\r\n" +
"    function SwitchToTab(tabId) {\r\n        $(\'#\' + tabId).click();\r\n    }\r\n\r\n" +
"    $(\"#thumbnail\").click(function() {\r\n        VirtualMachine.ShowThumbnail(this, \'");

#line 583 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                      // Clicking anywhere in the #thumbnail panel calls
                                      // VirtualMachine.ShowThumbnail with the machine id as a
                                      // quoted string.
                                      Write(Model.VirtualMachineId);

#line default
#line hidden
WriteLiteral("\');\r\n    });\r\n");

#line 585 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
     // For admin sessions on failover machines, this fills the node list once at page load using
     // VMNode as rendered, so the select is populated before the popover opens. Unlike the link
     // test, no provider check is made here.
     if (SessionObjects.IsAdminAndGlobalSubadmin && ViewBag.IsFailOverVM == true)
    {

#line default
#line hidden
WriteLiteral("        ");

WriteLiteral("\r\n        var container = $(\"#changeserverform\");\r\n        var vmNode = $(\'#VMNode\', con" +
"tainer).val();\r\n        VirtualMachine.GetFailOverNodes(");

#line 592 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                  Write(SessionObjects.ConditionLoginedUserId);

#line default
#line hidden
WriteLiteral(",");

#line 592 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                                                                       Write(focId);

#line default
#line hidden
WriteLiteral(",vmNode, function () {\r\n            selectServer($(\"#ServerRoleId\", container));\r\n         " +
"});\r\n       ");

WriteLiteral("\r\n");

#line 595 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
    }

#line default
#line hidden
WriteLiteral("    ");

#line 597 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
     // For "vmware" with an admin session, the list is filled through CheckVCenterChangeServer
     // with the rendered serverRoleId, again calling selectServer on the refreshed select. When a
     // "vmware" machine is also flagged as a failover machine, both fill calls are written.
     if (Model.ProviderName == "vmware" && SessionObjects.IsAdminAndGlobalSubadmin)
    {

#line default
#line hidden
WriteLiteral("        ");

WriteLiteral("\r\n    VirtualMachine.CheckVCenterChangeServer(");

#line 599 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
                      Write(serverRoleId);

#line default
#line hidden
WriteLiteral(", function () {\r\n        var container = $(\"#changeserverform\");\r\n        select" +
"Server($(\"#ServerRoleId\", container));\r\n    });\r\n        ");

WriteLiteral("\r\n");

#line 603 "..\..\Areas\Vm\Views\Vm\VirtualMachineDashboard.cshtml"
    }

#line default
#line hidden
WriteLiteral("\r\n\r\n</script>\r\n");

        }
    }
}

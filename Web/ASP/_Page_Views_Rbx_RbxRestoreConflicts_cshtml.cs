/*
 * Renders the restore-conflicts step of a server rebuild as an Ajax form that posts to the
 * RebuildServer action of the Rbx controller and replaces the RestoreConflictsContainer div with
 * the response. The model's scalar settings and its four conflict lists are first written as
 * hidden inputs. Then a mapping table is built for each non-empty list: backed-up IPs or database
 * instances on the left, and a drop-down of the system's current values on the right. When all
 * four lists are empty, a single warning replaces the tables. An inline script follows the form.
 * It hides IPs already chosen in other IP-based drop-downs, opens popovers listing the websites
 * that depend on each backed-up IP, and re-registers the form for unobtrusive validation.
 */
using System;
using System.Web;
using System.Web.Helpers;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BRARENEX.Web;
using BRARENEX.Web.Common;
using BRARENEX.Web.Common.Helpers;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Collections.Generic;
using BRARENEX.Web.Controllers;
using BRARENEX.Web.Models;

namespace ASP
{
/// <summary>
/// Typed view over RbxRestoreServerModel; Execute writes the whole response, so the markup order
/// below is the order in the page.
/// </summary>
public class _Page_Views_Rbx_RbxRestoreConflicts_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Rbx.RbxRestoreServerModel>
{
/// <summary>
/// Empty constructor; all state comes from the Model, Html and Ajax helpers supplied by the view
/// engine.
/// </summary>
public _Page_Views_Rbx_RbxRestoreConflicts_cshtml()
{
}
/// <summary>
/// Exposes the running application as global_asax; the cast throws if Context.ApplicationInstance
/// is of another type.
/// </summary>
protected global_asax ApplicationInstance
{
    get
    {
        return ((global_asax)(Context.ApplicationInstance));
    }
}
/// <summary>
/// Sets the page title before any output by casting the model to TemplateModel, so
/// RbxRestoreServerModel must derive from it or the cast throws InvalidCastException. The title
/// text comes from the "server-restore" localization group.
/// </summary>
public override void Execute()
{

    ((BRARENEX.Web.Models.Shared.TemplateModel)(this.Model)).Title = BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "ServerRestoreSettings");

// Posts the form by Ajax and uses InsertionMode.Replace, so the server's reply replaces the
// contents of RestoreConflictsContainer. OnBegin and OnComplete switch the layout's loading
// indicator on and off around the request.
AjaxOptions options1 = new AjaxOptions
{
HttpMethod = "Post",
InsertionMode = InsertionMode.Replace,
UpdateTargetId = "RestoreConflictsContainer",
OnBegin = "Layout.Loading(true);",
OnComplete = "Layout.Loading(false);",
};

// This div is the Ajax update target, so it must enclose the form for the reply to swap in the
// next step in place.
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"RestoreConflictsContainer\"");

WriteLiteral(">\r\n");

// The form's id ResolveConflicts is what every jQuery selector in the closing script and the
// validator parse call look for; renaming it breaks them all.
using (Ajax.BeginForm("RebuildServer", "Rbx", options1, new { @class="form-horizontal",name="ResolveConflicts",id="ResolveConflicts"}))

{

// Hidden fields echo the ignore flags and the role/directory detection results unchanged, so they
// return with the Rebuild post without appearing on screen.
Write(Html.HiddenFor(m => m.IgnoreWeb));

Write(Html.HiddenFor(m => m.IgnoreMail));

Write(Html.HiddenFor(m => m.IgnoreDatabase));

Write(Html.HiddenFor(m => m.IgnoreDns));

Write(Html.HiddenFor(m => m.WebRoleConfigured));

Write(Html.HiddenFor(m => m.WebDirectoryFound));

Write(Html.HiddenFor(m => m.MailRoleConfigured));

Write(Html.HiddenFor(m => m.MailDirectoryFound));

Write(Html.HiddenFor(m => m.DatabaseRoleConfigured));

Write(Html.HiddenFor(m => m.DatabaseDirectoryFound));

Write(Html.HiddenFor(m => m.DnsRoleConfigured));

Write(Html.HiddenFor(m => m.DnsDirectoryFound));

// The server id, IP address, backup path and webspace settings travel back the same way, as hidden
// inputs with no visible control.
Write(Html.HiddenFor(m => m.ServerId));

Write(Html.HiddenFor(m => m.IpAddress));

Write(Html.HiddenFor(m => m.BackupPath));

Write(Html.HiddenFor(m => m.RestoreWebspace));

Write(Html.HiddenFor(m => m.WebspacePath));

// Each list is written one hidden input per element, indexed by i, so the posted form carries
// every entry of all four lists whichever sections are shown below.
for (int i = 0; i < @Model.NameBasedIps.Count; i++)
{

Write(Html.HiddenFor(model => @Model.NameBasedIps[i]));


}

for (int i = 0; i < @Model.IpBasedIps.Count; i++)
{

Write(Html.HiddenFor(model => @Model.IpBasedIps[i]));


}

// The database instance lists get the same per-element hidden inputs as the IP lists above.
for (int i = 0; i < @Model.ConflictedSqlInstances.Count; i++)
{

Write(Html.HiddenFor(model => @Model.ConflictedSqlInstances[i]));


}

for (int i = 0; i < @Model.ConflictedMySqlInstances.Count; i++)
{

Write(Html.HiddenFor(model => @Model.ConflictedMySqlInstances[i]));


}

// With all four lists empty there is nothing to map, so only the NoConflictsFound warning is
// shown. Any non-empty list takes the else branch, where each section is shown only if its own
// list has entries.
if (@Model.NameBasedIps.Count < 1 && @Model.IpBasedIps.Count < 1 && @Model.ConflictedSqlInstances.Count < 1 && @Model.ConflictedMySqlInstances.Count < 1 )
{

WriteLiteral("            <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n                <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

WriteLiteral("                ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "NoConflictsFound"));

WriteLiteral("<br />\r\n            </div>\r\n");

}
else
{
// The IP block and its IpConflictsDesc warning are emitted when either IP list has entries. Within
// it, the name-based and IP-based tables are each shown only when their own list is non-empty.
if (@Model.NameBasedIps.Count > 0 || @Model.IpBasedIps.Count > 0)
{
// Name-based table: one row per backed-up IP, a link that opens its dependent websites, and a
// drop-down of SystemNameBasedIps.
if (@Model.NameBasedIps.Count > 0)
{

WriteLiteral("                    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "NameBasedIpMapping"));

WriteLiteral("\r\n                    </h3>\r\n");

WriteLiteral("                    <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(">\r\n                        <table");

WriteLiteral(" class=\"table tdnb\"");

WriteLiteral(">\r\n                            <thead>\r\n                                <tr>\r\n                                    <th");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "BackedUpIps"));

WriteLiteral("\r\n                                    </th>\r\n                                    <th");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(" />\r\n                                    <th");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "SystemIps"));

WriteLiteral("\r\n                                    </th>\r\n                                </tr>\r\n                            </thead>\r\n                            <tbody>\r\n");

         // Row counter that ties each row's popover link to its hidden website list. Example: the
         // third IP gets entry 2, so its link has data-index="2" and its hidden div has id
         // nameBased_2.
         int entry = 0;
         foreach (var item in @Model.NameBasedIps)
                                {

// The row's left cell shows the backed-up IP followed by the DependentWebsites link.
WriteLiteral("                                <tr>\r\n                                    <td");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n                                        <label");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n");

WriteLiteral("                                            ");

Write(item);

WriteLiteral(" &nbsp;&nbsp;(<a");

WriteLiteral(" data-placement=\"top\"");

WriteLiteral(" style=\"color: #337ab7;\"");

// data-index is read by the nameBasedClick handler in the script to locate the matching hidden
// div.
WriteLiteral(" data-index=\"");

Write(entry);

WriteLiteral("\"");

WriteLiteral(" class=\"text-info popover2 mycloseclass nameBasedClick\"");

WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "DependentWebsites"));

WriteLiteral("</a>)\r\n                                        </label>\r\n                                    </td>\r\n                                    <td");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(">\r\n                                        <label>==></label>\r\n                                    </td>\r\n                                    <td");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                                        ");

                                  // The select is named after the backed-up IP itself, so the
                                  // posted field name is the old IP and its value is the chosen
                                  // system IP. Only Text is set on these items, and the select
                                  // lacks the ipBasedCombos class, so the script's duplicate
                                  // hiding never applies to it.
                                  Write(Html.DropDownList(item, @Model.SystemNameBasedIps.Select(x => new SelectListItem { Text = Convert.ToString(x)}),
                                          new { @class = "form-control" }));

WriteLiteral("\r\n                                        <div");

// Writes id="nameBased_" plus entry on a div with class hide; its inner HTML becomes the popover
// body when the link is clicked.
WriteAttribute("id", Tuple.Create(" id=", 4762), Tuple.Create("", 4790), 
                 Tuple.Create(Tuple.Create("", 4766), Tuple.Create<System.Object, System.Int32>("nameBased_" + entry
                                  , 4766), false)
                 );

WriteLiteral(" class=\"hide\"");

WriteLiteral(">\r\n                                            <form");

WriteLiteral(" class=\"popover-form-label popover2\"");

WriteLiteral(" role=\"form\"");

WriteLiteral(">\r\n");

                                         // Scans the whole NameBasedIpsDictionary for every row,
                                         // so each row costs one pass over all of its pairs. Keys
                                         // are website names and values are IPs.
                                         foreach (KeyValuePair<string, string> pairItem in @Model.NameBasedIpsDictionary)
                                            {
                                                // The test is plain string equality, so it is
                                                // case-sensitive. A site is listed only if its
                                                // stored IP text matches this row's IP exactly;
                                                // example: siteA mapped to ipX appears only under
                                                // the row for ipX.
                                                if (pairItem.Value == item)
                                                {

WriteLiteral("                                                        <div");

WriteLiteral(" class='form-group'");

WriteLiteral(">");

// Each matching website name is rendered through DisplayLabel inside its own form-group div.
Write(InputMaskHelper.DisplayLabel(Html, (string)pairItem.Key, ""));

WriteLiteral("</div>\r\n");

                                                }

                                             }

WriteLiteral("                                            </form>\r\n                                        </div>\r\n                                    </td>\r\n                                </tr>\r\n");

                                // Incremented after the row, so ids start at nameBased_0 and stay
                                // in step with the data-index values written above.
                                entry = entry + 1;
                                }

WriteLiteral("\r\n                            </tbody>\r\n                        </table>\r\n                    </div>\r\n");

}
   // IP-based table; it has the same layout as the name-based one but uses its own counter, its
   // own ipBased_ ids and the ipBasedClick link class.
   if (@Model.IpBasedIps.Count > 0)
   {

WriteLiteral("                <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "IPbasedIpMapping"));

WriteLiteral("\r\n                </h3>\r\n");

WriteLiteral("                <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(">\r\n                    <table");

WriteLiteral(" class=\"table tdnb\"");

WriteLiteral(">\r\n                        <thead>\r\n                            <tr>\r\n                                <th");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "BackedUpIps"));

WriteLiteral("\r\n                                </th>\r\n                                <th");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(" />\r\n                                <th");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "SystemIps"));

WriteLiteral("\r\n                                </th>\r\n                            </tr>\r\n                        </thead>\r\n                        <tbody>");

     // This counter is separate from the name-based one, so both sections start at 0 without
     // clashing, because their ids use different prefixes.
     int entry = 0;
     foreach (var item in @Model.IpBasedIps)
                               {

WriteLiteral("                                       <tr>\r\n                                           <td");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n                                               <label");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n");

WriteLiteral("                                                   ");

Write( item);

WriteLiteral(" &nbsp;&nbsp;(<a");

WriteLiteral(" data-placement=\"top\"");

WriteLiteral(" style=\"color:#337ab7;\"");

WriteLiteral(" data-index=\"");

Write(entry);

WriteLiteral("\"");

// The ipBasedClick class selects this link for the handler that builds its popover from the
// ipBased_ div.
WriteLiteral(" class=\"text-info popover2 mycloseclass ipBasedClick\"");

WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "DependentWebsites"));

WriteLiteral("</a>)\r\n                                               </label>\r\n                                           </td>\r\n                                           <td");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(">\r\n                                               <label>==></label>\r\n                                           </td>\r\n                                           <td");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                                               ");

                                          // Unlike the name-based drop-down, this one sets Value
                                          // and gets the ipBasedCombos class plus id "id"+entry.
                                          // The script uses that class and those ids to find each
                                          // combo and hide system IPs already chosen in another
                                          // one.
                                          Write(Html.DropDownList(item, @Model.SystemIpBasedIps.Select(x => new SelectListItem { Text = Convert.ToString(x), Value = Convert.ToString(x) }),
                                                  new { @class = "form-control ipBasedCombos", id = "id"+entry}));

WriteLiteral("\r\n                                               <div");

// Writes id="ipBased_" plus entry on the hidden div that holds this row's dependent websites.
WriteAttribute("id", Tuple.Create(" id=", 8050), Tuple.Create("", 8075), 
                 Tuple.Create(Tuple.Create("", 8054), Tuple.Create<System.Object, System.Int32>("ipBased_" + entry
                                , 8054), false)
                 );

WriteLiteral(" class=\"hide\"");

WriteLiteral(">\r\n                                                   <form");

WriteLiteral(" class=\"popover-form-label popover2\"");

WriteLiteral(" role=\"form\"");

WriteLiteral(">\r\n");

                                                 // Same full-dictionary scan and exact string match
                                                 // as the name-based rows, here over
                                                 // IpBasedIpsDictionary.
                                                 foreach (KeyValuePair<string, string> pairItem in @Model.IpBasedIpsDictionary)
                                                    {
                                                        if (pairItem.Value == item)
                                                        {

WriteLiteral("                                                               <div");

WriteLiteral(" class='form-group'");

WriteLiteral(">");

Write(InputMaskHelper.DisplayLabel(Html, (string)pairItem.Key, ""));

WriteLiteral("</div>\r\n");

                                                        }

									 }

WriteLiteral("                                                   </form>\r\n                                               </div>\r\n                                           </td>\r\n                                         \r\n                                       </tr>\r\n");

                               // Keeps entry equal to the next row's index, so ipBased_N and
                               // data-index N keep matching row by row.
                               entry = entry + 1;

}

WriteLiteral("\r\n                        </tbody>\r\n                    </table>\r\n                </div>\r\n");

}
// Shown once after whichever IP tables were rendered, and only when at least one IP list is
// non-empty.
WriteLiteral("             <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n                <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

WriteLiteral("                ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "IpConflictsDesc"));

WriteLiteral("<br />\r\n            </div>\r\n");

}
// The database block gets one heading for both engines, then a table per engine whose list is
// non-empty, then the DbConflictsDesc warning.
if (@Model.ConflictedSqlInstances.Count > 0 || @Model.ConflictedMySqlInstances.Count > 0)
{

WriteLiteral("                 <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "DatabaseInstancesConflicts"));

WriteLiteral("\r\n                </h3>\r\n");

// MS SQL table: each conflicted instance name on the left, with a drop-down of SystemSqlInstances
// on the right. These rows have no popovers.
if (@Model.ConflictedSqlInstances.Count > 0)
    {

WriteLiteral("                    <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(">\r\n                        <table");

WriteLiteral(" class=\"table tdnb\"");

WriteLiteral(">\r\n                            <thead>\r\n                                <tr>\r\n                                    <th");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "ConflictedMsSqlInstances"));

WriteLiteral("\r\n                                    </th>\r\n                                    <th");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(" />\r\n                                    <th");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "ConfiguredMsSqlInstances"));

WriteLiteral("\r\n                                    </th>\r\n                                </tr>\r\n                            </thead>\r\n                            <tbody>\r\n");

         // No counter here: without popovers or script-driven filtering, rows need no index.
         foreach (var item in @Model.ConflictedSqlInstances)
                            {

WriteLiteral("                                    <tr>\r\n                                        <td");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n                                            <label");

WriteLiteral(" class=\"\"");

WriteLiteral(">");

Write(item);

WriteLiteral("</label>\r\n                                        </td>\r\n                                        <td");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(">\r\n                                            <label>==></label>\r\n                                        </td>\r\n                                        <td");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                                            ");

                                      // The select's name is the conflicted instance name, so the
                                      // post pairs each old instance with the chosen configured
                                      // instance.
                                      Write(Html.DropDownList(item, @Model.SystemSqlInstances.Select(x => new SelectListItem { Text = Convert.ToString(x)}),
                                                 new { @class = "form-control" }));

WriteLiteral("\r\n                                        </td>\r\n                                    </tr>\r\n");

                            }

WriteLiteral("                            </tbody>\r\n                        </table>\r\n                    </div>\r\n");

}
// The MySQL table repeats the MS SQL layout, using ConflictedMySqlInstances and
// SystemMySqlInstances.
if (@Model.ConflictedMySqlInstances.Count > 0)
    {

WriteLiteral("                    <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(">\r\n                        <table");

WriteLiteral(" class=\"table tdnb\"");

WriteLiteral(">\r\n                            <thead>\r\n                                <tr>\r\n                                    <th");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "ConflictedMySqlInstances"));

WriteLiteral("\r\n                                    </th>\r\n                                    <th");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(" />\r\n                                    <th");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "ConfiguredMySqlInstances"));

WriteLiteral("\r\n                                    </th>\r\n                                </tr>\r\n                            </thead>\r\n                            <tbody>\r\n");

         foreach (var item in @Model.ConflictedMySqlInstances)
                            {

WriteLiteral("                                    <tr>\r\n                                        <td");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n                                            <label");

WriteLiteral(" class=\"\"");

WriteLiteral(">");

Write(item);

WriteLiteral("</label>\r\n                                        </td>\r\n                                        <td");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(">\r\n                                            <label>==></label>\r\n                                        </td>\r\n                                        <td");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                                            ");

                                      // Named after the conflicted MySQL instance, and built from
                                      // Text-only items like the other non-IP-based drop-downs.
                                      Write(Html.DropDownList(item, @Model.SystemMySqlInstances.Select(x => new SelectListItem { Text = Convert.ToString(x)}),
                                                 new { @class = "form-control" }));

WriteLiteral("\r\n                                        </td>\r\n                                    </tr>\r\n");

                            }

WriteLiteral("                            </tbody>\r\n                        </table>\r\n                    </div>\r\n");

}
// Closes the database block with its explanatory warning, shown only when at least one database
// list is non-empty.
WriteLiteral("                 <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n                    <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

WriteLiteral("                    ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "DbConflictsDesc"));

WriteLiteral("<br />\r\n                </div>\r\n");
}
}
// The divider and buttons are written in every case, including the no-conflicts branch, so Rebuild
// can always be submitted.
WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

// The submit button posts through the Ajax form built above, not as a full-page post.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-repeat\"");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "server-restore", "Rebuild"));

WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel sends nothing to the server; it only calls Layout.CloseModelDialog on the client.
WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Cancel"));

WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");
// Sizes the dependent-website popovers: minimum width 210px, height capped at 150px, and a
// scrollbar for longer lists.
WriteLiteral("    <style");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(">\r\n        .popover {\r\n            -moz-min-width: 200px;\r\n            -ms-min-width: 200px;\r\n            -o-min-width: 200px;\r\n            -webkit-min-width: 200px;\r\n            min-width: 210px;\r\n            max-height: 150px;\r\n            overflow: auto;\r\n        }\r\n    </style>\r\n");
}

// The script runs inline right after the markup, so its selectors find the elements just inserted.
// IpManager goes through every ipBasedCombos select. It moves each option whose value matches
// another combo's current value, compared case-insensitively, to the end of the list and hides it,
// so a chosen system IP is not offered twice. On any change, ShowAllValues unhides every option
// and IpManager runs again to re-hide what is now in use. The click handlers build Bootstrap
// popovers whose body is the hidden nameBased_N or ipBased_N div, picked by the link's data-index.
// The document handler hides all popovers for clicks outside a popover trigger, an open popover or
// a swal2 modal; because && binds tighter than ||, a click on any .close element also hides them.
// The final validator parse wires validation onto the form inserted by Ajax, since unobtrusive
// validation otherwise reads only the markup present at page load.
WriteLiteral("</div>\r\n<script>\r\n\r\n    IpManager();\r\n\r\n    function IpManager() {\r\n        $(\'form#ResolveConflicts .ipBasedCombos\').each(function() {\r\n            $(this).addClass(\"spinnerbg\");\r\n            var comboName = this.name;\r\n            var comboValue = this.value;\r\n            IpManager2(comboName, comboValue);\r\n            $(this).removeClass(\"spinnerbg\");\r\n        });\r\n    }\r\n\r\n    function IpManager2(comboName, comboValue) {\r\n        $(\'form#ResolveConflicts .ipBasedCombos\').each(function() {\r\n            if (this.name.toUpperCase() != comboName.toUpperCase()) {\r\n                var comobId = this.id;\r\n                $(\'#\' + this.id + \' > option\').each(function() {\r\n                    if ($(this).val().toUpperCase() == comboValue.toUpperCase()) {\r\n\r\n                        var currVal = $(this).val();\r\n                        $(this).remove();\r\n                        $(\'#\' + comobId).append($(\'<option>\', {\r\n                            value: currVal,\r\n                            text: currVal\r\n                        }));\r\n                        $(\'#\' + comobId + \' option:last-child\').hide();\r\n                    }\r\n                });\r\n            }\r\n\r\n        });\r\n    }\r\n\r\n    function ShowAllValues() {\r\n        $(\'form#ResolveConflicts .ipBasedCombos\').each(function() {\r\n            $(\'#\' + this.id + \' > option\').each(function() {\r\n                $(this).show();\r\n            });\r\n        });\r\n    }\r\n\r\n\r\n    $(\'form#ResolveConflicts .ipBasedCombos\').change(function() {\r\n        ShowAllValues();\r\n        IpManager();\r\n    });\r\n\r\n    $(\'form#ResolveConflicts .nameBasedClick\').click(function () {\r\n        $(this).popover({\r\n            html: true,\r\n            title: \'Dependent Websites<a class=\"close\" href=\"#\" );\">&times;</a>\',\r\n\r\n            content: function () {\r\n                return $(\'#nameBased_\' + $(this).data(\'index\')).html();\r\n            }\r\n        }).addClass(\'popover2\').popover(\'show\');\r\n    });\r\n    $(\'form#ResolveConflicts .ipBasedClick\').click(function () {\r\n        $(this).popover({\r\n            html: true,\r\n            title: \'Dependent Websites<a class=\"close\" href=\"#\" );\">&times;</a>\',\r\n\r\n            content: function () {\r\n                return $(\'#ipBased_\' + $(this).data(\'index\')).html();\r\n            }\r\n        }).addClass(\'popover2\').popover(\'show\');\r\n    });\r\n \r\n    $(document).click(function (e) {\r\n        if (typeof $(e.target).data(\'original-title\') == \'undefined\' && !$(e.target).parents().is(\'.popover.in\')\r\n            && $(e.target).closest(\'div.swal2-modal\').length == 0 || $(e.target).is(\'.close\')) {\r\n            $(\'.mycloseclass\').popover(\'hide\');\r\n        }\r\n    });\r\n\r\n\r\n    $.validator.unobtrusive.parse(\'form#ResolveConflicts\');\r\n</script>\r\n");

}
}
}

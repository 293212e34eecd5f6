/*
 * Renders an access-list dialog for one folder of a website. It lists the folder's existing user
 * permission entries, each with a remove link, and below them a form to grant a user rights with
 * an inheritance scope, which posts by Ajax to SetAclPermissions on Websites. Server values reach
 * the page script through the hidden permissionInput field (the serialized entries), the hidden
 * WebsiteId and FolderPath fields, and a literal written from IsLinux. When the script runs it
 * calls abc(), which fills permissionInput and then calls TrusteeChange for the preselected user.
 * TrusteeChange ticks the checkboxes through EnableDisableChk, and the submit handler checks the
 * selection before the post goes out. The markup and EnableDisableChk both depend on the order of
 * the checkboxes, so the two must change together.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    
    
    /// <summary>
    /// A view page typed over PermissionsModel. The code below reads Title, BredCrums, WebsiteId,
    /// FolderPath, UserPermissions, Users and IsLinux from Model, and it assumes Model is not null.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_Websites_ACLPermissions_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Website.PermissionsModel> {
        
        /// <summary>
        /// Does nothing. All rendering happens in Execute, which the view engine calls once per
        /// request.
        /// </summary>
        public _Page_Views_Websites_ACLPermissions_cshtml() {
        }
        
        /// <summary>
        /// Casts the request's application object to global_asax. As an explicit reference cast, it
        /// throws InvalidCastException if that object is of another type.
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Writes the whole response in one pass, top to bottom. Write HTML-encodes its argument,
        /// while WriteLiteral emits text unchanged, so only WriteLiteral may carry markup or
        /// script.
        /// </summary>
        public override void Execute() {
        
        #line 1 "..\..\Websites\ACLPermissions.cshtml"
  
    // Sets the title and breadcrumb trail on the model before any output is written, so the layout
    // that renders around this view can read them.
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "TH-ACLPermissions");
    // The trail holds two localized entries in display order: the website dashboard label, then
    // this page's own title.
    Model.BredCrums = new List<string> { BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Quick-Link1-VDManage"), BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "TH-ACLPermissions") };
    // Holds the serialized entries for the script block near the end of the page. That block
    // resets it to empty before building it, so this initial value is never read.
    string oldusers = "";
    // The form posts asynchronously and its response replaces the element with id
    // "SetAclPermissions". Loading(true) and Loading(false) wrap the request so the busy indicator
    // is cleared whether it succeeds or fails.
    var ajaxOpts = new System.Web.Mvc.Ajax.AjaxOptions {
        HttpMethod = "Post",
        InsertionMode = System.Web.Mvc.Ajax.InsertionMode.Replace,
        UpdateTargetId = "SetAclPermissions",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };
    
    #line default
    #line hidden
WriteLiteral("\r\n");

            
            #line 37 "..\..\Websites\ACLPermissions.cshtml"
     // Every input read by the script below must stay inside this form. The script finds them all
     // through the "form#setaclpermissions" selector, so the id given here has to match that
     // selector.
     using (Ajax.BeginForm("SetAclPermissions", "Websites", ajaxOpts, new { @id = "setaclpermissions", name = "setaclpermissions", @class = "form-horizontal" })) {
        
        #line default
        #line hidden
        
        #line 38 "..\..\Websites\ACLPermissions.cshtml"
   // This starts empty. The script at the end of the page fills it with the serialized list of
   // existing entries, which TrusteeChange then reads to pre-tick the checkboxes.
   Write(Html.Hidden("permissionInput"));

        
        #line default
        #line hidden
// Heading for the first table, which lists the permission entries the folder already has.
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

            
            #line 39 "..\..\Websites\ACLPermissions.cshtml"
                                                                          // Every visible label is looked up through
                                                                          // Localizer.T by a section name and a key. Renaming
                                                                          // a key here means the matching resource entry must
                                                                          // exist too.
                                                                          Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "ListPermissions"));

            
            #line default
            #line hidden
WriteLiteral("<small>&nbsp;&nbsp;");

            
            #line 39 "..\..\Websites\ACLPermissions.cshtml"
                                                                                                                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "Assigned"));

            
            #line default
            #line hidden
// Closes the heading; the small element holds the localized subtitle.
WriteLiteral("</small></h3>\r\n");

WriteLiteral("    <table");

WriteLiteral(" id=\"aclpermissionstbl\"");

WriteLiteral(" class=\"table\"");

// The table of existing entries, with one row per stored user and permission pair.
WriteLiteral(">\r\n        <thead>\r\n            <tr>\r\n                <th>");

            
            #line 43 "..\..\Websites\ACLPermissions.cshtml"
               // The three column headers, for user, permission text and the remove action, match
               // the three cells written for each row below.
               Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "UserName"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                <th>");

            
            #line 44 "..\..\Websites\ACLPermissions.cshtml"
               Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "PermissionsList"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                <th>");

            
            #line 45 "..\..\Websites\ACLPermissions.cshtml"
               Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "Action"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n            </tr>\r\n        </thead>\r\n        <tbody>\r\n           \r\n");

            
            #line 49 "..\..\Websites\ACLPermissions.cshtml"
            // This assumes the inner UserPermissions list is non-null whenever the outer object
            // is. An empty list shows the single "NoUser" row instead of entries.
            if (Model.UserPermissions != null && Model.UserPermissions.UserPermissions.Count > 0)
            {
                // Entries are shown in the order the model holds them. No sorting or merging
                // happens, so two entries for the same user give two rows.
                foreach (var item in Model.UserPermissions.UserPermissions)
                {
                    // These three values feed both the visible cells and the arguments of the
                    // remove link below.
                    var value = item.UserName;
                    var permission = item.Permission;
                    var applyto = item.ApplyTo;
                    // This is display text only, for example "Read (Subfolders)". The remove link
                    // gets the raw permission and applyto values separately.
                    var Actualpermission = permission + " (" + applyto + ")";

            
            #line default
            #line hidden
// Each entry produces one row whose cells line up with the three headers.
WriteLiteral("<tr");

WriteLiteral(" class=\"frow\"");

WriteLiteral(">\r\n                            <td>\r\n");

WriteLiteral("                                ");

            
            #line 58 "..\..\Websites\ACLPermissions.cshtml"
                           // Write HTML-encodes the user name, so any markup characters in it show
                           // as text and are not parsed.
                           Write(value);

            
            #line default
            #line hidden
WriteLiteral("\r\n                            </td>\r\n                            <td>\r\n");

WriteLiteral("                                ");

            
            #line 61 "..\..\Websites\ACLPermissions.cshtml"
                           // Shows the combined display text, such as "Read (Subfolders)", built
                           // above.
                           Write(Actualpermission);

            
            #line default
            #line hidden
WriteLiteral("\r\n                            </td>\r\n                           <td");

WriteLiteral(" class=\"text-right small\"");

WriteLiteral("><a");

WriteLiteral(" class=\"btn-white btn btn-xs\"");

// The href does nothing when followed, so the click is handled only by the onclick handler written
// next.
WriteLiteral(" href=\"javascript:void(0);\"");

// The path, user, applyto and permission go inside single-quoted JavaScript strings, so each is
// encoded for them: a quote becomes \u0027 and each backslash is doubled. For example,
// C:\site\logs becomes C:\\site\\logs in the markup and is read back as C:\site\logs. The
// arguments must stay in the order website id, path, user, applyto, permission.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2368), Tuple.Create("\"", 2520)
, Tuple.Create(Tuple.Create("", 2378), Tuple.Create("Websites.RemoveACLPermission(this,\'", 2378), true)
, Tuple.Create(Tuple.Create("", 2413), Tuple.Create<System.Object, System.Int32>(Model.WebsiteId
, 2413), false)
, Tuple.Create(Tuple.Create("", 2429), Tuple.Create("\',encodeURI(\'", 2429), true)
, Tuple.Create(Tuple.Create("", 2442), Tuple.Create<System.Object, System.Int32>(System.Web.HttpUtility.JavaScriptStringEncode(Model.FolderPath)
, 2442), false)
, Tuple.Create(Tuple.Create("", 2479), Tuple.Create("\'),\'", 2479), true)
, Tuple.Create(Tuple.Create("", 2483), Tuple.Create<System.Object, System.Int32>(System.Web.HttpUtility.JavaScriptStringEncode(value)
, 2483), false)
, Tuple.Create(Tuple.Create("", 2492), Tuple.Create("\',\'", 2492), true)
, Tuple.Create(Tuple.Create("", 2495), Tuple.Create<System.Object, System.Int32>(System.Web.HttpUtility.JavaScriptStringEncode(applyto)
, 2495), false)
, Tuple.Create(Tuple.Create("", 2503), Tuple.Create("\',\'", 2503), true)
, Tuple.Create(Tuple.Create("", 2506), Tuple.Create<System.Object, System.Int32>(System.Web.HttpUtility.JavaScriptStringEncode(permission)
, 2506), false)
, Tuple.Create(Tuple.Create("", 2517), Tuple.Create("\');", 2517), true)
);

// Closes the anchor's opening tag after the onclick attribute has been written.
WriteLiteral(">");

            
            #line 65 "..\..\Websites\ACLPermissions.cshtml"
                                                                                                                                                                                                                                                                                                                               // The link text is localized. The action itself
                                                                                                                                                                                                                                                                                                                               // depends only on the arguments in the onclick
                                                                                                                                                                                                                                                                                                                               // attribute.
                                                                                                                                                                                                                                                                                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "remove"));

            
            #line default
            #line hidden
// Ends the row. The loop then continues with the next entry.
WriteLiteral("</a></td>\r\n                        </tr>\r\n");

            
            #line 67 "..\..\Websites\ACLPermissions.cshtml"
                }
            }
            else
            {

            
            #line default
            #line hidden
// The fallback row has a single cell, although the header has three columns.
WriteLiteral("                    <tr><td>");

            
            #line 70 "..\..\Websites\ACLPermissions.cshtml"
                       // Shown when UserPermissions is null or its inner list is empty.
                       Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "NoUser"));

            
            #line default
            #line hidden
WriteLiteral("</td></tr>\r\n");

            
            #line 71 "..\..\Websites\ACLPermissions.cshtml"
            }

            
            #line default
            #line hidden
// Closes the list table. The hidden fields and the add form follow inside the same form element.
WriteLiteral("            \r\n        </tbody>\r\n    </table>\r\n");

            
            #line 74 "..\..\Websites\ACLPermissions.cshtml"
   // These two hidden fields post with the form, so the SetAclPermissions action receives the
   // website id and folder path along with the chosen trustee and rights.
   Write(Html.Hidden("WebsiteId", Model.WebsiteId));

            
            #line default
            #line hidden
            
            #line 75 "..\..\Websites\ACLPermissions.cshtml"
   // FolderPath is posted as stored in the model and is the same path shown as text further down.
   Write(Html.Hidden("FolderPath", Model.FolderPath));

            
            #line default
            #line hidden
// Heading for the second part of the form, where the user picks a trustee, rights and a scope.
WriteLiteral("     <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

            
            #line 76 "..\..\Websites\ACLPermissions.cshtml"
                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "AddChangePermission"));

            
            #line default
            #line hidden
WriteLiteral("<small>&nbsp;&nbsp;");

            
            #line 76 "..\..\Websites\ACLPermissions.cshtml"
                                                                                                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "SelectPermissions"));

            
            #line default
            #line hidden
WriteLiteral("</small></h3>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-inline\"");

WriteLiteral(">\r\n        <label>");

            
            #line 78 "..\..\Websites\ACLPermissions.cshtml"
          // The folder path is shown as plain text, not as an input, so the user cannot edit it.
          Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "Path"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n        &nbsp;&nbsp;\r\n        <p");

WriteLiteral(" class=\"form-control-static\"");

WriteLiteral(">");

            
            #line 80 "..\..\Websites\ACLPermissions.cshtml"
                                            // Write HTML-encodes the path for display. The posted
                                            // value comes from the hidden FolderPath field.
                                            Write(Model.FolderPath);

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n    </div>\r\n");

WriteLiteral("    <table");

WriteLiteral(" class=\"table\"");

WriteLiteral(">\r\n        <thead>\r\n            <tr>\r\n                <th>");

            
            #line 84 "..\..\Websites\ACLPermissions.cshtml"
               // Three column headers for the three selectors below: trustee list, checkboxes and
               // inheritance list.
               Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "Users"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                <th>");

            
            #line 85 "..\..\Websites\ACLPermissions.cshtml"
               Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "Permissions"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                <th>");

            
            #line 86 "..\..\Websites\ACLPermissions.cshtml"
               Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "Inheritence"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n            </tr>\r\n        </thead>\r\n        <tbody>\r\n            <tr>\r\n                <td");

// The trustee column takes 40% of the row, the checkboxes 20% and the inheritance list 40%.
WriteLiteral(" width=\"40%\"");

WriteLiteral(">\r\n");

            
            #line 91 "..\..\Websites\ACLPermissions.cshtml"
                     // When there are no users, only the "NoUser" option with an empty value is
                     // rendered. Submitting then fails the empty-value check in the submit
                     // handler.
                     if (Model.Users != null && Model.Users.Count > 0)
                    {

            
            #line default
            #line hidden
// A six-row list box with no multiple attribute, so at most one trustee can be selected. The
// script reads it through the id Trustee, and the form posts it under the name Trustee.
WriteLiteral("                        <select");

WriteLiteral(" id=\"Trustee\"");

WriteLiteral(" name=\"Trustee\"");

WriteLiteral(" size=\"6\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" width=\"30%\"");

WriteLiteral(">\r\n                            <option");

// The "None" option has an empty value. The submit handler rejects a lone selected option whose
// value is empty.
WriteLiteral(" value=\"\"");

// The "None" option is shown as fixed text, not localized.
WriteLiteral(">None</option>\r\n");

            
            #line 94 "..\..\Websites\ACLPermissions.cshtml"
                             // The counter only tells the first user apart from the rest. When
                             // Users has one entry, that entry is still the one preselected.
                             var counter = 0;
                        foreach (var item in Model.Users)
                        {
                            // Only the first real user is preselected. On load, abc() passes that
                            // user to TrusteeChange, so the checkboxes open already showing that
                            // user's existing rights.
                            if (counter < 1)
                            {

            
            #line default
            #line hidden
WriteLiteral("                                        <option");

// WriteAttribute encodes the user name into the value, and TrusteeChange compares that value
// against the names in permissionInput.
WriteAttribute("value", Tuple.Create(" value=\"", 4270), Tuple.Create("\"", 4283)
            
            #line 97 "..\..\Websites\ACLPermissions.cshtml"
, Tuple.Create(Tuple.Create("", 4278), Tuple.Create<System.Object, System.Int32>(item
, 4278), false)
);

// This selected option makes #Trustee's value the first user as soon as abc() runs.
WriteLiteral(" selected=\"selected\"");

WriteLiteral(">");

            
            #line 97 "..\..\Websites\ACLPermissions.cshtml"
                                                                                        // The option text is the same user name as its
                                                                                        // value.
                                                                                        Write(item);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 98 "..\..\Websites\ACLPermissions.cshtml"
                            }
                            else
                            {

            
            #line default
            #line hidden
WriteLiteral("                                        <option");

WriteAttribute("value", Tuple.Create(" value=\"", 4488), Tuple.Create("\"", 4501)
            
            #line 100 "..\..\Websites\ACLPermissions.cshtml"
, Tuple.Create(Tuple.Create("", 4496), Tuple.Create<System.Object, System.Int32>(item
, 4496), false)
);

WriteLiteral(">");

            
            #line 100 "..\..\Websites\ACLPermissions.cshtml"
                                                                                        Write(item);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 101 "..\..\Websites\ACLPermissions.cshtml"
                            }

                            // Increases for every user, so only the first pass through the loop
                            // takes the preselected branch.
                            counter++;
                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </select>\r\n");

            
            #line 106 "..\..\Websites\ACLPermissions.cshtml"
                    }
                    else
                    {

            
            #line default
            #line hidden
// Keeps the same id and name as the other list, so the change and submit handlers bind to it
// either way.
WriteLiteral("                        <select");

WriteLiteral(" id=\"Trustee\"");

WriteLiteral(" name=\"Trustee\"");

WriteLiteral(" size=\"6\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");

            
            #line 108 "..\..\Websites\ACLPermissions.cshtml"
                                     // This localized placeholder has an empty value, so choosing
                                     // it fails the empty-value check in the submit handler.
                                     Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "NoUser"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        </select>\r\n");

            
            #line 110 "..\..\Websites\ACLPermissions.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("                </td>\r\n                <td");

WriteLiteral(" width=\"20%\"");

WriteLiteral(">\r\n                    <div");

// TrusteeChange clears boxes through the .permissions selector, and EnableDisableChk collects them
// with closest('.form-group') and find('input'). Every checkbox must stay inside this div, and any
// other input added here would shift the indexes EnableDisableChk uses.
WriteLiteral(" class=\"form-group permissions\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                            <label>\r\n                                <input");

// The dot in the id is why the script escapes it as a backslash-dot in its selectors. An unescaped
// dot would be read as a class selector.
WriteLiteral(" id=\"PermissionsToSet.FullControl\"");

WriteLiteral(" name=\"PermissionsToSet.FullControl\"");

// A ticked box posts its name with the value True, and an unticked box posts nothing. The dotted
// names follow the MVC convention for a nested PermissionsToSet property.
WriteLiteral(" value=\"True\"");

// Clicking Full passes null for checked, so the box's new state decides the outcome. Ticking it
// ticks every box in the group, and unticking it clears them all. The empty applyTo leaves the
// inheritance list unchanged.
WriteLiteral(" onclick=\" EnableDisableChk(this, \'full\',null,\'\'); \"");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

            
            #line 117 "..\..\Websites\ACLPermissions.cshtml"
                           // Localized label for the Full Control box.
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "FullControl"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            </label>\r\n                        </div>\r\n");

            
            #line 120 "..\..\Websites\ACLPermissions.cshtml"
                        // Modify is rendered only when the host is not Linux. This shifts the
                        // position of every later checkbox, and EnableDisableChk compensates by
                        // index: not Linux gives Full=0, Modify=1, Read=2, Write=3, Execute=4,
                        // while Linux gives Full=0, Read=1, Write=2, Execute=3. Adding or
                        // reordering checkboxes in this group means updating those indexes.
                        if (!Model.IsLinux)
                        {

            
            #line default
            #line hidden
WriteLiteral("                            <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                <label>\r\n                                    <input");

WriteLiteral(" id=\"PermissionsToSet.Modify\"");

WriteLiteral(" name=\"PermissionsToSet.Modify\"");

WriteLiteral(" value=\"True\"");

// When the host is not Linux, ticking Modify clears all five boxes and then sets indexes 1 to 4.
// Modify, Read, Write and Execute end up ticked, and Full ends up clear.
WriteLiteral(" onclick=\" EnableDisableChk(this, \'modify\',null,\'\'); \"");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

            
            #line 123 "..\..\Websites\ACLPermissions.cshtml"
                               // Localized label for the Modify box.
                               Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "Modify"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                </label>\r\n                            </div>\r\n");

            
            #line 125 "..\..\Websites\ACLPermissions.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                        <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                            <label>\r\n                                <input");

WriteLiteral(" id=\"PermissionsToSet.Read\"");

WriteLiteral(" name=\"PermissionsToSet.Read\"");

WriteLiteral(" value=\"True\"");

// The browser toggles the box before onclick runs. With all five boxes ticked on a host that is
// not Linux, clicking Read unticks it. EnableDisableChk then clears Full and Modify and sets index
// 2 to false, which leaves only Write and Execute ticked.
WriteLiteral(" onclick=\" EnableDisableChk(this, \'read\',null,\'\'); \"");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

            
            #line 128 "..\..\Websites\ACLPermissions.cshtml"
                           // Localized label for the Read box.
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "Read"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            </label>\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                            <label>\r\n                                <input");

WriteLiteral(" id=\"PermissionsToSet.Write\"");

WriteLiteral(" name=\"PermissionsToSet.Write\"");

WriteLiteral(" value=\"True\"");

// Ticking Write clears Full, and Modify too when not on Linux, then sets the Write box to its own
// state.
WriteLiteral(" onclick=\" EnableDisableChk(this, \'write\',null,\'\'); \"");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

            
            #line 131 "..\..\Websites\ACLPermissions.cshtml"
                           // Localized label for the Write box.
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "Write"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            </label>\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                            <label>\r\n                                <input");

WriteLiteral(" id=\"PermissionsToSet.Execute\"");

WriteLiteral(" name=\"PermissionsToSet.Execute\"");

WriteLiteral(" value=\"True\"");

// Execute is handled the same way as Read and Write, at index 4 when not on Linux and at index 3
// on Linux.
WriteLiteral(" onclick=\" EnableDisableChk(this, \'execute\',null,\'\'); \"");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

            
            #line 134 "..\..\Websites\ACLPermissions.cshtml"
                           // Localized label for the Execute box.
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "Execute"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            </label>\r\n                        </div>\r\n                        ");

WriteLiteral("\r\n                    </div>\r\n                </td>\r\n                <td");

WriteLiteral(" width=\"40%\"");

// The inheritance list is the third column of the add row. It posts under the name Inheritence.
WriteLiteral(">\r\n                    <select");

WriteLiteral(" aria-invalid=\"false\"");

WriteLiteral(" id=\"Inheritence\"");

WriteLiteral(" name=\"Inheritence\"");

WriteLiteral(" size=\"6\"");

WriteLiteral(" class=\"form-control selectbox valid\"");

WriteLiteral(">\r\n                        <option");

// Each option value must match an ApplyTo string exactly, because EnableDisableChk sets the list
// with val(applyTo). A stored value that matches no option leaves the list with no selection.
WriteLiteral(" value=\"Subfolders\"");

WriteLiteral(">");

            
            #line 141 "..\..\Websites\ACLPermissions.cshtml"
                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "Subfolders"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

// This option value contains a space, which must be kept for val() to match it.
WriteLiteral(" value=\"Files only\"");

WriteLiteral(">");

            
            #line 142 "..\..\Websites\ACLPermissions.cshtml"
                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "Filesonly"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

// "Both(files,folder)" is the default scope. EnableDisableChk overwrites it with a stored applyTo
// when a trustee with existing rights is chosen, so option values must match the ApplyTo strings
// exactly.
WriteLiteral(" value=\"Both(files,folder)\"");

WriteLiteral(" selected=\"selected\"");

WriteLiteral(">");

            
            #line 143 "..\..\Websites\ACLPermissions.cshtml"
                                                         Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "Both"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

// The last scope option. Like the others, its value is fixed text and its label is localized.
WriteLiteral(" value=\"No Inheritance\"");

WriteLiteral(">");

            
            #line 144 "..\..\Websites\ACLPermissions.cshtml"
                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "NoInheritance"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                </td>\r\n            </tr>\r\n        </tbody>\r\n    </table>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

// Submitting runs the jQuery submit handler at the bottom first. The Ajax post goes out only if no
// check in that handler fails.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" id=\"setPermissionsButton\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 157 "..\..\Websites\ACLPermissions.cshtml"
                                                                                                Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel only closes the dialog through Layout.CloseModelDialog. Nothing is posted, and any ticks
// are discarded.
WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 158 "..\..\Websites\ACLPermissions.cshtml"
                                                                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 161 "..\..\Websites\ACLPermissions.cshtml"
    }

            
            #line default
            #line hidden
// The script that syncs the checkboxes with the selected trustee and checks the form before it
// posts.
WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

// The script is emitted after the form, so abc() can run immediately while it is parsed and still
// find the form's elements.
WriteLiteral(">\r\n\r\n    abc();\r\n    function abc() {\r\n");

            
            #line 166 "..\..\Websites\ACLPermissions.cshtml"
        // Each entry is appended as ":user---permission---applyto". Two entries give
        // ":alice---Read---Subfolders:bob---Full Control---Both(files,folder)". TrusteeChange
        // splits on ":" and then on "---", so user names, permissions and scopes must not contain
        // either separator, or the fields will shift. Entries with an empty user name are skipped.
        oldusers = "";
            // When UserPermissions is null, oldusers stays empty, so permissionInput is empty.
            // TrusteeChange then skips parsing and takes its no-match branch, which leaves every
            // box clear.
            if (Model.UserPermissions != null)
            {
                // No count check is needed here, because an empty list leaves oldusers empty.
                foreach (var item in Model.UserPermissions.UserPermissions)
                {
                    if (!String.IsNullOrEmpty(item.UserName))
                    {
                        // Each entry starts with a leading colon, so splitting produces an empty
                        // first element. TrusteeChange skips that element through its truthiness
                        // test.
                        oldusers = oldusers + ":" + item.UserName + "---" + item.Permission + "---" + item.ApplyTo;
                    }
                }
            }

            
            #line default
            #line hidden
// Example of TrusteeChange with the entry "alice---Read, Write---Subfolders". Selecting alice
// makes the lowercased text "read, write" contain "read", so EnableDisableChk ticks Read and sets
// the scope to Subfolders. Removing "read" leaves ", write". That text contains "write", so Write
// is ticked as well, and the final result is Read and Write.
WriteLiteral("\r\n        \r\n        $(\"form#setaclpermissions #permissionInput\").val(\"");

            
            #line 172 "..\..\Websites\ACLPermissions.cshtml"
                                                    // The value is written into a double-quoted
                                                    // JavaScript string, encoded for it.
                                                    WriteLiteral(System.Web.HttpUtility.JavaScriptStringEncode(oldusers));

            
            #line default
            #line hidden
// TrusteeChange compares user names case-insensitively. Every matching entry adds its ticks;
// earlier ticks are not cleared between matches. Permission words are searched as lowercase
// substrings, and each found word is stripped before the next test, so "full control" does not
// also count as a later word. "change" maps to Modify, and any text containing "exe" counts as
// Execute. If no entry matches, the '' branch of EnableDisableChk clears Full and the next box.
WriteLiteral("\");\r\n" +
"        TrusteeChange($(\"form#setaclpermissions #Trustee\").val());\r\n" +
"    }\r\n" +
"\r\n" +
"    function TrusteeChange(trustee) {\r\n" +
"        var userName = trustee;\r\n" +
"        var data = $(\"form#setaclpermissions #permissionInput\").val();\r\n" +
"        var checkApplied = false;\r\n" +
"        $(\"form#setaclpermissions .permissions input[type=checkbox]\").prop(\'checked\', false);\r\n" +
"        if (data) {\r\n" +
"            var dataArray = data.split(\":\");\r\n" +
"            if (dataArray.length > 0) {\r\n" +
"                for (var i = 0; i < dataArray.length; i++) {\r\n" +
"                    if (dataArray[i]) {\r\n" +
"                        var valuesArray = dataArray[i].split(\"---\");\r\n" +
"                        if (valuesArray.length > 0) {\r\n" +
"                            if (valuesArray[0] && (valuesArray[0].toUpperCase() === userName.toUpperCase())) {\r\n" +
"                                checkApplied = true;\r\n" +
"                                var permissionToApply = valuesArray[1];\r\n" +
"                                var applyTo = valuesArray[2];\r\n" +
"                                var tempPermissions = permissionToApply;\r\n" +
"                                if (permissionToApply) {\r\n" +
"                                    if (tempPermissions.toLowerCase().indexOf(\"full\") != -1) {\r\n" +
"                                        EnableDisableChk((\"form#setaclpermissions #PermissionsToSet\\\\.FullControl\"),\r\n" +
"                                            \'full\',\r\n" +
"                                            true, applyTo);\r\n" +
"                                        tempPermissions = tempPermissions.toLowerCase().replace(\'full control\', \'\');\r\n" +
"                                    }\r\n" +
"                                    if (tempPermissions.toLowerCase().indexOf(\"modify\") != -1) {\r\n" +
"                                        EnableDisableChk((\"form#setaclpermissions #PermissionsToSet\\\\.Modify\"),\r\n" +
"                                            \'modify\',\r\n" +
"                                            true, applyTo);\r\n" +
"                                        tempPermissions = tempPermissions.toLowerCase().replace(\'modify\', \'\');\r\n" +
"                                    }\r\n" +
"                                    if (tempPermissions.toLowerCase().indexOf(\"change\") != -1) {\r\n" +
"                                        EnableDisableChk((\"form#setaclpermissions #PermissionsToSet\\\\.Modify\"),\r\n" +
"                                            \'modify\',\r\n" +
"                                            true, applyTo);\r\n" +
"                                        tempPermissions = tempPermissions.toLowerCase().replace(\'change\', \'\');\r\n" +
"                                    }\r\n" +
"                                    if (tempPermissions.toLowerCase().indexOf(\"read\") != -1) {\r\n" +
"                                        EnableDisableChk((\"form#setaclpermissions #PermissionsToSet\\\\.Read\"),\r\n" +
"                                            \'read\',\r\n" +
"                                            true, applyTo);\r\n" +
"                                        tempPermissions = tempPermissions.toLowerCase().replace(\'read\', \'\');\r\n" +
"                                    }\r\n" +
"                                    if (tempPermissions.toLowerCase().indexOf(\"write\") != -1) {\r\n" +
"                                        EnableDisableChk((\"form#setaclpermissions #PermissionsToSet\\\\.Write\"),\r\n" +
"                                            \'write\',\r\n" +
"                                            true, applyTo);\r\n" +
"                                        tempPermissions = tempPermissions.toLowerCase().replace(\'write\', \'\');\r\n" +
"                                    }\r\n" +
"                                    if (tempPermissions.toLowerCase().indexOf(\"exe\") != -1) {\r\n" +
"                                        EnableDisableChk((\"form#setaclpermissions #PermissionsToSet\\\\.Execute\"),\r\n" +
"                                            \'execute\',\r\n" +
"                                            true, applyTo);\r\n" +
"                                        tempPermissions = tempPermissions.toLowerCase().replace(\'exe\', \'\');\r\n" +
"                                    }\r\n" +
"                                }\r\n" +
"\r\n" +
"                            }\r\n" +
"                        }\r\n" +
"                    }\r\n" +
"                }\r\n" +
"            }\r\n" +
"        }\r\n" +
"\r\n" +
"        if (!checkApplied) {\r\n" +
"            EnableDisableChk((\"form#setaclpermissions #PermissionsToSet\\\\.FullControl\"),\r\n" +
"                \'\',\r\n" +
"                false);\r\n" +
"        }\r\n" +
"    }\r\n" +
"\r\n" +
"    $(\"form#setaclpermissions #Trustee\").change(function () {\r\n" +
"        TrusteeChange(this.value);\r\n" +
"    });\r\n" +
"\r\n" +
"    function EnableDisableChk(sender, permission, checked, applyTo) {\r\n" +
"        var IsLinux = false;\r\n" +
"        if (");

            
            #line 338 "..\..\Websites\ACLPermissions.cshtml"
      // The bool is written as a lowercase literal, so the test compares the literal true or false
      // against true.
      Write(Model.IsLinux.ToString().ToLower());

            
            #line default
            #line hidden
// When checked is true, the box is forced on regardless of its actual state; this is how stored
// rights are applied. Otherwise the clicked box's own state is used. Ticking Read, Write or
// Execute first clears Full and, except on Linux, Modify. Full or Modify first clears every box.
// Full then sets all boxes; Modify sets all but the first. The index numbers follow the not-Linux
// and Linux layouts described where Modify is rendered.
WriteLiteral(" == true) {\r\n" +
"            IsLinux = true\r\n" +
"        }\r\n" +
"        var isChecked = false;\r\n" +
"        if (checked) {\r\n" +
"            isChecked = true;\r\n" +
"        } else {\r\n" +
"             isChecked = $(sender).is(\':checked\');\r\n" +
"        }\r\n" +
"\r\n" +
"        var $inputs = $(sender).closest(\'.form-group\').find(\'input\');\r\n" +
"        if ((permission == \'read\') || (permission == \'write\') || (permission == \'execute\'))\r\n" +
"        {\r\n" +
"            $inputs.eq(0).prop(\'checked\', false);\r\n" +
"            if (!IsLinux)\r\n" +
"                $inputs.eq(1).prop(\'checked\', false);\r\n" +
"        }\r\n" +
"        else\r\n" +
"        {\r\n" +
"            $inputs.prop(\'checked\', false);\r\n" +
"        }\r\n" +
"\r\n" +
"        if (permission == \'full\') {\r\n" +
"            $inputs.prop(\'checked\', isChecked);\r\n" +
"\r\n" +
"        } else if (permission == \'modify\') {\r\n" +
"            $inputs.not(\":first\").prop(\'checked\', isChecked);\r\n" +
"        }\r\n" +
"        else if (permission == \'read\') {\r\n" +
"            if (IsLinux == false)\r\n" +
"                $inputs.eq(2).prop(\'checked\', isChecked);\r\n" +
"            else\r\n" +
"                $inputs.eq(1).prop(\'checked\', isChecked);\r\n" +
"        }\r\n" +
"        else if (permission == \'write\') {\r\n" +
"            if (IsLinux == false)\r\n" +
"                $inputs.eq(3).prop(\'checked\', isChecked);\r\n" +
"            else\r\n" +
"                $inputs.eq(2).prop(\'checked\', isChecked);\r\n" +
"        }\r\n" +
"        else if (permission == \'execute\') {\r\n" +
"            if (IsLinux == false)\r\n" +
"                $inputs.eq(4).prop(\'checked\', isChecked);\r\n" +
"            else\r\n" +
"                $inputs.eq(3).prop(\'checked\', isChecked);\r\n" +
"        }\r\n" +
"        else\r\n" +
"        {\r\n" +
"            if (!isChecked) {\r\n" +
"                $inputs.eq(0).prop(\'checked\', isChecked);\r\n" +
"                $inputs.eq(1).prop(\'checked\', isChecked);\r\n" +
"            }\r\n" +
"        }\r\n" +
"        \r\n" +
"        if (applyTo) {\r\n" +
"            $(\"form#setaclpermissions #Inheritence\").val(applyTo);\r\n" +
"        }\r\n" +
"        return;\r\n" +
"    }\r\n" +
"\r\n" +
"    $(\"form#setaclpermissions\").submit(function (e) {\r\n" +
"        var isAnyChecked = false;\r\n" +
"        var $inputs = $(\"form#setaclpermissions .permissions input[type=checkbox]\");\r\n" +
"        $inputs.each(function () {\r\n" +
"            if ($(this).is(\":checked\")) {\r\n" +
"                isAnyChecked = true;\r\n" +
"                return false;\r\n" +
"            }\r\n" +
"        });\r\n" +
"\r\n" +
"        if (!$(\"form#setaclpermissions #Trustee option:selected\").length) {\r\n" +
"            Alert.Error(\'");

            
            #line 396 "..\..\Websites\ACLPermissions.cshtml"
                   // The checks run in a fixed order: a trustee must be selected, it must not be
                   // the empty "None" value, at least one right must be ticked, and an inheritance
                   // scope must be chosen. Only the first failing check is reported. Returning
                   // false stops the post.
                   Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "JS2"));

            
            #line default
            #line hidden
// Second check: a single selected option with an empty value is the "None" or "NoUser" entry, so
// it is rejected.
WriteLiteral("\');\r\n            return false;\r\n        }\r\n        else if ($(\"form#setaclpe" +
"rmissions #Trustee option:selected\").length == 1 && $(\"form#setaclpermissions #Tru" +
"stee option:selected\").val()==\"\") {\r\n\r\n            Alert.Error(\'");

            
            #line 400 "..\..\Websites\ACLPermissions.cshtml"
                   // The localized message is written inside a single-quoted JavaScript string.
                   // Write HTML-encodes it, but it is not escaped for JavaScript.
                   Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "JS3"));

            
            #line default
            #line hidden
// Third check: the isAnyChecked loop above stops at the first ticked box, since returning false
// from jQuery's each ends the loop.
WriteLiteral("\');\r\n            return false;\r\n\r\n        }\r\n        else if(!isAnyChecked){\r\n " +
"           Alert.Error(\'");

            
            #line 405 "..\..\Websites\ACLPermissions.cshtml"
                   // Message for the case where no right is ticked.
                   Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "JS1"));

            
            #line default
            #line hidden
// Fourth check: the inheritance list starts with a default selected, so this fails only when the
// list has no selected option.
WriteLiteral("\');\r\n            return false;\r\n        }\r\n        else if (!$(\"form#setaclpe" +
"rmissions #Inheritence option:selected\").length) {\r\n            Alert.Error(\'");

            
            #line 408 "..\..\Websites\ACLPermissions.cshtml"
                   // Message for the case where no inheritance scope is selected.
                   Write(BRARENEX.Web.Common.Localizer.T(Html, "acl-permissions", "JS4"));

            
            #line default
            #line hidden
// If every check passes, the handler returns nothing. The Ajax post then sends the trustee, ticked
// boxes, Inheritence, WebsiteId, FolderPath and permissionInput values.
WriteLiteral("\');\r\n            return false;\r\n        } \r\n    });\r\n\r\n</script>");

        }
    }
}

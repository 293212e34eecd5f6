/*
 * Renders the right-hand pane of an Active Directory object browser: a table with one row per
 * object in the model, or a single placeholder row when the list is null or empty. Each row
 * carries the object's name, distinguished name, type and the view-bag server role id as data
 * attributes, plus a hidden checkbox, a type-dependent icon and an Actions dropdown. Each menu
 * item calls a function on the client-side ActiveDirectoryOrganization object and passes it the
 * clicked link, which sits inside that row. Which items appear depends on the object type and, for
 * users, on whether the account is enabled. A trailing script shows a row's checkbox on hover and
 * hides it again unless it is checked.
 */
namespace ASP
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using BRARENEX.Web.Common;

    /// <summary>
    /// Strongly typed page over OrganizationObjectsModel; Execute writes the whole fragment in one
    /// pass, and each write is emitted as soon as it is called, so moving a write moves that piece
    /// of markup.
    /// </summary>
    public class _Page_Views_ActiveDirectory_AdObjectsTreeviewRight_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ActiveDirectory.OrganizationObjectsModel>
    {
        /// <summary>
        /// Casts the running application to global_asax, so it throws InvalidCastException if the
        /// application instance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }

        public override void Execute()
        {
            var allowedExtanstion = SessionObjects.Theme.ContentImagesPath + "/fileicons";
            // IsAccessDenied must be set to a bool, because a missing dynamic value cannot be used
            // as the condition here. The resulting "disabled" is written into every row's Actions
            // button, so a denied user still sees the table but cannot open the menus.
            var accessDenied = ViewBag.IsAccessDenied ? "disabled" : "";

            WriteLiteral("\r\n\r\n<div");
            WriteLiteral(" class=\"sidebar-collapse\"");
            WriteLiteral(" id=\"folderright\"");
            WriteLiteral(">\r\n    <div");
            WriteLiteral(" class=\"nav metismenu folder_view table-responsive\"");
            WriteLiteral(">\r\n        <table");
            WriteLiteral(" class=\"table table-hover\"");
            // The ObjectType and Description headers carry hidden-sm hidden-xs, so on small
            // screens only the checkbox, name and actions headers show.
            WriteLiteral(">\r\n            <thead>\r\n            <tr>\r\n                <th class=\"width-folder-view\"></th>\r\n                <th width=\"25%\">");
            Write(Localizer.T(Html, "ad-org-dashboard", "Name"));
            WriteLiteral("</th>\r\n                <th width=\"10%\" class=\"hidden-sm hidden-xs\">");
            Write(Localizer.T(Html, "ad-org-dashboard", "ObjectType"));
            WriteLiteral("</th>\r\n                <th width=\"35%\" class=\"hidden-sm hidden-xs\">");
            Write(Localizer.T(Html, "ad-org-dashboard", "Description"));
            WriteLiteral("</th>\r\n                <th style=\"border-right:0px;\" width=\"5%\">");
            Write(Localizer.T(Html, "ad-org-dashboard", "Actions"));
            WriteLiteral("</th>\r\n            </tr>\r\n            </thead>\r\n            <tbody class=\"content-body\">\r\n");

            // The null check must come first, since Any on a null sequence throws
            // ArgumentNullException.
            if (Model.OrganizationObjects != null && Model.OrganizationObjects.Any())
            {
                foreach (var obj in Model.OrganizationObjects)
                {
                    // Every checkbox shares this name, and its value is the object's name, so a
                    // form post of the checked boxes yields all selected names under a single key.
                    var name = "ad_objectscheckboxes";

                    // Write HTML-encodes its argument, so a name or distinguished name containing
                    // quotes or angle brackets cannot end the attribute early.
                    WriteLiteral("                        <tr");
                    WriteLiteral(" data-name=\"");
                    Write(obj.Name);
                    WriteLiteral("\"");
                    WriteLiteral(" data-dn=\"");
                    Write(obj.DistinguishedName);
                    WriteLiteral("\"");
                    WriteLiteral(" data-objtype=\"");
                    Write(obj.ObjectType);
                    WriteLiteral("\"");
                    WriteLiteral(" data-serverroleid=\"");
                    Write(ViewBag.ServerRoleId);
                    WriteLiteral("\"");
                    WriteLiteral(">\r\n                            <td><input type=\"checkbox\"");
                    WriteAttribute("name", Tuple.Create(" name=\"", 1559), Tuple.Create("\"", 1579), Tuple.Create(Tuple.Create("", 1566), Tuple.Create<object, int>(name, 1566), false));
                    WriteAttribute("id", Tuple.Create(" id=\"", 1580), Tuple.Create("\"", 1598), Tuple.Create(Tuple.Create("", 1585), Tuple.Create<object, int>(name, 1585), false));
                    WriteLiteral(" style=\"display: none; margin: 0px;\"");
                    WriteAttribute("value", Tuple.Create(" value=\"", 1635), Tuple.Create("\"", 1652), Tuple.Create(Tuple.Create("", 1643), Tuple.Create<object, int>(obj.Name, 1643), false));
                    WriteLiteral(" /></td>\r\n                            <td");
                    // The cell id is the name with spaces and dots turned into underscores, e.g.
                    // "John Smith.old" becomes "John_Smith_old"; other characters pass through
                    // unchanged. This call needs Name to be non-null, unlike the Write calls
                    // above.
                    WriteAttribute("id", Tuple.Create(" id=\"", 1694), Tuple.Create("\"", 1744), Tuple.Create(Tuple.Create("", 1699), Tuple.Create<object, int>(obj.Name.Replace(" ", "_").Replace(".", "_"), 1699), false));
                    WriteLiteral(" >\r\n");

                    // Type matching ignores case, so "User" and "USER" both match; ObjectType must
                    // be non-null. A type other than user, group or contact gets no icon, only its
                    // name.
                    if (obj.ObjectType.ToLowerInvariant() == "user")
                    {
                        if (obj.Enabled)
                        {
                            WriteLiteral("                                        <i class=\"fa fa-user\" aria-hidden=\"true\"></i>\r\n");
                        }
                        else
                        {
                            // A disabled user account shows the ban icon in place of the user
                            // icon.
                            WriteLiteral("                                        <i class=\"fa fa-ban\" aria-hidden=\"true\"></i>\r\n");
                        }
                    }
                    else if (obj.ObjectType.ToLowerInvariant() == "group")
                    {
                        WriteLiteral("                                    <i class=\"fa fa-users\" aria-hidden=\"true\"></i>\r\n");
                    }
                    else if (obj.ObjectType.ToLowerInvariant() == "contact")
                    {
                        // Contacts reuse the user icon, coloured orange to tell them apart.
                        WriteLiteral("                                    <i class=\"fa fa-user\" style=\"color: darkorange\" aria-hidden=\"true\"></i>\r\n");
                    }

                    // This id is repeated in every row, so client code finding it by id gets only
                    // the first match.
                    WriteLiteral("                                <span id=\"name\">");
                    Write(obj.Name);
                    WriteLiteral("</span>\r\n                            </td>\r\n                            <td>\r\n");
                    WriteLiteral("                                ");
                    // The visible type column shows ObjectDetailedType, while the data-objtype
                    // attribute and the menu choice use ObjectType.
                    Write(obj.ObjectDetailedType);
                    WriteLiteral("\r\n                            </td>\r\n                            <td>\r\n");
                    WriteLiteral("                                ");
                    Write(obj.Description);
                    WriteLiteral("\r\n                            </td>\r\n                            <td class=\"text-right\">\r\n                                <div class=\"btn-group\">\r\n                                    ");
                    // accessDenied is written as a bare attribute, giving either "disabled" or
                    // nothing at all inside the button tag.
                    WriteLiteral("\r\n                                    <button type=\"button\" class=\"btn-white btn btn-xs m-b-none\" style=\"margin-bottom: 0px;\" data-toggle=\"dropdown\" ");
                    Write(accessDenied);
                    WriteLiteral(">\r\n");
                    WriteLiteral("                                        ");
                    Write(Localizer.T(Html, "ad-org-dashboard", "Actions"));
                    WriteLiteral("&nbsp;\r\n                                        <span class=\"caret\"></span>\r\n                                        <span class=\"sr-only\"></span>\r\n                                    </button>\r\n                                    <ul class=\"dropdown-menu\" role=\"menu\" style=\"right: 0; left: auto\">\r\n");

                    // Only users get account actions (enable or disable, reset password). Groups
                    // and contacts get Move and Properties, and a type not listed here gets
                    // only its memberships and Delete.
                    if (obj.ObjectType.ToUpperInvariant() == "USER")
                    {
                        // The second argument to EnDisableActiveDirectoryUser is true exactly when
                        // the account is currently enabled, so the handler receives the state to
                        // leave, paired with the Disable or Enable label.
                        if (obj.Enabled)
                        {
                            WriteLiteral("                                                <li><a href=\"javascript:void(0);\" onclick=\"ActiveDirectoryOrganization.EnDisableActiveDirectoryUser(this,true);\"><i class=\"fa fa-ban\" aria-hidden=\"true\"></i>&nbsp;&nbsp;");
                            Write(Localizer.T(Html, "ad-org-dashboard", "DisableAccount"));
                            WriteLiteral("</a></li>\r\n");
                        }
                        else
                        {
                            WriteLiteral("                                                <li><a href=\"javascript:void(0);\" onclick=\"ActiveDirectoryOrganization.EnDisableActiveDirectoryUser(this,false);\"><i class=\"fa fa-check-square\" aria-hidden=\"true\"></i>&nbsp;&nbsp;");
                            Write(Localizer.T(Html, "ad-org-dashboard", "EnableAccount"));
                            WriteLiteral("</a></li>\r\n");
                        }

                        WriteLiteral("                                            <li><a href=\"javascript:void(0);\" onclick=\"ActiveDirectoryOrganization.ChangePassowrd(this);\"><i class=\"fa fa-lock\" aria-hidden=\"true\"></i>&nbsp;&nbsp;");
                        Write(Localizer.T(Html, "ad-org-dashboard", "ResetPassword"));
                        WriteLiteral("</a></li>\r\n");
                        WriteLiteral("                                            <li><a href=\"javascript:void(0);\" onclick=\"ActiveDirectoryOrganization.Move(this);\"><i class=\"fa fa-exchange\" aria-hidden=\"true\"></i>&nbsp;&nbsp;");
                        Write(Localizer.T(Html, "ad-org-dashboard", "Move"));
                        WriteLiteral("</a></li>\r\n");
                        WriteLiteral("                                            <li><a href=\"javascript:void(0);\" onclick=\"ActiveDirectoryOrganization.OrgObjProperties(this);\"><i class=\"fa fa-tasks\" aria-hidden=\"true\"></i>&nbsp;&nbsp;");
                        Write(Localizer.T(Html, "ad-org-dashboard", "Properties"));
                        WriteLiteral("</a></li>\r\n");
                    }
                    else if (obj.ObjectType.ToUpperInvariant() == "GROUP")
                    {
                        WriteLiteral("                                            <li><a href=\"javascript:void(0);\" onclick=\"ActiveDirectoryOrganization.Move(this);\"><i class=\"fa fa-exchange\" aria-hidden=\"true\"></i>&nbsp;&nbsp;");
                        Write(Localizer.T(Html, "ad-org-dashboard", "Move"));
                        WriteLiteral("</a></li>\r\n");
                        WriteLiteral("                                            <li><a href=\"javascript:void(0);\" onclick=\"ActiveDirectoryOrganization.OrgObjProperties(this);\"><i class=\"fa fa-tasks\" aria-hidden=\"true\"></i>&nbsp;&nbsp;");
                        Write(Localizer.T(Html, "ad-org-dashboard", "Properties"));
                        WriteLiteral("</a></li>\r\n");
                    }
                    else if (obj.ObjectType.ToUpperInvariant() == "CONTACT")
                    {
                        WriteLiteral("                                            <li><a href=\"javascript:void(0);\" onclick=\"ActiveDirectoryOrganization.Move(this);\"><i class=\"fa fa-exchange\" aria-hidden=\"true\"></i>&nbsp;&nbsp;");
                        Write(Localizer.T(Html, "ad-org-dashboard", "Move"));
                        WriteLiteral("</a></li>\r\n");
                        WriteLiteral("                                            <li><a href=\"javascript:void(0);\" onclick=\"ActiveDirectoryOrganization.OrgObjProperties(this);\"><i class=\"fa fa-tasks\" aria-hidden=\"true\"></i>&nbsp;&nbsp;");
                        Write(Localizer.T(Html, "ad-org-dashboard", "Properties"));
                        WriteLiteral("</a></li>\r\n");
                    }
                    // Every object is a member of groups; a group also has members and an
                    // administrator. Each opens its form in the dialog, as Properties does.
                    foreach (var action in new[] { "MemberOf", "GroupMembers", "GroupAdministrator" }.Where(a => a == "MemberOf" || obj.ObjectType.ToUpperInvariant() == "GROUP"))
                    {
                        // The same string names both the client function and the localization key:
                        // "GroupMembers" renders ActiveDirectoryOrganization.GroupMembers(this)
                        // labelled by the "GroupMembers" resource. Adding an entry to the array
                        // therefore needs both a client function and a resource. A user yields
                        // only MemberOf, while a group yields all three in array order.
                        WriteLiteral("                                            <li><a href=\"javascript:void(0);\" onclick=\"ActiveDirectoryOrganization." + action + "(this);\"><i class=\"fa fa-users\" aria-hidden=\"true\"></i>&nbsp;&nbsp;");
                        Write(Localizer.T(Html, "ad-org-dashboard", action));
                        WriteLiteral("</a></li>\r\n");
                    }

                    // Delete is appended last for every object, whatever its type.
                    WriteLiteral("                                        <li><a href=\"javascript:void(0);\" onclick=\"ActiveDirectoryOrganization.DeleteObject(this);\"><i class=\"fa fa-trash\" aria-hidden=\"true\"></i>&nbsp;&nbsp;");
                    Write(Localizer.T(Html, "ad-org-dashboard", "Delete"));
                    WriteLiteral("</a></li>\r\n                                    </ul>\r\n\r\n                                </div>\r\n                            </td>\r\n                        </tr>\r\n");
                }
            }
            else
            {
                // colspan 5 matches the five header columns, so the message spans the full table
                // width.
                WriteLiteral("                    <tr>\r\n                        <td colspan=\"5\">\r\n                            <span>");
                Write(Localizer.T(Html, "ad-org-dashboard", "NoAdObject"));
                WriteLiteral("</span>\r\n                        </td>\r\n                    </tr>\r\n");
            }

            // The script binds hover handlers once, to rows under #folderviewcontents_objects, so
            // it affects these rows only when the fragment sits inside an element with that id.
            // Rows added afterwards are not bound. On leaving a row, the checkbox is hidden only
            // if it is unchecked, so selected rows keep their boxes visible.
            WriteLiteral("\r\n            </tbody>\r\n        </table>\r\n    </div>\r\n</div>\r\n\r\n" +
                "<script>\r\n" +
                "    $(function() {\r\n\r\n" +
                "        $('#folderviewcontents_objects .content-body tr').hover(function () {\r\n\r\n" +
                "                var $checkBox = $(\"input[type=checkbox]\", this);\r\n" +
                "                $checkBox.show();\r\n\r\n" +
                "            },\r\n" +
                "            function() {\r\n" +
                "                var $checkBox = $(\"input[type=checkbox]\", this);\r\n" +
                "                if (!$checkBox.is(\":checked\")) {\r\n" +
                "                    $checkBox.hide();\r\n" +
                "                }\r\n" +
                "            });\r\n" +
                "    });\r\n\r\n" +
                "</script>\r\n\r\n\r\n" +
                "<style>\r\n" +
                "    .file-op-text {\r\n" +
                "        height: 20px;width: 85%;\r\n" +
                "    }\r\n" +
                "</style>\r\n");
        }
    }
}

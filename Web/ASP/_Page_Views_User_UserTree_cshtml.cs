/*
 * Renders two views over a UsersModel. The first writes a jsTree-style unordered list with one
 * closed node per user, whose icon class is chosen from the user's role name. The second builds
 * the action buttons and column layout for a paged users grid and passes them to a shared grid
 * partial. In that view, the "refreshRow" query value and the current page decide which partial
 * renders, so one view serves a full grid, later pages and a single-row refresh. Both read only
 * the model, ViewBag, the request and SessionObjects, and keep no state between requests.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Models.User;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Common;
    
    #line 1 "..\..\Views\User\UserTree.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\User\UserTree.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\User\UserTree.cshtml"
    using BRARENEX.Web.Common.Enums;
    
    #line default
    #line hidden
    using System.Web.UI;
    
    public class _Page_Views_User_UserTree_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.User.UsersModel> {
#line hidden

#line 5 "..\..\Views\User\UserTree.cshtml"
    
        /// <summary>
        /// Exposes the running HttpApplication as global_asax. The cast throws InvalidCastException
        /// if the application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }
        
#line default
#line hidden

public _Page_Views_User_UserTree_cshtml()
{
}

/// <summary>
/// Writes to the response in order: the opening ul, one li per user, then the closing ul. An empty
/// Users list still yields an empty ul.
/// </summary>
public override void Execute()
{



WriteLiteral("    <ul");

WriteLiteral(" class=\"jstree-container-ul jstree-children\"");

WriteLiteral(" role=\"group\"");

WriteLiteral(">\r\n\r\n");


 // Model.Users must not be null. Each user's RoleName must also be non-null, because
 // ToUpperInvariant is called on it up to seven times.
 foreach (var m in Model.Users)
{
    // Default icon for any role the chain below does not match. Its leading space ends up inside
    // the JSON icon value.
    var iconName = " fa fa-user";
 // The role is upper-cased and compared with upper-case literals, so the match ignores case:
 // "Reseller" and "reseller" both pick the reseller icon. The literals all differ, so at most one
 // branch of the chain assigns iconName.
 if (m.RoleName.ToUpperInvariant() == "RESELLER")
{ 
    
#line default
#line hidden
    
    #line 33 "..\..\Views\User\UserTree.cshtml"
iconName = "fa fa-users reseller"; 
    
    #line default
    #line hidden
    
    #line 33 "..\..\Views\User\UserTree.cshtml"
                                  
}
 if (m.RoleName.ToUpperInvariant() == "CLIENT")
{
    
#line default
#line hidden
    
    #line 34 "..\..\Views\User\UserTree.cshtml"
iconName = "fa fa-user client"; 
    
    #line default
    #line hidden
    
    #line 34 "..\..\Views\User\UserTree.cshtml"
                                   
}
 if (m.RoleName.ToUpperInvariant() == "BILLING SUB-ADMIN")
{
    
#line default
#line hidden
    
    #line 35 "..\..\Views\User\UserTree.cshtml"
iconName = "fa fa-user-secret sa-billing"; 
    
    #line default
    #line hidden
    
    #line 35 "..\..\Views\User\UserTree.cshtml"
                                            
}
 if (m.RoleName.ToUpperInvariant() == "PROVISIONING SUB-ADMIN")
{
    
#line default
#line hidden
    
    #line 36 "..\..\Views\User\UserTree.cshtml"
iconName = "fa fa-user-secret sa-provisioning"; 
    
    #line default
    #line hidden
    
    #line 36 "..\..\Views\User\UserTree.cshtml"
                                                 
}
 if (m.RoleName.ToUpperInvariant() == "SERVER SUB-ADMIN")
{
    
#line default
#line hidden
    
    #line 37 "..\..\Views\User\UserTree.cshtml"
 iconName = "fa fa-user-secret sa-server"; 
    
    #line default
    #line hidden
    
    #line 37 "..\..\Views\User\UserTree.cshtml"
                                     
}
 if (m.RoleName.ToUpperInvariant() == "API ADMIN")
{
    
#line default
#line hidden
    
    #line 38 "..\..\Views\User\UserTree.cshtml"
 iconName = "fa fa-user-secret sa-apiadmin"; 
    
    #line default
    #line hidden
    
    #line 38 "..\..\Views\User\UserTree.cshtml"
                                       
}
 if (m.RoleName.ToUpperInvariant() == "GLOBAL SUB-ADMIN")
{
    
#line default
#line hidden
    
    #line 39 "..\..\Views\User\UserTree.cshtml"
iconName = "fa fa-user-secret sa-global"; 
    
    #line default
    #line hidden
    
    #line 39 "..\..\Views\User\UserTree.cshtml"
                                       
}

WriteLiteral("            <li");

WriteLiteral(" role=\"treeitem\"");

// The li's id attribute is the user's UserId, written through WriteAttribute, which HTML-encodes
// the value.
WriteAttribute("id", Tuple.Create(" id=\"", 1416), Tuple.Create("\"", 1433)
, Tuple.Create(Tuple.Create("", 1421), Tuple.Create<System.Object, System.Int32>(m.UserId
, 1421), false)
);

WriteLiteral(" class=\"jstree-node jstree-closed\"");

// The icon class is embedded as JSON inside a single-quoted data-jstree attribute, and Write
// HTML-encodes it. For example, a reseller gives data-jstree='{"icon":"fa fa-users reseller"}'.
WriteLiteral(" data-jstree='{\"icon\":\"");

#line 41 "..\..\Views\User\UserTree.cshtml"
                                                                                                Write(iconName);

#line default
#line hidden

WriteLiteral("\"}'");

WriteLiteral(">\r\n");


WriteLiteral("                ");

#line 42 "..\..\Views\User\UserTree.cshtml"
            // UserName is written through Write, so it is HTML-encoded as the node's text.
            Write(m.UserName);

#line default
#line hidden

WriteLiteral("\r\n            </li>\r\n");


#line 44 "..\..\Views\User\UserTree.cshtml"
}

#line default
#line hidden

WriteLiteral("    </ul>\r\n\r\n");


}
}
}

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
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
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.User;
    
    #line 1 "..\..\Views\User\ListUsers.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\User\ListUsers.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\User\ListUsers.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\User\ListUsers.cshtml"
    using BRARENEX.Web.Common.Enums;
    
    #line default
    #line hidden
    using System.Web.UI;
    
    public class _Page_Views_User_ListUsers_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.User.UsersModel> {
#line hidden

#line 6 "..\..\Views\User\ListUsers.cshtml"
    
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }
        
#line default
#line hidden

public _Page_Views_User_ListUsers_cshtml()
{
}

/// <summary>
/// Everything is prepared before any output: the flags and partial name first, then the button
/// list, then a single Html.Partial call.
/// </summary>
public override void Execute()
{


 // showAllMenus gates the autologin, edit, assign-organizations, send-password and enable/disable
 // buttons. It is also passed into the dashboard handler text.
 var showAllMenus = Convert.ToBoolean(ViewBag.ShowAllMenus);
// Convert.ToBoolean on the query string value returns false when the key is absent and true for
// "true" or "True". Any other text, such as "1", throws FormatException.
var v = Convert.ToBoolean(Request.QueryString["refreshRow"]);
var gridName = "";
if (v)
{
    // A single-row refresh uses only the first user. FirstOrDefault leaves OneRow null when Users
    // is empty.
    ViewBag.OneRow = Model.Users.FirstOrDefault();
    gridName = "GridColumns";
}
else
{
    // For example, CurrentPage 3 renders "GridRows", while CurrentPage 1, or 0 and below, renders
    // "Grid".
    gridName = Model.CurrentPage > 1 ? "GridRows" : "Grid";

}

// The grid receives buttons in the order they are added below. Moving an Add call changes the
// order it is handed.
List<ButtonModel> buttons = new List<ButtonModel>();

// Convert.ToString(true).ToLower() yields "true", so the handler text becomes
// User.ViewDetails(this,true); with a lowercase script boolean. ShowIf is plain text handed to the
// grid as a condition on the row object named Obj.
buttons.Add(
                              new ButtonModel()
                              {
                                  Name = "btnUserDetail",
                                  DisplayText = Localizer.T(Html, "user-manager", "Dashboard"),
                                  Onclick = "User.ViewDetails(this," + Convert.ToString(showAllMenus).ToLower() + ");",
                                  ShowIf = "Obj.IsDisabled  == 0"
                              });


if (showAllMenus)
{
                              buttons.Add(
                                  new ButtonModel()
                                  {
                                      Name = "btnAutoLogin",
                                      DisplayText = Localizer.T(Html, "user-manager", "AutoLogin"),
                                      Onclick = "User.AutoLogin(this);",
                                      ShowIf = "Obj.IsDisabled  == 0"
                                  });

                              // Unlike its neighbours, the edit button has no ShowIf, so it
                              // carries no IsDisabled condition.
                              buttons.Add(
                                  new ButtonModel()
                                  {
                                      Name = "btnEditUser",
                                      DisplayText = Localizer.T(Html, "user-manager", "EditUser"),
                                      Onclick = "User.EditUser(this);"
                                  });

                              // The organizations the user is given (User/AssignOrganizations, which takes its userId).
                              buttons.Add(
                                  new ButtonModel()
                                  {
                                      Name = "btnAssignOrganizations",
                                      DisplayText = Localizer.T(Html, "add-exgdomain", "AssignOrganizations"),
                                      Onclick = "User.AssignOrganizations(this);",
                                      ShowIf = "Obj.IsDisabled  == 0"
                                  });

                              buttons.Add(
                                  new ButtonModel()
                                  {
                                      Name = "btnSendPassword",
                                      DisplayText = Localizer.T(Html, "user-manager", "SendPassword"),
                                      Onclick = "User.SendPassword(this);",
                                      ShowIf = "Obj.IsDisabled  == 0"
                                  });

}
// The billing-profile button depends only on the session flag, independent of showAllMenus.
if (SessionObjects.UserBillingEnabled)
{
    buttons.Add(
                    new ButtonModel()
                    {
                        Name = "btnGetBilProf",
                            DisplayText = Localizer.T(Html, "user-manager", "BillingProfile1"),
                            Onclick = "User.BillingProfiles(this);",
                            ShowIf = "Obj.IsDisabled  == 0"
                    });
}

buttons.Add(
                              new ButtonModel()
                              {
                                  Name = "btnAuditLog",
                                  DisplayText = Localizer.T(Html, "user-manager", "AuditLogs"),
                                  Onclick = "User.AuditLogs(this);",
                                  ShowIf = "Obj.IsDisabled  == 0"
                              });


if (showAllMenus)
{
                              // Here DisplayText is itself an expression, and EvalDisplayText
                              // marks it as such. It takes the form Obj.IsDisabled != 0? "<enable
                              // text>" : "<disable text>", built from the two localized strings,
                              // so the label is chosen per row.
                              buttons.Add(
                                  new ButtonModel()
                                  {
                                      Name = "btnEnDisableUser",
                                      DisplayText = "Obj.IsDisabled  != 0?  \"" + Localizer.T(Html, "user-manager", "EnableUser") +
                                                    "\"  : \"" + Localizer.T(Html, "user-manager", "DisableUser") + "\"",
                                      EvalDisplayText = true,
                                      Onclick = "User.EnableDisableUser(this);",
                                  });
}
                              // Delete is added for every caller, whatever showAllMenus is, and it
                              // has no ShowIf.
                              buttons.Add(
                                  new ButtonModel()
                                  {
                                      Name = "btnDelUser",
                                      DisplayText = Localizer.T(Html, "user-manager", "DeleteUser"),
                                      Onclick = "User.DeleteUser(this);"
                                  });

#line default
#line hidden

WriteLiteral("\r\n\r\n");




WriteLiteral("    ");

#line 175 "..\..\Views\User\ListUsers.cshtml"
Write(Html.Partial(gridName, new GridModel()
{
    Columns = new List<GridColumns>
                      {

                          new GridColumns
                          {
                              // The primary column holds UserId and has no DisplayName. Its
                              // DataCols names further user fields, including IsDisabled, which
                              // the ShowIf and DisableRow texts test.
                              IsPrimary = true,
                              ColName = "UserId",
                              DataCols = "RoleName,IsDisabled,UserName"
                          },
                          new GridColumns
                          {
                              DisplayName = Localizer.T(Html, "user-manager", "UserName"),
                              ColName = "UserName",
                          },
                          new GridColumns
                          {
                              DisplayName = Localizer.T(Html, "user-manager", "FullName"),
                              ColName = "FullName",
                              ColClass = ScreenResolution.ExtraSmall,
                          },
                          new GridColumns
                          {
                              DisplayName = Localizer.T(Html, "user-manager", "Description"),
                              ColName = "Description",
                              ColClass = ScreenResolution.Small,
                          },
                          new GridColumns
                          {
                              DisplayName = Localizer.T(Html, "user-manager", "UserLevel"),
                              ColName = "RoleName",
                              ColClass = ScreenResolution.Medium,
                          },

                          new GridColumns
                          {
                              DisplayName = Localizer.T(Html, "user-manager", "OwnerName"),
                              ColName = "OwnerName",
                              ColClass = ScreenResolution.ExtraSmall,
                          }
                      },
    Data = new List<object>(Model.Users),
    PostbackUrl = (string)ViewBag.PostbackUrl ?? Url.Action("ListUsers", "User"),
    DisableRow = "Obj.IsDisabled  != 0",
    NoRecordMessage = Localizer.T(Html, "user-manager", "NoCustomerRecordFound"),
    Pages = new GridPages()
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    Buttons = buttons,
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,

})); 

#line default
#line hidden

// Ends the output with a newline after the grid markup.
WriteLiteral("\r\n");


}
}
}

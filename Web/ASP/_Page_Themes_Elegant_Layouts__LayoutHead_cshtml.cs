/*
 * Renders a theme's top navigation bar and then the page body. The bar holds a company name link,
 * a notification dropdown, a configuration mega-menu built from a flat list of menu items, and an
 * account dropdown; an optional logo style follows the body. Execute writes the markup in document
 * order, reading the company name and logo from ViewBag, the menu structure from the model's
 * MenuItems, and billing status, role, user id and theme path from SessionObjects. Menu items form
 * a tree through ParentMenuItemId, with -1 marking top-level entries, and up to three levels are
 * drawn. Billing status gates the notification and configuration parts, while the account dropdown
 * is written on every path.
 */
using System;
using System.Linq;

namespace ASP
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BRARENEX.Web;
    
    #line 1 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    using System.Linq;
    
    #line 3 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System.Web;
    
    #line 6 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    using System.Web.Mvc;

    /// <summary>
    /// View page typed to MenuItemsModel, whose MenuItems is a flat list that Execute regroups into
    /// a tree by matching ParentMenuItemId against MenuItemId.
    /// </summary>
    public class _Page_Themes_Elegant_Layouts__LayoutHead_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.User.MenuItemsModel>
    {
        public _Page_Themes_Elegant_Layouts__LayoutHead_cshtml()
        {
        }
        /// <summary>
        /// Gives the view typed access to the running application object by casting
        /// Context.ApplicationInstance to global_asax; Execute itself never reads it.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole header in one pass. Each conditional block either emits its full markup
        /// or skips it, so every opened tag is closed within the same branch.
        /// </summary>
        public override void Execute()
        {

            
            #line 10 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
  
    // Both ViewBag values are read once here: CompanyName feeds the header link text, and
    // Companylogo is checked only after the body has been rendered.
    var CompanyName = Convert.ToString(ViewBag.CompanyName);
    var Companylogo = Convert.ToString(ViewBag.Companylogo);

            
            #line default
            

WriteLiteral("\r\n\r\n<nav");

WriteLiteral(" class=\"navbar navbar-static-top navbar-logo-hc\"");

WriteLiteral(" role=\"navigation\"");

WriteLiteral(" style=\"margin-bottom: 0\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-md-4 col-sm-12 col-xs-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"navbar-header\"");

WriteLiteral(">\r\n            <a");

WriteLiteral(" class=\"navbar-minimalize minimalize-styl-2 btn btn-primary \"");

WriteLiteral(" href=\"#\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-bars\"");

WriteLiteral("></i> </a>\r\n            <span");

WriteLiteral(" class=\"company_name_outer\"");

WriteLiteral(">\r\n                <a");

WriteLiteral(" href=\"/home/index\"");

WriteLiteral(" class=\"company_name\"");

WriteLiteral(">");

            
            #line 24 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                              // Write HTML-encodes the company name, so markup
                                              // characters in it show as text inside the link
                                              // rather than changing the page.
                                              Write(CompanyName);

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n            </span>\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"col-md-8 col-sm-12 col-xs-12\"");

WriteLiteral(">\r\n        <ul");

WriteLiteral(" class=\"nav navbar-top-links navbar-right\"");

WriteLiteral(">\r\n");

            
            #line 29 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"

            // The same list backs both the configuration mega-menu and the account dropdown, and
            // each section repeats its own null-and-count check before using it.
            var menuItems = Model.MenuItems;

            // Under either of these two billing statuses, both the notification dropdown and the
            // configuration mega-menu are skipped, but the account dropdown below is still
            // written.
            if (SessionObjects.BillingStatus != "AccessLock" && SessionObjects.BillingStatus != "SuspendUser")
            {
                // Non-sub-admins always pass. A sub-admin passes only with one of the three listed
                // roles, compared after upper-casing, so "Global Sub-Admin" also matches. Because
                // of short-circuiting, UserRole is read only when IsSubadmin is true. This test
                // gates only the notification dropdown; the configuration menu that follows is not
                // inside it.
                if (!SessionObjects.IsSubadmin|| (SessionObjects.UserRole.ToUpperInvariant() == "GLOBAL SUB-ADMIN" || SessionObjects.UserRole.ToUpperInvariant() == "ORGANIZATION SUB-ADMIN" || SessionObjects.UserRole.ToUpperInvariant() == "PROVISIONING SUB-ADMIN"))
                {

            
            #line default
            #line hidden
WriteLiteral("                        <li");

WriteLiteral(" class=\"mega-dropdown notification\"");

// The tooltip is the localized text for the key "Notifications", taken from the "menuitem-manager"
// group.
WriteAttribute("title", Tuple.Create(" title=\"", 1431), Tuple.Create("\"", 1483)
            
            #line 37 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                            , Tuple.Create(Tuple.Create("", 1439), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "menuitem-manager", "Notifications")
            
            #line default
            #line hidden
, 1439), false)
);

WriteLiteral(">\r\n                            <a");

WriteLiteral(" data-toggle=\"dropdown\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(" class=\"count-info\"");

// Clicking the bell calls the client-side Notification.ReloadNotification with the anchor element.
// The badge below is written with a fixed 0, and nothing in this view fills in the count.
WriteLiteral(" onclick=\" Notification.ReloadNotification(this); \"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"text-muted text-xs block\"");

WriteLiteral(">\r\n                                    <i");

WriteLiteral(" class=\"fa fa-bell\"");

WriteLiteral("></i>\r\n\r\n                                    <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(" id=\"NotificationText\"");

WriteLiteral(">0</span>\r\n                                </span>\r\n                                <div");

WriteLiteral(" class=\"top_arrow_bottom\"");

WriteLiteral("></div>\r\n                                <div");

WriteLiteral(" class=\"top_arrow_top\"");

WriteLiteral("></div>\r\n                            </a>\r\n\r\n\r\n                            <div");

WriteLiteral(" class=\"dropdown-menu mega-dropdown-menu notification animated2 fadeInRight\"");

WriteLiteral(">\r\n                                <div");

WriteLiteral(" class=\"notificationparent col-sm-12 col-md-12 col-lg-12 col-xs-12\"");

WriteLiteral(">\r\n");

            
            #line 61 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                      // RenderAction runs the Notification controller's QuickView
                                      // action and writes its output straight into the response at
                                      // this point, inside the dropdown body.
                                      Html.RenderAction("QuickView", "Notification"); 
            
            #line default
            #line hidden
WriteLiteral("\r\n                                </div>\r\n\r\n                            </div>\r\n\r\n                        </li>\r\n");

            
            #line 67 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"

                }

                // Without menu items, no mega-menu is written, but rendering continues with the
                // account dropdown.
                if (menuItems != null && menuItems.Count > 0)
                {

                    // Top-level items are those whose ParentMenuItemId is exactly -1; every deeper
                    // level is found later by matching a parent's MenuItemId.
                    var topLevelItems = menuItems.Where(x => x.ParentMenuItemId == -1).ToList();
                    if (topLevelItems.Any())
                    {
                        // When no top-level item has SystemName "PanelConfigHeading", there are no
                        // configuration children and the mega-menu is left out.
                        var parentConf = topLevelItems.FirstOrDefault(i => i.SystemName == "PanelConfigHeading");

                        // The parentConf null check sits inside the lambda, so a missing heading
                        // makes every element fail the filter and yields an empty list instead of
                        // dereferencing null.
                        var confItems = menuItems.Where(x => parentConf != null && x.ParentMenuItemId == parentConf.MenuItemId).ToList();

                        // Only the existence of children under the configuration heading decides
                        // whether this mega-menu is written. The contents below, however, are
                        // drawn from all top-level items.
                        if (confItems.Any())
                        {

            
            #line default
            #line hidden
WriteLiteral("                                <li");

WriteLiteral(" class=\"mega-dropdown\"");

WriteAttribute("title", Tuple.Create(" title=\"", 3306), Tuple.Create("\"", 3359)
            
            #line 75 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                        , Tuple.Create(Tuple.Create("", 3314), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "menuitem-manager", "Configurations")
            
            #line default
            #line hidden
, 3314), false)
);

WriteLiteral(">\r\n                                    <a");

WriteLiteral(" data-toggle=\"dropdown\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(" aria-expanded=\"True\"");

WriteLiteral(">\r\n                                        <span");

WriteLiteral(" class=\"text-muted text-xs block\"");

WriteLiteral(">\r\n                                            <i");

WriteLiteral(" class=\"fa fa-cogs\"");

WriteLiteral("></i>\r\n                                        </span>\r\n                                        <div");

WriteLiteral(" class=\"top_arrow_bottom\"");

WriteLiteral("></div>\r\n                                        <div");

WriteLiteral(" class=\"top_arrow_top\"");

WriteLiteral("></div>\r\n                                    </a>\r\n\r\n                                    <div");

WriteLiteral(" id=\"confiOuterDiv\"");

WriteLiteral(" class=\"dropdown-menu mega-dropdown-menu animated2 fadeInRight \"");

WriteLiteral(">\r\n                                        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"col-lg-12 col-md-12 hiden-sm hiden-xs\"");

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"configration-bg\"");

WriteLiteral(">\r\n                                                    <p>");

            
            #line 88 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                  Write(Localizer.T(Html, "menuitem-manager", "Configurations"));

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n                                                    <img");

WriteLiteral(" class=\"img-responsive pull-right\"");

// The cog picture path is the theme's CSSBasePath followed by "/Images/config-cog.png", so each
// theme supplies its own copy.
WriteAttribute("src", Tuple.Create(" src=\"", 4413), Tuple.Create("\"", 4474)
            
            #line 89 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                             , Tuple.Create(Tuple.Create("", 4419), Tuple.Create<System.Object, System.Int32>(SessionObjects.Theme.CSSBasePath
            
            #line default
            #line hidden
, 4419), false), Tuple.Create(Tuple.Create("", 4452), Tuple.Create("/Images/config-cog.png", 4452), true)
);

WriteLiteral(" />\r\n                                                </div>\r\n                                            </div>\r\n\r\n");

            
            #line 93 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                             // Every top-level item is walked here, not just the
                                             // configuration heading. The children of any
                                             // top-level entry become second-level tiles, in list
                                             // order, and parents without children add nothing.
                                             foreach (var topLevel in topLevelItems)
                                            {
                                                var childItems = menuItems.Where(x => x.ParentMenuItemId == topLevel.MenuItemId).ToList();
                                                if (childItems.Any())
                                                {
                                                    foreach (var levelTwo in childItems)
                                                    {

            
            #line default
            #line hidden
WriteLiteral("                                                        <div");

WriteLiteral(" class=\"col-lg-4 col-md-4 col-sm-6 col-xs-12\"");

WriteLiteral(">\r\n                                                            <div");

WriteLiteral(" class=\"dropdown\"");

WriteLiteral(">\r\n\r\n                                                                <a");

WriteLiteral(" class=\"menu-link \"");

WriteLiteral(">\r\n                                                                    <img");

WriteLiteral(" class=\"img-responsive pull-left\"");

// Each tile icon is found by convention: CSSBasePath + "/Images/" + SystemName + ".png". For
// example, a SystemName of "Users" under base "/Themes/Elegant" gives
// "/Themes/Elegant/Images/Users.png".
WriteAttribute("src", Tuple.Create(" src=\"", 5530), Tuple.Create("\"", 5603)
, Tuple.Create(Tuple.Create("", 5536), Tuple.Create<System.Object, System.Int32>(SessionObjects.Theme.CSSBasePath
            
            #line default
            #line hidden
, 5536), false), Tuple.Create(Tuple.Create("", 5569), Tuple.Create("/Images/", 5569), true)
            
            #line 101 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
, Tuple.Create(Tuple.Create("", 5577), Tuple.Create<System.Object, System.Int32>(levelTwo.SystemName
            
            #line default
            #line hidden
, 5577), false), Tuple.Create(Tuple.Create("", 5599), Tuple.Create(".png", 5599), true)
);

WriteLiteral(" data-sysname=\"");

            
            #line 101 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                                                                                                                                                                             // The raw SystemName is also kept on the image as
                                                                                                                                                                                                                             // data-sysname, so client script can identify the
                                                                                                                                                                                                                             // tile without parsing the image path.
                                                                                                                                                                                                                             Write(levelTwo.SystemName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" />\r\n                                                                    <span");

WriteLiteral(" class=\"menu-title\"");

WriteLiteral(">");

            
            #line 102 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                                          Write(Localizer.T(Html, "menuitem-manager", levelTwo.SystemName));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                                                    <span");

WriteLiteral(" class=\"menu-description\"");

WriteLiteral(">");

            
            #line 103 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                                                       // The tile description uses SystemName with "Desc"
                                                                                                       // appended as its key. For example, "Users" reads
                                                                                                       // its title from "Users" and its description from
                                                                                                       // "UsersDesc".
                                                                                                       Write(Localizer.T(Html, "menuitem-manager", levelTwo.SystemName + "Desc"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                                                </a>\r\n\r\n");

            
            #line 105 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                
                                                                    // Third-level links are the items whose parent is
                                                                    // this tile. A tile with none gets no
                                                                    // dropdown-content block, and deeper levels are not
                                                                    // drawn.
                                                                    var levelThreesItems = menuItems.Where(x => x.ParentMenuItemId == levelTwo.MenuItemId).ToList();
                                                                    if (levelThreesItems.Any())
                                                                    {

            
            #line default
            #line hidden
WriteLiteral("                                                                        <div");

WriteLiteral(" class=\"dropdown-content\"");

WriteLiteral(">\r\n");

            
            #line 111 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                         foreach (var levelThree in levelThreesItems)
                                                                        {
                                                                            // Contains is case-sensitive, so only an upper-case
                                                                            // "UID" triggers the rewrite.
                                                                            if (levelThree.Url.Contains("UID"))
                                                                            {
                                                                                // Every "UID" is removed and the user id is then
                                                                                // appended at the end. For example, "Users/Edit/UID"
                                                                                // with id 42 becomes "Users/Edit/42". The new value
                                                                                // is assigned back to the item's Url, so the item
                                                                                // keeps it after this loop.
                                                                                var Urly = levelThree.Url.Replace("UID", "");
                                                                                levelThree.Url = Urly + SessionObjects.LoginedUserId;
                                                                            }

            
            #line default
            #line hidden
WriteLiteral("                                                                                <span");

WriteLiteral(" class=\"clearTimers\"");

WriteLiteral(">\r\n                                                                                    <a");

WriteAttribute("class", Tuple.Create(" class=\"", 7494), Tuple.Create("\"", 7524)
            
            #line 121 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                                 , Tuple.Create(Tuple.Create("", 7502), Tuple.Create<System.Object, System.Int32>(levelThree.CssClasses
            
            #line default
            #line hidden
, 7502), false)
);

// Url.Content("~") gives the application root path, for example "/" or "/app/", and the item's Url
// is appended to it as is, so stored URLs are expected to be relative to that root.
WriteAttribute("href", Tuple.Create(" href=\"", 7525), Tuple.Create("\"", 7569)
            
            #line 121 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                                                              , Tuple.Create(Tuple.Create("", 7532), Tuple.Create<System.Object, System.Int32>(Url.Content("~") + levelThree.Url
            
            #line default
            #line hidden
, 7532), false)
);

WriteLiteral(">\r\n");

WriteLiteral("                                                                                        ");

            
            #line 123 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                                    // Link text is the localized text for the
                                                                                    // third-level item's SystemName.
                                                                                    Write(Localizer.T(Html, "menuitem-manager", levelThree.SystemName));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                                                    </a>\r\n                                                                                </span>\r\n");

            
            #line 126 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                        }

            
            #line default
            #line hidden
WriteLiteral("                                                                        </div>\r\n");

            
            #line 128 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                                                            </div>\r\n\r\n                                                        </div>\r\n");

            
            #line 134 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                    }
                                                }
                                            }
                                        

            
            #line default
            #line hidden
WriteLiteral("                                        </div>\r\n                                    </div>\r\n                                </li>\r\n");

            
            #line 138 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                  
                        }
                    }
                }
            }
            
            #line default
            #line hidden
// The account dropdown sits outside every billing and role check.
WriteLiteral("\r\n            <li");

WriteLiteral(" class=\"mega-dropdown\"");

WriteAttribute("title", Tuple.Create(" title=\"", 8761), Tuple.Create("\"", 8819)
            
            #line 143 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                    , Tuple.Create(Tuple.Create("", 8769), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "menuitem-manager", "ControlPanelAccount")
            
            #line default
            #line hidden
, 8769), false)
);

WriteLiteral(">\r\n                <a");

WriteLiteral(" data-toggle=\"dropdown\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"text-muted text-xs block\"");

WriteLiteral(">\r\n                        <i");

WriteLiteral(" class=\"fa fa-user mr0\"");

WriteLiteral("></i>\r\n                        <b");

WriteLiteral(" class=\"caret\"");

WriteLiteral("></b>\r\n                    </span>\r\n                    <div");

WriteLiteral(" class=\"top_arrow_bottom\"");

WriteLiteral("></div>\r\n                    <div");

WriteLiteral(" class=\"top_arrow_top\"");

WriteLiteral("></div>\r\n                </a>\r\n\r\n                <ul");

WriteLiteral(" class=\"dropdown-menu animated2 fadeInRight m-t-xs host_index logout-ul\"");

WriteLiteral(">\r\n\r\n                    <li");

WriteLiteral(" class=\"mt7 user-info\"");

WriteLiteral(">\r\n                        <i");

WriteLiteral(" class=\"ml15 fa fa-user\"");

WriteLiteral("></i>\r\n                        <b>");

            
            #line 150 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                      // Name and role both come from session state and are HTML-encoded by Write;
                      // the role shown here is the same value the notification check upper-cases.
                      Write(SessionObjects.UserName);

            
            #line default
            #line hidden
WriteLiteral("</b> <br />\r\n                        <small>");

            
            #line 151 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                          Write(SessionObjects.UserRole);

            
            #line default
            #line hidden
WriteLiteral("</small>\r\n                    </li>\r\n\r\n                    <li");

WriteLiteral(" class=\"divider\"");

WriteLiteral("></li>\r\n\r\n");

            
            #line 155 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"


                    // This section repeats the null-and-count check on its own, so account links
                    // still render when the billing status skipped the blocks above.
                    if (menuItems != null && menuItems.Count > 0)
                    {
                        // Only the first item whose DisplayName is exactly "My Account" is used,
                        // and the match is case-sensitive. If none matches, only the fixed display
                        // settings and logout links follow.
                        var userInfoItem = menuItems.FirstOrDefault(m => m.DisplayName == "My Account");
                        if (userInfoItem != null)
                        {
                            var parentId = userInfoItem.MenuItemId;
                            // Children are found by scanning the whole list, so they appear in the
                            // list's order. Items nested deeper under those children are not shown
                            // here.
                            foreach (var menuItem in menuItems)
                            {
                                if (menuItem.ParentMenuItemId == parentId)
                                {
                                    // Unlike the configuration links, which strip "UID" and append
                                    // the id at the end, this replaces each "UID" in place. For
                                    // example, "Users/UID/Profile" with id 42 becomes
                                    // "Users/42/Profile". The item's own Url is left unchanged.
                                    var url = Url.Content("~") + menuItem.Url.Replace("UID", SessionObjects.LoginedUserId.ToString());
                                    var _class = "";
                                    var _iconclass = "";
                                    // CssClasses must hold at least two space-separated tokens: a
                                    // link class first, then a Font Awesome icon name. For
                                    // example, "profile-link fa-user" gives class "profile-link"
                                    // and icon "fa fa-user". A single token leaves the icon name
                                    // empty, and a doubled space gives an empty token.
                                    var result = menuItem.CssClasses.Split(' ');
                                    _class = result[0];
                                    _iconclass = result.Length > 1 ? result[1] : "";

            
            #line default
            #line hidden
WriteLiteral("                                        <li><a");

WriteAttribute("class", Tuple.Create(" class=\"", 10843), Tuple.Create("\"", 10860)
            
            #line 175 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                     , Tuple.Create(Tuple.Create("", 10851), Tuple.Create<System.Object, System.Int32>(_class
            
            #line default
            #line hidden
, 10851), false)
);

WriteAttribute("href", Tuple.Create(" href=\"", 10861), Tuple.Create("\"", 10872)
            
            #line 175 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                        , Tuple.Create(Tuple.Create("", 10868), Tuple.Create<System.Object, System.Int32>(url
            
            #line default
            #line hidden
, 10868), false)
);

WriteLiteral("><i");

// The icon class is always "fa" plus a space and the second CssClasses token, so an item with one
// token gets just "fa " and no icon name.
WriteAttribute("class", Tuple.Create(" class=\"", 10876), Tuple.Create("\"", 10894)
            
            #line 175 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                                     , Tuple.Create(Tuple.Create("", 10884), Tuple.Create("fa", 10884), true)
            
            #line default
            #line hidden
, Tuple.Create(Tuple.Create(" ", 10886), Tuple.Create<System.Object, System.Int32>(_iconclass
            
            #line default
            #line hidden
, 10887), false)
);

WriteLiteral("></i>");

            
            #line 175 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                                                                                   Write(Localizer.T(Html, "menuitem-manager", menuItem.SystemName));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 176 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                }
                            }
                        }
                    }
                

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                    <li><a");

WriteLiteral(" class=\"popup-dialog\"");

// Display settings is a fixed link built with Url.Action from the route table. Its popup-dialog
// class marks it for client script rather than ordinary navigation.
WriteAttribute("href", Tuple.Create(" href=\"", 11171), Tuple.Create("\"", 11217)
            
            #line 181 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                      , Tuple.Create(Tuple.Create("", 11178), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "DisplaySettings")
            
            #line default
            #line hidden
, 11178), false)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-image\"");

WriteLiteral("></i>");

            
            #line 181 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                                                                   Write(Localizer.T(Html, "menuitem-manager", "DisplaySettings"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n                    <li");

WriteLiteral(" class=\"divider\"");

WriteLiteral("></li>\r\n                    <li><a");

WriteLiteral(" class=\"btn btn-primary btn-sm\"");

// The logout link goes to the Auth controller's Logout action and is the last entry in the account
// dropdown.
WriteAttribute("href", Tuple.Create(" href=\"", 11407), Tuple.Create("\"", 11443)
            
            #line 183 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                                                           , Tuple.Create(Tuple.Create("", 11414), Tuple.Create<System.Object, System.Int32>(Url.Action("Logout", "Auth")
            
            #line default
            #line hidden
, 11414), false)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-sign-out\"");

WriteLiteral("></i>");

            
            #line 183 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                                                                                                                      Write(Localizer.T(Html, "menuitem-manager", "Logout"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n                </ul>\r\n\r\n            </li>\r\n            \r\n\r\n            \r\n            \r\n        </ul>\r\n    </div>\r\n\r\n</nav>\r\n\r\n\r\n\r\n");

            
            #line 196 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
// The content page's body is written right after the closing nav, so each page built on this
// layout appears below the header.
Write(RenderBody());

            
            #line default
            #line hidden
            
            #line 197 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
 // The style block is written only for a non-empty logo value. It sets that value as the
 // background image of the nav, which carries the navbar-logo-hc class. Without it, the nav has no
 // background image from this view.
 if (!string.IsNullOrEmpty(Companylogo))
{

            
            #line default
            #line hidden
WriteLiteral("        <style>\r\n            .navbar-logo-hc {\r\n                background-image: u" +
"rl(\'");

            
            #line 202 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
                            // The logo value goes inside url('...') through Write, which
                            // HTML-encodes it, so characters such as an apostrophe are encoded as
                            // entities instead of ending the quoted CSS string.
                            Write(Companylogo);

            
            #line default
            #line hidden
WriteLiteral("\');\r\n                background-repeat: no-repeat;\r\n                overflow-wrap" +
": normal;\r\n            }\r\n        </style>\r\n");

            
            #line 206 "../../Themes/Elegant/Layouts/_LayoutHead.cshtml"
}

            
            #line default
            #line hidden
        }
    }
}

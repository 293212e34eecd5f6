/*
 * Renders a user list as an HTML unordered list with one item per entry in Model.Users. Each item
 * has a toggle link that calls User.GetChildren and User.ToggleSign with that user's id, a name
 * link that calls User.GetDetails, and an empty span of class spanChild. An empty list produces a
 * single localized "no user found" item. When the list holds 100 or more users, a "load more" link
 * after the list passes ViewBag.CurrentPage and ViewBag.OwnerId to User.LoadMore.
 */
namespace ASP
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BRARENEX.Web.Common;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_User_FamilyTree_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.User.UsersModel>
    {
        public _Page_Views_User_FamilyTree_cshtml()
        {
        }
        /// <summary>
        /// Casts the request's application instance to global_asax, so the cast throws if the
        /// running application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes all markup in one pass in source order; the list is opened before the empty
        /// check, so an empty model still yields a ul with exactly one li.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("<ul");

WriteLiteral(" class=\"nav nav-list tree\"");

WriteLiteral(" style=\"padding-left: 15px\"");

WriteLiteral(">\r\n    \r\n\r\n");

            
            #line 7 "..\..\Views\User\FamilyTree.cshtml"
      
        // Reads Model.Users directly, so a null model or a null Users collection throws here
        // instead of rendering the empty message.
        if (Model.Users.Count == 0)
        {

            
            #line default
            #line hidden
WriteLiteral("        <li>");

            
            #line 11 "..\..\Views\User\FamilyTree.cshtml"
       Write(Localizer.T(Html, "user-family-tree", "Nouserfound"));

            
            #line default
            #line hidden
WriteLiteral("</li>\r\n");

            
            #line 12 "..\..\Views\User\FamilyTree.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("    ");

            
            #line 13 "..\..\Views\User\FamilyTree.cshtml"
     // Runs even after the empty message is written; with zero users it simply writes nothing more
     // inside the list.
     foreach (var m in Model.Users)
    {
        

            
            #line default
            #line hidden
WriteLiteral("        <li");

WriteLiteral(" style=\"color: black !important\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                <a");

WriteLiteral(" href=\"javascript:void(0);\"");

// Builds onclick from literal parts (flagged true, written as-is) and a value part (flagged false,
// HTML-encoded); the second number in each pair is a position in the view source. For UserId 42
// the output is onclick="User.GetChildren(this, 42);User.ToggleSign(this);", with a space before
// the id from the value's prefix.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 404), Tuple.Create("\"", 473)
, Tuple.Create(Tuple.Create("", 414), Tuple.Create("User.GetChildren(this,", 414), true)
, Tuple.Create(Tuple.Create(" ", 436), Tuple.Create<System.Object, System.Int32>(m.UserId
, 437), false)
, Tuple.Create(Tuple.Create("", 449), Tuple.Create(");User.ToggleSign(this);", 449), true)
);

WriteLiteral(" class=\"glyphicon-plus-hc\"");

WriteLiteral(">&nbsp;&nbsp;&nbsp;&nbsp;</a>\r\n               \r\n            </span>\r\n            <span>\r\n                <a");

WriteLiteral(" style=\"color: black !important\"");

WriteLiteral(" href=\" javascript:void(0);\"");

// Here the id part has no prefix, so UserId 42 gives onclick="User.GetDetails(this,42)".
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 667), Tuple.Create("\"", 711)
, Tuple.Create(Tuple.Create("", 677), Tuple.Create("User.GetDetails(this,", 677), true)
, Tuple.Create(Tuple.Create("", 698), Tuple.Create<System.Object, System.Int32>(m.UserId
, 698), false)
, Tuple.Create(Tuple.Create("", 710), Tuple.Create(")", 710), true)
);

WriteLiteral(">");

            
            #line 24 "..\..\Views\User\FamilyTree.cshtml"
        // Write HTML-encodes the user name before output.
        Write(m.UserName);

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n            </span>\r\n            <span");

// Left empty in this markup for every user.
WriteLiteral(" class=\"spanChild\"");

WriteLiteral("></span>\r\n        </li>      \r\n");

            
            #line 28 "..\..\Views\User\FamilyTree.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("</ul>\r\n\r\n");

            
            #line 32 "..\..\Views\User\FamilyTree.cshtml"
    // The threshold is inclusive: exactly 100 users shows the link, 99 does not.
    if (Model.Users.Count >= 100)
    {
        

            
            #line default
            #line hidden
WriteLiteral("    <span><a");

WriteLiteral(" style=\"padding-left: 20px;\"");

WriteLiteral(" href=\"javascript:void(0);\"");

// Both ViewBag values are dynamic and encoded; CurrentPage 3 and OwnerId 7 produce
// onclick="User.LoadMore(this,3,7);".
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 938), Tuple.Create("\"", 1006)
, Tuple.Create(Tuple.Create("", 948), Tuple.Create("User.LoadMore(this,", 948), true)
, 
#line 34 "..\..\Views\User\FamilyTree.cshtml"
    Tuple.Create(Tuple.Create("", 967), Tuple.Create<System.Object, System.Int32>(ViewBag.CurrentPage
, 967), false)
, 
#line 34 "..\..\Views\User\FamilyTree.cshtml"
                               Tuple.Create(Tuple.Create("", 987), Tuple.Create(",", 987), true)
, Tuple.Create(Tuple.Create("", 988), Tuple.Create<System.Object, System.Int32>(ViewBag.OwnerId
, 988), false)
, Tuple.Create(Tuple.Create("", 1004), Tuple.Create(");", 1004), true)
);

WriteLiteral("><b");

WriteLiteral(" style=\"background-color: blanchedalmond;color: black !important\"");

WriteLiteral(">load more..</b></a></span>\r\n");

            
            #line 35 "..\..\Views\User\FamilyTree.cshtml"
    }
}
    }
    
}
#pragma warning restore 1591

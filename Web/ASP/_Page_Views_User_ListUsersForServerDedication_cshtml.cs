namespace ASP {
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\User\ListUsersForServerDedication.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\User\ListUsersForServerDedication.cshtml"
    using BRARENEX.Web.Models.User;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/User/ListUsersForServerDedication.cshtml")]
    public partial class _Page_Views_User_ListUsersForServerDedication_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.User.UsersModel>
    {

public _Page_Views_User_ListUsersForServerDedication_cshtml()
{
}
protected global_asax ApplicationInstance
{
    get
    {
        return ((global_asax)(Context.ApplicationInstance));
    }
}
public override void Execute()
{
WriteLiteral("\r\n");


            
            #line 4 "..\..\Views\User\ListUsersForServerDedication.cshtml"
  



WriteLiteral("<div");

WriteLiteral(" class=\"table-responsive listing-table\"");

WriteLiteral(">\r\n\r\n    <table");

WriteLiteral(" id=\"dedicatedUserTable\"");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(" data-shared=\"");

            
            #line 9 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                                                                   Write(Localizer.T(Html, "customer-settings", "SharedUser"));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-dedicated=\"");

            
            #line 9 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                                                                                                                          Write(Localizer.T(Html, "customer-settings", "DedicatedUser"));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n        <thead>\r\n        <tr>\r\n            <th");

WriteLiteral(" class=\"col-xs-4\"");

WriteLiteral(">");

            
            #line 12 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                                     Write(Localizer.T(Html, "user-manager", "UserName"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n            <th");

WriteLiteral(" class=\"col-xs-4\"");

WriteLiteral(">");

            
            #line 13 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                                     Write(Localizer.T(Html, "user-manager", "Level"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n            <th");

WriteLiteral(" class=\"col-xs-4\"");

WriteLiteral(">");

            
            #line 14 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                                     Write(Localizer.T(Html, "customer-settings", "ServerActions"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n        </tr>\r\n        </thead>\r\n\r\n        <tbody");

WriteLiteral(" class=\"MainBody\"");

WriteLiteral(">\r\n");


            
            #line 19 "..\..\Views\User\ListUsersForServerDedication.cshtml"
             if (Model.Users == null || !Model.Users.Any())
            {

            
            #line default
            #line hidden
WriteLiteral("            <tr>\r\n                <td");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">No record found.</td>\r\n            </tr>\r\n");


            
            #line 23 "..\..\Views\User\ListUsersForServerDedication.cshtml"
            }
            else
            {
            


            
            #line default
            #line hidden
            
            #line 26 "..\..\Views\User\ListUsersForServerDedication.cshtml"
             foreach (var m in Model.Users)
            {

            
            #line default
            #line hidden
WriteLiteral(@"                <tr>
                    <td>
                        <label><input type=""checkbox""");

WriteAttribute("id", Tuple.Create(" id=\"", 1082), Tuple.Create("\"", 1109)
, Tuple.Create(Tuple.Create("", 1087), Tuple.Create<System.Object, System.Int32>(m.UserId
, 1087), false)
, Tuple.Create(Tuple.Create("", 1101), Tuple.Create("UserName", 1101), true)
);

WriteLiteral(" name=\"UserName\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1126), Tuple.Create("\"", 1228)
, Tuple.Create(Tuple.Create("", 1134), Tuple.Create<System.Object, System.Int32>(m.UserName
, 1134), false)
, Tuple.Create(Tuple.Create("", 1150), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "customer-settings", m.IsShared == 0 ? "DedicatedUser" : "SharedUser")
, 1150), false)
, Tuple.Create(Tuple.Create("", 1196), Tuple.Create(":", 1196), true)
, Tuple.Create(Tuple.Create("", 1197), Tuple.Create<System.Object, System.Int32>(m.UserId
, 1197), false)
, Tuple.Create(Tuple.Create("", 1211), Tuple.Create("|", 1211), true)
, Tuple.Create(Tuple.Create("", 1212), Tuple.Create<System.Object, System.Int32>(m.IsShared
, 1212), false)
);

WriteAttribute("onchange", Tuple.Create(" onchange=\"", 1229), Tuple.Create("\"", 1281)
, Tuple.Create(Tuple.Create("", 1240), Tuple.Create("dedicate(\'", 1240), true)
, Tuple.Create(Tuple.Create("", 1250), Tuple.Create<System.Object, System.Int32>(m.UserId
, 1250), false)
, Tuple.Create(Tuple.Create("", 1262), Tuple.Create("\',\'", 1262), true)
, Tuple.Create(Tuple.Create("", 1265), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(m.UserName)
, 1265), false)
, Tuple.Create(Tuple.Create("", 1279), Tuple.Create("\')", 1279), true)
);

WriteLiteral(" />\r\n                            <span");

WriteLiteral(" style=\"font-weight: normal\"");

WriteLiteral(">");

            
            #line 34 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                                                                            Write(m.UserName);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                        </label>\r\n                    </td>\r\n                    <td>");

            
            #line 37 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                   Write(m.RoleName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                    <td>\r\n                        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                                <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                                    <input");

WriteAttribute("id", Tuple.Create(" id=\"", 1710), Tuple.Create("\"", 1736)
, Tuple.Create(Tuple.Create("", 1715), Tuple.Create<System.Object, System.Int32>(m.UserId
, 1715), false)
, Tuple.Create(Tuple.Create("", 1729), Tuple.Create("Shared1", 1729), true)
);

WriteAttribute("name", Tuple.Create(" name=\"", 1737), Tuple.Create("\"", 1764)
, Tuple.Create(Tuple.Create("", 1744), Tuple.Create<System.Object, System.Int32>(m.UserId
, 1744), false)
, Tuple.Create(Tuple.Create("", 1758), Tuple.Create("Shared", 1758), true)
);

WriteLiteral(" type=\"radio\"");

WriteLiteral(" value=\"0\"");

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(m.IsShared == 0 ? " checked=\"checked\"" : "");

WriteAttribute("onchange", Tuple.Create(" onchange=\"", 1826), Tuple.Create("\"", 1867)
, Tuple.Create(Tuple.Create("", 1837), Tuple.Create("dedicateServer(", 1837), true)
, Tuple.Create(Tuple.Create("", 1852), Tuple.Create<System.Object, System.Int32>(m.UserId
, 1852), false)
, Tuple.Create(Tuple.Create("", 1866), Tuple.Create(")", 1866), true)
);

WriteLiteral("   />\r\n");

WriteLiteral("                                    ");

            
            #line 47 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                               Write(Localizer.T(Html, "customer-settings", "Dedicated"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                </label>\r\n                                &nbsp;&nbsp;\r\n                                <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                                    <input");

WriteAttribute("id", Tuple.Create(" id=\"", 2146), Tuple.Create("\"", 2172)
, Tuple.Create(Tuple.Create("", 2151), Tuple.Create<System.Object, System.Int32>(m.UserId
, 2151), false)
, Tuple.Create(Tuple.Create("", 2165), Tuple.Create("Shared2", 2165), true)
);

WriteAttribute("name", Tuple.Create(" name=\"", 2173), Tuple.Create("\"", 2200)
, Tuple.Create(Tuple.Create("", 2180), Tuple.Create<System.Object, System.Int32>(m.UserId
, 2180), false)
, Tuple.Create(Tuple.Create("", 2194), Tuple.Create("Shared", 2194), true)
);

WriteLiteral(" type=\"radio\"");

WriteLiteral(" value=\"1\"");

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(m.IsShared == 0 ? "" : " checked=\"checked\"");

WriteAttribute("onchange", Tuple.Create(" onchange=\"", 2244), Tuple.Create("\"", 2282)
, Tuple.Create(Tuple.Create("", 2255), Tuple.Create("shareServer(", 2255), true)
, Tuple.Create(Tuple.Create("", 2267), Tuple.Create<System.Object, System.Int32>(m.UserId
, 2267), false)
, Tuple.Create(Tuple.Create("", 2281), Tuple.Create(")", 2281), true)
);

WriteLiteral(" />\r\n");

WriteLiteral("                                    ");

            
            #line 55 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                               Write(Localizer.T(Html, "customer-settings", "Shared"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                </label>\r\n                            </span>\r\n                        </div>\r\n                    </td>\r\n\r\n                </tr>\r\n");


            
            #line 63 "..\..\Views\User\ListUsersForServerDedication.cshtml"
            }
            }

            
            #line default
            #line hidden
WriteLiteral(@"
        </tbody>
        <tfoot>
        <tr>
            <td");

WriteLiteral(" colspan=\"3\"");

WriteLiteral(">\r\n                <ul");

WriteLiteral(" class=\"pagination pull-right\"");

WriteLiteral(">\r\n                    <li");

WriteAttribute("class", Tuple.Create(" class=\"", 2709), Tuple.Create("\"", 2757)
, Tuple.Create(Tuple.Create("", 2717), Tuple.Create<System.Object, System.Int32>(Model.CurrentPage == 1? "disabled":""
, 2717), false)
);

WriteLiteral(">\r\n                        <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"First\"");

WriteLiteral(" ");

            
            #line 73 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                               Write(Model.CurrentPage > 1 ? "onclick=LoadPage('1');" : "");

            
            #line default
            #line hidden
WriteLiteral(">\r\n                            <span");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral(">&laquo;</span>\r\n                        </a>\r\n                    </li>\r\n                    <li");

WriteAttribute("class", Tuple.Create(" class=\"", 3041), Tuple.Create("\"", 3089)
, Tuple.Create(Tuple.Create("", 3049), Tuple.Create<System.Object, System.Int32>(Model.CurrentPage == 1? "disabled":""
, 3049), false)
);

WriteLiteral(">\r\n");

WriteLiteral("                        <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"Previous\"");

WriteLiteral(" ");

            
            #line 78 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                                                 Write(Model.CurrentPage > 1 ? "onclick=LoadPage('" + (Model.CurrentPage - 1) + "');" : "");

            
            #line default
            #line hidden
WriteLiteral(">\r\n                            ‹\r\n                        </a>\r\n                    </li>\r\n\r\n");


            
            #line 83 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                      
                        double pageCount = 0;
                        if (Model.PageSize > 0)
                        {
                            pageCount = Math.Ceiling(Convert.ToDouble(Model.TotalRecords, CultureInfo.InvariantCulture) / Model.PageSize);
                            int intLastPage = Model.TotalRecords % Model.PageSize;
                        }
                    

            
            #line default
            #line hidden

            
            #line 91 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                     for (var i = 1; i <= pageCount; i++)
                    {
                        

            
            #line default
            #line hidden
WriteLiteral("                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 3918), Tuple.Create("\"", 3971)
, Tuple.Create(Tuple.Create("", 3926), Tuple.Create<System.Object, System.Int32>(Model.CurrentPage == i ? "active":""
, 3926), false)
);

WriteLiteral(">\r\n                                <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"Current\"");

WriteLiteral(" ");

            
            #line 94 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                                          Write(Model.CurrentPage != i ? "onclick=LoadPage('" + i + "');" : "");

            
            #line default
            #line hidden
WriteLiteral(">\r\n");

WriteLiteral("                                    ");

            
            #line 96 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                               Write(i);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                </a>\r\n                            </li>\r\n");


            
            #line 99 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                    }
            

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                    <li");

WriteAttribute("class", Tuple.Create(" class=\"", 4331), Tuple.Create("\"", 4408)
, Tuple.Create(Tuple.Create("", 4339), Tuple.Create<System.Object, System.Int32>(Model.CurrentPage == pageCount || pageCount <= 0 ? "disabled":""
, 4339), false)
);

WriteLiteral(">\r\n                        <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"First\"");

WriteLiteral(" ");

            
            #line 105 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                                   Write(Model.CurrentPage < pageCount ? "onclick=LoadPage('" + (Model.CurrentPage + 1) + "');" : "");

            
            #line default
            #line hidden
WriteLiteral(">\r\n                            ›\r\n                        </a>\r\n                    </li>\r\n                    <li");

WriteAttribute("class", Tuple.Create(" class=\"", 4693), Tuple.Create("\"", 4772)
, Tuple.Create(Tuple.Create("", 4701), Tuple.Create<System.Object, System.Int32>(Model.CurrentPage == pageCount || pageCount <= 0 ? "disabled":""
, 4701), false)
);

WriteLiteral(">\r\n                        <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"Previous\"");

WriteLiteral(" ");

            
            #line 111 "..\..\Views\User\ListUsersForServerDedication.cshtml"
                                                     Write(Model.CurrentPage < pageCount ? "onclick=LoadPage('" + pageCount + "');" : "");

            
            #line default
            #line hidden
WriteLiteral(@">
                            »
                        </a>
                    </li>
                </ul>
            </td>
        </tr>
        </tfoot>
    </table>
</div>
<script>
    function dedicate(userid, username) {
        var user = $('#' + userid + 'UserName');
        if (user.is(':checked')) {
            $('#' + userid + 'Shared1').attr(""disabled"", false);
            $('#' + userid + 'Shared2').attr(""disabled"", false);
        } else {
            $('#' + userid + 'Shared1').attr(""disabled"", true);
            $('#' + userid + 'Shared2').attr(""disabled"", true);
        }
    }
    function dedicateServer(userid) {
        
        var dedicate = $('#' + userid + 'Shared1');
        if (dedicate.is(':checked')) {
            
            var val = $('#' + userid + 'UserName').val();
            val = val.slice(0, -1) + dedicate.val();
            var name = val.split("":"")[0].split(""("")[0].toString();
            val = name + $('#dedicatedUserTable').data('dedicated') + "":"" + val.split("":"")[1].toString();
            $('#' + userid + 'UserName').val(val);
        }
    }
    function shareServer(userid) {
        var share = $('#' + userid + 'Shared2');
        if (share.is(':checked')) {
           
            var val = $('#' + userid + 'UserName').val();
            val = val.slice(0, -1) + share.val();
            var name = val.split("":"")[0].split(""("")[0].toString();
            val = name + $('#dedicatedUserTable').data('shared') + "":"" + val.split("":"")[1].toString();
            $('#' + userid + 'UserName').val(val);
        }
    }
</script>



");


}
    }
}
#pragma warning restore 1591

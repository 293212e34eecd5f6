#pragma warning disable 1591

namespace ASP
{
    using BRARENEX.Web.Common;
    using Enums = BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using System;
    using System.Collections.Generic;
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


    [System.CodeDom.Compiler.GeneratedCodeAttribute("cshtmlc", "2.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    #line 2 "Views/User/UsersCreditCard.cshtml"
    public class _Page_Views_User_UsersCreditCard_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_User_UsersCreditCard_cshtml()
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
            
            #line 4 "Views/User/UsersCreditCard.cshtml"
            
            
            #line default
            #line hidden
            
            #line 4 "Views/User/UsersCreditCard.cshtml"
Model.Title = Localizer.T(Html, "user-creditcard", "TH-UserListing"); 

            
            #line default
            #line hidden
            
            #line 5 "Views/User/UsersCreditCard.cshtml"
Model.BredCrums = new List<string>() { Localizer.T(Html, "user-creditcard", "Quick-Link1-ManageUsers"), 
                "<a href=\"" + Url.Action("index", "BillingConfig") + "\" class=\"right-pan font\">" + Localizer.T(Html, "user-creditcard", "Quick-Link1-ManageBilling") + "</a>",
                @Localizer.T(Html, "user-creditcard", "Quick-Link1-MyUser")};

            
            #line default
            #line hidden
            
            #line 7 "Views/User/UsersCreditCard.cshtml"
Model.Buttons = null; 

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 9 "Views/User/UsersCreditCard.cshtml"
DefineSection("SimpleSearchSection", () => {

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" onclick=\"Grid.ListStats('1')\"");

WriteLiteral(" type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 705), Tuple.Create("\"", 759)
, Tuple.Create(Tuple.Create("", 719), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "user-creditcard", "SearchUser")
, 719), false)
);

WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\"");

WriteLiteral(" id=\"UserName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"UserName\"");

WriteLiteral(">\r\n\r\n");

            
            #line default
            #line hidden
});

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 17 "Views/User/UsersCreditCard.cshtml"
 DefineSection("AdvSearchSection", () => {
    
            
            #line default
            #line hidden
WriteLiteral("\r\n    ");

WriteLiteral("\r\n        \r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-4 control-label  \"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 22 "Views/User/UsersCreditCard.cshtml"
               Write(Localizer.T(Html, "user-creditcard", "CreditCardType"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 25 "Views/User/UsersCreditCard.cshtml"
               Write(Html.Partial("~/Views/Shared/AsyncCombobox.cshtml",
                    new AsyncComboboxModel()
                    {
                        Id = Enums.CashflowModuleSettings.CreditCardTypeId.ToString(),
                        Name = Enums.CashflowModuleSettings.CreditCardTypeId.ToString(),
                        Url = Url.Action("GetCreditCardTypes", "Setting"),
                        SelValue = "",
                        DefaultText = "- - " + Localizer.T(Html, "user-manager", "All") + " - -"
                    }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-4 control-label  \"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 37 "Views/User/UsersCreditCard.cshtml"
               Write(Localizer.T(Html, "user-creditcard", "OnlyDefault"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"defaultonly\"");

WriteLiteral(" value=\"defaultonly\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\"control-label\"");

WriteLiteral(">Yes</label>\r\n                        &nbsp;&nbsp;\r\n                        <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"defaultonly\"");

WriteLiteral(" value=\"all\"");

WriteLiteral(" checked=\"checked\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\"control-label\"");

WriteLiteral(">No</label>\r\n                    </span>\r\n                </div>\r\n            </div>\r\n\r\n    ");

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 51 "Views/User/UsersCreditCard.cshtml"
});

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"UserGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 53 "Views/User/UsersCreditCard.cshtml"
Html.RenderAction("ListUsersCreditCard", "User");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n\r\n    User.BindUserGrid($(\"#UserGridContainer\"));\r\n</script>" +
"\r\n");

        }
    }
}
#pragma warning restore 1591

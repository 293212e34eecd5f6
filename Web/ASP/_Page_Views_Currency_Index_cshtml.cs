/*
 * Renders the currency management page. Execute first fills the shared TemplateModel with a
 * localized title and breadcrumb trail and clears its buttons. It then defines a search-box
 * section and embeds the currency grid by running the Currency controller's ListCurrencies action
 * inside a container div. A closing script hands that container to the client-side grid binder, so
 * the grid markup has to be written before the script.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using System.Collections.Generic;
    using BRARENEX.Web.Common.Enums;
    
    #line 2 "..\..\Views\Currency\Index.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Currency\Index.cshtml"
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "4.0.0.0")]
    [global::System.Web.WebPages.PageVirtualPathAttribute("~/Views/Currency/Index.cshtml")]
    public class _Page_Views_Currency_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_Currency_Index_cshtml()
        {
        }
        /// <summary>
        /// Casts the request's application object to global_asax; an application object of any
        /// other type would throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 5 "..\..\Views\Currency\Index.cshtml"
  
    // The title and breadcrumbs are set on the model before any markup is written. The second
    // breadcrumb holds raw anchor markup pointing at the BillingConfig Index action, while the
    // other two are plain localized text.
    Model.Title = Localizer.T(Html,"currency-manager", "TH-UserListing");
    Model.BredCrums = new List<string> { 
        Localizer.T(Html,"currency-manager", "Quick-Link1-ManageUsers") ,
        "<a href=\"" + Url.Action("Index", "BillingConfig") + "\" class=\"right-pan font\">" + Localizer.T(Html,"list-gateway", "ConfigureBilling") + "</a>",        
        Localizer.T(Html,"currency-manager", "Quick-Link-ManageCurrency") };

    // Null is assigned here rather than an empty list, so the page supplies no buttons.
    Model.Buttons = null;


            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

// The section body is a lambda, so its output is written wherever the layout renders
// SimpleSearchSection, not at this point in the page.
DefineSection("SimpleSearchSection", () => {

WriteLiteral("\r\n\r\n    <input class=\"form-control searchText\"   type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 676), Tuple.Create("\"", 731)
, Tuple.Create(Tuple.Create("", 690), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html,"currency-manager", "SearchUser")
, 690), false)
);

// Focusing the box calls Layout.ShowHideAdvSearch with the input element and 2. The input posts
// under the name CurrencyName and starts empty.
WriteLiteral(" onfocus=\"    Layout.ShowHideAdvSearch(this, 2);\" id=\"CurrencyName\" value=\"\" name=\"CurrencyName\">\r\n\r\n");

});

WriteLiteral("\r\n<div id=\"CurrencyGridContainer\" class=\"GridContainer\">\r\n");

            
            #line 24 "..\..\Views\Currency\Index.cshtml"
    // RenderAction runs the child action at this point and writes its output straight into the
    // response, so the grid lands inside the div opened just above.
    Html.RenderAction("ListCurrencies", "Currency");

            
            #line default
            #line hidden
// The script follows the grid markup, so the selector finds an already filled container.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n\r\n    User.BindUserGrid($(\"#CurrencyGridContainer\"));\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

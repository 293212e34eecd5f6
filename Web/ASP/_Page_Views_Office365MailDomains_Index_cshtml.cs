/*
 * Renders the mail-domain listing page for one organization. Execute fills the shared
 * TemplateModel with a localized title and breadcrumb trail, and clears its buttons. It then
 * writes a hidden OrganizationId field and registers the ListButtons and ListTitle sections. It
 * embeds the grid from the ListMailDomains child action, then emits a script that binds client
 * behavior to that grid's container. The organization id and name are read from ViewBag, so they
 * must be set before this page runs.
 */
namespace ASP {
    using System;
    using System.Web.Mvc.Html;
    
    public class _Page_Views_Office365MailDomains_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {
        
        public _Page_Views_Office365MailDomains_Index_cshtml() {
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the running application object is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 2 "APP_WEB_MZULLCNC.0.CS.CS"
            
            #line default
            #line hidden
            
            #line 26 "APP_WEB_MZULLCNC.0.CS.CS"
            // Localizer.T takes the Html helper, a resource group key and an entry key; every
            // lookup on this page uses the same group.
            this.Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "list-o365maildomains", "TH-MailDomainsListing");
            
            #line default
            #line hidden
            
            #line 27 "APP_WEB_MZULLCNC.0.CS.CS"
            // Only the middle breadcrumb is markup: an anchor built by string concatenation that
            // points to the organization index action. The first and last entries are plain
            // localized text.
            this.Model.BredCrums = new System.Collections.Generic.List<string> {
        BRARENEX.Web.Common.Localizer.T(Html, "list-o365maildomains", "Provisioning"),
        "<a href=\"" + Url.Action("index", "Office365Organization") + "\" class=\"right-pan font\">" + BRARENEX.Web.Common.Localizer.T(Html, "list-o365maildomains", "Quick-Link3-list-organizations") + "</a>",
        BRARENEX.Web.Common.Localizer.T(Html, "list-o365maildomains", "Quick-Link2-list-o365MailDomains")
    };
            
            #line default
            #line hidden
            
            #line 31 "APP_WEB_MZULLCNC.0.CS.CS"
            
            #line default
            #line hidden
            
            #line 32 "APP_WEB_MZULLCNC.0.CS.CS"
            // Left null here; the create button for this page is emitted in the ListButtons
            // section instead.
            this.Model.Buttons = null;
            
            #line default
            #line hidden
WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"OrganizationId\"");

WriteLiteral(" id=\"OrganizationId\"");

// The value attribute holds ViewBag.OrganizationId. The false flag marks it as a non-literal part,
// so Razor HTML-encodes it, while the numbers are source offsets used only for positioning.
WriteAttribute("value", Tuple.Create(" value=\"", 691), Tuple.Create("\"", 722)
            
            #line 33 "APP_WEB_MZULLCNC.0.CS.CS"
                                                                          , Tuple.Create(Tuple.Create("", 699), Tuple.Create<System.Object, System.Int32>(ViewBag.OrganizationId
            
            #line default
            #line hidden
, 699), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("\r\n");


// DefineSection only registers the delegate; its body writes output when the layout renders that
// section, not at this point in Execute.
DefineSection("ListButtons", () => {

WriteLiteral("\r\n\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// Builds onclick as AddOffice365MailDomain(this, id, 'name'). The name goes through
// JavaScriptStringEncode so quotes cannot end the single-quoted script string, and it is then
// attribute-encoded as a non-literal part. The literal parts marked true, such as the comma and
// quotes, are written unchanged.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 815), Tuple.Create("\"", 930)
, 
#line 39 "APP_WEB_MZULLCNC.0.CS.CS"
                                                 Tuple.Create(Tuple.Create("", 825), Tuple.Create("Office365MailDomains.AddOffice365MailDomain(this,", 825), true)
            
            #line default
            #line hidden
, 
#line 39 "APP_WEB_MZULLCNC.0.CS.CS"
                                                                                   Tuple.Create(Tuple.Create(" ", 874), Tuple.Create<System.Object, System.Int32>(ViewBag.OrganizationId
            
            #line default
            #line hidden
, 875), false)
            
            #line 39 "APP_WEB_MZULLCNC.0.CS.CS"
                                                                                                            , Tuple.Create(Tuple.Create(" ", 898), Tuple.Create(",", 899), true)
, 
#line 39 "APP_WEB_MZULLCNC.0.CS.CS"
                                                                                                                                 Tuple.Create(Tuple.Create(" ", 900), Tuple.Create("\'", 901), true)
            
            #line default
            #line hidden
, 
#line 39 "APP_WEB_MZULLCNC.0.CS.CS"
                                                                                                                                     Tuple.Create(Tuple.Create("", 902), Tuple.Create<System.Object, System.Int32>(System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString((object)ViewBag.OrganizationName))
            
            #line default
            #line hidden
, 902), false)
            
            #line 39 "APP_WEB_MZULLCNC.0.CS.CS"
                                                                                                                                                            , Tuple.Create(Tuple.Create("", 927), Tuple.Create("\');", 927), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 39 "APP_WEB_MZULLCNC.0.CS.CS"
                                                                                                                                                                                    // Write HTML-encodes the localized button label.
                                                                                                                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "list-o365maildomains", "CreateMailDomain"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n");


});

            // Builds the section heading as the localized prefix followed by the organization name
            // in double quotes.
            DefineSection("ListTitle", () => {

WriteLiteral("\r\n\r\n    <p");

WriteLiteral(" class=\"section-title-exchange pull-right\"");

WriteLiteral(">\r\n        ");

            
            #line 133 "APP_WEB_MZULLCNC.0.CS.CS"
   Write(BRARENEX.Web.Common.Localizer.T(Html, "list-o365maildomains", "MailDomainsOf"));

            
            #line default
            #line hidden
WriteLiteral("   \"");

            
            #line 133 "APP_WEB_MZULLCNC.0.CS.CS"
                                                                                                   // The name is HTML-encoded by Write and placed
                                                                                                   // between literal quote characters written around
                                                                                                   // it.
                                                                                                   Write(ViewBag.OrganizationName);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n    </p>\r\n\r\n");

});

WriteLiteral("<div");

WriteLiteral(" id=\"Office365MailDomainsGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 141 "APP_WEB_MZULLCNC.0.CS.CS"
  // The ListMailDomains child action runs now, and its output lands inside the container div
  // before the closing tag.
  Html.RenderAction("ListMailDomains", "Office365MailDomains");
    

            
            #line default
            #line hidden
// The inline script follows the container markup, so the element that
// $("#Office365MailDomainsGridContainer") selects already exists when the binding call runs.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    Office365MailDomains.BindOffice365MailDomainsGrid($(\"#Office365M" +
"ailDomainsGridContainer\"));\r\n</script>\r\n\r\n\r\n");

        }
    }
}

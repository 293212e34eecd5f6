/*
 * Renders the contacts list page for one organization, or for one of its sub-OUs, from the ViewBag
 * values FromSubOus, OrganizationName, OrganizationId and SubOuName. Execute reads those values
 * first, then sets the page title and breadcrumb trail on the shared TemplateModel and clears its
 * buttons. It then registers three named sections: a create button, a heading, and a search box
 * that holds the organization context in hidden inputs. Finally it writes the grid container,
 * fills it from the ListActiveDirectoryContacts child action, and ends with a script that binds
 * the grid.
 */
namespace ASP {
    using System;
    using System.Web.Mvc.Html;



    /// <summary>
    /// Model is the shared template object; this page fills in its Title, BredCrums and Buttons.
    /// </summary>
    public class _Page_Views_ActiveDirectoryContacts_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {


#line 1 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"

#line default
#line hidden

        public _Page_Views_ActiveDirectoryContacts_Index_cshtml() {
        }

        /// <summary>
        /// Casts the request's application object to global_asax; the cast throws
        /// InvalidCastException if that object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Values set on Model here reach the layout because in MVC the layout renders only after
        /// this method returns.
        /// </summary>
        public override void Execute() {





            // FromSubOus selects sub-OU mode, which decides both the breadcrumb shape and the name
            // shown in the heading.
            bool isAllOrganization = @Convert.ToBoolean(this.ViewBag.FromSubOus);

            string organizationName = Convert.ToString(this.ViewBag.OrganizationName);

            int organizationId = @Convert.ToInt32(this.ViewBag.OrganizationId);

            string subOuName = Convert.ToString(this.ViewBag.SubOuName);







            // Example: with OrganizationName "Sales", SubOuName "East" and FromSubOus true, the
            // result is "East"; with FromSubOus false it is "Sales".
            string displayOrganizationName = isAllOrganization ? subOuName : organizationName;



            Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "active-directory-contact", "TH-ActiveDirectoryContacts");



            // Sub-OU mode gives four crumbs: the Provisioning text, a link to the organizations
            // list, a link to SubOus that passes organizationId as id and organizationName as
            // name, and the current-page text. Otherwise the SubOus link is left out, so there are
            // three crumbs. Link crumbs are raw HTML strings, and plain crumbs are localized text.
            Model.BredCrums = isAllOrganization ? new System.Collections.Generic.List<string> {

                    BRARENEX.Web.Common.Localizer.T(Html, "active-directory-contact", "Provisioning"),

                    "<a href=\"" + Url.Action("organizations", "ActiveDirectory") + "\" class=\"right-pan font\">" +

                    BRARENEX.Web.Common.Localizer.T(Html, "active-directory-contact", "Quick-Link3-list-organizations") + "</a>",

                    "<a href=\"" + Url.Action("SubOus", "ActiveDirectory", new {id = organizationId, name = organizationName}) + "\" class=\"right-pan font\">" +

                    BRARENEX.Web.Common.Localizer.T(Html, "active-directory-organizations", "ActiveDirectoryOUs") + "</a>",

                    BRARENEX.Web.Common.Localizer.T(Html, "active-directory-contact", "Quick-Link2-active-directory-contact")





                } : new System.Collections.Generic.List<string> {

                    BRARENEX.Web.Common.Localizer.T(Html, "active-directory-contact", "Provisioning"),

                    "<a href=\"" + Url.Action("organizations", "ActiveDirectory") + "\" class=\"right-pan font\">" +

                    BRARENEX.Web.Common.Localizer.T(Html, "active-directory-contact", "Quick-Link3-list-organizations") + "</a>",

                    BRARENEX.Web.Common.Localizer.T(Html, "active-directory-contact", "Quick-Link2-active-directory-contact")

                };



            // The page has no page-level buttons; the create button comes through the ListButtons
            // section instead.
            Model.Buttons = null;

            this.WriteLiteral("\r\n");

#line 80 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
  
    // DefineSection only registers a callback, which writes its markup when the layout renders
    // that section, so every local it captures must already be assigned above.
    DefineSection("ListButtons", () => {

#line default
#line hidden
            this.WriteLiteral("\r\n    <div");

            this.WriteLiteral(" class=\"btn-group \"");

            this.WriteLiteral(">\r\n        <button");

            this.WriteLiteral(" type=\"button\"");

            this.WriteLiteral(" class=\"btn btn-primary btn-xs\"");

            this.WriteLiteral(" data-subouname=\'");

#line 84 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
                                   // Write HTML-encodes subOuName, so a quote inside the name
                                   // cannot end the single-quoted data-subouname attribute early.
                                   Write(subOuName);

#line default
#line hidden
            this.WriteLiteral("\'");

            // Builds the onclick handler from the raw ViewBag.OrganizationId rather than the
            // converted local. For OrganizationId 12 the attribute becomes
            // onclick="ActiveDirectoryContact.Add(this, 12);".
            this.WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1713), Tuple.Create("\"", 1781)
            , Tuple.Create(Tuple.Create("", 1723), Tuple.Create("ActiveDirectoryContact.Add(this,", 1723), true)
            , Tuple.Create(Tuple.Create(" ", 1755), Tuple.Create<System.Object, System.Int32>(this.ViewBag.OrganizationId
            , 1756), false)
            , Tuple.Create(Tuple.Create("", 1779), Tuple.Create(");", 1779), true)
            );

            this.WriteLiteral("><i");

            this.WriteLiteral(" class=\"fa fa-plus\"");

            this.WriteLiteral("></i> &nbsp;");

#line 84 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
                                                                                                                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "active-directory-contact", "Create"));

#line default
#line hidden
            this.WriteLiteral("</button>\r\n        ");

            this.WriteLiteral("\r\n        \r\n    </div>\r\n");

#line 97 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
                }
#line default
#line hidden
);

#line 99 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
      

#line default
#line hidden
            
#line 98 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
  
    DefineSection("ListTitle", () => {

#line default
#line hidden
            this.WriteLiteral("\r\n\r\n    <p");

            this.WriteLiteral(" class=\"section-title-exchange pull-right\"");

            this.WriteLiteral(">\r\n");

            this.WriteLiteral("        ");

#line 105 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
   Write(BRARENEX.Web.Common.Localizer.T(Html, "active-directory-contact", "ContactsOf"));

#line default
#line hidden
            this.WriteLiteral("   \"");

#line 105 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
         // The display name appears as text wrapped in literal double quotes after the localized
         // ContactsOf text, for example "East".
         Write(displayOrganizationName);

#line default
#line hidden
            this.WriteLiteral("\"\r\n    </p>\r\n\r\n");

#line 108 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
                     }
#line default
#line hidden
);

#line 110 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
      

#line default
#line hidden
            
#line 109 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
  
    DefineSection("SimpleSearchSection", () => {

#line default
#line hidden
            this.WriteLiteral("\r\n\r\n    <input");

            this.WriteLiteral(" class=\"form-control searchText\"");

            this.WriteLiteral(" type=\"text\"");

            this.WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 2426), Tuple.Create("\"", 2485)
            , Tuple.Create(Tuple.Create("", 2440), Tuple.Create<System.Object, System.Int32>(BRARENEX.Web.Common.Localizer.T(Html, "active-directory-contact", "Search")
            , 2440), false)
            );

            this.WriteLiteral(" onfocus=\"    Layout.ShowHideAdvSearch(this, 2);\"");

            this.WriteLiteral(" id=\"DisplayName\"");

            this.WriteLiteral(" value=\"\"");

            this.WriteLiteral(" name=\"DisplayName\"");

            this.WriteLiteral(">\r\n    <input");

            this.WriteLiteral(" type=\"hidden\"");

            this.WriteLiteral(" name=\"OrganizationId\"");

            this.WriteLiteral(" id=\"OrganizationId\"");

            // This hidden input and the SubOuName input after it keep the current organization
            // context next to the DisplayName search box, under the names OrganizationId and
            // SubOuName.
            this.WriteAttribute("value", Tuple.Create(" value=\"", 2649), Tuple.Create("\"", 2680)
            , Tuple.Create(Tuple.Create("", 2657), Tuple.Create<System.Object, System.Int32>(this.ViewBag.OrganizationId
            , 2657), false)
            );

            this.WriteLiteral(" />\r\n    <input");

            this.WriteLiteral(" type=\"hidden\"");

            this.WriteLiteral(" name=\"SubOuName\"");

            this.WriteLiteral(" id=\"SubOuName\"");

            this.WriteAttribute("value", Tuple.Create(" value=\"", 2742), Tuple.Create("\"", 2768)
            , Tuple.Create(Tuple.Create("", 2750), Tuple.Create<System.Object, System.Int32>(this.ViewBag.SubOuName
            , 2750), false)
            );

            this.WriteLiteral(" />\r\n");



#line 118 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
                }
#line default
#line hidden
);

#line 120 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
      

#line default
#line hidden
            // The closing script selects this element by its id, so the id must stay in step with
            // that selector.
            this.WriteLiteral("\r\n<div");

            this.WriteLiteral(" id=\"ActiveDirectoryContactsGridContainer\"");

            this.WriteLiteral(" class=\"GridContainer\"");

            this.WriteLiteral(" data-reload=\"1\"");

            this.WriteLiteral(">\r\n");

#line 123 "..\..\Views\WebPages\ActiveDirectoryContacts\Index.cshtml"
       // RenderAction runs the child action and writes its markup straight into the response at
       // this point, inside the container.
       Html.RenderAction("ListActiveDirectoryContacts", "ActiveDirectoryContacts");

#line default
#line hidden
            // The script comes after the container and its grid markup, so the jQuery selector
            // finds the element when the script runs.
            this.WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ActiveDirectoryContact.BindActiveDirectoryContactGrid($(\"#Acti" +
"veDirectoryContactsGridContainer\"));\r\n</script>\r\n\r\n\r\n\r\n\r\n");

        }
    }
}

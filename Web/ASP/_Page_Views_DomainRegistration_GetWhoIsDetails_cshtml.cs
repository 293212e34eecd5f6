/*
 * Renders a read-only HTML page of a domain's registration details: registration and expiration
 * dates, two name servers, and the registrant, administrative, technical and billing contacts.
 * Execute runs once per request, writing markup in the order it appears on the page. Before any
 * output it sets the title and breadcrumbs on the model and upper-cases the registrant name. Each
 * contact section then compares that name with a single registrar literal: on a mismatch it shows
 * one row with the contact's handle, and on a match it shows a heading plus a full address block,
 * except billing, which is skipped entirely on a match. The page closes with a Close button that
 * calls a client-side script function and never submits the form.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Xml.XPath;
    using BRARENEX.Web;
    using System.Collections.Generic;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.RegisteredDomains;
    using BRARENEX.Web.Models.Shared;

    /// <summary>
    /// View page typed to DomainContactsModel, so Model exposes the dates, name servers, registrant
    /// name and four contact objects read below; the base class supplies Model, Html and the Write
    /// methods before Execute runs.
    /// </summary>
    public class _Page_Views_DomainRegistration_GetWhoIsDetails_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.RegisteredDomains.DomainContactsModel>
    {
        /// <summary>
        /// Does nothing; all state this page uses comes from the base class, which sets it before
        /// Execute is called.
        /// </summary>
        public _Page_Views_DomainRegistration_GetWhoIsDetails_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object to global_asax, so reading this property throws
        /// InvalidCastException if the application instance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Produces the whole response body in one pass, so the order of the Write and WriteLiteral
        /// calls below is exactly the order of the HTML sent to the browser; moving a call moves
        /// its markup.
        /// </summary>
        public override void Execute()
        {
            
            #line 2 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
  
    // Writes onto the model object passed in rather than onto local state. The title and the
    // two-entry breadcrumb list are localized through Html.T with the "domain-contact" resource
    // group.
    Model.Title = Html.T("domain-contact",  "DomainWhois" );
    Model.BredCrums = new List<string> { Html.T("domain-contact",  "RegisteredDomains" ), Html.T("domain-contact",  "DomainWhois" ) };
    // Upper-cased once with the invariant culture so that every registrar check below ignores
    // letter case without culture-specific casing rules. A null RegistrantName throws here, before
    // any markup is written.
    var registrar = Model.RegistrantName.ToUpperInvariant();

            
            #line default
            #line hidden
// Opens a horizontal-layout form that has no action and no submit button, so the page only
// displays values and posts nothing.
WriteLiteral("\r\n<form");

WriteLiteral(" class=\"form-horizontal\"");

WriteLiteral(">\r\n\r\n    <div>\r\n        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 11 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       // Localized heading for the general section that holds the dates and name servers.
       Write(Html.T("domain-contact",  "GeneralInfo" ));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </h3>\r\n");

WriteLiteral("        ");

            
            #line 13 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
   // Each row pairs a localized label with the model value passed through
   // InputMaskHelper.DisplayLabel, and SharedHelpers.RenderFormRow builds the row markup that
   // Write emits.
   Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "RegistrationDate" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrationDate)));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 14 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
   Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "ExpirationDate" ), InputMaskHelper.DisplayLabel(Html,Model.ExpirationDate)));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 15 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
   // PNameServer and SNameServer appear under the labels NameServer1 and NameServer2, in that
   // order.
   Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "NameServer1" ), InputMaskHelper.DisplayLabel(Html,Model.PNameServer)));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 16 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
   Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "NameServer2" ), InputMaskHelper.DisplayLabel(Html,Model.SNameServer)));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 17 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
     // Both sides are upper-cased, so a registrant name that differs from the literal only in
     // letter case still counts as a match. On a mismatch only the contact handle is shown; on a
     // match the else branch renders the full contact details instead.
     if (registrar != "Enom".ToUpperInvariant())
   {
            
            #line default
            #line hidden
            
            #line 18 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       // Handle label comes from the "change-contact" group, not "domain-contact". A null
       // RegistrantContact throws here in either branch, since both read members from it.
       Write(SharedHelpers.RenderFormRow(Html.T("change-contact",  "RegistrantContact" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrantContact.Handle)));

            
            #line default
            #line hidden
            
            #line 19 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
   }
   else
   {

            
            #line default
            #line hidden
// Matching branch: a section heading and then twelve rows, running from Organization to
// EmailAddress, each read from RegistrantContact.
WriteLiteral("           <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("               ");

            
            #line 22 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
          Write(Html.T("domain-contact",  "RegistrantContact" ));

            
            #line default
            #line hidden
WriteLiteral("\r\n           </h3>\r\n");

            
            #line 24 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
      // Labels here come from the "domain-contact" group; the same twelve keys, in the same order,
      // repeat for the administrative and technical contacts below.
      Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "Organization" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrantContact.Organization)));

            
            #line 25 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
      Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "FirstName" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrantContact.FName)));

            
            #line 26 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
      Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "LastName" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrantContact.LName)));

            
            #line 27 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
      Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "Address1" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrantContact.Address1)));

            
            #line 28 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
      Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "Address2" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrantContact.Address2)));

            
            #line 29 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
      Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "City" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrantContact.City)));

            
            #line 30 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
      // The resource key includes a slash, "State/Province", and must match the resource entry
      // exactly for the label to resolve.
      Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "State/Province" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrantContact.StateProvince)));

            
            #line 31 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
      Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "PostalCode" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrantContact.PostalCode)));

            
            #line 32 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
      // Shows CountryAbbrevation, the abbreviation held on the contact, under the Country label.
      Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "Country" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrantContact.CountryAbbrevation)));

            
            #line 33 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
      Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "PhoneNo" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrantContact.Phone)));

            
            #line 34 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
      Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "FaxNo" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrantContact.Fax)));

            
            #line 35 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
      // Last row of the registrant block; the next output is the indentation written before the
      // administrative check.
      Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "EmailAddress" ), InputMaskHelper.DisplayLabel(Html,Model.RegistrantContact.EmailAddress)));

            
            #line 36 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
     }

            
            #line default
            #line hidden
WriteLiteral("        ");

            
            #line 37 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
     // Repeats the same registrar comparison as the registrant section. Each section tests it
     // separately, so changing the condition means changing all four checks to keep the sections
     // consistent.
     if (registrar != "Enom".ToUpperInvariant())
   {
            
            #line default
            #line hidden
            
            #line 38 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       // Mismatch case: one row with AdministrativeContact.Handle under the "change-contact"
       // AdminContact label.
       Write(SharedHelpers.RenderFormRow(Html.T("change-contact",  "AdminContact" ), InputMaskHelper.DisplayLabel(Html,Model.AdministrativeContact.Handle)));

            
            #line default
            #line hidden
            
            #line 39 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
   }
   else
   {

            
            #line default
            #line hidden
// Matching case for the administrative contact: a heading, then the same twelve rows read from
// AdministrativeContact.
WriteLiteral("            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 42 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
           Write(Html.T("domain-contact",  "AdministrativeContact" ));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </h3>\r\n");

            
            #line 44 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "Organization" ), InputMaskHelper.DisplayLabel(Html,Model.AdministrativeContact.Organization)));

            
            #line 45 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "FirstName" ), InputMaskHelper.DisplayLabel(Html,Model.AdministrativeContact.FName)));

            
            #line 46 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "LastName" ), InputMaskHelper.DisplayLabel(Html,Model.AdministrativeContact.LName)));

            
            #line 47 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "Address1" ), InputMaskHelper.DisplayLabel(Html,Model.AdministrativeContact.Address1)));

            
            #line 48 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "Address2" ), InputMaskHelper.DisplayLabel(Html,Model.AdministrativeContact.Address2)));

            
            #line 49 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "City" ), InputMaskHelper.DisplayLabel(Html,Model.AdministrativeContact.City)));

            
            #line 50 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "State/Province" ), InputMaskHelper.DisplayLabel(Html,Model.AdministrativeContact.StateProvince)));

            
            #line 51 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "PostalCode" ), InputMaskHelper.DisplayLabel(Html,Model.AdministrativeContact.PostalCode)));

            
            #line 52 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       // As in the registrant block, the country row shows the stored abbreviation rather than a
       // full name.
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "Country" ), InputMaskHelper.DisplayLabel(Html,Model.AdministrativeContact.CountryAbbrevation)));

            
            #line 53 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "PhoneNo" ), InputMaskHelper.DisplayLabel(Html,Model.AdministrativeContact.Phone)));

            
            #line 54 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "FaxNo" ), InputMaskHelper.DisplayLabel(Html,Model.AdministrativeContact.Fax)));

            
            #line 55 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "EmailAddress" ), InputMaskHelper.DisplayLabel(Html,Model.AdministrativeContact.EmailAddress)));

            
            #line 56 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
     }

            
            #line default
            #line hidden
WriteLiteral("        ");

            
            #line 57 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
     // Third identical comparison, this time selecting how the technical contact is shown.
     if (registrar != "Enom".ToUpperInvariant())
   {
            
            #line default
            #line hidden
            
            #line 58 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       // Mismatch case: one row with TechnicalContact.Handle under the "change-contact"
       // TechContact label.
       Write(SharedHelpers.RenderFormRow(Html.T("change-contact",  "TechContact" ), InputMaskHelper.DisplayLabel(Html,Model.TechnicalContact.Handle)));

            
            #line default
            #line hidden
            
            #line 59 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
   }
   else
   {

            
            #line default
            #line hidden
// Matching case for the technical contact: a heading and the twelve detail rows from
// TechnicalContact.
WriteLiteral("            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 62 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
           Write(Html.T("domain-contact",  "TechnicalContact" ));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </h3>\r\n");

            
            #line 64 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "Organization" ), InputMaskHelper.DisplayLabel(Html,Model.TechnicalContact.Organization)));

            
            #line 65 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "FirstName" ), InputMaskHelper.DisplayLabel(Html,Model.TechnicalContact.FName)));

            
            #line 66 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "LastName" ), InputMaskHelper.DisplayLabel(Html,Model.TechnicalContact.LName)));

            
            #line 67 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "Address1" ), InputMaskHelper.DisplayLabel(Html,Model.TechnicalContact.Address1)));

            
            #line 68 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "Address2" ), InputMaskHelper.DisplayLabel(Html,Model.TechnicalContact.Address2)));

            
            #line 69 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "City" ), InputMaskHelper.DisplayLabel(Html,Model.TechnicalContact.City)));

            
            #line 70 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "State/Province" ), InputMaskHelper.DisplayLabel(Html,Model.TechnicalContact.StateProvince)));

            
            #line 71 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "PostalCode" ), InputMaskHelper.DisplayLabel(Html,Model.TechnicalContact.PostalCode)));

            
            #line 72 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "Country" ), InputMaskHelper.DisplayLabel(Html,Model.TechnicalContact.CountryAbbrevation)));

            
            #line 73 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "PhoneNo" ), InputMaskHelper.DisplayLabel(Html,Model.TechnicalContact.Phone)));

            
            #line 74 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "FaxNo" ), InputMaskHelper.DisplayLabel(Html,Model.TechnicalContact.Fax)));

            
            #line 75 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       // Ends the technical block; billing follows with a different shape from the other three
       // sections.
       Write(SharedHelpers.RenderFormRow(Html.T("domain-contact",  "EmailAddress" ), InputMaskHelper.DisplayLabel(Html,Model.TechnicalContact.EmailAddress)));

            
            #line 76 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
     }

            
            #line default
            #line hidden
WriteLiteral("        ");

            
            #line 77 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
     // Unlike the other sections, billing has no else branch. When the registrar matches, no
     // billing heading, handle or details are written at all, and BillContact is never read.
     if (registrar != "Enom".ToUpperInvariant())
   {
            
            #line default
            #line hidden
            
            #line 78 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
       // Mismatch case: one row with BillContact.Handle under the "change-contact" BillContact
       // label; a null BillContact throws only on this path.
       Write(SharedHelpers.RenderFormRow(Html.T("change-contact",  "BillContact" ), InputMaskHelper.DisplayLabel(Html,Model.BillContact.Handle)));

            
            #line 79 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
   }

            
            #line default
            #line hidden
// Button row; col-sm-8 with col-sm-offset-4 lines the button up with the value column of the rows
// above.
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

// type="button" keeps the click from submitting the surrounding form, which would otherwise be the
// default for a button inside a form.
WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Closing depends on a client-side Layout object that provides CloseModelDialog on the hosting
// page; if that script is absent, the click raises a script error and the view stays open.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 83 "..\..\Areas\Site\Views\DomainRegistration\GetWhoIsDetails.cshtml"
                                                                                                                                                                                                                                      // Localized Close caption, written after the ban
                                                                                                                                                                                                                                      // icon and two non-breaking spaces.
                                                                                                                                                                                                                                      Write(Html.T("domain-contact",  "Close" ));

            
            #line default
            #line hidden
// Closes the button row, the outer div and the form opened at the top of the page.
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</form>\r\n");

        }
    }
}
#pragma warning restore 1591

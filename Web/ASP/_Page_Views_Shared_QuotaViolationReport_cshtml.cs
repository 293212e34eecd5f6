/*
 * Renders a quota violation table with one row per violated resource and localized headers from
 * the add-plan group. A resource either shows its desired, allocated, sold and remaining
 * quantities inline, or shows only its name followed by a full-width row holding a nested table.
 * The nested table lists its sub-resources or its affected users. The nested tables repeat the
 * outer column layout and apply the same client test to the Sold column. Besides the model, the
 * page reads only SessionObjects.IsClient. That value is tested many times, so it must stay the
 * same for the whole render for headers and cells to agree.
 */
namespace ASP
{
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\Views\Shared\QuotaViolationReport.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\QuotaViolationReport.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\QuotaViolationReport.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    using System.Web.Script.Serialization;
    using System.Web.Security;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Models;
    using System.Web.Routing;
    
    /// <summary>
    /// Lists plan resources whose desired quantity breaks the quota. Each resource may be followed
    /// by a nested table of its sub-resources or of the affected users.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_Shared_QuotaViolationReport_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.ResourceQtyViolationReportModel>
    {
        /// <summary>
        /// Has no body; the page does all of its work in Execute.
        /// </summary>
        public _Page_Views_Shared_QuotaViolationReport_cshtml()
        {
        }
        /// <summary>
        /// Gives typed access to the running application object. The cast throws
        /// InvalidCastException when Context.ApplicationInstance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                // Reads Context on every access, so the property only works while a request is
                // being handled.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The Sold column appears only for non-client sessions. Every header and cell that depends
        /// on it uses the same SessionObjects.IsClient test, which keeps the columns aligned.
        /// </summary>
        public override void Execute()
        {
            
            
            #line 7 "..\..\Views\Shared\QuotaViolationReport.cshtml"
  
    
            
            #line default
            #line hidden
            
            #line 8 "..\..\Views\Shared\QuotaViolationReport.cshtml"
     // A null list renders nothing at all. An empty list renders the table headers with no body
     // rows.
     if (Model.ViolatedResources != null)
    {

            
            #line default
            #line hidden
// The outer table opens only inside the null check, so a null list writes no table tags at all.
WriteLiteral("        <table");

WriteLiteral(" class=\"table table-responsive valign-mid\"");

// The inline width makes the table fill its container whatever the stylesheet sets, and the top
// margin separates it from content above.
WriteLiteral(" style=\"width: 100%; margin-top: 15px;\"");

// The header row opens here. Each body row must write its cells in this same order: resource,
// desired, allocated, optional sold, remaining.
WriteLiteral(">\r\n            <thead>\r\n                <tr>\r\n                    <th>");

            
            #line 13 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                   // Each header text is looked up by key in the add-plan group. The nested
                   // sub-resource table reuses these keys so both tables read alike.
                   Write(Localizer.T(Html, "add-plan","ViolatedResource"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                    <th>");

            
            #line 14 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                   Write(Localizer.T(Html, "add-plan","DesiredQty"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                    <th>");

            
            #line 15 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                   Write(Localizer.T(Html, "add-plan","AllocatedQty"));

            
            #line default
            #line hidden
// After Allocated comes the optional Sold header, so a client session sees four header cells and
// anyone else sees five.
WriteLiteral("</th>\r\n");

            
            #line 16 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                     // This header must stay in step with the Sold cells in each row. Adding or
                     // removing one without the other shifts the Remaining column.
                     if (!SessionObjects.IsClient)
                    {

            
            #line default
            #line hidden
WriteLiteral("                        <th>");

            
            #line 18 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                       Write(Localizer.T(Html, "add-plan","SoldQty"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 19 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("                    <th>");

            
            #line 20 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                   // Remaining is always the last header, matching the last cell written by each
                   // inline row.
                   Write(Localizer.T(Html, "add-plan","RemainingQty"));

            
            #line default
            #line hidden
// The tbody opens once, and every resource row and every detail row below is appended to this same
// body.
WriteLiteral("</th>\r\n                </tr>\r\n            </thead>\r\n            <tbody>\r\n");

            
            #line 24 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                 // Resources are rendered in list order. Each one adds either one tr, or two when
                 // a detail row follows it.
                 foreach (var resourceQty in Model.ViolatedResources)
                {
                    // A null collection and an empty one are treated the same, so neither produces
                    // a nested table.
                    var hasAffectee = resourceQty.AffactedUsers != null && resourceQty.AffactedUsers.Any();
                    // Both flags are computed once per resource. They decide the colspan, whether
                    // the inline numbers appear, and which nested table follows.
                    var hasSubRecources = resourceQty.SubResources != null && resourceQty.SubResources.Any();
                    
            
            #line default
            #line hidden
// This row is opened and closed for every resource, whatever branch it takes, so each resource
// always has a row of its own.
WriteLiteral("                    <tr>\r\n                        <td ");

            
            #line 28 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                       // When a nested table follows, the name cell spans four columns and the
                       // quantity cells are skipped. The details carry the numbers instead.
                       Write(Html.Raw((hasAffectee || hasSubRecources)? "colspan=\"4\"" : ""));

            
            #line default
            #line hidden
WriteLiteral(" >");

            
            #line 28 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                                                 // Write HTML-encodes the display name. The colspan
                                                                                 // text before it goes through Html.Raw instead, so
                                                                                 // its quotes reach the page as real attribute
                                                                                 // quotes.
                                                                                 Write(resourceQty.ResourceDisplayName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                        \r\n");

            
            #line 30 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                        
            
            #line default
            #line hidden
            
            #line 30 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                         // Quantities appear on the resource row itself only when it has no
                         // sub-resources and no affected users.
                         if (!hasAffectee && !hasSubRecources)
                        {

            
            #line default
            #line hidden
WriteLiteral("                            <td>");

            
            #line 32 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                           // Desired and allocated are written in header order, each formatted
                           // through ToHCQty.
                           Write(resourceQty.DesiredQty.ToHCQty());

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

WriteLiteral("                            <td>");

            
            #line 33 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                           Write(resourceQty.AllocatedQty.ToHCQty());

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 34 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                            // This is the same client test as the Sold header. When it is true,
                            // the inline row writes four cells; otherwise it writes five.
                            if (!SessionObjects.IsClient)
                            {

            
            #line default
            #line hidden
// The Sold cell sits between Allocated and Remaining, the same position as its header.
WriteLiteral("                                <td>");

            
            #line 36 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                               Write(resourceQty.SoldQty.ToHCQty());

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 37 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                            }

            
            #line default
            #line hidden
            
            #line 38 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                             // A negative sold amount shows a remaining value of 0 instead of a
                             // computed difference.
                             if (resourceQty.SoldQty < 0)
                            {

            
            #line default
            #line hidden
// The negative-sold test runs before the allocated -1 test, so a resource with sold -1 and
// allocated -1 shows 0, not N/A.
WriteLiteral("                                <td>0</td>\r\n");

            
            #line 41 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                            }
                            else
                            {

            
            #line default
            #line hidden
// This branch is the only place where N/A or a subtraction can appear, so both require SoldQty to
// be 0 or more.
WriteLiteral("                                <td>\r\n");

            
            #line 44 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                    
            
            #line default
            #line hidden
            
            #line 44 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                     // An allocated value of -1 is treated as a marker. It shows
                                     // "N/A" rather than a subtraction, which would otherwise
                                     // print a negative number.
                                     if (resourceQty.AllocatedQty == -1)
                                    {

            
            #line default
            #line hidden
// N/A is written as literal text and is not looked up through Localizer like the headers.
WriteLiteral("                                        ");

WriteLiteral("N/A");

WriteLiteral("\r\n");

            
            #line 46 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                    }
                                    else
                                    {

            
            #line default
            #line hidden
WriteLiteral("                                        ");

// Only sold is checked for being negative, so with 10 allocated and 12 sold this cell prints -2
// after a single space.
WriteLiteral(" ");

            
            #line 49 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                        // Remaining is allocated minus sold, written as a raw
                                        // number without ToHCQty. For example, 10 allocated and 4
                                        // sold prints 6.
                                        Write(resourceQty.AllocatedQty - resourceQty.SoldQty);

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 50 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                    }

            
            #line default
            #line hidden
WriteLiteral("                                    \r\n                                </td>\r\n");

            
            #line 54 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                            }

            
            #line default
            #line hidden
            
            #line 55 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                        }

            
            #line default
            #line hidden
// The resource row closes before any detail row, so a nested table always sits in its own tr
// directly after it.
WriteLiteral("                    </tr>\r\n");

            
            #line 58 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                     // Sub-resources take precedence. When a resource has both sub-resources and
                     // affected users, only the sub-resource table is shown.
                     if (hasSubRecources)
                    {

            
            #line default
            #line hidden
// The detail row holds a single td that carries the whole nested table.
WriteLiteral("                        <tr>\r\n                            <td");

// The nested table spans five columns whether or not the Sold column is shown.
WriteLiteral(" colspan=\"5\"");

WriteLiteral(">\r\n                                <table");

WriteLiteral(" class=\"table table-condensed \"");

// A 90% width with a 5% left margin leaves 5% on the right, so the nested table sits centered and
// inset within the spanning cell. The !important flag keeps this width over stylesheet rules.
WriteLiteral("  style=\"width: 90% !important; margin-left: 5%\"");

WriteLiteral(">\r\n                                    <thead>\r\n                                        <tr>\r\n                                            <th>" +
"");

            
            #line 64 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                           // These are the same header keys as the outer table, so
                                           // each nested column carries the same label as its
                                           // outer counterpart.
                                           Write(Localizer.T(Html, "add-plan","ViolatedResource"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                            <th>");

            
            #line 65 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                           Write(Localizer.T(Html, "add-plan","DesiredQty"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                            <th>");

            
            #line 66 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                           Write(Localizer.T(Html, "add-plan","AllocatedQty"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 67 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                             // The same client test as the outer header gives the
                                             // nested table four or five columns, just like the
                                             // main one.
                                             if (!SessionObjects.IsClient)
                                            {

            
            #line default
            #line hidden
WriteLiteral("                                                <th>");

            
            #line 69 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                               Write(Localizer.T(Html, "add-plan","SoldQty"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 70 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                            }

            
            #line default
            #line hidden
WriteLiteral("                                            <th>");

            
            #line 71 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                           Write(Localizer.T(Html, "add-plan","RemainingQty"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                        </tr>\r\n                                    " +
"</thead>\r\n                                    <tbody>\r\n");

            
            #line 74 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                         // Each sub-resource row follows the same rules as a
                                         // top-level row: the Sold cell is shown only for
                                         // non-clients, negative sold shows 0, and allocated -1
                                         // shows N/A.
                                         foreach (var subRes in resourceQty.SubResources)
                                        {

            
            #line default
            #line hidden
// Sub-resource rows always write their quantities and never use a colspan. Their own sub-resources
// and affected users are not read, so nesting stops at one level.
WriteLiteral("                                            <tr>\r\n                                   " +
"             <td>");

            
            #line 77 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                               // Write HTML-encodes the sub-resource name the same
                                               // way as the outer resource name.
                                               Write(subRes.ResourceDisplayName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                                <td>");

            
            #line 78 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                               Write(subRes.DesiredQty.ToHCQty());

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                                <td>");

            
            #line 79 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                               Write(subRes.AllocatedQty.ToHCQty());

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 80 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                 if (!SessionObjects.IsClient)
                                                {

            
            #line default
            #line hidden
WriteLiteral("                                                    <td>");

            
            #line 82 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                   // Sold is formatted through ToHCQty like desired and
                                                   // allocated, unlike the plain difference in the last
                                                   // cell.
                                                   Write(subRes.SoldQty.ToHCQty());

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 83 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                }

            
            #line default
            #line hidden
WriteLiteral("                                                ");

            
            #line 84 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                 // This test runs after the optional Sold cell, so
                                                 // the Remaining cell is always the last cell in the
                                                 // row.
                                                 if (subRes.SoldQty < 0)
                                                {

            
            #line default
            #line hidden
WriteLiteral("                                                    <td>0</td>\r\n");

            
            #line 87 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                }
                                                else
                                                {

            
            #line default
            #line hidden
WriteLiteral("                                                    <td>");

            
            #line 90 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                   
            
            #line default
            #line hidden
            
            #line 90 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                    // Reached only when the sub-resource's SoldQty is 0
                                                    // or more, so one with sold -2 and allocated -1
                                                    // prints 0 rather than N/A.
                                                    if (subRes.AllocatedQty == -1)
                                                    {

            
            #line default
            #line hidden
WriteLiteral("                                                        ");

WriteLiteral("N/A");

WriteLiteral("\r\n");

            
            #line 92 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                    }
                                                    else
                                                    {

            
            #line default
            #line hidden
WriteLiteral("                                                        ");

WriteLiteral(" ");

            
            #line 95 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                       // Remaining here uses the sub-resource's own
                                                       // figures. For example, 8 allocated and 3 sold
                                                       // prints 5.
                                                       Write(subRes.AllocatedQty - subRes.SoldQty);

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 96 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                    }

            
            #line default
            #line hidden
// The cell closes here for both N/A and the computed remaining value, so every sub-resource row
// has exactly one Remaining cell.
WriteLiteral("                                                </td>\r\n");

            
            #line 98 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                }

            
            #line default
            #line hidden
WriteLiteral("                                            </tr>\r\n");

            
            #line 100 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                        }

            
            #line default
            #line hidden
// Closes the nested table, its cell and the detail row together, so the outer tbody continues
// cleanly with the next resource.
WriteLiteral("                                    </tbody>\r\n                                </tab" +
"le>\r\n                            </td>\r\n                        </tr>\r\n");

            
            #line 105 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                    }
                    else if (hasAffectee)
                    {

            
            #line default
            #line hidden
// Reached only when there are affected users and no sub-resources. This detail row uses the same
// single spanning cell and inset table as the sub-resource branch.
WriteLiteral("                        <tr>\r\n                            <td");

WriteLiteral(" colspan=\"5\"");

WriteLiteral(">\r\n                                <table");

WriteLiteral(" class=\"table table-condensed \"");

WriteLiteral(" style=\"width: 90% !important; margin-left: 5%\"");

WriteLiteral(">\r\n                                    <thead>\r\n                                        <tr>\r\n                                            <th>" +
"");

            
            #line 111 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                           // The first column lists user names, so its header uses
                                           // UserName where the other tables use ViolatedResource.
                                           // The remaining headers match the outer table.
                                           Write(Localizer.T(Html, "add-plan","UserName"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                            <th>");

            
            #line 112 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                           Write(Localizer.T(Html, "add-plan","DesiredQty"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                            <th>");

            
            #line 113 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                           Write(Localizer.T(Html, "add-plan","AllocatedQty"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 114 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                             // The same client test keeps the user table's Sold
                                             // header in step with the Sold cells written for each
                                             // user.
                                             if (!SessionObjects.IsClient)
                                            {

            
            #line default
            #line hidden
WriteLiteral("                                                <th>");

            
            #line 116 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                               Write(Localizer.T(Html, "add-plan","SoldQty"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 117 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                            }

            
            #line default
            #line hidden
WriteLiteral("                                            <th>");

            
            #line 118 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                           Write(Localizer.T(Html, "add-plan","RemainingQty"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                        </tr>\r\n                                    " +
"</thead>\r\n                                    <tbody>\r\n");

            
            #line 121 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                         // One row is rendered per affected user, showing that
                                         // user's desired and allocated quantities.
                                         foreach (var affactee in resourceQty.AffactedUsers)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <tr>\r\n                                   " +
"             <td>");

            
            #line 124 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                               // Each user row always writes every cell with no
                                               // colspan, and Write HTML-encodes the user name.
                                               Write(affactee.UserName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                                <td>");

            
            #line 125 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                               Write(affactee.DesiredQty.ToHCQty());

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                                <td>");

            
            #line 126 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                               Write(affactee.AllocatedQty.ToHCQty());

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 127 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                 if (!SessionObjects.IsClient)
                                                {

            
            #line default
            #line hidden
WriteLiteral("                                                    <td>");

            
            #line 129 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                   Write(affactee.SoldQty.ToHCQty());

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 130 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                                }

            
            #line default
            #line hidden
WriteLiteral("                                                <td>");

            
            #line 131 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                               // This remaining value subtracts the user's own
                                               // SoldQty from the user's AllocatedQty.
                                               // It is written without the negative or -1 checks
                                               // used in the other tables. For example, a user with
                                               // 20 allocated and 5 sold prints
                                               // 15.
                                               Write(affactee.AllocatedQty - affactee.SoldQty);

            
            #line default
            #line hidden
// Each user row closes after its Remaining cell. Users appear in the order the AffactedUsers
// collection yields them.
WriteLiteral("</td>\r\n                                            </tr>\r\n");

            
            #line 133 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                                        }

            
            #line default
            #line hidden
// Closes the affected-users table and its detail row. A resource with neither list never reaches
// either branch and gets no detail row.
WriteLiteral("                                    </tbody>\r\n                                </tab" +
"le>\r\n                            </td>\r\n                        </tr>\r\n");

            
            #line 138 "..\..\Views\Shared\QuotaViolationReport.cshtml"
                    }
                }

            
            #line default
            #line hidden
// Ends the body and the outer table. This is still inside the null check, so it pairs with the
// opening table tag.
WriteLiteral("            </tbody>\r\n        </table>\r\n");

            
            #line 141 "..\..\Views\Shared\QuotaViolationReport.cshtml"
    }

            
            #line default
            #line hidden
// This newline is written after the null check, so it is output even when ViolatedResources is
// null and nothing else renders.
WriteLiteral("\r\n");

        }
    }
}

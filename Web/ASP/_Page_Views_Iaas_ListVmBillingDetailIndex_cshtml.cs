/*
 * Builds the page around one machine's billing details for the owner, user and period held in an
 * IaasBucketBillingModel. It first fills Model.Title and Model.BredCrums, which the layout reads
 * after this method has run. It then defines two layout sections: an empty ListButtons and a
 * ListTitle line summing up the period, owner, machine and total price. The detail rows are not
 * built here: a child call to the ListVmBillingDetail action renders them inside a grid container,
 * and a closing script hands that container to Iaas.BindIaasBucketConfigGrid.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Iaas;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web;
    
    #line 1 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
    using BRARENEX.Web.Common;
    
    
    /// <summary>
    /// _Page_Areas_Iaas_Views_Iaas_ListVmBillingDetailIndex_cshtml
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [global::System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Iaas/Views/Iaas/ListVmBillingDetailIndex.cshtml")]
    #line default
    #line hidden
    public class _Page_Views_Iaas_ListVmBillingDetailIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Iaas.IaasBucketBillingModel>
    {
        public _Page_Views_Iaas_ListVmBillingDetailIndex_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // Casts the running application object to global_asax with a direct cast, so an
                // application instance of any other type raises InvalidCastException instead of
                // returning null.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Shows the billing details of one machine for one owner and period, under a trail of
        /// links back to the cost overviews.
        /// </summary>
        public override void Execute()
        {
            
            #line 3 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
  
    // The title is stored in the model rather than written out, so it appears wherever the layout
    // places it. The same holds for BredCrums below.
    Model.Title = Localizer.T(Html, "iaas-billing", "TH-UserMachineBillingDetail");
    // The first and last crumbs are plain text. The middle two are raw anchor strings, which means
    // the layout must write them without encoding.
    Model.BredCrums = new List<string>
       {
           Localizer.T(Html, "iaas-billing", "Quick-Link2-IaasBucketBilling"),
           "<a href=\"" + @Url.Action("ListAllUsersIaasBucketBillingIndex", "Iaas", new { BillingStartDate = Model.BillingStartDate, BillingEndDate = Model.BillingEndDate }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "iaas-billing", "Quick-Link1-IaasBucketBilling") + "</a>",
           "<a href=\"" + @Url.Action("ListUserBucketBillingIndex", "Iaas", new { OwnerName = Model.OwnerName, UserName = Model.UserName, ItemName = Model.ItemName, BillingStartDate = Model.BillingStartDate, BillingEndDate = Model.BillingEndDate }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "iaas-billing", "Quick-Link7-CostDetails") + "</a>",
           Localizer.T(Html, "iaas-billing", "Quick-Link4-MachineBillingDetail")

       };

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 53 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
// An empty ListButtons section is defined so this page shows no list buttons.
DefineSection("ListButtons", () => {
WriteLiteral("\r\n");

            
            #line 54 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
});

            
            #line default
            #line hidden
            
            #line 57 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
            
            #line default
            #line hidden
            
            #line 57 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
             // The title line shows the period, the owner, the machine and its total price, all
             // taken from the model.
             DefineSection("ListTitle", () =>
    {

            
            #line default
            #line hidden
// Everything from here to the closing paragraph runs only when the layout renders ListTitle. The
// lambda reads Model at that moment, so it sees the model as it stands after Execute has finished.
WriteLiteral("\r\n\r\n    <p");

WriteLiteral(" class=\"section-title-exchange\"");

WriteLiteral(">\r\n        <span>");

            
            #line 61 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
         // Write HTML-encodes plain strings, so localized text and model values in this title line
         // are shown as text even if they hold angle brackets or quotes. This differs from the
         // anchor strings placed in BredCrums.
         Write(Localizer.T(Html, "iaas-billing", "Quick-Link6-Duration"));

            
            #line default
            #line hidden
WriteLiteral("  ");

            
            #line 61 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
                                                                       // Uses the preformatted string forms of the start
                                                                       // and end values, joined by a spaced hyphen, so the
                                                                       // display format is decided by the model and not by
                                                                       // this page.
                                                                       Write(Model.BillingStartDateString);

            
            #line default
            #line hidden
WriteLiteral(" - ");

            
            #line 61 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
                                                                                                                  Write(Model.BillingEndDateString);

            
            #line default
            #line hidden
WriteLiteral(" </span>\r\n        \r\n        <span");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">");

            
            #line 63 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
                                        Write(Localizer.T(Html, "iaas-billing", "for"));

            
            #line default
            #line hidden
// The owner name is wrapped in literal double quotes written as page text. Because Write encodes
// the name itself, a quote inside the name is encoded and cannot end the span.
WriteLiteral(" \"");

            
            #line 63 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
                                                                                  Write(Model.OwnerName);

            
            #line default
            #line hidden
WriteLiteral("\"</span>\r\n        <span");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">");

            
            #line 64 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
                                        Write(Localizer.T(Html, "iaas-billing", "of"));

            
            #line default
            #line hidden
WriteLiteral("   \"");

            
            #line 64 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
                                                                               Write(Model.ItemName);

            
            #line default
            #line hidden
// The closing quote is followed by a non-breaking space entity written raw, which keeps a gap
// before the next span.
WriteLiteral("\"&nbsp;</span>\r\n        <span");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">");

            
            #line 65 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
                                      Write(Localizer.T(Html, "iaas-billing", "Quick-Link5-TotalCost"));

            
            #line default
            #line hidden
WriteLiteral(" \"");

            
            #line 65 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
                                                                                             // ItemPrice is written through its string form with
                                                                                             // no formatting here, so any currency symbol or
                                                                                             // number of decimal places depends entirely on what
                                                                                             // the model supplies.
                                                                                             Write(Model.ItemPrice);

            
            #line default
            #line hidden
// Closes the title paragraph. The ListTitle section ends right after it, so nothing else is
// written into that section.
WriteLiteral("\"&nbsp;  </span>\r\n          \r\n    </p>\r\n");

            
            #line 68 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
});

            
            #line default
            #line hidden
WriteLiteral("<div");

// This id is repeated in the jQuery selector of the closing script. Renaming one without the other
// leaves the grid unbound.
WriteLiteral(" id=\"ListUserMachineIaasBucketBillingGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

// data-reload marks the grid container. It is read by client script that is not part of this page.
WriteLiteral(" data-reload=\"1\"");

// The opening tag is closed before the child action runs, so its rendered grid lands inside this
// container. The closing div follows in the final literal.
WriteLiteral(">\r\n");

            
            #line 69 "..\..\Areas\Iaas\Views\Iaas\ListVmBillingDetailIndex.cshtml"
// Loads the detail grid through a child action, passing the machine, user and period. OwnerName is
// not part of this search model.
Html.RenderAction("ListVmBillingDetail", "Iaas", new IaasBucketBillingSearchModel { ItemName = Model.ItemName,UserName = Model.UserName,BillingStartDate = Model.BillingStartDate,BillingEndDate = Model.BillingEndDate });

            
            #line default
            #line hidden
// Grid binding runs after the container and its child-rendered content are written, so the script
// finds the markup already in place.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    Iaas.BindIaasBucketConfigGrid($(\"#ListUserMachineIaasBucketBillingGridCon" +
"tainer\"));\r\n</script>\r\n");
        }
    }
}
#pragma warning restore 1591

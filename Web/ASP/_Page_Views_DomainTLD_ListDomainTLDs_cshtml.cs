/*
 * Renders the paged, sortable list of top-level domains by handing a grid model to a shared
 * partial view. The partial is picked per request: a single-row refresh, later pages, or the full
 * grid on the first page. The column and button setup stays the same for all three. The three
 * price columns are hidden when billing is off for the session. The postback URL keeps DomainRegId
 * when one is set, so paging and sorting stay scoped to that registration.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Resources;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Mvc.Async;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Common;
    using System.Linq.Expressions;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.UI.WebControls;
    
    
    public class _Page_Views_DomainTLD_ListDomainTLDs_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.DomainTLDs.DomainTLDsModel> {
        
        public _Page_Views_DomainTLD_ListDomainTLDs_cshtml() {
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {

// Convert.ToBoolean yields false for a missing parameter, accepts "true" or "false" in any case,
// and throws FormatException for any other text.
bool  isNew = Convert.ToBoolean(Request.QueryString["refreshRow"]);
string partialView = "";
if (isNew)
{
    // In refresh mode only the first TLD is passed on through ViewBag.OneRow; if the list is
    // empty, that value is null.
    ViewBag.OneRow = Model.DomainTLDs.FirstOrDefault();
    partialView = "GridColumns";
}
else {
    // For example, CurrentPage 3 picks GridRows, while CurrentPage 1, or 0, picks Grid.
    partialView = Model.CurrentPage > 1 ? "GridRows" : "Grid";
}

string postbackurl = Url.Action("ListDomainTLDs", "DomainTLD");
if (ViewBag.DomainRegId != null)
{
    // The (int) cast on the dynamic ViewBag value throws at run time if DomainRegId was stored as
    // anything other than an int.
    postbackurl = Url.Action("ListDomainTLDs", "DomainTLD", new { DomainRegId = (int)ViewBag.DomainRegId });
}

// With billing disabled, each price column's class becomes the right-align value followed by "
// hidden". The columns are still sent but carry that class.
string classhidden = SessionObjects.UserBillingEnabled ? "" : "hidden";

WriteLiteral("\r\n\r\n");

Write(Html.Partial(partialView, new BRARENEX.Web.Models.Shared.GridModel
   {

       Columns = new List<BRARENEX.Web.Models.Shared.GridColumns>() 
       { 
           new BRARENEX.Web.Models.Shared.GridColumns {IsPrimary = true, ColName = "TLDId", DataCols="TLDId"},
           new BRARENEX.Web.Models.Shared.GridColumns {DisplayName= BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "TopLevelDomain"), ColName="TLDName"}, 
           new BRARENEX.Web.Models.Shared.GridColumns {DisplayName= BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "RegistrationPrice"), ColName="PriceToDisplay", ColClass = BRARENEX.Web.Common.Enums.TextAlign.Right + " " + classhidden}, 
           new BRARENEX.Web.Models.Shared.GridColumns {DisplayName= BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "RenewalPrice"), ColName="RenewalPriceToDisplay", ColClass = BRARENEX.Web.Common.Enums.TextAlign.Right + " " + classhidden}, 
           new BRARENEX.Web.Models.Shared.GridColumns {DisplayName= BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "TransferPrice"), ColName="TransferPriceToDisplay", ColClass = BRARENEX.Web.Common.Enums.TextAlign.Right + " " + classhidden}, 
           
       },
       Data = new List<object>(Model.DomainTLDs),
       PostbackUrl = postbackurl,
       NoRecordMessage = BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "NoRecordFound"),
       Pages = new BRARENEX.Web.Models.Shared.GridPages
       { 
           TotalRecords = Model.TotalRecords,
           CurPage = Model.CurrentPage,
           PageSize = Model.PageSize
       },
       CurSortField = Model.SortBy,
       CurSortOrder = Model.SortOrder,
       Buttons = new List<BRARENEX.Web.Models.Shared.ButtonModel>()
       {
            new BRARENEX.Web.Models.Shared.ButtonModel { Name = "btnEdit", DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "Edit"), Onclick = "DomainTLD.EditTLD(this);", Image = "" },
            new BRARENEX.Web.Models.Shared.ButtonModel { Name = "btnDelete", DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "Delete"), Onclick = "DomainTLD.DeleteTLD(this);", Image = "", ShowIf = "Obj.UserId == " + SessionObjects.LoginedUserId },
            new BRARENEX.Web.Models.Shared.ButtonModel { Name = "btnContacts", DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "Contacts"), Onclick = "DomainTLD.ShowContacts(this);", Image = "" },
       },
   }));

WriteLiteral("\r\n");

        }
    }
}

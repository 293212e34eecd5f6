/*
 * Renders a paged contact grid for one registrant and TLD, taking the registrant name and TLD id
 * from ViewBag and the rows from the ContactsModel. Execute picks a partial view based on the
 * request mode. It then builds action buttons and column definitions that depend on whether the
 * registrant name equals one literal. Finally it passes these, together with paging and sort
 * state, to that partial inside a GridModel. The refreshRow query flag switches the output to a
 * single row's columns.
 */
namespace ASP{
    using System;
    using System.Collections.Generic;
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
    using BRARENEX.Web.Common;
    
    
    public class _Page_Views_DomainRegistration_ListGandiContacts_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.RegisteredDomains.ContactsModel>
    {

public _Page_Views_DomainRegistration_ListGandiContacts_cshtml()
{
}

protected global_asax ApplicationInstance
{
	get
	{
		return ((global_asax)(this.Context.ApplicationInstance));
	}
}

public override void Execute()
{

#line 2 "..\..\Views\DomainRegistration\ListGandiContacts.cshtml"
    
    var registrantName = ViewBag.RegistrantName;
    var tldId = ViewBag.TldId;
    // Convert.ToBoolean returns false for a missing query value, so an absent refreshRow means a
    // normal render; a non-boolean string such as "yes" throws a FormatException.
    bool isRefresh = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string view = "";
    if (isRefresh)
    {
        // Only the first contact is kept for the refreshed row, and FirstOrDefault yields null
        // when the list is empty.
        ViewBag.OneRow = Model.ContactsWithDetails.FirstOrDefault();
        view = "GridColumns";
    }
    else
    {
        // Page 1 gets the full grid and later pages get only rows; for example, CurrentPage 3
        // renders "GridRows".
        view = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }
    bool isManyDots = registrantName == "Gandi";
    
    // The name is encoded as a JavaScript string because it is placed inside double quotes in the
    // onclick handlers below.
    string registrantNameJs = HttpUtility.JavaScriptStringEncode(Convert.ToString(registrantName));
    List<BRARENEX.Web.Models.Shared.ButtonModel> btns = new List<BRARENEX.Web.Models.Shared.ButtonModel>();
    btns.Add(new BRARENEX.Web.Models.Shared.ButtonModel { Name = "btnUpdate", DisplayText = Localizer.T(Html, "gandi-contacts", "Update"), Onclick = "RegisterDomain.UpdateGandiContact(this, \"" + registrantNameJs + "\");", Image = "" });
    btns.Add(new BRARENEX.Web.Models.Shared.ButtonModel { Name = "btnDelete", DisplayText = Localizer.T(Html, "gandi-contacts", "Delete"), Onclick = "RegisterDomain.DeleteGandiContact(this, \"" + registrantNameJs + "\");", Image = "" });
    // The copy button is added only when the name does not match, so the grid gets either two or
    // three buttons.
    if (!isManyDots)
    {
        btns.Add(new BRARENEX.Web.Models.Shared.ButtonModel { Name = "btnCopy", DisplayText = Localizer.T(Html, "gandi-contacts", "CopyContact"), Onclick = "RegisterDomain.CopyContact(this, \"" + registrantNameJs + "\");", Image = "" });
    }

    List<BRARENEX.Web.Models.Shared.GridColumns> grdCols = new List<BRARENEX.Web.Models.Shared.GridColumns>();

    // The primary column carries Handle, ContactId and TldId as its data fields.
    grdCols.Add(new BRARENEX.Web.Models.Shared.GridColumns() { IsPrimary = true, ColName = "Handle", DataCols = "Handle,ContactId,TldId" });

    // For the matched registrant this column and the next show Handle and Given; for any other
    // they show ContactId and FullName.
    grdCols.Add(new BRARENEX.Web.Models.Shared.GridColumns()
    {
        DisplayName = (isManyDots ? Localizer.T(Html, "gandi-contacts", "Handle") : Localizer.T(Html, "gandi-contacts", "ContactId")),
        ColName = (isManyDots ? "Handle" : "ContactId")
    });

    grdCols.Add(new BRARENEX.Web.Models.Shared.GridColumns()
    {
        DisplayName = (isManyDots ? Localizer.T(Html, "gandi-contacts", "Given") : Localizer.T(Html, "gandi-contacts", "FullName")),
        ColName = (isManyDots ? "Given" : "FullName")
    });
    grdCols.Add(new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName = Localizer.T(Html, "gandi-contacts", "EmailAddress"), ColName = "EmailAddress" });

    
#line default
#line hidden
WriteLiteral("\r\n");
    
    #line 44 "..\..\Views\DomainRegistration\ListGandiContacts.cshtml"
         Write(Html.Partial(view, new BRARENEX.Web.Models.Shared.GridModel()
    {
        Columns = grdCols,
        Data = new List<object>(Model.ContactsWithDetails),
        PostbackUrl = Url.Action("ListGandiContacts", "DomainRegistration", new { registrantName = registrantName, tldId = tldId }),
        NoRecordMessage = Localizer.T(Html, "gandi-contacts", "NoRecordFound"),
        Pages = new BRARENEX.Web.Models.Shared.GridPages()
        {
            TotalRecords = Model.TotalRecords,
            CurPage = Model.CurrentPage,
            PageSize = Model.PageSize
        },
        CurSortField = Model.SortBy,
        CurSortOrder = Model.SortOrder,
        Buttons = btns
    }));

#line default
#line hidden
WriteLiteral("\r\n");

}
}
}
#pragma warning restore 1591

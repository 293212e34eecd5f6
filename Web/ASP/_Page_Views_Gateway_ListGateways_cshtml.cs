/*
 * Renders the gateway list as a grid by passing a GridModel to one of three partial views. A
 * refreshRow query flag selects a single-row refresh, and otherwise the current page number
 * decides between the full grid and extra rows. The ViewBag flags IsHTML and IsAllowed decide
 * which row buttons and columns appear. The finished model goes to Html.Partial and is written to
 * the page.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Gateway;
    using BRARENEX.Web.Models.Shared;

    public class _Page_Views_Gateway_ListGateways_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Gateway.GatewaysModel> {

    protected global_asax ApplicationInstance {
        get {
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }

public override void Execute() {

// Convert.ToBoolean gives false when the key is absent (null), and throws for text other than
// "true" or "false" in any casing.
bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string partialViewName = "";
    
    // A row refresh exposes only the first gateway through ViewBag.OneRow and renders just the
    // GridColumns partial.
    if (refreshRow)
    {
        ViewBag.OneRow = Model.Gateways.FirstOrDefault();
        partialViewName = "GridColumns";
    }
    else
    {
        // For example, CurrentPage 1 renders "Grid" (the whole grid), while CurrentPage 3 renders
        // "GridRows" (rows only).
        partialViewName = (Model.CurrentPage > 1 ? "GridRows" : "Grid");
    }

    var IsAllowed = ViewBag.IsAllowed;
    var IsHTML = ViewBag.IsHTML;
    var Flag = ViewBag.Flag;

    List<ButtonModel> buttons = new List<ButtonModel>();
    buttons.Add(new ButtonModel
    {
        Name = "btnConfigGateway",
        DisplayText = Localizer.T(Html, "list-gateway", "Configure"),
        Onclick = "Gateway.ConfigureGateway(this);",
        Image = "gear.png"
    });

    // The currency-settings button exists only in non-HTML mode, and ShowIf shows it only on rows
    // where IsConfigured holds.
    if (!IsHTML)
{
    buttons.Add(new ButtonModel
    {
        Name = "btnCurrencySettingGateway",
        DisplayText = Localizer.T(Html, "list-gateway", "CurrencySettings"),
        Onclick = "Gateway.GatewayCurrencySetting(this);",
        Image = "gear.png",
        ShowIf = "Obj.IsConfigured"
    });
}
    // The Edit and Delete buttons reuse the name btnConfigGateway.
    if (IsAllowed)
    {
        buttons.Add(new ButtonModel
        {
            Name = "btnConfigGateway",
            DisplayText = Localizer.T(Html, "integrated-gateways", "Edit"),
            Onclick = "Gateway.EditGateway(this,' " + IsHTML + "');",
            Image = "edit.png"
        });
        buttons.Add(new ButtonModel
        {
            Name = "btnConfigGateway",
            DisplayText = Localizer.T(Html, "integrated-gateways", "Delete"),
            Onclick = "Gateway.DeleteGateway(this);",
            Image = "delete.png"
        });
        
    }

    var columns = new List<GridColumns>();
    columns.Add(new GridColumns {
        IsPrimary= true,
        ColName = "GatewayId",
        DataCols = "GatewayId,IsHtml,IsConfigured"
    });
    columns.Add(new GridColumns { DisplayName = Localizer.T(Html, "list-gateway", "GatewayName"), ColName = "GatewayNameWithImage", ColumnType = ColumnTypes.HTML });
    columns.Add(new GridColumns { DisplayName = Localizer.T(Html, "list-gateway", "IsActivated"), ColName = "IsConfiguredString", ColumnType = ColumnTypes.HTML });
    // The accepted-credit-cards column follows the same non-HTML rule as the currency button.
    if (!IsHTML)
    {
        columns.Add(new GridColumns { DisplayName = Localizer.T(Html, "list-gateway", "AcceptedCreditCards"), ColName = "DisplayAcceptedCreditCards", ColumnType = ColumnTypes.HTML });
    }

WriteLiteral("\r\n\r\n");

WriteLiteral("    ");

// PostbackUrl carries IsHTML and Flag, so paging requests return to ListGateways in the same mode.
Write(Html.Partial(partialViewName, new GridModel
{
    Columns = columns,
    Data = new List<object>(Model.Gateways),
    PostbackUrl = Url.Action("ListGateways", "Gateway", new { IsHTML, Flag }),
    NoRecordMessage = Localizer.T(Html, "list-gateway", "NoRecordFound"),
    Pages = new GridPages() {
        TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize
    },
    Buttons = buttons
}));

WriteLiteral("\r\n");

}
}
}

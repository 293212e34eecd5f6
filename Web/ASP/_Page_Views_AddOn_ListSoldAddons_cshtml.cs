/*
 * Renders a paged grid of sold add-ons from a SellAddonsModel. Query-string flags and the current
 * page choose which grid partial to render. The page builds column and action-button definitions
 * and passes them, along with the model's rows and its paging and sort settings, to that partial.
 * A second class has a private static method that returns a new instance of the page class on each
 * call.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Models.AddOns;
    using BRARENEX.Web.Models.Shared;

    public class _Page_Views_AddOn_ListSoldAddons_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.AddOns.SellAddonsModel> {
        public _Page_Views_AddOn_ListSoldAddons_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            // Convert.ToBoolean turns a missing query value (null) into false, but a value other
            // than "true" or "false" throws a FormatException.
            bool RefreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
            bool AddNewRow = Convert.ToBoolean(Request.QueryString["addNewRow"]);

            string gridTmpl = "";

            if (RefreshRow)
            {
                // In refresh mode only the first row goes into ViewBag.OneRow, and it is null when
                // SoldAddonList is empty.
                ViewBag.OneRow = (Model.SoldAddonList.FirstOrDefault());
                gridTmpl = AddNewRow ? "GridRows" : "GridColumns";
            }
            else
            {
                // Page 1 renders the full "Grid" template, while later pages render only
                // "GridRows"; for example, CurrentPage 3 gives "GridRows".
                gridTmpl = (Model.CurrentPage > 1) ? "GridRows" : "Grid";
            }

WriteLiteral("\r\n");

  
    List<GridColumns> cols = new List<GridColumns>();
    // This is the only column marked IsPrimary, and its DataCols names two fields, SoldAddOnId and
    // UnitSize.
    cols.Add(new GridColumns()
    {
        ColName = "SoldAddOnId",
        DataCols = "SoldAddOnId,UnitSize",
        IsPrimary = true
    });

    cols.Add(new GridColumns()
    {
        ColName = "DisplayName",
        DisplayName = Localizer.T(Html, "resource-manager", "Name")
    });

    cols.Add(new GridColumns()
    {
        ColName = "PlanName",
        DisplayName = Localizer.T(Html, "resource-manager", "Plan")
    });

    cols.Add(new GridColumns()
    {
        ColName = "UserName",
        DisplayName = Localizer.T(Html, "resource-manager", "User"),
        ColClass = ScreenResolution.ExtraSmall
    });

    cols.Add(new GridColumns()
    {
        ColName = "DateAdded",
        DisplayName = Localizer.T(Html, "resource-manager", "Date"),
        ColClass = ScreenResolution.Small
    });

    cols.Add(new GridColumns()
    {
        ColName = "ResourceQuantity",
        DisplayName = Localizer.T(Html, "resource-manager", "Quantity"),
        ColClass = ScreenResolution.Small
    });

    // columns refers to the same list as cols, so the billing column added below also appears in
    // cols.
    var columns = cols;

    // The BillingMethod column is added only when SessionObjects.UserBillingEnabled is true.
    if (SessionObjects.UserBillingEnabled)
    {
        columns.Add(new GridColumns()
        {
            ColName = "BillingMethod",
            DisplayName = Localizer.T(Html, "resource-manager", "BillingMethod"),
            ColClass = ScreenResolution.Small
        });
    }

    List<ButtonModel> actionButtons = new List<ButtonModel>();

    // Each Onclick string calls an AddOn script function with the clicked element; only the edit
    // button sets DisableIf.
    actionButtons.Add(new ButtonModel()
    {
        Name = "btnUpdateAddOn",
        DisplayText = Localizer.T(Html, "resource-manager", "Edit"),
        Onclick = "AddOn.EditSoldAddOn(this);",
        Image = "Edit.png",
        DisableIf = "false"
    });

    actionButtons.Add(new ButtonModel()
    {
        Name = "btnDelAddOn",
        DisplayText = Localizer.T(Html, "resource-manager", "DeleteAddOn"),
        Onclick = "AddOn.DeleteAddOn(this);",
        Image = "delete.png"
    });

WriteLiteral("\r\n\r\n\r\n  \r\n");

WriteLiteral("    ");

// The rows are copied into a List<object> for GridModel.Data, and PostbackUrl is set to the
// ListSoldAddOns action on the AddOn controller.
Write(Html.Partial(gridTmpl, new GridModel()
{
    Columns = columns,
    Data = new List<object>(Model.SoldAddonList),
    Pages = new GridPages()
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize,
    },
    PostbackUrl = Url.Action("ListSoldAddOns", "AddOn"),
    Buttons = actionButtons,
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
    NoRecordMessage = Localizer.T(Html, "resource-manager", "NoRecordFound1")
}));

WriteLiteral("\r\n\r\n\r\n");

        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Collections.Generic;

    internal class FastObjectFactory_app_web_012dbwsy
    {
        /// <summary>
        /// The private constructor stops outside code from creating this class; only its static
        /// method is used to build page objects.
        /// </summary>
        private FastObjectFactory_app_web_012dbwsy()
        {
        }
        private static object Create_ASP__Page_Views_AddOn_ListSoldAddons_cshtml()
        {
            return new ASP._Page_Views_AddOn_ListSoldAddons_cshtml();
        }
    }
}

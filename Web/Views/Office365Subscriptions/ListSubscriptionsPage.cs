/*
 * Renders the subscription list by building a grid description and passing it to one of three
 * partial views. Execute first chooses the partial from the refreshRow query value and the current
 * page. It then defines the per-row buttons and the column list, adding an owner column for host
 * sessions. Finally it wraps these, together with the model's rows, paging and sort state, in a
 * GridModel that goes to the chosen partial.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Office365;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Views.Office365Subscriptions
{
  [System.Web.WebPages.PageVirtualPath("~/Views/Office365Subscriptions/ListSubscriptions.cshtml")]
  public class ListSubscriptionsPage : WebViewPage<SubscriptionsModel>
  {
    public override void Execute()
    {
      // A missing refreshRow value converts to false, so a plain request renders a grid or page of
      // rows; a value other than true or false (any case) throws FormatException.
      bool refreshRow = Convert.ToBoolean( Request.QueryString["refreshRow"] );
      string partialViewName = "";
      if( refreshRow ){
        // In row-refresh mode only the first subscription is exposed through ViewBag.OneRow,
        // alongside the full gridData; FirstOrDefault yields null when the list is empty.
        ViewBag.OneRow = Model.Subscriptions.FirstOrDefault();
        partialViewName = "GridColumns";
      }else{
        // Page 1 renders the whole "Grid" and later pages only "GridRows"; for example CurrentPage
        // 3 gives "GridRows", while 0 or less also gives "Grid".
        partialViewName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
      }
      
      //Define the buttons to be shown for each Office365Subscription record in the list. 
      //You will get each record in your JS files as Obj.
      List<ButtonModel> buttons = new List<ButtonModel>();
      // ShowIf is a script expression evaluated against each row's Obj, and all four buttons use
      // the same condition, so upgraded subscriptions show none of them.
      ButtonModel button =new ButtonModel { Name = "btnEdit", DisplayText = Localizer.T(Html, "list-Subscriptions", "Edit"), Onclick = "Office365Subscriptions.EditOffice365Subscription(this, false);", Image = "" , ShowIf = "!Obj.IsUpgraded" };
      buttons.Add(button);
      // DisplayText holds an expression rather than text, and EvalDisplayText marks it for
      // evaluation: the label reads Suspend when Obj.IsActive is true and Activate otherwise.
      button =new ButtonModel { Name = "btnEnDisable", DisplayText = string.Format("Obj.IsActive  == true ?  \"{0}\"  : \"{1}\"", Localizer.T(Html, "list-Subscriptions", "Suspend"), Localizer.T(Html, "list-Subscriptions", "Activate")), EvalDisplayText = true, Onclick="Office365Subscriptions.ChangeActivationStatus(this);", Image = "DisableIcon.png" ,ShowIf = "!Obj.IsUpgraded" };
      buttons.Add(button);
      button =new ButtonModel { Name = "btnAddOns", DisplayText = Localizer.T(Html, "list-Subscriptions", "AddOns"), Onclick = "Office365Subscriptions.GetSubscribedAddOns(this);", Image = "" , ShowIf = "!Obj.IsUpgraded" };
      buttons.Add(button);
      button =new ButtonModel { Name = "btnCheckForUpgrades", DisplayText = Localizer.T(Html, "list-Subscriptions", "CheckForUpgrades"), Onclick = "Office365Subscriptions.GetSubscriptionAvailableUpgrades(this);", Image = "", ShowIf = "!Obj.IsUpgraded" };
      buttons.Add(button);

      //Define the columns to be shown on screen.
      List<GridColumns> gridColumns = new List<GridColumns>
      {
        new GridColumns {IsPrimary = true,   ColName = "O365SubscriptionId", DataCols = "O365SubscriptionId,OrganizationId,IsActive"  },
        new GridColumns {DisplayName = Localizer.T(Html, "list-Subscriptions", "SubscriptionName"), ColName = "ResourceName" },     
      };
      gridColumns.Add(new GridColumns {DisplayName = Localizer.T(Html, "list-Subscriptions", "Quantity"), ColName = "Quantity" });
      gridColumns.Add(new GridColumns {DisplayName = Localizer.T(Html, "list-Subscriptions", "Status"), ColName = "ActivationStatus", ColumnType =ColumnTypes.BooleanReplace } );  
      gridColumns.Add(new GridColumns {DisplayName = Localizer.T(Html, "list-Subscriptions", "BillingFrequency"), ColName = "RecurringMode"});
      gridColumns.Add(new GridColumns {DisplayName = Localizer.T(Html, "list-Subscriptions", "DateAdded"), ColName = "DateAdded", ColClass = Common.Enums.ScreenResolution.Medium });
      gridColumns.Add(new GridColumns { DisplayName = Localizer.T(Html, "list-Subscriptions", "PurchaseDate"), ColName = "PurchaseDate", ColClass = Common.Enums.ScreenResolution.Medium });
      gridColumns.Add(new GridColumns { DisplayName = Localizer.T(Html, "list-Subscriptions", "Renewaldate"), ColName = "ExpireDate" });
      if (Common.SessionObjects.IsHost) {
        // Index 3 depends on the four columns added before it. OwnerName lands between Quantity
        // and Status, giving the order key, name, quantity, owner, status, and so on.
        gridColumns.Insert(3, new GridColumns { DisplayName = Localizer.T(Html, "list-Subscriptions", "OwnerName"), ColName = "OwnerName" });
      }

      WriteLiteral("\r\n\r\n\r\n");

      // The inputs to the Grid.
      GridModel gridData = new GridModel 
      {
        Columns = gridColumns,
        Data = new List<object>(Model.Subscriptions),
        PostbackUrl = Url.Action("ListSubscriptions", "Office365Subscriptions", new { OrganizationId = ViewBag.OrganizationId }),
        DisableRow = "Obj.IsUpgraded",
        NoRecordMessage = Localizer.T(Html, "list-Subscriptions", "NoRecordFound"),
        Pages = new GridPages {TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
        Buttons = buttons,
        CurSortField = Model.SortBy,
        CurSortOrder = Model.SortOrder,
      };

      // Each partial receives the same gridData; only the partial name differs between the three
      // modes.
      Write(Html.Partial(partialViewName, gridData));
      WriteLiteral("\r\n\r\n\r\n");
    }
  }
}

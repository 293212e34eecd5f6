/*
 * Renders two MVC views for Iaas bucket data. The first sets the page title and breadcrumb trail
 * and fills the ListButtons and ListTitle sections. It then embeds, inside a grid container, the
 * output of the Iaas controller's ListUserBucketBilling action for the model's user and billing
 * period, and binds that container with a script. The second builds a GridModel of bucket
 * configurations with columns, paging, sorting and edit/delete buttons. It chooses which grid
 * partial renders that model from the query string and the current page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.WebPages;
using BRARENEX.Web;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Iaas;

namespace ASP {

public class _Page_Views_Iaas_ListUserBucketBillingIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Iaas.IaasBucketBillingModel> {

    public _Page_Views_Iaas_ListUserBucketBillingIndex_cshtml() {
    }

    protected global_asax ApplicationInstance {
        get {
            return (global_asax)Context.ApplicationInstance;
        }
    }

    public override void Execute() {
        Model.Title = Localizer.T(Html, "iaas-billing","TH-UserIaasBillingDetail"); 
 
        var model = Model; 
        // Three breadcrumb entries; only the middle one is raw anchor markup, linking to the
        // all-users billing list with localized text.
        model.BredCrums = new List<string>{Localizer.T(Html, "iaas-billing","Quick-Link2-IaasBucketBilling"),@"<a href=""" + 
        Url.Action("ListAllUsersIaasBucketBillingIndex","Iaas") + 
        @""" class=""right-pan font"">" + Localizer.T(Html, "iaas-billing","Quick-Link1-IaasBucketBilling") + 
        @"</a>",Localizer.T(Html, "iaas-billing","Quick-Link3-IaasBucketBillingDetail")};

WriteLiteral("\r\n\r\n");

    // Defined with only a newline, so the layout receives an effectively empty ListButtons
    // section.
    DefineSection("ListButtons", () => {
WriteLiteral("\r\n");
    });

WriteLiteral("\r\n");

    DefineSection("ListTitle", () => {
WriteLiteral("\r\n\r\n    <p");

WriteLiteral(" class=\"section-title-exchange pull-right\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

Write(Localizer.T(Html, "iaas-billing","Quick-Link4-BucketBillingDetailOf"));

WriteLiteral("   \"");

// The surrounding literals wrap the owner name in double quotes after the localized label.
Write(Model.OwnerName);

WriteLiteral("\"\r\n    </p>\r\n\r\n");
    });

WriteLiteral("<div");

WriteLiteral(" id=\"ListUserIaasBucketBillingGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r");

WriteLiteral("\n");

// The child action's output is written straight into the response here, between the div's open and
// close tags, filtered by the user name and the start and end dates.
Html.RenderAction("ListUserBucketBilling", "Iaas", new IaasBucketBillingSearchModel{
        UserName = Model.UserName, // string
        BillingStartDate = Model.BillingStartDate, // DateTime
        BillingEndDate = Model.BillingEndDate // DateTime
    });

WriteLiteral("\r\n</div>\r");

WriteLiteral("\n\r");

WriteLiteral("\n<script>\r");

// Emitted after the div closes, so the selector finds the container when the script runs.
WriteLiteral("\n    Iaas.BindIaasBucketConfigGrid($(\"#ListUserIaasBucketBillingGridConta" +
"iner\"));\r");

WriteLiteral("\n</script>\r");

WriteLiteral("\n");
}
}

public class _Page_Views_Iaas_ListIaasBucketConfigs_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Iaas.IaasBucketConfigsModel> {

    public _Page_Views_Iaas_ListIaasBucketConfigs_cshtml() {
    }

    protected global_asax ApplicationInstance {
        get {
            return (global_asax)Context.ApplicationInstance;
        }
    }

    public override void Execute() {
  
    // Convert.ToBoolean turns a missing parameter (null) into false, but throws FormatException
    // for any value other than "true" or "false".
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string tmpGr = "";
    if (refreshRow)
    {
        // A row refresh renders only the first config via ViewBag.OneRow; an empty list leaves it
        // null.
        ViewBag.OneRow = Model.IaasBucketConfig.FirstOrDefault(); 

        tmpGr = "GridColumns";
    }
    else
    {
        // CurrentPage 3 picks "GridRows"; pages 1 or lower pick "Grid".
        tmpGr = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

WriteLiteral("\r");

WriteLiteral("\n\r\n");

// The ShowIf expression is evaluated per row against Obj, so Edit appears only where
// IsAccessDenied is false; Delete has no condition. PostbackUrl points back to this same action
// for paging and sorting.
Write(Html.Partial(tmpGr, new GridModel
{
    Columns = new List<GridColumns>
    {

         new GridColumns { IsPrimary = true, ColName = "IaasBucketConfigId" , DataCols = "IaasBucketConfigId"},

        new GridColumns { DisplayName = Localizer.T(Html, "iaas-server","BucketName"), ColName = "BucketName"},

        new GridColumns { DisplayName = Localizer.T(Html, "iaas-server","BucketFileName"), ColName = "FileName"},

        new GridColumns { DisplayName = Localizer.T(Html, "iaas-server","FileType"), ColName = "ExtensionTypeString"},

    },
    Data = new List<dynamic>(Model.IaasBucketConfig),
    PostbackUrl = Url.Action("ListIaasBucketConfigs", "Iaas"),
    NoRecordMessage = Localizer.T(Html, "iaas-server","NoRecordFound"),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    Buttons = new List<ButtonModel>
    {

        new ButtonModel
        { Name = "btnEditUser",
          ShowIf = "Obj.IsAccessDenied == false",
          DisplayText = Localizer.T(Html, "iaas-server","Edit") ,
          Onclick = "Iaas.EditIaasBucketConfig(this);",
          Image = "edit.png"
          },
    
        new ButtonModel
        { Name = "btnDelUser",
          DisplayText = Localizer.T(Html, "iaas-server","Delete") ,
          Onclick = "Iaas.DeleteIaasBucketConfig(this);",
          Image = "delete.png"
          },
    
    },
    
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
}));

WriteLiteral("\r");

WriteLiteral("\n\r\n\r\n");
}
}
}

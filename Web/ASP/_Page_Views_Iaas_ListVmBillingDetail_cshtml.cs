#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Mvc.Routing;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Iaas;
    using BRARENEX.Web.Models.Shared;
    
    #line 2 "..\..\..\Views\Iaas\ListVmBillingDetail.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Iaas/ListVmBillingDetail.cshtml")]
    public class _Page_Views_Iaas_ListVmBillingDetail_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Iaas.IaasBucketBillingsModel> {
        #line hidden
        public _Page_Views_Iaas_ListVmBillingDetail_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 4 "..\..\..\Views\Iaas\ListVmBillingDetail.cshtml"
            
  
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string grid = "";

            #line default
            #line hidden
            
            #line 10 "..\..\..\Views\Iaas\ListVmBillingDetail.cshtml"
 if (refreshRow)
{
    ViewBag.OneRow = Model.IaasBucketBilling.FirstOrDefault();
    grid = "GridColumns";
}
else
{
    grid = Model.CurrentPage > 1 ? "GridRows" : "Grid";
}

            #line default
            #line hidden
            
            #line 26 "..\..\..\Views\Iaas\ListVmBillingDetail.cshtml"
  
    var itemname = ViewBag.VmName;
    var username = ViewBag.UserName;
    var billingstartdate = ViewBag.BillingStartDate;
    var billingenddate = ViewBag.BillingEndDate;

            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            #line 33 "..\..\..\Views\Iaas\ListVmBillingDetail.cshtml"
Write(Html.Partial(grid, new GridModel
{
    Columns = new List<GridColumns> {
    new GridColumns {IsPrimary=true,ColName="ItemName",DataCols="itemName,UserName,BillingStartDate,BillingEndDate" },
    new GridColumns {DisplayName=Html.T("iaas-billing","VmName"),ColName="ItemName"},
    new GridColumns {DisplayName=Html.T("iaas-billing","StartDate"),ColName="StartTimeString"},
    new GridColumns {DisplayName=Html.T("iaas-billing","EndDate"),ColName="EndTimeString"},
    new GridColumns {DisplayName=Html.T("iaas-billing","ItemDescription"),ColName="ItemDescription"},
    new GridColumns {DisplayName=Html.T("iaas-billing","ItemCost"),ColName="NetItemPriceWithCurrency",ColClass=TextAlign.Right}
    },
    Data = new List<object>(Model.IaasBucketBilling),
    PostbackUrl = Url.Action("ListVmBillingDetail", "Iaas")+"?itemname="+itemname+"&username="+username+"&billingstartdate="+billingstartdate+"&billingenddate="+billingenddate,
    NoRecordMessage = Html.T("iaas-billing","NoBucketReportFound"),
    Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
    Buttons = null,
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\r\n\r\n");

        }
    }
}
// Left out of the build: this factory names a view class that is not in the project (ConfigMetaData).
#if FAST_OBJECT_FACTORY
namespace __ASP {
    
    internal class FastObjectFactory_app_web_n1mdhdz1 {
        private FastObjectFactory_app_web_n1mdhdz1() {
        }
        private static object Create_ASP__Page_Views_Iaas_ListAllUsersIaasBucketBilling_cshtml() {
            return new ASP._Page_Views_Iaas_ListAllUsersIaasBucketBilling_cshtml();
        }
        private static object Create_ASP__Page_Views_Iaas_ListAllUsersIaasBucketBillingIndex_cshtml() {
            return new ASP._Page_Views_Iaas_ListAllUsersIaasBucketBillingIndex_cshtml();
        }
        private static object Create_ASP__Page_Views_Iaas_ConfigMetaData_cshtml() {
            return new ASP._Page_Views_Iaas_ConfigMetaData_cshtml();
        }
        private static object Create_ASP__Page_Views_Iaas_ListVmBillingDetailIndex_cshtml() {
            return new ASP._Page_Views_Iaas_ListVmBillingDetailIndex_cshtml();
        }
        private static object Create_ASP__Page_Views_Iaas_ListUserBucketBillingIndex_cshtml() {
            return new ASP._Page_Views_Iaas_ListUserBucketBillingIndex_cshtml();
        }
        private static object Create_ASP__Page_Views_Iaas_IaasBucketConfigIndex_cshtml() {
            return new ASP._Page_Views_Iaas_IaasBucketConfigIndex_cshtml();
        }
        private static object Create_ASP__Page_Views_Iaas_AddIaasBucketConfig_cshtml() {
            return new ASP._Page_Views_Iaas_AddIaasBucketConfig_cshtml();
        }
        private static object Create_ASP__Page_Views_Iaas_ListUserBucketBilling_cshtml() {
            return new ASP._Page_Views_Iaas_ListUserBucketBilling_cshtml();
        }
        private static object Create_ASP__Page_Views_Iaas_ListGenerateManualInvoice_cshtml() {
            return new ASP._Page_Views_Iaas_ListGenerateManualInvoice_cshtml();
        }
        private static object Create_ASP__Page_Views_Iaas_ListIaasBucketConfigs_cshtml() {
            return new ASP._Page_Views_Iaas_ListIaasBucketConfigs_cshtml();
        }
        private static object Create_ASP__Page_Views_Iaas_ListVmBillingDetail_cshtml() {
            return new ASP._Page_Views_Iaas_ListVmBillingDetail_cshtml();
        }
    }
}
#endif

#pragma warning restore 1591

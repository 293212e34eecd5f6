#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.WebPages;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Setting;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Virtualization;
    
    #line 1 "..\..\Views\IpAddress\ListPrivateIpAddresses.cshtml"
    
    #line default
    #line hidden
    using Newtonsoft.Json;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/IpAddress/ListPrivateIpAddresses.cshtml")]
    public class _Page_Views_IpAddress_ListPrivateIpAddresses_cshtml : System.Web.Mvc.WebViewPage<IpAddressesModel>
    {
        public _Page_Views_IpAddress_ListPrivateIpAddresses_cshtml()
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
            
            #line 3 "..\..\Views\IpAddress\ListPrivateIpAddresses.cshtml"
   
    bool isRefresh =  Convert.ToBoolean(Request.QueryString["refreshRow"]);
    
    string tmplName = "";
    if (isRefresh)
    {
        ViewBag.OneRow = (Model.IpAddresses.FirstOrDefault());
        tmplName = "GridColumns";
    }
    else
    {
        tmplName = Model.CurrentPage <= 1 ? "Grid" : "GridRows";
    }

    
    #line default
    #line hidden
            
            #line 27 "..\..\Views\IpAddress\ListPrivateIpAddresses.cshtml"
     
    List<ButtonModel> allBtns = new List<ButtonModel>();
    if (!SessionObjects.IsReseller)
    {
        allBtns.Add(new ButtonModel() {Name = "btnDelUser", DisplayText = Localizer.T(Html, "ip-address", "Delete"), Onclick = "IpAddress.DeleteIpAddress(this);", Image = "delete.png"});
    }
    allBtns.Add(new ButtonModel() {Name = "btnUnassignUserIp", DisplayText = Localizer.T(Html, "ip-address", "UnassignUserIp"), ShowIf = "Obj.UserId > 0 && Obj.UserId != " + SessionObjects.LoginedUserId, Onclick = "IpAddress.UnassignUserIpAddress(this);", Image = "delete.png"});
    
    #line default
    #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 36 "..\..\Views\IpAddress\ListPrivateIpAddresses.cshtml"
Write(Html.Partial(tmplName,new GridModel
            {
                Columns =  new List<GridColumns>() {
                    new GridColumns() {IsPrimary = true,ColName = "IpAddressId", DataCols = "IpAddressId"},
                     new GridColumns() {DisplayName = Localizer.T(Html, "ip-address", "IpAddress"), ColName = "IpAddress"},
                     new GridColumns() {DisplayName = Localizer.T(Html, "ip-address", "SubnetMask"),ColName = "SubnetMask", ColClass = ScreenResolution.ExtraSmall},
                     new GridColumns() {DisplayName =Localizer.T(Html, "ip-address", "Gateway"), ColName = "Gateway", ColClass = ScreenResolution.Small},
                     new GridColumns() {DisplayName = Localizer.T(Html, "ip-address", "Server"),ColName = "SeverDisplayName"},
                     new GridColumns() {DisplayName = Localizer.T(Html, "ip-address", "VMStatus"),ColName = "StatusWithVmName", ColumnType = ColumnTypes.Html},
                     new GridColumns() {DisplayName = Localizer.T(Html, "ip-address", "UserStatus"),ColName = "StatusWithUserName", ColumnType = ColumnTypes.Html}
                },
                Data = new List<dynamic>(Model.IpAddresses),
                PostbackUrl = Url.Action("ListPrivateIpAddresses","IpAddress"),
                NoRecordMessage = Localizer.T(Html, "ip-address", "NoRecordFound"),
                Pages = new GridPages() { TotalRecords = Model.TotalRecords,CurPage = Model.CurrentPage,PageSize = Model.PageSize},
                Buttons = allBtns,
                CurSortField = Model.SortBy,
               CurSortOrder = Model.SortOrder
            }));

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

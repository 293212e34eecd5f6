/*
 * Renders the integrated gateways list by passing a GridModel to the shared Grid partial and
 * writing its output between two line breaks. The model supplies the gateway rows and the paging
 * numbers (total records, current page, page size). The grid gets a GatewayId key column, a
 * localized name column, and Edit and Delete buttons that call Gateway.EditGateway or
 * Gateway.DeleteGateway with the clicked element. Paging posts back to the ListIntegratedGateways
 * action on the Gateway controller.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using BRARENEX.Web;
    using BRARENEX.Web.Models.Gateway;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;

    /// <summary>
    /// Partial that renders integrated gateways through the shared Grid partial.
    /// </summary>
    public class _Page_Views_Gateway_ListIntegratedGateways_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Gateway.GatewaysModel>
    {
        public _Page_Views_Gateway_ListIntegratedGateways_cshtml()
        {
        }

        protected global_asax ApplicationInstance {
            get {
                // Casts the running application object to global_asax with a direct cast, so an
                // application instance of any other type raises InvalidCastException instead of
                // returning null.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        #line hidden
        /// <summary>
        /// Model.Gateways is copied into a new List. A null collection there throws
        /// ArgumentNullException before any grid markup is written, so only the first line break
        /// has been output.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n");

#line 2 "..\..\Views\Gateway\ListIntegratedGateways.cshtml"
// GatewayId is marked primary with a data column, which presumably lets row buttons know which
// gateway they act on; it has no display name.
Write(Html.Partial("Grid", new GridModel {
        Columns = new List<GridColumns>{
             new GridColumns{IsPrimary=true,ColName="GatewayId",DataCols=@"GatewayId"},
             new GridColumns{DisplayName = @Localizer.T(Html,"integrated-gateways","GatewayName"),ColName="GatewayName"}
        },
        Data = new List<object>(Model.Gateways),
        PostbackUrl=Url.Action("ListIntegratedGateways", "Gateway"),
        Pages= new GridPages(){
            TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize
        },
        Buttons = new List<ButtonModel>{
             new ButtonModel{Name="btnConfigGateway",DisplayText=@Localizer.T(Html,"integrated-gateways","Edit"),Onclick="Gateway.EditGateway(this);",Image="edit.png"},
             new ButtonModel{Name="btnConfigGateway",DisplayText=@Localizer.T(Html,"integrated-gateways","Delete"),Onclick="Gateway.DeleteGateway(this);",Image="delete.png"}
        }
    }));

#line default
#line hidden

WriteLiteral("\r\n");

        }
    }
}

/*
 * Renders a list of cloud OS templates as a grid, or as a fragment of one. The refreshRow query
 * value and the model's current page decide which partial view is used. A GridModel is then built
 * from the model's templates, paging and sort state, with localized column headers and edit and
 * delete buttons wired to client-side script. Finally the chosen partial is written with that
 * GridModel.
 */
namespace ASP {
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Models.Shared;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc.Html;
    
    public class _Page_Views_AzureOsTemplates_ListAzureOsTemplates_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.CloudVirtualization.CloudOsTemplatesModel> {
        public _Page_Views_AzureOsTemplates_ListAzureOsTemplates_cshtml() {
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the running application instance is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            // Convert.ToBoolean returns false for a missing (null) parameter, so full-grid
            // rendering is the default; text other than true or false throws FormatException.
            bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
            string partialView = "";
            if (refreshRow)
            {
            	// FirstOrDefault yields null when the list is empty, so the partial can receive a
            	// null row.
            	ViewBag.OneRow = Model.CloudOsTemplates.FirstOrDefault();
            	partialView = "GridColumns";
            }
            else
            {
            	// For example, CurrentPage 1 (or 0) selects "Grid", while CurrentPage 3 selects
            	// "GridRows".
            	partialView = Model.CurrentPage > 1 ? "GridRows" : "Grid";
            }
            
            WriteLiteral("\r\n\r\n\r\n");
            
                BRARENEX.Web.Models.Shared.GridModel gridModel = new BRARENEX.Web.Models.Shared.GridModel()
                {
                    Columns = new List<GridColumns>()
                    {
                        new GridColumns() {IsPrimary=true,ColName="CloudOsTemplateId",DataCols="CloudOsTemplateId"},
                        new GridColumns() {DisplayName = Localizer.T(Html,"Cloud-OSTemplates","TemplateName"),ColName = "DisplayName"},
                        new GridColumns() {DisplayName = Localizer.T(Html,"os-templates","BaseOSType"),ColName = "BaseOsType",ColClass=ScreenResolution.ExtraSmall},
                        new GridColumns() {DisplayName = Localizer.T(Html,"Cloud-OSTemplates","ServerName"),ColName = "ServerName",ColClass=ScreenResolution.ExtraSmall},
                        new GridColumns() {DisplayName = Localizer.T(Html,"Cloud-OSTemplates","UsageCount"),ColName = "UsageCount",ColClass=ScreenResolution.ExtraSmall}
                    },
                    Data = new List<object>(Model.CloudOsTemplates),
                    PostbackUrl = Url.Action("ListOsTemplates", "AzureOsTemplates"),
                    ContextMenuClick = "AzureOsTemplates.ShowContextMenu(this,event);",
                    RowDbClick = Url.Action("ListOsTemplates", "AzureOsTemplates"),
                    NoRecordMessage = Localizer.T(Html,"Cloud-OSTemplates","NoRecordFound"),
                    Pages = new GridPages() { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
                    Buttons = new List<ButtonModel>()
                    {                        
                        new ButtonModel(){Name="btnEditAzureTemplate",DisplayText = Localizer.T(Html,"Cloud-OSTemplates","EditTemplate"),Onclick="AzureOsTemplates.EditOsTemplate(this);",Image="edit.png"},
                        new ButtonModel(){Name="btnDelAzureTemplate",DisplayText = Localizer.T(Html,"Cloud-OSTemplates","Delete"),Onclick="AzureOsTemplates.DeleteOsTemplate(this);",Image="delete.png"},
                    },
                    CurSortField = Model.SortBy,
                    CurSortOrder = Model.SortOrder
                    
                };
            
               // The same gridModel goes to whichever partial was chosen, including the refreshRow
               // case, where ViewBag.OneRow is also set.
               Write(Html.Partial(partialView, gridModel));
            
WriteLiteral("\r\n");

        }
    }
}

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    
    #line 1 "..\..\Views\CustomField\ListCustomFields.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\CustomField\ListCustomFields.cshtml"
    using BRARENEX.Web.Common.Enums;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\CustomField\ListCustomFields.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\CustomField\ListCustomFields.cshtml"
    using BRARENEX.Web.Models.CustomField;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\CustomField\ListCustomFields.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    using BRARENEX.Web;
    
    #line 7 "..\..\Views\_ViewStart.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\_ViewStart.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/CustomField/ListCustomFields.cshtml")]
    public partial class _Page_Views_CustomField_ListCustomFields_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.CustomField.CustomFieldsModel>
    {
        public _Page_Views_CustomField_ListCustomFields_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 4 "..\..\Views\CustomField\ListCustomFields.cshtml"
 

    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    bool addNewRow =Convert.ToBoolean(Request.QueryString["addNewRow"]);

    string curViewName = "";



            
            #line default
            #line hidden
            
            #line 13 "..\..\Views\CustomField\ListCustomFields.cshtml"
 if (refreshRow)
{
    ViewBag.OneRow = Model.CustomFields.FirstOrDefault();
    curViewName = addNewRow ? "GridRows" : "GridColumns";
}
else
{
    curViewName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
}

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 25 "..\..\Views\CustomField\ListCustomFields.cshtml"
Write(Html.Partial(curViewName, new GridModel()
    {
        Columns = new List<GridColumns>()
        {
            new GridColumns(){IsPrimary = true, ColName = "CustomFieldId", DataCols="CustomFieldId"},
            new GridColumns() { DisplayName = Localizer.T(Html, "customfields", "FieldName"), ColName="FieldName"},
            new GridColumns() { DisplayName = Localizer.T(Html, "customfields", "VisibleIn"), ColName="ProfileFlagDisplayName",ColumnType=ColumnTypes.SolnorexRenderHtml},
            new GridColumns() { DisplayName = Localizer.T(Html, "customfields", "Optional"), ColName="OptionalString",ColumnType=ColumnTypes.SolnorexRenderHtml,ColClass=ScreenResolution.ExtraSmall}
        },
        Data = new List<object>(Model.CustomFields),
        PostbackUrl = Url.Action("ListCustomFields", "CustomField"),
        NoRecordMessage = Localizer.T(Html, "customfields", "NoRecordFound"),
        Pages = new GridPages() { TotalRecords = Model.CustomFields.Count, CurPage = Model.CurrentPage, PageSize = Model.CustomFields.Count },
        Buttons = new List<ButtonModel>()
        {
            new ButtonModel() { Name="btnDelCustomField", DisplayText = Localizer.T(Html, "customfields","EditCustomField"), Onclick= "CustomField.EditCustomField(this);",Image="edit.png"},
            new ButtonModel() { Name="btnDelCustomField", DisplayText = Localizer.T(Html, "customfields","DeleteCustomField"), Onclick= "CustomField.DeleteCustomField(this);",Image="delete.png"}
        },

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

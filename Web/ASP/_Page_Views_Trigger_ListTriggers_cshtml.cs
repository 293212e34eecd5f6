#pragma warning disable 1591

namespace ASP
{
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
    using BRARENEX.Web;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Controllers;

    
    #line 2 "..\..\Views\Trigger\ListTriggers.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Trigger\ListTriggers.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Trigger\ListTriggers.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Trigger\ListTriggers.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Trigger\ListTriggers.cshtml"
    using BRARENEX.Web.Models.Triggers;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Trigger/ListTriggers.cshtml")]
    public class _Page_Views_Trigger_ListTriggers_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Triggers.TriggersModel>
    {
        public _Page_Views_Trigger_ListTriggers_cshtml()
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

            
            #line 11 "..\..\Views\Trigger\ListTriggers.cshtml"
 
    var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    var gridPart = "";

    if (refreshRow)
    {
        ViewBag.OneRow = Model.Triggers.FirstOrDefault();
        gridPart = "GridColumns";
    } 
    else
    {
        gridPart = ((PaginationModel)Model).CurrentPage > 1 ? "GridRows" : "Grid";
    }


            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 30 "..\..\Views\Trigger\ListTriggers.cshtml"
  
    var gridView = new GridModel
    {
        Columns = new List<GridColumns>
        {
            new GridColumns
            {
                IsPrimary = true, ColName = "TriggerId", DataCols = "TriggerId,IsDisabled"
            } ,
            new GridColumns
            {
                DisplayName =  Localizer.T(Html, "list-triggers", "TriggerName"), ColName = "TriggerName"
            },
            new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-triggers", "TriggerEntity"), ColName = "EntityName"
            },
            new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-triggers", "TriggerAt"), ColName = "TriggerAtDisplay", ColumnType = ColumnTypes.CNText
            },
            new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-triggers", "Status"), ColName = "TriggerStatus", ColumnType = ColumnTypes.CNText
            },

        },
        Data = new List<object>(Model.Triggers),
        PostbackUrl = Url.Action("ListTriggers", "Trigger"),
        NoRecordMessage = Localizer.T(Html, "list-triggers", "NoRecordFound"),
        Pages = new GridPages
        {
            TotalRecords = Model.TotalRecords,
            CurPage = Model.CurrentPage,
            PageSize = Model.PageSize
        },
        CurSortField = Model.SortBy, CurSortOrder = Model.SortOrder,
        Buttons = new List<ButtonModel>(){
            new ButtonModel()
            {
                Name = "btnEditTrigger",
                ShowIf = "Obj.IsDisabled == false",
                DisplayText = Localizer.T(Html, "list-triggers", "Edit"),
                Onclick = "Triggers.EditTrigger(this);"
            },
             new ButtonModel()
             {
                 Name = "btnDisable",
                 DisplayText =  "Obj.IsDisabled  == true ?  \"" + Localizer.T(Html, "list-triggers", "Enable") + "\"  : \"" + Localizer.T(Html, "list-triggers", "Disable") + "\"",
                 EvalDisplayText = true,
                 Onclick = "Triggers.EnableDisableTrigger(this);"
             },
             new ButtonModel()
            {
                Name = "btnDelTrigger",
                DisplayText = Localizer.T(Html, "list-triggers", "Delete"),
                Onclick = "Triggers.DeleteTrigger(this);"
            }

        }
    };


            
            #line default
            #line hidden
            
            #line 135 "..\..\Views\Trigger\ListTriggers.cshtml"
Write(Html.Partial(gridPart, gridView));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

/*
 * Renders the virtual machine list as a grid and appends a script that puts a circular progress
 * indicator on rows whose status is empty or "Queued". Execute reads the refreshRow query flag to
 * pick the partial: GridColumns for one refreshed row, GridRows for a later page and Grid for the
 * first page. It builds the row buttons and a column list, then passes them to that partial with
 * paging and sort values from the model. The emitted script walks the rendered rows and stores
 * polling timers in Layout.VmProgressTimers, a list that outlives a single render.
 */
namespace ASP {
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
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Virtualization;
    
    
    /// <summary>
    /// View page typed to VmsModel; all of its output is written by Execute.
    /// </summary>
    public class _Page_Views_Vm_ListVms_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Virtualization.VmsModel> {
        
        public _Page_Views_Vm_ListVms_cshtml() {
        }
        
        /// <summary>
        /// Casts the current request's application object to global_asax; the cast fails at run
        /// time if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            // Convert.ToBoolean returns false for a missing parameter (null), so a plain list
            // request takes the else branch; a value other than "True" or "False" (any case)
            // throws FormatException.
            bool refreshRow = System.Convert.ToBoolean(Request.QueryString["refreshRow"]);
            string target = "";
            if (refreshRow) {
                // FirstOrDefault stores null in ViewBag.OneRow when the model holds no machines.
                ViewBag.OneRow = Model.VirtualMachines.FirstOrDefault();
                target = "GridColumns";
            }
            else {
                // With CurrentPage 3 the target is "GridRows", so only rows are added to the
                // existing grid; with 1 or 0 it is "Grid". The target also decides later whether
                // the script clears old timers.
                target = Model.CurrentPage > 1 ? "GridRows" : "Grid";
            }
            
            #line 19 "..\..\Vm\ListVms.cshtml"
            
            
            #line default
            #line hidden
            
            #line 20 "..\..\Vm\ListVms.cshtml"
             var buttons = new List<ButtonModel>
             {
                 new ButtonModel
                 {
                     // ShowIf carries a condition over the row object Obj as text; the delete
                     // button sets no name or condition and uses an image.
                     Name="btnDashboard",
                     ShowIf="Obj.IsAccessDenied == false",
                     DisplayText = Localizer.T(Html,"list-vm","Dashboard"),
                     Onclick = "VirtualMachine.ShowDashboard(this);"
                 },
                 // The machine's key/value pairs and their form (Vm/AddKeyValuePair, which takes the machine's id).
                 new ButtonModel
                 {
                     Name="btnKeyValuePairs",
                     ShowIf="Obj.IsAccessDenied == false",
                     DisplayText = Localizer.T(Html,"list-vm","KeyValuePairs"),
                     Onclick = "VirtualMachine.KeyValuePairs(this);"
                 },
                 new ButtonModel
                 {
                     DisplayText = Localizer.T(Html,"list-vm","Delete"),
                     Onclick = "VirtualMachine.DeleteVm(this);",
                     Image = "delete.png"
                 },
            };

            #line default
            #line hidden
            
            #line 38 "..\..\Vm\ListVms.cshtml"
            
            
            #line default
            #line hidden
            
            #line 39 "..\..\Vm\ListVms.cshtml"
             var cols = new List<GridColumns>
            {
                new GridColumns
                {
                    // Primary column whose DataCols lists three fields; ProgressTask in the script
                    // reads "virtualmachineid" and "vmstatus" from the selected record, the first
                    // two names here in lower case, so renaming them would break the progress
                    // display.
                    IsPrimary=true,
                    ColName ="VirtualMachineId",
                    DataCols = "VirtualMachineId,VmStatus,ProviderName"
                },
                new GridColumns
                {
                    DisplayName = Localizer.T(Html,"list-vm","DisplayName"),
                    ColName = "DisplayVmName",
                    ColumnType=ColumnTypes.Link
                }
            };

            #line default
            #line hidden
            
            #line 55 "..\..\Vm\ListVms.cshtml"
              // Owner column only for sessions that are not clients. A client session that is not
              // a host ends with 5 columns (id, name, provider, size, status); a non-client host
              // session ends with 7.
              if (!SessionObjects.IsClient)
            {

            #line default
            #line hidden
            
            #line 56 "..\..\Vm\ListVms.cshtml"
                 
                cols.Add(new GridColumns
                {
                    DisplayName = Localizer.T(Html, "list-vm", "OwnerName"),
                    ColName = "OwnerName",
                    ColClass=ScreenResolution.Medium
                });
            }

            #line default
            #line hidden
            
            #line 64 "..\..\Vm\ListVms.cshtml"
             cols.Add(new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-vm", "Provider"),
                ColName = "DisplayProviders",
                ColumnType=ColumnTypes.Link,
                ColClass="provider-td "+ScreenResolution.Medium
            });

            #line default
            #line hidden
            
            #line 69 "..\..\Vm\ListVms.cshtml"
             cols.Add(new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-vm", "Size"),
                ColName = "Size",
                ColClass=ScreenResolution.Small
            });

            #line default
            #line hidden
            
            #line 74 "..\..\Vm\ListVms.cshtml"
             // The "statustd" class is what the script selects with 'td.statustd #statusId' to
             // place the progress indicator, so it must stay on this column.
             cols.Add(new GridColumns
            {
                DisplayName = Localizer.T(Html, "list-vm", "Status"),
                ColumnType = ColumnTypes.Link,
                ColName = "VmStatusBadgeWithActions",
                ColWidth = "240px",
                ColClass = "statustd "+ScreenResolution.ExtraSmall
            });

            #line default
            #line hidden
            
            #line 84 "..\..\Vm\ListVms.cshtml"
              // Server column is added last and only for host sessions.
              if (SessionObjects.IsHost)
            {

            #line default
            #line hidden
            
            #line 85 "..\..\Vm\ListVms.cshtml"
                 
                cols.Add(new GridColumns
                {
                    DisplayName = Localizer.T(Html, "list-vm", "ServerName"),
                    ColName = "ModifiedServerName",
                    ColumnType = ColumnTypes.Link,
                    ColClass = ScreenResolution.Small
                });
            }

            #line default
            #line hidden
            WriteLiteral("\r\n\r\n");
            
            #line 95 "..\..\Vm\ListVms.cshtml"
             // Data is copied into a List<object> because GridModel takes untyped rows;
             // PostbackUrl points back to ListVms on the Vm controller.
             Write(Html.Partial(target, new GridModel
            {
                Columns = cols,
                Pages = new GridPages
                {
                    TotalRecords = Model.TotalRecords,
                    CurPage = Model.CurrentPage,
                    PageSize = Model.PageSize
                },
                Data = new List<object>(Model.VirtualMachines),
                PostbackUrl = Url.Action("ListVms", "Vm"),
                RowDbClick = "VirtualMachine.ShowDetail(this);",
                NoRecordMessage = Localizer.T(Html, "list-vm", "NoRecordFound"),
                CurSortField = Model.SortBy,
                CurSortOrder = Model.SortOrder,
                Buttons = buttons
            }));

            #line default
            #line hidden
            
            #line 116 "..\..\Vm\ListVms.cshtml"
           
            
            #line default
            #line hidden
            // Opens the script and injects the model's page size as a bare number.
            WriteLiteral("\r\n\r\n<script>\r\n    var pageSize = ");
            
            #line 118 "..\..\Vm\ListVms.cshtml"
              Write(Model.PageSize);

            #line default
            #line hidden
            // Clears every pending progress timer before a full grid is rendered, because each call
            // to ProgressTask pushes a timer. If they were not cleared, a re-render would leave
            // earlier timers polling for rows that were replaced. The injected pageSize sets how
            // many rows the loop below checks.
            WriteLiteral(";\r\n    \r\n    // clear all existing timers when the whole grid is rendered.\r\n    if (\"");
            // The target is written inside a script string, so the comparison with "Grid" happens
            // in the browser; only a full first-page render clears the timers.
            Write(target);
            // ProgressTask reads the record's id and status; it acts only for an empty or "Queued"
            // status and only when the row has no .cprogress element yet, which keeps a second
            // call from adding a second indicator. It empties the info label, inserts an "Unknown"
            // warning label beside a new CircularProgress, and pushes the value returned by
            // Layout.StatusBar into the shared timer list.
            WriteLiteral("\" == \"Grid\") {\r\n    for (var i = 0; i < Layout.VmProgressTimers.length; i++)\r\n    {\r\n        clearTimeout(Layout.VmProgressTimers[i]);\r\n    }\r\n    Layout.VmProgressTimers = Array();\r\n    }\r\n    \r\n    ProgressTask = function (sender) {\r\n        var params = $(sender).GetGridSelectedRec();\r\n        var recordId = params[\"virtualmachineid\"];\r\n        var status = params[\"vmstatus\"];\r\n        var module = \"");
            
            #line 129 "..\..\Vm\ListVms.cshtml"
   // Module name passed to Layout.StatusBar with the record id.
   Write("VMS");

            #line default
            #line hidden
            WriteLiteral("\";\r\n        if (status == \"\" || status == \"Queued\") {\r\n            if ($(\'td." +
                    "statustd #statusId .cprogress\', sender).length == 0) {\r\n\r\n                v" +
                    "ar curRecord = $(\'td.statustd #statusId \', sender);\r\n                var progres" +
                    "s = new CircularProgress({\r\n                    radius: 17,\r\n                 " +
                    "   lineWidth: 2,\r\n                    strokeStyle: \'green\',\r\n                   " +
                    " initial: {\r\n                        lineWidth: 3,\r\n                        stro" +
                    "keStyle: \'gray\'\r\n                    }\r\n                });\r\n                $(" +
                    "\"td.statustd #statusId .label-info\", sender).empty();\r\n                var $tem" +
                    "plate = $(\"<table style=\\\"margin-top:-7px;\\\"><tr><td class=\'progress-text\'><spa" +
                    "n class=\'label label-warning\'>Unknown</span></td><td class=\'cprogress\'/></tr></tab" +
                    "le>\");\r\n                curRecord.append($template).find(\".cprogress\").append(pr" +
                    "ogress.el);\r\n                Layout.VmProgressTimers.push(Layout.StatusBar(s" +
                    "ender, recordId, module, progress,false));\r\n            }\r\n        }\r\n    };" +
                    "\r\n\r\n    if (\"");
            
            #line 151 "..\..\Vm\ListVms.cshtml"
   // A C# bool prints as "True" or "False", which is why the script compares with the capitalised
   // "True".
   Write(refreshRow);

            #line default
            #line hidden
            // On a row refresh only the active row is checked. Otherwise the loop starts at the
            // last row and moves backwards with prev(), checking at most pageSize rows and
            // stopping early when no row is left. With pageSize 10 and 4 rows it checks rows 4, 3,
            // 2 and 1, then prev() is empty and the loop breaks. When GridRows appends a page, the
            // last pageSize rows are the newly added ones.
            WriteLiteral("\" == \"True\") {\r\n        var record = $(\'#VMGridContainer tr.trow.active-hc" +
                    "\');\r\n        ProgressTask(record);\r\n    } else {\r\n        var record = $(\'#VMG" +
                    "ridContainer tr.trow:last\');\r\n        var i = 0;\r\n        while (i < pageSize)" +
                    " {\r\n            if (i == 0) {\r\n                record = record;\r\n            } e" +
                    "lse {\r\n                record = record.prev();\r\n            }\r\n            i+" +
                    "+;\r\n            if (!record || record.length == 0)\r\n                break;\r" +
                    "\n            ProgressTask(record);\r\n        }\r\n    }\r\n</script>");
        }
    }
}

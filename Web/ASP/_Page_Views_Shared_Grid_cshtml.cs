/*
 * Renders a paged, sortable data grid from a GridModel. Execute first settles shared state: the
 * session page size, a non-null Pages, the sort fields and a postback URL with a time-based query
 * value. ViewBag also gets per-row method dictionaries built from the first row's type. It then
 * writes, in order, a records summary with sort and page-size selectors, the table header, and the
 * body rows from the GridRows.cshtml partial. Last come a hidden div that carries the paging state
 * as data attributes and a script that shows or hides toolbar elements based on the row count. The
 * ViewBag entries must be set before the partial is rendered, because the partial reads the same
 * ViewData.
 */
namespace ASP
{
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using Microsoft.CSharp.RuntimeBinder;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Dynamic;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    
    /// <summary>
    /// View page typed to GridModel, so Model is a GridModel throughout Execute and is changed in
    /// place (Pages, sort fields, PostbackUrl) before it is passed on to the rows partial.
    /// </summary>
    public class _Page_Views_Shared_Grid_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.GridModel>
    {
        
#line 45 "..\..\Views\Shared\Grid.cshtml"

	/// <summary>
	/// Casts the running HttpApplication to global_asax; the cast throws InvalidCastException if
	/// the application object is of another type.
	/// </summary>
	protected ASP.global_asax ApplicationInstance {
		get {
			return (ASP.global_asax)base.Context.ApplicationInstance;
		}
	}

#line default
#line hidden
        
        public _Page_Views_Shared_Grid_cshtml()
        {
        }
        /// <summary>
        /// Writes the whole grid markup in a single pass, so every value it prints must be computed
        /// before the write that uses it.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("<!-- Table -->\r\n");

            
            #line 2 "..\..\Views\Shared\Grid.cshtml"
 // A page size of 0 counts as unset and becomes 20; it is stored in the session, so later requests
 // and other grids in the same session also see 20.
 if (SessionObjects.RecordsPerPage == 0)
{
    SessionObjects.RecordsPerPage = 20;
}

// Page-size choices used by both page-size lists below; the values are boxed ints, unboxed by the
// foreach loops. If the session size is not one of them (for example 25), no option is marked
// selected.
ArrayList recPerPage = new System.Collections.ArrayList(){ 10, 20, 30, 50, 100};
// Model.Pages is read here, so a null Pages is replaced with a default GridPages first. The later
// check only matters when Pages is set to null in between.
if(Model.Pages == null)
{
	Model.Pages = new GridPages();
}
// Captured once here, so the summary below uses these values even if Model changes later in the
// method.
int curPage = Model.Pages.CurPage;
int recCount = SessionObjects.RecordsPerPage;
// First record number on the current page. For example, CurPage 3 with 20 per page gives (2 * 20)
// + 1 = 41. A CurPage of 0 would give 1 - 20 = -19.
int startRange =  ((curPage - 1)*recCount) + 1;
int totalRecs = Model.Pages.TotalRecords;
var columnCollection = Model.Columns;
// Deferred LINQ query, run again on each Any() and foreach below. Where throws
// ArgumentNullException if Columns is null.
var IsSortable = columnCollection.Where(x=>x.Sortable == true);

 // Width of the summary column in a 12-column row. Without sorting it sits next to the records
 // column (col-md-3 col-lg-2), so 9 + 3 = 12 and 10 + 2 = 12. With sorting, the sort column takes
 // another 3/2, so 6 + 3 + 3 = 12 and 8 + 2 + 2 = 12.
 string  DWidth="col-md-9 col-lg-10";
if(IsSortable.Any())
{
  DWidth="col-md-6 col-lg-8";
}                              



 
 // The method dictionaries are built only when there is at least one row, because the row type is
 // read from Data.First().
 if(Model.Data != null && Model.Data.Count != 0)
{
        
        
        
        if(Model.Buttons != null && Model.Data.Count > 0)
        {
            
            // Only the first row's runtime type is inspected, so every row is expected to share
            // that type for the dictionary to apply to it.
            var type = Model.Data.First().GetType();
            var dictionary = DynamicExpressionEvaluator
                .GetDynamicMethods(type, Model);
            
            
            // Stored in ViewBag so the GridRows partial, which shares this ViewData, can read it;
            // only set when Buttons is non-null.
            ViewBag.dynamicExpressoMethods = dictionary;
        }
        
        if(Model.Data != null && Model.Data.Count > 0){
            
            // Unlike the button methods, the disable-row dictionary is built whenever rows exist,
            // whether or not Buttons is set.
            var rowType = Model.Data.First().GetType();
            var rowDictionary = DynamicExpressionEvaluator
                .GetDisableRowMethods(rowType, Model);
            
            
            // Read through the same ViewBag as dynamicExpressoMethods; a view with no rows leaves
            // both entries unset.
            ViewBag.DisableRow = rowDictionary;
        }
}



            
            #line 57 "..\..\Views\Shared\Grid.cshtml"
 		
	// Stays "?" when there is no postback URL; otherwise it becomes the URL with the current sort
	// appended.
	string cururi = "";
	// Null sort fields become empty strings, so the ToLowerInvariant call and the column
	// comparison further down never run on null.
	if(string.IsNullOrEmpty(Model.CurSortField))
	{
		Model.CurSortField = "";
	}
	if(string.IsNullOrEmpty(Model.CurSortOrder))
	{
		Model.CurSortOrder = "";
	}
	
	

 // A _t parameter with the current millisecond (0–999) is added, joined with "?" or "&" depending
 // on whether the URL already has a query. For example, "/List" becomes "/List?_t=123", and with
 // sort Name asc cururi becomes "/List?_t=123&SortBy=Name&SortOrder=asc".
 if(!string.IsNullOrEmpty(Model.PostbackUrl))
{ 
	if(!Model.PostbackUrl.Contains("?"))
	{
		// PostbackUrl itself is overwritten, so the sort links built later already contain _t and
		// can safely start with "&".
		Model.PostbackUrl = Model.PostbackUrl + "?_t=" + DateTime.Now.Millisecond;
	}
	else
	{
		Model.PostbackUrl = Model.PostbackUrl + "&_t=" + DateTime.Now.Millisecond;
	}
	cururi = Model.PostbackUrl + "&SortBy=" + Model.CurSortField + "&SortOrder=" + Model.CurSortOrder;
}
else{cururi="?";}

 
 if(Model.Pages == null)
{
	Model.Pages = new GridPages();
}

            

            
            #line 92 "..\..\Views\Shared\Grid.cshtml"
            
            #line default
            #line hidden
            
            #line 92 "..\..\Views\Shared\Grid.cshtml"
 // The summary bar, sort selector and page-size selectors appear only when Pages reports records;
 // an empty grid goes straight to the table.
 if(totalRecs > 0)
{

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" id=\"RecsPerPage\"");

WriteLiteral(" class=\"RecsPerPage row sorting-listing\"");

WriteLiteral(" style=\" margin-right: 0px; margin-left:0px;\"");

WriteLiteral(">\r\n            <div");

WriteAttribute("class", Tuple.Create(" class=\"", 2361), Tuple.Create("\"", 2418)
, Tuple.Create(Tuple.Create("", 2369), Tuple.Create("col-xs-12", 2369), true)
, Tuple.Create(Tuple.Create(" ", 2378), Tuple.Create("col-sm-12", 2379), true)
, Tuple.Create(Tuple.Create(" ", 2388), Tuple.Create("m-b-xs", 2389), true)
, Tuple.Create(Tuple.Create(" ", 2395), Tuple.Create("text-right", 2396), true)
, Tuple.Create(Tuple.Create(" ", 2406), Tuple.Create<System.Object, System.Int32>(DWidth
, 2407), false)
);

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"mt5\"");

WriteLiteral(" style=\"padding-right:0px\"");

WriteLiteral(">\r\n                    Showing\r\n                    <b>");

            
            #line 98 "..\..\Views\Shared\Grid.cshtml"
                  // The summary begins with startRange, for example "Showing 41 to …" on page 3 at
                  // 20 per page.
                  Write(startRange);

            
            #line default
            #line hidden
WriteLiteral("</b> to\r\n                    <b>\r\n                        <span");

WriteLiteral(" id=\"SpanRecLoaded\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 101 "..\..\Views\Shared\Grid.cshtml"
                                 // Prints the smaller of the total and the page size. For example,
                                 // 45 records at 20 per page show "1 to 20 of 45", and 7 records
                                 // show "1 to 7 of 7".
                                 Write(totalRecs <= SessionObjects.RecordsPerPage?totalRecs:SessionObjects.RecordsPerPage);

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </span>\r\n                    </b>\r\n                    of <b> ");

            
            #line 104 "..\..\Views\Shared\Grid.cshtml"
                       Write(totalRecs);

            
            #line default
            #line hidden
WriteLiteral(" </b>\r\n                </label>\r\n            </div>\r\n");

            
            #line 107 "..\..\Views\Shared\Grid.cshtml"
            
            #line default
            #line hidden
            
            #line 107 "..\..\Views\Shared\Grid.cshtml"
             // The sort selector appears only when at least one column has Sortable set to true.
             if(IsSortable != null && IsSortable.Any())
            {
            string arrow = "";
            string nextItem = "";
            // The arrow shows the current order and nextItem holds the opposite one. "asc" in any
            // letter case gives a down arrow and next "desc"; anything else, including the empty
            // default, gives an up arrow and next "asc".
            if (Model.CurSortOrder.ToLowerInvariant()=="asc"){
                        arrow = "<i class=\"fa fa-long-arrow-down\"></i>";
                        nextItem = "desc";
                        }
            else
            {
                        arrow = "<i class=\"fa fa-long-arrow-up\"></i>";
                        nextItem = "asc"; 
            }
                    

            
            #line default
            #line hidden
WriteLiteral("                <div");

WriteLiteral(" class=\"col-xs-12 col-sm-12 col-md-3 col-lg-2 m-b-xs p0\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white input-sm pull-right\"");

// The button's onclick calls Grid.SortOrder with the opposite order, for example
// Grid.SortOrder('desc') while the current order is ascending.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3621), Tuple.Create("\"", 3658)
, Tuple.Create(Tuple.Create("", 3631), Tuple.Create("Grid.SortOrder(\'", 3631), true)
, Tuple.Create(Tuple.Create("", 3647), Tuple.Create<System.Object, System.Int32>(nextItem
, 3647), false)
, Tuple.Create(Tuple.Create("", 3655), Tuple.Create("\');", 3655), true)
);

WriteLiteral(">");

            
            #line 114 "..\..\Views\Shared\Grid.cshtml"
                                                                     // Html.Raw keeps the icon markup from being
                                                                     // HTML-encoded; arrow only ever holds one of the two
                                                                     // fixed strings above.
                                                                     Write(Html.Raw(arrow));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                    <select");

WriteLiteral(" id=\"sortbyfield\"");

WriteLiteral(" class=\"input-sm form-control input-s-sm inline pull-right width-90 mr5 ml5\"");

WriteLiteral(" onchange=\"Grid.SortBy(this);\"");

WriteLiteral(">\r\n");

            
            #line 117 "..\..\Views\Shared\Grid.cshtml"
                          			
                         			// The "Default" entry clears SortBy and SortOrder but keeps
                         			// the current page. When PostbackUrl is empty, the URL starts
                         			// directly with "&SortBy=".
                         			string curL = Model.PostbackUrl + "&SortBy=&SortOrder=&CurrentPage=" + Model.Pages.CurPage;

            
            #line default
            #line hidden
WriteLiteral("\r\n                        <option");

WriteLiteral(" class=\"\"");

WriteAttribute("value", Tuple.Create(" value=\"", 4005), Tuple.Create("\"", 4022)
, Tuple.Create(Tuple.Create("", 4013), Tuple.Create<System.Object, System.Int32>(curL
, 4013), false)
);

WriteLiteral(" data-url=\"");

            
            #line 119 "..\..\Views\Shared\Grid.cshtml"
                                                                  Write(curL);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">Default</option>\r\n");

            
            #line 120 "..\..\Views\Shared\Grid.cshtml"
                           			

		foreach(GridColumns col in IsSortable)
		{
			// Each option uses the column's own configured SortOrder, not the toggled nextItem.
			// For example, column Name with SortOrder "asc" on page 2 gives PostbackUrl +
			// "&SortBy=Name&SortOrder=asc&CurrentPage=2".
			string curLink = Model.PostbackUrl + "&SortBy=" + col.ColName + "&SortOrder=" + col.SortOrder + "&CurrentPage=" + Model.Pages.CurPage;
                        	

            
            #line default
            #line hidden
            
            #line 124 "..\..\Views\Shared\Grid.cshtml"
       		 // The match is an ordinal, case-sensitive string comparison. With an empty
       		 // CurSortField no column matches, and the browser falls back to the first option,
       		 // "Default".
       		 if(col.ColName == Model.CurSortField)
       		{

            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteLiteral(" class=\"\"");

WriteLiteral(" selected=\"selected\"");

WriteAttribute("value", Tuple.Create(" value=\"", 4484), Tuple.Create("\"", 4500)
, Tuple.Create(Tuple.Create("", 4492), Tuple.Create<System.Object, System.Int32>(curLink
, 4492), false)
);

WriteLiteral(" data-url=\"");

            
            #line 126 "..\..\Views\Shared\Grid.cshtml"
																 Write(curLink);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">");

            
            #line 126 "..\..\Views\Shared\Grid.cshtml"
                                                                              Write(col.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 127 "..\..\Views\Shared\Grid.cshtml"
               	 	}
        			else
        			{

            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteLiteral(" class=\"\"");

WriteAttribute("value", Tuple.Create(" value=\"", 4694), Tuple.Create("\"", 4710)
, Tuple.Create(Tuple.Create("", 4702), Tuple.Create<System.Object, System.Int32>(curLink
, 4702), false)
);

WriteLiteral(" data-url=\"");

            
            #line 131 "..\..\Views\Shared\Grid.cshtml"
																 Write(curLink);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">");

            
            #line 131 "..\..\Views\Shared\Grid.cshtml"
                                                                       Write(col.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 132 "..\..\Views\Shared\Grid.cshtml"
               			}
		}

            
            #line default
            #line hidden
WriteLiteral("                    </select>\r\n                    <span");

WriteLiteral(" class=\"pull-right mt5\"");

WriteLiteral(">Sort by</span>\r\n                </div>\r\n");

            
            #line 137 "..\..\Views\Shared\Grid.cshtml"
                    

            
            #line default
            #line hidden
            
            #line 137 "..\..\Views\Shared\Grid.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"col-xs-12 col-sm-12 col-md-3 col-lg-2 m-b-xs pr5\"");

WriteLiteral(">\r\n                \r\n                <span");

WriteLiteral(" class=\"pull-right mt5\"");

WriteLiteral(">Records</span>\r\n                <select");

WriteLiteral(" class=\"input-sm form-control input-s-sm inline width-50 pull-right mr5 ml5\"");

WriteLiteral(" onchange=\"Grid.RecordPerPage(this);\"");

WriteLiteral(">\r\n");

            
            #line 144 "..\..\Views\Shared\Grid.cshtml"
                    

		// The option equal to the session page size is marked selected. Each option's value is the
		// count itself, which Grid.RecordPerPage receives through this select.
		foreach(int cnt in recPerPage)
		{
                    

// The comparison unboxes cnt from the ArrayList and compares it to the session int by value.
if(SessionObjects.RecordsPerPage == cnt)
{

            
            #line default
            #line hidden
WriteLiteral("                            <option");

WriteLiteral(" class=\"RecPerPageli\"");

WriteLiteral(" selected=\"selected\"");

WriteAttribute("value", Tuple.Create(" value=\"", 5510), Tuple.Create("\"", 5527)
, Tuple.Create(Tuple.Create("", 5518), Tuple.Create<System.Object, System.Int32>(cnt
, 5518), false)
);

WriteLiteral(">");

            
            #line 147 "..\..\Views\Shared\Grid.cshtml"
                                                             Write(cnt);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 148 "..\..\Views\Shared\Grid.cshtml"
}
else
{

            
            #line default
            #line hidden
WriteLiteral("                            <option");

WriteLiteral(" class=\"RecPerPageli\"");

WriteAttribute("value", Tuple.Create(" value=\"", 5689), Tuple.Create("\"", 5706)
, Tuple.Create(Tuple.Create("", 5697), Tuple.Create<System.Object, System.Int32>(cnt
, 5697), false)
);

WriteLiteral(">");

            
            #line 151 "..\..\Views\Shared\Grid.cshtml"
                                               Write(cnt);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 152 "..\..\Views\Shared\Grid.cshtml"
}
                
		}

            
            #line default
            #line hidden
WriteLiteral("                </select>\r\n                <span");

WriteLiteral(" class=\"pull-right mt5\"");

WriteLiteral(">Show </span>\r\n            </div>\r\n        </div>\r\n");

            
            #line 156 "..\..\Views\Shared\Grid.cshtml"
        
            
            #line default
            #line hidden
// A second, dropdown-style copy of the same summary and page-size choices, hidden by the "hidden"
// class. It shares the RecsPerPage class, so the script's div.RecsPerPage show and hide calls
// reach both copies.
WriteLiteral("        <div");

WriteLiteral(" id=\"RecsPerPage\"");

WriteLiteral(" class=\"RecsPerPage row hidden\"");

WriteLiteral(" >\r\n            <ul");

WriteLiteral("  class=\" pull-right\"");

WriteLiteral(">\r\n                <li");

WriteLiteral(" class=\"dropdown\"");

WriteLiteral(" style=\"list-style: none\"");

WriteLiteral(">\r\n                    <a");

WriteLiteral(" class=\"dropdown-toggle\"");

WriteLiteral(" style=\"color: dimgrey\"");

WriteLiteral(" data-hover=\"dropdown\"");

WriteLiteral(" data-toggle=\"dropdown\"");

WriteLiteral(">\r\n                        <b>");

            
            #line 160 "..\..\Views\Shared\Grid.cshtml"
                      // Shows the same startRange and page-size-capped count as the first summary,
                      // in a "41 - 20 of 45" style.
                      Write(startRange);

            
            #line default
            #line hidden
WriteLiteral("</b> -\r\n                        <b>\r\n                            <span");

WriteLiteral(" id=\"SpanRecLoaded\"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

            
            #line 163 "..\..\Views\Shared\Grid.cshtml"
                                 Write(totalRecs <= SessionObjects.RecordsPerPage?totalRecs:SessionObjects.RecordsPerPage);

            
            #line default
            #line hidden
WriteLiteral("\r\n                            </span>\r\n                        </b>\r\n                        of <b> ");

            
            #line 166 "..\..\Views\Shared\Grid.cshtml"
                           Write(totalRecs);

            
            #line default
            #line hidden
WriteLiteral(" </b> &nbsp;<span");

WriteLiteral(" class=\"caret\"");

WriteLiteral("></span>&nbsp;\r\n                    </a>\r\n                    <ul");

WriteLiteral(" class=\"headerlinks dropdown-menu\"");

WriteLiteral(" style=\"right: 0px; left: -91px\"");

WriteLiteral(">\r\n                        <li");

WriteLiteral(" class=\"RecPerPageli \"");

WriteLiteral(" style=\"padding-top: 10px;font-weight: bold;padding-left: 10px !important;\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 170 "..\..\Views\Shared\Grid.cshtml"
                        Write(Html.T("Templates","Showupto"));

            
            #line default
            #line hidden
WriteLiteral(":\r\n                        </li>\r\n");

            
            #line 172 "..\..\Views\Shared\Grid.cshtml"
                        

                        		// Walks the same page-size list as the select above, but produces
                        		// list items with links; the current size gets the extra
                        		// selected-value class instead of a selected attribute.
                        		foreach(int cnt in recPerPage)
                    {
                    

if(SessionObjects.RecordsPerPage == cnt)
{

            
            #line default
            #line hidden
WriteLiteral("                                <li");

WriteLiteral(" class=\"RecPerPageli selected-value\"");

WriteAttribute("value", Tuple.Create(" value=\"", 7219), Tuple.Create("\"", 7236)
, Tuple.Create(Tuple.Create("", 7227), Tuple.Create<System.Object, System.Int32>(cnt
, 7227), false)
);

WriteLiteral("><a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" class=\"PrPage\"");

WriteLiteral(">");

            
            #line 176 "..\..\Views\Shared\Grid.cshtml"
                                                                                Write(cnt);

            
            #line default
            #line hidden
WriteLiteral("&nbsp;items</a></li>\r\n");

            
            #line 177 "..\..\Views\Shared\Grid.cshtml"
}
else
{

            
            #line default
            #line hidden
WriteLiteral("                                <li");

WriteLiteral(" class=\"RecPerPageli\"");

WriteAttribute("value", Tuple.Create(" value=\"", 7448), Tuple.Create("\"", 7465)
, Tuple.Create(Tuple.Create("", 7456), Tuple.Create<System.Object, System.Int32>(cnt
, 7456), false)
);

WriteLiteral("><a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" class=\"PrPage\"");

WriteLiteral(">");

            
            #line 180 "..\..\Views\Shared\Grid.cshtml"
                                                          Write(cnt);

            
            #line default
            #line hidden
WriteLiteral("&nbsp;items</a></li>\r\n");

            
            #line 181 "..\..\Views\Shared\Grid.cshtml"
}

                        		}

            
            #line default
            #line hidden
WriteLiteral("                    </ul>\r\n                </li>\r\n            </ul>\r\n        </div>\r\n");

            
            #line 186 "..\..\Views\Shared\Grid.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(" id=\"gt\"");

// A search that the view runs in the browser shows this message where it hides every row.
WriteAttribute("data-norecord", Tuple.Create(" data-norecord=\"", 0), Tuple.Create("\"", 0), Tuple.Create(Tuple.Create("", 0), Tuple.Create<System.Object, System.Int32>(Model.NoRecordMessage, 0), false));

WriteLiteral(">\r\n    <a");

WriteLiteral(" id=\"backtotop\"");

WriteLiteral(" href=\"#\"");

WriteLiteral("></a>\r\n\r\n    <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n        <thead>\r\n            <tr>\r\n\r\n");

WriteLiteral("                ");

            
            #line 196 "..\..\Views\Shared\Grid.cshtml"
           // Hidden input holding cururi, the same value written to data-uri on HdnGridDiv below.
           Write(Html.Hidden("hdnPostBackUrl",cururi));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 198 "..\..\Views\Shared\Grid.cshtml"
 // One header cell for each column that is not primary; primary columns get no heading. ColWidth
 // is written after "width:", so it must include its CSS unit, for example "120px".
 foreach (GridColumns column in @Model.Columns)
{
    if (!column.IsPrimary)
    {

            
            #line default
            #line hidden
WriteLiteral("                    <th");

WriteAttribute("style", Tuple.Create(" style=\"", 9177), Tuple.Create("\"", 9208)
, Tuple.Create(Tuple.Create("", 9185), Tuple.Create("width:", 9185), true)
, Tuple.Create(Tuple.Create(" ", 9191), Tuple.Create<System.Object, System.Int32>(column.ColWidth
, 9192), false)
);

WriteAttribute("class", Tuple.Create(" class=\"", 9209), Tuple.Create("\"", 9233)
, Tuple.Create(Tuple.Create("", 9217), Tuple.Create<System.Object, System.Int32>(column.ColClass
, 9217), false)
);

WriteLiteral(">");

            
            #line 201 "..\..\Views\Shared\Grid.cshtml"
                                                                                               Write(column.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 202 "..\..\Views\Shared\Grid.cshtml"
    }
}

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 205 "..\..\Views\Shared\Grid.cshtml"
            
            #line default
            #line hidden
            
            #line 205 "..\..\Views\Shared\Grid.cshtml"
             // The Actions heading appears only when there is at least one button, so a null or
             // empty Buttons list produces no extra column.
             if(Model.Buttons != null && Model.Buttons.Any())
            {
                

            
            #line default
            #line hidden
WriteLiteral("                    <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 208 "..\..\Views\Shared\Grid.cshtml"
                   Write(Html.T("Templates","Actions"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </th>\r\n");

            
            #line 210 "..\..\Views\Shared\Grid.cshtml"
               
               
               
            }

            
            #line default
            #line hidden
WriteLiteral("            </tr>\r\n        </thead>\r\n\r\n        <tbody");

WriteLiteral(" class=\"MainBody\"");

WriteLiteral(">\r\n\r\n");

            
            #line 216 "..\..\Views\Shared\Grid.cshtml"
         // RenderPartial with only a view name passes the current Model and ViewData, so the rows
         // partial sees the adjusted Model and the ViewBag entries set above.
         Html.RenderPartial("~/Views/Shared/GridRows.cshtml");

            
            #line default
            #line hidden
WriteLiteral("\r\n        </tbody>\r\n    </table>\r\n    <div");

// Paging state for scripts, taken from Pages and the session. Pages is already non-null here, so
// these reads cannot throw. data-inprogress starts at "0", and data-alreadyloaded starts equal to
// the page size.
WriteLiteral(" id=\"HdnGridDiv\"");

WriteLiteral(" data-currentpage=\"");

Write(Model.Pages.CurPage);

WriteLiteral("\"");

WriteLiteral(" data-totalpages=\"");

Write(Model.Pages.TotalPages);

WriteLiteral("\"");

WriteLiteral(" data-totalrec=\"");

Write(Model.Pages.TotalRecords);

WriteLiteral("\"");

WriteLiteral(" data-inprogress=\"0\"");

WriteLiteral(" data-uri=\"");

Write(cururi);

WriteLiteral("\"");

WriteLiteral(" data-recperpage=\"");

Write(SessionObjects.RecordsPerPage);

WriteLiteral("\"");

WriteLiteral(" data-alreadyloaded=\"");

// Written from the page size rather than from the number of rows actually present, so it can be
// larger than data-totalrec when there are fewer records.
Write(SessionObjects.RecordsPerPage);

WriteLiteral("\"");

WriteLiteral("></div>\r\n\r\n</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    \r\n      \r\n");

            
            #line 223 "..\..\Views\Shared\Grid.cshtml"
        
            
            #line default
            #line hidden
            
            #line 223 "..\..\Views\Shared\Grid.cshtml"
         // Three cases decided by row count. With 0 rows, buttons with class norec-hidden are
         // hidden along with the page-size bars and stats. With exactly 1 row, only
         // singlerec-hidden buttons are hidden. With 2 or more rows, everything is shown. For
         // example, Count 1 fails the first test and passes the second.
         if (Model.Data == null || Model.Data.Count <= 0)
         {
            
            #line default
            #line hidden
WriteLiteral("        ");

WriteLiteral("\r\n                $(\".list-action-container Button\").show().filter(\"Button.norec-hidde" +
"n\").hide();\r\n                $(\"div.RecsPerPage\").hide(); \r\n                $(\'.sta" +
"ts-section\').hide();\r\n                $(\'#StatsDiv\').closest(\'div#StatsDetai" +
"l\').parent().hide();\r\n                $(\"input.button_example\").hide().filter(" +
"\"input.always-show\").show();\r\n                \r\n        ");
WriteLiteral("\r\n");

            
            #line 234 "..\..\Views\Shared\Grid.cshtml"
        }
         else if (Model.Data == null || Model.Data.Count < 2)
         {
        
            
            #line default
            #line hidden
WriteLiteral("        ");

// With one row, the toolbar buttons are shown and then filtered; the bars and stats are left as
// they were.
WriteLiteral("\r\n            $(\".list-action-container Button\").show().filter(\"Button.singlerec-hid" +
"den\").hide();\r\n        ");
WriteLiteral("\r\n");

            
            #line 238 "..\..\Views\Shared\Grid.cshtml"
        }
        else
        {
            
            #line default
            #line hidden
WriteLiteral("        ");
// With two or more rows, the toolbar inputs, buttons, page-size bars and stats section are all
// shown again, undoing any hiding from an earlier render.
WriteLiteral(" $(\".list-action-container input\").show();\r\n                $(\".list" +
"-action-container Button\").show();\r\n                $(\"div.RecsPerPage\").s" +
"how();\r\n                $(\'#StatsDiv\').closest(\'div#StatsDetail\').parent()" +
".show();\r\n        ");
WriteLiteral("\r\n");

            
            #line 244 "..\..\Views\Shared\Grid.cshtml"
        }

            
            #line default
            #line hidden
// Runs whatever the row count, after the branch script above. It calls Layout.ShowHideAdvSearch
// with null and 1 and resets Grid.Tapped to false.
WriteLiteral("\r\n\r\n    Layout.ShowHideAdvSearch(null, 1);\r\n    Grid.Tapped = false;\r\n</sc" +
"ript>\r\n");

        }
        
        #pragma warning restore 1591
    }
}

/*
 * Renders the body rows of an HTML grid from a GridModel. Execute first builds optional
 * double-click and touch attribute strings from RowDbClick, and stores a dictionary of lambdas in
 * ViewBag if none is there yet. Each data item then becomes a tr whose class can gain "rowcolor"
 * through a FadeRow lambda read from ViewBag.DisableRow. The item is handed to the GridColumns
 * partial through ViewBag.OneRow, which writes the cells. With no data, one row spanning every
 * column shows NoRecordMessage.
 */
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
    using BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\Views\Shared\GridRows.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\GridRows.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\GridRows.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    using System.IO;
    using System.Web.Script.Serialization;
    using System.Web.Security;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Models;
    using System.Web.Routing;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_Shared_GridRows_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.GridModel>
    {
        public _Page_Views_Shared_GridRows_cshtml()
        {
        }
        /// <summary>
        /// Casts the request's application object to global_asax, so it only works when the
        /// application type is global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            
            #line 81 "..\..\Views\Shared\GridRows.cshtml"
  
    // These stay empty when RowDbClick is blank, so the tr gets no handler attributes.
    string rowDbClick = "";
    string rdtouch = "";
    if (!string.IsNullOrEmpty(Model.RowDbClick))
    {
        // For example, RowDbClick "Edit(this)" gives " ondblclick='return Edit(this) ' ".
        rowDbClick = string.Format(@" ondblclick='return {0} ' ", Model.RowDbClick);
        // Touch devices get the same handler text, passed to Grid.RegisterDblTouch instead of a
        // native double-click.
        rdtouch = string.Format(@" ontouchstart = ' Grid.RegisterDblTouch(""{0}""); ' ", Model.RowDbClick);
    }

    var dynamicExpressoObj = (Dictionary<string, DynamicExpresso.Lambda>)ViewBag.dynamicExpressoMethods;
    // Lambdas are built only once per ViewBag, so an existing dictionary is reused as it is.
    if (dynamicExpressoObj == null)
    {
        // The element type comes from the first item, so at least one item is needed, and Buttons
        // must be set as well.
        if(Model.Data != null && Model.Data.Count() > 0 && Model.Buttons != null)
        {
            //Build Dynamix Lambdas
            Type dataType = Model.Data.First().GetType();
            ViewBag.dynamicExpressoMethods = BRARENEX.Web.Common.DynamicExpressionEvaluator.GetDynamicMethods(dataType, Model);
        }
    }



            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 105 "..\..\Views\Shared\GridRows.cshtml"
 if (Model.Data != null && Model.Data.Count > 0)
 {
     int gcount = 0;
        foreach (object gdRow in Model.Data)
        {
            gcount = gcount + 1;
            // When ViewBag.DisableRow is null, every row keeps the plain "trow" class.
            var dynamicExpressoObj2 = (Dictionary<string, DynamicExpresso.Lambda>)ViewBag.DisableRow;
               string trClass = "trow";
               if (Model.Data != null && Model.Data.Count > 0 && dynamicExpressoObj2 != null)
               {
                   var lambFadeMethod = ((DynamicExpresso.Lambda)dynamicExpressoObj2["FadeRow"]);
                   if (lambFadeMethod.ExpressionText != null)
                   {
                       // The lambda receives the current row object, and its result is cast to
                       // bool. A true result turns the class into "trow rowcolor".
                       bool fadeRow = (bool)lambFadeMethod.Invoke(gdRow);
                       if (fadeRow == true)
                           trClass = "trow rowcolor";
                   }
               }
            

            
            #line default
            #line hidden
WriteLiteral("            <tr ");

            
            #line 126 "..\..\Views\Shared\GridRows.cshtml"
           // Html.Raw writes the attribute text without HTML encoding, so its quotes reach the
           // markup as they are.
           Write(Html.Raw(rdtouch));

            
            #line default
            #line hidden
WriteLiteral(" class=\"");

            
            #line 126 "..\..\Views\Shared\GridRows.cshtml"
                                 Write(trClass);

            
            #line default
            #line hidden
WriteLiteral("\" ");

            
            #line 126 "..\..\Views\Shared\GridRows.cshtml"
                                                  Write(Html.Raw(rowDbClick));

            
            #line default
            #line hidden
WriteLiteral(">\r\n");

            
            #line 127 "..\..\Views\Shared\GridRows.cshtml"
 // GridColumns reads the current item from ViewBag.OneRow, so this assignment has to come before
 // RenderPartial on every pass.
 ViewBag.OneRow = gdRow;

            
            #line default
            #line hidden
            
            #line 128 "..\..\Views\Shared\GridRows.cshtml"
Html.RenderPartial("~/Views/Shared/GridColumns.cshtml");

            
            #line default
            #line hidden
WriteLiteral("\r\n            </tr>\r\n");

            
            #line 131 "..\..\Views\Shared\GridRows.cshtml"
        }
    }
    else
    {

            
            #line default
            #line hidden
WriteLiteral("        <tr>\r\n            <td");

// Sets colspan to the number of columns, so the message cell spans the full grid width. With 5
// columns this gives colspan="5".
WriteAttribute("colspan", Tuple.Create(" colspan=\"", 2144), Tuple.Create("\"", 2174)
, Tuple.Create(Tuple.Create("", 2154), Tuple.Create<System.Object, System.Int32>(Model.Columns.Count
, 2154), false)
);

WriteLiteral(">");

            
            #line 134 "..\..\Views\Shared\GridRows.cshtml"
                                          // Write HTML-encodes the message, unlike the Html.Raw
                                          // attributes above.
                                          Write(Model.NoRecordMessage);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n        </tr>\r\n");

            
            #line 136 "..\..\Views\Shared\GridRows.cshtml"

    }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}

/*
 * Renders a multi-select picker for one container: a button that opens a selection popup, a
 * scrollable list with one entry per already-selected item, and a hidden div holding one more
 * entry built from no item. Execute walks Model.SelectedItems and writes each through one of two
 * helpers, chosen by whether Model.TemplateName is empty, then calls the same helper with null for
 * the hidden copy. Both helpers write an li with the item's name, a × cross, and hidden inputs
 * carrying its id and name under field names taken from Model.ContainerName; the second also adds
 * a number text input. A closing script removes an entry's li when its cross is clicked.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Script.Serialization;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Routing;
    
    #line 1 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    
    #line 5 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web.Common;
    
    /// <summary>
    /// Both helpers read Model.ContainerName, so their output depends on the page model as well as
    /// on the item passed in.
    /// </summary>
    public class _Page_Views_Shared_MultiOptionUsageBillingUsers_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.MultiSelectListModel>
    {
        /// <summary>
        /// Returns a deferred writer for one item's li: nothing is written until the HelperResult
        /// is itself written, as Execute does for each selected item. Given null, it writes the
        /// fixed words ITEM_VALUE, DISPLAY_NAME and CONTAINER_NAME wherever the item id, name and
        /// container name would go.
        /// </summary>
        public System.Web.WebPages.HelperResult GetGenericTemplate(BRARENEX.Web.Models.Shared.MultiSelectModel item)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
                
                #line 7 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
 
// These words remain in the output only when item is null, that is, for the copy inside the hidden
// item-template div.
string itemValue = "ITEM_VALUE";
string itemDisplayName = "DISPLAY_NAME";
string containerName = "CONTAINER_NAME";

if (item != null)
{
    // The id is turned to text once and reused for the li id, data-id and the hidden value, so all
    // three always match.
    itemValue = item.Id.ToString();
    itemDisplayName = item.Name;
    // The container name comes from the page model, not the item, so every entry shares it, and
    // the hidden inputs of all entries carry the same field names, one value per entry when a form
    // posts them.
    containerName = Model.ContainerName;
}

                
                #line default
                #line hidden
// data-id and data-name put the item's id and name on the li itself, in addition to the hidden
// inputs below.
WriteLiteralTo(__razor_helper_writer, "    <li");

WriteLiteralTo(__razor_helper_writer, " class=\"control-item iterator\"");

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 1370), Tuple.Create("\"", 1378)
            
            #line 22 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
, Tuple.Create(Tuple.Create("", 1375), Tuple.Create<System.Object, System.Int32>(itemValue
            
            #line default
            #line hidden
, 1375), false)
);

WriteLiteralTo(__razor_helper_writer, " data-id=\"");

            
            #line 22 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                                               // WriteTo HTML-encodes the value, so quotes or angle
                                               // brackets in an id or name cannot end the attribute
                                               // early.
                                               WriteTo(__razor_helper_writer, itemValue);

            
            #line default
            #line hidden
WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " data-name=\"");

            
            #line 22 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                                                                                              WriteTo(__razor_helper_writer, itemDisplayName);

            
            #line default
            #line hidden
WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n        <p>");

            
            #line 23 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
      // The visible text is the same encoded display name, so for the null copy it reads
      // DISPLAY_NAME.
      WriteTo(__razor_helper_writer, itemDisplayName);

            
            #line default
            #line hidden
WriteLiteralTo(__razor_helper_writer, "</p><span");

WriteLiteralTo(__razor_helper_writer, " class=\"item-cross\"");

// The × span is what the delegated click handler in Execute's script listens for; a click removes
// this li along with the hidden inputs inside it.
WriteLiteralTo(__razor_helper_writer, ">×</span>\r\n        <input");

// First hidden input: class SelectedItemId, id and name equal to the container name, and the item
// id as value. For example, container Users and item 7 give id and name Users and value 7.
WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 1483), Tuple.Create("\"", 1504)
            
            #line 24 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
, Tuple.Create(Tuple.Create("", 1488), Tuple.Create<System.Object, System.Int32>(containerName
            
            #line default
            #line hidden
, 1488), false)
);

WriteAttributeTo(__razor_helper_writer, "name", Tuple.Create(" name=\"", 1505), Tuple.Create("\"", 1528)
            
            #line 24 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                      , Tuple.Create(Tuple.Create("", 1512), Tuple.Create<System.Object, System.Int32>(containerName
            
            #line default
            #line hidden
, 1512), false)
);

WriteLiteralTo(__razor_helper_writer, " class=\"SelectedItemId\"");

WriteLiteralTo(__razor_helper_writer, " type=\"hidden\"");

WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 1566), Tuple.Create("\"", 1577)
            
            #line 24 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                                                                                                                      , Tuple.Create(Tuple.Create("", 1574), Tuple.Create<System.Object, System.Int32>(itemValue
            
            #line default
            #line hidden
, 1574), false)
);

WriteLiteralTo(__razor_helper_writer, " />\r\n        <input");

// Second hidden input: class SelectedItemName, id and name built from the container name followed
// by the word Name, and the display name as value, so names post under a field apart from the ids.
WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 1597), Tuple.Create("\"", 1622)
            
            #line 25 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
, Tuple.Create(Tuple.Create("", 1602), Tuple.Create<System.Object, System.Int32>(containerName
            
            #line default
            #line hidden
, 1602), false), Tuple.Create(Tuple.Create(" ", 1618), Tuple.Create("Name", 1618), true)
);

WriteAttributeTo(__razor_helper_writer, "name", Tuple.Create(" name=\"", 1623), Tuple.Create("\"", 1650)
            
            #line 25 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                                          , Tuple.Create(Tuple.Create("", 1630), Tuple.Create<System.Object, System.Int32>(containerName
            
            #line default
            #line hidden
, 1630), false), Tuple.Create(Tuple.Create(" ", 1646), Tuple.Create("Name", 1646), true)
);

WriteLiteralTo(__razor_helper_writer, " class=\"SelectedItemName\"");

WriteLiteralTo(__razor_helper_writer, " type=\"hidden\"");

WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 1690), Tuple.Create("\"", 1703)
            
            #line 25 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                                                                                                                                                         , Tuple.Create(Tuple.Create("", 1698), Tuple.Create<System.Object, System.Int32>(itemDisplayName
            
            #line default
            #line hidden
, 1698), false)
);

WriteLiteralTo(__razor_helper_writer, " />\r\n    </li>\r\n");

});

}

/// <summary>
/// Writes the same entry as GetGenericTemplate, with the extra li class removeable-tag-multi. It
/// adds a visible text input carrying the item's Attribute as an integer, placed between the name
/// and the cross.
/// </summary>
public System.Web.WebPages.HelperResult GetSuspendUsersTemplate(BRARENEX.Web.Models.Shared.MultiSelectModel item)
            {
                return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
                    
                    #line 31 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
 
var itemValue = "ITEM_VALUE";
string itemDisplayName = "DISPLAY_NAME";
string containerName = "CONTAINER_NAME";
// For a null item the number stays 0, so the hidden copy's text input shows 0.
int attribute = 0;

if (item != null)
{
    itemValue = item.Id.ToString();
    itemDisplayName = item.Name;
    containerName = Model.ContainerName;
    attribute = (int)item.Attribute;
}

                    
                    #line default
                    #line hidden
WriteLiteralTo(__razor_helper_writer, "    <li");

// The extra class removeable-tag-multi is the only difference between the two templates on the li
// itself.
WriteLiteralTo(__razor_helper_writer, " class=\"control-item iterator removeable-tag-multi\"");

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 2181), Tuple.Create("\"", 2189)
                
                #line 48 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
, Tuple.Create(Tuple.Create("", 2186), Tuple.Create<System.Object, System.Int32>(itemValue
                
                #line default
                #line hidden
, 2186), false)
);

WriteLiteralTo(__razor_helper_writer, " data-id=\"");

                
                #line 48 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                                                         WriteTo(__razor_helper_writer, itemValue);

                
                #line default
                #line hidden
WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " data-name=\"");

                
                #line 48 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                                                                                                        WriteTo(__razor_helper_writer, itemDisplayName);

                
                #line default
                #line hidden
WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n        <p>");

                
                #line 49 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
      WriteTo(__razor_helper_writer, itemDisplayName);

                
                #line default
                #line hidden
WriteLiteralTo(__razor_helper_writer, "</p>\r\n");

                
                #line 50 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
         
        // Values above zero pass through and anything else becomes 0: Attribute 3 shows 3, while 0
        // or -2 shows 0.
        var afterValue = attribute > 0 ? attribute : 0;
    
                
                #line default
                #line hidden
WriteLiteralTo(__razor_helper_writer, "\r\n        <input");

WriteLiteralTo(__razor_helper_writer, " type=\"text\"");

// The text input's name and id are the container name followed by After, so its values post under
// a third field alongside the id and name fields, one per entry in document order.
WriteAttributeTo(__razor_helper_writer, "name", Tuple.Create(" name=\"", 2374), Tuple.Create("\"", 2402)
                
                #line 53 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
, Tuple.Create(Tuple.Create("", 2381), Tuple.Create<System.Object, System.Int32>(containerName
                
                #line default
                #line hidden
, 2381), false), Tuple.Create(Tuple.Create(" ", 2397), Tuple.Create("After", 2397), true)
);

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 2403), Tuple.Create("\"", 2429)
                
                #line 53 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                                , Tuple.Create(Tuple.Create("", 2408), Tuple.Create<System.Object, System.Int32>(containerName
                
                #line default
                #line hidden
, 2408), false), Tuple.Create(Tuple.Create(" ", 2424), Tuple.Create("After", 2424), true)
);

WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 2430), Tuple.Create("\"", 2447)
                
                #line 53 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                                                                     , Tuple.Create(Tuple.Create("", 2438), Tuple.Create<System.Object, System.Int32>(afterValue
                
                #line default
                #line hidden
, 2438), false)
);

WriteLiteralTo(__razor_helper_writer, " />\r\n        \r\n        <span");

WriteLiteralTo(__razor_helper_writer, " class=\"item-cross\"");

WriteLiteralTo(__razor_helper_writer, ">×</span>\r\n\r\n        <input");

// These hidden inputs repeat those of the generic entry, so both templates post ids and names
// under the same field names.
WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 2522), Tuple.Create("\"", 2543)
                
                #line 57 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
, Tuple.Create(Tuple.Create("", 2527), Tuple.Create<System.Object, System.Int32>(containerName
                
                #line default
                #line hidden
, 2527), false)
);

WriteAttributeTo(__razor_helper_writer, "name", Tuple.Create(" name=\"", 2544), Tuple.Create("\"", 2567)
                
                #line 57 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
              , Tuple.Create(Tuple.Create("", 2551), Tuple.Create<System.Object, System.Int32>(containerName
                
                #line default
                #line hidden
, 2551), false)
);

WriteLiteralTo(__razor_helper_writer, " class=\"SelectedItemId\"");

WriteLiteralTo(__razor_helper_writer, " type=\"hidden\"");

WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 2605), Tuple.Create("\"", 2616)
                
                #line 57 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                                                                     , Tuple.Create(Tuple.Create("", 2613), Tuple.Create<System.Object, System.Int32>(itemValue
                
                #line default
                #line hidden
, 2613), false)
);

WriteLiteralTo(__razor_helper_writer, " />\r\n        <input");

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 2636), Tuple.Create("\"", 2661)
                
                #line 58 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
, Tuple.Create(Tuple.Create("", 2641), Tuple.Create<System.Object, System.Int32>(containerName
                
                #line default
                #line hidden
, 2641), false), Tuple.Create(Tuple.Create(" ", 2657), Tuple.Create("Name", 2657), true)
);

WriteAttributeTo(__razor_helper_writer, "name", Tuple.Create(" name=\"", 2662), Tuple.Create("\"", 2689)
                
                #line 58 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                                          , Tuple.Create(Tuple.Create("", 2669), Tuple.Create<System.Object, System.Int32>(containerName
                
                #line default
                #line hidden
, 2669), false), Tuple.Create(Tuple.Create(" ", 2685), Tuple.Create("Name", 2685), true)
);

WriteLiteralTo(__razor_helper_writer, " class=\"SelectedItemName\"");

WriteLiteralTo(__razor_helper_writer, " type=\"hidden\"");

WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 2729), Tuple.Create("\"", 2742)
                
                #line 58 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                                                                                                             , Tuple.Create(Tuple.Create("", 2737), Tuple.Create<System.Object, System.Int32>(itemDisplayName
                
                #line default
                #line hidden
, 2737), false)
);

WriteLiteralTo(__razor_helper_writer, " />\r\n    </li>\r\n");

});

}

public _Page_Views_Shared_MultiOptionUsageBillingUsers_cshtml()
        {
        }
        /// <summary>
        /// Exposes the running application as global_asax; the cast throws InvalidCastException for
        /// any other application type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the picker in a fixed order: outer div, popup button, list of selected entries,
        /// hidden item-template copy, then the remove script.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("<div");

// The outer div's id is div followed by the container name, e.g. ContainerName Users gives
// divUsers.
WriteAttribute("id", Tuple.Create(" id=\"", 86), Tuple.Create("\"", 116)
            
            #line 1 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
, Tuple.Create(Tuple.Create("", 91), Tuple.Create("div", 91), true), Tuple.Create(Tuple.Create("", 94), Tuple.Create<System.Object, System.Int32>(Model.ContainerName
            
            #line default
            #line hidden
, 94), false)
);

WriteLiteral(">\r\n    \r\n    <button");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" style=\" margin-bottom: 2px;\"");

WriteLiteral(" type=\"button\"");

// Clicking the button calls MultiSelectControl.OpenPopUp with a URL that carries the container
// name as its ContainerName query value, e.g. Users gives
// /Setting/MultiSelectList?ContainerName=Users.
WriteAttribute("onclick", Tuple.Create(" \r\n            onclick=\"", 211), Tuple.Create("\"", 327)
, Tuple.Create(Tuple.Create("", 235), Tuple.Create("MultiSelectControl.OpenPopUp(\'/Setting/MultiSelectList?ContainerName=", 235), true)
            
            #line 2 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
          , Tuple.Create(Tuple.Create("", 304), Tuple.Create<System.Object, System.Int32>(Model.ContainerName
            
            #line default
            #line hidden
, 304), false), Tuple.Create(Tuple.Create("", 324), Tuple.Create("\');", 324), true)
);

WriteLiteral(">\r\n        <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 3 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
            Write(Html.T("billing-config", "SelectUsers"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </button>\r\n\r\n    <div");

// Selected entries sit in a full-width box capped at 80px tall that scrolls vertically once the
// list outgrows it.
WriteLiteral(" style=\"width:100%; display: inline-block; overflow-y: scroll; max-height: 80p" +
"x\"");

WriteLiteral(" id=\"divSelectedItems\"");

WriteLiteral(">\r\n        <ul");

WriteLiteral(" class=\"control-item-list items-parent\"");

WriteLiteral(">\r\n");

            
            #line 13 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
             // Writes one li per selected item in model order; an empty SelectedItems leaves the
             // ul empty.
             foreach (BRARENEX.Web.Models.Shared.MultiSelectModel item in Model.SelectedItems)
            {

            
            #line default
            #line hidden
            
            #line 15 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                   // A null or empty TemplateName picks the generic entry; any other value,
                   // whatever its text, picks the entry with the number input.
                   Write(string.IsNullOrEmpty(Model.TemplateName) ? GetGenericTemplate(item) : GetSuspendUsersTemplate(item));

            
            #line default
            #line hidden
            
            #line 17 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
                  
            }

            
            #line default
            #line hidden
// The item-template div is hidden with display none, so its entry is in the page but not shown.
WriteLiteral("        </ul>\r\n    </div>\r\n    \r\n    <div");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(" class=\"item-template\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 23 "..\..\Views\Shared\MultiOptionUsageBillingUsers.cshtml"
   // The same TemplateName test is applied to the null copy, so the hidden entry has the same
   // structure as the visible ones.
   Write(string.IsNullOrEmpty(Model.TemplateName) ? GetGenericTemplate(null) : GetSuspendUsersTemplate(null));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n\r\n</div>\r\n\r\n");

WriteLiteral("\r\n");

// The click handler is bound on document and filtered by span.item-cross, so it also fires for
// entries added after the page loaded. Removing the closest li takes its hidden and text inputs
// with it, so that entry no longer posts.
WriteLiteral("\r\n<script>\r\n\r\n    $(document).on(\"click\", \"span.item-cross\", function () {\r\n        $" +
"(this).closest(\"li\").remove();\r\n    });\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

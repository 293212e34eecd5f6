/*
 * Renders a selectable table of directory objects, one row per entry in the model's
 * OrganizationObjects, with a selection control and name in the first column and the distinguished
 * name in the second. Execute first reads two optional ViewBag values: a localization key for the
 * first header, and a flag that turns non-manager rows from radio buttons into checkboxes. It then
 * writes the table and, last, an inline script that wires the UserName inputs together. Manager
 * rows always get a radio in their own group, so they post separately from the UserName inputs.
 */
namespace ASP {
    #line 1 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    
    #line 2 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 1 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    /// <summary>
    /// Typed to OrganizationObjectsModel; OrganizationObjects is the only part of the model the
    /// markup reads.
    /// </summary>
    public class _Page_Views_ActiveDirectory_ListAdObjectsRadio_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ActiveDirectory.OrganizationObjectsModel> {
        
        #line hidden
        
        public _Page_Views_ActiveDirectory_ListAdObjectsRadio_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                // A direct cast, so an application instance that is not global_asax throws instead
                // of yielding null.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
WriteLiteral(" ");

WriteLiteral(" ");

WriteLiteral("    \r\n");

            
            #line 4 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
    // The header key falls back to ObjectName when the caller sets no DisplayType; whichever
    // string wins is passed as the key to Localizer.T for the first column header.
    string label = "ObjectName";
    if(@ViewBag.DisplayType != null){
        // ViewBag is dynamic, so this cast is checked only at run time: a DisplayType that is not
        // a string throws rather than being ignored.
        label = (string)@ViewBag.DisplayType;
    }
    
    bool dis = false;
    if(@ViewBag.isMultiSelect != null){
        // Absent means single selection with radios, and true switches non-manager rows to
        // checkboxes; a value that is not a bool throws on this cast.
        dis = (bool)@ViewBag.isMultiSelect;
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"table-responsive listing-table\"");

WriteLiteral(" id=\"RecList\"");

WriteLiteral(">\r\n    <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n        <thead>\r\n        <tr>\r\n            <th");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">");

            
            #line 16 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                                         // Write HTML-encodes plain strings, so the localized
                                         // header text is escaped unless Localizer.T returns an
                                         // already-encoded value.
                                         Write(Localizer.T(Html, "ad-org-dashboard", label));

            
            #line default
            #line hidden
WriteLiteral(" </th>\r\n            <th");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">");

            
            #line 17 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                                         Write(Localizer.T(Html, "ad-org-dashboard", "DistinguishedName"));

            
            #line default
            #line hidden
WriteLiteral(" </th>\r\n        </tr>\r\n        </thead>\r\n\r\n        <tbody");

WriteLiteral(" class=\"MainBody no-height\"");

WriteLiteral(">\r\n");

            
            #line 22 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
            
            
            #line default
            #line hidden
            
            #line 22 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
             // Null and empty collections take the same path: one row whose cell spans both
             // columns with the NoRecord text, so the body is never left empty.
             if (Model.OrganizationObjects == null || !Model.OrganizationObjects.Any())
            {

            
            #line default
            #line hidden
WriteLiteral("                <tr>\r\n                    <td");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">");

            
            #line 25 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                                          Write(Localizer.T(Html, "ad-org-dashboard", "NoRecord"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                </tr>\r\n");

            
            #line 27 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
            }
            else
            {
                

            
            #line default
            #line hidden
            
            #line 29 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                  // Declared once outside the loop, so every row and every branch below reuses the
                  // same variable.
                  string id;
                

            
            #line default
            #line hidden
            
            #line 30 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                 // Rows follow the collection's own order; nothing here sorts or filters them.
                 foreach (var o in Model.OrganizationObjects)
                {
                    // The id is reset at the start of every row, so each row writes its own value
                    // rather than one left over from the previous row. Null writes no placeholder,
                    // which the script would read as a class ("/", a selector error).
                    id = null;

            
            #line default
            #line hidden
WriteLiteral("                        <tr>\r\n                            <td>\r\n                                <div");

WriteLiteral(" class=\"radio\"");

WriteLiteral(">\r\n");

            
            #line 35 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                                    
            
            #line default
            #line hidden
            
            #line 35 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                                     // Each row takes one of three layouts. Non-managers get a
                                     // UserName checkbox or radio depending on the multi-select
                                     // flag, and managers get an adusers radio.
                                     if (!o.IsManager)
                                    {
                                        if (dis)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                                <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                                    <label>\r\n                         " +
"                               <input");

WriteLiteral(" type=\"checkbox\"");

// Every checkbox shares the id UserName, and the script at the end finds them through '#RecList
// #UserName', so this id is what attaches them to its change handler.
WriteLiteral(" id=\"UserName\"");

WriteLiteral(" name=\"UserName\"");

// The value joins name and distinguished name with a literal '}' so one posted string carries
// both. For example, Name Sales and DN CN=Sales,DC=corp give Sales}CN=Sales,DC=corp. The two parts
// are attribute-encoded, while the brace is written as it stands.
WriteAttribute("value", Tuple.Create(" value=\"", 1867), Tuple.Create("\"", 1913)
, Tuple.Create(Tuple.Create("", 1875), Tuple.Create<System.Object, System.Int32>(o.Name
, 1875), false)
, Tuple.Create(Tuple.Create("", 1887), Tuple.Create("}", 1887), true)
, Tuple.Create(Tuple.Create("", 1888), Tuple.Create<System.Object, System.Int32>(o.DistinguishedName
, 1888), false)
);

WriteAttribute("placeholder", Tuple.Create(" placeholder=", 1914), Tuple.Create("", 1930), 
Tuple.Create(Tuple.Create("", 1927), Tuple.Create<System.Object, System.Int32>(id, 1927), false)
);

WriteLiteral(" />\r\n                                                        <span");

WriteLiteral(" style=\"font-weight: normal\"");

WriteLiteral(">");

            
            #line 41 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                                                                                                         Write(o.Name);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                                    </label>\r\n               " +
"                                 </div>\r\n");

            
            #line 44 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                                        }
                                        else
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                                <label>\r\n                        " +
"                            <input");

// These radios share the name UserName, so the browser allows only one non-manager row to be
// chosen and posts just that row's value.
WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"UserName\"");

WriteLiteral(" name=\"UserName\"");

// This uses the same Name}DistinguishedName shape as the checkbox branch, so a posted UserName
// value has one format in both modes.
WriteAttribute("value", Tuple.Create(" value=\"", 2464), Tuple.Create("\"", 2510)
, Tuple.Create(Tuple.Create("", 2472), Tuple.Create<System.Object, System.Int32>(o.Name
, 2472), false)
, Tuple.Create(Tuple.Create("", 2484), Tuple.Create("}", 2484), true)
, Tuple.Create(Tuple.Create("", 2485), Tuple.Create<System.Object, System.Int32>(o.DistinguishedName
, 2485), false)
);

WriteAttribute("placeholder", Tuple.Create(" placeholder=", 2511), Tuple.Create("", 2527), 
Tuple.Create(Tuple.Create("", 2524), Tuple.Create<System.Object, System.Int32>(id, 2524), false)
);

WriteLiteral(" />\r\n                                                    <span");

WriteLiteral(" style=\"font-weight: normal\"");

WriteLiteral(">");

            
            #line 50 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                                                                                                         Write(o.Name);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                                </label>\r\n");

            
            #line 53 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                                        }
                                    }
                                    else
                                    {

            
            #line default
            #line hidden
WriteLiteral("                                            <label>\r\n                        " +
"                        <input");

WriteLiteral(" type=\"radio\"");

// Manager radios form a separate adusers group, so a manager can be chosen alongside a UserName
// selection. These inputs are not selected by the script.
WriteLiteral(" id=\"adusers\"");

WriteLiteral(" name=\"adusers\"");

// Only the name is posted for a manager, without the distinguished name, unlike the UserName
// inputs.
WriteAttribute("value", Tuple.Create(" value=\"", 3022), Tuple.Create("\"", 3040)
, Tuple.Create(Tuple.Create("", 3030), Tuple.Create<System.Object, System.Int32>(o.Name
, 3030), false)
);

WriteAttribute("placeholder", Tuple.Create(" placeholder=", 3041), Tuple.Create("", 3057), 
Tuple.Create(Tuple.Create("", 3054), Tuple.Create<System.Object, System.Int32>(id, 3054), false)
);

WriteLiteral(" />\r\n                                                <span");

WriteLiteral(" style=\"font-weight: normal\"");

WriteLiteral(">");

            
            #line 59 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                                                                                                     Write(o.Name);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                            </label>\r\n");

            
            #line 61 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                                    }

            
            #line default
            #line hidden
WriteLiteral("\r\n                                </div>\r\n                            </td>\r\n  " +
"                          <td>");

            
            #line 65 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                                // The distinguished name cell is written for every row whatever
                                // branch ran above, and it is HTML-encoded by Write.
                                Write(o.DistinguishedName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                        </tr>\r\n");

            
            #line 67 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                }
            
            
            #line default
            #line hidden
            
            #line 68 "..\..\ActiveDirectory\ListAdObjectsRadio.cshtml"
                 
            }
            
            
            #line default
            #line hidden
// The script comes after the table so the UserName inputs already exist when it binds its change
// handler; inputs added to the page later would not get the handler. On change it reads the
// placeholder attribute and uses it as a class name inside RecList. It checks and enables the
// matching elements when the UserName test is checked, and unchecks and disables them otherwise.
// It needs jQuery's $ to be defined when the block runs.
WriteLiteral("        </tbody>\r\n    </table>\r\n</div>\r\n<script>\r\n    $(\'#RecList #UserName\').change(fu" +
"nction () {\r\n        var recId = $(this).attr(\"placeholder\");\r\n        if ($(\'#Rec" +
"List #UserName\').is(\':checked\') == true) {\r\n            $(\'#RecList .\' + recId).pr" +
"op(\"checked\", true);\r\n            $(\'#RecList .\' + recId).prop(\"disabled\", false);" +
"\r\n\r\n        }\r\n        else {\r\n            $(\'#RecList .\' + recId).prop(\'checked" +
"\', false);\r\n            $(\'#RecList .\' + recId).prop(\"disabled\", true);\r\n        }" +
"\r\n\r\n    });\r\n</script>");

        }
    }
}
#pragma warning restore 1591

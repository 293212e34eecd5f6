/*
 * Renders a read-only HTML detail panel for one backup or restore run, described by an
 * RbxLoggingsModel. Execute first picks the localized title and breadcrumb texts by testing
 * whether OperationType equals "Backup", and stores them on the model. It then writes a heading,
 * three summary rows (server name with IP, operation type, overall status) and one error-details
 * section for each entry in LoggingList. Each row pairs a Localizer.T label from the
 * "server-backup" group with a value passed through InputMaskHelper.DisplayLabel, inside
 * SharedHelpers.RenderFormRow. A close button at the end calls a client-side
 * Layout.CloseModelDialog function.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    using System.Web.Mvc;
    using BRARENEX.Web.Models.Rbx;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    
    #line 8 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    
    #line 9 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    using System.Web.WebPages.Html;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    using BRARENEX.Web.Models.Auth;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 19 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 20 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 21 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 22 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 23 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    using BRARENEX.Web.Models.User;
    
    #line default
    #line hidden
    
    #line 24 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 25 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 26 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 27 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web;
    
    #line 28 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line default
    #line hidden
    
    #line 29 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    /// <summary>
    /// View page bound to RbxLoggingsModel, so Model is typed and every member used below must
    /// exist on that model or on its LoggingList items.
    /// </summary>
    public class _Page_Views_Rbx_BackupLoggingDetails_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Rbx.RbxLoggingsModel> {
#line hidden

        public _Page_Views_Rbx_BackupLoggingDetails_cshtml()
        {
        }
        /// <summary>
        /// Casts the running HttpApplication to global_asax; if the application object is of
        /// another type, reading this property throws InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole response in statement order, so moving a block moves its markup; the
        /// model changes at the top happen before any output is written.
        /// </summary>
        public override void Execute()
        {

#line 30 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
            // Exact, case-sensitive string comparison: only "Backup" takes this branch, while
            // "backup", "Restore" or null all fall to the restore texts. A null Model throws
            // NullReferenceException here.
            if(Model.OperationType == "Backup")
            {
                // Title and BredCrums are assigned on the model object itself, not written into
                // the markup of this page.
                Model.Title = Localizer.T(Html, "server-backup", "TH-errorsDetail");
                // Two-element breadcrumb list, in order: the manage-errors link text, then the
                // error-detail text.
                Model.BredCrums = new List<string>{ Localizer.T(Html, "server-backup", "Quick-Link1-ManageErrors"), Localizer.T(Html, "server-backup", "Quick-Link1-errorDetail")};
            }
            else
            {
                // Restore branch uses its own keys, so every non-"Backup" operation is labelled as
                // a restore.
                Model.Title = Localizer.T(Html, "server-backup", "TH-errorsDetailRestore");
                Model.BredCrums = new List<string> { Localizer.T(Html, "server-backup", "Quick-Link1-ManageErrorsRestore"), Localizer.T(Html, "server-backup", "Quick-Link1-errorsDetailRestore") };
            }

#line default
#line hidden

// Opens the outer form-horizontal div; it stays open through the loop and is closed only by the
// final literal.
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"form-horizontal\"");

WriteLiteral(">\r\n    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

#line 43 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
            
#line default
#line hidden
#line 43 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
             // Repeats the test used for Title, so the heading and the title always agree;
             // changing the condition in one place but not the other would make them disagree.
             if(Model.OperationType == "Backup") 
            { 
                
#line default
#line hidden
#line 44 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
            Write(Localizer.T(Html, "server-backup", "BackupDetails"));

#line default
#line hidden
#line 44 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
                         
            } 
            else 
            { 
                
#line default
#line hidden
#line 46 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
            Write(Localizer.T(Html, "server-backup", "RestoreDetails"));

#line default
#line hidden
#line 46 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
                          
            }

#line default
#line hidden
WriteLiteral("\r\n    </h3>\r\n");

WriteLiteral("    ");

#line 50 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "server-backup", "BackupServerName"), InputMaskHelper.DisplayLabel(Html, Model.BackupServerName + " (" + Model.ServerIp + ")")));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("    ");

#line 52 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
// The raw OperationType string is displayed as stored, not translated through Localizer.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "server-backup", "OperationType"), InputMaskHelper.DisplayLabel(Html, Model.OperationType)));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("    ");

#line 54 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
// Overall run status; the same "Status" label key is reused for each log entry's own status below.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "server-backup", "Status"), InputMaskHelper.DisplayLabel(Html, Model.OperationStatus)));

#line default
#line hidden
WriteLiteral("\r\n    \r\n");

#line 56 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
 // One section per log entry; an empty list writes no error sections at all, and a null
 // LoggingList throws NullReferenceException.
 foreach(var item in Model.LoggingList){

#line default
#line hidden
// The "ErrorDetails" heading is written for every entry, even one whose fields are all empty and
// so produce no rows.
WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

#line 58 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
       Write(Localizer.T(Html, "server-backup", "ErrorDetails"));

#line default
#line hidden
WriteLiteral("\r\n        </h3>\r\n");

#line 61 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
     // IsNullOrEmpty skips null and "" only, so a value of " " still writes a row with a
     // blank-looking label.
     if (!string.IsNullOrEmpty(item.RoleName)) 
    {

#line default
#line hidden
#line 62 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "server-backup", "RoleName"), InputMaskHelper.DisplayLabel(Html, item.RoleName)));

#line default
#line hidden
#line 62 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
                                                                                                            ;
    }

#line default
#line hidden
#line 64 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
     // Entry status shares its label text with the overall status row, so both rows read the same
     // heading.
     if (!string.IsNullOrEmpty(item.Status)) 
    {

#line default
#line hidden
#line 65 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "server-backup", "Status"), InputMaskHelper.DisplayLabel(Html, item.Status)));

#line default
#line hidden
#line 65 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
                                                                                                       ;
    }

#line default
#line hidden
#line 67 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
     // Same guard pattern as the rows above; the order of these blocks sets the fixed row order:
     // role, status, provider, object, sub-object, error code, description.
     if (!string.IsNullOrEmpty(item.Provider)) 
    {

#line default
#line hidden
#line 68 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "server-backup", "Provider"), InputMaskHelper.DisplayLabel(Html, item.Provider)));

#line default
#line hidden
#line 68 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
                                                                                                         ;
    }

#line default
#line hidden
#line 70 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
     if (!string.IsNullOrEmpty(item.ObjectName)) 
    {

#line default
#line hidden
#line 71 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "server-backup", "ObjectName"), InputMaskHelper.DisplayLabel(Html, item.ObjectName)));

#line default
#line hidden
#line 71 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
                                                                                                           ;
    }

#line default
#line hidden
#line 73 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
     if (!string.IsNullOrEmpty(item.SubObject)) 
    {

#line default
#line hidden
#line 74 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "server-backup", "SubObject"), InputMaskHelper.DisplayLabel(Html, item.SubObject)));

#line default
#line hidden
#line 74 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
                                                                                                     ;
    }

#line default
#line hidden
#line 76 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
     // Error code is shown as text; no parsing or formatting is applied before display.
     if (!string.IsNullOrEmpty(item.ErrorCode)) 
    {

#line default
#line hidden
#line 77 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "server-backup", "ErrorCode"), InputMaskHelper.DisplayLabel(Html, item.ErrorCode)));

#line default
#line hidden
#line 77 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
                                                                                                         ;
    }

#line default
#line hidden
#line 79 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
     // Description is written last in each section, after the error code.
     if (!string.IsNullOrEmpty(item.ErrorDescription)) 
    {

#line default
#line hidden
#line 80 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "server-backup", "ErrorDescription"), InputMaskHelper.DisplayLabel(Html, item.ErrorDescription)));

#line default
#line hidden
#line 80 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
                                                                                                               ;
    }

#line default
#line hidden
#line 81 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
   
}

#line default
#line hidden
// Dashed separator and button row are written once, after the loop, whether or not any entries
// exist.
WriteLiteral("    \r\n    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// The button relies on a script object named Layout being present on the page that hosts this
// markup; without it the click raises a script error and nothing closes.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-times\"");

WriteLiteral("></i>&nbsp;&nbsp;");

#line 90 "..\..\Views\Rbx\BackupLoggingDetails.cshtml"
                                                                                        // Close label comes from the "popup-detail" group,
                                                                                        // not "server-backup", so it is translated
                                                                                        // separately from the rest of the panel.
                                                                                        Write(Localizer.T(Html, "popup-detail", "Close"));

#line default
#line hidden
// Closes the button, the column div, the form-group div and finally the outer form-horizontal div
// opened at the start of Execute.
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

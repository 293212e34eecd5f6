/*
 * Renders the server restore dialog for an RbxRestoreServerModel in one of two modes, chosen by
 * whether RestoreStatus equals STARTED in any letter case. In the started mode it shows the
 * server, restore time, combined status text and a two-part progress bar, with a Refresh button
 * that polls RefreshRestoreStatus and redraws the bar in place. Otherwise it shows a
 * backup-location picker whose form posts to AnalyzeBackupPath over AJAX. Both modes sit inside
 * the AnalyzeBackupPathContainer div, which the AJAX reply replaces. The trailing script depends
 * on the form id AnalyzeBackupPath and the element ids ServerId, btnRefresh and ServerRestoreGraph
 * written above.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using BRARENEX.Web.Models.Rbx;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Servers;
    using BRARENEX.Web.Models.Shared;
    
    #line 78 "..\..\Views\_ViewImports.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 69 "..\..\Views\Rbx\RestoreServerPath.cshtml"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    using System.Web.WebPages.Html;
    
    
    /// <summary>
    /// Every Model access below reads the RbxRestoreServerModel passed to the view, and Title is
    /// also written back onto it.
    /// </summary>
    public class _Page_Views_Rbx_RestoreServerPath_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Rbx.RbxRestoreServerModel>
    {
 public _Page_Views_Rbx_RestoreServerPath_cshtml()
        {
        }

/// <summary>
/// Casts the request's application object to global_asax; any other application type makes this
/// getter throw InvalidCastException.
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
            
            #line 3 "..\..\Views\Rbx\RestoreServerPath.cshtml"
  
    // The title uses the same STARTED test as the body below, so "started" or "Started" gives the
    // rebuild-status title and a null or empty status falls to the settings title. Title is
    // assigned on the model before any output is written.
    if ((!string.IsNullOrEmpty(Model.RestoreStatus)) && Model.RestoreStatus.ToUpperInvariant() == "STARTED")
    {
        Model.Title = Localizer.T

(Html,"server-restore","ServerRebuildStatus");
    }
    else
    {
        Model.Title = Localizer.T

(Html,"server-restore","ServerRestoreSettings");
    }
    // The reply to the posted form replaces the contents of AnalyzeBackupPathContainer, which
    // holds this form, so the whole dialog body is swapped for what AnalyzeBackupPath returns;
    // Layout.Loading(true) and Layout.Loading(false) bracket the request.
    var ajaxOptions = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, UpdateTargetId = "AnalyzeBackupPathContainer", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };

#line default
#line hidden
            WriteLiteral("\r\n<div");

WriteLiteral(" id=\"AnalyzeBackupPathContainer\"");

WriteLiteral(">\r\n");


            
            #line 15 "..\..\Views\Rbx\RestoreServerPath.cshtml"
     // Disposing the form writes its closing tag, so both branches below lie inside the form with
     // id AnalyzeBackupPath, which every selector in the script at the end targets.
     using (Ajax.BeginForm("AnalyzeBackupPath", "Rbx", ajaxOptions, new { @class = "form-horizontal", @id = "AnalyzeBackupPath", name = "AnalyzeBackupPath" }))
    {
        
            
            #line default
            #line hidden
            
            #line 17 "..\..\Views\Rbx\RestoreServerPath.cshtml"
   // The hidden ServerId is written in both modes: the AJAX post sends it, and Refresh reads it
   // back from #ServerId to build its request.
   Write(Html.HiddenFor(m => m.ServerId));

            
            #line default
            #line hidden
            
            #line 18 "..\..\Views\Rbx\RestoreServerPath.cshtml"
         if ((!string.IsNullOrEmpty(Model.RestoreStatus)) && Model.RestoreStatus.ToUpperInvariant() == "STARTED")
        {
            // Joins the display status and the operation status with a comma, so A and B become
            // "A, B"; Refresh later rebuilds the same shape from Status and StatusMessage.
            var statusCombination = Model.RbxRestoreStatusForShowing + ", " + Model.RbxRestoreOperationStatus;
            

            
            #line default
            #line hidden
            
            #line 21 "..\..\Views\Rbx\RestoreServerPath.cshtml"
       // The server name is followed by its IP address in parentheses, giving "name (ip)".
       Write(SharedHelpers.RenderFormRow(Localizer.T

(Html,"server-restore","ServerName"), InputMaskHelper.DisplayLabel(Html, Model.ServerName + " (" + Model.IpAddress + ")"), null, true));

            
            #line default
            #line hidden
            
            #line 22 "..\..\Views\Rbx\RestoreServerPath.cshtml"
       // Convert.ToString turns a null RestoreTime into empty text rather than throwing.
       Write(SharedHelpers.RenderFormRow(Localizer.T

(Html,"server-restore","RestoreExecutionTime"), InputMaskHelper.DisplayLabel(Html, Convert.ToString(Model.RestoreTime)), null, true));

            
            #line default
            #line hidden
            
            #line 23 "..\..\Views\Rbx\RestoreServerPath.cshtml"
       // This label is given the name RestoreStatus; Refresh later writes its new status text into
       // the #RestoreStatus element inside this form.
       Write(SharedHelpers.RenderFormRow(Localizer.T

(Html,"server-restore","CurrentStatus"), InputMaskHelper.DisplayLabel(Html, statusCombination, "RestoreStatus"), null, true));

            
            #line default
            #line hidden
WriteLiteral("            <h3>");

            
            #line 25 "..\..\Views\Rbx\RestoreServerPath.cshtml"
           Write(Localizer.T

(Html,"server-restore","Progress"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"progress\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"progress-bar progress-bar-striped active\"");

// The filled bar's width comes from RestoredPercentage, so 40 gives style="width: 40%". Only the
// model value is marked non-literal, so it is the part HTML-encoded on write.
WriteAttribute("style", Tuple.Create(" style=\"", 1800), Tuple.Create("\"", 1841)
            
            #line 26 "..\..\Views\Rbx\RestoreServerPath.cshtml"
, Tuple.Create(Tuple.Create("", 1808), Tuple.Create("width:", 1808), true)
, Tuple.Create(Tuple.Create(" ", 1814), Tuple.Create<System.Object, System.Int32>(Model.RestoredPercentage
, 1815), false)
, Tuple.Create(Tuple.Create("", 1840), Tuple.Create("%", 1840), true));

// Both bars carry the id ServerRestoreGraph; RemovePreviousCanvas uses it to find their parent and
// rebuild them.
WriteLiteral(" id=\"ServerRestoreGraph\"");

WriteLiteral("\r\n                     role=\"progressbar\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" style=\"text-align:center\"");

WriteLiteral(">");

            
            #line 28 "..\..\Views\Rbx\RestoreServerPath.cshtml"
                                               Write(Model.RestoredPercentage);

            
            #line default
            #line hidden
WriteLiteral("% ");

            
            #line 28 "..\..\Views\Rbx\RestoreServerPath.cshtml"
                                                                     Write(Localizer.T

(Html,"server-restore","Restored"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"progress-bar\"");

// The grey bar for the remaining share sits beside the filled one; RemainingPercentage 60 gives
// style="background:Gainsboro; width: 60%".
WriteAttribute("style", Tuple.Create(" style=\"", 2102), Tuple.Create("\"", 2166)
            
            #line 29 "..\..\Views\Rbx\RestoreServerPath.cshtml"
, Tuple.Create(Tuple.Create("", 2110), Tuple.Create("background:Gainsboro;", 2110), true)
, Tuple.Create(Tuple.Create(" ", 2131), Tuple.Create("width:", 2132), true)
, Tuple.Create(Tuple.Create(" ", 2138), Tuple.Create<System.Object, System.Int32>(Model.RemainingPercentage
, 2139), false)
, Tuple.Create(Tuple.Create("", 2165), Tuple.Create("%", 2165), true));

WriteLiteral(" id=\"ServerRestoreGraph\"");

WriteLiteral("\r\n                     role=\"progressbar\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" style=\"text-align:center\"");

WriteLiteral(">");

            
            #line 31 "..\..\Views\Rbx\RestoreServerPath.cshtml"
                                               Write(Model.RemainingPercentage);

            
            #line default
            #line hidden
WriteLiteral("% ");

            
            #line 31 "..\..\Views\Rbx\RestoreServerPath.cshtml"
                                                                       Write(Localizer.T

(Html,"server-restore","Remaining"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                </div>\r\n            </div>\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n                <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

WriteLiteral("                ");

            
            #line 35 "..\..\Views\Rbx\RestoreServerPath.cshtml"
           Write(Localizer.T

(Html,"server-restore","ServerBeingRestored"));

            
            #line default
            #line hidden
WriteLiteral("<br />\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" name=\"btnRefresh\"");

WriteLiteral(" id=\"btnRefresh\"");

// Refresh is defined in the script at the end of this page; the button is type button, so clicking
// it does not submit the form.
WriteLiteral(" onclick=\"Refresh();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-refresh\"");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 48 "..\..\Views\Rbx\RestoreServerPath.cshtml"
                                                                                    Write(Localizer.T

(Html,"server-restore","Refresh"));

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;</button>\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Closes the surrounding dialog without posting the form; the Cancel text comes from the
// add-message section rather than server-restore.
WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 49 "..\..\Views\Rbx\RestoreServerPath.cshtml"
                                                                                                                   Write(Localizer.T

(Html,"add-message","Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n");

            
            #line 52 "..\..\Views\Rbx\RestoreServerPath.cshtml"
        }
        else
        {
            
            #line default
            #line hidden
            
            #line 55 "..\..\Views\Rbx\RestoreServerPath.cshtml"
       // IpAddress is posted only in the location mode, the mode that holds the submit button; the
       // same value also feeds the Browse template's Ip below.
       Write(Html.HiddenFor(m => m.IpAddress));

            
            #line default
            #line hidden
WriteLiteral("            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 57 "..\..\Views\Rbx\RestoreServerPath.cshtml"
           Write(Localizer.T

(Html,"server-restore","BackupLocation"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </h3>\r\n");

            
            #line 59 "..\..\Views\Rbx\RestoreServerPath.cshtml"
       // BackupPath is edited with the Browse editor template, which receives a BrowseModel
       // holding the current path, the server IP, ServerType windows and SkipFiles set, along with
       // the mandatory class; its validation message is rendered next to it.
       Write(SharedHelpers.RenderFormRow(Localizer.T

(Html,"server-restore","Location"), 
                Html.EditorFor(model => model.BackupPath, "Browse", new { BrowseModel = new BrowseModel{ SelectedValue =Model.BackupPath, Ip = Model.IpAddress, ServerType = "windows",SkipFiles=true}, @class = "mandatory" }),
                Html.ValidationMessageFor(model => model.BackupPath)));

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                    <button");

// Submitting sends the form over AJAX to AnalyzeBackupPath, and the reply replaces the dialog
// content.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(">");

            
            #line 65 "..\..\Views\Rbx\RestoreServerPath.cshtml"
                                                                                Write(Localizer.T

(Html,"server-restore","Next"));

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;<i");

WriteLiteral(" class=\"fa fa-angle-double-right\"");

WriteLiteral("></i></button>\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 66 "..\..\Views\Rbx\RestoreServerPath.cshtml"
                                                                                                                   Write(Localizer.T

(Html,"add-message","Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n");

            
            #line 69 "..\..\Views\Rbx\RestoreServerPath.cshtml"
        }
    }

            
            #line default
            #line hidden
// Closes the AnalyzeBackupPathContainer div; the script follows outside it, so it lies outside the
// region the AJAX reply replaces.
WriteLiteral("</div>\r\n<script>\r\n\r\n");

// RemovePreviousCanvas rebuilds both bars. resPStatus and remPgStatus take the percentages
// rendered with the page, but the new markup uses the restored and remained values that Refresh
// assigns, so the function must run after those assignments.
WriteLiteral(@"

    function RemovePreviousCanvas() {
        var resPStatus = '");

            
            #line 80 "..\..\Views\Rbx\RestoreServerPath.cshtml"
                     Write(Model.RestoredPercentage);

            
            #line default
            #line hidden
WriteLiteral("';\r\n        var remPgStatus = \'");

            
            #line 81 "..\..\Views\Rbx\RestoreServerPath.cshtml"
                      Write(Model.RemainingPercentage);

            
            #line default
            #line hidden
// The container is the parent of the first #ServerRestoreGraph, and its whole content is replaced
// by two new bars; with restored 75 and remained 25 the widths become 75% and 25%.
WriteLiteral("\';\r\n        var $container = $(\"#ServerRestoreGraph\").parent();\r\n        $container.find(\'#ServerRestoreGraph\').remove();\r\n        $container.html(\'<div class=\"progress-bar progress-bar-striped active\" style=\"width: \'+restored+\'%\" id=\"ServerRestoreGraph\">\' +\r\n                \'<label style=\"text-align:center\">\'+restored+\'% ");

            
            #line 84 "..\..\Views\Rbx\RestoreServerPath.cshtml"
                                                                    // The localized Restored and Remaining labels are
                                                                    // written HTML-encoded into the script's string
                                                                    // literals, matching the text of the first render.
                                                                    Write(Localizer.T

(Html,"server-restore","Restored"));

            
            #line default
            #line hidden
WriteLiteral(@"</label>'+
            '</div > ' +
            '<div class=""progress-bar"" style=""background:Gainsboro; width: '+remained+'%"" id=""ServerRestoreGraph"">'+
                '<label style=""text-align:center"">'+remained+'% ");

            
            #line 87 "..\..\Views\Rbx\RestoreServerPath.cshtml"
                                                            Write(Localizer.T

(Html,"server-restore","Remaining"));

            
            #line default
            #line hidden
// Refresh first adds the spinnerbg class and disables the button, then reads ServerId from the
// form to build a GET request.
WriteLiteral(@"</label>'+
            '</div>');
    };

    function Refresh() {
        $(""form#AnalyzeBackupPath #btnRefresh"").addClass(""spinnerbg"");
        $('form#AnalyzeBackupPath #btnRefresh').attr('disabled', 'disabled');
        var serverId = $(""form#AnalyzeBackupPath #ServerId"").val();
        url = '");

            
            #line 109 "..\..\Views\Rbx\RestoreServerPath.cshtml"
         // Url.Action yields the RefreshRestoreStatus URL, to which the script appends ?serverId=
         // and the value of #ServerId.
         Write(Url.Action("RefreshRestoreStatus", "Rbx"));

            
            #line default
            #line hidden
// Example: Status "Running", StatusMessage "copying", Restored 40 and Remained 60 set the status
// text to "Running, copying" and redraw the bars at 40% and 60%. A null or empty Status leaves the
// text and bars as they were. The button is re-enabled only inside the success callback. The
// closing validator parse registers the unobtrusive rules for this form's markup.
WriteLiteral(@"' + '?serverId=' + serverId;
        $.getJSON(url, function(data) {
            var result = data.Status;
            var op = result + "", "" + data.StatusMessage;
            restored = data.Restored;
            remained = data.Remained;
            if (result != null && result != """") {
                $('form#AnalyzeBackupPath #RestoreStatus').text(op);
                RemovePreviousCanvas();
            }
            $('form#AnalyzeBackupPath #btnRefresh').removeAttr('disabled');
            $(""form#AnalyzeBackupPath #btnRefresh"").removeClass(""spinnerbg"");
        });
    }
    $.validator.unobtrusive.parse('form#AnalyzeBackupPath');

</script>");

        }
    }
}
#pragma warning restore 1591

/*
 * Renders a form for choosing an RDS user's remote apps, posts it asynchronously, and swaps the
 * server's reply into the page. Execute first builds the AJAX options. It then opens a form bound
 * to the Rds controller's SaveAdUserRemoteApps action and writes the user id as a hidden field.
 * The checkbox list comes from the GetServerRemoteAppsList partial, which gets the same model, and
 * a localized Save button follows. Last, it asks jQuery unobtrusive validation to parse the form.
 */
namespace ASP
{
    #line 1 "..\..\Views\Rds\EditRemoteApps.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Rds\EditRemoteApps.cshtml"
    using System.IO;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Rds\EditRemoteApps.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Rds\EditRemoteApps.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Rds\EditRemoteApps.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Rds\EditRemoteApps.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Rds\EditRemoteApps.cshtml"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Rds\EditRemoteApps.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Rds\EditRemoteApps.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
            using System.Web.Mvc.Html;
        using BRARENEX.Web.Common;
        using BRARENEX.Web.Models;

    public class _Page_Views_Rds_EditRemoteApps_cshtml : global::System.Web.Mvc.WebViewPage<global::BRARENEX.Web.Models.Rds.RemoteAppCollectionModel>
    {
        public _Page_Views_Rds_EditRemoteApps_cshtml()
        {
        }
        /// <summary>
        /// Casts the request's application object to global_asax; the cast throws if the running
        /// application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 3 "..\..\Views\Rds\EditRemoteApps.cshtml"
  // On submit the form is posted with POST and the element with id updateuserapps is replaced by
  // the response HTML. The loading indicator is switched on before the request and off once it
  // completes, whether it succeeded or failed.
  AjaxOptions ajaxOpts = new AjaxOptions
  {
      HttpMethod = "Post",
      InsertionMode = InsertionMode.Replace,
      UpdateTargetId = "updateuserapps",
      OnBegin = "Layout.Loading(true);",
      OnComplete = "Layout.Loading(false);"
  };

            
            #line default
            #line hidden
            WriteLiteral("\r\n<div id=\"RApps\">\r\n");
            // Disposing the form writes its closing tag, so the hidden field, checkbox list and
            // button must stay inside this block to be submitted with it.
            using (Ajax.BeginForm("SaveAdUserRemoteApps", "Rds", ajaxOpts, new { id = "adUserAppsUpdate", name = "adUserAppsUpdate", @class = "form-horizontal", @role = "form" }))
            {
                WriteLiteral("        <input type=\"hidden\" id=\"RdsUserId\" name=\"RdsUserId\"");
#line 16 "..\..\Views\Rds\EditRemoteApps.cshtml"
// Writes the HTML-encoded value attribute, so the posted data names the user the app selection
// belongs to.
WriteAttribute("value", Tuple.Create(" value=\"", 735), Tuple.Create("\"", 759), Tuple.Create(Tuple.Create("", 743), Tuple.Create<object, int>(Model.RdsUserId, 743), false));

#line default
#line hidden
                WriteLiteral(" />\r\n        <div id=\"ServerRemoteAppsCheckBoxList\">\r\n");
                WriteLiteral("           ");
#line 18 "..\..\Views\Rds\EditRemoteApps.cshtml"
       // The partial receives the whole collection model, not just the app list, so it can read
       // whatever it needs from it.
       Write(Html.Partial("GetServerRemoteAppsList",Model));

#line default
#line hidden
                WriteLiteral("\r\n        </div>\r\n        <div class=\"form-group col-sm-12\">\r\n            <div class=\"hr-line-dashed\"></div>\r\n            <div class=\"col-sm-8 col-sm-offset-4\">\r\n                <button type=\"submit\" class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i> &nbsp;&nbsp;");
#line 21 "..\..\Views\Rds\EditRemoteApps.cshtml"
                                                                                                       Write(Localizer.T(Html,"rds-dashboard", "Save"));

#line default
#line hidden
                WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");
            }
            // Unobtrusive validation parses forms on page load only; parsing again here attaches
            // rules to this form when the markup is inserted later.
            WriteLiteral("</div>\r\n<script>\r\n    $.validator.unobtrusive.parse(\'#adUserAppsUpdate\');\r\n\r\n</script>\r\n");
        }
    }
}
#pragma warning restore 1591

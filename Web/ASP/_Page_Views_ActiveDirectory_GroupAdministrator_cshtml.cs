/*
 * Renders the form for changing an Active Directory group's administrator and sends it back by
 * AJAX to the UpdateGroupAdministrator action of the ActiveDirectory controller. Execute first
 * sets the page title and breadcrumbs on the model, then reads the current administrator from
 * ViewBag. ManagedBy feeds the closing script, and ManagedByToDisplay feeds a read-only text area.
 * Hidden fields carry the group's identity with the post, and a button calls client script to pick
 * users into divAdminsList. An inline script then turns on unobtrusive validation for the form
 * and, when an administrator is set, seeds the picker with that value.
 */
namespace ASP
{
    using System;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common.Helpers;

    /// <summary>
    /// Typed to AdObjectModel; Execute changes the model's Title and BredCrums before it writes any
    /// markup.
    /// </summary>
    public class _Page_Views_ActiveDirectory_GroupAdministrator_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Organizations.AdObjectModel>
    {
        public _Page_Views_ActiveDirectory_GroupAdministrator_cshtml()
        {
        }

        /// <summary>
        /// Casts the running application object to global_asax; if it is some other type, the cast
        /// throws InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Writes the page strictly in call order, so moving a Write or WriteLiteral moves that
        /// markup in the HTML.
        /// </summary>
        public override void Execute()
        {
            this.Model.Title = BRARENEX.Web.Common.Localizer.T(this.Html, "active-directory-dashboard", "Quick-Link1-EditGeneralProfile");
            // The second breadcrumb uses the same resource key as the title, so the last crumb
            // repeats the page title.
            this.Model.BredCrums = new System.Collections.Generic.List<string>() {
            BRARENEX.Web.Common.Localizer.T(this.Html, "active-directory-dashboard", "Quick-Link1-Users"),
            BRARENEX.Web.Common.Localizer.T(this.Html, "active-directory-dashboard", "Quick-Link1-EditGeneralProfile")
            };


            // On submit the form is posted and the response replaces the content of the element
            // with id updategroupadmin; Layout.Loading is switched on before the request and off
            // after it completes.
            System.Web.Mvc.Ajax.AjaxOptions ajaxOpts = new System.Web.Mvc.Ajax.AjaxOptions
            {
                HttpMethod = "Post",
                InsertionMode = System.Web.Mvc.Ajax.InsertionMode.Replace,
                UpdateTargetId = "updategroupadmin",
                OnBegin = "Layout.Loading(true);",
                OnComplete = "Layout.Loading(false);"
            };

            // The direct casts give null when the ViewBag entry is missing and throw
            // InvalidCastException if it holds a non-string value.
            string  currAdmin = (string)ViewBag.ManagedBy;
            string  currAdminDisplay = (string)ViewBag.ManagedByToDisplay;

            // Only the displayed text falls back to the localized NotSet. currAdmin keeps its
            // empty value, so the closing script still skips seeding the picker.
            if (string.IsNullOrEmpty(currAdminDisplay))
            {
                currAdminDisplay = BRARENEX.Web.Common.Localizer.T(this.Html, "ad-org-dashboard", "NotSet");
            }

WriteLiteral("\r\n\r\n<div");

// Writes id="updategroupadmin" on the wrapping div.
WriteAttribute("id", Tuple.Create(" id=\"", 980), Tuple.Create("\"", 994)
, Tuple.Create(Tuple.Create("", 985), Tuple.Create<System.Object, System.Int32>("updategroupadmin"
, 985), false)
);

WriteLiteral(">\r\n\r\n");

            
            #line 36 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
     // The form's closing tag is written when the using block disposes the form, after the Save
     // and Cancel buttons.
     using (Ajax.BeginForm("UpdateGroupAdministrator", "ActiveDirectory", ajaxOpts, new { @class = "form-horizontal", @id = "updategroupadmin", @name="updategroupadmin"}))
    {
        

            
            #line 38 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
   // OrganizationId, ObjectDN and UserName go back in the post, so the action can tell which group
   // and organization are being updated.
   Write(Html.HiddenFor(m => m.OrganizationId));

            
            #line default
            #line hidden
            
            #line 38 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
                                              

            
            #line default
            #line hidden
            
            #line 39 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
   Write(Html.HiddenFor(m => m.ObjectDN));

            
            #line default
            #line hidden
            
            #line 39 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
                                        

            
            #line default
            #line hidden
            
            #line 40 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
   Write(Html.HiddenFor(m => m.UserName));

            
            #line default
            #line hidden
            
            #line 40 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
                                        

            
            #line default
            #line hidden
            
            #line 41 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
   // Shows the model's UserName as a read-only label under the GroupName caption.
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(this.Html, "ad-org-dashboard", "GroupName"), Html.DisplayLabel(Model.UserName, "") , null, false, "", ""));

            
            #line default
            #line hidden
            
            #line 41 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
                                                                                                                            

            
            #line default
            #line hidden
            
            #line 42 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
   // Browsers do not submit disabled fields, so this text area only displays the current
   // administrator and adds nothing to the post.
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(this.Html, "ad-org-dashboard", "CurrentAdministrator"), Html.TextArea("currAdmin", currAdminDisplay, new {disabled = true, style="width:100%;" }), null, false, "", ""));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 43 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(this.Html, "ad-org-dashboard", "UpdateAdministrator"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" id=\"btnAdmin\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" style=\" margin-bottom: 2px; margin-top: 6px;\"");

WriteLiteral(" type=\"button\"");

// Builds onclick from fixed fragments and the OrganizationId. For OrganizationId 42 it yields
// ActiveDirectoryOrganization.GetMembers(this,
// '42','updategroupadmin','divAdminsList','','user','false','false'). The model value is passed as
// a non-literal part, so it is attribute-encoded.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1951), Tuple.Create("\"", 2091)
            , Tuple.Create(Tuple.Create("", 1961), Tuple.Create("ActiveDirectoryOrganization.GetMembers(this,", 1961), true)
            , Tuple.Create(Tuple.Create(" ", 2005), Tuple.Create("\'", 2006), true)
            
            #line 44 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
, Tuple.Create(Tuple.Create("", 2007), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
, 2007), false)
            
            #line default
            #line hidden
, Tuple.Create(Tuple.Create("", 2028), Tuple.Create("\',\'updategroupadmin\',\'divAdminsList\',\'\',\'user\',\'false\',\'false\')", 2028), true)
);

WriteLiteral(">\r\n                    <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            
            #line 45 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
                                                                                                 Write(BRARENEX.Web.Common.Localizer.T(this.Html, "active-directory-dashboard", "SelectUsers"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </button>\r\n                <div");

// divAdminsList is the id passed both to GetMembers and to SetSingleValue in the closing script.
// Its item list is written empty and filled on the client.
WriteLiteral(" id=\"divAdminsList\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"divSelectedItems\"");

WriteLiteral(">\r\n                        <ul");

WriteLiteral(" class=\"control-item-list items-parent\"");

WriteLiteral(" style=\"overflow: scroll\"");

WriteLiteral(">\r\n");

WriteLiteral("\r\n                        </ul>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

// Submits through the AJAX options above, not through a full page post.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 61 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
                                                                                                                         Write(BRARENEX.Web.Common.Localizer.T(this.Html, "active-directory-dashboard", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Closes the dialog without posting anything.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 62 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
                                                                                                                                                           Write(BRARENEX.Web.Common.Localizer.T(this.Html, "active-directory-dashboard", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 65 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
    }

            
            #line default
            #line hidden
// Closes the wrapping div after the form has ended, then opens the inline script.
WriteLiteral("</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// Unobtrusive validation does not attach itself to markup added after the document loads, so the
// form is parsed here. PopulateAdmin can be called above its declaration because JavaScript hoists
// function declarations.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#updategroupadmin\');\r\n\r\n    PopulateAdmin();\r" +
"\n    function PopulateAdmin() {\r\n        if (\"");

            
            #line 71 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
              // JavaScriptStringEncode escapes quotes and backslashes so the value fits in a
              // double-quoted JS literal. Html.Raw stops a second, HTML-level encoding of the
              // result. An empty value makes the condition false, so nothing is pre-selected.
              Write(Html.Raw(System.Web.HttpUtility.JavaScriptStringEncode(currAdmin)));

            
            #line default
            #line hidden
WriteLiteral("\") {\r\n            var selectedAdmin = Array();\r\n            selectedAdmin.push(\"");

            
            #line 73 "..\..\Views\ActiveDirectory\GroupAdministrator.cshtml"
                          Write(Html.Raw(System.Web.HttpUtility.JavaScriptStringEncode(currAdmin)));

            
            #line default
            #line hidden
// Passes the current administrator as a one-element array, so the picker starts with exactly that
// entry selected.
WriteLiteral("\");\r\n            ExgMailboxManager.SetSingleValue(selectedAdmin, \'divAdminsList\', " +
"\'updategroupadmin\', \'\');\r\n        }\r\n    }\r\n\r\n</script>");

        }
    }
}

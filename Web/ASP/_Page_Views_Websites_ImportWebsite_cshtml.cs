/*
 * Renders the modal form for importing websites from a configured web server and assigning them an
 * owner. Execute first sets the page title and breadcrumbs on the model, then writes an Ajax form
 * that posts to the ImportWebsite action of the Websites controller. The form has four parts: a
 * provider combobox, a web-server select, an owner picker and a multi-select website list. A
 * closing script keeps the hidden OwnerId field in step with the owner checkbox and the user
 * autocomplete.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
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
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models.Shared;
    using System.Web.UI.WebControls;
    
    #line 6 "..\..\Views\Websites\ImportWebsite.cshtml"
    using BRARENEX.Web.Models.Website;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Websites\ImportWebsite.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Websites\ImportWebsite.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Websites\ImportWebsite.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Websites\ImportWebsite.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using System.Web.Security.AntiXss;
    using System.Linq.Expressions;
    using System.Security.Principal;

    /// <summary>
    /// Strongly typed view over ImportWebsiteModel; only Title, BredCrums and UserName are read or
    /// written here.
    /// </summary>
    public class _Page_Views_Websites_ImportWebsite_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Website.ImportWebsiteModel>
    {
        public _Page_Views_Websites_ImportWebsite_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object to global_asax; the cast throws
        /// InvalidCastException if the application is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole page in document order. Every Write and WriteLiteral appends to the
        /// response immediately, so moving a call moves its markup.
        /// </summary>
        public override void Execute()
        {
            
            #line 7 "..\..\Views\Websites\ImportWebsite.cshtml"
   
    // Title and breadcrumbs are set before any output. The layout renders after the view body, so
    // it sees these values.
    Model.Title = Localizer.T(Html, "importwebsite", "ImportWebsite");
    Model.BredCrums = new List<string>()
    {
        Localizer.T(Html, "importwebsite", "Websites"),
        Localizer.T(Html, "importwebsite", "ImportWebsite")
    } ;
    // Shared by the form below. Layout.Loading(true) runs when the post begins and
    // Layout.Loading(false) when it completes, so the loading indicator is cleared on success and
    // failure alike.
    AjaxOptions ajaxOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);",
    } ;

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");


WriteLiteral(" id=\"importWebsitecontainer\"");


WriteLiteral(">\r\n");

            
            #line 20 "..\..\Views\Websites\ImportWebsite.cshtml"
    // The using block closes the form tag when disposed, so every field written inside it is
    // posted with the form.
    using (Ajax.BeginForm("ImportWebsite", "Websites", ajaxOptions, new { @class = "form-horizontal", id = "importwebsite", name = "importwebsite" }))
    {
        

            
            #line default
            #line hidden
            
            #line 22 "..\..\Views\Websites\ImportWebsite.cshtml"
   // Emits the anti-forgery hidden field, which is posted along with the Ajax request.
   Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 23 "..\..\Views\Websites\ImportWebsite.cshtml"
   // OwnerId starts with the value from SessionObjects.ConditionLoginedUserId. The script at the
   // end overwrites it with 0 or with the id of a selected user.
   Write(Html.Hidden("OwnerId", @SessionObjects.ConditionLoginedUserId));

            
            #line default
            #line hidden
WriteLiteral("    <h3");


WriteLiteral(" class=\"section-heading\"");


WriteLiteral(">\r\n");


WriteLiteral("        ");


            
            #line 26 "..\..\Views\Websites\ImportWebsite.cshtml"
       Write(Localizer.T(Html, "importwebsite", "Serversinfo"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n");


            
            #line 29 "..\..\Views\Websites\ImportWebsite.cshtml"
        
            
            #line default
            #line hidden
            
            #line 29 "..\..\Views\Websites\ImportWebsite.cshtml"
   // The provider list URL carries the query serverRole=webserver&ConfiguredOnly=true.
   // Websites.GetImportWebServers() runs both after the list loads and when the choice changes.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "importwebsite", "ProviderSelection"), Html.Partial("AsyncCombobox", new AsyncComboboxModel
   {
       Id = "ProviderName",
       Name = "ProviderName",
                                     Url = Url.Action("GetProvidersCombo", "Providers") + "?serverRole=webserver&ConfiguredOnly=true",
                                     OnChange = "Websites.GetImportWebServers();",
                                     OnComplete = "Websites.GetImportWebServers();",
                                     CssClass = "form-control-min mandatory",
                                     NoRecordFound = Localizer.T(Html, "importwebsite", "NoConfiguredServerFound")
}), null, true, ""));

            
            #line default
            #line hidden
WriteLiteral("        <div");


WriteLiteral(" class=\"form-group ServersInfo\"");


WriteLiteral(">\r\n            <label");


WriteLiteral(" class=\"col-sm-4 control-label\"");


WriteLiteral(">");


            
            #line 36 "..\..\Views\Websites\ImportWebsite.cshtml"
                   Write(Localizer.T(Html, "importwebsite", "WebServers"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n            <div");


WriteLiteral(" class=\"col-sm-8\"");


WriteLiteral(">\r\n                <span");


WriteLiteral(" class=\"control-container\"");


WriteLiteral(">\r\n                    <select");


// The select is written with no options, and nothing in this view adds any; its options must come
// from script at run time.
WriteLiteral(" id=\"ServerRoleId\"");

WriteLiteral(" name=\"ServerRoleId\"");

// Changing the web server calls Websites.EmptySelectedWebsites(), so the website choice is reset
// whenever the server changes.
WriteLiteral(" onchange=\"Websites.EmptySelectedWebsites();\"");

WriteLiteral(" class=\"form-control mandatory\"");


WriteLiteral("></select>\r\n                </span>\r\n            </div>\r\n        </div>\r\n");


WriteLiteral("        <h3");


WriteLiteral(" class=\"section-heading\"");


WriteLiteral(">\r\n");


WriteLiteral("            ");


            
            #line 49 "..\..\Views\Websites\ImportWebsite.cshtml"
       Write(Localizer.T(Html, "importwebsite", "OwnerDetails"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </h3>\r\n");


WriteLiteral("        <div");


WriteLiteral(" id=\"usernamecheckboxdiv\"");


WriteLiteral(">\r\n");


WriteLiteral("            ");


            
            #line 52 "..\..\Views\Websites\ImportWebsite.cshtml"
       // The checkbox starts checked, matching the usernamediv block below, which starts hidden.
       // Html.CheckBox also writes a hidden "false" input, so a checked box posts "true,false".
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "importwebsite", "Owner"), Html.CheckBox("CreateForMe", true, new
       {
       }), null, false, Localizer.T(Html, "importwebsite", "CreateForMe")));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");


WriteLiteral("    <div");


WriteLiteral(" id=\"usernamediv\"");

// Hidden while CreateForMe is checked; the script removes this attribute when the box is cleared.
WriteLiteral(" hidden=\"hidden\"");


WriteLiteral(">\r\n");


WriteLiteral("        ");


            
            #line 58 "..\..\Views\Websites\ImportWebsite.cshtml"
   // UserName is bound through the model expression, so its validation message shows once
   // unobtrusive validation is parsed in the script below.
   Write(SharedHelpers.RenderFormRow("", @Html.AutocompleteFor(model => model.UserName, "GetAllUsers", "User", "importwebsite", Localizer.T(Html, "mail-domain", "userautocomptext"), "mandatory", new RouteValueDictionary(new { disabled = false }), ""), Html.ValidationMessageFor(model => model.UserName), true));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");


WriteLiteral("        <h3");


WriteLiteral(" class=\"section-heading\"");


WriteLiteral(">\r\n");


WriteLiteral("            ");


            
            #line 63 "..\..\Views\Websites\ImportWebsite.cshtml"
       Write(Localizer.T(Html, "importwebsite", "GeneralInformationForWebsite"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </h3>\r\n");


            
            #line 65 "..\..\Views\Websites\ImportWebsite.cshtml"
        // HideSearch is given as the string "true", not a bool. ControllerAction is a path
        // relative to the site, spelled exactly as the action is named.
        MultiSelectListModel multiSelectListModel = new MultiSelectListModel();
        multiSelectListModel.ContainerName = "WebsiteNames";
        multiSelectListModel.HideSearch = "true";
        multiSelectListModel.ControllerAction = "Websites/ListWebsitesForSeletion";

            
            #line default
            #line hidden
WriteLiteral("        <div");


WriteLiteral(" id=\"selectwebsitesforimport\"");


WriteLiteral(">\r\n            \r\n");


WriteLiteral("            ");


            
            #line 70 "..\..\Views\Websites\ImportWebsite.cshtml"
       // Renders the website list into the WebsiteNames container through the MultiOptionTable
       // partial.
       Write(Html.Partial("MultiOptionTable", multiSelectListModel));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");


WriteLiteral("        <div");


WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");


WriteLiteral("        <div");


WriteLiteral(" class=\"form-group\"");


WriteLiteral(">\r\n            <div");


WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");


WriteLiteral(">\r\n                <button");


WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary AddButtonsDiv\"");

// Returning the result of Websites.ValidateUser() from onclick cancels the submit when it returns
// false.
WriteLiteral(" onclick=\"return Websites.ValidateUser();\"");


WriteLiteral("><i");


WriteLiteral(" class=\"fa fa-exchange\"");


WriteLiteral("></i>&nbsp;&nbsp;");


            
            #line 75 "..\..\Views\Websites\ImportWebsite.cshtml"
                                                                                                Write(Localizer.T(Html, "importwebsite", "ImportWebsite"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");


WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Plain button, so it closes the dialog without posting the form.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");


WriteLiteral("><i");


WriteLiteral(" class=\"fa fa-ban\"");


WriteLiteral("></i>&nbsp;&nbsp;");


            
            #line 76 "..\..\Views\Websites\ImportWebsite.cshtml"
                                                                                             Write(Localizer.T(Html, "importwebsite", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");


            
            #line 79 "..\..\Views\Websites\ImportWebsite.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n<script");


WriteLiteral(" type=\"text/javascript\"");


// Unobtrusive validation only reads data-val attributes from markup it has parsed, so parse is
// called for this form to attach its rules. When CreateForMe is checked, the owner block is hidden
// and OwnerId is set to 0, for example replacing a previously chosen user id 42. When it is
// cleared, the block is shown and OwnerId keeps its value. Picking an autocomplete item with an id
// stores that id in OwnerId; a selection without an id sets it back to 0.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#importwebsite');\r\n\r\n    $(\"form#importwebsite :c" +
"heckbox#CreateForMe\").change(function () {\r\n        if (this.checked) {\r\n         " +
"   $(\"form#importwebsite div#usernamediv\").attr(\'hidden\', \'hidden\');\r\n            " +
"$(\"form#importwebsite #OwnerId\").text();\r\n            $(\"form#importwebsite #Owner" +
"Id\").val(0);\r\n\r\n        } else {\r\n            $(\"form#importwebsite div#usernam" +
"ediv\").removeAttr(\'hidden\');\r\n        }\r\n    });\r\n\r\n    $(\"form#importwebsite #u" +
"sernamediv #UserName[data-ac-url]\").on(\"autocompleteselect\", function (event, ui)" +
" {\r\n        var userId = 0;\r\n        var userName = $(this).val();\r\n        if " +
"(ui.item && ui.item.id) {\r\n            userId = ui.item.id;\r\n            userName" +
" = ui.item.value;\r\n            $(\"form#importwebsite #OwnerId\").val(userId);\r\n  " +
"          //Websites.GetListDetails(userId);\r\n        } else {\r\n            $(" +
"\"form#importwebsite #OwnerId\").val(0);\r\n        }\r\n    });\r\n\r\n</script>");

        }
    }
}

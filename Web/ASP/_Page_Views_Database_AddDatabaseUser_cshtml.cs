/*
 * Renders the add/edit dialog for a database user as a form that posts over AJAX to the
 * SetDatabaseUser action of the Database controller. Execute first stamps a title and breadcrumbs
 * onto the model, then writes the form. The model decides whether the form is for a new record or
 * an edit, and whether the owner can be someone else. The provider, server and instance dropdowns
 * start empty and are filled by the inline script at the end. That script also keeps the hidden
 * OwnerId and the visible username prefix in step with the chosen owner, and checks the name
 * before it submits.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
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
    using BRARENEX.Web.Models.Databases;
    
    #line 1 "..\..\Database\AddDatabaseUser.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Database\AddDatabaseUser.cshtml"
    using BRARENEX.Web.Models.Databases;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Database\AddDatabaseUser.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Database\AddDatabaseUser.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Database\AddDatabaseUser.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    /// <summary>
    /// View typed to DatabaseUserModel; Execute is its only rendering method and writes everything
    /// in document order, so the script at the end can find every element by id.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_Database_AddDatabaseUser_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Databases.DatabaseUserModel>
    {
        public _Page_Views_Database_AddDatabaseUser_cshtml()
        {
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException if the running application object is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// The order of output matters: the form must be fully written before the trailing script,
        /// whose selectors all start at form#adddatabaseuser.
        /// </summary>
        public override void Execute()
        {
// Title and breadcrumbs are written onto the model instance itself, so any code that reads this
// model after this point sees them. The breadcrumbs are three localized entries, ending with the
// same text as the title.
Model.Title = Localizer.T(Html, "database-users","TH-AddDatabaseUser");
Model.BredCrums = new List<string>()
{
    Localizer.T(Html, "database-users", "Quick-Link1-ManageDatabase"),
    Localizer.T(Html, "database-users", "Quick-Link2-Database"),
    Localizer.T(Html, "database-users", "TH-AddDatabaseUser")
};
// The request is a POST, and the response replaces content rather than appending to it. The
// OnBegin and OnComplete snippets switch the layout's loading indicator on before the request and
// off when it finishes, whether it succeeds or fails.
var AdDialogOptions = new AjaxOptions
{
    HttpMethod = "Post",
    InsertionMode = InsertionMode.Replace,
    OnBegin = "Layout.Loading(true);",
    OnComplete = "Layout.Loading(false);",
};

WriteLiteral("\r\n\r\n");

            
            #line 29 "..\..\Database\AddDatabaseUser.cshtml"
   
     // Disposing the form object writes the closing form tag, so only markup inside this block is
     // posted. The id "adddatabaseuser" set here is the root of every selector in the script.
     using (Ajax.BeginForm("SetDatabaseUser", "Database", AdDialogOptions, new { @class = "form-horizontal", id = "adddatabaseuser", name = "adddatabaseuser" }))
     {
         
            
            #line default
            #line hidden
            
            #line 31 "..\..\Database\AddDatabaseUser.cshtml"
    // Puts the anti-forgery hidden field inside the form so it is posted along with the user
    // fields.
    Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 32 "..\..\Database\AddDatabaseUser.cshtml"
     // A positive DatabaseUserId means an existing user is being edited. For 0 or a negative value
     // no id field is emitted, so the post carries no DatabaseUserId at all.
     if (Model.DatabaseUserId > 0)
     {
         
            
            #line default
            #line hidden
            
            #line 33 "..\..\Database\AddDatabaseUser.cshtml"
    Write(Html.HiddenFor(m => m.DatabaseUserId));

            
            #line default
            #line hidden
            
            #line 33 "..\..\Database\AddDatabaseUser.cshtml"
                                               
     }

            
            #line default
            #line hidden
            
            #line 34 "..\..\Database\AddDatabaseUser.cshtml"
 // OwnerId is always posted. The script rewrites it: to 0 when "create for me" is checked, to the
 // picked user's id after an autocomplete choice, or to 0 when the typed name is unknown.
 Write(Html.HiddenFor(m => m.OwnerId)); 

            
            #line default
            #line hidden
            
            #line 35 "..\..\Database\AddDatabaseUser.cshtml"
// Convert.ToString turns a missing ViewData entry into an empty string, so the script's
// ownerName.length still works and the prefix becomes just "_".
Write(Html.Hidden("LogginedUserName", Convert.ToString(ViewData["LogginedUserName"]))); 

            
            #line default
            #line hidden
            
            #line 36 "..\..\Database\AddDatabaseUser.cshtml"
// Starts empty; AddDatabaseUserSubmit copies the visible prefix text into it just before
// submitting, so the server receives the prefix and the name as separate fields.
Write(Html.Hidden("DatabaseUserPrefix", "")); 

            
            #line default
            #line hidden
            
            #line 37 "..\..\Database\AddDatabaseUser.cshtml"
 
            // The same DatabaseUserId > 0 test as above picks the label: "Save" when editing, the
            // add label otherwise. The label is written into the submit button further down.
            string formSubmit = Model.DatabaseUserId > 0 ? Localizer.T(Html, "database-users", "Save") : Localizer.T(Html, "database-users", "AddDatabaseButton");
            

            
            #line default
            #line hidden
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 40 "..\..\Database\AddDatabaseUser.cshtml"
   Write(Localizer.T(Html, "database", "Serversinfo")); 

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n");

            
            #line 41 "..\..\Database\AddDatabaseUser.cshtml"
     // Non-client sessions get a checkbox plus a user search, so they can create the database user
     // for someone else. Clients get only a hidden CreateForMe=true and never see the search.
     if (!SessionObjects.IsClient)
     {

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" id=\"usernamecheckboxdiv\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 43 "..\..\Database\AddDatabaseUser.cshtml"
       // The checkbox starts checked, which is why the user search below starts hidden. MVC's
       // CheckBox helper also writes a hidden "false" input with the same name, so an unchecked
       // box still posts a value.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "mail-domain", "Owner"), Html.CheckBox("CreateForMe", true, new { }), null, false, Localizer.T(Html, "database-users", "CreateForMe"), ""));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" id=\"usernamediv\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 45 "..\..\Database\AddDatabaseUser.cshtml"
       // Autocomplete bound to UserName that draws suggestions from the GetAllUsers action on the
       // User controller. The script finds it through its data-ac-url attribute and reacts to its
       // autocompleteselect event.
       Write(SharedHelpers.RenderFormRow("", Html.AutocompleteFor<DatabaseUserModel, string>(model => model.UserName, "GetAllUsers", "User", "adddatabaseuser",
             Localizer.T(Html, "mail-domain", "userautocomptext"), "mandatory", customClass: ""), Html.ValidationMessageFor(model => model.UserName), true)); 

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

            
            #line 48 "..\..\Database\AddDatabaseUser.cshtml"
    }
    else
    {

            
            #line default
            #line hidden
            
            #line 50 "..\..\Database\AddDatabaseUser.cshtml"
   // Clients always create for themselves. With no checkbox on the page, the change handler never
   // fires for them and OwnerId keeps the model value.
   Write(Html.Hidden("CreateForMe", true)); 

            
            #line default
            #line hidden
            
            #line 51 "..\..\Database\AddDatabaseUser.cshtml"
    }

            
            #line default
            #line hidden
            
            #line 52 "..\..\Database\AddDatabaseUser.cshtml"
// The list starts empty; Database.LoadUserProviders in the script fills it for the current
// OwnerId. Changing the provider reloads the server list, which in turn reloads the instance list,
// forming a three-step chain.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database", "SelectProvider"), Html.DropDownList("Provider", new List<SelectListItem>(), new { onchange = "Database.GetDatabaseUserServers();", @class = "form-control mandatory" })));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"ServersInfo\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 54 "..\..\Database\AddDatabaseUser.cshtml"
   // The server list also starts empty. Choosing a server triggers the instance lookup that fills
   // the InstanceName select below.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database", "SelectServers"), Html.DropDownList("ServerRoleId", new List<SelectListItem>(), new { onchange = "Database.GetDatabaseUserInstance();", @class = "form-control mandatory" })));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" id=\"dbInstanceDetails\"");

WriteLiteral(" >\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 57 "..\..\Database\AddDatabaseUser.cshtml"
                                       Write(Localizer.T(Html, "database", "SelectDatabaseInstance"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

// This select is plain markup rather than a helper, so it carries no data-val attributes from the
// model; only its "mandatory" class and the message slot below relate it to validation.
WriteLiteral(">\r\n                    <select");

WriteLiteral(" id=\"InstanceName\"");

WriteLiteral(" name=\"InstanceName\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral("></select>\r\n                </span>\r\n");

WriteLiteral("                ");

            
            #line 64 "..\..\Database\AddDatabaseUser.cshtml"
           Write(Html.ValidationMessageFor(model => model.InstanceName));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 68 "..\..\Database\AddDatabaseUser.cshtml"
   Write(Localizer.T(Html, "database-users", "DatabaseUserDetails")); 

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n");

WriteLiteral("    <div");

// Input for a new user's name. The script hides this block when DatabaseUserId > 0 and shows the
// read-only block below instead.
WriteLiteral(" id=\"newDbUser\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 71 "..\..\Database\AddDatabaseUser.cshtml"
                                       Write(Localizer.T(Html, "database-users", "DatabaseUserName"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"input-group\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"input-group-addon\"");

// The add-on shows the owner prefix (a shortened owner name plus "_"). The script sets its text,
// and the mysql length check counts it as part of the name.
WriteLiteral(" id=\"dbUserPrefix\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                    ");

            
            #line 74 "..\..\Database\AddDatabaseUser.cshtml"
               Write(Html.TextBoxFor(model => model.DatabaseUserName, new { @class = "form-control mandatory" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n");

WriteLiteral("                ");

            
            #line 76 "..\..\Database\AddDatabaseUser.cshtml"
           Write(Html.ValidationMessageFor(model => model.DatabaseUserName));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" id=\"exisitingdbUser\"");

WriteLiteral(" hidden=\"hidden\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 80 "..\..\Database\AddDatabaseUser.cshtml"
   // Read-only display of the current name, used only in edit mode once the script has revealed
   // this block.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database-users", "DatabaseUserName"), Html.DisplayLabel(Model.DatabaseUserName)));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 82 "..\..\Database\AddDatabaseUser.cshtml"
                                   Write(Localizer.T(Html, "database-users", "LoginPassword"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 85 "..\..\Database\AddDatabaseUser.cshtml"
           // The anonymous object is passed to the password editor as additional view data, with
           // showpassword as a flag for that editor.
           Write(Html.EditorFor(model => model.Password, new { showpassword = true }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </span>\r\n");

WriteLiteral("            ");

            
            #line 87 "..\..\Database\AddDatabaseUser.cshtml"
       Write(Html.ValidationMessageFor(model => model.Password));

            
            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(" style=\"padding-bottom :5px;\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" style=\"width: 150px; padding-left: 3px;\"");

WriteLiteral(" id=\"passwordDescription\"");

WriteLiteral(">\r\n                </div>\r\n                <div");

WriteLiteral(" style=\"height: 5px\"");

WriteLiteral(" id=\"pass\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n\r\n            <span>\r\n                <a");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" href=\"javascript:void(0);\"");

// Generates a password first, then rates its strength; the strength check runs second so it rates
// the new value.
WriteLiteral(" onclick=\"Common.GeneratePassword(); Common.CheckPasswordStrength();\"");

WriteLiteral(">");

            
            #line 96 "..\..\Database\AddDatabaseUser.cshtml"
                                                                                                                 Write(Localizer.T(Html, "database-users", "GeneratePassword"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n            </span>\r\n        </div>\r\n    </div>\r\n");

            
            #line 99 "..\..\Database\AddDatabaseUser.cshtml"
        // When the model already carries a password, ConfirmPassword is set to match before the
        // confirm editor renders, so a redisplayed form starts with both fields equal. This must
        // come before the confirm row is written.
        if (!string.IsNullOrEmpty(Model.Password))
        {
            Model.ConfirmPassword = Model.Password;
        }

            
            #line default
            #line hidden
            
            #line 102 "..\..\Database\AddDatabaseUser.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database-users", "ConfirmPassword"), Html.EditorFor(model => model.ConfirmPassword), Html.ValidationMessageFor(model => model.ConfirmPassword), true));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"form-group \"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 104 "..\..\Database\AddDatabaseUser.cshtml"
                                   Write(Localizer.T(Html, "database-users", "SelectDatabase"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <table");

WriteLiteral(" class=\"table\"");

WriteLiteral(" style=\"margin-bottom: 0px\"");

WriteLiteral(">\r\n                <thead>\r\n                    <tr >\r\n                        <th");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(" style=\"border-bottom: 0px !important;\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 109 "..\..\Database\AddDatabaseUser.cshtml"
                       Write(Localizer.T(Html, "database-users", "DatabaseName"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </th>\r\n                    </tr>\r\n                </thead>\r\n            </table>\r\n            <div");

WriteLiteral(" id=\"addDBUserDBList\"");

WriteLiteral(" class=\"table-responsive fixed-scroll-in-modal-table\"");

WriteLiteral(">\r\n");

            
            #line 113 "..\..\Database\AddDatabaseUser.cshtml"
                // Runs the ListDatabasesPartialView child action on the Database controller and
                // writes its output straight into the response at this point, inside the scrolling
                // list container. No model is passed to it.
                Html.RenderAction("ListDatabasesPartialView", "Database");

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("     <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary AddButtonsDiv\"");

// A type="button" click does not submit the form by itself. AddDatabaseUserSubmit runs the mysql
// checks first and submits only if they pass.
WriteLiteral(" onclick=\"AddDatabaseUserSubmit();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 120 "..\..\Database\AddDatabaseUser.cshtml"
                                                                                                                                                 Write(formSubmit);

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Closes the dialog without posting anything.
WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 122 "..\..\Database\AddDatabaseUser.cshtml"
                                                                                                                                               Write(Localizer.T(Html, "database-users", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 125 "..\..\Database\AddDatabaseUser.cshtml"
}

            
            #line default
            #line hidden
// The script is written after the form is closed, so every element it selects already exists when
// it runs.
WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

// Parsing registers the unobtrusive validation rules for this form's fields, because this markup
// can be inserted after the page's own validation pass. LoadUserProviders is then given the
// model's OwnerId as a number literal.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#adddatabaseuser\');\r\n    Database.LoadUserProvider" +
"s(");

            
            #line 127 "..\..\Database\AddDatabaseUser.cshtml"
                  Write(Model.OwnerId);

            
            #line default
            #line hidden
// The checkbox handler: when checked, it hides the user search, sets OwnerId to 0, shows the
// logged-in user's prefix and reloads the servers and the list. When unchecked, it shows the
// search and clears UserName, keeping the old prefix until a user is picked. On an autocomplete
// pick, an item with an id is used directly; otherwise the typed name is checked against
// User/CheckUserExistence. If InvalidUser is 1, OwnerId becomes 0, an error is shown and the
// prefix reverts to the logged-in user. The lookups then run with userId, which is 0 for an
// unknown name.
WriteLiteral(");\r\n    $(\"form#adddatabaseuser :checkbox#CreateForMe\").change(function() {\r\n        " +
"var ownerName = $(\"form#adddatabaseuser #LogginedUserName\").val();\r\n        if" +
" (ownerName.length > 9) {\r\n            ownerName = ownerName.substring(0, 8)" +
";\r\n        }\r\n        if (this.checked) {\r\n            $(\"form#adddatabaseus" +
"er div#usernamediv\").attr(\'hidden\', \'hidden\');\r\n            $(\"form#adddatab" +
"aseuser #OwnerId\").text();\r\n            $(\"form#adddatabaseuser #OwnerId\").v" +
"al(0);\r\n            $(\'form#adddatabaseuser #dbUserPrefix\').text(ownerName + \"" +
"_\");\r\n            Database.GetDatabaseUserServers();\r\n            Database.GetListDetails();\r\n        } else {\r\n            " +
"$(\"form#adddatabaseuser div#usernamediv\").removeAttr(\'hidden\');\r\n            " +
"$(\"form#adddatabaseuser #UserName\").val(\"\");\r\n            $(\'form#adddatabase" +
"user #dbUserPrefix\').text(ownerName + \"_\");\r\n        }\r\n\r\n    });\r\n\r\n    $" +
"(\"form#adddatabaseuser #usernamediv #UserName[data-ac-url]\").on(\"autocomplete" +
"select\", function(event, ui) {\r\n        var userId = 0;\r\n        var userName" +
" = $(this).val();\r\n        var userNameToShow = userName;\r\n        if (userNa" +
"meToShow.length > 9) {\r\n            userNameToShow = userNameToShow.substring" +
"(0, 8);\r\n        }\r\n        if (ui.item && ui.item.id) {\r\n            userId" +
" = ui.item.id;\r\n            $(\"form#adddatabaseuser #OwnerId\").val(userId);\r" +
"\n            $(\'form#adddatabaseuser #dbUserPrefix\').text(userNameToShow + \"_" +
"\");\r\n            Database.GetDatabaseUserServers();\r\n            Database.Get" +
"ListDetails(userId);\r\n        } else {\r\n            $.ajax({\r\n              " +
"  url: Common.MakeUrl(\"User/CheckUserExistence\"),\r\n                dataType: " +
"\'json\',\r\n                async: true,\r\n                data: \"userName=\" + u" +
"serName,\r\n                success: function (data) {\r\n                    if " +
"(data.InvalidUser == 1) {\r\n                        $(\"form#adddatabaseuser #O" +
"wnerId\").val(0);\r\n                        Database.ShowError(\"UserName\", _add" +
"Db_Js18);\r\n                        var ownerName = $(\"form#adddatabaseuser #Lo" +
"gginedUserName\").val();\r\n                        if (ownerName.length > 9) {\r" +
"\n                            ownerName = ownerName.substring(0, 8);\r\n          " +
"              }\r\n                        $(\'form#adddatabaseuser #dbUserPrefix\'" +
").text(ownerName + \"_\");\r\n                    } else {\r\n                    " +
"    userId = data.UserId;\r\n                        $(\"form#adddatabaseuser #Ow" +
"nerId\").val(userId);\r\n                        $(\'form#adddatabaseuser #dbUserP" +
"refix\').text(userNameToShow + \"_\");\r\n                    }\r\n                 " +
"   Database.GetDatabaseUserServers();\r\n                    Database.GetListDe" +
"tails(userId);\r\n                }\r\n            });\r\n        }\r\n    });\r\n\r\n  " +
"  if (");

            
            #line 182 "..\..\Database\AddDatabaseUser.cshtml"
    // DatabaseUserId is written as a number so the script repeats the server's > 0 test on the
    // client.
    Write(Model.DatabaseUserId);

            
            #line default
            #line hidden
// Names longer than 9 characters are cut to 8. For example, "administrator" (13 characters)
// becomes "administ_", while the 9-character "abcdefghi" stays whole and gives the 10-character
// prefix "abcdefghi_". For mysql, the prefix length plus the typed name length may not exceed 15.
// With "administ_" (9), a 6-character name gives 15 and passes, while 7 characters gives 16 and is
// rejected.
WriteLiteral(" > 0) {\r\n        $(\'form#adddatabaseuser div#newDbUser\').attr(\"hidden\", " +
"\"hidden\");\r\n        $(\'form#adddatabaseuser div#exisitingdbUser\').removeAttr" +
"(\"hidden\");\r\n    } else {\r\n        var ownerName = $(\"form#adddatabaseuser #" +
"LogginedUserName\").val();\r\n        if (ownerName.length > 9) {\r\n            " +
"ownerName = ownerName.substring(0, 8);\r\n        }\r\n        $(\'form#adddatabas" +
"euser #dbUserPrefix\').text(ownerName + \"_\");\r\n    }\r\n\r\n    var AddDatabase" +
"UserSubmit = function() {\r\n        var typeSubmit = $(\"form#adddatabaseuser #P" +
"rovider\").val();\r\n\r\n        if (typeSubmit == \'mysql\') {\r\n            var " +
"namelength = $(\"form#adddatabaseuser #DatabaseUserName\").val().length;\r\n     " +
"       var prefixLength = $(\"form#adddatabaseuser #dbUserPrefix\").text().leng" +
"th;\r\n            var nameChar = namelength + prefixLength;\r\n            if " +
"(nameChar > 15) {\r\n                Alert.Error(\'");

            
            #line 219 "..\..\Database\AddDatabaseUser.cshtml"
                        // The localized length-error text is placed inside a single-quoted script
                        // string.
                        Write(Localizer.T(Html, "database-users", "JS8"));

            
            #line default
            #line hidden
// /\W/ rejects any character other than an ASCII letter, digit or underscore in the typed name,
// though the prefix is not tested. Both checks apply only when the provider value is 'mysql';
// other providers go straight to submission. The prefix text is then copied into the hidden
// DatabaseUserPrefix field, and submit() raises the form's submit event, which the AJAX form
// handling picks up.
WriteLiteral("\');\r\n                return false;\r\n            }\r\n            var dbU" +
"srName = $(\"form#adddatabaseuser #DatabaseUserName\").val();\r\n            var" +
" illegalChars = /\\W/;\r\n            // allow only letters, numbers, and undersco" +
"res\r\n            if (illegalChars.test(dbUsrName))\r\n            {\r\n          " +
"      Alert.Error(_dbNameValidation);\r\n                return false;\r\n        " +
"    }\r\n        }\r\n        $(\'form#adddatabaseuser #DatabaseUserPrefix\').val(" +
"$(\'form#adddatabaseuser #dbUserPrefix\').text());\r\n        $(\"#adddatabaseuser" +
"\").submit();\r\n    };\r\n\r\n</script>");

        }
    }
}

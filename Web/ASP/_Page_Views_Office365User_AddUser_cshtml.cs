/*
 * Renders the modal form for creating or updating a licensed mail user and posts it back by ajax
 * to the AddOffice365User action. Execute first derives page state from the model and ViewBag: the
 * mode from IsUpdate, the layout from the provider string, the list height and the starting app
 * count. It then writes the form in one pass and picks one of four license layouts by mode and
 * provider. While those loops run they set isDisableButton and fill disabledplans, which are read
 * only later, so that order must be kept. A script after the form wires the checkboxes, the apps
 * counter and the license filter in the browser.
 */
namespace ASP
{
    #line hidden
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
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Office365;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    
    /// <summary>
    /// The page is typed to Office365UserModel, so Model and the TextBoxFor, EditorFor and
    /// HiddenFor helpers bind to that class. The class declares no fields. Every value Execute
    /// needs is a local or comes from Model, ViewBag or the session.
    /// </summary>
    public class _Page_Views_Office365User_AddUser_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.Office365UserModel>
    {
        
        /// <summary>
        /// Empty. Construction does no work, and nothing is written until Execute runs.
        /// </summary>
        public _Page_Views_Office365User_AddUser_cshtml()
        {
        }
        /// <summary>
        /// Exposes the running application object as global_asax. The explicit cast throws
        /// InvalidCastException if Context.ApplicationInstance is of another type. Context must be
        /// set, so the property can be used only while a request is being handled.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Writes the whole response in document order, and the order matters in three places.
        /// ConfirmPassword is copied from Password before its editor is written. isDisableButton is
        /// settled by the license loops before the save button reads it. disabledplans is filled by
        /// the plan loop before the hidden list is emitted. Only two flags choose branches,
        /// Model.IsUpdate and office365NonCsp, which gives four license layouts: update or create,
        /// each either as a checkbox list or as a table.
        /// </summary>
        public override void Execute()
        {
// A single space is written first. The title and breadcrumb assignments that follow write no
// markup.
WriteLiteral(" ");

            
            #line 5 "..\..\Views\Office365User\AddUser.cshtml"
             
                // The title depends only on IsUpdate. True selects the UpdateUser key and false
                // selects CreateUser, both from the add-office365user section.
                Model.Title = Model.IsUpdate ? Localizer.T(Html, "add-office365user", "UpdateUser") : Localizer.T(Html, "add-office365user", "CreateUser");
                // The breadcrumb list always has two entries: the ExchangeUsers entry, then the
                // same UpdateUser or CreateUser choice made for the title. The ternary is repeated
                // instead of reading Title, so the two agree only while both use the same keys.
                Model.BredCrums = new List<string> { Localizer.T(Html, "add-office365user", "ExchangeUsers"), Model.IsUpdate ? Localizer.T(Html, "add-office365user", "UpdateUser") : Localizer.T(Html, "add-office365user", "CreateUser")};
            
            #line default
            #line hidden
            
            #line 9 "..\..\Views\Office365User\AddUser.cshtml"
  
                // The response replaces the element with id "adduser", which is this form itself,
                // so the action returns the whole form markup again with its validation errors; a
                // saved user is answered with a script, which the form runs and does not insert.
                var ajaxOptions = new AjaxOptions
                {
                    HttpMethod = "Post",
                    InsertionMode = InsertionMode.ReplaceWith,
                    UpdateTargetId = "adduser",
                    OnBegin = "Layout.Loading(true);",
                    OnComplete = "Layout.Loading(false);"
                };
                // This string is written as-is into the submit button tag. It becomes
                // disabled='disabled' only when no license checkbox on the form can be used.
                string isDisableButton = "";
                // Collects "subscriptionId|ServiceName" pairs for plans that are already switched
                // off. They are emitted as hidden ServicePlansToDisable[] inputs, so they are
                // posted even though nobody touched them.
                var disabledplans = new List<string>();

                // Picks the non-CSP layout (checkbox list plus apps section) over the CSP table
                // layout. It also decides whether O365SubscriptionId or ResourceId is used as the
                // checkbox value.
                bool office365NonCsp = ViewBag.Provider == "office365noncsp";


                // Height of the scrolling license list. It stays 0px when there are no
                // subscriptions.
                var paddingTop    = "0px";


                // Stays 0 when SelectedSubscriptions is null or empty, so the counter in the apps
                // heading then starts at 0.
                int subscriptionsCount = 0;
                // Both checks are needed. A null list would throw when Count is read, and an empty
                // list leaves the height at 0px and the counter at 0.
                if (Model.SelectedSubscriptions != null && Model.SelectedSubscriptions.Count > 0)
                {
                    // The visible list is capped at 6 rows of 30px each and scrolls beyond that.
                    // For example, 4 subscriptions give 120px, and 10 give 6 × 30 = 180px.
                    var divHeight = Model.SelectedSubscriptions.Count > 6 ? 6 : Model.SelectedSubscriptions.Count;

                    paddingTop = (divHeight*30) + "px";
                    // Seeds the client-side app counter. Only active, selected subscriptions count,
                    // and within them only plans that are not disabled. For example, two active
                    // selected subscriptions with 3 and 2 enabled plans give 5. The script then adds and
                    // subtracts from this value.
                    subscriptionsCount = Model.SelectedSubscriptions.Where(ss => ss.IsActive && ss.IsSelected && ss.ServicePlans != null).Sum(ss => ss.ServicePlans.Where(sp => !sp.IsDisabled).Count());
                }
                
            
            #line default
            #line hidden
            // Blank lines between the setup block and the form. They carry no markup.
            WriteLiteral("\r\n\r\n\r\n");
            
            #line 36 "..\..\Views\Office365User\AddUser.cshtml"
     // The form posts to the AddOffice365User action of the Office365User controller using the
     // ajax options above, and the anonymous object becomes the form's HTML attributes. The id
     // adduser is shared by UpdateTargetId, by the usage-location combobox's ParentId and
     // OnComplete selector, and by every form#adduser selector in the script, so renaming it means
     // changing all of them. Disposing the using block writes the closing form tag, which puts the
     // script written after it outside the form.
     using (Ajax.BeginForm("AddOffice365User", "Office365User", ajaxOptions, new
            {
                @class = "form-horizontal",
                id = "adduser",
                name = "adduser"
            }))
    {
        
            
            #line default
            #line hidden
            
            #line 43 "..\..\Views\Office365User\AddUser.cshtml"
   // The token is posted with the ajax form, so the action can check it like a normal post.
   Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 45 "..\..\Views\Office365User\AddUser.cshtml"
         
            // Chosen once here and written much later inside the save button. Update is used for
            // an existing user and Create otherwise.
            var btnText = Model.IsUpdate ? Localizer.T(Html, "add-office365user", "Update") : Localizer.T(Html, "add-office365user", "Create");
            
            #line default
            #line hidden
            
            #line 46 "..\..\Views\Office365User\AddUser.cshtml"
   // Both ids come from the session rather than the model, so they always reflect the signed-in
   // user at render time.
   Write(Html.Hidden("LogedinUserId", SessionObjects.ConditionLoginedUserId));

            
            #line default
            #line hidden
            
            #line 47 "..\..\Views\Office365User\AddUser.cshtml"
   // OwnerId is posted with the same session value as LogedinUserId, so the two fields agree
   // within one render.
   Write(Html.Hidden("OwnerId", SessionObjects.ConditionLoginedUserId));

            
            #line default
            #line hidden
            
            #line 48 "..\..\Views\Office365User\AddUser.cshtml"
   // Posted back so the action receives the organization. The same value is appended to the
   // mail-domain lookup URL further down.
   Write(Html.Hidden("OrganizationId", Model.OrganizationId));

            
            #line default
            #line hidden
            
            #line 49 "..\..\Views\Office365User\AddUser.cshtml"
   // Carries the mode through the post, so the action can tell create from update, and a form
   // returned with errors can be rendered in the same layout.
   Write(Html.Hidden("IsUpdate", Model.IsUpdate));

            
            #line default
            #line hidden
            
            #line 50 "..\..\Views\Office365User\AddUser.cshtml"
   // Written in both modes. In update mode it is the only field that names the user being edited,
   // because the user name is shown as a label there.
   Write(Html.Hidden("O365UserId", Model.O365UserId));

            
            #line default
            #line hidden
            
            #line 51 "..\..\Views\Office365User\AddUser.cshtml"
     
            // Create mode shows editable name, password and sign-in fields. Update mode shows the
            // customer and user name as read-only labels instead.
            if (!Model.IsUpdate)
            {
                // Only the non-CSP layout puts the create fields under a Basics heading. The CSP
                // layout starts straight with the display name row.
                if (office365NonCsp)
                {
            
            #line default
            #line hidden
            WriteLiteral("            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");


            
            #line default
            #line hidden
            
            #line 56 "..\..\Views\Office365User\AddUser.cshtml"
           Write(Localizer.T(Html, "add-office365user", "Basics"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </h3>\r\n");


            
            #line 58 "..\..\Views\Office365User\AddUser.cshtml"
}
            
            #line default
            #line hidden
            
            #line 59 "..\..\Views\Office365User\AddUser.cshtml"
   // RenderFormRow receives the label, the input and its validation message. The fourth argument
   // is true for these editable rows, while the read-only rows of update mode pass false and a
   // null message.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-office365user", "DisplayName"), Html.TextBoxFor(model => model.DisplayName,new { @class="form-control mandatory DisplayName"}), Html.ValidationMessageFor(model => model.DisplayName), true, "", "", "", "", false));

            
            #line default
            #line hidden
// Built by hand instead of through RenderFormRow, because this row holds two controls side by
// side: the local part of the name with an @ icon, and the domain combobox.
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line default
            #line hidden
            
            #line 60 "..\..\Views\Office365User\AddUser.cshtml"
                                                          Write(Localizer.T(Html, "add-office365user", "UserName"));

            
            #line default
            #line hidden
WriteLiteral(" </label>\r\n            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"input-group mb5\"");

WriteLiteral(">\r\n\r\n");


WriteLiteral("                            ");


            
            #line default
            #line hidden
            
            #line 68 "..\..\Views\Office365User\AddUser.cshtml"
                       // Only the part before the @ is typed here. The domain comes from the
                       // MaildomainName combobox, so the action receives the two as separate
                       // fields.
                       Write(Html.TextBoxFor(model => model.UserName,new { placeholder= Localizer.T(Html, "add-office365user", "UserName"), @class="form-control mandatory"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("                            ");


            
            #line default
            #line hidden
            
            #line 70 "..\..\Views\Office365User\AddUser.cshtml"
                       Write(Html.ValidationMessageFor(model => model.UserName));

            
            #line default
            #line hidden
// The fa-at icon is written between the two columns and visually joins the user name to the
// domain.
WriteLiteral("\r\n\r\n                        </div>\r\n                        <i");

WriteLiteral(" class=\"fa fa-at at-the-rate\"");

WriteLiteral("></i>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n\r\n");


// The lookup URL is built by string concatenation, and C# turns the bool into True, so the query
// ends with isVerified=True. The organization id is appended as it is. SelValue is filled from
// MailDomainName, so the partial receives the domain a returned form already carries.
WriteLiteral("                        ");


            
            #line default
            #line hidden
            
            #line 78 "..\..\Views\Office365User\AddUser.cshtml"
                   // The domain list is restricted to this organization and to verified domains
                   // only (isVerified=true).
                   Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel
                        {
                            Id = "MaildomainName",
                            Name = "MaildomainName",
                            Url = Url.Action("ListAllMailDomains", "ExchangeMailDomains") + "?organizationId=" + Model.OrganizationId + "&isVerified=" + true,
                            SelValue = Model.MailDomainName,
                            NoRecordFound = Localizer.T(Html, "add-office365user", "NoMailDomain")
                        }));

            
            #line default
            #line hidden
// Closes the domain column and the whole user name group.
WriteLiteral("\r\n\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");


// Password group: the editor with its message, two empty containers and the generate button.
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line default
            #line hidden
            
            #line 92 "..\..\Views\Office365User\AddUser.cshtml"
                                                          Write(Localizer.T(Html, "add-office365user", "Password"));

            
            #line default
            #line hidden
WriteLiteral(" </label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8 \"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");


WriteLiteral("                            ");


            
            #line default
            #line hidden
            
            #line 98 "..\..\Views\Office365User\AddUser.cshtml"
                       // The anonymous object is passed as additional view data, so showReveal
                       // reaches whichever editor template renders the Password property.
                       Write(Html.EditorFor(model => model.Password, new { showReveal = true }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("                            ");


            
            #line default
            #line hidden
            
            #line 100 "..\..\Views\Office365User\AddUser.cshtml"
                       // The message is written inside the same control-container span as the
                       // editor.
                       Write(Html.ValidationMessageFor(model => model.Password));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </span>\r\n                        <div");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(" style=\"padding-bottom: 5px;\"");

WriteLiteral(">\r\n                            <div");

// passwordDescription and pass are written empty and are reached only by their ids. Nothing in
// this page fills them.
WriteLiteral(" style=\"width: 150px; padding-left: 3px;\"");

WriteLiteral(" id=\"passwordDescription\"");

WriteLiteral(">\r\n                            </div>\r\n                            <div");

WriteLiteral(" style=\"height: 5px\"");

WriteLiteral(" id=\"pass\"");

WriteLiteral(">\r\n                            </div>\r\n                        </div>\r\n                        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs mb5 \"");

// type button keeps this button from submitting the ajax form, because a button without a type
// submits by default. The handler calls GeneratePassword first and CheckPasswordStrength second,
// so the check runs after the generation.
WriteLiteral(" onclick=\" Common.GeneratePassword(); Common.CheckPasswordStrength(); \"");

WriteLiteral(">\r\n");


WriteLiteral("                            ");


            
            #line default
            #line hidden
            
            #line 108 "..\..\Views\Office365User\AddUser.cshtml"
                       Write(Localizer.T(Html, "add-office365user", "GeneratePassword"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </button>\r\n                    </div>\r\n");


            
            #line 111 "..\..\Views\Office365User\AddUser.cshtml"
                    // ConfirmPassword is copied from Password before its editor is rendered below,
                    // so a form returned with a password keeps both fields matching. This must
                    // stay above the ConfirmPassword editor.
                    if (!string.IsNullOrEmpty(Model.Password))
                    {
                        Model.ConfirmPassword = Model.Password;
                    }

            
            #line default
            #line hidden
// Closes the password column and its group. The ConfirmPassword copy above writes nothing.
WriteLiteral("                </div>\r\n\r\n\r\n\r\n            </div>\r\n        </div>\r\n");


WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line default
            #line hidden
            
            #line 118 "..\..\Views\Office365User\AddUser.cshtml"
                                                          Write(Localizer.T(Html, "add-office365user", "ConfirmPassword"));

            
            #line default
            #line hidden
WriteLiteral(" </label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");


WriteLiteral("                    ");


            
            #line default
            #line hidden
            
            #line 121 "..\..\Views\Office365User\AddUser.cshtml"
               // Passes the same showReveal view data as the Password editor, so the two fields
               // get the same treatment.
               Write(Html.EditorFor(model => model.ConfirmPassword, new { showReveal = true }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </span>\r\n");


WriteLiteral("                ");


            
            #line default
            #line hidden
            
            #line 123 "..\..\Views\Office365User\AddUser.cshtml"
           Write(Html.ValidationMessageFor(model => model.ConfirmPassword));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n");


            
            #line 125 "..\..\Views\Office365User\AddUser.cshtml"
   // First and last name use the same editable RenderFormRow shape as the display name, each with
   // its own mandatory class and validation message.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-office365user", "FirstName"), Html.TextBoxFor(model => model.FirstName, new { @class = "form-control mandatory FirstName" }),
                                                                    Html.ValidationMessageFor(model => model.FirstName), true, "", "", "", "", false));

            
            #line default
            #line hidden
            
            #line 127 "..\..\Views\Office365User\AddUser.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-office365user", "LastName"), Html.TextBoxFor(model => model.LastName, new { @class = "form-control mandatory LastName" }),
                                                                    Html.ValidationMessageFor(model => model.LastName), true, "", "", "", "", false));

            
            #line default
            #line hidden
            
            #line 128 "..\..\Views\Office365User\AddUser.cshtml"
            }
            else
            {

            
            #line default
            #line hidden
            
            #line 131 "..\..\Views\Office365User\AddUser.cshtml"
   // Update mode shows the organization name read-only, with keys from the update-office365user
   // section instead of add-office365user. No validation message is passed, and the fourth
   // argument is false, unlike on the editable rows.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "update-office365user", "CustomerName"), InputMaskHelper.DisplayLabel(Html, Model.OrganizationName, ""), null, false, "", "", "", "", false));

            
            #line default
            #line hidden
            
            #line 132 "..\..\Views\Office365User\AddUser.cshtml"
   // UserName appears only as a label here. In update mode the form therefore has no user name,
   // password or name inputs, and O365UserId is the hidden field it carries for the user.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "update-office365user", "UserName"), InputMaskHelper.DisplayLabel(Html, Model.UserName, ""), null, false, "", "", "", "", false));

            
            #line default
            #line hidden
            
            #line 133 "..\..\Views\Office365User\AddUser.cshtml"
            }

            
            #line default
            #line hidden
            
            #line 134 "..\..\Views\Office365User\AddUser.cshtml"
             // Usage location can be changed only when updating an existing user.
             if (Model.IsUpdate)
            {

            
            #line default
            #line hidden
// Written only when IsUpdate is true. On create there is no usage location input and no
// IsUsageLocationUpdated field.
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line default
            #line hidden
            
            #line 136 "..\..\Views\Office365User\AddUser.cshtml"
                                                          Write(Localizer.T(Html, "update-office365user", "Usagelocation"));

            
            #line default
            #line hidden
WriteLiteral(" </label>\r\n            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n\r\n");


WriteLiteral("                        ");


            
            #line default
            #line hidden
            
            #line 140 "..\..\Views\Office365User\AddUser.cshtml"
                   // ParentId ties the combobox to this form. OnComplete applies select2 after the
                   // country list loads.
                   Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel
                            {
                                Id = "UsageLocation",
                                Name = "UsageLocation",
                                Url = Url.Action("GetCountries", "Office365User"),
                                SelValue = Model.UsageLocation,
                                ParentId = "adduser",
                                OnComplete = "Layout.BindSelect2('#adduser #UsageLocation')"
                            }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");


            
            #line default
            #line hidden
            
            #line 151 "..\..\Views\Office365User\AddUser.cshtml"
   // Starts at the model value. The script at the bottom sets it to true on any change of
   // UsageLocation, so the server can tell whether the location was touched.
   Write(Html.HiddenFor(model => model.IsUsageLocationUpdated));

            
            #line default
            #line hidden
            
            #line 153 "..\..\Views\Office365User\AddUser.cshtml"
             // In update mode the non-CSP provider gets the scrolling checkbox list under a
             // ProductLicenses heading, and the CSP provider gets the table in the else branch.
             if (office365NonCsp)
            {

            
            #line default
            #line hidden
WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");


WriteLiteral("            ");


            
            #line default
            #line hidden
            
            #line 155 "..\..\Views\Office365User\AddUser.cshtml"
       Write(Localizer.T(Html, "add-office365user", "ProductLicenses"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </h3>\r\n");


WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line default
            #line hidden
            
            #line 157 "..\..\Views\Office365User\AddUser.cshtml"
                                                          Write(Localizer.T(Html, "add-office365user", "SelectLicenses"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n\r\n                <div");

// The style attribute is built from pieces. With paddingTop at 120px it reads height:120px;
// overflow: auto;. With 0px the div has no height, which matches the case where no checkboxes are
// written.
WriteLiteral(" style=\"");


            
            #line default
            #line hidden
WriteLiteral("height:");


            
            #line default
            #line hidden
            
            #line 159 "..\..\Views\Office365User\AddUser.cshtml"
                                   Write(paddingTop);

            
            #line default
            #line hidden
WriteLiteral(";");


            
            #line default
            #line hidden
WriteLiteral(" overflow:");


            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
WriteLiteral("auto;");

WriteLiteral("\"");

WriteLiteral(">\r\n");


            
            #line default
            #line hidden
            
            #line 160 "..\..\Views\Office365User\AddUser.cshtml"
                     // Non-CSP update: licenses already assigned to the user are pre-checked.
                     if (Model.SelectedSubscriptions != null && Model.SelectedSubscriptions.Count > 0)
                    {
                        // Starts empty, so when no license is held the ExistingSubscriptions field
                        // posts an empty string.
                        var isSelected = "";
                        // The first license that can still be used sets this to false, either
                        // because it has seats left or because this user already holds it.
                        var allDisabled = true;
                        foreach (var vendor in Model.SelectedSubscriptions)
                        {
                            // Inside this branch the value is O365SubscriptionId. That id also
                            // ends the appscount input ids and fills the plan rows' data-attribute
                            // and the LicencesList option values, and the script needs this match
                            // to show and count a license's apps.
                            var id = office365NonCsp ? vendor.O365SubscriptionId : vendor.ResourceId;
                            var check = "";
                            var disabled = "";
                            // Remaining seats. For example, Quantity 10 with ConsumedQuantity 10
                            // gives 0.
                            var avail = vendor.Quantity - vendor.ConsumedQuantity;
                            // A selected license stays enabled even with 0 or fewer seats left,
                            // because its seat is already held by this user and it must remain
                            // uncheckable.
                            if (vendor.IsSelected)
                            {
                                // Licenses the user already holds start checked, and in update
                                // mode the apps section starts visible as well.
                                check = "checked='checked'";
                                // Builds a comma list with a trailing comma, for example "a,b,".
                                // It is posted as ExistingSubscriptions so the server can compare
                                // it with the new UserSubscriptions.
                                isSelected  = isSelected + id + ",";
                            }
                               
                            // Only a license that is both out of seats and not held by this user
                            // is locked.
                            if (avail <= 0 && !vendor.IsSelected)
                            {
                                // Written into the input tag as a bare attribute. Under HTML form
                                // rules a disabled box can't be changed and is not posted.
                                disabled = "disabled='disabled'";
                            }
                            else
                            {
                                // A single usable license is enough to keep the submit button
                                // enabled.
                                allDisabled = false;
                            }

            #line default
            #line hidden
            
            #line 185 "..\..\Views\Office365User\AddUser.cshtml"
                  
                                // Takes the text after the first ':'. When there is no ':',
                                // IndexOf gives -1, so the whole name is kept. For example,
                                // "X:Mailbox" becomes "Mailbox".
                                var displayName = vendor.ResourceName.Substring(vendor.ResourceName.IndexOf(':') + 1);
                                // The text after the colon is the key looked up in the
                                // o365-product-names section. The result is used both for the dn
                                // attribute and for the visible label.
                                var productDisplayName = Localizer.T(Html, "o365-product-names", displayName);
                                // Falls back to the raw name when the localizer has no entry for
                                // the product.
                                productDisplayName = string.IsNullOrEmpty(productDisplayName) ? displayName : productDisplayName;
                            
            #line default
            #line hidden
// Each license is one checkbox inside its label, followed by a small right-aligned seat count.
WriteLiteral("<div");

WriteLiteral(" class=\"checkbox checkboxnlabel \"");

WriteLiteral(">\r\n                                    <label>\r\n                                        <input");

// The dn attribute carries the display name for the change handler in the script.
WriteLiteral(" name=\"UserSubscriptions\"");

// Checked, enabled boxes post their value under UserSubscriptions, one value per checked license,
// and unchecked or disabled boxes send nothing. The script's license handler is bound through this
// name.
WriteLiteral(" id=\"UserSubscriptions\"");

WriteLiteral(" type=\"checkbox\"");

// The script counts boxes with this class through .subscriptions:checked to decide whether the
// apps section stays visible. The table layouts do not set this class.
WriteLiteral(" class=\"subscriptions\"");

WriteLiteral(" ");


                                                                                                                    
            
            #line default
            #line hidden
            
            #line 192 "..\..\Views\Office365User\AddUser.cshtml"
                                                                              Write(check);

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 192 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                        // check and disabled are written as bare attribute
                                                                                        // strings. Either may be empty, which leaves only
                                                                                        // spaces in the tag.
                                                                                        Write(disabled);

            
            #line default
            #line hidden
WriteLiteral(" value=\"");


            
            #line default
            #line hidden
            
            #line 192 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                 // The posted license id. The script also uses this
                                                                                                                 // value to find the appscount input, the filter
                                                                                                                 // option and the plan rows of the same license.
                                                                                                                 Write(id);

            
            #line default
            #line hidden
WriteLiteral("\" dn=\"");


            
            #line default
            #line hidden
            
            #line 192 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                           // dn repeats the product display name on the box
                                                                                                                           // itself, where the change handler reads it.
                                                                                                                           Write(productDisplayName);

            
            #line default
            #line hidden
WriteLiteral("\" />  ");


            
            #line default
            #line hidden
            
            #line 192 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                                                                 // The visible label uses the same productDisplayName
                                                                                                                                                                 // as dn.
                                                                                                                                                                 Write(productDisplayName);

            
            #line default
            #line hidden
WriteLiteral(" &nbsp;&nbsp;\r\n                                        <small");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral("> (");


            
            #line default
            #line hidden
            
            #line 193 "..\..\Views\Office365User\AddUser.cshtml"
                                                   // avail is written as computed, so it can be
                                                   // negative. Quantity 5 with ConsumedQuantity 7 shows
                                                   // -2 before the total of 5.
                                                   Write(avail);

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 193 "..\..\Views\Office365User\AddUser.cshtml"
                                            Write(Localizer.T(Html, "add-office365user", "of"));

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 193 "..\..\Views\Office365User\AddUser.cshtml"
                                                      Write(vendor.Quantity);

            
            #line default
            #line hidden
WriteLiteral("  ");


            
            #line default
            #line hidden
            
            #line 193 "..\..\Views\Office365User\AddUser.cshtml"
                                                                     Write(Localizer.T(Html, "add-office365user", "LicenseAvailable"));

            
            #line default
            #line hidden
WriteLiteral(")</small>\r\n                                    </label>\r\n                      " +
"          </div>\r\n");


            
            #line 196 "..\..\Views\Office365User\AddUser.cshtml"
                        }

            
            #line default
            #line hidden
// Its value is fixed at render time and the script never changes it. Unchecking a held license
// therefore shows only as a difference between this field and the posted UserSubscriptions.
WriteLiteral("                            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" value=\"");


            
            #line default
            #line hidden
            
            #line 198 "..\..\Views\Office365User\AddUser.cshtml"
                                      Write(isSelected);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" id=\"ExistingSubscriptions\"");

WriteLiteral(" name=\"ExistingSubscriptions\"");

WriteLiteral(" />\r\n");


            
            #line 199 "..\..\Views\Office365User\AddUser.cshtml"
                        // Every license is out of seats and none is held by the user, so nothing
                        // can be saved.
                        if (allDisabled)
                        {
                            // The button flag is set only inside the non-empty branch. When
                            // SelectedSubscriptions is null or empty the list is blank and the
                            // button stays enabled.
                            isDisableButton = "disabled='disabled'";
                        }

                    }

            
            #line default
            #line hidden
// Closes the scrolling list and the license group of the non-CSP update layout.
WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n");


            
            #line 206 "..\..\Views\Office365User\AddUser.cshtml"
            }
            else
            {

            
            #line default
            #line hidden
// CSP update layout. It uses the same seat rules as the list above, laid out as a striped table
// that also shows the owner name and the unmodified resource name, without product names or the
// subscriptions class.
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line default
            #line hidden
            
            #line 208 "..\..\Views\Office365User\AddUser.cshtml"
                                                          Write(Localizer.T(Html, "add-office365user", "SelectLicenseForThisUser"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n\r\n                <div");

WriteLiteral(" class=\"table-responsive fixed-scroll-in-modal\"");

WriteLiteral(">\r\n                    <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n                        <thead>\r\n                            <tr>\r\n                  " +
"              <th");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">\r\n");


WriteLiteral("                                    ");


            
            #line default
            #line hidden
            
            #line 215 "..\..\Views\Office365User\AddUser.cshtml"
                               // A single header cell spans both columns, the checkbox and the
                               // name.
                               Write(Localizer.T(Html, "add-office365user", "LicenseName"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                </th>\r\n                            </tr>\r\n      " +
"                  </thead>\r\n                        <tbody>\r\n");


            
            #line default
            #line hidden
            
            #line 221 "..\..\Views\Office365User\AddUser.cshtml"
                         // CSP update: the same selection and seat rules as the non-CSP list, laid
                         // out as a table.
                         if (Model.SelectedSubscriptions != null && Model.SelectedSubscriptions.Count > 0)
                        {
                            // Works like allDisabled in the list layout and stays true only when
                            // every row ends up disabled.
                            var noSubscriptions = true;
                            var isSelected = "";
                            // Rows follow the order of SelectedSubscriptions, and each iteration
                            // reads its element by index.
                            for (var i = 0; i < Model.SelectedSubscriptions.Count; i++)
                            {
                                var id = office365NonCsp ? Model.SelectedSubscriptions[i].O365SubscriptionId : Model.SelectedSubscriptions[i].ResourceId;
                                var check = "";
                                // A held license is pre-checked and its id is added to the comma
                                // list, as in the non-CSP update branch.
                                if (Model.SelectedSubscriptions[i].IsSelected)
                                {
                                    check = "checked='checked'";
                                    isSelected = isSelected + id + ",";
                                }

                                var disabled = "";
                                // Computed after check is set, because the disabled test below
                                // reads check instead of IsSelected.
                                var avail = Model.SelectedSubscriptions[i].Quantity - Model.SelectedSubscriptions[i].ConsumedQuantity;
                                // An empty check here means the license is not selected, which
                                // matches the IsSelected test used in the non-CSP branch.
                                if (avail <= 0 && string.IsNullOrEmpty(check))
                                {
                                    disabled = "disabled='disabled'";
                                }
                                else
                                {
                                    // A single row that is held or still has seats keeps the save
                                    // button enabled.
                                    noSubscriptions = false;
                                }

            #line default
            #line hidden
WriteLiteral("                                        <tr>\r\n                                            <td");

WriteLiteral(" style=\"width: 10px;\"");

WriteLiteral(">\r\n                                                <input");

// These boxes share the UserSubscriptions name, so they post the same way as the list layout. The
// script's license handler still runs on them, but the CSP layout writes no apps section, counter,
// noapps label or plan rows, so its selectors match nothing.
WriteLiteral(" name=\"UserSubscriptions\"");

WriteLiteral(" id=\"UserSubscriptions\"");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" ");


                                                                  
            
            #line default
            #line hidden
            
            #line 248 "..\..\Views\Office365User\AddUser.cshtml"
                                                                    Write(check);

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 248 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                Write(disabled);

            
            #line default
            #line hidden
WriteLiteral(" value=\"");


            
            #line default
            #line hidden
            
            #line 248 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                       Write(id);

            
            #line default
            #line hidden
WriteLiteral("\" />\r\n                                            </td>\r\n                                            <td");

WriteLiteral(" style=\"padding-left: 0px;\"");

WriteLiteral(">\r\n");


WriteLiteral("                                                ");


            
            #line default
            #line hidden
            
            #line 252 "..\..\Views\Office365User\AddUser.cshtml"
                                   // The CSP table prints ResourceName unchanged, without the
                                   // colon split or the product-name lookup used in the list
                                   // layouts.
                                   Write(Model.SelectedSubscriptions[i].ResourceName);

            
            #line default
            #line hidden
WriteLiteral(" &nbsp; <label>(");


            
            #line default
            #line hidden
            
            #line 252 "..\..\Views\Office365User\AddUser.cshtml"
                                                                               // The owner name follows the resource name in
                                                                               // brackets.
                                                                               Write(Model.SelectedSubscriptions[i].OwnerName);

            
            #line default
            #line hidden
WriteLiteral(")</label> <small");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral("> (");


            
            #line default
            #line hidden
            
            #line 252 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                             // Same seat display as in the list layout, and a
                                                                                                                             // negative avail is printed as it is.
                                                                                                                             Write(avail);

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 252 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                                      Write(Localizer.T(Html, "add-office365user", "of"));

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 252 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                                                                 Write(Model.SelectedSubscriptions[i].Quantity);

            
            #line default
            #line hidden
WriteLiteral("  ");


            
            #line default
            #line hidden
            
            #line 252 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                                                                                                           Write(Localizer.T(Html, "add-office365user", "LicenseAvailable"));

            
            #line default
            #line hidden
WriteLiteral(")</small>\r\n                                            </td>\r\n                                        </tr>\r\n");


            
            #line 255 "..\..\Views\Office365User\AddUser.cshtml"
                            }

            
            #line default
            #line hidden
// Written inside the table body after the rows and carries the comma list collected in the loop.
WriteLiteral("                                    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" value=\"");


            
            #line default
            #line hidden
            
            #line 257 "..\..\Views\Office365User\AddUser.cshtml"
                                              Write(isSelected);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" id=\"ExistingSubscriptions\"");

WriteLiteral(" name=\"ExistingSubscriptions\"");

WriteLiteral(" />\r\n");


            
            #line 258 "..\..\Views\Office365User\AddUser.cshtml"
                                // If every row is disabled, no license can be assigned, so the
                                // save button is written disabled.
                                if (noSubscriptions)
                                {
                                    isDisableButton = "disabled='disabled'";
                                }
                            }
                            else
                            {
                
            
            #line default
            #line hidden
// With no subscriptions, one full-width row shows the NoLicensesFoundForThisUser text, and the
// save button stays enabled.
WriteLiteral("                                    <tr>\r\n\r\n                                        <" +
"td");

WriteLiteral(" style=\"padding-left: 0px;\"");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">\r\n");


WriteLiteral("                                            ");


            
            #line default
            #line hidden
            
            #line 267 "..\..\Views\Office365User\AddUser.cshtml"
                                       Write(Localizer.T(Html, "add-office365user", "NoLicensesFoundForThisUser"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                        </td>\r\n                                    <" +
"/tr>\r\n");


            
            #line 270 "..\..\Views\Office365User\AddUser.cshtml"
                            }

            
            #line default
            #line hidden
// Closes the table and the license group of the CSP update layout.
WriteLiteral("\r\n                        </tbody>\r\n                    </table>\r\n               " +
" </div>\r\n\r\n            </div>\r\n        </div>\r\n");


            
            #line 277 "..\..\Views\Office365User\AddUser.cshtml"
            }
        }
        else if (!office365NonCsp)
        {

            
            #line default
            #line hidden
// Create mode with the CSP provider. No box is pre-checked and no ExistingSubscriptions field is
// written.
WriteLiteral("<div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n    <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line default
            #line hidden
            
            #line 281 "..\..\Views\Office365User\AddUser.cshtml"
                                              Write(Localizer.T(Html, "add-office365user", "SelectLicenseForThisUser"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n\r\n        <div");

WriteLiteral(" class=\"table-responsive fixed-scroll-in-modal\"");

WriteLiteral(">\r\n            <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n                <thead>\r\n                    <tr>\r\n                        <th");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">\r\n");


WriteLiteral("                            ");


            
            #line default
            #line hidden
            
            #line 288 "..\..\Views\Office365User\AddUser.cshtml"
                       Write(Localizer.T(Html, "add-office365user", "LicenseName"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </th>\r\n                    </tr>\r\n                </" +
"thead>\r\n                <tbody>\r\n");


            
            #line default
            #line hidden
            
            #line 293 "..\..\Views\Office365User\AddUser.cshtml"
                     // Create with CSP: nothing is pre-checked, so any license with 0 or fewer
                     // seats is disabled.
                     if (Model.SelectedSubscriptions != null && Model.SelectedSubscriptions.Count > 0)
                    {
                        // Stays true until a row with seats left is found.
                        var noSubscriptions = true;
                        for (var i = 0; i < Model.SelectedSubscriptions.Count; i++)
                        {
                            var id = office365NonCsp ? Model.SelectedSubscriptions[i].O365SubscriptionId : Model.SelectedSubscriptions[i].ResourceId;
                            // check is never set in this loop, so every row starts unchecked.
                            var check = "";
                            var disabled = "";
                            var avail = Model.SelectedSubscriptions[i].Quantity - Model.SelectedSubscriptions[i].ConsumedQuantity;
                            // For example, Quantity 5 with ConsumedQuantity 5 gives 0 seats left,
                            // so the row is disabled.
                            if (avail <= 0)
                            {
                                disabled = "disabled='disabled'";
                            }
                            else
                            {
                                noSubscriptions = false;
                            }

            #line default
            #line hidden
// The same two-cell row as the update table: checkbox first, then name, owner and seats.
WriteLiteral("                                <tr>\r\n                                    <td");

WriteLiteral(" style=\"width: 10px;\"");

WriteLiteral(">\r\n                                        <input");

WriteLiteral(" name=\"UserSubscriptions\"");

WriteLiteral(" id=\"UserSubscriptions\"");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" ");


                                                              
            
            #line default
            #line hidden
            
            #line 317 "..\..\Views\Office365User\AddUser.cshtml"
                                                                Write(check);

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 317 "..\..\Views\Office365User\AddUser.cshtml"
                                                                            Write(disabled);

            
            #line default
            #line hidden
WriteLiteral(" value=\"");


            
            #line default
            #line hidden
            
            #line 317 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                   Write(id);

            
            #line default
            #line hidden
WriteLiteral("\" />\r\n                                    </td>\r\n                                    <td");

WriteLiteral(" style=\"padding-left: 0px;\"");

WriteLiteral(">\r\n\r\n");


WriteLiteral("                                        ");


            
            #line default
            #line hidden
            
            #line 321 "..\..\Views\Office365User\AddUser.cshtml"
                               // Unmodified ResourceName, as in the CSP update table.
                               Write(Model.SelectedSubscriptions[i].ResourceName);

            
            #line default
            #line hidden
WriteLiteral(" &nbsp; <label>(");


            
            #line default
            #line hidden
            
            #line 321 "..\..\Views\Office365User\AddUser.cshtml"
                                                                           Write(Model.SelectedSubscriptions[i].OwnerName);

            
            #line default
            #line hidden
WriteLiteral(")</label> <small");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral("> (");


            
            #line default
            #line hidden
            
            #line 321 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                         Write(avail);

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 321 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                                  Write(Localizer.T(Html, "add-office365user", "of"));

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 321 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                                                             Write(Model.SelectedSubscriptions[i].Quantity);

            
            #line default
            #line hidden
WriteLiteral("  ");


            
            #line default
            #line hidden
            
            #line 321 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                                                                                                       Write(Localizer.T(Html, "add-office365user", "LicenseAvailable"));

            
            #line default
            #line hidden
WriteLiteral(")</small>\r\n                                    </td>\r\n                                </tr>\r\n");


            
            #line 324 "..\..\Views\Office365User\AddUser.cshtml"
                        }

                        // If no row has seats left, nothing can be saved, so the save button is
                        // written disabled.
                        if (noSubscriptions)
                        {
                            isDisableButton = "disabled='disabled'";
                        }
                    }
                    else
                    {
                
            
            #line default
            #line hidden
// An empty list gives one spanning row with the no-licenses text.
WriteLiteral("                            <tr>\r\n\r\n                                <td");

WriteLiteral(" style=\"padding-left: 0px;\"");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">\r\n");


WriteLiteral("                                    ");


            
            #line default
            #line hidden
            
            #line 334 "..\..\Views\Office365User\AddUser.cshtml"
                               Write(Localizer.T(Html, "add-office365user", "NoLicensesFoundForThisUser"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                </td>\r\n                            </tr>\r\n");


            
            #line 337 "..\..\Views\Office365User\AddUser.cshtml"
                    }

            
            #line default
            #line hidden
// Closes the CSP create table and its group.
WriteLiteral("\r\n                </tbody>\r\n            </table>\r\n        </div>\r\n\r\n    </div>\r\n" +
"</div>\r\n");


            
            #line 345 "..\..\Views\Office365User\AddUser.cshtml"
        }
        else
        {

            
            #line default
            #line hidden
// Create mode with the non-CSP provider. This is a checkbox list like the update list, but with
// nothing pre-checked and no ExistingSubscriptions field.
WriteLiteral("<h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");


WriteLiteral("    ");


            
            #line default
            #line hidden
            
            #line 348 "..\..\Views\Office365User\AddUser.cshtml"
     Write(Localizer.T(Html, "add-office365user", "ProductLicenses"));

            
            #line default
            #line hidden
WriteLiteral("\r\n</h3>\r\n");


WriteLiteral("<div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n    <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line default
            #line hidden
            
            #line 350 "..\..\Views\Office365User\AddUser.cshtml"
                                              Write(Localizer.T(Html, "add-office365user", "SelectLicenses"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" style=\"");


            
            #line default
            #line hidden
// Same height rule as the update list, taken from paddingTop.
WriteLiteral("height:");


            
            #line default
            #line hidden
            
            #line 351 "..\..\Views\Office365User\AddUser.cshtml"
                               Write(paddingTop);

            
            #line default
            #line hidden
WriteLiteral(";");


            
            #line default
            #line hidden
WriteLiteral(" overflow:");


            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
WriteLiteral("auto;");

WriteLiteral("\"");

WriteLiteral(">\r\n");


            
            #line default
            #line hidden
            
            #line 352 "..\..\Views\Office365User\AddUser.cshtml"
             // Create with non-CSP: nothing is pre-checked, and licenses without seats are
             // disabled.
             if (Model.SelectedSubscriptions != null && Model.SelectedSubscriptions.Count > 0)
            {
                // IsSelected is not consulted here, so this stays true only when every license is
                // out of seats.
                var allDisabled = true;
                foreach (var vendor in Model.SelectedSubscriptions)
                {
                    var id = office365NonCsp ? vendor.O365SubscriptionId : vendor.ResourceId;
                    var check = "";
                    var disabled = "";
                    // Zero seats or fewer disables the box. With Quantity 3 and ConsumedQuantity
                    // 1, avail is 2 and the box stays enabled.
                    var avail = vendor.Quantity - vendor.ConsumedQuantity;
                    if (avail <= 0)
                    {
                        disabled = "disabled='disabled'";
                    }
                    else
                    {
                        allDisabled = false;
                    }

            #line default
            #line hidden
            
            #line 373 "..\..\Views\Office365User\AddUser.cshtml"
          
                        // ResourceName must not be null, because Substring is called on it
                        // directly. The same split and fallback is repeated wherever a product
                        // name is shown.
                        var displayName = vendor.ResourceName.Substring(vendor.ResourceName.IndexOf(':') + 1);
                        var productDisplayName = Localizer.T(Html, "o365-product-names", displayName);
                        productDisplayName = string.IsNullOrEmpty(productDisplayName) ? displayName : productDisplayName;
                    
            #line default
            #line hidden
WriteLiteral("<div");

WriteLiteral(" class=\"checkbox checkboxnlabel \"");

WriteLiteral(">\r\n                            <label>\r\n                                <input");

WriteLiteral(" name=\"UserSubscriptions\"");

WriteLiteral(" id=\"UserSubscriptions\"");

WriteLiteral(" type=\"checkbox\"");

// Same subscriptions class as the update list, so the script's checked count includes these boxes.
WriteLiteral(" class=\"subscriptions\"");

WriteLiteral(" ");


                                                                                                            
            
            #line default
            #line hidden
            
            #line 380 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                      Write(check);

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 380 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                Write(disabled);

            
            #line default
            #line hidden
WriteLiteral(" value=\"");


            
            #line default
            #line hidden
            
            #line 380 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                         Write(id);

            
            #line default
            #line hidden
WriteLiteral("\" dn=\"");


            
            #line default
            #line hidden
            
            #line 380 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                                   Write(productDisplayName);

            
            #line default
            #line hidden
WriteLiteral("\" />  ");


            
            #line default
            #line hidden
            
            #line 380 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                                                                         Write(productDisplayName);

            
            #line default
            #line hidden
WriteLiteral(" &nbsp;&nbsp;\r\n                                <small");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral("> (");


            
            #line default
            #line hidden
            
            #line 381 "..\..\Views\Office365User\AddUser.cshtml"
                                           Write(avail);

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 381 "..\..\Views\Office365User\AddUser.cshtml"
                                    Write(Localizer.T(Html, "add-office365user", "of"));

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 381 "..\..\Views\Office365User\AddUser.cshtml"
                                              Write(vendor.Quantity);

            
            #line default
            #line hidden
WriteLiteral("  ");


            
            #line default
            #line hidden
            
            #line 381 "..\..\Views\Office365User\AddUser.cshtml"
                                                             Write(Localizer.T(Html, "add-office365user", "LicenseAvailable"));

            
            #line default
            #line hidden
WriteLiteral(")</small>\r\n                            </label>\r\n                        </div>\r\n");


            
            #line 384 "..\..\Views\Office365User\AddUser.cshtml"
                }
                // Set only for a non-empty list. An empty list leaves the button enabled.
                if (allDisabled)
                {
                    isDisableButton = "disabled='disabled'";
                }
            }

            
            #line default
            #line hidden
// Closes the list and the license group of the non-CSP create layout.
WriteLiteral("\r\n        </div>\r\n    </div>\r\n</div>\r\n");


            
            #line 390 "..\..\Views\Office365User\AddUser.cshtml"
        }
        // The apps section and the IsNonCSPUser flag exist only for the non-CSP provider.
        if (office365NonCsp)
        {

            
            #line default
            #line hidden
// Posted with the literal value true and only by the non-CSP layout. The CSP layouts send no
// IsNonCSPUser field.
WriteLiteral("<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"IsNonCSPUser\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" />\r\n");


            
            #line 394 "..\..\Views\Office365User\AddUser.cshtml"
     
            // On create, the apps section starts hidden. The script shows it once any license
            // checkbox is checked.
            var addappsSecHidden = Model.IsUpdate ? "" : "hidden";

            
            #line default
            #line hidden
// The hidden class lets the script show the section when a license is checked and hide it again
// when none is. In update mode it starts visible, even when no license is held.
WriteLiteral("<div");

WriteLiteral(" class=\"");


            
            #line default
            #line hidden
            
            #line 396 "..\..\Views\Office365User\AddUser.cshtml"
             Write(addappsSecHidden);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" id=\"appSection\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"form-group\"");

// Heading row with the app count. The serviceplans id is separate from serviceplanssection, which
// is the id the script scopes its plan selectors to.
WriteLiteral(" id=\"serviceplans\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");


                                         
            
            #line default
            #line hidden
            
            #line 398 "..\..\Views\Office365User\AddUser.cshtml"
                                                 Write(Localizer.T(Html, "add-office365user", "Apps"));

            
            #line default
            #line hidden
            
            #line 398 "..\..\Views\Office365User\AddUser.cshtml"
                                                             
            
            #line default
            #line hidden
WriteLiteral("<span");

// The script reads and writes this span's value attribute through attr, so the attribute holds the
// running total.
WriteLiteral(" id=\"selectedappscount\"");

WriteLiteral(" value=\"");


            
            #line default
            #line hidden
            
            #line 398 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                              // The value attribute holds the number the script
                                                                                              // does its arithmetic on. The text in parentheses
                                                                                              // only displays it.
                                                                                              Write(subscriptionsCount );

            
            #line default
            #line hidden
WriteLiteral("\"");

// Display text only. After each change the script rewrites it as " (n)", so unchecking one plan
// under a value of 5 shows (4) and stores 4.
WriteLiteral("> (");


            
            #line default
            #line hidden
            
            #line 398 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                          Write(subscriptionsCount );

            
            #line default
            #line hidden
WriteLiteral(")</span></h3>\r\n");


WriteLiteral("        </div>\r\n    </div>\r\n\r\n    <div");

// The script restricts its data-attribute selectors to this section, so plan rows must stay inside
// it.
WriteLiteral(" id=\"serviceplanssection\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line default
            #line hidden
            
            #line 403 "..\..\Views\Office365User\AddUser.cshtml"
                                                          // Label of the filter select that narrows the plan
                                                          // rows to one license.
                                                          Write(Localizer.T(Html, "add-office365user", "ShowAppsFor"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");


            
            #line default
            #line hidden
            
            #line 405 "..\..\Views\Office365User\AddUser.cshtml"
                 // The filter select is written only when licenses exist. Otherwise the script's
                 // LicencesList handler finds no element to bind to.
                 if (Model.SelectedSubscriptions != null && Model.SelectedSubscriptions.Count > 0)
                {

            
            #line default
            #line hidden
WriteLiteral("                    <select");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" id=\"LicencesList\"");

WriteLiteral(" name=\"LicencesList\"");

WriteLiteral(">\r\n\r\n                        <option");

// ALL is the first option and starts selected. The script treats the literal value ALL as a
// request to show every plan row.
WriteLiteral(" selected");

WriteLiteral(" value=\"ALL\"");

WriteLiteral(">");


            
            #line default
            #line hidden
            
            #line 409 "..\..\Views\Office365User\AddUser.cshtml"
                                           Write(Localizer.T(Html, "add-office365user", "AllLicenses"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n\r\n");


            
            #line default
            #line hidden
            
            #line 411 "..\..\Views\Office365User\AddUser.cshtml"
                         // One option per license, in list order, each valued by its
                         // O365SubscriptionId.
                         foreach (var vendor in Model.SelectedSubscriptions)
                        {
                            // This variable is reused after the section div has already been
                            // written, so here it only controls the options. Each option is hidden
                            // unless its license is selected, and the script reveals it when the
                            // license is checked.
                            addappsSecHidden = "hidden";
                            if (vendor.IsSelected)
                            {
                                addappsSecHidden = "";
                            }
                            // Same colon split and name fallback as the license checkboxes, so the
                            // option text matches the dn and label of that license.
                            var displayName = vendor.ResourceName.Substring(vendor.ResourceName.IndexOf(':') + 1);
                            var productDisplayName = Localizer.T(Html, "o365-product-names", displayName);
                            productDisplayName = string.IsNullOrEmpty(productDisplayName) ? displayName : productDisplayName;

            #line default
            #line hidden
WriteLiteral("<option");

WriteLiteral(" class=\"");


                                                        
            
            #line default
            #line hidden
            
            #line 419 "..\..\Views\Office365User\AddUser.cshtml"
                                                        // Writes either an empty class or hidden for this
                                                        // option. The script removes or adds hidden as the
                                                        // matching license box changes.
                                                        Write(addappsSecHidden);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" value=\"");


            
            #line default
            #line hidden
            
            #line 419 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                     // The option value must equal the data-attribute of
                                                                                     // the plan rows, because the filter script selects
                                                                                     // plan rows by it.
                                                                                     Write(vendor.O365SubscriptionId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">");


            
            #line default
            #line hidden
            
            #line 419 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                                Write(productDisplayName);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 420 "..\..\Views\Office365User\AddUser.cshtml"
                        }
            
            #line default
            #line hidden
// Closes the select after the ALL option and one option per license.
WriteLiteral("                    </select>\r\n");


            
            #line 422 "..\..\Views\Office365User\AddUser.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n\r\n            <div");

WriteLiteral(" class=\"col-sm-offset-4 col-sm-8\"");

WriteLiteral(">\r\n                <div");

// Unlike the license list, the plan area has a fixed 180px height and scrolls beyond it.
WriteLiteral(" style=\"height:180px; overflow:auto;\"");

WriteLiteral(">\r\n");


            
            #line default
            #line hidden
            
            #line 427 "..\..\Views\Office365User\AddUser.cshtml"
                     
                        // The "no apps" label is hidden as soon as any license is selected.
                        var hidden = "";
                        // hidden starts empty and turns into hidden only when some license is
                        // selected. A null list leaves the label visible.
                        if (Model.SelectedSubscriptions != null)
                        {
                            if (Model.SelectedSubscriptions.Any(sub => sub.IsSelected))
                                hidden = "hidden";
                        }
                    
            #line default
            #line hidden
WriteLiteral("\r\n                    <label");

WriteLiteral(" id=\"noapps\"");

// The label's class joins hidden with control-label and gives hidden control-label when any
// license is selected. The script adds or removes hidden as licenses are checked.
WriteAttribute("class", Tuple.Create(" class=\"", 24029), Tuple.Create("\"", 24061)
            
            #line 432 "..\..\Views\Office365User\AddUser.cshtml"
, Tuple.Create(Tuple.Create("", 24037), Tuple.Create<System.Object, System.Int32>(hidden
            
            #line default
            #line hidden
, 24037), false)
, Tuple.Create(Tuple.Create(" ", 24047), Tuple.Create<System.Object, System.Int32>("control-label", 24048), true)
);

WriteLiteral(">");


            
            #line default
            #line hidden
            
            #line 432 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                     Write(Localizer.T(Html, "add-office365user", "NoAppsText"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n");


            
            #line 433 "..\..\Views\Office365User\AddUser.cshtml"
                    

            
            #line default
            #line hidden
            
            #line 434 "..\..\Views\Office365User\AddUser.cshtml"
                     // Goes over all licenses, selected or not, so every license gets its count
                     // input and plan rows before the script can reveal them.
                     if (Model.SelectedSubscriptions != null && Model.SelectedSubscriptions.Count > 0)
                    {
                        foreach (var vendor in Model.SelectedSubscriptions)
                        {
                            // This per-license hidden input holds the count of enabled plans. The
                            // script adds it to the counter when the license is checked and
                            // subtracts it when the license is unchecked.
                            var appsid = "appscount" + vendor.O365SubscriptionId;
                            // A null ServicePlans gives 0, so checking such a license leaves the
                            // counter unchanged. For example, 4 plans with 1 disabled give 3.
                            var numberofApps = vendor.ServicePlans == null ? 0 : vendor.ServicePlans.Where(a => !a.IsDisabled).Count();

            #line default
            #line hidden
// The id is appscount followed by O365SubscriptionId. The script builds the same id from the
// checkbox value to read this count.
WriteLiteral("                            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"");


                                                                                     Write(appsid);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" value=\"");


            
            #line default
            #line hidden
            
            #line 439 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                            Write(numberofApps);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" />\r\n");


            
            #line 440 "..\..\Views\Office365User\AddUser.cshtml"

                            // Licenses without plans get only the count input and no rows.
                            if (vendor.ServicePlans != null && vendor.ServicePlans.Count > 0)
                            {
                                // Plan rows of unselected licenses render hidden but stay in the
                                // DOM, so checking a license only toggles a class.
                                hidden = vendor.IsSelected ? "" : "hidden";
                                // displayName, the plain text after the colon, is the first
                                // argument of the plan label lookup below. productDisplayName
                                // appears only in brackets after each plan.
                                var displayName = vendor.ResourceName.Substring(vendor.ResourceName.IndexOf(':') + 1);
                                var productDisplayName = Localizer.T(Html, "o365-product-names", displayName);
                                productDisplayName = string.IsNullOrEmpty(productDisplayName) ? displayName : productDisplayName;
            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line default
            #line hidden
            
            #line 446 "..\..\Views\Office365User\AddUser.cshtml"
                                 // Each plan becomes one checkbox row tagged with its license id,
                                 // so the filter and the license handler can show or hide it.
                                 foreach (var plan in vendor.ServicePlans)
                                {
                                    // Plans are shown checked by default. Only those flagged
                                    // IsDisabled start unchecked.
                                    var check = "checked";
                                    if (plan.IsDisabled)
                                    {
                                        check = "";
                                        // Uses the same "subscriptionId|ServiceName" format as the
                                        // checkbox value, so the script can find and remove the
                                        // matching hidden input when the plan is re-checked.
                                        var planToDisable = $"{vendor.O365SubscriptionId}|{plan.ServiceName}";
                                        // Collected here but written out only after the whole
                                        // loop, in the hidden disabledPlansList.
                                        disabledplans.Add(planToDisable);
                                    }

                                    // The product display name is used as the localizer section,
                                    // and plan names fall back to the raw ServiceName.
                                    var label = Localizer.T(Html, displayName, plan.ServiceName);
                                    label = string.IsNullOrEmpty(label) ? plan.ServiceName : label;
                                    // Stays empty unless the plan's TargetType is Tenant.
                                    var isInput = "";
            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line default
            #line hidden
            
            #line 459 "..\..\Views\Office365User\AddUser.cshtml"
                                     // Tenant-level plans are shown but cannot be toggled per
                                     // user. As disabled inputs, they are not posted.
                                     if (!string.IsNullOrEmpty(plan.TargetType) && plan.TargetType.Equals("Tenant"))
                                    {
                                        // Equals compares exactly, so only the text Tenant in that
                                        // case makes the plan row disabled. A null or empty
                                        // TargetType is ruled out first, which keeps Equals from
                                        // being called on null.
                                        isInput = "disabled='disabled'";
                                    }                                   

            
            #line default
            #line hidden
// The class is written in parts: checkbox, checkboxnlabel, then hidden when the license is not
// selected.
WriteLiteral("                                            <div");

WriteLiteral(" class=\"");


                                                     Write("checkbox");

            
            #line default
            #line hidden
WriteLiteral(" ");


                                                     
            #line default
            #line hidden
            
            #line 464 "..\..\Views\Office365User\AddUser.cshtml"
                                                         Write("checkboxnlabel");

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 464 "..\..\Views\Office365User\AddUser.cshtml"
                                                                          Write(hidden);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-attribute=\"");


            
            #line default
            #line hidden
            
            #line 464 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                        // The license id. Both the LicencesList filter and
                                                                                        // the license handler select rows with
                                                                                        // [data-attribute=id].
                                                                                        Write(vendor.O365SubscriptionId);

            
            #line default
            #line hidden
WriteLiteral("\"");

// A name on a div is not a form control, so nothing is posted for it.
WriteLiteral(" name=\"serviceplanslist\"");

WriteLiteral(">\r\n                                                <label>\r\n                        " +
"                            <input");

// Checked, enabled plans post under serviceplan, and a Tenant plan is disabled and posts nothing
// even while checked. The script's plan handler is bound through this name.
WriteLiteral(" name=\"serviceplan\"");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(" id=\"serviceplan\"");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" ");


                                                                            
            
            #line default
            #line hidden
            
            #line 467 "..\..\Views\Office365User\AddUser.cshtml"
                                                                             // Either empty or disabled='disabled' for Tenant
                                                                             // plans.
                                                                             Write(isInput);

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line default
            #line hidden
            
            #line 467 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                       // Either checked or empty. A plan flagged IsDisabled
                                                                                       // starts unchecked and already has an entry in
                                                                                       // disabledplans.
                                                                                       Write(check);

            
            #line default
            #line hidden
WriteLiteral(" value=\"");


            
            #line default
            #line hidden
            
            #line 467 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                // The value joins the license id and ServiceName
                                                                                                // with a pipe, so plan P of license s gives s|P.
                                                                                                // ServicePlansToDisable entries use the same format.
                                                                                                Write(vendor.O365SubscriptionId);

            
            #line default
            #line hidden
WriteLiteral("|");


            
            #line default
            #line hidden
            
            #line 467 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                                 Write(plan.ServiceName);

            
            #line default
            #line hidden
WriteLiteral("\" />\r\n");


WriteLiteral("                                                    ");


            
            #line default
            #line hidden
            
            #line 468 "..\..\Views\Office365User\AddUser.cshtml"
                                               // The plan label comes first, then the product name
                                               // in brackets, so plans of different licenses can be
                                               // told apart when ALL is shown.
                                               Write(label);

            
            #line default
            #line hidden
WriteLiteral(" &nbsp; (");


            
            #line default
            #line hidden
            
            #line 468 "..\..\Views\Office365User\AddUser.cshtml"
                                                             Write(productDisplayName);

            
            #line default
            #line hidden
WriteLiteral(")\r\n                                                </label>\r\n                     " +
"                       </div>\r\n\r\n");


WriteLiteral("                                        ");


WriteLiteral("\r\n");


            
            #line default
            #line hidden
            
            #line 473 "..\..\Views\Office365User\AddUser.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("                                ");


            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 475 "..\..\Views\Office365User\AddUser.cshtml"
                            }
                        }
                    }
                    
            
            #line default
            #line hidden
// Kept hidden, because it only holds inputs to be posted.
WriteLiteral("\r\n                    <ul");

WriteLiteral(" id=\"disabledPlansList\"");

WriteLiteral(" class=\"hidden\"");

WriteLiteral(">\r\n");


            
            #line default
            #line hidden
            
            #line 478 "..\..\Views\Office365User\AddUser.cshtml"
                         // These pre-disabled plans are posted even if the user changes nothing.
                         // The script appends and removes entries in this list as plans are
                         // toggled.
                         foreach (var plan in disabledplans)
                        {

            
            #line default
            #line hidden
WriteLiteral("                            <li>\r\n                                <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"ServicePlansToDisable[]\"");

WriteLiteral(" value=\"");


            
            #line default
            #line hidden
            
            #line 481 "..\..\Views\Office365User\AddUser.cshtml"
                                                                          // Each entry is a hidden input whose posted name
                                                                          // includes the [] suffix, with one input per plan
                                                                          // that starts unchecked.
                                                                          Write(plan);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" />\r\n                            </li>\r\n");


            
            #line 483 "..\..\Views\Office365User\AddUser.cshtml"
                        }
            
            #line default
            #line hidden
WriteLiteral("\r\n                    </ul>\r\n                </div>\r\n\r\n            </div>\r\n     " +
"   </div>\r\n    </div>\r\n</div>\r\n");


            
            #line 491 "..\..\Views\Office365User\AddUser.cshtml"
        }

            
            #line default
            #line hidden
// A dashed rule separates the fields from the buttons in every layout.
WriteLiteral("<div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");


WriteLiteral("<div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n        <button");

// Submitting sends the form through the ajax options. When isDisableButton holds
// disabled='disabled', this button can't submit.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" id=\"savebutton\"");

WriteLiteral(" ");


                                                                                   // Empty, or disabled='disabled' when no license
                                                                                   // checkbox was usable in the active branch.
                                                                                   Write(isDisableButton);

            
            #line default
            #line hidden
WriteLiteral(" class=\"btn btn-primary\"><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");


                                                                                                               
            
            #line default
            #line hidden
            
            #line 495 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                  // Create or Update, chosen from IsUpdate near the
                                                                                                                  // top of the form.
                                                                                                                  Write(btnText);

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel is a plain button, so it never submits. It only calls Layout.CloseModelDialog.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");


                                                                                                                                       
            
            #line default
            #line hidden
            
            #line 496 "..\..\Views\Office365User\AddUser.cshtml"
                                                                                                                                          Write(Localizer.T(Html, "add-office365user", "Cancel"));

            
            #line default
            #line hidden
// Closes the button row. The end of the using block that follows writes the closing form tag.
WriteLiteral("</button>\r\n    </div>\r\n</div>\r\n");


            
            #line 498 "..\..\Views\Office365User\AddUser.cshtml"
    }

            
            #line default
            #line hidden
// The script comes after the closing form tag but in the same response, so every render of this
// view delivers it. The LicencesList handler hides every plan row and then shows only the rows
// whose data-attribute equals the chosen id. The value ALL removes hidden from every row that has
// a data-attribute.
WriteLiteral("<script");

// When a plan is unchecked, the plan handler appends a ServicePlansToDisable entry with the plan's
// own value, and when it is checked again, it removes the input with that value. The hidden list
// therefore holds one input per plan left unchecked. The UsageLocation handler only ever sets
// IsUsageLocationUpdated to true and never back to false.
WriteLiteral(" type=\"text/javascript\"");

// Unobtrusive validation is parsed again because this markup arrives through ajax after the page
// has loaded. The change handlers are delegated on document so they also reach replaced markup.
// Unchecking a plan adds a hidden disable entry and lowers the counter by 1. Checking a license
// adds its appscount value; for example, a counter of 5 plus a license with 3 enabled plans gives
// 8. Unchecking a license subtracts that value again. When no .subscriptions box remains checked,
// the apps section is hidden and the "no apps" label is shown.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#adduser');\r\n\r\n    $(\"form#adduser #LicencesL" +
"ist\").change(function () {\r\n        var selectedLicense = $(\'form#adduser #LicencesLis" +
"t :selected\').val();\r\n        if (selectedLicense == \'ALL\') {\r\n\r\n            $(\"#s" +
"erviceplanssection [data-attribute]\").each(function () {\r\n                $(this).r" +
"emoveClass(\'hidden\');\r\n            })\r\n        }\r\n        else {\r\n            " +
"$(\"#serviceplanssection [data-attribute]\").each(function () {\r\n                $(thi" +
"s).addClass(\'hidden\');\r\n            })\r\n\r\n            $(\"#serviceplanssection [d" +
"ata-attribute=\" + selectedLicense + \"]\").each(function () {\r\n                $(thi" +
"s).removeClass(\'hidden\');\r\n            })\r\n        }\r\n    });\r\n\r\n    $(\'.accor" +
"dion-toggle\').click(function () {\r\n        var id = $(this).attr(\"value\");\r\n      " +
"  $(\'.\' + id).toggle();\r\n    });\r\n    $(document).on(\"change\", \"input[name=\'service" +
"plan\']\", function () {\r\n        if ($(this).prop(\"checked\") == false) {\r\n\r\n        " +
"    $(\'#disabledPlansList\').append(\'<li><input type=\"hidden\" name=\"ServicePlansToDi" +
"sable[]\" value=\"\' + $(this).val() + \'\"></li >\');\r\n\r\n            var totalCount =" +
" parseInt($(\'#selectedappscount\').attr(\'value\')) - 1;\r\n            $(\'#selectedappsc" +
"ount\').text(\' (\' + totalCount + \')\');\r\n            $(\'#selectedappscount\').attr(\'v" +
"alue\', totalCount);\r\n        }\r\n        else {\r\n            $(\"#disabledPlansList li " +
"input[value=\'\" + $(this).val() + \"\']\").remove();\r\n            var totalCount = 1 +" +
" parseInt($(\'#selectedappscount\').attr(\'value\'));\r\n            $(\'#selectedappscount" +
"\').text(\' (\' + totalCount + \')\');\r\n            $(\'#selectedappscount\').attr(\'value" +
"\', totalCount);\r\n        }\r\n\r\n    });\r\n\r\n    $(document).on(\"change\", \"input[name=" +
"\'UserSubscriptions\']\", function () {\r\n        if (\"input[name=\'UserSubscriptions\']" +
"\")\r\n            $(\'#appSection\')\r\n        if ($(this).prop(\"checked\") == true) {\r" +
"\n            $(\'#noapps\').addClass(\'hidden\');\r\n            var val = $(this).attr(\"v" +
"alue\");\r\n            var displayName = $(this).attr(\"dn\");\r\n\r\n            $(\"#Licen" +
"cesList [value=\" + val + \"]\").removeClass(\"hidden\");\r\n\r\n            $(\"#serviceplans" +
"section [data-attribute=\" + val + \"]\").each(function () {\r\n                $(this)" +
".removeClass(\'hidden\');\r\n            })\r\n\r\n            var noOfApps = parseInt($(\'#a" +
"ppscount\' + val).val());\r\n            var totalCount = noOfApps + parseInt($(\'#selecte" +
"dappscount\').attr(\'value\'));\r\n            $(\'#selectedappscount\').text(\' (\' + totalCou" +
"nt + \')\');\r\n            $(\'#selectedappscount\').attr(\'value\', totalCount);\r\n\r\n        }" +
"\r\n        else {\r\n            var val = $(this).attr(\"value\");\r\n\r\n            $(\"#L" +
"icencesList [value=\" + val + \"]\").addClass(\"hidden\");\r\n\r\n            $(\"#servicepl" +
"anssection [data-attribute=\" + val + \"]\").each(function () {\r\n                $(this" +
").addClass(\'hidden\');\r\n            })\r\n\r\n            var noOfApps = parseInt($(\'#ap" +
"pscount\' + val).val());\r\n            var totalCount = parseInt($(\'#selectedappscount\')" +
".attr(\'value\')) - noOfApps;\r\n            $(\'#selectedappscount\').text(\' (\' + totalCoun" +
"t + \')\');\r\n            $(\'#selectedappscount\').attr(\'value\', totalCount);\r\n\r\n        }\r" +
"\n\r\n        if ($(\'.subscriptions:checked\').size() == 0) {\r\n            $(\'#noapps\').r" +
"emoveClass(\'hidden\');\r\n            $(\'#appSection\').addClass(\'hidden\');\r\n        }\r\n " +
"       else {\r\n\r\n            $(\'#appSection\').removeClass(\'hidden\');\r\n        }\r\n\r\n  " +
"  });\r\n    $(\'form#adduser #UsageLocation\').on(\"change\", function () {\r\n        $(\'" +
"form#adduser #IsUsageLocationUpdated\').val(true);\r\n    });\r\n\r\n</script>\r\n");


        }
    }
}

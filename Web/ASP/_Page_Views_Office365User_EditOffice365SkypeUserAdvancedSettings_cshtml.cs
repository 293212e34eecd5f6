/*
 * Renders an asynchronous form for changing one user's Skype policies, with one dropdown block for
 * each of the model's eight policy lists that is not null, always in the same order. The form
 * carries the user and organization values as hidden fields, repeated inside later blocks, plus a
 * PolicyName hidden field naming each policy type. One shared string is reassigned before every
 * option, so only options whose IsSelected is true carry the selected attribute. Each Update
 * button hands its select's id to a client function instead of submitting, the response replaces
 * the wrapper div's contents, and a closing script re-parses validation for the form.
 */
namespace ASP {
    #line 5 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 6 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 7 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    
    #line default
    #line hidden
    
    #line 10 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 11 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 12 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 13 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 14 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 15 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 16 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 17 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 18 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    
    #line 19 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 20 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 21 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using BRARENEX.Web.Models.Skype;
    
    #line default
    #line hidden
    
    #line 22 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 23 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using BRARENEX.Web.Models.Office365;
    
    #line default
    #line hidden
    
    #line 24 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 25 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    
    #line default
    #line hidden
    
    #line 26 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    
    #line default
    #line hidden
    
    #line 27 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    
    
    #line default
    #line hidden
    using System;

    using System.Collections.Generic;



    /// <summary>
    /// The virtual path attribute names the view file this class renders, and the base type fixes
    /// the model to SkypeOnlineUserPoliciesListModel. If a controller passes any other model type,
    /// MVC throws an InvalidOperationException when the model is assigned to the view data, before
    /// Execute writes anything.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [global::System.Web.WebPages.PageVirtualPathAttribute("~/Views/Office365User/EditOffice365SkypeUserAdvancedSettings.cshtml")]
    public class _Page_Views_Office365User_EditOffice365SkypeUserAdvancedSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.SkypeOnlineUserPoliciesListModel> {
        /// <summary>
        /// The constructor does no work. The MVC view machinery attaches the model, the HTTP
        /// context and the Html, Ajax and Url helpers to the instance before it calls Execute, so
        /// none of them are set yet at this point.
        /// </summary>
        public _Page_Views_Office365User_EditOffice365SkypeUserAdvancedSettings_cshtml() {
        }
        /// <summary>
        /// Returns the current request's application object cast to global_asax. The cast is
        /// direct, so an application object of any other type raises InvalidCastException rather
        /// than yielding null.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole response in document order: header values on the model, the wrapper
        /// div, the form with its hidden identity fields, one block per policy list that is not
        /// null, then the closing div and the validation script. The form sits in a using block, so
        /// its closing tag is written when that block ends, after the last policy block. With every
        /// list null, the form still holds the UserId, UserName, OrganizationId and first
        /// PolicyName hidden fields, because those are written before the first null check.
        /// </summary>
        public override void Execute() {
// The page title and breadcrumbs are set on the model before any markup is written, so the layout
// reads them when it renders around this view. The keys belong to the "edit-skypeuser"
// localization group. The field labels below use "add-skypeuser".
Model.Title = Localizer.T(Html, "edit-skypeuser", "EditUserHead");

// The breadcrumb trail has two entries: the users quick link, then this page's heading. The layout
// shows them in list order.
Model.BredCrums = new List<string>() { Localizer.T(Html, "edit-skypeuser", "Quick-Link1-Users"), Localizer.T(Html, "edit-skypeuser", "EditUserHead") };




// Every update button posts through these options. The server response replaces the contents of
// the element whose id is UpdateTargetId. That id must stay equal to the wrapper div written just
// below, or the response has nowhere to go. OnBegin and OnComplete bracket the request with the
// layout's loading indicator. OnComplete runs on success and on failure, so the indicator is
// always turned off.
AjaxOptions op = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, UpdateTargetId = "changeskupeuseradvancesettings", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);", };

// The variable holds the attribute text for the option being written. Every loop overwrites it
// before it is used, so its initial value never reaches the page. As an example, a policy with
// IsSelected true produces an option tag ending in value="Name" selected, and one with IsSelected
// false ends in value="Name" followed by a lone space, which the browser ignores. Because the
// variable is shared by all eight loops, a Write(selected) placed before its loop's assignment
// would carry the previous option's state into the next one.
string selected = "selected";


// This div is the replacement target named in the options above. The whole form sits inside it, so
// each successful post swaps in a freshly rendered copy of this view, including the script at the
// end.
WriteLiteral("\r\n\r\n<div id=\"changeskupeuseradvancesettings\">\r\n\r\n");




// The form posts to the UpdateSkypeUserPolicy action on the Office365User controller. Its id
// differs from the wrapper div's id. The closing script selects the form by this id, and the
// options select the wrapper by the other one, so each id has its own dependent.
using (Ajax.BeginForm("UpdateSkypeUserPolicy", "Office365User", op, new { @class = "form-horizontal", id = "changeskypeuseradvancesettings", name = "changeskypeuseradvancesettings" }))
{

            
            #line 84 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
// UserId, UserName and OrganizationId travel as hidden fields with every post. The update action
// identifies the user and organization only from these values.
Write(Html.Hidden("UserId", Model.O365UserId));

            
            #line default
            #line hidden


            
            #line 85 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
// UserName is filled from O365UserName but posted under the name UserName. The Hidden helper
// prefers a ModelState entry with the same name over the value passed here, so when a post of this
// form re-renders the view, the bound value wins over the model. When the passed value is null,
// the helper looks up "UserName" in the view data instead, not O365UserName.
Write(Html.Hidden("UserName", Model.O365UserName));

            
            #line default
            #line hidden


            
            #line 86 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
// OrganizationId is written under the same name as its model property. Counting this copy and one
// inside each of the seven later blocks, the page can hold up to eight OrganizationId inputs, all
// carrying the same value.
Write(Html.Hidden("OrganizationId", Model.OrganizationId));

            
            #line default
            #line hidden


            
            #line 87 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
// PolicyName names the policy type being written. Every section that renders adds another hidden
// PolicyName with a different value into the same form. A post therefore carries as many
// PolicyName values as there are rendered sections, in page order.
Write(Html.Hidden("PolicyName", "ConferencingPolicy"));

            
            #line default
            #line hidden




    // Each policy type is optional. A null list hides the whole section, including its hidden
    // fields and update button, so the page can show any subset of the eight types.
    if (Model.ConferencingPolicies != null)
    {

// Each block opens a Bootstrap form-group row and splits it into col-sm-4 for the label, col-sm-6
// for the select and col-sm-2 for the button. These add up to the twelve columns of a row, so
// widening one column means narrowing another to keep the total at 12.
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

// WriteLiteral writes its text unencoded, so these markup fragments must already be valid HTML.
// Only the values handed to Write further down are encoded, and only where they are plain strings.
WriteLiteral(">");


            
            #line 97 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                   // Labels are looked up per policy type from the
                                                   // localization group. The key equals the type name,
                                                   // so adding a type needs a matching resource entry.
                                                   Write(Localizer.T(Html, "add-skypeuser", "ConferencingPolicy"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                    <select");

// The select's name is the key its chosen value posts under: the chosen option's value, either a
// policy name or the empty Automatic value, arrives as ConferencingPolicies.
WriteLiteral(" name=\"ConferencingPolicies\"");

// The id is written separately from the name, although both hold the same text. Renaming this
// select means changing the name, this id, the onclick argument and whatever reads the posted key,
// all together.
WriteLiteral(" id=\"ConferencingPolicies\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");


            
            #line 99 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            
            #line default
            #line hidden
// The first option has an empty value and is labelled with the localized "Automatic" text.
// Choosing it submits an empty string for this type rather than a policy name.
WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");


            
            #line 99 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                   // The Automatic label is looked up again in every
                                                                   // block with the same group and key, so the first
                                                                   // option of every select shows the same localized
                                                                   // text.
                                                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 100 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                             // Option values are policy names and the visible text is the display
                             // name. The value, not the display text, is what gets submitted. An
                             // empty Policies list still renders the select with only the
                             // "Automatic" option. A null Policies list on a non-null container
                             // would throw here.
                             foreach (var policy in Model.ConferencingPolicies.Policies)
                            {
                                // IsSelected alone decides the attribute, and nothing here limits
                                // it to one option. If two policies in the same list are flagged,
                                // both options get selected, and a single-choice select then shows
                                // the last of them in page order.
                                selected = policy.IsSelected ? "selected" : "";
            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteLiteral(" value=\"");


            
            #line 102 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                             // The option value is the policy Name, which becomes
                                                             // the posted value when this option is chosen. When
                                                             // Name is a plain string, Write HTML-encodes it, so
                                                             // a double quote inside a name becomes &quot; rather
                                                             // than ending the attribute early.
                                                             Write(policy.Name);

            
            #line default
            #line hidden
// Closes the value attribute. The space written next separates it from the selected text, or from
// nothing, that follows inside the option tag.
WriteLiteral("\"");

WriteLiteral(" ");


            
            #line 102 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                  // "selected" is written only inside the option of the
                                                                  // user's current policy; where there is none, the
                                                                  // browser shows the first option, "Automatic".
                                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 102 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                                                     // DisplayName is only the visible text. Changing it
                                                                                                     // alters what the user reads but not what is
                                                                                                     // submitted.
                                                                                                     Write(policy.DisplayName);

            
            #line default
            #line hidden
// The space before the closing tag becomes part of the option's text. Browsers strip surrounding
// whitespace when they show an option label, so it does not change the display.
WriteLiteral(" </option>\r\n");


            
            #line 103 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

// Closes the select and its six-column cell, then opens the two-column cell that holds this
// block's Update button.
WriteLiteral("                    </select>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"\"");

// The button is type "button", so pressing it does not submit the form by itself. The client-side
// Office365Users.UpdatePolicy function receives the select's id and drives the asynchronous post.
// The string passed here must match the id of the select it belongs to.
WriteLiteral(" onclick=\"Office365Users.UpdatePolicy(\'ConferencingPolicies\');\"");

// The button text is the fixed word Update rather than a localized string. It appears once per
// block, so changing it means editing each of the eight copies. The same literal also closes the
// button's column and the form-group row opened at the top of the block.
WriteLiteral(" > Update </button>\r\n                </div>\r\n\r\n                </div>\r\n");


            
            #line 110 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"

    }

    // From this section on, each block writes its own UserId, UserName and OrganizationId hidden
    // fields again. A post with several sections rendered carries repeated values under the same
    // names.
    if (Model.ExternalAccessPolicies != null)
    {


            
            #line 113 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
// From here on the identity fields are written inside the null check, so they appear only when
// their section renders. The conferencing copies near the start of the form are written whether or
// not that list is null.
Write(Html.Hidden("UserId", Model.O365UserId));

            
            #line default
            #line hidden


            
            #line 114 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("UserName", Model.O365UserName));

            
            #line default
            #line hidden


            
            #line 115 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("OrganizationId", Model.OrganizationId));

            
            #line default
            #line hidden


            
            #line 116 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        // PolicyName carries the singular ExternalAccessPolicy, while the select below posts under
        // the plural ExternalAccessPolicies, so the two keys for this type are not the same
        // string.
        Write(Html.Hidden("PolicyName", "ExternalAccessPolicy"));

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 117 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                   // The label key equals the PolicyName value just
                                                   // written, ExternalAccessPolicy, in the
                                                   // add-skypeuser group. The page title and breadcrumb
                                                   // keys come from edit-skypeuser instead.
                                                   Write(Localizer.T(Html, "add-skypeuser", "ExternalAccessPolicy"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                    <select");

// Posted under ExternalAccessPolicies. The value sent is the chosen option's policy Name, or an
// empty string when Automatic is chosen.
WriteLiteral(" name=\"ExternalAccessPolicies\"");

WriteLiteral(" id=\"ExternalAccessPolicies\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");


            
            #line 119 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            
            #line default
            #line hidden
WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");


            
            #line 119 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 120 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                             // Options appear in the order of ExternalAccessPolicies.Policies,
                             // after the single Automatic option; the loop does not sort or filter
                             // them.
                             foreach (var policy in Model.ExternalAccessPolicies.Policies)
                            {
                                // Overwrites the shared string with this option's state,
                                // discarding whatever the previous option, possibly from an
                                // earlier block, left in it.
                                selected = policy.IsSelected ? "selected" : "";
            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteLiteral(" value=\"");


            
            #line 122 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                             Write(policy.Name);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" ");


            
            #line 122 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 122 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                                                     Write(policy.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");


            
            #line 123 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    </select>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"\"");

// Hands the id ExternalAccessPolicies to the client function. This string, the select's name and
// its id are three separate copies of the same text.
WriteLiteral(" onclick=\"Office365Users.UpdatePolicy(\'ExternalAccessPolicies\');\"");

WriteLiteral("> Update </button>\r\n                </div>\r\n            </div>\r\n");


            
            #line 130 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    }

    // The mobility block renders only when MobilityPolicies is set, regardless of the blocks
    // before it. A model with only this list set shows a single dropdown, placed after the
    // conferencing identity fields that are always written.
    if (Model.MobilityPolicies != null)
    {


            
            #line 133 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
Write(Html.Hidden("UserId", Model.O365UserId));

            
            #line default
            #line hidden


            
            #line 134 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("UserName", Model.O365UserName));

            
            #line default
            #line hidden


            
            #line 135 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("OrganizationId", Model.OrganizationId));

            
            #line default
            #line hidden


            
            #line 136 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        // The PolicyName MobilityPolicy is singular and pairs with the select posted as
        // MobilityPolicies.
        Write(Html.Hidden("PolicyName", "MobilityPolicy"));

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 137 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                   // The label key matches the PolicyName value above.
                                                   // A resource entry under add-skypeuser with this key
                                                   // is what gives the row its text.
                                                   Write(Localizer.T(Html, "add-skypeuser", "MobilityPolicy"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                    <select");

// The chosen mobility policy posts under this name. An unchosen select still posts its displayed
// option, which is Automatic's empty value when no option is marked selected.
WriteLiteral(" name=\"MobilityPolicies\"");

WriteLiteral(" id=\"MobilityPolicies\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");


            
            #line 139 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            
            #line default
            #line hidden
WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");


            
            #line 139 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 140 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                             // A policy whose Name is empty posts the same empty value as
                             // Automatic, so after submission the two cannot be told apart.
                             foreach (var policy in Model.MobilityPolicies.Policies)
                            {
                                selected = policy.IsSelected ? "selected" : "";
            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteLiteral(" value=\"");


            
            #line 142 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                             Write(policy.Name);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" ");


            
            #line 142 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 142 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                                                     Write(policy.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");


            
            #line 143 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    </select>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"\"");

// The argument must equal the select id MobilityPolicies for the client function to receive the
// right string for this block.
WriteLiteral(" onclick=\"Office365Users.UpdatePolicy(\'MobilityPolicies\');\"");

WriteLiteral("> Update </button>\r\n                </div>\r\n            </div>\r\n");


            
            #line 150 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    }

    // This fourth block is skipped entirely when ClientPolicies is null. Its Update button and its
    // PolicyName value then disappear from the form along with the dropdown.
    if (Model.ClientPolicies != null)
    {


            
            #line 153 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
Write(Html.Hidden("UserId", Model.O365UserId));

            
            #line default
            #line hidden


            
            #line 154 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("UserName", Model.O365UserName));

            
            #line default
            #line hidden


            
            #line 155 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("OrganizationId", Model.OrganizationId));

            
            #line default
            #line hidden


            
            #line 156 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        // The PolicyName values follow block order. For example, with only the mobility and client
        // lists set, the form holds ConferencingPolicy, MobilityPolicy and ClientPolicy in that
        // order, because the conferencing value is written before any null check.
        Write(Html.Hidden("PolicyName", "ClientPolicy"));

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 157 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                   // The label for this row comes from the ClientPolicy
                                                   // key in add-skypeuser, the same text as the
                                                   // PolicyName value.
                                                   Write(Localizer.T(Html, "add-skypeuser", "ClientPolicy"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                    <select");

// The chosen client policy posts under ClientPolicies.
WriteLiteral(" name=\"ClientPolicies\"");

WriteLiteral(" id=\"ClientPolicies\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");


            
            #line 159 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            
            #line default
            #line hidden
WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");


            
            #line 159 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 160 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                             // Each entry in ClientPolicies.Policies yields exactly one option.
                             // Entries with the same Name produce options with the same posted
                             // value but possibly different visible text.
                             foreach (var policy in Model.ClientPolicies.Policies)
                            {
                                // The shared string is reset from this policy's IsSelected before
                                // the option is written.
                                selected = policy.IsSelected ? "selected" : "";
            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteLiteral(" value=\"");


            
            #line 162 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                             Write(policy.Name);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" ");


            
            #line 162 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 162 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                                                     Write(policy.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");


            
            #line 163 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    </select>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"\"");

// This call passes 'ClientPolicies', the id and name of the select above.
// Whatever UpdatePolicy does with its argument sees this exact string.
WriteLiteral(" onclick=\"Office365Users.UpdatePolicy(\'ClientPolicies\');\"");

WriteLiteral("> Update </button>\r\n                </div>\r\n            </div>\r\n");


            
            #line 170 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    }

    // The voice block follows the same pattern. Reordering the blocks changes both the visual
    // order and the order of the repeated hidden values in the form.
    if (Model.VoicePolicies != null)
    {


            
            #line 173 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
Write(Html.Hidden("UserId", Model.O365UserId));

            
            #line default
            #line hidden


            
            #line 174 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("UserName", Model.O365UserName));

            
            #line default
            #line hidden


            
            #line 175 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("OrganizationId", Model.OrganizationId));

            
            #line default
            #line hidden


            
            #line 176 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        // The PolicyName VoicePolicy is singular, while the select below posts as VoicePolicies.
        Write(Html.Hidden("PolicyName", "VoicePolicy"));

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 177 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                   // The label key VoicePolicy matches the PolicyName
                                                   // value written just above.
                                                   Write(Localizer.T(Html, "add-skypeuser", "VoicePolicy"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                    <select");

// The chosen voice policy posts under VoicePolicies.
WriteLiteral(" name=\"VoicePolicies\"");

WriteLiteral(" id=\"VoicePolicies\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");


            
            #line 179 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            
            #line default
            #line hidden
WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");


            
            #line 179 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 180 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                             // If VoicePolicies.Policies is empty, no option carries the selected
                             // attribute, so Automatic is both shown and posted, as an empty
                             // value.
                             foreach (var policy in Model.VoicePolicies.Policies)
                            {
                                selected = policy.IsSelected ? "selected" : "";
            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteLiteral(" value=\"");


            
            #line 182 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                             Write(policy.Name);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" ");


            
            #line 182 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 182 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                                                     Write(policy.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");


            
            #line 183 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    </select>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"\"");

// The argument VoicePolicies equals the select id above. The block structure ties each button to
// exactly one select through this string.
WriteLiteral(" onclick=\"Office365Users.UpdatePolicy(\'VoicePolicies\');\"");

WriteLiteral("> Update </button>\r\n                </div>\r\n            </div>\r\n");


            
            #line 190 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    }

    // The dial plan block renders only when DialPlanPolicies is set, and like the others it brings
    // its own identity fields and its own PolicyName.
    if (Model.DialPlanPolicies != null)
    {


            
            #line 193 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
Write(Html.Hidden("UserId", Model.O365UserId));

            
            #line default
            #line hidden


            
            #line 194 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("UserName", Model.O365UserName));

            
            #line default
            #line hidden


            
            #line 195 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("OrganizationId", Model.OrganizationId));

            
            #line default
            #line hidden


            
            #line 196 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        // The PolicyName DialPlanPolicy is singular, while the select below posts as
        // DialPlanPolicies. It is the last singular value in the page.
        Write(Html.Hidden("PolicyName", "DialPlanPolicy"));

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 197 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                   // The label key DialPlanPolicy matches the
                                                   // PolicyName value written above.
                                                   Write(Localizer.T(Html, "add-skypeuser", "DialPlanPolicy"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                    <select");

// The chosen dial plan posts under DialPlanPolicies.
WriteLiteral(" name=\"DialPlanPolicies\"");

WriteLiteral(" id=\"DialPlanPolicies\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");


            
            #line 199 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            
            #line default
            #line hidden
WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");


            
            #line 199 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 200 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                             // Options follow the order of DialPlanPolicies.Policies, and only
                             // flagged entries get the selected attribute.
                             foreach (var policy in Model.DialPlanPolicies.Policies)
                            {
                                selected = policy.IsSelected ? "selected" : "";
            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteLiteral(" value=\"");


            
            #line 202 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                             Write(policy.Name);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" ");


            
            #line 202 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 202 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                                                     Write(policy.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");


            
            #line 203 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    </select>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"\"");

// Passes DialPlanPolicies, the select id, to the client update function.
WriteLiteral(" onclick=\"Office365Users.UpdatePolicy(\'DialPlanPolicies\');\"");

WriteLiteral("> Update </button>\r\n                </div>\r\n            </div>\r\n");


            
            #line 210 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    }

    // The broadcast meeting block uses the plural name everywhere: PolicyName, label key, select
    // name, id and onclick argument all read BroadcastMeetingPolicies.
    if (Model.BroadcastMeetingPolicies != null)
    {


            
            #line 213 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
Write(Html.Hidden("UserId", Model.O365UserId));

            
            #line default
            #line hidden


            
            #line 214 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("UserName", Model.O365UserName));

            
            #line default
            #line hidden


            
            #line 215 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("OrganizationId", Model.OrganizationId));

            
            #line default
            #line hidden


            
            #line 216 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        // The PolicyName value here is plural and identical to the select name. The first five
        // sections use singular forms such as "VoicePolicy", so the receiving action sees both
        // styles.
        Write(Html.Hidden("PolicyName", "BroadcastMeetingPolicies"));

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 217 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                   // The label key is the plural
                                                   // BroadcastMeetingPolicies, so the resource entry
                                                   // for this row must use the plural form rather than
                                                   // a singular one.
                                                   Write(Localizer.T(Html, "add-skypeuser", "BroadcastMeetingPolicies"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                    <select");

// The chosen broadcast meeting policy posts under BroadcastMeetingPolicies, the same string as
// this block's PolicyName value.
WriteLiteral(" name=\"BroadcastMeetingPolicies\"");

WriteLiteral(" id=\"BroadcastMeetingPolicies\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");


            
            #line 219 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            
            #line default
            #line hidden
WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");


            
            #line 219 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 220 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                             // Options come from BroadcastMeetingPolicies.Policies in list order,
                             // after the Automatic option.
                             foreach (var policy in Model.BroadcastMeetingPolicies.Policies)
                            {
                                selected = policy.IsSelected ? "selected" : "";
            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteLiteral(" value=\"");


            
            #line 222 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                             Write(policy.Name);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" ");


            
            #line 222 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 222 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                                                     Write(policy.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");


            
            #line 223 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    </select>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"\"");

// The argument matches the select id BroadcastMeetingPolicies.
WriteLiteral(" onclick=\"Office365Users.UpdatePolicy(\'BroadcastMeetingPolicies\');\"");

WriteLiteral("> Update </button>\r\n                </div>\r\n            </div>\r\n");


            
            #line 230 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    }

    // The online dial-out block is the last of the eight and renders only when
    // OnlineDialOutPolicies is set.
    if (Model.OnlineDialOutPolicies != null)
    {


            
            #line 233 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
Write(Html.Hidden("UserId", Model.O365UserId));

            
            #line default
            #line hidden


            
            #line 234 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("UserName", Model.O365UserName));

            
            #line default
            #line hidden


            
            #line 235 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        Write(Html.Hidden("OrganizationId", Model.OrganizationId));

            
            #line default
            #line hidden


            
            #line 236 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
        // The value matches the select name, in the same plural style as the broadcast meeting
        // section.
        Write(Html.Hidden("PolicyName", "OnlineDialOutPolicies"));

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 237 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                   // The label key is the plural OnlineDialOutPolicies,
                                                   // the same text as this block's PolicyName and
                                                   // select name.
                                                   Write(Localizer.T(Html, "add-skypeuser", "OnlineDialOutPolicies"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                    <select");

// The chosen dial-out policy posts under OnlineDialOutPolicies.
WriteLiteral(" name=\"OnlineDialOutPolicies\"");

WriteLiteral(" id=\"OnlineDialOutPolicies\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");


            
            #line 239 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            
            #line default
            #line hidden
WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");


            
            #line 239 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 240 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                             // Options come from OnlineDialOutPolicies.Policies. An empty list
                             // leaves only the Automatic option.
                             foreach (var policy in Model.OnlineDialOutPolicies.Policies)
                            {
                                selected = policy.IsSelected ? "selected" : "";
            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteLiteral(" value=\"");


            
            #line 242 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                             Write(policy.Name);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" ");


            
            #line 242 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 242 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                                                                                                     Write(policy.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");


            
            #line 243 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    </select>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"\"");

// The argument matches the select id OnlineDialOutPolicies. This is the last Update button before
// the form closes.
WriteLiteral(" onclick=\"Office365Users.UpdatePolicy(\'OnlineDialOutPolicies\');\"");

WriteLiteral("> Update </button>\r\n                </div>\r\n            </div>\r\n");


            
            #line 250 "D:\Source_code\HelpCenter\HC.Web\Views\Office365User\EditOffice365SkypeUserAdvancedSettings.cshtml"
    }
}

            
            #line default
            #line hidden
// The closing markup ends the wrapper div. The script after it is placed outside the form, but
// inside the replaced response, so it runs again on each refresh.
WriteLiteral("    ");

// Closes the wrapper div that the asynchronous response targets, then opens the script block that
// follows it.
WriteLiteral("\r\n</div>\r\n\r\n<script");

// When this markup arrives in an asynchronous response, jQuery's HTML insertion runs inline
// scripts, so this block executes once for each time the content is inserted.
WriteLiteral(" type=\"text/javascript\"");

// Unobtrusive validation reads its rules only when a form is parsed. This form arrives as markup
// that replaces the wrapper div's contents after each asynchronous post, so the script re-parses
// the form by its id every time this markup is written. If the form id changes, this selector must
// change with it, or the replaced form gets no client validation.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#changeskypeuseradvancesettings\');\r\n    \r\n</s" +
"cript>");

        }
    }
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.IO;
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
    using Microsoft.CSharp.RuntimeBinder;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/User/UserProfile.cshtml")]
    public class _Page_Views_User_UserProfile_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.User.UserProfileModel>
    {
        public _Page_Views_User_UserProfile_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            if (Model.Hflag)
            {
                Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "add-user", "Quick-Link1-PersonalProfile");
                Model.BredCrums = new List<string>() { BRARENEX.Web.Common.Localizer.T(Html, "add-user", "MyAccount"), BRARENEX.Web.Common.Localizer.T(Html, "add-user", "Quick-Link1-PersonalProfile") };
            }
            else
            {
                Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "add-user", "Quick-Link1-UserProfile");
                Model.BredCrums = new List<string>() { BRARENEX.Web.Common.Localizer.T(Html, "add-user", "Quick-Link1-ManageUsers"), BRARENEX.Web.Common.Localizer.T(Html, "add-user", "Quick-Link1-UserProfile") };
            }

    bool isWizard = false;
    if (ViewData["IsWizard"] != null)
    {
        isWizard = Convert.ToBoolean(ViewData["IsWizard"]);
    }
    bool isTabs = false;
    if (ViewData["IsTabs"] != null)
    {
        isTabs = Convert.ToBoolean(Convert.ToInt32(ViewData["IsTabs"]));
    }
    var ajaxOptions = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, UpdateTargetId = "UserProfile", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };
    if (ViewData["IsWizard"] != null)
    {
        isWizard = Convert.ToBoolean(ViewData["IsWizard"]);
    }

            WriteLiteral("\r\n\r\n<div");

            WriteAttribute("id", Tuple.Create(" id=\"", 1573), Tuple.Create("\"", 1587)
            
            #line 33 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create("", 1578), Tuple.Create<System.Object, System.Int32>("UserProfile"
            
            #line default
            #line hidden
            , 1578), false)
);

            WriteLiteral(">\r\n\r\n");

#line 35 "..\..\Views\User\UserProfile.cshtml"
using (Ajax.BeginForm("SetUserProfile", "User", null, ajaxOptions, new { @class = "form-horizontal", id = "userprofile", name = "userprofile" }))
{
    Write(Html.AntiForgeryToken());

#line default
#line hidden

#line 37 "..\..\Views\User\UserProfile.cshtml"
     if (!Model.Hflag)
    {
        BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "UpdateGeneralProfile");
    }
    else
    {
        BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "UpdatePersonalProfile");
    }

#line default
#line hidden

#line 42 "..\..\Views\User\UserProfile.cshtml"
     if (isWizard)
    {
        BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "Next");

#line default
#line hidden

            WriteLiteral("            <input");

            WriteLiteral(" type=\"hidden\"");

            WriteLiteral(" id=\"Wizard\"");

            WriteLiteral(" name=\"Wizard\"");

            WriteLiteral(" value=\"1\"");

            WriteLiteral(" />\r\n");

            WriteLiteral("            <input");

            WriteLiteral(" type=\"hidden\"");

            WriteLiteral(" id=\"StepName\"");

            WriteLiteral(" name=\"StepName\"");

            WriteAttribute("value", Tuple.Create(" value=\"", 2333), Tuple.Create("\"", 2350)
            
            #line 45 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create("", 2341), Tuple.Create<System.Object, System.Int32>("UserProfile"
            
            #line default
            #line hidden
            , 2341), false)
);

            WriteLiteral(" />\r\n");

#line 46 "..\..\Views\User\UserProfile.cshtml"
    }

#line default
#line hidden

#line 47 "..\..\Views\User\UserProfile.cshtml"
     if (isTabs)
    {

            WriteLiteral("            <input");

            WriteLiteral(" type=\"hidden\"");

            WriteLiteral(" id=\"Tabs\"");

            WriteLiteral(" name=\"Tabs\"");

            WriteLiteral(" value=\"1\"");

            WriteLiteral(" />\r\n");

#line 49 "..\..\Views\User\UserProfile.cshtml"
    }

#line default
#line hidden

#line 50 "..\..\Views\User\UserProfile.cshtml"
Write(Html.HiddenFor(m => m.UserProfileId));

#line default
#line hidden

#line 51 "..\..\Views\User\UserProfile.cshtml"
Write(Html.HiddenFor(m => m.UserId));

#line default
#line hidden

#line 53 "..\..\Views\User\UserProfile.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "UserName"), BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, Model.UserName, ""), null, false));

#line default
#line hidden

#line 55 "..\..\Views\User\UserProfile.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "FirstName"),
        Html.TextBoxFor(model => model.FirstName, new { @class = "form-control mandatory" }),
        Html.ValidationMessageFor(model => model.FirstName), true
    ));

#line default
#line hidden

#line 61 "..\..\Views\User\UserProfile.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "LastName"),
        Html.TextBoxFor(model => model.LastName, new { @class = "form-control mandatory" }),
        Html.ValidationMessageFor(model => model.LastName), true
    ));

#line default
#line hidden

#line 67 "..\..\Views\User\UserProfile.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "EmailAddress"),
        Html.TextBoxFor(model => model.EmailAddress, new { @class = "form-control mandatory" }),
        Html.ValidationMessageFor(model => model.EmailAddress), true
    ));

#line default
#line hidden

#line 73 "..\..\Views\User\UserProfile.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "Company"), Html.TextBoxFor(model => model.Company, new { @class = "form-control" }), null, false));

#line default
#line hidden

#line 75 "..\..\Views\User\UserProfile.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "StreetAddress1"),
        Html.TextBoxFor(model => model.StreetAddress, new { @class = "form-control mandatory" }),
        Html.ValidationMessageFor(model => model.StreetAddress), true
    ));

#line default
#line hidden

#line 81 "..\..\Views\User\UserProfile.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "StreetAddress2"), Html.TextBoxFor(model => model.StreetAddress2, new { @class = "form-control" }), null, false));

#line default
#line hidden

#line 83 "..\..\Views\User\UserProfile.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "City"),
        Html.TextBoxFor(model => model.City, new { @class = "form-control mandatory" }),
        Html.ValidationMessageFor(model => model.City), true
    ));

#line default
#line hidden

#line 89 "..\..\Views\User\UserProfile.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "Country"),
        Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel()
        {
            Id = "Country",
            Name = "Country",
            Url = Url.Action("GetAllCountries", "Setting"),
            SelValue = Model.Country.ToString(),
            CssClass = "form-control-min mandatory",
            OnChange = "Common.GetStates(\"userprofile\")",
            OnComplete = "Common.GetStates(\"userprofile\",1); Layout.BindSelect2('#Country');"
        }), null, true
    ));

#line default
#line hidden

            WriteLiteral("        <div");

            WriteLiteral(" class=\"form-group\"");

            WriteLiteral(">\r\n            <label");

            WriteLiteral(" class=\"col-sm-4 control-label\"");

            WriteLiteral(">");

#line 105 "..\..\Views\User\UserProfile.cshtml"
                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "ProvinceState"));

#line default
#line hidden

            WriteLiteral("</label>\r\n\r\n            <div");

            WriteLiteral(" class=\"col-sm-8\"");

            WriteLiteral(">\r\n                <span");

            WriteLiteral(" class=\"control-container multi\"");

            WriteLiteral(">\r\n                    <span");

            WriteLiteral(" id=\"existingSpan\"");

            WriteLiteral(" class=\"control-container multi\"");

            WriteLiteral(" style=\"width: 83%\"");

            WriteLiteral(">\r\n                        <select");

            WriteLiteral(" id=\"ExistingState\"");

            WriteLiteral(" name=\"ExistingState\"");

            WriteLiteral(" class=\"form-control mandatory \"");

            WriteLiteral("></select>\r\n                        <button");

            WriteLiteral(" type=\"button\"");

            WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

            WriteLiteral(" onclick=\"Common.ToggleState(\'userprofile\',1);\"");

            WriteLiteral(">");

#line 112 "..\..\Views\User\UserProfile.cshtml"
                                                                                                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "Other"));

#line default
#line hidden

            WriteLiteral("</button>\r\n                    </span>\r\n                    <span");

            WriteLiteral(" style=\"display: none;width: 83% \"");

            WriteLiteral(" id=\"otherSpan\"");

            WriteLiteral(" class=\"control-container multi\"");

            WriteLiteral(">\r\n");

#line 115 "..\..\Views\User\UserProfile.cshtml"
    string stateValue = (ViewBag.IsExisting != "0" ? "" : Model.State);

#line default
#line hidden

            WriteLiteral("\r\n\r\n");

            WriteLiteral("                        ");

#line 116 "..\..\Views\User\UserProfile.cshtml"
Write(Html.TextBox("NewState", stateValue,
                            new
                            {
                                @class = "form-control mandatory",
                                maxlength = "25",
                                disabled = "false",
                                value = stateValue
                            }));

#line default
#line hidden
            WriteLiteral("\r\n                        <button");

            WriteLiteral(" id=\"LinkExisting\"");

            WriteLiteral(" name=\"LinkExisting\"");

            WriteLiteral(" type=\"button\"");

            WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

            WriteLiteral(" onclick=\"Common.ToggleState(\'userprofile\', 0);\"");

            WriteLiteral(">");

#line 125 "..\..\Views\User\UserProfile.cshtml"
                                                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "Existing"));

#line default
#line hidden

            WriteLiteral("</button>\r\n                        <input");

            WriteLiteral(" type=\"hidden\"");

            WriteLiteral(" id=\"hiddenState\"");

            WriteAttribute("value", Tuple.Create(" value=\"", 6130), Tuple.Create("\"", 6150)
            , Tuple.Create(Tuple.Create("", 6138), Tuple.Create<System.Object, System.Int32>(Model.State
            , 6138), false)
);

            WriteLiteral(" />\r\n                    </span>\r\n                    <input");

            WriteLiteral(" type=\"hidden\"");

            WriteLiteral(" id=\"IsExisting\"");

            WriteLiteral(" name=\"IsExisting\"");

            WriteLiteral(" value=\"0\"");

            WriteLiteral(" />\r\n                </span>\r\n");

            WriteLiteral("                ");

#line 129 "..\..\Views\User\UserProfile.cshtml"
           Write(Html.ValidationMessageFor(model => model.NewState));

#line default
#line hidden

            WriteLiteral("\r\n\r\n            </div>\r\n        </div>\r\n");

#line 135 "..\..\Views\User\UserProfile.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "PostalCode"),
        Html.TextBoxFor(model => model.PostalCode, new { @class = "form-control mandatory" }),
        Html.ValidationMessageFor(model => model.PostalCode), true
    ));

#line default
#line hidden

#line 140 "..\..\Views\User\UserProfile.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "PhoneNo"),
        Html.TextBoxFor(model => model.PhoneNo, new { @class = "form-control mandatory" }),
        Html.ValidationMessageFor(model => model.PhoneNo), true
    ));

#line default
#line hidden

#line 144 "..\..\Views\User\UserProfile.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "FaxNo"),
        Html.TextBoxFor(model => model.FaxNo, new { @class = "form-control" }), null, false
    ));

#line default
#line hidden

#line 148 "..\..\Views\User\UserProfile.cshtml"
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "SocialSecurityNo"),
        Html.TextBoxFor(model => model.SocialSecurityNo, new { @class = "form-control" }), null, false
    ));

#line default
#line hidden

#line 152 "..\..\Views\User\UserProfile.cshtml"
     if (Model.RoleName.Equals("RESELLER", StringComparison.InvariantCultureIgnoreCase))
    {
        if (BRARENEX.Web.Common.SessionObjects.IsHost)
        {
            
#line default
#line hidden
#line 155 "..\..\Views\User\UserProfile.cshtml"
       Write(SharedHelpers.RenderFormRow(
                BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "MicrosoftId"),
                Html.TextBoxFor(model => model.MicrosoftId, new { @class = "form-control" }), null, false
            ));

#line default
#line hidden

#line 159 "..\..\Views\User\UserProfile.cshtml"
       Write(SharedHelpers.RenderFormRow(
                BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "MpnId"),
                Html.TextBoxFor(model => model.MpnId, new { @class = "form-control" }), null, false
            ));

#line default
#line hidden

#line 161 "..\..\Views\User\UserProfile.cshtml"
        }
        else if (BRARENEX.Web.Common.SessionObjects.IsReseller)
        {
            
#line default
#line hidden
#line 164 "..\..\Views\User\UserProfile.cshtml"
       Write(SharedHelpers.RenderFormRow(
                BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "MicrosoftId"),
                BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, Model.MicrosoftId, ""), null, false
            ));

#line default
#line hidden

#line 168 "..\..\Views\User\UserProfile.cshtml"
       Write(SharedHelpers.RenderFormRow(
                BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "MpnId"),
                BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, Model.MpnId, ""), null, false
            ));

#line default
#line hidden

#line 170 "..\..\Views\User\UserProfile.cshtml"
        }
    }

#line default
#line hidden

#line 173 "..\..\Views\User\UserProfile.cshtml"
     List<BRARENEX.Web.Models.CustomField.CustomFieldModel> customFieldList = (List<BRARENEX.Web.Models.CustomField.CustomFieldModel>)ViewBag.CustomFields;
    if (customFieldList != null && customFieldList.Count > 0)
    {

            WriteLiteral("                                <h3");

            WriteLiteral(" class=\"section-heading\"");

            WriteLiteral(">\r\n");

            WriteLiteral("                                    ");

#line 176 "..\..\Views\User\UserProfile.cshtml"
               Write(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "CustomFields"));

#line default
#line hidden

            WriteLiteral("\r\n                                </h3>\r\n");

#line 178 "..\..\Views\User\UserProfile.cshtml"
        for (int i = 0; i < customFieldList.Count; i++)
        {
            var customFieldItem = ((List<BRARENEX.Web.Models.CustomField.CustomFieldModel>)ViewBag.CustomFields)[i];
            string cls = "";
            string customFieldId = "";
            string customFieldValue = "";
            if (!customFieldItem.Optional)
            {
                cls = " mandatory valid";
            }
            customFieldId = "CustomFields[" + i + "].CustomFieldId";
            if (Model.CustomFields != null)
            {
                var Model_CustomField = Model.CustomFields.FirstOrDefault(m => m.CustomFieldId == customFieldItem.CustomFieldId);
                if (Model_CustomField != null)
                {
                    customFieldValue = Model_CustomField.Value;
                }
            }

            WriteLiteral("                                    <div");

            WriteLiteral(" class=\"form-group\"");

            WriteLiteral(">\r\n\r\n                                        <label");

            WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

            WriteLiteral(">\r\n");

            WriteLiteral("                                            ");

#line 197 "..\..\Views\User\UserProfile.cshtml"
                                       Write(customFieldItem.FieldName);

#line default
#line hidden

            WriteLiteral("\r\n                                        </label>\r\n                                        <div");

            WriteLiteral(" class=\"col-sm-8\"");

            WriteLiteral(">\r\n                                            <input");

            WriteAttribute("id", Tuple.Create(" id=\"", 10428), Tuple.Create("\"", 10446)
            
            #line 199 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create("", 10433), Tuple.Create<System.Object, System.Int32>(customFieldId
            
            #line default
            #line hidden
            , 10433), false)
);

            WriteAttribute("name", Tuple.Create(" name=\"", 10447), Tuple.Create("\"", 10488)
            , Tuple.Create(Tuple.Create("", 10454), Tuple.Create("CustomFields[", 10454), true)
            
            #line 200 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create("", 10467), Tuple.Create<System.Object, System.Int32>(i
            
            #line default
            #line hidden
            , 10467), false)
            , Tuple.Create(Tuple.Create("", 10473), Tuple.Create("].CustomFieldId", 10473), true)
);

            WriteAttribute("value", Tuple.Create(" value=\"", 10489), Tuple.Create("\"", 10516)
            
            #line 200 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create("", 10497), Tuple.Create<System.Object, System.Int32>(customFieldItem.CustomFieldId
            
            #line default
            #line hidden
            , 10497), false)
);

            WriteLiteral(" type=\"hidden\"");

            WriteLiteral(" />\r\n");

#line 201 "..\..\Views\User\UserProfile.cshtml"
                                            if (!customFieldItem.Optional)
                                            {

            WriteLiteral("                                                    <input");

            WriteAttribute("class", Tuple.Create(" class=\"", 10762), Tuple.Create("\"", 10796)
            , Tuple.Create(Tuple.Create("", 10770), Tuple.Create("form-control", 10770), true)
            
            #line 203 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create(" ", 10782), Tuple.Create<System.Object, System.Int32>(cls
            
            #line default
            #line hidden
            , 10783), false)
);

            WriteLiteral(" data-val=\"true\"");

            WriteAttribute("id", Tuple.Create(" id=\"", 10813), Tuple.Create("\"", 10831)
            
            #line 203 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create("", 10818), Tuple.Create<System.Object, System.Int32>(customFieldId
            
            #line default
            #line hidden
            , 10818), false)
);

            WriteAttribute("name", Tuple.Create(" name=\"", 10832), Tuple.Create("\"", 10865)
            , Tuple.Create(Tuple.Create("", 10839), Tuple.Create("CustomFields[", 10839), true)
            
            #line 203 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create("", 10852), Tuple.Create<System.Object, System.Int32>(i
            
            #line default
            #line hidden
            , 10852), false)
            , Tuple.Create(Tuple.Create("", 10858), Tuple.Create("].Value", 10858), true)
);

            WriteAttribute("value", Tuple.Create(" value=\"", 10866), Tuple.Create("\"", 10885)
            
            #line 203 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create("", 10874), Tuple.Create<System.Object, System.Int32>(customFieldValue
            
            #line default
            #line hidden
            , 10874), false)
);

            WriteLiteral(" type=\"text\"");

            WriteLiteral(" data-val-required=\"");

#line 203 "..\..\Views\User\UserProfile.cshtml"
                                                                                                                                                                           Write(customFieldItem.FieldName);

#line default
#line hidden

            WriteLiteral(" is Required.\"");

            WriteLiteral(" aria-required=\"true\"");

            WriteAttribute("aria-describedby", Tuple.Create(" aria-describedby=\"", 10968), Tuple.Create("\"", 11006)
            
            #line 203 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create("", 10987), Tuple.Create<System.Object, System.Int32>(customFieldId
            
            #line default
            #line hidden
            , 10987), false)
            , Tuple.Create(Tuple.Create("", 11000), Tuple.Create("-error", 11000), true)
);

            WriteLiteral(" aria-invalid=\"false\"");

            WriteLiteral(" />\r\n");

#line 204 "..\..\Views\User\UserProfile.cshtml"
                                            }
                                            else
                                            {

            WriteLiteral("                                                    <input");

            WriteAttribute("class", Tuple.Create(" class=\"", 11247), Tuple.Create("\"", 11281)
            , Tuple.Create(Tuple.Create("", 11255), Tuple.Create("form-control", 11255), true)
            
            #line 207 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create(" ", 11267), Tuple.Create<System.Object, System.Int32>(cls
            
            #line default
            #line hidden
            , 11268), false)
);

            WriteAttribute("id", Tuple.Create(" id=\"", 11282), Tuple.Create("\"", 11300)
            
            #line 207 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create("", 11287), Tuple.Create<System.Object, System.Int32>(customFieldId
            
            #line default
            #line hidden
            , 11287), false)
);

            WriteAttribute("name", Tuple.Create(" name=\"", 11301), Tuple.Create("\"", 11334)
            , Tuple.Create(Tuple.Create("", 11308), Tuple.Create("CustomFields[", 11308), true)
            
            #line 207 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create("", 11321), Tuple.Create<System.Object, System.Int32>(i
            
            #line default
            #line hidden
            , 11321), false)
            , Tuple.Create(Tuple.Create("", 11327), Tuple.Create("].Value", 11327), true)
);

            WriteAttribute("value", Tuple.Create(" value=\"", 11335), Tuple.Create("\"", 11354)
            
            #line 207 "..\..\Views\User\UserProfile.cshtml"
, Tuple.Create(Tuple.Create("", 11343), Tuple.Create<System.Object, System.Int32>(customFieldValue
            
            #line default
            #line hidden
            , 11343), false)
);

            WriteLiteral(" type=\"text\"");

            WriteLiteral(" />\r\n");

#line 208 "..\..\Views\User\UserProfile.cshtml"
                                            }
                                        

            WriteLiteral("\r\n                                            <span");

            WriteLiteral(" class=\"field-validation-valid\"");

            WriteLiteral(" data-valmsg-for=\"CustomFields[");

#line 210 "..\..\Views\User\UserProfile.cshtml"
                                                                                                        Write(i);

#line default
#line hidden

            WriteLiteral("].Value\"");

            WriteLiteral(" data-valmsg-replace=\"true\"");

            WriteLiteral("></span>\r\n                                        </div>\r\n                                    </div>\r\n");

#line 212 "..\..\Views\User\UserProfile.cshtml"
        }
    }

#line default
#line hidden

            WriteLiteral("                                                <div");

            WriteLiteral(" class=\"hr-line-dashed\"");

            WriteLiteral("></div>\r\n");

            WriteLiteral("                                                <div");

            WriteLiteral(" class=\"form-group\"");

            WriteLiteral(">\r\n                                                    <div");

            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

            WriteLiteral(">\r\n                                                        <button");

            WriteLiteral(" type=\"submit\"");

            WriteLiteral(" class=\"btn btn-primary\"");

            WriteLiteral("><i");

            WriteLiteral(" class=\"fa fa-floppy-o\"");

            WriteLiteral("></i>&nbsp;&nbsp;");

#line 217 "..\..\Views\User\UserProfile.cshtml"
                                                                                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Save"));

#line default
#line hidden

            WriteLiteral("</button>\r\n                                                        <button");

            WriteLiteral(" type=\"button\"");

            WriteLiteral(" class=\"btn btn-white\"");

            WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

            WriteLiteral("><i");

            WriteLiteral(" class=\"fa fa-ban\"");

            WriteLiteral("></i>&nbsp;&nbsp;");

#line 218 "..\..\Views\User\UserProfile.cshtml"
                                                                                                                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Cancel"));

#line default
#line hidden

            WriteLiteral("</button>\r\n                                                    </div>\r\n                                                </div>\r\n");

#line 221 "..\..\Views\User\UserProfile.cshtml"
}

#line default
#line hidden
            WriteLiteral("</div>\r\n\r\n");

            WriteLiteral("<script");

            WriteLiteral(" type=\"text/javascript\"");

            WriteLiteral(">\r\n    Common.ToggleState(");

#line 226 "..\..\Views\User\UserProfile.cshtml"
Write(ViewBag.IsExisting);

#line default
#line hidden

            WriteLiteral(");\r\n    $.validator.unobtrusive.parse(\'#userprofile\');\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

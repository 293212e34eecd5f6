namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.WebPages", "3.0.0.0")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1813:AvoidUnsealedAttributes", Justification="Shipped this way before.")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/GeneralProfile.cshtml")]
    public class _Page_Views_Shared_EditorTemplates_GeneralProfile_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExgUserGeneralProfileModel> {
        public _Page_Views_Shared_EditorTemplates_GeneralProfile_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {

string strUrlManagerLookup = "";
if (ViewBag.Url != null)
{
	strUrlManagerLookup = ViewBag.Url;
}
bool bShowAddManager = false;
if (ViewBag.showAddManager != null)
{
	bShowAddManager = ViewBag.showAddManager;
}
bool isOffice365 = false;
if (ViewBag.IsOffice365 != null)
{
	isOffice365 = ViewBag.IsOffice365;
}


Dictionary<string, object> inputAttr= new Dictionary<string, object>();
            WriteLiteral("\r\n\r\n<div");
            WriteLiteral(" id=\"mailboxUserProfileEditor\"");
            WriteLiteral(">\r\n\r\n\r\n    <div");
            WriteLiteral(" class=\"form-group mb0\"");
            WriteLiteral(">\r\n        <input");
            WriteLiteral(" type=\"hidden\"");
            WriteAttribute("value", Tuple.Create(" value=\"", 686), Tuple.Create("\"", 715)
            
            #line 34 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
, Tuple.Create(Tuple.Create("", 694), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
            
            #line default
            #line hidden
, 694), false)
);
            WriteLiteral(" id=\"GeneralProfile.OrganizationId\"");
            WriteLiteral(" name=\"GeneralProfile.OrganizationId\"");
            WriteLiteral(" />\r\n        <input");
            WriteLiteral(" type=\"hidden\"");
            WriteAttribute("value", Tuple.Create(" value=\"", 821), Tuple.Create("\"", 850)
            
            #line 35 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
, Tuple.Create(Tuple.Create("", 829), Tuple.Create<System.Object, System.Int32>(Model.UserManager.Id
            
            #line default
            #line hidden
, 829), false)
);
            WriteLiteral(" id=\"ManagerId\"");
            WriteLiteral(" name=\"GeneralProfile.UserManager.Id\"");
            WriteLiteral(" />\r\n        <input");
            WriteLiteral(" type=\"hidden\"");
            WriteAttribute("value", Tuple.Create(" value=\"", 936), Tuple.Create("\"", 968)
            
            #line 36 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
, Tuple.Create(Tuple.Create("", 944), Tuple.Create<System.Object, System.Int32>(Model.UserManager.Email
            
            #line default
            #line hidden
, 944), false)
);
            WriteLiteral(" id=\"ManagerEmail\"");
            WriteLiteral(" name=\"GeneralProfile.UserManager.Email\"");
            WriteLiteral(" />\r\n        <input");
            WriteLiteral(" type=\"hidden\"");
            WriteAttribute("value", Tuple.Create(" value=\"", 1060), Tuple.Create("\"", 1098)
            
            #line 37 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
, Tuple.Create(Tuple.Create("", 1068), Tuple.Create<System.Object, System.Int32>(Model.UserManager.ManagerType
            
            #line default
            #line hidden
, 1068), false)
);
            WriteLiteral(" id=\"ManagerType\"");
            WriteLiteral(" name=\"GeneralProfile.UserManager.ManagerType\"");
            WriteLiteral(" />\r\n\r\n");

        UserProfileDefaultsModel property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("firstname")).FirstOrDefault();
        string propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.FirstName))
                {
                    @Model.FirstName = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 53 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "FirstName"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("                <label");
            WriteLiteral(" class=\"col-sm-4 control-label\"");
            WriteLiteral("> ");
            
            #line 70 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                                                   Write(Localizer.T(Html, "add-exgmailbox", "UserName"));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n");
            WriteLiteral("                <div");
            WriteLiteral(" class=\"col-sm-4\"");
            WriteLiteral(">");
            
            #line 72 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                   Write(Html.TextBoxFor(m => m.FirstName, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 73 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("lastname")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.LastName))
                {
                    @Model.LastName = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 89 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "LastName"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("                <div");
            WriteLiteral(" class=\"col-sm-4\"");
            WriteLiteral(">");
            
            #line 106 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                   Write(Html.TextBoxFor(m => m.LastName, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 107 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n\r\n    </div>\r\n    <div");
            WriteLiteral(" class=\"form-group mb0\"");
            WriteLiteral(">\r\n");

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("displayname")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.DisplayName))
                {
                    @Model.DisplayName = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 124 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "DisplayName"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("                <label");
            WriteLiteral(" class=\"col-sm-4 control-label\"");
            WriteLiteral(">  ");
            
            #line 141 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                                         Write(Localizer.T(Html, "add-exgmailbox", "DisplayName"));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n");
            WriteLiteral("                <div");
            WriteLiteral(" class=\"col-sm-4\"");
            WriteLiteral(">");
            
            #line 143 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                   Write(Html.TextBoxFor(m => m.DisplayName, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 144 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("initials")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.Initials))
                {
                    @Model.Initials = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 160 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "Initials"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("                <div");
            WriteLiteral(" class=\"col-sm-4\"");
            WriteLiteral(">");
            
            #line 177 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                   Write(Html.TextBoxFor(m => m.Initials, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 178 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

            
            #line default
            #line hidden
            WriteLiteral("\r\n        ");
            WriteLiteral("\r\n        ");
            WriteLiteral("\r\n\r\n\r\n    </div>\r\n    <div");
            WriteLiteral(" class=\"form-group mb0\"");
            WriteLiteral(">\r\n");

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("officelocation")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.OfficeLocation))
                {
                    @Model.OfficeLocation = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 209 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "OfficeLocation"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("                <label");
            WriteLiteral(" class=\"col-sm-4 control-label\"");
            WriteLiteral(">  ");
            
            #line 226 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                                          Write(Localizer.T(Html, "add-exgmailbox", "OfficeLocation"));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n");
            WriteLiteral("                <div");
            WriteLiteral(" class=\"col-sm-8\"");
            WriteLiteral(">");
            
            #line 228 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                   Write(Html.TextBoxFor(m => m.OfficeLocation, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 229 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

            
            #line default
            #line hidden
            WriteLiteral("\r\n        ");
            WriteLiteral("\r\n    </div>\r\n    <div");
            WriteLiteral(" class=\"form-group mb0\"");
            WriteLiteral(">\r\n");

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("address")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.StreetAddress))
                {
                    @Model.StreetAddress = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 245 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "Address"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("                <label");
            WriteLiteral(" class=\"col-sm-4 control-label\"");
            WriteLiteral(">  ");
            
            #line 262 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                                          Write(Localizer.T(Html, "add-exgmailbox", "Address"));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n");
            WriteLiteral("                <div");
            WriteLiteral(" class=\"col-sm-8\"");
            WriteLiteral(">");
            
            #line 264 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                   Write(Html.TextBoxFor(m => m.StreetAddress, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 265 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

            
            #line default
            #line hidden
            WriteLiteral("\r\n        ");
            WriteLiteral("\r\n    </div>\r\n    <div");
            WriteLiteral(" class=\"form-group mb0\"");
            WriteLiteral(">\r\n");

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("city")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.City))
                {
                    @Model.City = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 281 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "City"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("                <div");
            WriteLiteral(" class=\"col-sm-offset-4 col-sm-4\"");
            WriteLiteral(">");
            
            #line 298 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                   Write(Html.TextBoxFor(m => m.City, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 299 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("zipcode")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.ZipCode))
                {
                    @Model.ZipCode = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 316 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "ZipCode"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("                <div");
            WriteLiteral(" class=\" col-sm-4\"");
            WriteLiteral(">");
            
            #line 333 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                   Write(Html.TextBoxFor(m => m.ZipCode, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 334 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

            
            #line default
            #line hidden
            WriteLiteral("\r\n        ");
            WriteLiteral("\r\n        ");
            WriteLiteral("\r\n\r\n    </div>\r\n\r\n    <div");
            WriteLiteral(" class=\"form-group mb5\"");
            WriteLiteral(">\r\n");

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("country")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
        } 

            
            #line default
            #line hidden
            
            #line 367 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {

            
            #line default
            #line hidden
            WriteLiteral("                <div");
            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            WriteLiteral(">\r\n\r\n");
            WriteLiteral("                    ");
            
            #line 371 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
               Write(Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel()
               {
                   Id = "Country",
                   Name = "Country",
                   Url = Url.Action("GetAllCountries", "Setting"),
                   SelValue =(Model == null ? "" : Model.CountryId.ToString()),
                   OnChange = "Common.GetStates(\"mailboxUserProfileEditor\",0,null,\"GeneralProfile_\");",
                   OnComplete = "Common.GetStates(\"mailboxUserProfileEditor\",1,null,\"GeneralProfile_\"); Layout.BindSelect2('#Country'); EnableDisableCountry(" + (property != null && property.IsDisabled ? "true" : "false") + ")",
                   CssClass = propertyCssClass,
                   IsDisabled = property != null && property.IsDisabled
               }));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n                </div>\r\n");
            
            #line 382 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n    </div>\r\n\r\n    <div");
            WriteLiteral(" class=\"form-group mb0\"");
            WriteLiteral(">\r\n");

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("state")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.ExistingState))
                {
                    @Model.ExistingState = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 399 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("disabled", "disabled");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("                <div");
            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            WriteLiteral(">\r\n\r\n                    <span");
            WriteLiteral(" class=\"control-container multi\"");
            WriteLiteral(">\r\n                        <span");
            WriteLiteral(" id=\"existingSpan\"");
            WriteLiteral(" class=\"control-container multi\"");
            WriteLiteral(" style=\"width: 83%\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                            ");
            
            #line 414 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                       Write(Html.DropDownListFor(m => m.ExistingState, new List<SelectListItem>(), inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("\r\n                            <button");
            WriteLiteral(" type=\"button\"");
            WriteLiteral(" class=\"btn btn-primary btn-xs pull-right mb5\"");
            WriteLiteral(" onclick=\"Common.ToggleState(\'mailboxUserProfileEditor\', 1, \'GeneralProfile_\');\"" +
            "");
            WriteLiteral(">");
            
            #line 415 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                                                                                                                      Write(Localizer.T(Html, "add-profile", "Other"));
            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n                        </span>\r\n                        <span");
            WriteLiteral(" style=\"display: none;width: 83% \"");
            WriteLiteral(" id=\"otherSpan\"");
            WriteLiteral(" class=\"control-container multi\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                            ");
            
            #line 418 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                       Write(Html.TextBoxFor(model => model.NewState, new { @class = "form-control", maxlength = "25", autocomplete = "false" }));
            
            #line default
            #line hidden
            WriteLiteral("\r\n                            <button");
            WriteLiteral(" id=\"LinkExisting\"");
            WriteLiteral(" name=\"LinkExisting\"");
            WriteLiteral(" type=\"button\"");
            WriteLiteral(" class=\"btn btn-primary btn-xs pull-right mb5\"");
            WriteLiteral(" onclick=\"Common.ToggleState(\'mailboxUserProfileEditor\', 0, \'GeneralProfile_\');\"" +
            "");
            WriteLiteral(">");
            
            #line 419 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                                                                                                                     Write(Localizer.T(Html, "add-profile", "Existing"));
            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n                            <input");
            WriteLiteral(" type=\"hidden\"");
            WriteLiteral(" id=\"hiddenState\"");
            WriteAttribute("value", Tuple.Create(" value=\"", 15931), Tuple.Create("\"", 15972)
            
            #line 420 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
, Tuple.Create(Tuple.Create("", 15939), Tuple.Create<System.Object, System.Int32>((Model == null ? "" : Model.State)
            
            #line default
            #line hidden
, 15939), false)
);
            WriteLiteral(" />\r\n                        </span>\r\n");
            WriteLiteral("                        ");
            
            #line 423 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                   Write(Html.HiddenFor(model => model.IsExisting, new { @Value = "0" }));
            
            #line default
            #line hidden
            WriteLiteral("\r\n                    </span>\r\n\r\n                </div>\r\n");
            
            #line 427 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n    </div>\r\n\r\n    <div");
            WriteLiteral(" class=\"form-group mb0\"");
            WriteLiteral(">\r\n");

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("jobtitle")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.JobTitle))
                {
                    @Model.JobTitle = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 445 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "Job"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("                <label");
            WriteLiteral(" class=\"col-sm-4 control-label\"");
            WriteLiteral(">  ");
            
            #line 462 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                                 Write(Localizer.T(Html, "add-exgmailbox", "Job"));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n");
            WriteLiteral("                <div");
            WriteLiteral(" class=\"col-sm-8\"");
            WriteLiteral(">");
            
            #line 464 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                   Write(Html.TextBoxFor(m => m.JobTitle, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 465 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("company")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.Company))
                {
                    @Model.Company = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 481 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "Company"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("                <div");
            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            WriteLiteral(">");
            
            #line 498 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                          Write(Html.TextBoxFor(m => m.Company, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 499 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("department")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.Department))
                {
                    @Model.Department = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 516 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "Department"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("                <div");
            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            WriteLiteral(">");
            
            #line 533 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                          Write(Html.TextBoxFor(m => m.Department, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 534 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n        ");
            WriteLiteral("\r\n\r\n\r\n        ");
            WriteLiteral("\r\n\r\n\r\n        ");
            WriteLiteral("\r\n\r\n\r\n\r\n    </div>\r\n");
            
            #line 555 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
     if (bShowAddManager)
    {

            
            #line default
            #line hidden
            WriteLiteral("            <div");
            WriteLiteral(" class=\"form-group\"");
            WriteLiteral(">\r\n                <div");
            WriteLiteral(" class=\"col-sm-4\"");
            WriteLiteral(">\r\n                    <label");
            WriteLiteral(" class=\"control-label pull-right\"");
            WriteLiteral(">");
            
            #line 558 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                                 Write(Localizer.T(Html, "add-exgmailbox", "Manager"));
            
            #line default
            #line hidden
            WriteLiteral(" </label>\r\n                </div>\r\n\r\n                <div");
            WriteLiteral(" class=\"col-sm-8\"");
            WriteLiteral(">\r\n\r\n                    <div");
            WriteLiteral(" id=\"divRecipientsList\"");
            WriteLiteral(">\r\n                        <div");
            WriteLiteral(" id=\"divSelectedItems\"");
            WriteLiteral(">\r\n                            <ul");
            WriteLiteral(" class=\"control-item-list\"");
            WriteLiteral(" id=\"managerList\"");
            WriteLiteral(">\r\n");

            
            #line 567 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                 if (!string.IsNullOrEmpty(Model.UserManager.Email))
                                {

            
            #line default
            #line hidden
            WriteLiteral("                                        <li");
            WriteLiteral(" class=\"control-item\"");
            WriteAttribute("id", Tuple.Create(" id=\"", 21209), Tuple.Create("\"", 21238)
            
            #line 569 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                         , Tuple.Create(Tuple.Create("", 21214), Tuple.Create<System.Object, System.Int32>(Model.UserManager.Email
            
            #line default
            #line hidden
, 21214), false)
);
            WriteLiteral(" data-id=\"");
            
            #line 569 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                                                   Write(Model.UserManager.Email);
            
            #line default
            #line hidden
            WriteLiteral("\"");
            WriteLiteral(" data-name=\"");
            
            #line 569 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                                                                                          Write(Model.UserManager.Email);
            
            #line default
            #line hidden
            WriteLiteral("\"");
            WriteLiteral(">\r\n                                            <p");
            WriteLiteral(" id=\"manager\"");
            WriteLiteral(">");
            
            #line 570 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                           Write(Model.UserManager.Email);
            
            #line default
            #line hidden
            WriteLiteral("</p><span");
            WriteLiteral(" class=\"item-cross\"");
            WriteLiteral(" onclick=\"ExgMailboxManager.RemoveManagerBinding()\"");
            WriteLiteral(">×</span>\r\n                                        </li>\r\n");
            
            #line 572 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                }

            
            #line default
            #line hidden
            WriteLiteral("\r\n                            </ul>\r\n                        </div>\r\n                    </div>\r\n                    <div >\r\n                        <button");
            WriteLiteral(" type=\"button\"");
            WriteLiteral(" class=\"btn btn-primary btn-xs pull-right mb5 m-t-xs\"");
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 21832), Tuple.Create("\"", 21951)
            , Tuple.Create(Tuple.Create("", 21842), Tuple.Create("ExgMailboxManager.GetMailboxManager(this,", 21842), true)
            , Tuple.Create(Tuple.Create(" ", 21883), Tuple.Create("\'", 21884), true)
            , Tuple.Create(Tuple.Create("", 21885), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
            
            #line default
            #line hidden
, 21885), false)
            , Tuple.Create(Tuple.Create("", 21906), Tuple.Create("\',", 21906), true)
            , Tuple.Create(Tuple.Create(" ", 21908), Tuple.Create("\'mailboxUserProfileEditor\',", 21909), true)
            , Tuple.Create(Tuple.Create(" ", 21936), Tuple.Create("\'", 21937), true)
            , Tuple.Create(Tuple.Create("", 21938), Tuple.Create<System.Object, System.Int32>(strUrlManagerLookup
            
            #line default
            #line hidden
, 21938), false)
            , Tuple.Create(Tuple.Create("", 21949), Tuple.Create("\')", 21949), true)
);
            WriteLiteral(">\r\n                            <i");
            WriteLiteral(" class=\"fa fa-plus\"");
            WriteLiteral("></i>&nbsp;&nbsp;\r\n");
            WriteLiteral("                            ");
            
            #line 578 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                       Write(Localizer.T(Html, "add-exgmailbox", "AddManager"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n                        </button>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n");
            
            #line 583 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
    }
    

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n<div");
            WriteLiteral(" class=\"form-group mb0\"");
            WriteLiteral(">\r\n\r\n");
            WriteLiteral("        <label");
            WriteLiteral(" class=\"col-sm-4 control-label\"");
            WriteLiteral(">  ");
            
            #line 589 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                         Write(Localizer.T(Html, "add-exgmailbox", "Contact"));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n");
            
            #line 590 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
    if (!isOffice365)
    {
        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("businessphone")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.BusinessPhone))
                {
                    @Model.BusinessPhone = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 601 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "BusinessPhone"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("            <div");
            WriteLiteral(" class=\"col-sm-8\"");
            WriteLiteral(">");
            
            #line 617 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                              Write(Html.TextBoxFor(m => m.BusinessPhone, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 618 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("fax")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.Fax))
                {
                    @Model.Fax = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 636 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "Fax"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("            <div");
            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            WriteLiteral(">");
            
            #line 653 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                          Write(Html.TextBoxFor(m => m.Fax, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 654 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

    }

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("homephone")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.HomePhone))
                {
                    @Model.HomePhone = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 672 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "HomePhone"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            string offsetCls = isOffice365 ? "" : "col-sm-offset-4";

            
            #line default
            #line hidden
            WriteLiteral("            <div");
            WriteAttribute("class", Tuple.Create(" class=\"", 25800), Tuple.Create("\"", 25832)
            
            #line 678 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
, Tuple.Create(Tuple.Create("", 25808), Tuple.Create("col-sm-8", 25808), true)
            
            #line default
            #line hidden
, Tuple.Create(Tuple.Create(" ", 25816), Tuple.Create<System.Object, System.Int32>(offsetCls
            
            #line default
            #line hidden
, 25817), false)
);
            WriteLiteral(">");
            
            #line 678 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                                                                Write(Html.TextBoxFor(m => m.HomePhone, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 679 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("mobilephone")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.MobilePhone))
                {
                    @Model.MobilePhone = property.DefaultValue;
                }
            }
        }

        if (!isOffice365)
        {
            if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "MobilePhone"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("            <div");
            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            WriteLiteral(">");
            
            #line 717 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                          Write(Html.TextBoxFor(m => m.MobilePhone, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 718 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }
        }

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("pager")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.Pager))
                {
                    @Model.Pager = property.DefaultValue;
                }
            }
        }

        if (!isOffice365)
        {
            if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "Pager"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("            <div");
            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            WriteLiteral(">");
            
            #line 756 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                   Write(Html.TextBoxFor(m => m.Pager, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 757 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }
        }

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n    ");
            WriteLiteral("\r\n\r\n\r\n    ");
            WriteLiteral("\r\n\r\n\r\n    ");
            WriteLiteral("\r\n\r\n\r\n    ");
            WriteLiteral("\r\n\r\n    ");
            WriteLiteral("\r\n\r\n\r\n\r\n</div>\r\n<div");
            WriteLiteral(" class=\"form-group mb0\"");
            WriteLiteral(">\r\n");

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("webpage")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.WebPage))
                {
                    @Model.WebPage = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 787 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "WebPage"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("            <label");
            WriteLiteral(" class=\"col-sm-4 control-label\"");
            WriteLiteral(">  ");
            
            #line 804 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                               Write(Localizer.T(Html, "add-exgmailbox", "WebPage"));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n");
            WriteLiteral("            <div");
            WriteLiteral(" class=\"col-sm-8\"");
            WriteLiteral(">");
            
            #line 806 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                   Write(Html.TextBoxFor(m => m.WebPage, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 807 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

            
            #line default
            #line hidden
            WriteLiteral("\r\n    ");
            WriteLiteral("\r\n</div>\r\n<div");
            WriteLiteral(" class=\"form-group mb0\"");
            WriteLiteral(">\r\n");

        property = Model.ProfileDefaultsPropertiesList.Where(p => p.PropertyName.ToLowerInvariant().Equals("notes")).FirstOrDefault();
        propertyCssClass = "form-control ";
        if (property != null && property.IsVisible)
        {
            propertyCssClass += property.IsRequired ? "mandatory" : "";
            if (property.IsDisabled || (@Model.ReplaceByDefault))
            {
                if (string.IsNullOrEmpty(@Model.Notes))
                {
                    @Model.Notes = property.DefaultValue;
                }
            }
        } 

            
            #line default
            #line hidden
            
            #line 822 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
          if (property == null || property.IsVisible)
            {
                inputAttr = new Dictionary<string, object>();
                inputAttr.Add("class", propertyCssClass);
                inputAttr.Add("placeholder", Localizer.T(Html, "add-exgmailbox", "Notes"));
                if (property != null && property.IsDisabled)
                {
                    inputAttr.Add("readonly", "readonly");
                }
            

            
            #line default
            #line hidden
            WriteLiteral("            <label");
            WriteLiteral(" class=\"col-sm-4 control-label\"");
            WriteLiteral(">  ");
            
            #line 839 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                              Write(Localizer.T(Html, "add-exgmailbox", "Notes"));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n");
            WriteLiteral("            <div");
            WriteLiteral(" class=\"col-sm-8\"");
            WriteLiteral(">");
            
            #line 841 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
                                                   Write(Html.TextBoxFor(m => m.Notes, inputAttr));
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n");
            
            #line 842 "..\..\Views\Shared\EditorTemplates\GeneralProfile.cshtml"
            }

            
            #line default
            #line hidden
            WriteLiteral("\r\n    ");
            WriteLiteral("\r\n</div>\r\n\r\n</div>\r\n\r\n<script>\r\n\r\n    function EnableDisableCountry(isDisabled) {\r\n        " +
"$(\'#Country\').prop(\"disabled\", isDisabled);\r\n    }\r\n\r\n</script>\r\n");
        }
    }
}
#pragma warning restore 1591

namespace ASP {
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Async;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/DomainRegistration/RegistrantContact.cshtml")]
    public class _Page_Views_DomainRegistration_RegistrantContact_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.RegisteredDomains.DomainContactModel> {
        public _Page_Views_DomainRegistration_RegistrantContact_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 7 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
  
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "change-contact", "Quick-Link1-EditRegistrantContact");
    Model.BredCrums = new List<string> { BRARENEX.Web.Common.Localizer.T(Html, "change-contact", "RegisteredDomains"), BRARENEX.Web.Common.Localizer.T(Html, "change-contact", "Quick-Link1-EditRegistrantContact") };
    var ajaxOpts = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, UpdateTargetId = "registrantcontact", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };
    var sProvinceState = Model.StateProvince ?? (Model.StateProvince = "0");
    var sRegistrantName = Convert.ToString(TempData["RegistrantName"]).ToUpperInvariant();

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteAttribute("id", Tuple.Create(" id=\"", 944), Tuple.Create("\"", 958)
, Tuple.Create(Tuple.Create("", 949), Tuple.Create<System.Object, System.Int32>("registrantcontact"
, 949), false)
);

WriteLiteral(">\r\n\r\n");

            
            #line 13 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
using (Ajax.BeginForm("RegistrantContact", "DomainRegistration", ajaxOpts, new { @class = "form-horizontal", id = "registrantcontact", name = "registrantcontact" }))
{

            
            #line default
            #line hidden
WriteLiteral("        <input type=\"hidden\" name=\"RegistrationId\" id=\"RegistrationId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1221), Tuple.Create("\"", 1250)
, Tuple.Create(Tuple.Create("", 1229), Tuple.Create<System.Object, System.Int32>(Model.RegistrationId
, 1229), false)
);

WriteLiteral(" />\r\n        <input type=\"hidden\" name=\"DomainName\" id=\"DomainName\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1318), Tuple.Create("\"", 1343)
, Tuple.Create(Tuple.Create("", 1326), Tuple.Create<System.Object, System.Int32>(Model.DomainName
, 1326), false)
);

WriteLiteral(" />\r\n        <input type=\"hidden\" name=\"RegistrantName\" id=\"RegistrantName\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1419), Tuple.Create("\"", 1442)
, Tuple.Create(Tuple.Create("", 1427), Tuple.Create<System.Object, System.Int32>(sRegistrantName
, 1427), false)
);

WriteLiteral(" />\r\n");

            
            #line 16 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "DomainName"), BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, Model.DomainName), null));

            
            #line default
            #line hidden
            
            #line 17 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "change-contact", "DomainRegistrantContact"), BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, Model.Handle), null));

            
            #line default
            #line hidden
            
            #line 18 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
     
        if (sRegistrantName.ToUpperInvariant()== "Enom".ToUpperInvariant())
        { 
            
            #line default
            #line hidden
            
            #line 20 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "Organization"), Html.TextBoxFor(model => model.Organization, new { @class = "form-control" }), null, true));

            
            #line default
            #line hidden
            
            #line 20 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                                                                                                             
            
            #line 21 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "FirstName"), Html.TextBoxFor(model => model.FName, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.FName), true));

            
            #line default
            #line hidden
            
            #line 21 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                                                                                                                                                                                                
            
            #line 22 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "LastName"), Html.TextBoxFor(model => model.LName, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.LName), true));

            
            #line default
            #line hidden
            
            #line 22 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                                                                                                                                                                                                  
            
            #line 23 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "StreetAddress"), Html.TextBoxFor(model => model.Address1, new { @class = "form-control  mandatory" }), Html.ValidationMessageFor(model => model.Address1), true));

            
            #line default
            #line hidden
            
            #line 23 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                                                                                                                                                                                                       
            
            #line 24 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "StreetAddress2"), Html.TextBoxFor(model => model.Address2, new { @class = "form-control  mandatory" }), Html.ValidationMessageFor(model => model.Address2), true));

            
            #line default
            #line hidden
            
            #line 24 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                                                                                                                                                                                                        
            
            #line 25 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "EmailAddress"), Html.TextBoxFor(model => model.EmailAddress, new { @class = "form-control  mandatory" }), Html.ValidationMessageFor(model => model.EmailAddress), true));

            
            #line default
            #line hidden
            
            #line 25 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                                                                                                                                                                                                              
            
            #line 26 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "City"), Html.TextBoxFor(model => model.City, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.City), true));

            
            #line default
            #line hidden
            
            #line 26 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                                                                                                                                                                                                  
            
            #line 27 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "Country"), Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel { Id = "Country", Name = "Country", Url = Url.Action("GetAllCountries", "Setting"), SelValue = Model.Country, CssClass = "form-control-min mandatory", OnChange ="Common.GetStates(\"registrantcontact\")", OnComplete= "Common.GetStates(\"registrantcontact\",1)" }), null, true));

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 28 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "ProvinceState"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" id=\"existingSpan\"");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(" style=\"width: 83%\"");

WriteLiteral(">\r\n                            <select");

WriteLiteral(" id=\"ExistingState\"");

WriteLiteral(" name=\"ExistingState\"");

WriteLiteral(" class=\"form-control mandatory \"");

WriteLiteral("></select>\r\n                            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

WriteLiteral(" onclick=\"Common.ToggleState(\'registrantcontact\', 1);\"");

WriteLiteral(">");

            
            #line 32 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                                                                          Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "Other"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                        </span>\r\n                        <span");

WriteLiteral(" style=\"display: none; width: 83%\"");

WriteLiteral(" id=\"otherSpan\"");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n");

            
                                var stateText = (ViewBag.IsExisting != "0") ? "" : Model.State;
            
WriteLiteral("\r\n\r\n");

WriteLiteral("                            ");

            
            #line 36 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                       Write(Html.TextBox("NewState", stateText, new { @class = "form-control mandatory", maxlength = "25", IsExisting = "false", Text = stateText }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            <button");

WriteLiteral(" id=\"LinkExisting\"");

WriteLiteral(" name=\"LinkExisting\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

WriteLiteral(" onclick=\"Common.ToggleState(\'registrantcontact\', 0);\"");

WriteLiteral(">");

            
            #line 37 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                                                                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "Existing"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"hiddenState\"");

WriteAttribute("value", Tuple.Create(" value=\"", 5373), Tuple.Create("\"", 5390)
, Tuple.Create(Tuple.Create("", 5381), Tuple.Create<System.Object, System.Int32>(sProvinceState
, 5381), false)
);

WriteLiteral("/>\r\n                        </span>\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"IsExisting\"");

WriteLiteral(" name=\"IsExisting\"");

WriteLiteral(" value=\"0\"");

WriteLiteral("/>\r\n                    </span>\r\n");

WriteLiteral("                    ");

            
            #line 41 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
               Write(Html.ValidationMessageFor(model => model.NewState));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                </div>\r\n            </div>\r\n");

            
            #line 45 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "ZipPostalCode"), Html.TextBoxFor(model => model.PostalCode, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.PostalCode), true));

            
            #line default
            #line hidden
            
            #line 45 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                                                                                                                                                                                                
            
            #line 46 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "PhoneNo"), Html.TextBoxFor(model => model.Phone, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.Phone), true));

            
            #line default
            #line hidden
            
            #line 46 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                                                                                                                                                                                        
            
            #line 47 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
       Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "FaxNo"), Html.TextBoxFor(model => model.Fax, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.Fax), true));

            
            #line default
            #line hidden
            
            #line 48 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
        }
        else
        {

            
            #line default
            #line hidden
WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"regSelectedHandle\"");

WriteLiteral(" id=\"regSelectedHandle\"");

WriteAttribute("value", Tuple.Create(" value=\"", 6432), Tuple.Create("\"", 6453)
, Tuple.Create(Tuple.Create("", 6440), Tuple.Create<System.Object, System.Int32>(Model.Handle
, 6440), false)
);

WriteLiteral("/>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 52 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "change-contact", "RegistrantContact"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"Handle\"");

WriteLiteral(" name=\"Handle\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n            </div>\r\n");

            
            #line 58 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" id=\"btnToDisable\"");

WriteLiteral(" name=\"btnToDisable\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 61 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                                                                                                                                                     Write(BRARENEX.Web.Common.Localizer.T(Html, "change-contact", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 62 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
                                                                                                                                                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "change-contact", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 65 "..\..\Views\DomainRegistration\RegistrantContact.cshtml"
            }

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#registrantcontact\');\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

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
    
    #line 1 "..\..\Views\Gateway\EditGateway.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common.Helpers;
    
    #line 3 "..\..\Views\Gateway\EditGateway.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Gateway;
    
    #line 5 "..\..\Views\Gateway\EditGateway.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Gateway\EditGateway.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Gateway/EditGateway.cshtml")]
    public class _Page_Views_Gateway_EditGateway_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Gateway.GatewayModel>
    {
public _Page_Views_Gateway_EditGateway_cshtml()
{
}
protected global_asax ApplicationInstance
{
    get
    {
        return ((global_asax)(Context.ApplicationInstance));
    }
}
public override void Execute()
{
    
    #line 1 "..\..\Views\Gateway\EditGateway.cshtml"
  
    Model.Title = Model.GatewayId > 0 ? Localizer.T(Html, "edit-gateway", "Quick-Link1-EditGateway") : Localizer.T(Html, "edit-gateway", "Quick-Link1-AddGateway");
    Model.Title += " (" + Localizer.T(Html, "edit-gateway", "Quick-Link1-Gateway-step1") + ")";
    Model.BredCrums = new List<string> { Localizer.T(Html, "edit-gateway", "Quick-Link1-Gateways"), Model.GatewayId > 0 ? Localizer.T(Html, "edit-gateway", "Quick-Link1-EditGateway") : Localizer.T(Html, "edit-gateway", "Quick-Link1-AddGateway") };

    
    #line default
    #line hidden
WriteLiteral("\r\n\r\n");

    
    #line 12 "..\..\Views\Gateway\EditGateway.cshtml"
  
    var options = new AjaxOptions
                      {
                          HttpMethod = "Post",
                          InsertionMode = InsertionMode.Replace,
                          UpdateTargetId = "GatewaySettings",
                          OnBegin = "Layout.Loading(true);",
                          OnComplete = "Layout.Loading(false);"
                      };

    
    #line default
    #line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"GatewaySettings\"");

WriteLiteral(">\r\n\r\n    \r\n");

    
    #line 20 "..\..\Views\Gateway\EditGateway.cshtml"
using (Ajax.BeginForm("SetGatewaySettings", "Gateway", options, new { @class = "form-horizontal", id = "EditGateway", name = "EditGateway" }))
{
        
    
    #line default
    #line hidden
    
    #line 21 "..\..\Views\Gateway\EditGateway.cshtml"
    Write(Html.AntiForgeryToken());
    string nextText = Localizer.T(Html, "edit-gateway", "Next");

    
    #line default
    #line hidden
WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

    
    #line 22 "..\..\Views\Gateway\EditGateway.cshtml"
       Write(Localizer.T(Html, "edit-gateway", "GeneralInformation"));

    
    #line default
    #line hidden
WriteLiteral("\r\n        </h3>\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"GatewayId\"");

WriteLiteral(" name=\"GatewayId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1389), Tuple.Create("\"", 1413)
, Tuple.Create(Tuple.Create("", 1397), Tuple.Create<System.Object, System.Int32>(Model.GatewayId
, 1397), false)
);

WriteLiteral(" />\r\n");

    
    #line 24 "..\..\Views\Gateway\EditGateway.cshtml"
         if (Model.GatewayId > 0)
        {

    
    #line default
    #line hidden
    
    #line 26 "..\..\Views\Gateway\EditGateway.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "edit-gateway", "GatewayName"), BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, Model.GatewayName.ToString(), "")));

    
    #line default
    #line hidden
WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"GatewayName\"");

WriteLiteral(" name=\"GatewayName\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1724), Tuple.Create("\"", 1750)
, Tuple.Create(Tuple.Create("", 1732), Tuple.Create<System.Object, System.Int32>(Model.GatewayName
, 1732), false)
);

WriteLiteral(" />\r\n");

    
    #line 28 "..\..\Views\Gateway\EditGateway.cshtml"
        }
        else
        {

    
    #line default
    #line hidden
    
    #line 31 "..\..\Views\Gateway\EditGateway.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "edit-gateway", "GatewayName"), Html.TextBoxFor(model => model.GatewayName, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(m => m.GatewayName)));

    
    #line default
    #line hidden
    
    #line 32 "..\..\Views\Gateway\EditGateway.cshtml"
        }

    
    #line default
    #line hidden
    
    #line 33 "..\..\Views\Gateway\EditGateway.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "edit-gateway", "GatewayURL"), Html.TextBoxFor(model => model.GatewayUrl, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(m => m.GatewayUrl)));

    
    #line default
    #line hidden
    
    #line 34 "..\..\Views\Gateway\EditGateway.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "edit-gateway", "AmountMultiplier"), Html.TextBoxFor(model => model.AmountMultiplier, new{ @class = "form-control mandatory control-verysmall ", Value = Model.AmountMultiplier == 0 ? "1" : Model.AmountMultiplier.ToString() }), Html.ValidationMessageFor(m => m.AmountMultiplier)));

    
    #line default
    #line hidden
    
    #line 35 "..\..\Views\Gateway\EditGateway.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "edit-gateway", "MinimumCharge"), Html.TextBoxFor(model => model.MinCharge, new { @class = "form-control mandatory control-verysmall", Value = Model.MinCharge == 0 ? "10" : Model.MinCharge.ToString() }), Html.ValidationMessageFor(m => m.MinCharge)));

    
    #line default
    #line hidden
    
    #line 36 "..\..\Views\Gateway\EditGateway.cshtml"
    Write(Html.HiddenFor(model => model.IsHtml));

    
    #line default
    #line hidden
WriteLiteral("        <!--Custom variable section-->\r\n");

WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

    
    #line 39 "..\..\Views\Gateway\EditGateway.cshtml"
       Write(Localizer.T(Html, "edit-gateway", "CustomVariables"));

    
    #line default
    #line hidden
WriteLiteral("\r\n            <span");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral("><a");

WriteLiteral(" class=\"btn btn-primary add_btn btn-xs\"");

WriteLiteral(" href=\"javascript:Gateway.ShowHideCustomFields()\"");

WriteLiteral(" style=\"margin-top: 2px!important;line-height: 20px;\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

    
    #line 40 "..\..\Views\Gateway\EditGateway.cshtml"
                                                                                                                                                                       Write(Localizer.T(Html, "edit-gateway", "AddCustomVariable"));

    
    #line default
    #line hidden
WriteLiteral("</a></span>\r\n        </h3>\r\n");

WriteLiteral("        <p>");

    
    #line 42 "..\..\Views\Gateway\EditGateway.cshtml"
      Write(Html.Raw(Localizer.T(Html, "edit-gateway", "CustomFieldsHelpText")));

    
    #line default
    #line hidden
WriteLiteral("</p>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"form-group table-responsive\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"rowcount\"");

WriteLiteral(" id=\"rowcount\"");

WriteAttribute("value", Tuple.Create(" value=\"", 11796), Tuple.Create("\"", 11841)
            
            #line 45 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 11804), Tuple.Create<System.Object, System.Int32>(Model.GatewayCustomVariables.Count()
, 11804), false)
);

WriteLiteral(">\r\n\r\n                <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(" id=\"customFields\"");

WriteLiteral(" >\r\n                    <thead>\r\n                        <tr>\r\n                            <th>");

    
    #line 49 "..\..\Views\Gateway\EditGateway.cshtml"
                           Write(Localizer.T(Html, "edit-gateway", "VariableName"));

    
    #line default
    #line hidden
WriteLiteral("</th>\r\n                            <th>");

    
    #line 50 "..\..\Views\Gateway\EditGateway.cshtml"
                           Write(Localizer.T(Html, "edit-gateway", "VariableValue"));

    
    #line default
    #line hidden
WriteLiteral("</th>\r\n                            <th>");

    
    #line 51 "..\..\Views\Gateway\EditGateway.cshtml"
                           Write(Localizer.T(Html, "edit-gateway", "Actions"));

    
    #line default
    #line hidden
WriteLiteral("</th>\r\n                        </tr>\r\n                    </thead>\r\n                    <tbody>\r\n\r\n");

    
    #line 56 "..\..\Views\Gateway\EditGateway.cshtml"
  
                        int index = 0;
                        int Outerindex = 0;
                        foreach (var customVariable in Model.GatewayCustomVariables)
                        {
                            index++;
                        
    
    #line default
    #line hidden
WriteLiteral("            <tr");

WriteAttribute("id", Tuple.Create(" id=\"", 12488), Tuple.Create("\"", 12504)
, Tuple.Create(Tuple.Create("", 12493), Tuple.Create("row", 12493), true)
            
            #line 60 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 12496), Tuple.Create<System.Object, System.Int32>(index
, 12496), false)
);

WriteLiteral(">\r\n\r\n                <td>\r\n                    <span");

WriteAttribute("id", Tuple.Create(" id=\"", 12557), Tuple.Create("\"", 12582)
            
            #line 63 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 12562), Tuple.Create("NameSpan", 12562), true)
            
            #line 63 "..\..\Views\Gateway\EditGateway.cshtml"
                                         , Tuple.Create(Tuple.Create("", 12570), Tuple.Create<System.Object, System.Int32>(Outerindex
, 12570), false)
);

WriteLiteral(">");

    
    #line 63 "..\..\Views\Gateway\EditGateway.cshtml"
                                                                                                                                    Write(customVariable.DisplayName);

    
    #line default
    #line hidden
WriteLiteral("  </span>\r\n                    <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("name", Tuple.Create(" name=\"", 12652), Tuple.Create("\"", 12674)
, Tuple.Create(Tuple.Create("", 12659), Tuple.Create("Hid", 12659), true)
            
            #line 64 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 12662), Tuple.Create<System.Object, System.Int32>(Outerindex
, 12662), false)
);

WriteAttribute("value", Tuple.Create(" value=\"", 12675), Tuple.Create("\"", 12693)
            
            #line 64 "..\..\Views\Gateway\EditGateway.cshtml"
                                                        , Tuple.Create(Tuple.Create("", 12683), Tuple.Create<System.Object, System.Int32>(Outerindex
, 12683), false)
);

WriteLiteral(" />\r\n                    <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("name", Tuple.Create(" name=\"", 12739), Tuple.Create("\"", 12797)
, Tuple.Create(Tuple.Create("", 12746), Tuple.Create("GatewayCustomVariables[", 12746), true)
            
            #line 65 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 12769), Tuple.Create<System.Object, System.Int32>(Outerindex
, 12769), false)
, Tuple.Create(Tuple.Create("", 12779), Tuple.Create("].CustomVariableId", 12779), true)
);

WriteAttribute("id", Tuple.Create(" id=\"", 12798), Tuple.Create("\"", 12854)
, Tuple.Create(Tuple.Create("", 12803), Tuple.Create("GatewayCustomVariables[", 12803), true)
            
            #line 65 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 12826), Tuple.Create<System.Object, System.Int32>(Outerindex
, 12826), false)
, Tuple.Create(Tuple.Create("", 12836), Tuple.Create("].CustomVariableId", 12836), true)
);

WriteAttribute("value", Tuple.Create(" value=\"", 12855), Tuple.Create("\"", 12885)
            
            #line 65 "..\..\Views\Gateway\EditGateway.cshtml"
                                                                       , Tuple.Create(Tuple.Create("", 12863), Tuple.Create<System.Object, System.Int32>(customVariable.CustomVariableId
, 12863), false)
);

WriteLiteral(" />\r\n                    <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("name", Tuple.Create(" name=\"", 12931), Tuple.Create("\"", 12984)
, Tuple.Create(Tuple.Create("", 12938), Tuple.Create("GatewayCustomVariables[", 12938), true)
            
            #line 66 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 12961), Tuple.Create<System.Object, System.Int32>(Outerindex
, 12961), false)
, Tuple.Create(Tuple.Create("", 12971), Tuple.Create("].DisplayName", 12971), true)
);

WriteAttribute("id", Tuple.Create(" id=\"", 12985), Tuple.Create("\"", 13036)
, Tuple.Create(Tuple.Create("", 12990), Tuple.Create("GatewayCustomVariables[", 12990), true)
            
            #line 66 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 13013), Tuple.Create<System.Object, System.Int32>(Outerindex
, 13013), false)
, Tuple.Create(Tuple.Create("", 13023), Tuple.Create("].DisplayName", 13023), true)
);

WriteAttribute("value", Tuple.Create(" value=\"", 13037), Tuple.Create("\"", 13062)
            
            #line 66 "..\..\Views\Gateway\EditGateway.cshtml"
                                                                           , Tuple.Create(Tuple.Create("", 13045), Tuple.Create<System.Object, System.Int32>(customVariable.DisplayName
, 13045), false)
);

WriteLiteral(" />\r\n                </td>\r\n                <td>\r\n                    <span");

WriteAttribute("id", Tuple.Create(" id=\"", 13138), Tuple.Create("\"", 13164)
            
            #line 69 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 13143), Tuple.Create("ValueSpan", 13143), true)
            
            #line 69 "..\..\Views\Gateway\EditGateway.cshtml"
                                          , Tuple.Create(Tuple.Create("", 13152), Tuple.Create<System.Object, System.Int32>(Outerindex
, 13152), false)
);

WriteLiteral(">");

    
    #line 69 "..\..\Views\Gateway\EditGateway.cshtml"
                                                                                                                                     Write(customVariable.FieldName);

    
    #line default
    #line hidden
WriteLiteral("</span>\r\n                    <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("name", Tuple.Create(" name=\"", 13230), Tuple.Create("\"", 13281)
, Tuple.Create(Tuple.Create("", 13237), Tuple.Create("GatewayCustomVariables[", 13237), true)
            
            #line 70 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 13260), Tuple.Create<System.Object, System.Int32>(Outerindex
, 13260), false)
, Tuple.Create(Tuple.Create("", 13270), Tuple.Create("].FieldName", 13270), true)
);

WriteAttribute("id", Tuple.Create(" id=\"", 13282), Tuple.Create("\"", 13331)
, Tuple.Create(Tuple.Create("", 13287), Tuple.Create("GatewayCustomVariables[", 13287), true)
            
            #line 70 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 13310), Tuple.Create<System.Object, System.Int32>(Outerindex
, 13310), false)
, Tuple.Create(Tuple.Create("", 13320), Tuple.Create("].FieldName", 13320), true)
);

WriteAttribute("value", Tuple.Create(" value=\"", 13332), Tuple.Create("\"", 13355)
            
            #line 70 "..\..\Views\Gateway\EditGateway.cshtml"
                                                                         , Tuple.Create(Tuple.Create("", 13340), Tuple.Create<System.Object, System.Int32>(customVariable.FieldName
, 13340), false)
);

WriteLiteral(" />\r\n                </td>\r\n                <td>\r\n                    <div");

WriteLiteral(" class=\"btn-group\"");

WriteLiteral(">\r\n                        <a");

WriteLiteral(" class=\"btn-white btn btn-xs\"");

WriteLiteral(" name=\"btnConfigGateway\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 13530), Tuple.Create("\"", 13590)
            
            #line 72 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 13540), Tuple.Create("Gateway.EditCustomVar('", 13540), true)
            
            #line 72 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 13563), Tuple.Create<System.Object, System.Int32>(index
, 13563), false)
, Tuple.Create(Tuple.Create("", 13571), Tuple.Create("',", 13571), true)
, Tuple.Create(Tuple.Create(" ", 13573), Tuple.Create("'", 13574), true)
            
            #line 72 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 13575), Tuple.Create<System.Object, System.Int32>(Outerindex
, 13575), false)
, Tuple.Create(Tuple.Create("", 13587), Tuple.Create("');", 13587), true)
);

WriteLiteral(">");

    
    #line 72 "..\..\Views\Gateway\EditGateway.cshtml"
                                                                                                                                           Write(Localizer.T(Html, "edit-gateway", "Edit"));

    
    #line default
    #line hidden
WriteLiteral("</a>\r\n                        <button");

WriteLiteral(" class=\"btn-white btn btn-xs\"");

WriteLiteral(" name=\"btnConfigGateway\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 13713), Tuple.Create("\"", 13756)
            
            #line 73 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 13723), Tuple.Create("Gateway.DelCustomVar('", 13723), true)
            
            #line 73 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 13745), Tuple.Create<System.Object, System.Int32>(index
, 13745), false)
, Tuple.Create(Tuple.Create("", 13753), Tuple.Create("');", 13753), true)
);

WriteLiteral(">");

    
    #line 73 "..\..\Views\Gateway\EditGateway.cshtml"
                                                                                                                                  Write(Localizer.T(Html, "edit-gateway", "Delete"));

    
    #line default
    #line hidden
WriteLiteral("</button>\r\n                    </div>\r\n                    ");

WriteLiteral("\r\n                </td>\r\n            </tr>\r\n");

    
    #line 78 "..\..\Views\Gateway\EditGateway.cshtml"
   Outerindex++; }
                    Outerindex--;

    
    #line default
    #line hidden
WriteLiteral("\r\n                        <tr");

WriteLiteral(" id=\"notfound\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n                            <td");

WriteLiteral(" colspan=\"4\"");

WriteLiteral(">");

    
    #line 80 "..\..\Views\Gateway\EditGateway.cshtml"
                                       Write(Localizer.T(Html, "edit-gateway", "NotFound"));

    
    #line default
    #line hidden
WriteLiteral("</td>\r\n                        </tr>\r\n                    </tbody>\r\n\r\n                </table>\r\n                <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"listcount\"");

WriteLiteral(" id=\"listcount\"");

WriteAttribute("value", Tuple.Create(" value=\"", 14492), Tuple.Create("\"", 14510)
            
            #line 85 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 14500), Tuple.Create<System.Object, System.Int32>(Outerindex
, 14500), false)
);

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"operation\"");

WriteLiteral(" id=\"operation\"");

WriteLiteral(" value=\"-1\"");

WriteLiteral(" />\r\n                <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"Rowlistcount\"");

WriteLiteral(" id=\"Rowlistcount\"");

WriteLiteral(" value=\"0\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"Rowid\"");

WriteLiteral(" id=\"Rowid\"");

WriteLiteral(" value=\"0\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"Count\"");

WriteLiteral(" id=\"Count\"");

WriteAttribute("value", Tuple.Create(" value=\"", 14818), Tuple.Create("\"", 14832)
            
            #line 91 "..\..\Views\Gateway\EditGateway.cshtml"
, Tuple.Create(Tuple.Create("", 14826), Tuple.Create<System.Object, System.Int32>(index
, 14826), false)
);

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\" form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"CVariables\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

    
    #line 98 "..\..\Views\Gateway\EditGateway.cshtml"
                                 Write(Localizer.T(Html, "edit-gateway", "VariableName"));

    
    #line default
    #line hidden
WriteLiteral("</label>\r\n\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"varname\"");

WriteLiteral(" id=\"varname\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral(">\r\n                        </span>\r\n                    </div>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

    
    #line 104 "..\..\Views\Gateway\EditGateway.cshtml"
                                 Write(Localizer.T(Html, "edit-gateway", "VariableValue"));

    
    #line default
    #line hidden
WriteLiteral("</label>\r\n\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"varval\"");

WriteLiteral(" id=\"varval\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral(">\r\n                        </span>\r\n                    </div>\r\n                </div>\r\n        \r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n\r\n                    <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" onclick=\"Gateway.AddCustomVariables()\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

    
    #line 114 "..\..\Views\Gateway\EditGateway.cshtml"
                                                                                                                                                                                                 Write(Localizer.T(Html, "edit-gateway", "Save"));

    
    #line default
    #line hidden
WriteLiteral("</button>\r\n                        ");

WriteLiteral("\r\n                    </div>\r\n\r\n                </div>\r\n\r\n                <!--Custom variable section-->\r\n\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(">");

    
    #line 147 "..\..\Views\Gateway\EditGateway.cshtml"
                                                                                       Write(nextText);

    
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

    
    #line 148 "..\..\Views\Gateway\EditGateway.cshtml"
                                                                                                                                                        Write(Localizer.T(Html, "add-message", "Cancel"));

    
    #line default
    #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n");

    
    #line 151 "..\..\Views\Gateway\EditGateway.cshtml"
}

    
    #line default
    #line hidden
WriteLiteral("    </div>\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    Gateway.ShowHide();\r\n    if ($(\"#Count\").val() == \"0\")\r\n    {\r\n        $(\"#notfound\").show();\r\n    }\r\n    " +
"Common.ToggleState(");

    
    #line 159 "..\..\Views\Gateway\EditGateway.cshtml"
   Write(ViewBag.IsExisting);

    
    #line default
    #line hidden
WriteLiteral(");\r\n    $.validator.unobtrusive.parse(\'#GatewaySettings\');\r\n    \r\n</script>\r\n\r\n\r" +
"\n\r\n");

}
    }
}
#pragma warning restore 1591

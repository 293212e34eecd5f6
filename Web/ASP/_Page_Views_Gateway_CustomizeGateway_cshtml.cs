#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    
    #line 3 "..\..\Views\Gateway\CustomizeGateway.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Gateway;
    
    using BRARENEX.Web.Models.Shared;
    
    #line 6 "..\..\Views\Gateway\CustomizeGateway.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Gateway\CustomizeGateway.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Gateway\CustomizeGateway.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Gateway\CustomizeGateway.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Gateway\CustomizeGateway.cshtml"
    using System.Web.Mvc.Ajax;

    #line default
    #line hidden
    
    #line 7 "..\..\Views\Gateway\CustomizeGateway.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Gateway\CustomizeGateway.cshtml"
    
    #line default
    #line hidden

    using BRARENEX.Web.Common;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Instrumentation.PreCompiledWebPageGenerator" +
        "Manager", "15.0.0.0")]
    public class _Page_Views_Gateway_CustomizeGateway_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Gateway.GatewayConfigVariablesModel>
    {
        public _Page_Views_Gateway_CustomizeGateway_cshtml()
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
            
            #line 13 "..\..\Views\Gateway\CustomizeGateway.cshtml"
   if ((ViewBag.IsAddGateway))
  {
      Model.Title = Localizer.T(Html, "customize-gateway", "Quick-Link1-AddGateway");
      Model.Title+=" (" + Localizer.T(Html, "edit-gateway", "Quick-Link1-Gateway-step2") + ")";
  }
  else
  {
      Model.Title = Localizer.T(Html, "customize-gateway", "Quick-Link1-EditGateway");
      Model.Title+=" (" + Localizer.T(Html, "edit-gateway", "Quick-Link1-Gateway-step2") + ")";
  }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 30 "..\..\Views\Gateway\CustomizeGateway.cshtml"
  
    Model.BredCrums= new List<string>()
    {
        Localizer.T(Html, "customize-gateway", "Quick-Link1-Gateways"),
        Localizer.T(Html, "customize-gateway", "Quick-Link1-EditGateway"),
        Localizer.T(Html, "customize-gateway", "Quick-Link1-CustomVariables")
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 37 "..\..\Views\Gateway\CustomizeGateway.cshtml"
  
    AjaxOptions ajaxOpts=new AjaxOptions
    {
            HttpMethod = "Post",
            InsertionMode = InsertionMode.Replace,
            UpdateTargetId = "CustomizeGateway",
            OnBegin = "Layout.Loading(true);",
            OnComplete = "Layout.Loading(false);"
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div id=\"configGateway\">\r\n\r\n");

            
            #line 48 "..\..\Views\Gateway\CustomizeGateway.cshtml"
 using (Ajax.BeginForm("AddGatewayConfigVariables", "Gateway", ajaxOpts, new { @class = "form-horizontal", id = "CustomizeGateway", name = "CustomizeGateway" }))
{
    string save = Localizer.T(Html, "customize-gateway", "Save");

            
            #line default
            #line hidden
            
            #line 49 "..\..\Views\Gateway\CustomizeGateway.cshtml"
     Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
WriteLiteral("        <h3 class=\"section-heading\">\r\n");

WriteLiteral("            ");

            
            #line 52 "..\..\Views\Gateway\CustomizeGateway.cshtml"
       Write(Localizer.T(Html, "customize-gateway", "TH-CustomVariables"));

            
            #line default
            #line hidden
WriteLiteral("<span class=\"pull-right\"><a class=\"btn btn-primary add_btn btn-xs\" href=\"javascript:Gate" +
"way.ShowHideConfigVeriable()\" style=\"margin-bottom: 0px!important; line-height:" +
"20px; margin-top: -2px;\"><i class=\"fa fa-plus\">&nbsp;</i> ");

            
            #line 52 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                                   Write(Localizer.T(Html, "customize-gateway", "setconfigvariable"));

            
            #line default
            #line hidden
WriteLiteral("</a></span>\r\n        </h3>\r\n");

WriteLiteral("        <div class=\"table-responsive\">\r\n\r\n            <table class=\"table table-" +
"striped\" id=\"configvariables\" style=\"font-size: 12px;\">\r\n                <thead" +
" style=\"font-size: 11px;\">\r\n                <tr>\r\n                    <th width=\"25" +
"%\">");

            
            #line 62 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                  Write(Localizer.T(Html, "customize-gateway", "DisplayName"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                    <th width=\"20%\">");

            
            #line 63 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                  Write(Localizer.T(Html, "customize-gateway", "VariableName"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                    <th width=\"38%\">");

            
            #line 64 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                  Write(Localizer.T(Html, "customize-gateway", "FixedValue"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                    <th width=\"20%\">");

            
            #line 65 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                  Write(Localizer.T(Html, "customize-gateway", "Action"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                </tr>\r\n                </thead>\r\n                <tbody>\r\n");

            
            #line 68 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                    int rowid = 0;int rcounter=0;
                    foreach (GatewayConfigVariableModel config in Model.GatewayConfVariables)
                    {
                        string displayvalue="-";
                        if (config.IsFixed && config.VariableValue != "")
                        {
                            displayvalue = config.VariableValue;
                        }
                        rowid++;


            
            #line default
            #line hidden
WriteLiteral("                        <tr id=\"row");

            
            #line 79 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                               Write(rowid);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n                            <td>\r\n                                <span id=\"" +
"VariableDescription");

            
            #line 81 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                     Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("\">");

            
            #line 81 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                     Write(config.VariableDescription);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                <input type=\"hidden\" name=\"GatewayConfVaria" +
"bles[");

            
            #line 82 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                         Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("].VariableDescription\" value=\"");

            
            #line 82 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                                         Write(config.VariableDescription);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n                                <span style=\"display: none\" id=\"HelpText");

            
            #line 83 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                           Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("\">");

            
            #line 83 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                 Write(config.HelpText);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                <input type=\"hidden\" name=\"GatewayConfVaria" +
"bles[");

            
            #line 84 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                         Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("].HelpText\" value=\"");

            
            #line 85 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                Write(config.HelpText);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n                            </td>\r\n                                \r\n");

WriteLiteral("                            <td>\r\n                                <span id=\"Variab" +
"leName");

            
            #line 93 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                  Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("\">");

            
            #line 93 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                             Write(config.VariableName);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                <input type=\"hidden\" name=\"Hid");

            
            #line 94 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                               Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("\" value=\"");

            
            #line 94 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n                                <input type=\"hidden\" name=\"GatewayConfVaria" +
"bles[");

            
            #line 95 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                         Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("].VariableName\" value=\"");

            
            #line 95 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                                  Write(config.VariableName);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n                                <input type=\"hidden\" name=\"GatewayConfVaria" +
"bles[");

            
            #line 96 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                         Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("].GatewayConfigVariableId\" value=\"");

            
            #line 96 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                                           Write(config.GatewayConfigVariableId);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n\r\n                            </td>\r\n                            <td>\r\n      " +
"                              \r\n                                <span id=\"Dis" +
"playValue");

            
            #line 100 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                 Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("\">");

            
            #line 100 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                Write(displayvalue);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                <input type=\"hidden\" name=\"GatewayConfVaria" +
"bles[");

            
            #line 101 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                       Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("].IsFixed\" value=\"");

            
            #line 101 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                              Write(config.IsFixed.ToString());

            
            #line default
            #line hidden
WriteLiteral("\">\r\n                                <input type=\"hidden\" name=\"GatewayConfVaria" +
"bles[");

            
            #line 102 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                       Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("].VariableValue\" value=\"");

            
            #line 102 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                                Write(config.VariableValue);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n                            </td>\r\n                            <td>\r\n          " +
"                      <div class=\"btn-group\">\r\n                                 " +
"   <button class=\"btn-white btn btn-xs\" type=\"button\" name=\"EditCustomVar\" onclick" +
"=\"Gateway.EditCustomConfigVar(\'");

            
            #line 106 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                                                                                                                 Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("\');\">");

            
            #line 106 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                                                                                                                             Write(Localizer.T(Html, "customize-gateway", "Edit"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                                    <button class=\"btn-white btn btn-xs" +
"\" name=\"DelCustomVar\" onclick=\"Gateway.DelCustomVar(\'");

            
            #line 107 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                                                                                                                  Write(rowid);

            
            #line default
            #line hidden
WriteLiteral("\');\">");

            
            #line 107 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                                                                                                                              Write(Localizer.T(Html, "customize-gateway", "Delete"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                                </div>\r\n                                ");

WriteLiteral("\r\n                            </td>\r\n                        </tr>\r\n");

            
            #line 113 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                   rcounter++; }

                rcounter--;
                
            
            #line default
            #line hidden
WriteLiteral("\r\n                <tr id=\"notfound\" style=\"display:none\">\r\n                    <td>" +
"<label class=\"col-sm-4 control-label\">");

            
            #line 117 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                              Write(Localizer.T(Html, "customize-gateway", "NotFound"));

            
            #line default
            #line hidden
WriteLiteral("</label></td>\r\n                </tr>\r\n                </tbody>\r\n            </" +
"table>\r\n            <input type=\"hidden\" name=\"rowcount\" id=\"rowcount\" value=\"");

            
            #line 120 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                   Write(Model.GatewayConfVariables.Count());

            
            #line default
            #line hidden
WriteLiteral("\">\r\n            <input type=\"hidden\" name=\"listcount\" id=\"listcount\" value=\"");

            
            #line 121 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                   Write(rcounter);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n            <input type=\"hidden\" name=\"GatewayId\" id=\"GatewayId\" value=\"");

            
            #line 122 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                Write(Model.GatewayId);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n\r\n        </div>\r\n");

WriteLiteral("        <input type=\"hidden\" name=\"operation-config\" id=\"operation-config\" value=\"-1\" />\r" +
"\n");

WriteLiteral("        <input type=\"hidden\" name=\"Rowid\" id=\"Rowid\" value=\"0\">\r\n");

WriteLiteral("        <input type=\"hidden\" name=\"editlistcount\" id=\"editlistcount\" value=\"0\">\r\n");

WriteLiteral("        <div id=\"gateway-config-veriable\" style=\"display: none\">\r\n            <div cl" +
"ass=\"form-group\">\r\n                <label class=\"col-sm-4 control-label\">");

            
            #line 132 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                 Write(Localizer.T(Html, "customize-gateway", "DisplayName"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div class=\"col-sm-8\">\r\n                    <span class=\"co" +
"ntrol-container\">\r\n                        <input type=\"text\" name=\"vardesc\" id=" +
"\"vardesc\" class=\"form-control mandatory\">\r\n                    </span>\r\n        " +
"        </div>\r\n            </div>\r\n            <div class=\"form-group\">\r\n      " +
"          <label class=\"col-sm-4 control-label\">");

            
            #line 141 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                 Write(Localizer.T(Html, "customize-gateway", "VariableName"));

            
            #line default
            #line hidden
WriteLiteral(@"</label>

                <div class=""col-sm-8"">
                    <span class=""control-container"">
                        <input type=""text"" name=""varname"" id=""varname"" class=""form-control mandatory"">
                    </span>
                </div>
            </div>
            <div class=""form-group"">
                <label class=""col-sm-4 control-label"">");

            
            #line 149 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                 Write(Localizer.T(Html, "customize-gateway", "HelpText"));

            
            #line default
            #line hidden
WriteLiteral(@"</label>

                <div class=""col-sm-8"">
                    <span class=""control-container"">
                        <input type=""text"" name=""varhelp"" id=""varhelp"" class=""form-control"">
                    </span>
                </div>
            </div>

");

WriteLiteral("            ");

            
            #line 157 "..\..\Views\Gateway\CustomizeGateway.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "customize-gateway", "HasFixedValue"), Html.CheckBox("hasfixed", false, new { @onclick = "Gateway.ShowHideConfigVarRow();" }), null, false, Localizer.T(Html, "edit-gateway", "Yes"), ""));

            
            #line default
            #line hidden
WriteLiteral(@"
            <div class=""form-group"" style=""display:none"" id=""varvaldiv"">
                <label class=""col-sm-4 control-label"">");

            
            #line 159 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                 Write(Localizer.T(Html, "customize-gateway", "VariableValue"));

            
            #line default
            #line hidden
WriteLiteral(@"</label>

                <div class=""col-sm-8"">
                    <span class=""control-container"">
                        <input type=""text"" name=""varval"" id=""varval"" class=""form-control mandatory"">
                    </span>
                </div>
            </div>

            ");

WriteLiteral(@"

            
            <div class=""form-group"">

                <div class=""col-sm-8 col-sm-offset-4"">
                    <button type=""button"" class=""btn btn-primary btn-xs"" onclick=""Gateway.AddConfigVariables()""><i class=""fa fa-floppy-o"">&nbsp;</i> ");

            
            #line 172 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                                                                                Write(Localizer.T(Html, "add-message", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                </div>\r\n\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div id=\"edit-gateway-config-veriable\" style=\"display: none\">\r\n        </div>\r" +
"\n");

WriteLiteral("            <div class=\"hr-line-dashed\"></div>\r\n");

WriteLiteral("        <div class=\"form-group\">\r\n            <div class=\"col-sm-8 col-sm-offset-4\">" +
"\r\n                <button type=\"submit\" class=\"btn btn-primary\"><i class=\"fa fa" +
"-floppy-o\"></i> &nbsp;");

            
            #line 186 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                 Write(Localizer.T(Html, "add-message", "Save"));

            
            #line default
            #line hidden
WriteLiteral(@"</button>
                <button type=""button"" class=""btn btn-white"" onclick=""Layout.CloseModelDialog();""><i class=""fa fa-ban""></i> &nbsp;");

            
            #line 187 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                                                                                                    Write(Localizer.T(Html, "add-message", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div class=\"hr-line-dashed\"></div>\r\n");

WriteLiteral("        <div class=\"alert alert-warning\">\r\n            <strong><i class=\"fa fa-hand-o-ri" +
"ght\"></i></strong>\r\n");

WriteLiteral("            ");

            
            #line 197 "..\..\Views\Gateway\CustomizeGateway.cshtml"
       Write(Html.Raw(Localizer.T(Html, "edit-gateway", "OpenPaymentGatewayAPI")));

            
            #line default
            #line hidden
WriteLiteral("<br />\r\n        </div>\r\n");

}

WriteLiteral("        </div>\r\n");

WriteLiteral("<script type=\"text/javascript\">\r\n    Common.ToggleState(");

            
            #line 200 "..\..\Views\Gateway\CustomizeGateway.cshtml"
                   Write(@ViewBag.IsExisting);

            
            #line default
            #line hidden
WriteLiteral(");\r\n\r\n    $.validator.unobtrusive.parse(\'#configGateway\');\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

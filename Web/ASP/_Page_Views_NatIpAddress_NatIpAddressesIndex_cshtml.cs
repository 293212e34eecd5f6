namespace ASP
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Web;
    using global::System.Web.Helpers;
    using global::System.Web.Mvc;
    using global::System.Web.Mvc.Ajax;
    using global::System.Web.Mvc.Html;
    using global::System.Web.Routing;
    using global::System.Web.Security;
    using global::System.Web.UI;
    using global::System.Web.WebPages;
    using global::BRARENEX.Web;
    using global::BRARENEX.Web.Common;
    using global::BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
    
    #line default
    #line hidden
    using System.Web.WebPages.Html;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/NatIpAddress/NatIpAddressesIndex.cshtml")]
    public class _Page_Views_NatIpAddress_NatIpAddressesIndex_cshtml : System.Web.Mvc.WebViewPage<TemplateModel>
    {
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 3 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
  
    Model.Title = Localizer.T(Html, "nat-ipaddress", "NATManager");
    Model.BredCrums = new List<string>() { 
        Localizer.T(Html, "nat-ipaddress", "Quick-Link1-System"),Localizer.T(Html, "nat-ipaddress", "Quick-Link1-NATManager")
    };
    Model.Buttons = null;

#line default
#line hidden
            
            #line 11 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
    Write(Html.Raw("\r\n   \r\n"));
            
            #line default
            #line hidden
    
            #line 12 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
    DefineSection("ListButtons", () =>
    {

            
            #line default
            #line hidden
            
            #line 14 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
     Write(Html.Raw("\r\n    <button type=\"button\" class=\"btn btn-primary btn-xs\" onclick=\"NatIpAddress.AddNatIpAddresses(this)\"><i class=\"fa fa-plus\"></i>&nbsp;&nbsp;"));

            
            #line default
            #line hidden
            
            #line 14 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
                                                                                                            Write(Localizer.T(Html, "nat-ipaddress", "AddIps"));

            
            #line default
            #line hidden
            
            #line 14 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
                                                                                                                                                           Write(Html.Raw("</button>\r\n"));

            
            #line default
            #line hidden
            
            #line 15 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
       
    });

            Write(Html.Raw("\r\n"));

            
            #line default
            #line hidden
            
            #line 16 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
    DefineSection("SimpleSearchSection", () =>
    {

            
            #line default
            #line hidden
            
            #line 18 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
     Write(Html.Raw("\r\n\r\n    <input class=\"form-control searchText\"   type=\"text\""));

            WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 709), Tuple.Create("\"", 767),
                Tuple.Create(Tuple.Create("", 723), Tuple.Create<object, int>(Localizer.T(Html, "nat-ipaddress", "SearchExternalIp"), 723), false));

            Write(Html.Raw(" onfocus=\"    Layout.ShowHideAdvSearch(this, 2);\" id=\"ExternalIpAddress\" value=\"\" name=\"ExternalIpAddress\">\r\n\r\n"));

            
            #line default
            #line hidden
            
            #line 20 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
       
    });

            Write(Html.Raw("\r\n"));

            
            #line default
            #line hidden
            
            #line 21 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
    
            
            #line default
            #line hidden
    
            #line 22 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
    DefineSection("AdvSearchSection", () =>
    {

            
            #line default
            #line hidden
            
            #line 24 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
     Write(Html.Raw("\r\n    <div class=\"form-group\">\r\n        <div class=\"col-sm-4 control-label \">\r\n"));

            
            #line default
            #line hidden
            
            #line 26 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
            Write(Html.Raw("            "));
            Write(Localizer.T(Html, "nat-ipaddress", "SelectServer"));
            Write(Html.Raw("\r\n        </div>\r\n        <div class=\"col-sm-8\">\r\n"));

            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
            Write(Html.Raw(@"            "));

            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
             Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel()
                    {
                        Id = "ServerId",
                        Name = "ServerId",
                        Url = Url.Action("GetVmServersCombo", "Servers", new { section = "iaas" }),
                        SelValue = "",
                        DefaultText = "- - " + Localizer.T(Html, "nat-ipaddress", "All") + " - -"
                    }));

            
            #line default
            #line hidden
            
            #line 34 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
            Write(Html.Raw("\r\n        </div>\r\n    </div>\r\n<div class=\"form-group\">\r\n    <div class=\"col-sm-4 control-label\">\r\n"));

            
            #line default
            #line hidden
            
            #line 37 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
        Write(Html.Raw("        "));
        Write(Localizer.T(Html, "nat-ipaddress", "IPType"));
        Write(Html.Raw("\r\n    </div>\r\n    <div class=\"col-sm-8\">\r\n"));

            
            #line default
            #line hidden
            
            #line 39 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
            Write(Html.Raw("            <select id=\"IsIPv6\" name=\"IsIPv6\" class=\"form-control \">\r\n                <option selected=\"\" value=\"-1\">\r\n                    - - "));
            Write(Localizer.T(Html, "user-manager", "All"));
            Write(Html.Raw(" - -\r\n                </option>\r\n                <option value=\"0\">\r\n"));

            
            #line default
            #line hidden
            
            #line 43 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
                    Write(Html.Raw("                    "));
                    Write(Localizer.T(Html, "nat-ipaddress", "IPv4"));
                    Write(Html.Raw("\r\n                </option>\r\n                <option value=\"1\">\r\n"));

            
            #line default
            #line hidden
            
            #line 45 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
                    Write(Html.Raw("                    "));
                    Write(Localizer.T(Html, "nat-ipaddress", "IPv6"));
                    Write(Html.Raw("\r\n                </option>\r\n            </select>\r\n"));

            
            #line default
            #line hidden
            
            #line 48 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
            Write(Html.Raw("\r\n    </div>\r\n</div>\r\n\r\n"));

            
            #line default
            #line hidden
            
            #line 51 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
        
    });

            
            #line default
            #line hidden
            
            #line 53 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
     Write(Html.Raw("\r\n<div id=\"NatIpAddressGridContainer\" class=\"GridContainer\" data-reload=\"1\">\r\n"));

            
            #line default
            #line hidden
            
            #line 55 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
        Html.RenderAction("ListNatIpAddresses", "NatIpAddress");

            
            #line default
            #line hidden
            
            #line 56 "..\..\Views\NatIpAddress\NatIpAddressesIndex.cshtml"
    Write(Html.Raw("\r\n</div>\r\n\r\n<script>\r\n    NatIpAddress.BindNatIpAddressGrid($(\"#NatIpAddressGridContainer\"));\r\n</script>\r\n"));

        }
    }
}

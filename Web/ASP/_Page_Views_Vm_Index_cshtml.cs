#pragma warning disable 1591

namespace ASP
{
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
    
    using BRARENEX.Web.Models;
    
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Virtualization;
    
    using BRARENEX.Web.Common

    ;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vm/Index.cshtml")]
    public partial class _Page_Views_Vm_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_Vm_Index_cshtml()
        {
        }
        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((ASP.global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
    
        Model.Title = Localizer.T(Html, "list-vm", "ListVm");
        Model.BredCrums = new List<string>() { Localizer.T(Html, "list-vm", "ManageVms"), Localizer.T(Html, "list-vm", "Vm") };

        var ownerName = ViewBag.UserName;

WriteLiteral("\r\n\r\n");

DefineSection("ListButtons", () => {

WriteLiteral("\r\n    <button type=\"button\" class=\"btn btn-primary btn-xs\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 530), Tuple.Create("\"", 585)
, Tuple.Create(Tuple.Create("", 540), Tuple.Create<System.Object, System.Int32>(string.Format("VirtualMachine.AddVM(this);"), 540), false)
);

WriteLiteral("><i class=\"fa fa-plus\"></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "add-vm", "AddVm"));

WriteLiteral("</button>\r\n\r\n");

});

WriteLiteral("\r\n\r\n");

DefineSection("SimpleSearchSection", () => {

WriteLiteral("\r\n    <input class=\"form-control searchText\" type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 756), Tuple.Create("\"", 800)
, Tuple.Create(Tuple.Create("", 770), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "list-vm", "SearchVms"), 770), false)
);

WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\" id=\"DisplayName\" value=\"\" name=\"DisplayName\">\r\n");

});

DefineSection("StatsSection", () => {

WriteLiteral("\r\n    <div id=\"StatsDiv\" data-url=");

Write(Url.Action("GetResourcesStats", "Resources"));

WriteLiteral(" data-serverrole=\"");

Write("VIRTUALIZATIONSERVER");

WriteLiteral("\" data-param=\"");

Write("virtualmachines");

WriteLiteral(",");

Write("ramsize");

WriteLiteral(",");

Write("cpucores");

WriteLiteral(",");

Write("harddrivesize");

WriteLiteral("\">\r\n    <i class=\" fa fa-spinner fa-spin\">\r\n    </i>");

Write(Localizer.T(Html, "user-manager", "Loading.."));

WriteLiteral("\r\n</div>\r\n");

});

WriteLiteral("\r\n");

DefineSection("AdvSearchSection", () => {

WriteLiteral("\r\n            \r\n    \r\n    <div class=\"form-group\">\r\n        <div class=\"col-sm-4 control-label form-label-hc\">\r\n            ");

Write(Localizer.T(Html, "list-vm", "PlatForm"));

WriteLiteral("\r\n        </div>\r\n        <div class=\"col-sm-8\">\r\n            ");

Write(Html.Partial("~/Views/Shared/AsyncCombobox.cshtml", new AsyncComboboxModel() { Id = "PlatForm", Name = "PlatForm", Url = Url.Action("GetPlatforms", "Platform"), SelValue = "", DefaultText = "- - " + Localizer.T(Html, "server-manager", "All") + " - -" }));

WriteLiteral("\r\n        </div>\r\n    </div>    \r\n    \r\n\r\n    <div class=\"form-group\">\r\n        <div class=\"col-sm-4 control-label\">\r\n            ");

Write(Localizer.T(Html, "list-vm", "Status"));

WriteLiteral("\r\n        </div>\r\n        <div class=\"col-sm-8\">\r\n            <select id=\"Status\" name=\"Status\" class=\"form-control \" style=\"text-align: left\">\r\n                <option selected=\"\" value=\"\">\r\n                    - - ");

Write(Localizer.T(Html, "list-vm", "All"));

WriteLiteral(" - -\r\n                </option>\r\n                <option value=\"started\">\r\n                    ");

Write(Localizer.T(Html, "list-vm", "Running"));

WriteLiteral("\r\n                </option>\r\n                <option value=\"pending\">\r\n                    ");

Write(Localizer.T(Html, "list-vm", "Pending"));

WriteLiteral("\r\n                </option>\r\n                <option value=\"paused\">\r\n                    ");

Write(Localizer.T(Html, "list-vm", "Paused"));

WriteLiteral("\r\n                </option>\r\n                <option value=\"off\">\r\n                    ");

Write(Localizer.T(Html, "list-vm", "Off"));

WriteLiteral("\r\n                </option>\r\n                <option value=\"failed\">\r\n                    ");

Write(Localizer.T(Html, "list-vm", "Failed"));

WriteLiteral("\r\n                </option>\r\n            </select>\r\n        </div>\r\n    </div>\r\n    <div class=\"form-group\">\r\n        <div class=\"col-sm-4 control-label\">");

Write(Localizer.T(Html, "list-vm", "OwnerName"));

WriteLiteral("</div>\r\n        <div class=\"col-sm-8\">\r\n            <input type=\"text\" id=\"OwnerName\" name=\"OwnerName\" class=\"form-control\"");

WriteAttribute("value", Tuple.Create(" value=\"", 3877), Tuple.Create("\"", 3895)
, Tuple.Create(Tuple.Create("", 3885), Tuple.Create<System.Object, System.Int32>(ownerName, 3885), false)
);

WriteLiteral(">\r\n        </div>\r\n    </div>\r\n");

    if (SessionObjects.IsHost)
    {

WriteLiteral("        <div class=\"form-group\">\r\n            <div class=\"col-sm-4 control-label\">");

Write(Localizer.T(Html, "list-vm", "ServerName"));

WriteLiteral("</div>\r\n            <div class=\"col-sm-8\">\r\n                <input type=\"text\" id=\"ServerName\" name=\"ServerName\" class=\"form-control\" value=\"\">\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div class=\"form-group\">\r\n            <div class=\"col-sm-4 control-label\">");

Write(Localizer.T(Html, "list-vm", "ServerIp"));

WriteLiteral("</div>\r\n            <div class=\"col-sm-8\">\r\n                <input type=\"text\" id=\"ServerIp\" name=\"ServerIp\" class=\"form-control\" value=\"\">\r\n            </div>\r\n        </div>\r\n");

    }

});

WriteLiteral("\r\n\r\n<div id=\"VMGridContainer\" class=\"GridContainer\">\r\n");

        Html.RenderAction("ListVms", "Vm", new BRARENEX.Web.Models.Virtualization.VmSearchModel() { OwnerName = ownerName });

WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    VirtualMachine.BindVmGrid($(\"#VMGridContainer\"));\r\n    if ('");

       Write(Html.Raw(HttpUtility.JavaScriptStringEncode(Convert.ToString((object)ownerName))));

WriteLiteral("' != \"\") {\r\n        $(document).ready(function () {\r\n            Grid.ApplyAdvanceSearch();\r\n        }\r\n        );\r\n    }\r\n\r\n</script>\r\n\r\n\r\n");
        }
    }
}
#pragma warning restore 1591

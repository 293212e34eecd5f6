#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.User;
    using BRARENEX.Web.Models.Website;
    using System.Web.UI;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.AspNet.Razor.Generator", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Websites/EditWebsite.cshtml")]
    public class _Page_Views_Websites_EditWebsite_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Website.WebsiteModel>
    {
        public _Page_Views_Websites_EditWebsite_cshtml()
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
    ((TemplateModel)Model).Title = Localizer.T(this.Html, "add-website", "EditWebsite");
    ((TemplateModel)Model).BredCrums = new List<string> { Localizer.T(this.Html, "add-website", "ManageWebsites"), Localizer.T(this.Html, "add-website", "EditWebsite") };
    AjaxOptions ajaxOpts = new AjaxOptions { HttpMethod = "Post", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };

WriteLiteral("\r\n\r\n");

  
        using (Ajax.BeginForm("EditWebsite", "Websites", ajaxOpts, new { @class = "form-horizontal", id = "editwebsiteform", name = "editwebsiteform" }))
        {
            Write(Html.AntiForgeryToken());
            
       Write(Html.HiddenFor(model => model.WebsiteId));

       Write(Html.Hidden("SubDomain", Convert.ToBoolean(Model.SubDomain)));

       Write(Html.Hidden("ServerRoleId", Model.ServerRoleId));

       Write(Html.Hidden("SelectedCResourceId", Model.CResourceId));

       Write(Html.Hidden("ParentEnabled", "false"));

       Write(Html.Hidden("WebsiteIp", Model.IpAddress));

       Write(Html.Hidden("IsDedicatedIpEnabled", Convert.ToString(Model.IsDedicatedIpEnabled)));

   Write(SharedHelpers.RenderFormRow(Localizer.T(this.Html, "add-website", "CustomResources"), @Html.DropDownList("CResourceId", new List<SelectListItem> { new SelectListItem { Text = Localizer.T(this.Html, "add-website", "JS1") } }, new { @onchange = "Websites.CResourceChangeForEditWebsite(this);", @class = "form-control" })));

WriteLiteral("    <div");

WriteLiteral(" id=\"WebsiteCustomSettings\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(this.Html, "add-website", "WebsiteType"), Html.CheckBox("IsNameBased", Model.IsNameBased)));

WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"WebsiteInfo\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                 Write(Localizer.T(this.Html, "add-website", "IpAddress"));

WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"IpAddress\"");

WriteLiteral(" name=\"IpAddress\"");

WriteLiteral(" onchange=\"\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n");

WriteLiteral("            </div>\r\n");

             if (Convert.ToBoolean(ViewData["isPhpEnabled"]))
            {
           Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(this.Html, "add-website", "Php"), Html.CheckBox("PhpEnabled", Model.PhpEnabled)));
            }

WriteLiteral("            ");

             if (Convert.ToBoolean(ViewData["isPerlEnabled"]))
            {
           Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(this.Html, "add-website", "Perl"), Html.CheckBox("PerlEnabled", Model.PerlEnabled)));
            }

WriteLiteral("            ");

             if (Convert.ToBoolean(ViewData["isDotNetEnabled"]))
            {
           Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(this.Html, "add-website", "DotNetFramework"), Html.CheckBox("DotNetEnabled", Model.DotNetEnabled)));
            }

WriteLiteral("            ");

             if (Convert.ToBoolean(ViewData["isColdFusionEnabled"]))
            {
           Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(this.Html, "add-website", "ColdFusionMx"), Html.CheckBox("ColdFusionEnabled", Model.ColdFusionEnabled)));
            }

WriteLiteral("            ");

             if (Convert.ToBoolean(ViewData["isStatsEnabled"]))
            {
           Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(this.Html, "add-website", "StatisticSites"), Html.CheckBox("StatsEnabled", Model.StatsEnabled)));
            }

WriteLiteral("        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" id=\"EditWebsiteButton\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                             Write(Localizer.T(this.Html, "add-message", "Save"));

WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                       Write(Localizer.T(this.Html, "add-message", "Cancel"));

WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

        }

WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#editwebsiteform\');\r\n    Websites.LoadUse" +
"rCResourcesForEditWebsite(\"");

                           Write(Model.OwnerId);

WriteLiteral("\", \"");

                                             Write(Model.OwnerName);

WriteLiteral("\", \"");

                                                                             Write(Model.ProviderName);

WriteLiteral("\");\r\n   $(\'form#editwebsiteform #IsNameBased\').change(function () {\r\n        W" +
"ebsites.GetWebServerIpsForEditWebsite();\r\n    });\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

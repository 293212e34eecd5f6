/*
 * Renders the MAC address list page. It sets the title and breadcrumbs, defines the layout
 * sections for an add button, a simple search box and an advanced server filter, and renders the
 * ListMacAddresses action into a grid container. A closing script binds the grid behaviour to that
 * container.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc.Html;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;


namespace ASP
{
    public class _Page_Views_MacAddress_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_MacAddress_Index_cshtml()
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

	
  
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "mac-address", "MacAddresses");
    Model.BredCrums = new System.Collections.Generic.List<string> { BRARENEX.Web.Common.Localizer.T(Html, "mac-address", "Quick-Link1-Virtualization"), BRARENEX.Web.Common.Localizer.T(Html, "mac-address", "Quick-Link1-MacAddresses") };
    Model.Buttons = null;
    

	WriteLiteral("\r\n\r\n\r\n\r\n");

	// The role is upper-cased before comparison, so any casing of "global admin" matches. For
	// other roles ListButtons is never defined and no add button appears.
	if (BRARENEX.Web.Common.SessionObjects.UserRole.ToUpperInvariant() == "GLOBAL ADMIN")
	{
		DefineSection("ListButtons", () =>
		{
			WriteLiteral("\r\n\r\n        <button type=\"button\" class=\"btn btn-primary btn-xs\" onclick=\"MacAddress.AddMacAddresses();\"><i class=\"fa fa-plus\"></i>&nbsp;&nbsp;");

			Write(BRARENEX.Web.Common.Localizer.T(Html, "mac-address", "AddMacAddresses"));

			WriteLiteral("</button>\r\n\r\n");
		});
	}

	
	DefineSection("SimpleSearchSection", () =>
	{
		WriteLiteral("\r\n\r\n    <input class=\"form-control searchText\" type=\"text\" placeholder=\"");

		Write(BRARENEX.Web.Common.Localizer.T(Html, "ip-address", "SearchIp"));

		// The input's id and name are MACAddress. Focusing it calls Layout.ShowHideAdvSearch with
		// 2.
		WriteLiteral("\" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\" id=\"MACAddress\" value=\"\" name=\"MACAddress\">\r\n\r\n");
	});
	

	WriteLiteral("\r\n");

	DefineSection("AdvSearchSection", () =>
	{
		WriteLiteral("\r\n    <div class=\"form-group\">\r\n        <div class=\"col-sm-4 control-label \">\r\n");

		WriteLiteral("            ");

		Write(BRARENEX.Web.Common.Localizer.T(Html, "ip-address", "SelectServer"));

		WriteLiteral("\r\n        </div>\r\n        <div class=\"col-sm-8\">\r\n");

		WriteLiteral("            ");

		// Unlike the add form, no virtualizationType filter is passed. DefaultText adds an "All"
		// entry, so no server need be chosen.
		Write(Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel { Id = "ServerId", Name = "ServerId", Url = Url.Action("GetVmServersCombo", "Servers", new { serversType = "iaas" }), SelValue = "", DefaultText = "- - " + BRARENEX.Web.Common.Localizer.T(Html, "mac-address", "All") + " - -" }));

		WriteLiteral("\r\n        </div>\r\n    </div>\r\n");
	});
	WriteLiteral("\r\n<div id=\"MacAddressGridContainer\" class=\"GridContainer\" data-reload=\"1\">\r\n");

	// The list's output is written straight into the container, so the grid markup exists before
	// the script below runs.
	Html.RenderAction("ListMacAddresses", "MacAddress");

	WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    MacAddress.BindMacAddressGrid($(\"#MacAddressGridContainer\"));\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

/*
 * Renders the bucket configuration list page on a TemplateModel. Execute first sets the model's
 * title, breadcrumbs and buttons. It then registers two named sections, an add button and a search
 * box. After that it writes a grid container filled by the ListIaasBucketConfigs action of the
 * Iaas controller. A closing script binds client-side grid behaviour to that container, so the
 * container id, the child action output and the script call must stay in step.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
    #line 2 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    
    #line default
    #line hidden
    using Newtonsoft.Json;
    
    #line 3 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    
    #line default
    #line hidden
    using System.Web.Configuration;
    using System.Web.UI.HtmlControls;
    
    #line 5 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    using Newtonsoft.Json.Serialization;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    using System.Linq.Expressions;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    using System.Web.Security.AntiXss;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Collections.Generic;
    using System.IO;
    using BRARENEX.Web.Common;

using BRARENEX.Web;
using BRARENEX.Web.Controllers;
using BRARENEX.Web.Models;
using BRARENEX.Web.Models.Shared;






using Newtonsoft.Json;
using System.Web.Security.AntiXss;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;


using Newtonsoft.Json.Serialization;
using System.Linq.Expressions;using System.Web.WebPages.Html;
using System.Web.WebPages.Scope;
using BRARENEX.Web.Models;
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// The page's Model is a TemplateModel; Execute changes its Title, BredCrums and Buttons before
    /// writing any markup.
    /// </summary>
    public class _Page_Views_Iaas_IaasBucketConfigIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {

public _Page_Views_Iaas_IaasBucketConfigIndex_cshtml() {
}

/// <summary>
/// Casts the running application object to global_asax; the cast throws InvalidCastException if the
/// application is of another type.
/// </summary>
protected global_asax ApplicationInstance {
	get {
		return ((global_asax)(Context.ApplicationInstance));
	}
}
#line hidden

/// <summary>
/// Writes output top to bottom: model settings, the two section registrations, then the grid
/// container and its binding script.
/// </summary>
public override void Execute() {

#line 1 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
  
    // The page title comes from Html.T with the key "IaasBucketManager", so changing the text
    // means changing that entry, not this code.
    Model.Title = Html.T("iaas-server", "IaasBucketManager");
    // Two localized breadcrumb entries, kept in the order listed here.
    Model.BredCrums = new List<string> 
    { 
        Html.T("iaas-server", "Quick-Link2-AwsBucketManager"), 
        Html.T("iaas-server", "Quick-Link1-IaasBucketManager")
    };
    // Buttons is cleared; the page's only action button is supplied through the ListButtons
    // section instead.
    Model.Buttons = null;

#line default
#line hidden
WriteLiteral("\r\n   \r\n");

// The lambda does not run here; it runs only when the layout renders the "ListButtons" section,
// and a layout that never renders it leaves the button out.
DefineSection("ListButtons", 
#line 12 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
      () => {
        WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// Passes the clicked button element to the client-side Iaas.AddIaasBucketConfig function.
WriteLiteral(" onclick=\"Iaas.AddIaasBucketConfig(this)\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

#line 14 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
                                                                                        Write(Html.T("iaas-server", "AddBucketConfig"));

#line default
#line hidden
WriteLiteral("</button>\r\n");

}

);

WriteLiteral("\r\n");

// Like ListButtons, this search box is written only where the layout renders
// "SimpleSearchSection".
DefineSection("SimpleSearchSection", 
#line 17 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
      () => {
        WriteLiteral("\r\n\r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

// The localized placeholder goes through WriteAttribute, which HTML-encodes the value rather than
// writing it raw.
WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 726), Tuple.Create("\"", 788)
#line 19 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
, Tuple.Create(Tuple.Create("", 740), Tuple.Create<System.Object, System.Int32>(Html.T("iaas-server", "SearchByIaasBucketName")
, 740), false)
);

WriteLiteral("  onfocus=\"Layout.ShowHideAdvSearch(this, 2);\"");

// Id and name are both BucketName, and the value starts empty on every render.
WriteLiteral(" id=\"BucketName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"BucketName\"");

WriteLiteral(">\r\n\r\n");

}

);

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"IaasBucketConfigGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

#line 24 "..\..\Views\Iaas\IaasBucketConfigIndex.cshtml"
// RenderAction runs the child action at this point and writes its markup inside the container div,
// so the grid exists before the script below runs.
Html.RenderAction("ListIaasBucketConfigs","Iaas");

#line default
#line hidden
// The selector must match the container id written above; if either changes alone,
// BindIaasBucketConfigGrid receives an empty jQuery set.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    Iaas.BindIaasBucketConfigGrid($(\"#IaasBucketConfi" +
"gGridContainer\"));\r\n</script>\r\n");

}
}
}

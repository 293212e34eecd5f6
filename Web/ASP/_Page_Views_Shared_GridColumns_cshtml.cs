/*
 * Grid column view code typed to GridModel that decides per row whether an action button is shown,
 * and exposes the running application as global_asax.
 */
namespace ASP
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.WebPages;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    #line hidden

    public partial class _Page_Views_Shared_GridColumns_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.GridModel> {


private bool ShowThisButton(dynamic currentButton, Dictionary<string, DynamicExpresso.Lambda> expressoMethods, object row) {
    bool result = true;
    // A button is shown by default and is filtered only when it has both Name and ShowIf and a
    // lambda keyed Name plus "ShowIf" exists; for Name "Delete" the lookup key is "DeleteShowIf",
    // invoked with the row.
    if (currentButton.Name != null && currentButton.ShowIf != null && expressoMethods.ContainsKey(currentButton.Name + "ShowIf")) {
        result = (bool)expressoMethods[currentButton.Name + "ShowIf"].Invoke(row);
    }
    return result;
}


public _Page_Views_Shared_GridColumns_cshtml() {
}

protected global_asax ApplicationInstance {
    get {
        // Casts the current request's application object to global_asax.
        return ((global_asax)(Context.ApplicationInstance));
    }
}
}
}

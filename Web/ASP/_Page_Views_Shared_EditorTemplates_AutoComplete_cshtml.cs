namespace ASP {
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 ".\Views\Shared\EditorTemplates\AutoComplete.cshtml"
    using System.Security.Principal;
    
    #line default
    #line hidden

    
    #line 3 ".\Views\Shared\EditorTemplates\AutoComplete.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    
    #line 2 ".\Views\Shared\EditorTemplates\AutoComplete.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "Views/Shared/EditorTemplates/AutoComplete.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/AutoComplete.cshtml")]
    public class _Page_Views_Shared_EditorTemplates_AutoComplete_cshtml : System.Web.Mvc.WebViewPage<string> {
        public _Page_Views_Shared_EditorTemplates_AutoComplete_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 4 ".\Views\Shared\EditorTemplates\AutoComplete.cshtml"
  
    string url = ViewData["source"].ToString();
    var id = ViewData.TemplateInfo.GetFullHtmlFieldId("");

    
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\r\n");

            
            #line 10 ".\Views\Shared\EditorTemplates\AutoComplete.cshtml"
Write(Html.TextBox("", ViewData.TemplateInfo.FormattedModelValue, new { @class = "form-control auto-complete", value = Model }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<script>\r\n    $(function () {\r\n        $(\'#");

            
            #line 15 ".\Views\Shared\EditorTemplates\AutoComplete.cshtml"
                 Write(id);

            
            #line default
            #line hidden
WriteLiteral(".auto-complete\').autocomplete({\r\n            source: \"");

            
            #line 16 ".\Views\Shared\EditorTemplates\AutoComplete.cshtml"
                 Write(url);

            
            #line default
            #line hidden
WriteLiteral(@""",
            minLength: 2,
            select: function( event, ui ) {
             //   alert( ui.item ? ""Selected: "" + ui.item.value + "" aka "" + ui.item.id : ""Nothing selected, input was "" + this.value );
            }
        });
    });
</script>

");

        }
    }
}

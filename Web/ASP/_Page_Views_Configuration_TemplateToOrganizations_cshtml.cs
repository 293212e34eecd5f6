namespace ASP
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using BRARENEX.Web;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Notification;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.User;
    
    #line 1 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 2 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
    using BRARENEX.Web.Common;

    
    #line default
    #line hidden
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "6.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/_Views/Configuration/TemplateToOrganizations.cshtml")]
    public class _Page_Views_Configuration_TemplateToOrganizations_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateOrganizationListModel>
    {



        public _Page_Views_Configuration_TemplateToOrganizations_cshtml()
        {
        }

          protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        } 

        public override void Execute()
        {

WriteLiteral("\r\n");

            
            #line 5 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
   
    var ajaxOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);",
        OnSuccess = "RefreshPage();"
    };

    var submit = Model.IsAssignedToAll ? "disabled=\"disabled\"" : "";

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 17 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
 using (Ajax.BeginForm("AssignTemplateToOrganizations","Configuration",ajaxOptions,new { id = "addtemplatetoorganizations",name="addtemplatetoorganizations",@class="form-horizontal", role = "form" }))
{

            
            #line default
            #line hidden
WriteLiteral("<div");

WriteLiteral(" id=\"assigntoorg\"");

WriteLiteral(">\r\n   \r\n    <br />\r\n    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 25 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
   Write(Localizer.T(@Html, "profile-defaults", "AssignToOrg"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n");

WriteLiteral("    ");

            
            #line 27 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
Write(Html.HiddenFor(m => m.TemplateId));

            
            #line default
            #line hidden
WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 29 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                                          Write(Localizer.T(@Html, "profile-defaults", "TemplateName"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <span>\r\n");

WriteLiteral("                ");

            
            #line 32 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
           Write(Model.TemplateName);

            
            #line default
            #line hidden
WriteLiteral("\r\n            </span>\r\n        </div>\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 38 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                                          Write(Localizer.T(@Html, "profile-defaults", "AppliedToAll"));

            
            #line default
            #line hidden
WriteLiteral(" </label>\r\n\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                <label>\r\n");

WriteLiteral("                    ");

            
            #line 43 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
               Write(Html.CheckBoxFor(model => Model.IsAssignedToAll, new { id = "IsAssignedToAllOrg" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

            
            #line 44 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
               Write(Localizer.T(@Html, "profile-defaults", "Yes"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </label>\r\n            </div>\r\n        </div>\r\n    </div>\r\n\r\n\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"orgsection\"");

WriteLiteral(" style=\"padding-top:10px\"");

WriteLiteral(">\r\n\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 52 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                                            Write(Localizer.T(@Html, "add-exgdomain", "SelectOrganizations"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(" ");

            
            #line 53 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                       Write(submit);

            
            #line default
            #line hidden
WriteLiteral(">\r\n\r\n            <div ");

            
            #line 55 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
             Write(submit);

            
            #line default
            #line hidden
WriteLiteral(">\r\n                <button ");

            
            #line 56 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                    Write(submit);

            
            #line default
            #line hidden
WriteLiteral(" class=\"btn btn-primary btn-xs\" style=\" margin-bottom: 2px;\" type=\"button\" onclick=\"User.GetMb" +
"xOrginizations(this, \'\',\'addtemplatetoorganizations\', true)\">\r\n                    <" +
"i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            
            #line 57 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                                                                                                                                     Write(Localizer.T(@Html, "add-exgdomain", "Select"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </button>\r\n            </div>\r\n            <div");

WriteLiteral(" id=\"divRecipientsList\"");

WriteLiteral(" ");

            
            #line 60 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                                 Write(submit);

            
            #line default
            #line hidden
WriteLiteral(">\r\n                <div");

WriteLiteral(" id=\"divSelectedItems\"");

WriteLiteral(" ");

            
            #line 61 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                                  Write(submit);

            
            #line default
            #line hidden
WriteLiteral(">\r\n                    <ul");

WriteLiteral(" class=\"control-item-list items-parent\"");

WriteLiteral(" style=\"overflow: scroll;\"");

WriteLiteral(" id=\"divSelectedOrg\"");

WriteLiteral(">\r\n");

            
            #line 63 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                         foreach (var data in Model.OrganizationList)
                        {

            
            #line default
            #line hidden
WriteLiteral("                                <li");

WriteLiteral(" class=\"control-item iterator\"");

WriteAttribute("id", Tuple.Create(" id=\"", 2670), Tuple.Create("\"", 2696)
, Tuple.Create(Tuple.Create("", 2675), Tuple.Create<System.Object, System.Int32>(data.OrganizationName
, 2675), false)
);

WriteLiteral(" data-id=\"");

            
            #line 65 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                                                                                                             Write(data.OrganizationId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-name=\"");

            
            #line 65 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                                                                                                                                        Write(data.OrganizationName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                                    <p>");

            
            #line 66 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                                  Write(data.OrganizationName);

            
            #line default
            #line hidden
WriteLiteral(" (");

            
            #line 66 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                                                           Write(data.ServerName);

            
            #line default
            #line hidden
WriteLiteral(")</p><span");

WriteLiteral(" class=\"item-cross\"");

WriteLiteral(">×</span>\r\n                                    <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 2947), Tuple.Create("\"", 2974)
, Tuple.Create(Tuple.Create("", 2955), Tuple.Create<System.Object, System.Int32>(data.OrganizationId
, 2955), false)
);

WriteLiteral(" id=\"OrganizationIds\"");

WriteLiteral(" name=\"OrganizationData\"");

WriteLiteral(" />\r\n                                </li>\r\n");

            
            #line 68 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </ul>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    " +
"</div>\r\n    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 80 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                                                               Write(Localizer.T(@Html, "add-profiledefault", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" id=\"cancelassigntemplate\"");

WriteLiteral(" ");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 81 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
                                                                                                                 Write(Localizer.T(@Html, "add-profiledefault", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n</div>\r\n");

            
            #line 84 "..\..\_Views\Configuration\TemplateToOrganizations.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral(@"
<script>

    $('#addtemplatetoorganizations #cancelassigntemplate').click(function () {
        $('#lowersection').removeClass('hidden');
        $('#profiletemplatelist #edittemplatetoorganzations').addClass('hidden');
    })
    $(""#IsAssignedToAllOrg"").click(function () {
        $('#orgsection *').attr(""disabled"", this.checked);
        if (this.checked)
            $(""form#addtemplatetoorganizations #divSelectedOrg *"").addClass(""hidden"");
        else
            $(""form#addtemplatetoorganizations #divSelectedOrg *"").removeClass(""hidden"");
    });

    $("".IsAssigned"").click(function () {
        if (!this.checked)
            $('#IsAssignedToAllOrg').prop('checked', false);
    });

    function RefreshPage() {
        Layout.ModelDialog(Common.MakeUrl(""Configuration/ListUserProfileTemplates""));
    }
</script>
");

        }
    }
}

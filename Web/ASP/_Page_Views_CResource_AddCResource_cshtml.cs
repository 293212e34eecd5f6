/*
 * Renders the add and update form for a composite resource as an AJAX form. The form posts to
 * SaveCResource, and the response replaces the contents of the addupdatecrescontainer div.
 * Model.CompositeResourceId above zero means update mode; zero or less means add mode. The mode
 * switches the title, breadcrumbs, button text, the category lock and whether resources are
 * rendered on the server. The inline script links the parts on the client: it reloads resources
 * when the category changes and shows only the configuration block that matches the selected
 * category and primary resource.
 */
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
    
    #line 1 "..\..\Views\CResource\AddCResource.cshtml"
    using System.Linq.Expressions;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\CResource\AddCResource.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\CResource\AddCResource.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\CResource\AddCResource.cshtml"

    #line default
    #line hidden
    
    #line 5 "..\..\Views\CResource\AddCResource.cshtml"
    using BRARENEX.Web.Common;

    #line default
    #line hidden
    
    #line 6 "..\..\Views\CResource\AddCResource.cshtml"
    using BRARENEX.Web.Models.CResource;

    #line default
    #line hidden
    
    #line 7 "..\..\Views\CResource\AddCResource.cshtml"
    using BRARENEX.Web.Models.Shared;

    #line default
    #line hidden
    
    #line 8 "..\..\Views\CResource\AddCResource.cshtml"
    using BRARENEX.Web.Common.Enums;  

    #line default
    #line hidden
    
    #line 9 "..\..\Views\CResource\AddCResource.cshtml"

    #line default
    #line hidden
    using System.Web.Mvc.Ajax;
    
    /// <summary>
    /// Execute sets Title and BredCrums on the model before it writes any markup, so both already
    /// carry the add or update wording when rendering starts.
    /// </summary>
    public class _Page_Views_CResource_AddCResource_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.CResource.CResourceModel>
    {
/// <summary>
/// Casts the current context's application instance; the cast throws InvalidCastException if that
/// instance is not a global_asax.
/// </summary>
protected global_asax ApplicationInstance
{
    get
    {
        return ((global_asax)(Context.ApplicationInstance));
    }
}
        public _Page_Views_CResource_AddCResource_cshtml()
        {
        }
        public override void Execute()
        {
            
            #line 11 "..\..\Views\CResource\AddCResource.cshtml"
  
    // With CompositeResourceId 5 the title is the "UpdateCompResources" text from the "add-cres"
    // section; with 0 or a negative id it is "AddCompResources".
    Model.Title = Model.CompositeResourceId > 0 ? Localizer.T(Html, "add-cres", "UpdateCompResources") : Localizer.T(Html, "add-cres", "AddCompResources");
    // Two crumbs: the manager label first, then the same add or update text chosen for the title.
    Model.BredCrums = new List<string>() { Localizer.T(Html, "add-cres", "CompResourcesManager"), Model.CompositeResourceId > 0 ? Localizer.T(Html, "add-cres", "UpdateCompResources") : Localizer.T(Html, "add-cres", "AddCompResources") };
    // The POST response replaces the inner content of the element with id addupdatecrescontainer,
    // which is the div written just below, so the whole form is swapped for whatever SaveCResource
    // returns; OnBegin and OnComplete switch the Layout loading indicator on and off around the
    // request.
    var opts = new AjaxOptions { HttpMethod = "POST", InsertionMode = InsertionMode.Replace, UpdateTargetId = "addupdatecrescontainer", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" }; 

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    <div");

// This id must stay equal to UpdateTargetId in opts, to the combobox ParentId and to the selectors
// in the script, or the response and the reloaded resources land nowhere.
WriteLiteral(" id=\"addupdatecrescontainer\"");

WriteLiteral(">\r\n");

            
            #line 18 "..\..\Views\CResource\AddCResource.cshtml"
// The form id frmAddUpateCRes, spelled this way, is what the validator parse and every script
// selector look for; renaming it here means renaming it there too.
using (Ajax.BeginForm("SaveCResource", "CResource",  opts, new { @class = "form-horizontal", @id = "frmAddUpateCRes", @name="frmAddUpateCRes" } ))
{

            
            #line default
            #line hidden
            
            #line 19 "..\..\Views\CResource\AddCResource.cshtml"
// The token is written inside the form so it travels with the AJAX post.
Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 20 "..\..\Views\CResource\AddCResource.cshtml"
// Carries the id back with the post; zero or less is what this view treats as add mode.
Write(Html.HiddenFor(model => model.CompositeResourceId));

            
            #line default
            #line hidden
WriteLiteral("            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 22 "..\..\Views\CResource\AddCResource.cshtml"
           Write(Localizer.T(Html, "add-cres", "GeneralSetting"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </h3>\r\n");

            
            #line 24 "..\..\Views\CResource\AddCResource.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-cres", "CompResourcesName"), Html.TextBoxFor(model => model.DisplayName, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.DisplayName), true));

            
            #line default
            #line hidden
            
            #line 25 "..\..\Views\CResource\AddCResource.cshtml"
// The combobox loads its options from GetAllHostingServices and calls LoadCategoryResources on
// change. In add mode its OnComplete runs that same loader once the options arrive, so the
// resource section fills for the first category. In update mode OnComplete is empty and the box is
// disabled, leaving the resources rendered on the server below.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-cres", "CompResourcesCategory"), Html.Partial("AsyncCombobox", new AsyncComboboxModel() { Id = "CategoryName", Name = "CategoryName", Url = Url.Action("GetAllHostingServices", "HostingServices"), SelValue = Model.CategoryName, OnChange = "LoadCategoryResources(this);", ParentId = "addupdatecrescontainer",
                                                                         OnComplete = Model.CompositeResourceId <= 0 ? @"LoadCategoryResources('#frmAddUpateCRes #CategoryName');" : "", IsDisabled = Model.CompositeResourceId > 0,
                                                                             NoRecordFound = Localizer.T(Html, "add-cres", "NoResourceCategoryFound") }), null, true));

            
            #line default
            #line hidden
WriteLiteral("            <span");

WriteLiteral(" id=\"cresrescontainer\"");

WriteLiteral(">\r\n");

            
            #line 28 "..\..\Views\CResource\AddCResource.cshtml"
                
                
            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\CResource\AddCResource.cshtml"
                 // Only update mode renders resources here; in add mode this span starts empty and
                 // the script loads it from CResource/GetCResourceResources.
                 if (Model.CompositeResourceId > 0)
                {
                    
            
            #line default
            #line hidden
            
            #line 30 "..\..\Views\CResource\AddCResource.cshtml"
               // Passes both the stored category name and the whole model, so the child action can
               // render the resources already saved for this composite resource.
               Html.RenderAction("GetCResourceResources", new { categoryName = Model.CategoryName, model = Model });

            
            #line default
            #line hidden
            
            #line 30 "..\..\Views\CResource\AddCResource.cshtml"
                                                                                            
                }
            
            #line default
            #line hidden
WriteLiteral("            </span>\r\n");

WriteLiteral("            <span");

WriteLiteral(" id=\"crescontainer\"");

WriteLiteral(">\r\n");

            
            #line 33 "..\..\Views\CResource\AddCResource.cshtml"
// Rendered in both modes; in add mode the id passed is zero or less.
Html.RenderAction("ProvisioningConfiguration", new { id = Model.CompositeResourceId });

            
            #line default
            #line hidden
WriteLiteral("\r\n            </span>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"button\"");

// The button is type button, so clicking it never submits the form natively; saving goes through
// the CResource.Save script handler.
WriteLiteral(" onclick=\"return CResource.Save(this);\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 37 "..\..\Views\CResource\AddCResource.cshtml"
                                                                                                 // Update mode shows the "Save" text and add mode the
                                                                                                 // "AddCRes" text.
                                                                                                 Write(Model.CompositeResourceId > 0 ? Localizer.T(Html, "add-cres", "Save") : Localizer.T(Html, "add-cres", "AddCRes"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel only closes the dialog through Layout.CloseModelDialog; nothing is posted.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "add-cres", "Cancel"));

WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n                <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

WriteLiteral("                ");

// The notice is built from three localized pieces with the middle one in bold, followed by a bold
// literal 1.
Write(Localizer.T(Html, "add-cres", "text1"));

WriteLiteral("<strong>");

Write(Localizer.T(Html, "add-cres", "text2"));

WriteLiteral("</strong>");

Write(Localizer.T(Html, "add-cres", "text3"));

WriteLiteral("<strong>1</strong>.\r\n            </div>\r\n");

            
            #line 55 "..\..\Views\CResource\AddCResource.cshtml"
}    

            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// The validator is parsed for this form by hand because markup added after page load is not picked
// up by unobtrusive validation on its own. LoadCategoryResources appends the selected category to
// the query string as is, shows a small loading placeholder and loads the result into
// cresrescontainer. ToggleCResResources shows the iaasrefid rows when the chosen option has
// keyvalueverification equal to true or a truthy refrenceidrequired; otherwise it hides them and
// clears IaasRefId.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#frmAddUpateCRes\');\r\n\r\n    function ToggleSubResources(sender) {\r\n        var selResId = $(sender).val();\r\n        $(\"#frmAddUpateCRes \" + \".sub-res-group\").hide();\r\n        $(\"#frmAddUpateCRes \" + \"#SubResource\" + selResId).show();\r\n        LoadConfigSettings();\r\n    }\r\n\r\n    function LoadCategoryResources(sender) {\r\n        var url = Common.MakeUrl(\"CResource/GetCResourceResources\") + \"?categoryName=\" + $(sender).val();\r\n        $(\"#addupdatecrescontainer #cresrescontainer\").html(\"<div class=\'laoding-small\'/>\").load(url);\r\n    }\r\n\r\n    function ToggleCResResources(sender, skipBaseos) {\r\n\r\n        // toggle iaasref id on platformid=iaas \r\n        \r\n\r\n        if ($(\"option:selected\", sender).data(\"keyvalueverification\") == true || $(\"option:selected\", sender).data(\"refrenceidrequired\")) {\r\n            $(\".iaasrefid\", \"#frmAddUpateCRes\").show();\r\n        }  else {\r\n            $(\".iaasrefid\", \"#frmAddUpateCRes\").hide();\r\n            $(\"#IaasRefId\", \"#frmAddUpateCRes\").val(\'\');\r\n        }\r\n\r\n        //if ($(\"option:selected\", sender).data(\"platform\") == \'iaas\') {\r\n        //    $(\".iaasrefid\", \"#frmAddUpateCRes\").show();\r\n        //} else {\r\n        //    $(\".iaasrefid\", \"#frmAddUpateCRes\").hide();\r\n        //    $(\"#IaasRefId\", \"#frmAddUpateCRes\").val(\'\');\r\n        //}\r\n\r\n        var $baseOsType = $(\"#cresrescontainer select#baseos\");\r\n        if ($baseOsType && $baseOsType.length > 0) {\r\n\r\n            $(\"option\", $baseOsType).each(function () {\r\n\r\n                var resProviders = $(this).data(\'providers\');\r\n                toggle(this, $(sender).val(), resProviders);\r\n            });\r\n\r\n            //if (!skipBaseos || skipBaseos != 1) {\r\n            if (\"");

            
            #line 94 "..\..\Views\CResource\AddCResource.cshtml"
// The id is written into a JavaScript string and compared with < 1, which coerces it to a number:
// "0" < 1 is true, so in add mode the first visible baseos option gets selected; "7" < 1 is false,
// so in update mode the saved choice stays.
Write(Model.CompositeResourceId);

            
            #line default
            #line hidden
WriteLiteral("\"");

// toggle wraps both the provider list and the value in commas, so matching is on whole entries.
// With list "a,bc" and value "b", ",a,bc," does not contain ",b,", and the element is hidden; an
// empty or missing list always shows it. ToggleResProp enables or disables inputs in every cell
// but the first in the row to follow the checkbox, while ToggleProvider does the reverse for the
// row's select. LoadConfigSettings hides all provisioning blocks and shows the one classed
// categoryName-systemname, and it runs once on document ready.
WriteLiteral(@" < 1)
            {
                    var firstSel = """";
                    $baseOsType.find(""option"").each(function () {

                        if ($(this).css('display') !== 'none') {

                            firstSel = $(this).val();
                            return false;
                        }
                        return true;
                    });
                    $baseOsType.val(firstSel);
            }
            //}
        }

        $(""#cresrescontainer tr"").each(function () {

            var resProviders = $(this).data('toggle');
            toggle(this, $(sender).val(), resProviders);
        });

        function toggle(src, val, resProviders) {
            if (resProviders && resProviders.length > 0) {
                var index = (',' + resProviders + ',').indexOf(',' + val + ',');
                if (index < 0) {
                    $(src).hide();
                } else {
                    $(src).show();
                }
            } else {
                $(src).show();
            }
        }
    }

    function ToggleResProp(sender) {
        var resVal = $(sender).is("":checked"");
        $(sender).closest(""tr"").children(""td"").not(""td:first-child"").each(function () {
            if (resVal)
                $(""input, select"", this).removeAttr(""disabled"");
            else
                $(""input, select"", this).attr(""disabled"", ""disabled"");
        });
    }

    function ToggleProvider(sender) {
        var resVal = $(sender).is("":checked"");
        var $senderProvider = $(sender).closest(""tr"").find(""select"");
        if (!resVal)
            $senderProvider.removeAttr(""disabled"");
        else
            $senderProvider.attr(""disabled"", ""disabled"");
    }

    function LoadConfigSettings() {
        var resProviders = $('#frmAddUpateCRes #PrimaryResource').find("":selected"").data('systemname');
        var categoryName = $('#frmAddUpateCRes #CategoryName').find("":selected"").val();
        $('.provisioning-items-configuration').hide();
        $('.' + categoryName + '-' + resProviders).show();
    }

     $(document).ready(function () {
        LoadConfigSettings();
    });
</script>");

        }
    }
}
#pragma warning restore 1591

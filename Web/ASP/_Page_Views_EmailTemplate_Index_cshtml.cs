/*
 * Renders the email template list page. It sets the title and breadcrumb trail on the model and
 * reads the current language, the language list and the default language from ViewBag. It then
 * fills two layout sections, one of which holds a language dropdown wired to the client-side
 * EmailTemplate script. Finally it embeds the template grid by running the ListEmailTemplates
 * action for the current language and binds that grid with script.
 */
namespace ASP
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.WebPages.Html;

using BRARENEX.Web;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Setting;
using BRARENEX.Web.Controllers;

    public class _Page_Views_EmailTemplate_Index_cshtml : System.Web.Mvc.WebViewPage<TemplateModel>
    {
public _Page_Views_EmailTemplate_Index_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
    Model.Title = Localizer.T(Html, "email-templates", "TH-PanelConfiguration");
    Model.BredCrums = new List<string> { Localizer.T(Html, "email-templates", "Quick-Link1-ConfigureServices"),
                                         Localizer.T(Html, "email-templates", "Quick-Link1-EmailTemplates")};
    Model.Buttons = null;

    // These casts throw if an entry is missing or of another type, because null cannot be unboxed
    // to int.
    int languageid = (int)ViewBag.LanguageId;
    LanguagesModel allLanguages = (LanguagesModel)ViewBag.AllLanguages;
    int defaultlanguage = (int)ViewBag.DefaultLanguages;

WriteLiteral("\r\n\r\n");

// Holds only line breaks, so the section is defined but shows nothing visible.
DefineSection("ListButtons", () =>
{
    WriteLiteral("\r\n\r\n");
});

WriteLiteral("\r\n");

DefineSection("ListTitle", () =>
{
    WriteLiteral("\r\n\r\n    <div class=\"pull-right list-title-action\">\r\n        <table>\r\n            <tr>\r\n                <td>\r\n" +
                 "                    <label class=\"m-t-xs\">");
    Write(Localizer.T(Html, "email-templates", "SelectLanguage"));
    WriteLiteral("</label>\r\n                </td>\r\n                <td>\r\n" +
                 "                    <select name=\"Languages\" id=\"Languages\" onchange=\"EmailTemplate.ChangeLanguage(this)\" class=\"form-control \">\r\n");

    // With an empty list, the dropdown gets one option with an empty value.
    if (allLanguages.Languages.Count == 0)
    {
        WriteLiteral("                            <option value=\"\">");
        Write(Localizer.T(Html, "resource-manager", "NoLanguage"));
        WriteLiteral("</option>\r\n");
    }
    else
    {
        foreach (var item in allLanguages.Languages)
        {
            string selected = "";

            // The preselected option follows the default language, not languageid. For example,
            // with a default of 1, only the option with LanguageId 1 gets selected="selected".
            if (item.LanguageId == defaultlanguage)
            {
                selected = @"selected=""selected""";
            }
            WriteLiteral("                                <option value=\"");
            Write(item.LanguageId);
            WriteLiteral("\" ");
            // Html.Raw keeps the attribute's quotes from being HTML-encoded, while LanguageName
            // below is written encoded.
            Write(Html.Raw(selected));
            WriteLiteral(">");
            Write(item.LanguageName);
            WriteLiteral(" </option>\r\n");
        }
    }

    WriteLiteral("                    </select>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n\r\n");
});

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"EmailTemplateGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

// Writes the child action's output in place inside the container div, passing LanguageId as a
// route value.
Html.RenderAction("ListEmailTemplates", "EmailTemplate", new { LanguageId = languageid });

// Placed after the container so the jQuery selector finds the grid markup.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    EmailTemplate.BindEmailTemplateGrid($(\"#EmailTemplateGridContainer\"));\r\n</s" +
"cript>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

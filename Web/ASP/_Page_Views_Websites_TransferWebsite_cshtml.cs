/*
 * Renders a form for transferring a website to a new owner. The form posts by Ajax to the
 * TransferWebsite action of the Websites controller, and the response replaces the element with id
 * WebsiteTransfer. Hidden OwnerId and WebsiteId fields carry the values that are posted. An inline
 * script keeps these fields in step with two autocompletes. Choosing a user sets OwnerId; choosing
 * a website sets WebsiteId and fetches that website's owner name and server IP to fill the
 * read-only placeholders.
 */
namespace ASP
{
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models.Website;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;


    public class _Page_Views_Websites_TransferWebsite_cshtml : System.Web.Mvc.WebViewPage<TransferWebsiteModel>
    {


        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
            // Title and the breadcrumb list are stored on the model before any output is written,
            // rather than being written into the page here.
            Model.Title = Localizer.T(Html, "add-website", "Quick-Link1-TransferWebsite");
            Model.BredCrums = new List<string>
            {
                Localizer.T(Html, "add-website", "Website"),
                Localizer.T(Html, "add-website", "Quick-Link1-TransferWebsite")
            };

            WriteLiteral("\r\n\r\n");

            // OnBegin and OnComplete switch the loading indicator on and off around the post.
            AjaxOptions ajaxOptions = new AjaxOptions
            {
                HttpMethod = "Post",
                InsertionMode = InsertionMode.Replace,
                UpdateTargetId = "WebsiteTransfer",
                OnBegin = "Layout.Loading(true);",
                OnComplete = "Layout.Loading(false);"
            };

            WriteLiteral("\r\n\r\n");

            // Disposing the object returned by BeginForm writes the closing form tag, so
            // everything in this block lands inside the form.
            using (Ajax.BeginForm("TransferWebsite", "Websites", ajaxOptions, new { @class = "form-horizontal", id = "transferwebsiteform", name = "transferwebsiteform" }))
            {
                // The anti-forgery token sits inside the form so that it is sent with the Ajax
                // post.
                Write(Html.AntiForgeryToken());
                // OwnerId starts as ConditionLoginedUserId, which matches the "for me" checkbox
                // being checked by default.
                Write(Html.Hidden("OwnerId", SessionObjects.ConditionLoginedUserId));
                // The model's WebsiteId is only the starting value; a website selection in the
                // script overwrites it.
                Write(Html.Hidden("WebsiteId", Model.WebsiteId));

                WriteLiteral("    <div class=\"form-group\">\r\n        <label class=\"col-sm-4 control-label\">");
                Write(Localizer.T(Html, "add-website", "WebsiteName"));
                WriteLiteral("</label>\r\n        <div class=\"col-sm-8\">\r\n                <span class=\"control-container\">\r\n");
                WriteLiteral("                    ");
                // The website autocomplete is bound to DisplayName, reads from GetAllWebsites, and
                // is tied to this form's id.
                Write(AutocompleteHelper.AutocompleteFor(Html, model => model.DisplayName, "GetAllWebsites", "Websites", "transferwebsiteform", Localizer.T(Html, "add-website", "selectwebsite"), null, null, ""));
                WriteLiteral("\r\n                </span>");
                Write(Html.ValidationMessageFor(model => model.DisplayName));
                WriteLiteral("\r\n        </div>\r\n    </div>\r\n");

                Model.OwnerName = "n/a";

                WriteLiteral("    <h3 class=\"section-heading\">\r\n");
                WriteLiteral("        ");
                Write(Localizer.T(Html, "add-website", "WebsiteSettings"));
                WriteLiteral("\r\n    </h3>\r\n");

                WriteLiteral("     <div class=\"form-group\">\r\n        <label class=\"col-sm-4 control-label\">");
                Write(Localizer.T(Html, "add-website", "Owner"));
                // The owner and IP placeholders start as "n/a" and keep the ids OwnerName and
                // WebServerIP, which the script uses to fill them.
                WriteLiteral("</label>\r\n         <div class=\"col-sm-8\">\r\n             <p class=\"form-control-static\" id=\"OwnerName\">n/a</p>\r\n         </div>\r\n    </div>\r\n");

                WriteLiteral("    <div class=\"form-group\">\r\n        <label class=\"col-sm-4 control-label\">");
                Write(Localizer.T(Html, "add-website", "IpAddress"));
                WriteLiteral("</label>\r\n        <div class=\"col-sm-8\">\r\n            <p class=\"form-control-static\" id=\"WebServerIP\">n/a</p>\r\n        </div>\r\n    </div>\r\n");

                WriteLiteral("    <h3 class=\"section-heading\">\r\n");
                WriteLiteral("        ");
                Write(Localizer.T(Html, "add-website", "MoveTo"));
                WriteLiteral("\r\n    </h3>\r\n");

                WriteLiteral("    <div class=\"form-group\">\r\n        <label class=\"col-sm-4 control-label\">");
                Write(Localizer.T(Html, "add-website", "NewOwner"));
                WriteLiteral("</label>\r\n        <div class=\"col-sm-8\">\r\n            <div class=\"checkbox\">\r\n                <label>\r\n");
                WriteLiteral("                    ");
                // string.Format embeds the user id in the click handler; for example, user id 42
                // gives "Websites.ToggleTOwnersAC(this,42);".
                Write(Html.CheckBox("AddForMe", true, new { onclick = string.Format("Websites.ToggleTOwnersAC(this,{0});", SessionObjects.ConditionLoginedUserId) }));
                WriteLiteral("  ");
                Write(Localizer.T(Html, "add-website", "ForMeWebsite"));
                // The user picker's container starts hidden with display:none.
                WriteLiteral("\r\n                </label>\r\n            </div>\r\n            <div class=\"no-pad\" style=\"display: none\">\r\n");
                WriteLiteral("                ");
                // The user autocomplete reads from GetAllUsers on the User controller, sends the
                // route value showAll=false, and passes no form id.
                Write(AutocompleteHelper.AutocompleteFor(Html, model => model.UserName, "GetAllUsers", "User", "", Localizer.T(Html, "add-website", "SelUser"), "", new RouteValueDictionary(new { showAll = false }), ""));
                WriteLiteral("\r\n");
                WriteLiteral("                ");
                Write(Html.ValidationMessageFor(model => model.UserName));
                WriteLiteral("\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

                WriteLiteral("     <div class=\"hr-line-dashed\"></div>\r\n");
                WriteLiteral("                <div class=\"form-group\">\r\n                    <div class=\"col-sm-8 col-sm-offset-4\">\r\n                        <button type=\"submit\" name=\"SaveSettings\" id=\"SaveSettings\" class=\"btn btn-primary\">\r\n                            <i class=\"fa fa-exchange\"></i>\r\n                            &nbsp;");
                Write(Localizer.T(Html, "add-website", "MoveWebsite"));
                // Cancel does not submit the form; it calls Layout.CloseModelDialog.
                WriteLiteral("\r\n                        </button>\r\n                        <button type=\"button\" class=\"btn btn-white\" onclick=\"Layout.CloseModelDialog();\"><i class=\"fa fa-ban\"></i> &nbsp;");
                Write(Localizer.T(Html, "add-message", "Cancel"));
                WriteLiteral("</button>\r\n                    </div>\r\n                </div>\r\n");
            }

            // The script re-parses unobtrusive validation for this form. A user pick writes the
            // chosen id into OwnerId, or 0 when the item has no id. A website pick sets WebsiteId
            // and requests Websites/GetWebsiteDetails with that id. If IsSuccess is false it shows
            // the error description; otherwise it fills the owner and IP text. A pick without an
            // id resets WebsiteId to 0 and turns the loading indicator off.
            WriteLiteral("<script type=\"text/javascript\">\r\n    $.validator.unobtrusive.parse('#transferwebsiteform');\r\n\r\n    $(\"#transferwebsiteform #UserName[data-ac-url]\").on(\"autocompleteselect\", function (event, ui) {\r\n        var userId = 0;\r\n        var userName = $(this).val();\r\n        if (ui.item && ui.item.id) {\r\n            userId = ui.item.id;\r\n            userName = ui.item.value;\r\n            $(\"#transferwebsiteform #OwnerId\").val(userId);\r\n        } else {\r\n            $(\"#transferwebsiteform #OwnerId\").val(0);\r\n        }\r\n    });\r\n\r\n    $(\"#transferwebsiteform #DisplayName[data-ac-url]\").on(\"autocompleteselect\", function (event, ui) {\r\n        Layout.Loading(true);\r\n        var vmId = 0;\r\n        var vmName = $(this).val();\r\n        if (ui.item && ui.item.id) {\r\n            vmId = ui.item.id;\r\n            vmName = ui.item.value;\r\n            $(\"#transferwebsiteform #WebsiteId\").val(vmId);\r\n            $.ajax({\r\n                url: Common.MakeUrl(\"Websites/GetWebsiteDetails\"),\r\n                dataType: 'json',\r\n                async: true,\r\n                data: \"websiteId=\" + vmId,\r\n                success: function (data) {\r\n                    if (data.IsSuccess == false) {\r\n                        Layout.ShowMainStatusMsg(0, data.ErrorDescription);\r\n                    } else {\r\n                        $('#transferwebsiteform #OwnerName').text(data.OwnerName);\r\n                        $('#transferwebsiteform #WebServerIP').text(data.WebServerIP);\r\n                    }\r\n                    Layout.Loading(false);\r\n                }\r\n            });\r\n        } else {\r\n            $(\"#transferwebsiteform #WebsiteId\").val(0);\r\n            Layout.Loading(false);\r\n        }\r\n    });\r\n\r\n</script>\r\n");
        }
    }
}

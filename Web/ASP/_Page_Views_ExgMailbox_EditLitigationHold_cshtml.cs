namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Collections.Generic;
    
    #line 1 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common; 
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Exchange; 
    
    #line 10 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExgMailbox/EditLitigationHold.cshtml")]
    public class _Page_Views_ExgMailbox_EditLitigationHold_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExgMailboxLitigationHoldModel>
    {
        #line hidden

        public _Page_Views_ExgMailbox_EditLitigationHold_cshtml()
        {
        }
        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
Model.Title = Localizer.T(Html,"edit-mailbox","EditLitigationSettings");
Model.BredCrums = new List<string>
                  {
                      Localizer.T(Html, "edit-mailbox","MailboxesManager"),
                      Localizer.T(Html, "edit-mailbox", "EditLitigationSettings")
                  };
            
            #line default
            #line hidden
            
            #line 16 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
  
    AjaxOptions ajaxOpts = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "litigationholdUpdatecontainer",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "ExgMailbox.ChangeDashboardStates"
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n<div id=\"litigationholdUpdatecontainer\">\r\n");

            
            #line 28 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
        
            
            #line default
            #line hidden
            
            #line 28 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
         using (Ajax.BeginForm("EditLitigationHold", "ExgMailbox", ajaxOpts, new { id = "litigationholdUpdate", name = "litigationholdUpdate", @class = "form-horizontal", role = "form" }))
        {

            
            #line default
            #line hidden
WriteLiteral("        <input type=\"hidden\" id=\"MailboxId\" name=\"MailboxId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1116), Tuple.Create("\"", 1140)
            
            #line 30 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
, Tuple.Create(Tuple.Create("", 1124), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
            
            #line default
            #line hidden
, 1124), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input type=\"hidden\" id=\"OrganizationId\" name=\"OrganizationId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1216), Tuple.Create("\"", 1245)
            
            #line 31 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
, Tuple.Create(Tuple.Create("", 1224), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
            
            #line default
            #line hidden
, 1224), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input type=\"hidden\" id=\"OrganizationMSOLId\" name=\"OrganizationMSOLId\"" +
"");

WriteAttribute("value", Tuple.Create(" value=\"", 1329), Tuple.Create("\"", 1362)
            
            #line 32 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
, Tuple.Create(Tuple.Create("", 1337), Tuple.Create<System.Object, System.Int32>(Model.OrganizationMSOLId
            
            #line default
            #line hidden
, 1337), false)
);

WriteLiteral(" />\r\n");

            
            #line 33 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"edit-mailbox","DisplayName"), InputMaskHelper.DisplayLabel(Html, Model.DisplayName, ""), null, false, "", "", "", "", false));

            
            #line default
            #line hidden
            
            #line 35 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "edit-mailbox", "LitigationHold"), Html.CheckBox("LitigationHoldEnabled", Model.LitigationHoldEnabled), null, false, "Yes", ""));

            
            #line default
            #line hidden
WriteLiteral("        <div id=\"filtersettings\" style=\"display:none\">\r\n            <h3 cl" +
"ass=\"section-heading\">\r\n");

WriteLiteral("                ");

            
            #line 38 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
           Write(Localizer.T(Html, "edit-mailbox", "LitigationSettings"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </h3>\r\n");

WriteLiteral("            ");

            
            #line 40 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"edit-mailbox","Note"), Html.TextAreaFor(model => model.RetentionComment, new { @class = "form-control" }), null, false, "", "", "", "", false));

            
            #line default
            #line hidden
WriteLiteral("\r\n             <div class=\"form-group\" style=\"white-space: nowrap\">\r\n                 <" +
"label class=\"col-sm-4 control-label\">  ");

            
            #line 42 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
                                    Write(Localizer.T(Html, "edit-mailbox", "Duration"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n                <div class=\"col-xs-6 col-sm-4 col-md-3\">\r\n");

WriteLiteral("                    ");

            
            #line 45 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
               Write(UnlimitedTextBoxHellper.UnlimitedTextBoxFor(Html, model => model.Duration));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div> \r\n            <div class=\"form-grou" +
"p\">\r\n                <label class=\"col-sm-4 control-label\">  ");

            
            #line 48 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
                                    Write(Localizer.T(Html, "edit-mailbox", "URL"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n                <div class=\"col-sm-8\">\r\n");

WriteLiteral("                    ");

            
            #line 51 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
               Write(Html.TextBoxFor(model => model.RetentionUrl, new {@class="form-control"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

            
            #line 52 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
               Write(Html.ValidationMessageFor(model => model.RetentionUrl));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div class=\"hr-line-dashed\"></div>\r\n");

WriteLiteral("        <div class=\"form-group\">\r\n            <div class=\"col-sm-8 col-sm-offset-4" +
"\">\r\n                <button type=\"submit\" class=\"btn btn-primary\"><i class=\"f" +
"a fa-floppy-o\"></i> &nbsp;&nbsp;");

            
            #line 57 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
                                                                                  Write(Localizer.T(Html, "edit-mailbox", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button type=\"button\" class=\"btn btn-white\" onclick=\"" +
"Layout.CloseModelDialog();\"><i class=\"fa fa-ban\"></i> &nbsp;&nbsp;");

            
            #line 58 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
                                                                                                                               Write(Localizer.T(Html, "add-message", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 61 "..\..\Areas\Exchange\Views\ExgMailbox\EditLitigationHold.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n<script>\r\n    $.validator.unobtrusive.parse(\'#litigationholdUpdate\');\r\n    " +
"if ($(\'#litigationholdUpdatecontainer #LitigationHoldEnabled[type=checkbox]\')." +
"is(\":checked\")) {\r\n        $(\'#filtersettings\').show();\r\n    }\r\n    $(\'#litig" +
"ationholdUpdatecontainer #LitigationHoldEnabled[type=checkbox]\').click(funct" +
"ion (e) {\r\n        if ($(this).is(\":checked\")) {\r\n            $(\'#filtersett" +
"ings\').show();\r\n        }\r\n        else {\r\n            $(\'#filtersettings\')" +
".hide();\r\n        }\r\n    });\r\n\r\n</script>");

        }
    }
}
#pragma warning restore 1591

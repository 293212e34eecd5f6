#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Exchange;
    using BRARENEX.Web.Models.Shared;
    
    
    #line 1 "b026e0c98"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    using System.Web.WebPages.Html;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.1.1.1")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExchangeResourceMailbox/ResourceOutPolicy.cshtml")]
    public class _Page_Views_ExchangeResourceMailbox_ResourceOutPolicy_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.UserMailboxRecipientsModel>
    {
        public _Page_Views_ExchangeResourceMailbox_ResourceOutPolicy_cshtml()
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
            
            #line 2 "ResourceOutPolicy.cshtml.cs"
 
    string display = "";
    string checkAllSelected = "";
    string checkSelectedSelected = "";
    if (Model.ExchangeRecipients.Count == 0)
    {
        checkAllSelected = "checked";
        display = "disabled";
    }
    else 
    {
        checkSelectedSelected = "checked";
    }
    AjaxOptions savePolicyOptions = new AjaxOptions()
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "addupdateexgmailboxcontainer",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);Layout.RefreshWidget(this);",
    };

    
    #line default
    #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"sonb\"");

WriteLiteral(">\r\n");

            
            #line 35 "ResourceOutPolicy.cshtml.cs"
 using (Ajax.BeginForm("SaveResourceOutPolicy", "ExchangeResourceMailbox", savePolicyOptions, new { @id = "resourceoutpolicyUpdate", @name = "resourceoutpolicyUpdate", @class = "form-horizontal", @role = "form" }))
{

    
    #line default
    #line hidden
WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"MailboxId\"");

WriteLiteral(" name=\"MailboxId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1092), Tuple.Create("\"", 1116)
            
            #line 36 "ResourceOutPolicy.cshtml.cs"
, Tuple.Create(Tuple.Create("", 1100), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
            
            #line default
            #line hidden
, 1100), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"OrganizationMSOLId\"");

WriteLiteral(" name=\"OrganizationMSOLId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1196), Tuple.Create("\"", 1229)
            
            #line 37 "ResourceOutPolicy.cshtml.cs"
, Tuple.Create(Tuple.Create("", 1204), Tuple.Create<System.Object, System.Int32>(Model.OrganizationMSOLId
            
            #line default
            #line hidden
, 1204), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"RecipientName\"");

WriteLiteral(" name=\"RecipientName\"");

WriteLiteral(" value=\"a\"");

WriteLiteral(" />\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 40 "ResourceOutPolicy.cshtml.cs"
           Write(BRARENEX.Web.Common.Localizer.T(this.Html, "edit-mailbox", "AllUsers"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"IsAllSender\"");

WriteLiteral(" id=\"IsAllSender\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" ");

            
            #line 42 "ResourceOutPolicy.cshtml.cs"
                                                                                      Write(checkAllSelected);

            
            #line default
            #line hidden
WriteLiteral(">  ");

            
            #line 42 "ResourceOutPolicy.cshtml.cs"
                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(this.Html, "edit-mailboxsettings", "AllSenders"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </label>\r\n                <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"SelectedSender\"");

WriteLiteral(" id=\"SelectedSender\"");

WriteLiteral(" value=\"false\"");

WriteLiteral(" ");

            
            #line 44 "ResourceOutPolicy.cshtml.cs"
                                                                                          Write(checkSelectedSelected);

            
            #line default
            #line hidden
WriteLiteral("> ");

            
            #line 44 "ResourceOutPolicy.cshtml.cs"
                                                                                                                         Write(BRARENEX.Web.Common.Localizer.T(this.Html, "edit-mailboxsettings", "Sendersinthefollowinglist"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </label>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"AddSendersection\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 48 "ResourceOutPolicy.cshtml.cs"
                                                     Write(BRARENEX.Web.Common.Localizer.T(this.Html, "edit-mailbox", "AddselectedUsers"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                ");

WriteLiteral("\r\n                <button ");

            
            #line 51 "ResourceOutPolicy.cshtml.cs"
                    Write(display);

            
            #line default
            #line hidden
WriteLiteral(" class=\"btn btn-primary btn-xs\" style=\" margin-bottom: 2px;\" type=\"button\" onclick=\"Exg" +
"MailboxManager.GetMbxUsers(this, \'");

            
            #line 51 "ResourceOutPolicy.cshtml.cs"
                                                                                                                                             Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral("\',0,\'resourceoutpolicyUpdate\')\">\r\n                    <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            
            #line 52 "ResourceOutPolicy.cshtml.cs"
                                            Write(BRARENEX.Web.Common.Localizer.T(this.Html, "edit-mailbox", "SelectUsers"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </button>\r\n\r\n                <div");

WriteLiteral(" id=\"divRecipientsList\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"divSelectedItems\"");

WriteLiteral(">\r\n                        <ul");

WriteLiteral(" class=\"control-item-list items-parent\"");

WriteLiteral(" style=\"overflow-y: scroll;\"");

WriteLiteral(">\r\n");

            
            #line 56 "ResourceOutPolicy.cshtml.cs"
                            
        string ExistingRecipients = "";
        foreach (RecipientModel recipient in Model.ExchangeRecipients)
        {
            ExistingRecipients = ExistingRecipients + recipient.EmailAddress + ",";
            var Name = recipient.DisplayName.Split('@');

            
            #line default
            #line hidden
WriteLiteral("<li");

WriteLiteral(" class=\"control-item iterator\"");

WriteAttribute("id", Tuple.Create(" id=\"", 3355), Tuple.Create("\"", 3378)
            
            #line 60 "ResourceOutPolicy.cshtml.cs"
                                                                  , Tuple.Create(Tuple.Create("", 3360), Tuple.Create<System.Object, System.Int32>(recipient.EmailAddress
            
            #line default
            #line hidden
, 3360), false)
);

WriteLiteral(" data-id=\"");

            
            #line 60 "ResourceOutPolicy.cshtml.cs"
                                                                                                                         Write(recipient.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-name=\"");

            
            #line 60 "ResourceOutPolicy.cshtml.cs"
                                                                                                                                              Write(recipient.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                                        <p>");

            
            #line 61 "ResourceOutPolicy.cshtml.cs"
                                      Write(Name[0]);

            
            #line default
            #line hidden
WriteLiteral(" (");

            
            #line 61 "ResourceOutPolicy.cshtml.cs"
                                                Write(recipient.EmailAddress);

            
            #line default
            #line hidden
WriteLiteral(")</p><span");

WriteLiteral(" class=\"item-cross\"");

WriteLiteral(">×</span>\r\n                                        <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 3618), Tuple.Create("\"", 3644)
            
            #line 62 "ResourceOutPolicy.cshtml.cs"
          , Tuple.Create(Tuple.Create("", 3626), Tuple.Create<System.Object, System.Int32>(recipient.EmailAddress
            
            #line default
            #line hidden
, 3626), false)
);

WriteLiteral(" id=\"RecipientsAddresses\"");

WriteLiteral(" name=\"RecipientsAddresses\"");

WriteLiteral(" />\r\n                                        \r\n                                    </li" +
">\r\n");

            
            #line 65 "ResourceOutPolicy.cshtml.cs"
        }

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </ul>\r\n\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 3973), Tuple.Create("\"", 4000)
            
            #line 69 "ResourceOutPolicy.cshtml.cs"
               , Tuple.Create(Tuple.Create("", 3981), Tuple.Create<System.Object, System.Int32>(ExistingRecipients
            
            #line default
            #line hidden
, 3981), false)
);

WriteLiteral(" id=\"ExistingRecipients\"");

WriteLiteral(" name=\"ExistingRecipients\"");

WriteLiteral(" />\r\n\r\n                    </div>\r\n                </div>\r\n\r\n            </div>\r\n        </" +
"div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 81 "ResourceOutPolicy.cshtml.cs"
                                                                                                   Write(BRARENEX.Web.Common.Localizer.T(this.Html, "edit-mailbox", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 83 "ResourceOutPolicy.cshtml.cs"
}

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n<script>\r\n    $.validator.unobtrusive.parse(\'#resourceoutpolicyUpdate\');\r\n  " +
"  $(\'#resourceoutpolicyUpdate #IsAllSender[type=radio]\').click(function (e) {\r\n" +
"        var radioValue = $(this).is(\":checked\");\r\n        if (radioValue) {\r\n " +
"           $(\"#resourceoutpolicyUpdate #AddSendersection :input\").attr(\'disable" +
"d\', true);\r\n            $(\'#resourceoutpolicyUpdate #SelectedSender\').prop(\'ch" +
"ecked\', false);\r\n        }\r\n    });\r\n    $(\'#resourceoutpolicyUpdate #Selec" +
"tedSender[type=radio]\').click(function (e) {\r\n        var radioValue = $(th" +
"is).is(\":checked\");\r\n        if (radioValue) {\r\n            $(\'#resourceoutpo" +
"licyUpdate #AddSendersection :input\').removeAttr(\'disabled\');\r\n            $" +
"(\'#resourceoutpolicyUpdate #IsAllSender\').prop(\'checked\', false);\r\n        }" +
"\r\n    });\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

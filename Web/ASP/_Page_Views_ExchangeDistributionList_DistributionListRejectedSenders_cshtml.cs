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
    
    #line 1 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    
    
    #line 2 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExchangeDistributionList/DistributionListRejectedSenders.cshtml")]
    #line hidden
    public class _Page_Views_ExchangeDistributionList_DistributionListRejectedSenders_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeDistributionListRejectedSenderModel>
    {
        public _Page_Views_ExchangeDistributionList_DistributionListRejectedSenders_cshtml()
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
            
            #line 4 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
  
    Model.Title = Localizer.T(Html, "edit-distributionlistRejectedSenders","EditRejecetdSender");

    Model.BredCrums = new List<string> { Localizer.T(Html, "edit-distributionlistRejectedSenders", "ManageDistributionLists"), Localizer.T(Html, "edit-distributionlistRejectedSenders", "EditRejectdeSender") };

    var options = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, UpdateTargetId = "rejectedsenderscontainer", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);Layout.RefreshWidget(this);" };
    var reject = "";
    var senders = "";
    if (Model.ExchangeRecipients.Count == 0)
    {
        reject="checked";
    }
    else
    {
        senders="checked";
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"rejectedsenders\"");

WriteLiteral(">\r\n");



            
            #line 21 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
using (Ajax.BeginForm("DistributionListRejectedSenders", "ExchangeDistributionList", null, options, new { @id = "rejectedsendersUpdate", @name = "rejectedsendersUpdate", @class = "form-horizontal" ,@role="form"}))
{

            
            #line default
            #line hidden
WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"ExchangeDistributionListId\"");

WriteLiteral(" name=\"ExchangeDistributionListId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1468), Tuple.Create("\"", 1509)

            
            #line 23 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
, Tuple.Create(Tuple.Create("", 1476), Tuple.Create<System.Object, System.Int32>(Model.ExchangeDistributionListId
            
            #line default
            #line hidden
, 1476), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"RecipientName\"");

WriteLiteral(" name=\"RecipientName\"");

WriteLiteral(" value=\"a\"");

WriteLiteral(" />\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"OrganizationMSOLId\"");

WriteLiteral(" name=\"OrganizationMSOLId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1676), Tuple.Create("\"", 1709)

            
            #line 25 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
, Tuple.Create(Tuple.Create("", 1684), Tuple.Create<System.Object, System.Int32>(Model.OrganizationMSOLId
            
            #line default
            #line hidden
, 1684), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");



            
            #line 27 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
           Write(Localizer.T(Html, "edit-distributionlistRejectedSenders", "RejectMessagesFrom"));

            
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



            
            #line 30 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
                                                                                                                                             Write(reject);

            
            #line default
            #line hidden
WriteLiteral(">  ");



            
            #line 30 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
                                                                                                                                                              Write(Localizer.T(Html, "edit-distributionlistRejectedSenders", "NoSenders"));

            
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



            
            #line 32 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
                                                                                                          Write(senders);

            
            #line default
            #line hidden
WriteLiteral("> ");



            
            #line 32 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
                                                                                                                       Write(Localizer.T(Html, "edit-distributionlistRejectedSenders", "Sendersinthefollowinglist"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </label>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"AddSendersection\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");



            
            #line 36 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
                                                            Write(Localizer.T(Html, "edit-distributionlistRejectedSenders", "AddselectedSenders"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                ");

WriteLiteral("\r\n                <button");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" style=\" margin-bottom: 2px;\"");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2926), Tuple.Create("\"", 3031)
, Tuple.Create(Tuple.Create("", 2936), Tuple.Create("DistributionList.GetMbxUsers(this,", 2936), true)
, Tuple.Create(Tuple.Create(" ", 2970), Tuple.Create("'", 2971), true)
, Tuple.Create(Tuple.Create("", 2972), Tuple.Create<System.Object, System.Int32>(Model.ExchangeDistributionListId, 2972), false)
, Tuple.Create(Tuple.Create("", 3005), Tuple.Create("','rejectedsendersUpdate')", 3005), true)
);

WriteLiteral(">\r\n                    <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");



            
            #line 39 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
                                                               Write(Localizer.T(Html, "edit-mailbox","SelectUsers"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </button>\r\n                <div");

WriteLiteral(" id=\"divRecipientsList\"");

WriteLiteral(" class=\"mandatory\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"divSelectedItems\"");

WriteLiteral(">\r\n                        <ul");

WriteLiteral(" class=\"control-item-list items-parent\"");

WriteLiteral(" style=\"overflow-y: scroll;\"");

WriteLiteral(">\r\n");



            
            #line 44 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
                                                        var json = "";
                                                        foreach (var memberitem in Model.ExchangeRecipients)
                                                        {
                                                            json += memberitem.EmailAddress + ",";
                                                            string[] datalist = memberitem.DisplayName.Split('@');


            
            #line default
            #line hidden
WriteLiteral("<li");

WriteLiteral(" class=\"control-item iterator\"");

WriteAttribute("id", Tuple.Create(" id=\"", 3703), Tuple.Create("\"", 3726)

            
            #line 51 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
, Tuple.Create(Tuple.Create("", 3708), Tuple.Create<System.Object, System.Int32>(memberitem.EmailAddress
            
            #line default
            #line hidden
, 3708), false)
);

WriteLiteral(" data-id=\"");



            
            #line 51 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
                                                                                                      Write(memberitem.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-name=\"");



            
            #line 51 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
                                                                                                                                       Write(memberitem.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                        <p>");



            
            #line 52 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
                      Write(datalist[0]);

            
            #line default
            #line hidden
WriteLiteral(" (");



            
            #line 52 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
                                    Write(memberitem.EmailAddress);

            
            #line default
            #line hidden
WriteLiteral(")</p><span");

WriteLiteral(" class=\"item-cross\"");

WriteLiteral(">×</span>\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 3934), Tuple.Create("\"", 3960)

            
            #line 53 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
   , Tuple.Create(Tuple.Create("", 3942), Tuple.Create<System.Object, System.Int32>(memberitem.EmailAddress
            
            #line default
            #line hidden
, 3942), false)
);

WriteLiteral(" id=\"RecipientsAddresses\"");

WriteLiteral(" name=\"RecipientsAddresses\"");

WriteLiteral(" />\r\n\r\n                    </li>\r\n");



            
            #line 56 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
                                                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </ul>\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 4166), Tuple.Create("\"", 4193)

            
            #line 59 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
, Tuple.Create(Tuple.Create("", 4174), Tuple.Create<System.Object, System.Int32>(json
            
            #line default
            #line hidden
, 4174), false)
);

WriteLiteral(" id=\"ExistingRecipients\"");

WriteLiteral(" name=\"ExistingRecipients\"");

WriteLiteral(" />\r\n\r\n                    </div>\r\n                </div>\r\n            </div>\r\n" +
"        </div>\r\n");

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

WriteLiteral("></i> &nbsp;&nbsp;");



            
            #line 67 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
                                                              Write(Localizer.T(Html, "edit-distributionlistRejectedSenders", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                ");

WriteLiteral("\r\n\r\n            </div>\r\n        </div>\r\n");



            
            #line 73 "..\..\Views\ExchangeDistributionList\DistributionListRejectedSenders.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n<script>\r\n    $.validator.unobtrusive.parse(\'#rejectedsendersUpdate\');\r\n" +
"    $(\'#rejectedsenders #IsAllSender[type=radio]\').click(function (e) {\r\n        " +
"var radioValue = $(this).is(\":checked\");\r\n        if (radioValue) {\r\n            $" +
"(\"#rejectedsenders #AddSendersection :input\").attr(\'disabled\', true);\r\n            " +
"$(\'#rejectedsenders #SelectedSender\').prop(\'checked\', false);\r\n         }\r\n    }" +
");\r\n    $(\'#rejectedsenders #SelectedSender[type=radio]\').click(function (e) {" +
"\r\n        var radioValue = $(this).is(\":checked\");\r\n        if (radioValue) {\r\n" +
"            $(\'#rejectedsenders #AddSendersection :input\').removeAttr(\'disabled\');" +
"\r\n            $(\'#rejectedsenders #IsAllSender\').prop(\'checked\', false);\r\n       " +
" }\r\n    });\r\n    //page load time\r\n    if ($(\"#rejectedsenders #IsAllSender\").is" +
"(\":checked\")) {\r\n        $(\"#rejectedsenders #AddSendersection :input\").attr(\'disa" +
"bled\', true);\r\n        $(\'#rejectedsenders #SelectedSender\').prop(\'checked\', fals" +
"e);\r\n    } else {\r\n        $(\'#rejectedsenders #AddSendersection :input\').remove" +
"Attr(\'disabled\');\r\n        $(\'#rejectedsenders #IsAllSender\').prop(\'checked\', fal" +
"se);\r\n    }\r\n</script>");

        }
    }
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
    using BRARENEX.Web.Models.Exchange;
    
    #line default
    #line hidden
    using BRARENEX.Web;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExgMailbox/MailboxDashboard.cshtml")]
    public partial class _Page_Views_ExgMailbox_MailboxDashboard_cshtml : System.Web.Mvc.WebViewPage<ExchangeMailboxDashboardModel>
    {
        public override void Execute()
        {
            
            #line 3 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
  
    Model.Title = Localizer.T(Html, "mailbox-dashboard", "MailboxDashboard");
    var provider = string.IsNullOrEmpty(Model.MailboxDetails.OrganizationMSOLId) ? "exchange" : "office365";
    string style = "style=margin-top:5px";

    if (provider.Equals("office365"))
    {
        Model.BredCrums = new List<string>
        {
            Localizer.T(Html, "mailbox-dashboard", "Provisioning"),
            "<a href=\"" + Url.Action("index", "Office365Organization") + "\" class=\"right-pan font\">" + Localizer.T(Html, "mailbox-dashboard", "Office365Customers") + "</a>",
            "<a href=\"" + Url.Action("index", "Office365User", new { organizationId = Model.MailboxDetails.OrganizationId, organizationName = Model.MailboxDetails.OrganizationName }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "mailbox-dashboard", "Users") + "</a>",
            Localizer.T(Html, "mailbox-dashboard", "Dashboard")



        };

    }
    else
    {
        style = "";
        Model.BredCrums = new List<string>
        {
            Localizer.T(Html, "list-exgmailboxes", "Provisioning"),
            "<a href=\"" + Url.Action("index", "Organizations") + "\" class=\"right-pan font\">" + Localizer.T(Html, "list-exgmailboxes", "Quick-Link3-list-organizations") + "</a>",
            "<a href=\"" + Url.Action("index", "ExgMailbox", new { organizationId = Model.MailboxDetails.OrganizationId }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "edit-mailbox", "Mailboxes") + "</a>",
            Localizer.T(Html, "mailbox-dashboard", "Dashboard")



        };

    }

    ViewBag.HideIbox = true;
    bool generalPropertiesTab = ViewBag.ShowGeneralPropertiesTab;
    bool advancedPropertiesTab = ViewBag.ShowAdvancedPropertiesTab;
    bool retentionPolicySettingsTab = ViewBag.UpdateRetentionPolicySettings;
    bool emailsignatureTab = ViewBag.ShowEmailSignatureTab;
    bool exgMailboxDetailsTab = ViewBag.ShowExgMailboxDetailsTab;
    bool sendonBehalfUsersTab = ViewBag.ShowSendOnBehalfUsersTab;
    bool fullAccessPermissionTab = ViewBag.ShowFullAccessPermissionTab;
    bool sendAsPermissionTab = ViewBag.ShowSendAsPermissionTab;
    bool acceptedSendersTab = ViewBag.ShowAcceptedSendersTab;
    bool rejectedSendersTab = ViewBag.ShowRejectedSendersTab;
    bool forwardingAddressTab = ViewBag.ShowForwardingAddressTab;
    bool autoReplyConfigurationTab = ViewBag.ShowAutoReplyConfigurationTab;
    bool archiveMailboxSettingsTab = ViewBag.ShowArchiveMailboxSettingsTab;
    bool pstImportTab = ViewBag.ShowPstQueuedOpTab;
    bool accountExpiryDateTab = ViewBag.ShowAccountExpiryDateTab;
    string firstNavTab = generalPropertiesTab ? "GeneralProperties"
        : advancedPropertiesTab ? "SAdvancedProperties123456"
        : retentionPolicySettingsTab ? "SRetentionPolicy123456"
        : emailsignatureTab ? "MailboxSignature"
        : exgMailboxDetailsTab ? "PEmailAddress123456"
        : sendonBehalfUsersTab ? "SendOnBehalf"
        : fullAccessPermissionTab ? "FullAccessPermission"
        : sendAsPermissionTab ? "SendAsPermission"
        : acceptedSendersTab ? "AcceptedSenders"
        : rejectedSendersTab ? "RejectedSenders"
        : forwardingAddressTab ? "Forwarding"
        : autoReplyConfigurationTab && string.IsNullOrEmpty(Model.MailboxDetails.OrganizationMSOLId) ? "OutOfOffice"
        : archiveMailboxSettingsTab ? "ArchiveMailbox"
        : pstImportTab ? "MailboxExportPst"
        : accountExpiryDateTab ? "MailboxAccountExpiry"
        : "";

    var generalTabActiveCss = "active";
    var liActiveCss = "tab-pane active";

    var footerisActive = true;

    var activesync = Localizer.T(Html, "mailbox-dashboard", "Disabled");
    var activeSyncbutton = Localizer.T(Html, "mailbox-dashboard", "Enable");
    var activesyncDiv = "label-danger";

    var litigationHold = Localizer.T(Html, "mailbox-dashboard", "Disabled");
    var litigationHoldbutton = Localizer.T(Html, "mailbox-dashboard", "Enable");
    var litigationHolddiv = "label-danger";

    var owaEnabled = Localizer.T(Html, "mailbox-dashboard", "Disabled");
    var owaButton = Localizer.T(Html, "mailbox-dashboard", "Enable");
    var owaDiv = "label-danger";


    if (Model.MailboxDetails.ActiveSync)
    {
      activesync= Localizer.T(Html, "mailbox-dashboard", "Enabled");
        activeSyncbutton= Localizer.T(Html, "mailbox-dashboard", "Disable");
        activesyncDiv = "label-primary";
    }

    if (Model.MailboxDetails.MailboxLitigationHoldEnabled)
    {
        litigationHold= Localizer.T(Html, "mailbox-dashboard", "Enabled");
        litigationHoldbutton= Localizer.T(Html, "mailbox-dashboard", "Disable");
        litigationHolddiv = "label-primary";
    }

    if (Model.MailboxDetails.OWA)
    {
        owaEnabled= Localizer.T(Html, "mailbox-dashboard", "Enabled");
        owaButton= Localizer.T(Html, "mailbox-dashboard", "Disable");
        owaDiv = "label-primary";
    }

    var base64String = string.Format("data:image;base64, {0}", Convert.ToBase64String(Model.PhotoModel.PictuureBytes));

    bool ResetPassword = ViewBag.ResetPasswordOnNextLogon;

#line default
#line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-8\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins Dashboard-table-padding\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title ibox-title-margin\"");

WriteLiteral(">\r\n                <small");

WriteLiteral(" style=\"margin-top: 0px; margin-bottom: 60px;\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" data-placement=\"bottom\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right popover1\"");

WriteLiteral(" id=\"changepasswordpopover\"");

WriteLiteral("\r\n                            data-toggle=\"popover\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 5840), Tuple.Create("\"", 5894)
, Tuple.Create(Tuple.Create("", 5850), Tuple.Create("OpenMbxPassPopover(this,\'", 5850), true)
, Tuple.Create(Tuple.Create("", 5875), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
, 5875), false)
, Tuple.Create(Tuple.Create("", 5891), Tuple.Create("\');", 5891), true)
);

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(">\r\n                        <i");

WriteLiteral(" class=\"fa fa-lock\"");

WriteLiteral("></i> &nbsp;");

            
            #line 102 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                 Write(Localizer.T(Html, "mailbox-dashboard", "ChangePassword"));

#line default
#line hidden
WriteLiteral("\r\n                    </button>\r\n\r\n\r\n                </small>\r\n\r\n");

WriteLiteral("                ");

            
            #line 109 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                Write(Html.Hidden("ResetPasswordOnNextLogon", ResetPassword));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

            
            #line 110 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
            Write(Html.Hidden("Provider", provider));

#line default
#line hidden
WriteLiteral("\r\n                <h2");

WriteLiteral(" class=\"font-bold\"");

WriteLiteral(" ");

            
            #line 111 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                      Write(style);

#line default
#line hidden
WriteLiteral(" >\r\n");

            
            #line 112 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                    
            
            #line default
            #line hidden
            
            #line 112 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                     if (!provider.Equals("office365"))
                    {

            
            #line default
            #line hidden
WriteLiteral("                        <span>\r\n                            <img");

WriteLiteral(" id=\"image-profile\"");

WriteLiteral(" class=\"img-rounded popover2\"");

WriteLiteral(" height=\"32\"");

WriteLiteral(" width=\"32\"");

WriteAttribute("src", Tuple.Create(" src=\"", 6558), Tuple.Create("\"", 6573)
            
            #line 114 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 6564), Tuple.Create<System.Object, System.Int32>(base64String
, 6564), false)
);

WriteLiteral(" onclick=\"ShowPhotoPopOver()\"");

WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(" />\r\n                        </span>\r\n");

            
            #line 116 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("                <span >");

            
            #line 117 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                  Write(Model.MailboxDetails.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </span>\r\n                </h2>\r\n\r\n                <span");

WriteLiteral(" id=\"\"");

WriteLiteral(">&nbsp; ");

            
            #line 120 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                     Write(Model.MailboxDetails.EmailAddress);

            
            #line default
            #line hidden
WriteLiteral(" </span>\r\n\r\n            </div>\r\n");

            
            #line 125 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
     int mailboxColSpan = 5;

            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"ibox-content table-responsive\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"table table-bordered Dashboard-table\"");

WriteLiteral(">\r\n                    <thead>\r\n                        <tr>\r\n");

            
            #line 129 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                    
            
            #line default
            #line hidden
            
            #line 129 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                     if (!provider.Equals("office365") && !Model.MailboxDetails.IsRemoteMailbox)
                    {

            
            #line default
            #line hidden
WriteLiteral("                                <th>");

            
            #line 131 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                               Write(Localizer.T(Html, "mailbox-dashboard", "MailboxType"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 132 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("\r\n                            <th>");

            
            #line 134 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                           Write(Localizer.T(Html, "mailbox-dashboard", "Organization"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 135 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                     if (!string.IsNullOrEmpty(Model.MailboxDetails.SubOU))
                    {
                        mailboxColSpan++;

            
            #line default
            #line hidden
WriteLiteral("                                <th>");

            
            #line 138 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                               Write(Localizer.T(Html, "mailbox-dashboard", "OrganizationalUnit"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 139 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 140 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                       if (!string.IsNullOrEmpty(Model.MailboxDetails.SAMAccount) && Model.MailboxDetails.MailboxType != "linkedmailbox")
                       {
                           mailboxColSpan++;

            
            #line default
            #line hidden
WriteLiteral("                                    <th>");

            
            #line 143 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "Login"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 144 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 145 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                       if (!string.IsNullOrEmpty(Model.MailboxDetails.LinkedMasterAccount) && Model.MailboxDetails.MailboxType == "linkedmailbox")
                       {
                           mailboxColSpan++;

            
            #line default
            #line hidden
WriteLiteral("                                    <th>");

            
            #line 148 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "LinkedMasterAccount"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 149 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 150 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                       if (!Model.MailboxDetails.IsRemoteMailbox)
                        {

            
            #line default
            #line hidden
WriteLiteral("                                <th>");

            
            #line 152 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                               Write(Localizer.T(Html, "mailbox-dashboard", "LitigationHold"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

WriteLiteral("                                <th>");

            
            #line 154 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                               Write(Localizer.T(Html, "mailbox-dashboard", "ActiveSyncPolicy"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 155 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            if (!provider.Equals("office365"))

                            {

            
            #line default
            #line hidden
WriteLiteral("                                    <th>");

            
            #line 157 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "OWAPolicy"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 158 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            }
                        }

            
            #line default
            #line hidden
WriteLiteral("                        </tr>\r\n                    </thead>\r\n                    <tbody>\r\n                        <tr>\r\n");

            
            #line 163 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            
            
            #line default
            #line hidden
            
            #line 163 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                             if (!provider.Equals("office365") && !Model.MailboxDetails.IsRemoteMailbox)
                            {
                                if (Model.MailboxDetails.MailboxType == "linkedmailbox")
                                {

            
            #line default
            #line hidden
WriteLiteral("                                    <td");

WriteLiteral(" id=\"mailbox-type-row\"");

WriteLiteral(">\r\n                                        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"MailboxType\"");

WriteLiteral(" id=\"MailboxType\"");

WriteAttribute("value", Tuple.Create(" value=\"", 10228), Tuple.Create("\"", 10269)
            
            #line 166 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 10236), Tuple.Create<System.Object, System.Int32>(Model.MailboxDetails.MailboxType
, 10236), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("                                        ");

            
            #line 167 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Html.Raw(Model.MailboxDetails.MailboxTypeDisplay));

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;&nbsp;\r\n                                    </td>\r\n");

            
            #line 169 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                }
                                else
                                {

            
            #line default
            #line hidden
WriteLiteral("                                    <td");

WriteLiteral(" id=\"mailbox-type-row\"");

WriteLiteral(">\r\n                                        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"MailboxType\"");

WriteLiteral(" id=\"MailboxType\"");

WriteAttribute("value", Tuple.Create(" value=\"", 10696), Tuple.Create("\"", 10737)
            
            #line 172 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 10704), Tuple.Create<System.Object, System.Int32>(Model.MailboxDetails.MailboxType
, 10704), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("                                        ");

            
            #line 173 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Html.Raw(Model.MailboxDetails.MailboxTypeDisplay));

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;&nbsp;\r\n                                        <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 10921), Tuple.Create("\"", 10966)
, Tuple.Create(Tuple.Create("", 10931), Tuple.Create("changeMailboxType(", 10931), true)
            
            #line 174 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 10949), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
, 10949), false)
, Tuple.Create(Tuple.Create("", 10965), Tuple.Create(")", 10965), true)
);

WriteLiteral(">");

            
            #line 174 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                       Write(Localizer.T(Html, "mailbox-dashboard", "Change"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                    </td>\r\n");

            
            #line 176 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                }
                            }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                            <td>");

            
            #line 180 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                           Write(Model.MailboxDetails.OrganizationName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 181 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                     if (!string.IsNullOrEmpty(Model.MailboxDetails.SubOU))
                    {

            
            #line default
            #line hidden
WriteLiteral("                                <td>");

            
            #line 183 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                               Write(Model.MailboxDetails.SubOU);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 184 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 185 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                       if (!string.IsNullOrEmpty(Model.MailboxDetails.SAMAccount) && Model.MailboxDetails.MailboxType != "linkedmailbox")
                       {

            
            #line default
            #line hidden
WriteLiteral("                                    <td>");

            
            #line 187 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Model.MailboxDetails.SAMAccount);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 188 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 189 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                       if (!string.IsNullOrEmpty(Model.MailboxDetails.LinkedMasterAccount) && Model.MailboxDetails.MailboxType == "linkedmailbox")
                       {

            
            #line default
            #line hidden
WriteLiteral("                                    <td>");

            
            #line 191 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Model.MailboxDetails.LinkedMasterAccount);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 192 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 193 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                       if (!Model.MailboxDetails.IsRemoteMailbox)
                        {

            
            #line default
            #line hidden
WriteLiteral("                            <td>\r\n                                <span");

WriteAttribute("class", Tuple.Create(" class=\"", 12765), Tuple.Create("\"", 12795)
, Tuple.Create(Tuple.Create("", 12773), Tuple.Create("label", 12773), true)
, Tuple.Create(Tuple.Create(" ", 12778), Tuple.Create<System.Object, System.Int32>(litigationHolddiv
, 12779), false)
);

WriteLiteral(" id=\"LitigationStatus\"");

WriteLiteral(">");

            
            #line 195 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                        Write(litigationHold);

            
            #line default
            #line hidden
WriteLiteral("</span> <span");

WriteLiteral(" id=\"\"");

WriteLiteral(">&nbsp;<br /><a");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 12897), Tuple.Create("\"", 12955)
, Tuple.Create(Tuple.Create("", 12907), Tuple.Create("ExgMailbox.EditLitigationHold(", 12907), true)
            
            #line 195 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
          , Tuple.Create(Tuple.Create("", 12937), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
, 12937), false)
, Tuple.Create(Tuple.Create("", 12953), Tuple.Create(");", 12953), true)
);

WriteLiteral(">");

            
            #line 195 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     Write(litigationHoldbutton);

            
            #line default
            #line hidden
WriteLiteral("</a> </span>\r\n                            </td>\r\n");

WriteLiteral("                            <td>\r\n                                <span");

WriteAttribute("class", Tuple.Create(" class=\"", 13095), Tuple.Create("\"", 13120)
, Tuple.Create(Tuple.Create("", 13103), Tuple.Create("label", 13103), true)
, Tuple.Create(Tuple.Create(" ", 13108), Tuple.Create<System.Object, System.Int32>(activesyncDiv
, 13109), false)
);

WriteLiteral(" id=\"ActiveSyncStatus\"");

WriteLiteral(">");

            
            #line 198 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                        Write(activesync);

            
            #line default
            #line hidden
WriteLiteral("</span> <span");

WriteLiteral(" id=\"\"");

WriteLiteral(">&nbsp;<br /><a");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(" id=\"async\"");

WriteAttribute("data-id", Tuple.Create(" data-id=\"", 13256), Tuple.Create("\"", 13274)
            
            #line 198 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
       , Tuple.Create(Tuple.Create("", 13266), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
, 13266), false)
);

WriteLiteral(" data-displayname=\"");

            
            #line 198 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                   Write(Model.MailboxDetails.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-serverroleid=\"");

            
            #line 198 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                                                               Write(Model.MailboxDetails.ServerRoleId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-organizationname=\"");

            
            #line 198 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                                                                                                                           Write(Model.MailboxDetails.OrganizationName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" onclick=\"ExgMailbox.ASyncSettings(\'async\');\"");

WriteLiteral(">");

            
            #line 198 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                                                                                                                                                                           Write(activeSyncbutton);

            
            #line default
            #line hidden
WriteLiteral("</a> </span>\r\n                            </td>\r\n");

            
            #line 200 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                if (!provider.Equals("office365"))
                                {

            
            #line default
            #line hidden
WriteLiteral("                                <td>\r\n                                    <span");

WriteAttribute("class", Tuple.Create(" class=\"", 13715), Tuple.Create("\"", 13738)
, Tuple.Create(Tuple.Create("", 13723), Tuple.Create("label", 13723), true)
, Tuple.Create(Tuple.Create(" ", 13728), Tuple.Create<System.Object, System.Int32>(owaDiv
, 13729), false)
);

WriteLiteral(" id=\"OWAStatus\"");

WriteLiteral(">");

            
            #line 202 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                         Write(owaEnabled);

            
            #line default
            #line hidden
WriteLiteral("</span> <span");

WriteLiteral(" id=\"\"");

WriteLiteral(">&nbsp;<br /><a");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(" id=\"owastatus\"");

WriteAttribute("data-id", Tuple.Create(" data-id=\"", 13841), Tuple.Create("\"", 13859)
            
            #line 202 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
        , Tuple.Create(Tuple.Create("", 13851), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
, 13851), false)
);

WriteLiteral(" data-displayname=\"");

            
            #line 202 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                    Write(Model.MailboxDetails.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-serverroleid=\"");

            
            #line 202 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                                                                Write(Model.MailboxDetails.ServerRoleId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-organizationname=\"");

            
            #line 202 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                                                                                                                            Write(Model.MailboxDetails.OrganizationName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" onclick=\"ExgMailbox.OWASettings(\'owastatus\');\"");

WriteLiteral(">");

            
            #line 202 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                                                                                                                                                                          Write(owaButton);

            
            #line default
            #line hidden
WriteLiteral("</a> </span>\r\n                                </td>\r\n");

            
            #line 204 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            }
                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                        </tr>\r\n");

            
            #line 209 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        
            
            #line default
            #line hidden
            
            #line 209 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                         if (string.IsNullOrEmpty(Model.MailboxDetails.OrganizationMSOLId) && !Model.MailboxDetails.IsRemoteMailbox)
                        {

            
            #line default
            #line hidden
WriteLiteral("                            <tr>\r\n                                <td");

WriteAttribute("colspan", Tuple.Create(" colspan=\"", 14477), Tuple.Create("\"", 14499)
            
            #line 212 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                       , Tuple.Create(Tuple.Create("", 14487), Tuple.Create<System.Object, System.Int32>(mailboxColSpan
, 14487), false)
);

WriteLiteral(" style=\"text-align: left !important;\"");

WriteLiteral(">\r\n                                    <strong>");

            
            #line 213 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                       Write(Localizer.T(Html, "mailbox-dashboard", "MailboxDatabase"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral(">");

            
            #line 213 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                               Write(Model.MailboxDetails.MailboxDatabase);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                </td>\r\n                            </tr>\r\n");

            
            #line 216 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                    </tbody>\r\n                </table>\r\n            </div>\r\n        </div>\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" class=\"col-lg-4\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n            <h2");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 228 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
           Write(Localizer.T(Html, "mailbox-dashboard", "MailboxStats"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"LoadMaiboxStats();\"");

WriteLiteral(">\r\n                    <i");

WriteLiteral(" class=\"fa fa-refresh refresh\"");

WriteLiteral("> </i>\r\n                </a>\r\n\r\n            </h2>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n\r\n            <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"row Mailbox-User-Detail-Height\"");

WriteLiteral(" id=\"mailboxstats\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                        <div>\r\n                            <small>\r\n                                <strong>");

            
            #line 240 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "TotalItems"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("></span>\r\n                                <br />\r\n                                <strong>");

            
            #line 242 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "TotalItemsSize(MB)"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("> </span>\r\n                                <br />\r\n                                <strong>");

            
            #line 244 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "DeletedItems"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("></span>\r\n                                <br />\r\n                                <strong>");

            
            #line 246 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "DeletedItemsSize(MB)"));

            
            #line default
            #line hidden
WriteLiteral(":</strong><span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("></span>\r\n                                <br />\r\n                                <strong>");

            
            #line 248 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "LastLogonTime"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("></span>\r\n                                <br />\r\n                                <strong>");

            
            #line 250 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "LastLogoffTime"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("> </span>\r\n                                <br />\r\n                                <strong>");

            
            #line 252 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "StorageLimitStatus"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("></span>\r\n                                <br />\r\n                                <strong>");

            
            #line 254 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "LastLoggedonUserAccount"));

            
            #line default
            #line hidden
WriteLiteral(":</strong><span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("> </span>\r\n                                <br />\r\n                            </small>\r\n                        </div>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                                <div");

WriteLiteral(" class=\"ibox-content b-t-none\"");

WriteLiteral(">\r\n                                    <div>\r\n                                        <ul");

WriteLiteral(" class=\"stat-list\"");

WriteLiteral(">\r\n                                            <li>\r\n                                                <strong>");

            
            #line 265 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                   Write(Localizer.T(Html, "mailbox-dashboard", "MailboxUsage"));

            
            #line default
            #line hidden
WriteLiteral("</strong>\r\n                                                <div");

WriteLiteral(" class=\"stat-percent\"");

WriteLiteral(">\r\n                                                    <i");

WriteLiteral(" class=\"fa fa-percent text-navy\"");

WriteLiteral(">%</i>\r\n                                                </div>\r\n                                                <div");

WriteLiteral(" class=\"progress progress-mini\"");

WriteLiteral(" style=\"width: 100%;\"");

WriteLiteral(">\r\n                                                    <div");

WriteLiteral(" class=\"progress-bar\"");

WriteLiteral("></div>\r\n                                                </div>\r\n\r\n                                                <h5");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("> MB used ");

            
            #line 274 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                 Write(Localizer.T(Html, "mailbox-dashboard", "of"));

            
            #line default
            #line hidden
WriteLiteral(" </h5>\r\n                                            </li>\r\n                                        </ul>\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <h2>");

            
            #line 292 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
               Write(Localizer.T(Html, "edit-mailbox", "MailboxDetails"));

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                <div");

WriteLiteral(" class=\"ibox-tools\"");

WriteLiteral(">\r\n                    <a>\r\n                        <i");

WriteAttribute("title", Tuple.Create(" title=\"", 18726), Tuple.Create("\"", 18775)
            
            #line 294 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                    , Tuple.Create(Tuple.Create("", 18734), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "mailbox-dashboard", "reload-tab")
, 18734), false)
);

WriteLiteral(" class=\"fa fa-refresh\"");

WriteLiteral(" onclick=\"reloadTab()\"");

WriteLiteral("></i>\r\n                    </a>\r\n                </div>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(" id=\"mailbox-dashboard-tab\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"row \"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"tabs-container left-vertical-tab-dashboard tabs-async\"");

WriteLiteral(">\r\n                                <div");

WriteLiteral(" class=\"tabs-left\"");

WriteLiteral(" id=\"tabs-left\"");

WriteLiteral(">\r\n                                    <ul");

WriteLiteral(" class=\"nav nav-tabs\"");

WriteLiteral(">\r\n");

            
            #line 307 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                        
            
            #line default
            #line hidden
            
            #line 307 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (generalPropertiesTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 19481), Tuple.Create("\"", 19501)
            
            #line 309 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 19489), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 19489), false)
);

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#GeneralProperties\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

            
            #line 311 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                       Write(Localizer.T(Html, "edit-mailbox", "GeneralProperties"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 313 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            generalTabActiveCss = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 315 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (advancedPropertiesTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 19991), Tuple.Create("\"", 20011)
            
            #line 317 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 19999), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 19999), false)
);

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#SAdvancedProperties123456\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 319 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                          Write(Localizer.T(Html, "edit-mailbox", "AdvancedProperties"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 321 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            generalTabActiveCss = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 323 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (retentionPolicySettingsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 20515), Tuple.Create("\"", 20535)
            
            #line 325 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 20523), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 20523), false)
);

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#SRetentionPolicy123456\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 327 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                       Write(Localizer.T(Html, "edit-mailbox", "RetentionPolicy"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 329 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            generalTabActiveCss = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 331 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (emailsignatureTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 21025), Tuple.Create("\"", 21045)
            
            #line 333 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 21033), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 21033), false)
);

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#MailboxSignature\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 335 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                   Write(Localizer.T(Html, "mailbox-dashboard", "MailboxSignature"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 337 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            generalTabActiveCss = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 339 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (exgMailboxDetailsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 21538), Tuple.Create("\"", 21558)
            
            #line 341 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 21546), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 21546), false)
);

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#PEmailAddress123456\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 343 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                   Write(Localizer.T(Html, "edit-mailbox", "EmailAddresses"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

WriteLiteral("                                            <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#Membership\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 347 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                               Write(Localizer.T(Html, "edit-mailbox", "Membership"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 349 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            generalTabActiveCss = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 351 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (sendonBehalfUsersTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 22310), Tuple.Create("\"", 22330)
            
            #line 353 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 22318), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 22318), false)
);

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#SendOnBehalf\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 355 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                 Write(Localizer.T(Html, "edit-mailbox", "SendOnBehalf"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 357 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            generalTabActiveCss = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 359 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (fullAccessPermissionTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 22813), Tuple.Create("\"", 22833)
            
            #line 361 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 22821), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 22821), false)
);

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#FullAccessPermission\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 363 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                          Write(Localizer.T(Html, "edit-mailboxsettings", "FullAccessPermissions"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 365 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            generalTabActiveCss = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 367 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (sendAsPermissionTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 23337), Tuple.Create("\"", 23357)
            
            #line 369 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 23345), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 23345), false)
);

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#SendAsPermission\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 371 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     Write(Localizer.T(Html, "edit-mailboxsettings", "SendAsPermissions"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 373 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            generalTabActiveCss = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 375 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (acceptedSendersTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 23852), Tuple.Create("\"", 23872)
            
            #line 377 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 23860), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 23860), false)
);

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#AcceptedSenders\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 379 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                    Write(Localizer.T(Html, "edit-mailboxsettings", "AcceptedSenders"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 381 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            generalTabActiveCss = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 383 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (rejectedSendersTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 24360), Tuple.Create("\"", 24380)
            
            #line 385 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 24368), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 24368), false)
);

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#RejectedSenders\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 387 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                   Write(Localizer.T(Html, "edit-mailboxsettings", "RejectedSenders"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n");

            
            #line 389 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                        generalTabActiveCss = "";
                                        }


            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 392 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (forwardingAddressTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 24866), Tuple.Create("\"", 24886)
            
            #line 394 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 24874), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 24874), false)
);

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#Forwarding\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 396 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                 Write(Localizer.T(Html, "edit-mailboxsettings", "Forwarding"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 398 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            generalTabActiveCss = "";
                                        }
WriteLiteral("\r\n");

            
            #line 400 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                        
            
            #line default
            #line hidden
            
            #line 400 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (string.IsNullOrEmpty(Model.MailboxDetails.OrganizationMSOLId))
                                        {
                                            if (autoReplyConfigurationTab)
                                            {

            
            #line default
            #line hidden
WriteLiteral("                                                <li");

WriteAttribute("class", Tuple.Create(" class=\"", 25540), Tuple.Create("\"", 25560)
            
            #line 403 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 25548), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 25548), false)
);

WriteLiteral(">\r\n                                                    <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#OutOfOffice\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 405 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     Write(Localizer.T(Html, "edit-mailboxsettings", "AutoReply"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                                </li>\r\n");

            
            #line 407 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                generalTabActiveCss = "";
                                            }
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 410 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (archiveMailboxSettingsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 26108), Tuple.Create("\"", 26128)
            
            #line 412 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 26116), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 26116), false)
);

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#ArchiveMailbox\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 414 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                Write(Localizer.T(Html, "mailbox-dashboard", "InPlaceArchive"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 416 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            generalTabActiveCss = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 418 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (pstImportTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 26611), Tuple.Create("\"", 26631)
            
            #line 420 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 26619), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 26619), false)
);

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#MailboxExportPst\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 422 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     Write(Localizer.T(Html, "mailbox-dashboard", "pst-export"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

WriteLiteral("                                            <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#MailboxImportPst\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 425 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                Write(Localizer.T(Html, "mailbox-dashboard", "pst-import"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 427 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            generalTabActiveCss = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 429 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (accountExpiryDateTab)
                                        {


            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 27392), Tuple.Create("\"", 27412)
            
            #line 432 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
               , Tuple.Create(Tuple.Create("", 27400), Tuple.Create<System.Object, System.Int32>(generalTabActiveCss
, 27400), false)
);

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#MailboxAccountExpiry\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 434 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                         Write(Localizer.T(Html, "mailbox-dashboard", "MailboxAccountSettings"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 436 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            generalTabActiveCss = "";
                                        }
                                        
            
            #line default
            #line hidden
WriteLiteral("\r\n                                    </ul>\r\n                                    <div");

WriteLiteral(" id=\"Contents\"");

WriteLiteral(" class=\"tab-content\"");

WriteLiteral(">\r\n");

            
            #line 441 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                        
            
            #line default
            #line hidden
            
            #line 441 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (generalPropertiesTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"GeneralProperties\"");

WriteAttribute("class", Tuple.Create(" class=\"", 28061), Tuple.Create("\"", 28084)
            
            #line 443 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
 , Tuple.Create(Tuple.Create("", 28069), Tuple.Create<System.Object, System.Int32>(liActiveCss
, 28069), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" id=\"genralasyndiv\"");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 444 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                               Write(Url.Action("EditUserMailboxGeneralProperties", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 445 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 445 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               Html.RenderAction("EditUserMailboxGeneralProperties", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                </div>\r\n                                            </div>\r\n");

            
            #line 448 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            liActiveCss = "tab-pane";
                                            footerisActive = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 451 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (advancedPropertiesTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"SAdvancedProperties123456\"");

WriteAttribute("class", Tuple.Create(" class=\"", 29106), Tuple.Create("\"", 29129)
            
            #line 453 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 29114), Tuple.Create<System.Object, System.Int32>(liActiveCss
, 29114), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 454 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                    Write(Url.Action("EditUserMailboxAdvancedProperties", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 455 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                   
            
            #line default
            #line hidden
            
            #line 455 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                              if (footerisActive)
                                              {
                                                 Html.RenderAction("EditUserMailboxAdvancedProperties", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n\r\n                                            </div>\r\n");

            
            #line 460 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            liActiveCss = "tab-pane";
                                            footerisActive = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 463 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (retentionPolicySettingsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"SRetentionPolicy123456\"");

WriteAttribute("class", Tuple.Create(" class=\"", 30210), Tuple.Create("\"", 30233)
            
            #line 465 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 30218), Tuple.Create<System.Object, System.Int32>(liActiveCss
, 30218), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" id=\"ret-policy\"");

WriteLiteral(" data-url=\"");

            
            #line 466 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                      Write(Url.Action("EditUserMailboxRetentionSettings", "ExgMailbox", new { mailboxId = Model.MailboxId }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 467 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 467 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               if (footerisActive)
                                              {
                                                  Html.RenderAction("EditUserMailboxRetentionSettings", "ExgMailbox", new { mailboxId = Model.MailboxId });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n\r\n                                            </div>\r\n");

            
            #line 472 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            liActiveCss = "tab-pane";
                                            footerisActive = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 475 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (exgMailboxDetailsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

footerisActive = firstNavTab == "PEmailAddress123456";
liActiveCss = footerisActive ? "tab-pane active" : "tab-pane";
WriteLiteral(" id=\"PEmailAddress123456\"");

WriteAttribute("class", Tuple.Create(" class=\"", 31279), Tuple.Create("\"", 31302)
            
            #line 477 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 31287), Tuple.Create<System.Object, System.Int32>(liActiveCss
, 31287), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 478 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                  Write(Url.Action("EditUserMailboxEmailAddresses", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 479 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 479 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               if (footerisActive)
                                              {
                                                  Html.RenderAction("EditUserMailboxEmailAddresses", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

WriteLiteral("                                            <div");

WriteLiteral(" id=\"Membership\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 484 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                 Write(Url.Action("EditUserMailboxMemberShip", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                                </div>\r\n                                            </div>\r\n");

            
            #line 487 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            liActiveCss = "tab-pane";
                                            footerisActive = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 490 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (archiveMailboxSettingsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

footerisActive = firstNavTab == "ArchiveMailbox";
liActiveCss = footerisActive ? "tab-pane active" : "tab-pane";
WriteLiteral(" id=\"ArchiveMailbox\"");

WriteAttribute("class", Tuple.Create(" class=\"", 32772), Tuple.Create("\"", 32795)
            
            #line 492 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 32780), Tuple.Create<System.Object, System.Int32>(liActiveCss
, 32780), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 493 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                         Write(Url.Action("ArchvieMbxSettingsWidget", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 494 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 494 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               if (footerisActive)
                                              {
                                                  Html.RenderAction("ArchvieMbxSettingsWidget", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 497 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            liActiveCss = "tab-pane";
                                            footerisActive = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 499 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                        
            
            #line default
            #line hidden
            
            #line 499 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (sendonBehalfUsersTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

footerisActive = firstNavTab == "SendOnBehalf";
liActiveCss = footerisActive ? "tab-pane active" : "tab-pane";
WriteLiteral(" id=\"SendOnBehalf\"");

WriteAttribute("class", Tuple.Create(" class=\"", 33837), Tuple.Create("\"", 33860)
            
            #line 501 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 33845), Tuple.Create<System.Object, System.Int32>(liActiveCss
, 33845), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 502 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                     Write(Url.Action("UserMailboxSendOnBehalf", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 503 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 503 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               if (footerisActive)
                                              {
                                                  Html.RenderAction("UserMailboxSendOnBehalf", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 506 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            liActiveCss = "tab-pane";
                                            footerisActive = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 508 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (forwardingAddressTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

footerisActive = firstNavTab == "Forwarding";
liActiveCss = footerisActive ? "tab-pane active" : "tab-pane";
WriteLiteral(" id=\"Forwarding\"");

WriteAttribute("class", Tuple.Create(" class=\"", 34895), Tuple.Create("\"", 34918)
            
            #line 510 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 34903), Tuple.Create<System.Object, System.Int32>(liActiveCss
, 34903), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 511 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                 Write(Url.Action("UserMailboxEmailForwarding", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 512 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 512 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               if (footerisActive)
                                              {
                                                  Html.RenderAction("UserMailboxEmailForwarding", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 515 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            liActiveCss = "tab-pane";
                                            footerisActive = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 517 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (autoReplyConfigurationTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

footerisActive = firstNavTab == "OutOfOffice";
liActiveCss = footerisActive ? "tab-pane active" : "tab-pane";
WriteLiteral(" id=\"OutOfOffice\"");

WriteAttribute("class", Tuple.Create(" class=\"", 35965), Tuple.Create("\"", 35988)
            
            #line 519 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 35973), Tuple.Create<System.Object, System.Int32>(liActiveCss
, 35973), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 520 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                       Write(Url.Action("GetMailboxAutoReplySettings", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 521 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 521 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               if (footerisActive)
                                              {
                                                  Html.RenderAction("GetMailboxAutoReplySettings", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 524 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            liActiveCss = "tab-pane";
                                            footerisActive = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 526 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                        
            
            #line default
            #line hidden
            
            #line 526 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (fullAccessPermissionTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

footerisActive = firstNavTab == "FullAccessPermission";
liActiveCss = footerisActive ? "tab-pane active" : "tab-pane";
WriteLiteral(" id=\"FullAccessPermission\"");

WriteAttribute("class", Tuple.Create(" class=\"", 37046), Tuple.Create("\"", 37069)
            
            #line 528 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 37054), Tuple.Create<System.Object, System.Int32>(liActiveCss
, 37054), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 529 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                              Write(Url.Action("UserMailboxFullAccessPermissions", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 530 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 530 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               if (footerisActive)
                                              {
                                                  Html.RenderAction("UserMailboxFullAccessPermissions", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 533 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            liActiveCss = "tab-pane";
                                            footerisActive = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 535 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (sendAsPermissionTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

footerisActive = firstNavTab == "SendAsPermission";
liActiveCss = footerisActive ? "tab-pane active" : "tab-pane";
WriteLiteral(" id=\"SendAsPermission\"");

WriteAttribute("class", Tuple.Create(" class=\"", 38127), Tuple.Create("\"", 38150)
            
            #line 537 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 38135), Tuple.Create<System.Object, System.Int32>(liActiveCss
, 38135), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 538 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                       Write(Url.Action("UserMailboxSendAsPermission", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 539 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 539 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               if (footerisActive)
                                              {
                                                  Html.RenderAction("UserMailboxSendAsPermission", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 542 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            liActiveCss = "tab-pane";
                                            footerisActive = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 544 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (acceptedSendersTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

footerisActive = firstNavTab == "AcceptedSenders";
liActiveCss = footerisActive ? "tab-pane active" : "tab-pane";
WriteLiteral(" id=\"AcceptedSenders\"");

WriteAttribute("class", Tuple.Create(" class=\"", 39196), Tuple.Create("\"", 39219)
            
            #line 546 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 39204), Tuple.Create<System.Object, System.Int32>(liActiveCss
, 39204), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 547 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                     Write(Url.Action("UserMailboxAcceptedSenders", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 548 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 548 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               if (footerisActive)
                                              {
                                                  Html.RenderAction("UserMailboxAcceptedSenders", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 551 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            liActiveCss = "tab-pane";
                                            footerisActive = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 553 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (rejectedSendersTab)
                                        {
                                            footerisActive = firstNavTab == "RejectedSenders";
                                            liActiveCss = footerisActive ? "tab-pane active" : "tab-pane";
                                            string isActiveTab = "tab-pane fade";

                                            if (liActiveCss == "tab-pane active")
                                            {
                                                isActiveTab = liActiveCss;
                                                liActiveCss = "tab-pane";
                                            }

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"RejectedSenders\"");

WriteAttribute("class", Tuple.Create(" class=\"", 40682), Tuple.Create("\"", 40703)
            
            #line 562 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 40690), Tuple.Create<System.Object, System.Int32>(isActiveTab
, 40690), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 563 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                     Write(Url.Action("UserMailboxRejectedSenders", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 564 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 564 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               if (footerisActive)
                                              {
                                                  Html.RenderAction("UserMailboxRejectedSenders", "ExgMailbox", new { mailboxId = Model.MailboxId, provider = provider });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 567 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            footerisActive = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 569 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (pstImportTab)
                                        {
                                            footerisActive = firstNavTab == "MailboxExportPst";
                                            liActiveCss = footerisActive ? "tab-pane active" : "tab-pane";
                                            string isActiveTab = "tab-pane fade";

                                            if (liActiveCss == "tab-pane active")
                                            {
                                                isActiveTab = liActiveCss;
                                                liActiveCss = "tab-pane";
                                            }

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"MailboxExportPst\"");

WriteAttribute("class", Tuple.Create(" class=\"", 42135), Tuple.Create("\"", 42156)
            
            #line 578 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 42143), Tuple.Create<System.Object, System.Int32>(isActiveTab
, 42143), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 579 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                       Write(Url.Action("CreateExchangePstExportRequest", "ExgMailbox"));

            
            #line default
            #line hidden
            
            #line 579 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                            Write(string.Concat("?mailboxId=", Model.MailboxId));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 580 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 580 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               if (footerisActive)
                                              {
                                                  Html.RenderAction("CreateExchangePstExportRequest", "ExgMailbox", new { mailboxId = Model.MailboxId });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

WriteLiteral("                                            <div");

WriteLiteral(" id=\"MailboxImportPst\"");

WriteLiteral(" class=\"tab-pane fade\"");

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 584 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                       Write(Url.Action("CreateExchangePstImportRequest", "ExgMailbox"));

            
            #line default
            #line hidden
            
            #line 584 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                            Write(string.Concat("?mailboxId=", Model.MailboxId));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                                </div>\r\n                                            </div>\r\n");

            
            #line 587 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            footerisActive = false;
                                        }
WriteLiteral("\r\n");

            
            #line 589 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                        
            
            #line default
            #line hidden
            
            #line 589 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (emailsignatureTab)
                                        {
                                            footerisActive = firstNavTab == "MailboxSignature";
                                            liActiveCss = footerisActive ? "tab-pane active" : "tab-pane";
                                            string isActiveTab = "tab-pane fade";

                                            if (liActiveCss == "tab-pane active")
                                            {
                                                isActiveTab = liActiveCss;
                                                liActiveCss = "tab-pane";
                                            }

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"MailboxSignature\"");

WriteAttribute("class", Tuple.Create(" class=\"", 43898), Tuple.Create("\"", 43919)
            
            #line 598 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 43906), Tuple.Create<System.Object, System.Int32>(isActiveTab
, 43906), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 599 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                            Write(Url.Action("EmailSignature", "ExgMailbox"));

            
            #line default
            #line hidden
            
            #line 599 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                        Write(string.Concat("?mailboxId=", Model.MailboxId));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 600 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 600 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               if (footerisActive)
                                              {
                                                  Html.RenderAction("EmailSignature", "ExgMailbox", new { mailboxId = Model.MailboxId });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 603 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            footerisActive = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 605 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         if (accountExpiryDateTab)
                                        {
                                            footerisActive = firstNavTab == "MailboxAccountExpiry";
                                            liActiveCss = footerisActive ? "tab-pane active" : "tab-pane";
                                            string isActiveTab = "tab-pane fade";

                                            if (liActiveCss == "tab-pane active")
                                            {
                                                isActiveTab = liActiveCss;
                                                liActiveCss = "tab-pane";
                                            }

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"MailboxAccountExpiry\"");

WriteAttribute("class", Tuple.Create(" class=\"", 45240), Tuple.Create("\"", 45261)
            
            #line 614 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                            , Tuple.Create(Tuple.Create("", 45248), Tuple.Create<System.Object, System.Int32>(isActiveTab
, 45248), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 615 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                        Write(Url.Action("UpdatedMailboxAccountSettings", "ExgMailbox"));

            
            #line default
            #line hidden
            
            #line 615 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                           Write(string.Concat("?mailboxId=", Model.MailboxId));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 616 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 616 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               if (footerisActive)
                                              {
                                                  Html.RenderAction("UpdatedMailboxAccountSettings", "ExgMailbox", new { mailboxId = Model.MailboxId });
                                              }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 619 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                            footerisActive = false; ;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                    </div>\r\n                                </div>\r\n                            </div>\r\n\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n\r\n<div");

WriteLiteral(" id=\"userphotocontent\"");

WriteLiteral(" class=\" hide \"");

WriteLiteral(">\r\n\r\n    <form");

WriteLiteral(" class=\"form-horizontal popover-form-label popover2\"");

WriteLiteral(" role=\"form\"");

WriteLiteral(" id=\"userphotoform\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 636 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
   Write(Html.HiddenFor(m => m.MailboxId));

            
            #line default
            #line hidden
WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(" style=\"margin-left: 35px;\"");

WriteLiteral(">\r\n                <span>\r\n                    <img");

WriteLiteral(" id=\"image-profile-popup\"");

WriteLiteral(" height=\"240\"");

WriteLiteral(" width=\"240\"");

WriteLiteral(" data-zoom-image=\"");

            
            #line 640 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                        Write(base64String);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" class=\"img-circle m-t-xs\"");

WriteAttribute("src", Tuple.Create(" src=\"", 46703), Tuple.Create("\"", 46718)
            
            #line 640 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                     , Tuple.Create(Tuple.Create("", 46709), Tuple.Create<System.Object, System.Int32>(base64String
, 46709), false)
);

WriteLiteral(" />\r\n                </span>\r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"pull-left\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" style=\"margin: 10px;\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" onclick=\"choosePhoto();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-upload\"");

WriteLiteral("></i> &nbsp;");

            
            #line 647 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                             Write(Localizer.T(Html, "mailbox-dashboard", "user-photo-upload"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" style=\"margin: 10px;\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"RemovePhoto();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

            
            #line 650 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                            Write(Localizer.T(Html, "mailbox-dashboard", "user-photo-r"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </form>\r\n</div>\r\n\r\n\r\n<script>\r\n\r\n    var orgAdSyncStatus = \'");

            
            #line 658 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                     Write((bool)ViewData["IsOrgAdSyncEnabled"]);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n    if (orgAdSyncStatus === \'True\' || $(\'#MailboxType\').val() == \'");

            
            #line 659 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                               Write("sharedmailbox");

            
            #line default
            #line hidden
WriteLiteral("\') {\r\n        $(\"#changepasswordpopover\").unbind(\"click\");\r\n        $(\"#changepasswordpo" +
"pover\").Disable();\r\n    } else {\r\n\r\n        $(\'#image-profile\').css(\'cursor\', \'point" +
"er\');\r\n        $(document).click(function(e) {\r\n            if (typeof $(e.target)." +
"data(\'original-title\') == \'undefined\' &&\r\n                !$(e.target).parents()" +
".is(\'.popover.in\') &&\r\n                $(e.target).closest(\'div.swal2-modal\').leng" +
"th == 0 ||\r\n                $(e.target).is(\'.close\')) {\r\n                $(\'#chang" +
"epasswordpopover\').popover(\'hide\');\r\n                $(\'#image-profile\').popover" +
"(\'hide\');\r\n            }\r\n        });\r\n\r\n        function ShowMbxPassPopOver(sender, m" +
"ailboxId) {\r\n            var val = $(\'#ResetPasswordOnNextLogon\').val().toLowerCas" +
"e();\r\n            Common.ChangeMbxPassword(sender, \'");

            
            #line 684 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                        Write(Localizer.T(Html, "mailbox-dashboard", "ChangePassword"));

            
            #line default
            #line hidden
WriteLiteral("\', \'ExgMailbox/ChangeMailboxPasswordPartialView\',mailboxId,\'");

            
            #line 684 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                                          Write(ViewBag.MailServerType);

            
            #line default
            #line hidden
WriteLiteral("\',val, \'");

            
            #line 684 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                                                               Write(provider);

            
            #line default
            #line hidden
WriteLiteral("\');\r\n    }\r\n\r\n\r\n        function OpenMbxPassPopover(sender, mailboxId) {\r\n     " +
"       Layout.Loading(true);\r\n            ShowMbxPassPopOver(sender, mailboxId);\r" +
"\n            Layout.Loading(false);\r\n    };\r\n\r\n\r\n        function RemovePhoto() {\r" +
"\n            $(\'#image-profile\').popover(\'hide\');\r\n            Layout.Loading(true)" +
";\r\n            $.ajax({\r\n                url: Common.MakeUrl(\"ExgMailbox/RemoveUse" +
"rPhoto\"),\r\n                dataType: \'json\',\r\n                async: true,\r\n        " +
"        method: \"POST\",\r\n                data: \"mailboxId=\" + ");

            
            #line 707 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                           Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral(",\r\n                success: function (data) {\r\n                    $(\'#im" +
"age-profile\').attr(\'src\', `data:image/png;base64,${data.PictuureBytes}`);\r\n     " +
"               $(\'#image-profile-popup\').attr(\'src\', `data:image/png;base64,${dat" +
"a.PictuureBytes}`);\r\n                    Layout.Loading(false);\r\n\r\n                }" +
",\r\n                error: function (data) {\r\n                    Layout.Loading(fal" +
"se);\r\n                },\r\n            });\r\n        }\r\n\r\n        function ShowIma" +
"gePopiver() {\r\n            $(\'#image-profile\').popover({\r\n                html: t" +
"rue,\r\n                title: \'");

            
            #line 730 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                   Write(Localizer.T(Html, "mailbox-dashboard", "set-user-photo"));

            
            #line default
            #line hidden
WriteLiteral("<a class=\"close\" href=\"#\");\">&times;</a>\',\r\n\r\n                content: f" +
"unction () {\r\n                    return $(\'#userphotocontent\').html();\r\n       " +
"         }\r\n            }).addClass(\'popover2\').popover(\'show\');\r\n        }\r\n\r\n  " +
"      function choosePhoto() {\r\n            $(\'#image-profile\').popover(\'hide\');\r" +
"\n            var postUrl = window.location.origin + \"/ExgMailbox/BrowseUserPhoto" +
"?\";\r\n            postUrl = postUrl + \"&_qv1=\" + Base64.Encode(\"mailboxId=\" + ");

            
            #line 740 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                       Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral(");\r\n            window.open(postUrl, \"PHOTO UPLOAD\", \"top=200, left=200," +
" width=800, height=410\");\r\n        }\r\n\r\n\r\n        function ShowPhotoPopOver() " +
"{\r\n            Layout.Loading(true);\r\n            ShowImagePopiver();\r\n            " +
"Layout.Loading(false);\r\n        };\r\n\r\n    }\r\n\r\n\r\n    function LoadMaiboxStats() {\r" +
"\n        var url = \"\";\r\n        url = \'");

            
            #line 757 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
         Write(Html.Raw("/ExgMailbox/MailboxStats"));

            
            #line default
            #line hidden
WriteLiteral("\' + \"?mailboxId=\" + \'");

            
            #line 757 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                       Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        $(\"#mailboxstats\").html(\"<div class=\'laoding-small\'/>\").load(url)" +
";\r\n\r\n    }\r\n    ");

WriteLiteral("\r\n    \r\n\r\n\r\n    function reloadTab() {\r\n        var tabValue = $(\'#mailbox" +
"-dashboard-tab #Contents div.active > div.panel-body.dashboard-widget > div\');\r\n " +
"       Layout.RefreshWidget(tabValue, true);\r\n    }\r\n\r\n\r\n    function changeMailb" +
"oxType(mailboxId) {\r\n        var mailboxType = $(\'#MailboxType\').val();\r\n      " +
"  ExgMailbox.ChangeMailboxType(mailboxId, mailboxType);\r\n    }\r\n</script>");

        }
    }
}
#pragma warning restore 1591

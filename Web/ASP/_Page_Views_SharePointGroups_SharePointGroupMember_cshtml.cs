#pragma warning disable 1591

namespace ASP
{
    using C = BRARENEX.Web.Common;
    using H = SharedHelpers;
    using L = BRARENEX.Web.Common.Localizer;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Net.Mail;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Organizations;
    using BRARENEX.Web.Models.Shared;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SharePointGroups/_SharePointGroupMember.cshtml")]
    public class _Page_Views_SharePointGroups_SharePointGroupMember_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.SharePoint.SharePointGroupModel>
    {
        public _Page_Views_SharePointGroups_SharePointGroupMember_cshtml()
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
WriteLiteral(" ");

    
Model.Title = L.T(Html, "edit-sharepointgroup",  "EditSharePointGroup" );
    
Model.BredCrums = new List<string>() {
        L.T(Html, "edit-sharepointgroup",  "Quick-Link1-GroupManager"  ),
        L.T(Html, "edit-sharepointgroup",  "EditSharePointGroup"  )
};
    
AjaxOptions ajaxUpdateopts =
                    new AjaxOptions
                    {
                        HttpMethod = "Post",
                        InsertionMode = InsertionMode.Replace,
                        UpdateTargetId = "editsharepointgroupContainer",
                        OnBegin = "Layout.Loading(true);",
                        OnComplete = "Layout.Loading(false);",
                    };

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"distrbutionListEdit\"");

WriteLiteral(">\r\n");

    
using (Ajax.BeginForm("SaveSharePointGroupMembers", "SharePointGroups", ajaxUpdateopts, new { id = "sharepointgroupupdate", name = "sharepointgroupupdate", @class = "form-horizontal", role = "form" }))
{

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"SPSiteId\"");

WriteLiteral(" name=\"SPSiteId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1125), Tuple.Create("\"", 1148)
            
            #line 27 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
, Tuple.Create(Tuple.Create("", 1133), Tuple.Create<System.Object, System.Int32>(Model.SPSiteId
            
            #line default
            #line hidden
, 1133), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"SiteId\"");

WriteLiteral(" name=\"SiteId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1208), Tuple.Create("\"", 1231)
            
            #line 28 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
, Tuple.Create(Tuple.Create("", 1216), Tuple.Create<System.Object, System.Int32>(Model.SPSiteId
            
            #line default
            #line hidden
, 1216), false)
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

WriteLiteral(" id=\"GroupName\"");

WriteLiteral(" name=\"GroupName\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1380), Tuple.Create("\"", 1404)
            
            #line 32 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
, Tuple.Create(Tuple.Create("", 1388), Tuple.Create<System.Object, System.Int32>(Model.GroupName
            
            #line default
            #line hidden
, 1388), false)
);

WriteLiteral(" />\r\n");

            
            #line 39 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
   Write(SharedHelpers.RenderFormRow(L.T(Html, "edit-sharepointgroup",  "GroupName"  ), C.Helpers.InputMaskHelper.DisplayLabel(Html, Model.GroupName, ""), null, false, "", "", "", "", false));

            
            #line default
            #line hidden
WriteLiteral("        ");

WriteLiteral("<div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 41 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
                                                                  Write(L.T(Html, "edit-sharepointgroup",  "AddSelectedMembers"  ));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(" style=\"margin-top: 6px;\"");

WriteLiteral(">\r\n                ");

WriteLiteral("\r\n                <button");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" style=\" margin-bottom: 2px;\"");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1966), Tuple.Create("\"", 2057)
, Tuple.Create(Tuple.Create("", 1976), Tuple.Create("SharePointGroups.GetGroupMembers(this,", 1976), true)
            
            #line 45 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
                                                                            , Tuple.Create(Tuple.Create(" ", 2014), Tuple.Create("\'", 2015), true)
            
            #line default
            #line hidden
, Tuple.Create(Tuple.Create("", 2016), Tuple.Create<System.Object, System.Int32>(Model.SPSiteId
            
            #line default
            #line hidden
, 2016), false)
, Tuple.Create(Tuple.Create("", 2031), Tuple.Create("\',\'sharepointgroupupdate\')", 2031), true)
);

WriteLiteral(">\r\n                    <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            
            #line 46 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
                                        Write(L.T(Html, "edit-sharepointgroup",  "SelectUsers"  ));

            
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

            
            #line 51 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
                               string RecipientsDispList = "";

            
            #line default
            #line hidden
            
            #line 52 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
                                 foreach (var rec in Model.ExchangeRecipients)
                                {
                                    RecipientsDispList = RecipientsDispList + rec.EmailAddress + ",";

            
            #line default
            #line hidden
WriteLiteral("<li");

WriteLiteral(" class=\"control-item iterator\"");

WriteAttribute("id", Tuple.Create(" id=\"", 2664), Tuple.Create("\"", 2687)
            
            #line 54 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
, Tuple.Create(Tuple.Create("", 2669), Tuple.Create<System.Object, System.Int32>(rec.EmailAddress
            
            #line default
            #line hidden
, 2669), false)
);

WriteLiteral(" data-id=\"");

            
            #line 54 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
                                                                       Write(rec.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-name=\"");

            
            #line 54 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
                                                                                          Write(rec.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                <p>");

            
            #line 55 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
              Write(rec.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" (");

            
            #line 55 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
                                 Write(rec.EmailAddress);

            
            #line default
            #line hidden
WriteLiteral(")</p><span");

WriteLiteral(" class=\"item-cross\"");

WriteLiteral(">×</span>\r\n                <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 2881), Tuple.Create("\"", 2907)
            
            #line 56 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
, Tuple.Create(Tuple.Create("", 2889), Tuple.Create<System.Object, System.Int32>(rec.EmailAddress
            
            #line default
            #line hidden
, 2889), false)
);

WriteLiteral(" id=\"RecipientsAddresses\"");

WriteLiteral(" name=\"RecipientsAddresses\"");

WriteLiteral(" />\r\n\r\n            </li>\r\n");

            
            #line 59 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
        }
                   

WriteLiteral("\r\n                        </ul>\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 3105), Tuple.Create("\"", 3132)
            
            #line 62 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
, Tuple.Create(Tuple.Create("", 3113), Tuple.Create<System.Object, System.Int32>(RecipientsDispList
            
            #line default
            #line hidden
, 3113), false)
);

WriteLiteral(" id=\"ExistingRecipients\"");

WriteLiteral(" name=\"ExistingRecipients\"");

WriteLiteral(" />\r\n\r\n                    </div>\r\n                </div>\r\n\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        ");

WriteLiteral("<div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        ");

WriteLiteral("<div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 76 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
                                                                     Write(L.T(Html, "edit-sharepointgroup",  "Save"  ));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 77 "..\..\Views\SharePointGroups\_SharePointGroupMember.cshtml"
                                                                                           Write(L.T(Html, "edit-sharepointgroup",  "Cancel"  ));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n            </div>\r\n        </div>\r\n");

}

WriteLiteral("</div>\r\n<script>\r\n    $.validator.unobtrusive.parse(\'#sharepointgroupupdate\');\r\n</scrip" +
"t>\r\n");

        }
    }
}
#pragma warning restore 1591

#pragma warning disable 1591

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
    using System.Web.WebPages.Html;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\Views\SkypeServer\ListSkypePersistantChatPolicies.cshtml"
    using BRARENEX.Web.Models.Skype;
    
    #line 2 "..\..\Views\SkypeServer\ListSkypePersistantChatPolicies.cshtml"
    using BRARENEX.Web.Models.User;
    
    #line default
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Dynamic;
    using System.Linq.Expressions;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SkypeServer/ListSkypePersistantChatPolicies.cshtml")]
    public class _Page_Views_SkypeServer_ListSkypePersistantChatPolicies_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.PersistentChatPolicyListModel>
    {
        public _Page_Views_SkypeServer_ListSkypePersistantChatPolicies_cshtml()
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
            
            #line 6 "..\..\Views\SkypeServer\ListSkypePersistantChatPolicies.cshtml"
Write(Html.HiddenFor(m => m.SkypeServerRoleId));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 9 "..\..\Views\SkypeServer\ListSkypePersistantChatPolicies.cshtml"
Write(Html.Partial("Grid", new GridModel
{
 Columns = new List<GridColumns> { new GridColumns { IsPrimary = true, ColName = "Name",
 DataCols="Name" }, 
 new GridColumns { DisplayName =  Localizer.T(Html,"manage-spcp","Name"), ColName = "Name" },
 new GridColumns { DisplayName =  Localizer.T(Html,"manage-spcp","Description"), ColName = "Description" } 
 },
 Data = new List<object>(Model.PersistentChatPolicy),
 PostbackUrl = Url.Action("ListSkypePersistantChatPolicies","SkypeServer")+"?serverRoleId="+Model.SkypeServerRoleId,
 NoRecordMessage = Localizer.T(Html,"manage-spcp","NoSPCP"),
 Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
 Buttons = new List<ButtonModel> { 
   new ButtonModel { Name = "btnEditResource", DisplayText =  Localizer.T(Html,"manage-spcp","Edit"), Onclick = "SkypePCPolicy.EditSkypePersistantChatPolicy(this);", Image = "edit.png" }, 
   new ButtonModel { Name = "btnDelResource", DisplayText =  Localizer.T(Html,"manage-spcp","Delete"), Onclick = "SkypePCPolicy.DeleteSkypePersistantChatPolicy(this);", Image = "edit.png" } 
 },
 CurSortField = Model.SortBy,
 CurSortOrder = Model.SortOrder
 }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n\r\n\r\n");


        }
    }
}
#pragma warning restore 1591

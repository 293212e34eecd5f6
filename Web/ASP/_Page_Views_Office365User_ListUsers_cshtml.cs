#pragma warning disable 1591

namespace ASP
{
    #line 1 "..\..\Views\Office365User\ListUsers.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.WebPages;
    
    #line 2 "..\..\Views\Office365User\ListUsers.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Office365User\ListUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Office365User\ListUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Office365User\ListUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Office365User\ListUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Office365User\ListUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Office365User\ListUsers.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Office365User\ListUsers.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Office365User\ListUsers.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Office365User\ListUsers.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
 
    #line 12 "..\..\Views\Office365User\ListUsers.cshtml"
    using BRARENEX.Web.Models.Office365;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Office365User\ListUsers.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc.Razor", "5.2.3.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Office365User/ListUsers.cshtml")]
    public class _Page_Views_Office365User_ListUsers_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.O365UsersModel>
    {

        public _Page_Views_Office365User_ListUsers_cshtml()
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
            
            #line 14 "..\..\Views\Office365User\ListUsers.cshtml"
  
    int startPageIndex = ViewBag.OrganizationId;

    var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    var actionName="";
    if(refreshRow)
    {
        ViewBag.OneRow = Model.Users.FirstOrDefault();
        actionName = "GridColumns";
    }
    else
    {
        actionName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

    var actions = new List<ButtonModel>();

    var btnEdit = new ButtonModel
    {
        Name = "btnEdit",
        ShowIf = "Obj.IsAccessDenied == false",
        DisplayText = Localizer.T(Html, "list-o365users", "Edit"),
        Onclick = "Office365Users.EditOffice365User(this);",
        Image = ""
    };
    actions.Add(btnEdit);


    var btnMailbox = new ButtonModel
    {
        Name = "btnMailbox",
        ShowIf = "Obj.MailboxId > 0 && Obj.IsProvisioningEnabled == true && Obj.IsAccessDenied == false",
        DisplayText = Localizer.T(Html, "list-o365users", "Mailbox"),
        Onclick = "Office365Users.ShowDashboard(this);",
        Image = ""
    };
    actions.Add(btnMailbox);

    var ChangePassword = new ButtonModel
    {
        Name = "btlChangePassword",
        DisplayText = Localizer.T(Html, "list-o365users", "ChangePassword"),
        Onclick = "Office365Users.ChangePassword(this)",
        Image = "delete.png",
    };
    actions.Add(ChangePassword);

    var SkypeSettings = new ButtonModel
    {
        Name = "btlEditSkypeUser",
        DisplayText = Localizer.T(Html, "list-o365users", "SkypeSettings"),
        Onclick = "Office365Users.SkypeSettings(this)",
        Image = "",
        ShowIf = "Obj.IsProvisioningEnabled == true && Obj.IsAccessDenied == false"
    };
    actions.Add(SkypeSettings);

    var btnDelete = new ButtonModel
    {
        Name = "btnDelete",
        DisplayText = Localizer.T(Html, "list-o365users", "Delete"),
        Onclick = "Office365Users.DeleteUser(this)",
        Image = "delete.png"
    };

    actions.Add(btnDelete);

#line default
#line hidden
WriteLiteral("\r\n\r\n");


#line 100 "..\..\Views\Office365User\ListUsers.cshtml"
 Write(Html.Partial(@actionName,
          new GridModel
              {
                  Columns = new List<GridColumns>
                        { 
                        new GridColumns { IsPrimary = true, ColName = "O365UserId", DataCols = "O365UserId,OrganizationId,MailboxId"},
                        new GridColumns { DisplayName = Localizer.T(Html, "list-o365users", "DisplayName"), ColName = "DisplayName" },
                        new GridColumns { DisplayName = Localizer.T(Html, "list-o365users", "EmailAddress"), ColName = "UserName" },
                    
                        },
                  Data = new List<object>(Model.Users),
                  PostbackUrl = Url.Action("ListUsers", "Office365User", new { startPageIndex = startPageIndex }),
		  NoRecordMessage = Localizer.T(Html, "list-o365users","NoRecordFound"),
                  Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
                  Buttons = actions,
                  CurSortField = Model.SortBy,
                  CurSortOrder = Model.SortOrder
              }
          ));

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n");


        }
    }
}
#pragma warning restore 1591

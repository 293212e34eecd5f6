/*
 * Renders an organization's mail contacts as a grid by passing one GridModel to one of three
 * partial views. The refreshRow query value and the current page decide which partial is used: a
 * single row's columns, extra rows, or the full grid. The model supplies the contacts, paging and
 * sorting. ViewBag supplies the MSOL id for the postback URL back to ListMailContacts. Each row
 * gets three buttons whose client handlers are named as script strings.
 */
namespace ASP
{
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
    using System.Web.WebPages.Html;
    using System.Web.WebPages.Scope;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Office365;
    using BRARENEX.Web.Models.Shared;
    
    #line 2 "..\..\Views\Office365MailContact\ListMailContacts.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Office365MailContact\ListMailContacts.cshtml"
    using Newtonsoft.Json;
    
    #line default
    #line hidden
    
    
    #line 1 "..\..\Views\Office365MailContact\ListMailContacts.cshtml"
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    #line default
    #line hidden
    
    public class _Page_Views_Office365MailContact_ListMailContacts_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.Office365MailContactsModel>
    {
        public _Page_Views_Office365MailContact_ListMailContacts_cshtml()
        {
        }
        /// <summary>
        /// Casts the HttpContext application instance to global_asax, so any other application type
        /// throws InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Picks the partial view name first, then writes that partial with the grid description,
        /// followed by a trailing line break.
        /// </summary>
        public override void Execute()
        {
            
            #line 21 "..\..\Views\Office365MailContact\ListMailContacts.cshtml"
  
    // Convert.ToBoolean returns false for a missing (null) parameter, so a plain request renders a
    // full page. A value such as "1" throws FormatException, because only "true" or "false" in any
    // case parse.
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string partialViewName = "";

    if (refreshRow)
    {
        // Only the first contact is used for a row refresh. An empty list puts null into
        // ViewBag.OneRow.
        ViewBag.OneRow = Model.ContactsList.FirstOrDefault();
        partialViewName = "GridColumns";
    }
    else
    {
        // CurrentPage 1 (or 0) gives "Grid"; CurrentPage 2 or higher gives "GridRows".
        partialViewName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");


            
            #line 46 "..\..\Views\Office365MailContact\ListMailContacts.cshtml"
// The primary column's DataCols lists IsDisabled and OrganizationMSOLId, which the button strings
// below read as Obj properties. In the enable/disable button, string.Format builds an expression
// such as Obj.IsDisabled == true ? "Enable" : "Disable" from the localized texts, and only that
// button sets EvalDisplayText. Data copies ContactsList into a new List<object>; a null list
// throws ArgumentNullException.
Write(Html.Partial(partialViewName, new GridModel
{
    Columns = new List<GridColumns>
    {
     new GridColumns{IsPrimary=true, ColName="O365MailContactId", DataCols="O365MailContactId,IsDisabled,OrganizationMSOLId"},
     new GridColumns{DisplayName=Localizer.T(Html,"list-mailcontact", "DisplayName"),ColName="DisplayName" },
        new GridColumns{DisplayName=Localizer.T(Html,"list-mailcontact", "ContactName"),ColName="ContactName" },
     new GridColumns{DisplayName=Localizer.T(Html,"list-mailcontact", "ExternalEmailAddress"),ColName="ExternalEmailAddress" },
     new GridColumns{DisplayName=Localizer.T(Html,"list-mailcontact", "InternalEmailAddress"),ColName="InternalEmailAddress" },
      


    },
    Data = new List<object>(Model.ContactsList),

    PostbackUrl = Url.Action("ListMailContacts", "Office365MailContact", new { organizationId = Model.OrganizationId, OrganizationMSOLId = ViewBag.OrganizationMSOLId }),
    NoRecordMessage = Localizer.T(Html, 
        "list-mailcontact", "NoRecordFound"),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
    Buttons = new List<ButtonModel>
    {
        new ButtonModel
        {
            // This button takes its text from the "list-exgmailboxes" group, while the other
            // columns and buttons use "list-mailcontact".
            Name = "btnDashboard", 
            DisplayText = Localizer.T(Html, 
                "list-exgmailboxes", "Dashboard"), 
            Onclick="Office365Organization.ShowDashboard(this);", 
            Image = "delete.png"
        },

     new ButtonModel
        {
            Name = "btnEnDisable", 
            ShowIf="Obj.OrganizationMSOLId == null || Obj.OrganizationMSOLId ==\"\"",
            DisplayText = (string.Format(@"Obj.IsDisabled  == true ?  ""{0}""  : ""{1}""", 
                Localizer.T(Html, "list-mailcontact", "Enable") ,
                 Localizer.T(Html, "list-mailcontact", "Disable"))),
            EvalDisplayText = true,
            Onclick="MailContact.EnDisableMailContact(this);"
        },

        new ButtonModel
        {
            Name = "btnDel", 
            DisplayText = Localizer.T(Html, 
                "list-mailcontact", "Delete"), 
            Onclick="Office365Organization.DeleteMailContact(this);", 
            Image = "delete.png"
        }

     
    }
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


        }
    }
}
#pragma warning restore 1591

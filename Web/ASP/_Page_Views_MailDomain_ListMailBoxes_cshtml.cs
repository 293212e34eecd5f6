using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Helpers;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;
using Microsoft.CSharp.RuntimeBinder;
namespace ASP {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages; 
using BRARENEX.Web;
using BRARENEX.Web.Common;
using BRARENEX.Web.Common.Enums;
using BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\Views\MailDomain\ListMailBoxes.cshtml"
    using BRARENEX.Web.Models.MailDomain;
    
    #line default
    #line hidden
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/MailDomain/ListMailBoxes.cshtml")]
    public class _Page_Views_MailDomain_ListMailBoxes_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.MailDomain.MailBoxesModel>
    {
        public _Page_Views_MailDomain_ListMailBoxes_cshtml()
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
            
            #line 3 "..\..\Views\MailDomain\ListMailBoxes.cshtml"
    
        var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
        var addNewRow = Convert.ToBoolean(Request.QueryString["addNewRow"]);

            
            #line default
            #line hidden
            
            #line 8 "..\..\Views\MailDomain\ListMailBoxes.cshtml"
    
        string templateToRender = "";
        if (refreshRow)
        {
            ViewBag.OneRow = Model.MailBoxes.FirstOrDefault();
            templateToRender = addNewRow ? "GridRows" : "GridColumns";
        }
        else
        {
            templateToRender = Model.CurrentPage > 1 ? "GridRows" : "Grid";
        }
        

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 19 "..\..\Views\MailDomain\ListMailBoxes.cshtml"
Write(Html.Partial(templateToRender, new GridModel()
{
    Columns = new List<GridColumns>()
    {
        new GridColumns()
        {
            IsPrimary = true,
            ColName = "MailBoxId",
            DataCols = "MailBoxId,MailDomainId,MailBoxName,WebsiteId,MailDomainName"
        },
        new GridColumns()
        {
            DisplayName = Localizer.T(Html, "mail-box", "MailBoxName"),
            ColName = "MailBoxDisplayName"
        },
    }
    , Data = new List<dynamic>(Model.MailBoxes)
    ,
    PostbackUrl="/MailDomain/ListMailBoxes?MailDomainId="+@Model.MailDomainId, NoRecordMessage=Localizer.T(Html, "mail-box","NoRecordFound")
    , 
    Pages = new GridPages()
    {
        TotalRecords =Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    Buttons = new List<ButtonModel>()
    {
        new ButtonModel()
                    {
                         Name = "btnEditMailBox",
                         ShowIf = "Obj.IsAccessDenied == false",
                         DisplayText = Localizer.T(Html, "mail-box","EditMailBox"),
                         Onclick = "MailServer.EditMailBox(this);"
                    },
                    
            new ButtonModel()
                    {
                         Name = "btnAddEmailAddress",
                         DisplayText = Localizer.T(Html, "mail-box","EmailAddresses"),
                         Onclick = "MailServer.ListEmailAddresses(this);"
                    },
        new ButtonModel()
                    {
                         Name = "btnDelMailBox",
                         DisplayText = Localizer.T(Html, "mail-box","DeleteMailBox"),
                         Onclick = "MailServer.DeleteMailBox(this);"
                    }
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}
));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 66 "..\..\Views\MailDomain\ListMailBoxes.cshtml"
Write(Html.HiddenFor(m=>m.MailDomainId));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591

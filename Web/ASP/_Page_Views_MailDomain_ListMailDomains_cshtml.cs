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
    
    #line 1 "..\..\Views\MailDomain\ListMailDomains.cshtml"
    using BRARENEX.Web.Models.MailDomain;
    
    #line default
    #line hidden
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/MailDomain/ListMailDomains.cshtml")]
    public class _Page_Views_MailDomain_ListMailDomains_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.MailDomain.MailDomainsModel>
    {
        public _Page_Views_MailDomain_ListMailDomains_cshtml()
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
            
            #line 3 "..\..\Views\MailDomain\ListMailDomains.cshtml"
    
        var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
        var addNewRow = Convert.ToBoolean(Request.QueryString["addNewRow"]);

            
            #line default
            #line hidden
            
            #line 8 "..\..\Views\MailDomain\ListMailDomains.cshtml"
    
        string templateToRender = "";
        if (refreshRow)
        {
            ViewBag.OneRow = Model.MailDomains.FirstOrDefault();
            templateToRender = addNewRow ? "GridRows" : "GridColumns";
        }
        else
        {
            templateToRender = Model.CurrentPage > 1 ? "GridRows" : "Grid";
        }
        

            
            #line default
            #line hidden
            
            #line 19 "..\..\Views\MailDomain\ListMailDomains.cshtml"
    var columns = new List<GridColumns>()
    {
        new GridColumns()
        {
            IsPrimary = true,
            ColName = "MailDomainId",
            DataCols = "MailDomainId,WebsiteId,MailDomainName"
        },
        new GridColumns()
        {
            DisplayName = Localizer.T(Html, "mail-domain", "MailDomainName"),
            ColName = "MailDomainName"
        }
    };
         if (!SessionObjects.IsClient)
        {
        columns.Add(new GridColumns()
        {
            DisplayName = Localizer.T(Html, "mail-domain", "Owner"),
            ColName = "OwnerName",
            ColClass =ScreenResolution.Small,
        });
        }
    columns.Add(new GridColumns()
    {
        DisplayName = Localizer.T(Html, "mail-domain", "Provider"),
        ColName = "DisplayProviders",
        ColumnType=ColumnTypes.Image,
        ColClass = "provider-td"+ScreenResolution.ExtraSmall,

    });
    columns.Add(new GridColumns()
    {
        DisplayName = Localizer.T(Html, "mail-domain", "TotalMailboxes"),
        ColName = "TotalMailboxes",
        ColClass=TextAlign.Right+ScreenResolution.Medium
    });
    columns.Add(new GridColumns()
    {
        DisplayName = Localizer.T(Html, "mail-domain", "WebMailAccess"),
        ColName = "WebMailAccess",
         ColumnType=ColumnTypes.Image,
        ColClass=ScreenResolution.ExtraSmall
    });
         if (SessionObjects.IsHost)
        {
        columns.Add(new GridColumns()
        {
            DisplayName = Localizer.T(Html, "mail-domain","ServerName"),
            ColName = "ServerName",
            ColClass = ScreenResolution.Small,
        });
        }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 66 "..\..\Views\MailDomain\ListMailDomains.cshtml"
Write(Html.Partial(templateToRender, new GridModel()
{
    Columns = columns
    , Data = new List<dynamic>(Model.MailDomains)
    ,
    PostbackUrl=Url.Action("ListMailDomains","MailDomain"), NoRecordMessage=Localizer.T(Html, "mail-domain","NoRecordFound")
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
                         Name = "btnMailBoxes",
                         DisplayText = Localizer.T(Html, "mail-domain","MailBoxes"),
                         Onclick = "MailServer.MailBoxes(this);"
                    },
            new ButtonModel()
                    {
                         Name = "btnDistributionList",
                         DisplayText = Localizer.T(Html, "mail-domain","DistributionList"),
                         Onclick = "MailServer.DistributionList(this);"
                    },
        new ButtonModel()
                    {
                         Name = "btnDelMailDomain",
                         DisplayText = Localizer.T(Html, "mail-domain","DeleteMailDomain"),
                         Onclick = "MailServer.DeleteMailDomain(this);"
                    }
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591

/*
 * Renders the domain registrant grid, or only a piece of it, from one page of
 * DomainRegistrantsModel records. A refreshRow query flag and the current page number choose the
 * partial view: one row's columns, extra rows only, or the whole grid. Whichever partial is chosen
 * gets the same GridModel, holding column definitions, paging figures, sort state and per-row
 * buttons. Its PostbackUrl points back at this same action, so later page and sort requests return
 * here.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.DomainRegistrant;
    using BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\Views\DomainRegistrant\ListDomainRegistrants.cshtml"
    using System.Collections.Generic;

    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\DomainRegistrant\ListDomainRegistrants.cshtml"
    using System.Linq;

    
    #line default
    #line hidden
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    
    public class _Page_Views_DomainRegistrant_ListDomainRegistrants_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.DomainRegistrant.DomainRegistrantsModel>
    {
        public _Page_Views_DomainRegistrant_ListDomainRegistrants_cshtml()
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
            
            #line 6 "..\..\Views\DomainRegistrant\ListDomainRegistrants.cshtml"
    // Convert.ToBoolean returns false for a null string, so a missing flag means a normal render.
    // Any text other than "true" or "false", ignoring case, throws FormatException.
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string partialViewName = ""; 
    
    
    #line default
    #line hidden
            
            #line 9 "..\..\Views\DomainRegistrant\ListDomainRegistrants.cshtml"
     if (refreshRow)
    {
        // In refresh mode only the first record is exposed through ViewBag.OneRow. If the list is
        // empty, this is null.
        ViewBag.OneRow = Model.DomainRegistrants.FirstOrDefault();
        partialViewName = "GridColumns";
    }
    else
    { 
        // For example, CurrentPage 1 or 0 gives the full "Grid", while CurrentPage 3 gives
        // "GridRows", which carries only the rows.
        partialViewName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

    
            
            #line default
            #line hidden
            
            #line 16 "..\..\Views\DomainRegistrant\ListDomainRegistrants.cshtml"
     // This expression text becomes the privacy button's ShowIf. It compares the row object Obj's
     // RegistrantName with a single registrar name.
     string configureCondition = "(Obj.RegistrantName == \"Enom\") ";

    
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 19 "..\..\Views\DomainRegistrant\ListDomainRegistrants.cshtml"
 // Everything up to the closing parenthesis is one GridModel passed to the chosen partial. Data
 // wraps the registrants in a new List<dynamic> of the same objects. The activate button's
 // DisplayText is itself a conditional over Obj.Activated. string.Format fills in the localized
 // texts, giving for example Obj.Activated == false ? "Activate" : "DeActivate", and
 // EvalDisplayText marks it as an expression. The configure button is hidden for one registrar
 // name, while the activate button shows when the row is configured or has that same name. The TLD
 // button carries no ShowIf.
 Write(Html.Partial(partialViewName, new GridModel
    {
        Columns = new List<GridColumns>()
        {
            new GridColumns() { IsPrimary= true, ColName="DomainRegId",  DataCols = "DomainRegId,RegistrantName,Activated"},
            new GridColumns() { DisplayName = Localizer.T(Html, "domain-registrant", "Registrar"), ColName="RegistrantName"},
            new GridColumns() { DisplayName = Localizer.T(Html, "domain-registrant", "Status"), ColName="ActivationStatus", ColumnType=ColumnTypes.bool_},
        },
        Data = new List<dynamic>(Model.DomainRegistrants),
        PostbackUrl = Url.Action("ListDomainRegistrants", "DomainRegistrant"),
        NoRecordMessage = Localizer.T(Html, "domain-registrant", "NoRecordFound"),
        Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
        CurSortField = Model.SortBy,
        CurSortOrder = Model.SortOrder,

            
            #line default
            #line hidden
            
            #line 35 "..\..\Views\DomainRegistrant\ListDomainRegistrants.cshtml"
          Buttons = new List<ButtonModel>() {
                        new ButtonModel() { Name="btnConfigure", DisplayText = Localizer.T(Html, "domain-registrant", "Configure"), Onclick="DomainRegistrant.AddRegistrantConfiguration(this);", Image="",ShowIf="Obj.RegistrantName != \"ZA Registry\""},
                        new ButtonModel() { Name="btnActivate", ShowIf="Obj.Configured == true || Obj.RegistrantName == \"ZA Registry\"",   DisplayText = string.Format("Obj.Activated  == false ?  \"{0}\"  : \"{1}\"", Localizer.T(Html, "domain-registrant", "Activate"), Localizer.T(Html, "domain-registrant", "DeActivate")), EvalDisplayText = true, Onclick = "DomainRegistrant.ActivatDeactivateRegistrant(this);", Image="" },
                        new ButtonModel() { Name="btntld", DisplayText = Localizer.T(Html, "domain-registrant", "ManageTlds"), Onclick="DomainRegistrant.ShowRegistrarTLDs(this);", Image=""},
                        new ButtonModel() { Name="btnPrivacy",ShowIf =configureCondition, DisplayText = Localizer.T(Html, "domain-registrant", "EditPrivacySettings"), Onclick="DomainRegistrant.EditDomainRegistrantPrivacy(this);", Image=""}
                    }
    }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591

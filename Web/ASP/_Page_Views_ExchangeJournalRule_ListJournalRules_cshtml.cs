#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using System.Web.Mvc.Html;
    using System.Linq;
    using System.Net.Mail;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "4.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExchangeJournalRule/ListJournalRules.cshtml")]
    public class _Page_Views_ExchangeJournalRule_ListJournalRules_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeJournalRulesModel>
    {
        public _Page_Views_ExchangeJournalRule_ListJournalRules_cshtml()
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
            
            #line 2 "..\..\Views\ExchangeJournalRule\ListJournalRules.cshtml"

                      
    	bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    	string gridView ="";
    	if(refreshRow){
    	    ViewBag.OneRow =Model.JournalRules.FirstOrDefault();
    		gridView = "GridColumns";
    	}
    	else
    		gridView = Model.CurrentPage > 1?"GridRows":"Grid";
    	
    bool IsRuleValue = Model.JournalRules.Count > 0? true:false;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

Write(Html.Partial(gridView, new GridModel
      {
        
        Columns = new List<GridColumns>
        {
            new GridColumns{IsPrimary=true,ColName="JournalMailboxId",DataCols="JournalMailboxId,OrganizationId,IsEnabled"},
            new GridColumns{DisplayName = Localizer.T(Html,"list-journalrule","JournalRuleName"), ColName = "JournalRuleName"},
            new GridColumns{DisplayName = Localizer.T(Html,"list-journalrule","JournalMailboxAddress"), ColName = "JournalingMailbox"},
            new GridColumns{DisplayName = Localizer.T(Html,"list-journalrule","MailboxSize(MB)"), ColName = "MailboxSize"},
            new GridColumns{DisplayName = Localizer.T(Html,"list-journalrule","Status"), ColName = "JournalRuleStatus",ColumnType= ColumnTypes.Icons}
        },
         
      	Data = new List<object>(Model.JournalRules),
        PostbackUrl = Url.Action("ListJournalRules","ExchangeJournalRule",new{organizationId=Model.OrganizationId}),
        NoRecordMessage = Localizer.T(Html,"list-journalrule","NoRecordFound"),
        Pages = new GridPages{TotalRecords =Model.TotalRecords,CurPage = Model.CurrentPage,PageSize = Model.PageSize},
        CurSortField = Model.SortBy,
        CurSortOrder = Model.SortOrder,
        Buttons = new List<ButtonModel>
        {
            new ButtonModel{Name="btnEnDisable",DisplayText="Obj.IsEnabled  == true ?  \"" +Localizer.T(Html,"list-journalrule","Disable") +"\"  : \""+Localizer.T(Html,"list-journalrule","Enable")+"\"",EvalDisplayText=true,Onclick="JournalRule.EnDisableJournalRule(this);"},
            new ButtonModel{Name="btnDel",DisplayText=Localizer.T(Html,"list-journalrule","Delete"),Onclick="JournalRule.DeleteJournalRule(this);",Image="delete.png"}
        }
    }
                      ));

WriteLiteral("\r\n<script>\r\n if (\'");


            
            #line 71 "..\..\Views\ExchangeJournalRule\ListJournalRules.cshtml"
Write(IsRuleValue);

            
            #line default
            #line hidden
WriteLiteral("\' == \'true\' || \'");


            
            #line 71 "..\..\Views\ExchangeJournalRule\ListJournalRules.cshtml"
                  Write(IsRuleValue);

            
            #line default
            #line hidden
WriteLiteral("\' == \'True\') {\r\n     $(\'#btnJrule\').hide();\r\n    } else {\r\n     $(\'#btnJrule\').show" +
"();\r\n }\r\n    </script>");

        }
    }
}
#pragma warning restore 1591

/*
 * Renders one organization's Exchange mailbox list as a grid partial. Execute first picks the
 * partial from the refreshRow query value and the current page number. It then fills a GridModel
 * with the column layout, the model's mailboxes, the paging and sort state, and the row buttons,
 * and writes the partial's output. Button visibility and one label are expression strings over
 * each row object, named Obj. ViewBag.OrganizationId must be set before rendering because the
 * postback URL is built from it.
 */
#pragma warning disable 1591

namespace ASP {
    #line 7 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
    using System;    
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Linq;
    
    #line 13 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
    
    #line default
    #line hidden
    using System.Web;
    
    #line 9 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    using System.Web.Mvc;
    
    #line 10 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    using System.Web.Mvc.Html;
    
    #line 8 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    using System.Web.Security;
    
    #line 11 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    
    #line 2 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
    using BRARENEX.Web.Models.Shared;

    #line default
    #line hidden
    #line 4 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
    using BRARENEX.Web.Models.Exchange;

    #line default
    #line hidden
    #line 3 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
    using BRARENEX.Web.Common;

    #line default
    #line hidden
    
    #line 12 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
    using BRARENEX.Web.Common.Enums;
    
    #line default
    #line hidden

    public class _Page_Views_ExgMailbox_ListMailboxes_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExgMailboxesModel>
    {
        public _Page_Views_ExgMailbox_ListMailboxes_cshtml()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException if the running application object is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 16 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
   // A missing query value gives Convert.ToBoolean a null string, which yields false, so the
   // normal grid path is the default. Any text other than "true" or "false" in any casing throws
   // FormatException.
   bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]); 
            
            #line default
            #line hidden
            
            #line 17 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
  // Each branch below assigns a partial name, so this empty value is never passed to Html.Partial.
  string viewName = "";

            
            #line default
            #line hidden
            
            #line 18 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
   if (refreshRow)
    {
        // Only the first mailbox is exposed for a single-row refresh. If the list is empty, OneRow
        // is null.
        ViewBag.OneRow = Model.Mailboxes.FirstOrDefault();
        viewName = "GridColumns";
    }
    else
    {
        // With CurrentPage 1 or 0 the full "Grid" partial is rendered. With CurrentPage 3 only the
        // "GridRows" partial is rendered.
        viewName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

    // Unboxing throws if OrganizationId is absent from ViewBag or holds any type other than a
    // boxed int.
    int orgId = (int)ViewBag.OrganizationId;

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n\r\n");


            
            #line 1 "..\..\Views\ExgMailbox\ListMailboxes.cshtml"
        
			
			// DataCols on the primary column names the fields carried with each row. The
			// MailboxType and MailboxStatus columns are emitted as HTML, not text. PostbackUrl
			// targets the ListMailboxes action with the same organization id, so paging and
			// sorting stay within this organization. Dashboard and Archive appear only where their
			// ShowIf expression is true, while Delete and Enable/Disable always show. Because
			// EvalDisplayText is true, the Enable/Disable label is an expression: a row with
			// IsDisabled true shows the translated "Enable", and any other row shows "Disable".
			Write(Html.Partial(viewName, new GridModel()
			{
				Columns = new List<GridColumns>() {
					new GridColumns(){ IsPrimary=true, ColName="MailboxId", DataCols="MailboxId,OrganizationId,DisplayName,OrganizationName,ServerRoleId,IsDisabled"},
					new GridColumns(){   DisplayName=Html.T("list-exgmailboxes", "DisplayName"), ColName="DisplayName"},
					new GridColumns(){  DisplayName=Html.T("list-exgmailboxes", "EmailAddress"),ColName="EmailAddress",ColClass="emailaddress"},
					new GridColumns(){  DisplayName=Html.T("list-exgmailboxes", "MailboxSize"),ColName="MailboxSizeStr",ColClass=TextAlign.Right},
					new GridColumns(){  DisplayName=Html.T("list-exgmailboxes", "MailboxType"),ColName="MailboxTypeDisplay", ColumnType=ColumnTypes.Html},
                    new GridColumns(){  DisplayName=Html.T("list-exgmailboxes", "MailboxStatus"),ColName="MailboxStatus", ColumnType=ColumnTypes.Html},
                    
				},
				Data = new List<object>(Model.Mailboxes),
				PostbackUrl = Url.Action("ListMailboxes","ExgMailbox", new {organizationId = orgId }),
				NoRecordMessage = Html.T("list-exgmailboxes", "NoRecordFound"),
				Pages = new GridPages()
				{
					TotalRecords = Model.TotalRecords,
					CurPage = Model.CurrentPage,
					PageSize = Model.PageSize
				},
				CurSortField = Model.SortBy,
				CurSortOrder = Model.SortOrder,
				Buttons = new List<ButtonModel>(){
                        new ButtonModel(){ Name = "btnDashboard",   ShowIf="Obj.IsAccessDenied == false", 
                            DisplayText= Html.T("list-exgmailboxes", "Dashboard"), Onclick="ExgMailbox.ShowDashboard(this);", Image = "" },
                        new ButtonModel(){ Name = "btnEnDisable",   
                            DisplayText= "Obj.IsDisabled  == true ?  \"" + Html.T("list-exgmailboxes", "Enable") + "\"  : \"" + Html.T("list-exgmailboxes", "Disable") + "\"",
                            EvalDisplayText = true , Onclick="ExgMailbox.EnDisableMailbox(this);" , Image = "DisableIcon.png"},
                        // The mailbox's archive screen (ExgMailbox/ArchvieMbxSettings, which takes its id), for the mailboxes whose dashboard has the archive tab.
                        new ButtonModel(){ Name = "btnArchive",   ShowIf="Obj.IsAccessDenied == false && string.IsNullOrEmpty(Obj.OrganizationMSOLId) && Obj.IsRemoteMailbox == false",
                            DisplayText= Html.T("list-exgarchivemailboxes", "ArchiveMailboxes"), Onclick="ExgMailbox.ArchiveMailboxes(this);", Image = "" },

                        new ButtonModel(){ Name = "btnDel",   
                            DisplayText= Html.T("list-exgmailboxes", "Delete"), Onclick="ExgMailbox.DeleteMailbox(this);",  Image = "delete.png"}
					}
			}));

            
            #line default
            #line hidden
// Writes a closing line break after the grid markup.
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace ASP
{
    using System;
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
    using System.Collections.Generic;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    
    
    /// <summary>
    /// ExgMailbox_ListArchvieMbxSettings_cshtml
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExgMailbox/ListArchvieMbxSettings.cshtml")]
    public class _Page_Views_ExgMailbox_ListArchvieMbxSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ArchiveMailboxesModel>
    {
        public _Page_Views_ExgMailbox_ListArchvieMbxSettings_cshtml()  {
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
            bool re = Convert.ToBoolean(this.Request.QueryString["refreshRow"]);
            string viewName = "";
            if(re)
            {
                this.ViewBag.OneRow = Model.ArchiveMailboxes.FirstOrDefault();
                viewName = "GridColumns";
            }
            else
            {
                viewName = Model.CurrentPage > 1 ? "GridRows" : "Grid"; 
            }
            int id = (int)this.ViewBag.MailboxId;

            List<ButtonModel> buttons = new List<ButtonModel>();
    
            ButtonModel button = new ButtonModel
            {
                Name = "btnEnDisable",
                DisplayText = string.Format("Obj.IsDisabledArchiveMailbox  == \"True\" ?  \"{0}\"  : \"{1}\"", Localizer.T(Html, "list-exgmailboxes", "Enable"), Localizer.T(Html, "list-exgmailboxes", "Disable")),
                // if there is eval in js script
                EvalDisplayText = true,
                Onclick = "ExgArchiveMailbox.EnDisableMailbox(this);",
                Image = "DisableIcon.png"
            };
            
            buttons.Add(button);
            if((bool)this.ViewBag.IsEnabled)
            {
                button = new ButtonModel
                {
                    Name = "btnEdit",
                    DisplayText =  Localizer.T(Html, "list-exgarchivemailboxes", "Edit"),
                    Onclick = "ExgArchiveMailbox.EditArchiveMailbox(this);",
                    Image = "edit.png"
                };
                buttons.Add(button);
            }
    	    
    	    
    
WriteLiteral("\r\n\r\n\r\n");


            
            #line 44 "..\..\Views\ExgMailbox\ListArchvieMbxSettings.cshtml"
Write(Html.Partial(viewName, new GridModel
{
    Columns = new List<GridColumns>() 
    { 
        new GridColumns 
        { 
            IsPrimary = true,
            ColName = "MailboxId",
            DataCols = "MailboxId,IsDisabledArchiveMailbox,Status"
        },
        new GridColumns 
        { 
            DisplayName = Localizer.T(Html, "list-exgarchivemailboxes", "ArchiveMailboxName"),
            ColName = "ArchiveName",
        }, 
        new GridColumns 
        { 
            DisplayName = Localizer.T(Html, "list-exgarchivemailboxes", "ArchiveMailboxSize(MB)"),
            ColName = "ArchiveQuota",
        },
        new GridColumns 
        { 
            DisplayName = Localizer.T(Html, "list-exgarchivemailboxes", "ArchiveMailboxWarningLevel(MB)"),
            ColName = "ArchiveWarningQuota",
        },        
        new GridColumns 
        { 
            DisplayName = Localizer.T(Html, "list-exgarchivemailboxes", "Status"),
            ColName = "Status",
            ColumnType = ColumnTypes.Image
        }                       
    },
    Data = new List<object>(Model.ArchiveMailboxes),
    PostbackUrl = Url.Action("ListArchvieMbxSettings", "ExgMailbox", new { mailboxId = id }),
    NoRecordMessage = Localizer.T(Html, "list-exgarchivemailboxes","NoRecordFound"),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
    Buttons = buttons
}
));

WriteLiteral("\r\n");


        }
    }
}
#pragma warning restore 1591

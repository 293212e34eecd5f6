/*
 * Renders the page for managing an organization's archive mailboxes. It fills the title and
 * breadcrumbs on the shared model and, unless hidden, defines a button section for adding an
 * archive mailbox. It then writes a grid container filled by a child action, plus a script that
 * binds grid behavior to that container. Execute reads the organization id, the mailbox id and a
 * hide flag from ViewBag, so the controller must supply them before rendering.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common.Helpers;
    
    #line 2 "..\..\Exchange\Views\ExgMailbox\ArchvieMbxSettings.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Exchange\Views\ExgMailbox\ArchvieMbxSettings.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Exchange\Views\ExgMailbox\ArchvieMbxSettings.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web.Common;
    
    using BRARENEX.Web.Models.Shared;

    /// <summary>
    /// Typed to TemplateModel, whose Title and BredCrums are set in Execute before any markup is
    /// written.
    /// </summary>
    public class _Page_Views_ExgMailbox_ArchvieMbxSettings_cshtml : System.Web.Mvc.WebViewPage<TemplateModel>
    {
        public _Page_Views_ExgMailbox_ArchvieMbxSettings_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object to global_asax, which throws InvalidCastException
        /// if it is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 1 "..\..\Exchange\Views\ExgMailbox\ArchvieMbxSettings.cshtml"
            // The dynamic ViewBag value is converted to int at runtime, which fails if
            // OrganizationId is missing or not an int.
            int OrgId = ViewBag.OrganizationId;

            
            #line default
            #line hidden
            
            #line 3 "..\..\Exchange\Views\ExgMailbox\ArchvieMbxSettings.cshtml"
            Model.Title = Localizer.T(Html,"list-exgarchivemailboxes","ManageArchiveMailboxes");
            // The breadcrumbs mix plain text with raw anchor HTML: Provisioning, a link to the
            // organizations list, a link back to this organization's mailbox list (route key set
            // to OrgId), then the current page name.
            Model.BredCrums = new List<string>{Localizer.T(Html,"list-exgarchivemailboxes","Provisioning"),"<a href=\""+ @Url.Action("index","Organizations")  +"\" class=\"right-pan font\">" + Localizer.T(Html,"list-exgarchivemailboxes","Quick-Link3-list-organizations") + "</a>" , "<a href=\"" + @Url.Action("index","ExgMailbox",new {key=OrgId}) + "\" class=\"right-pan font\">" + Localizer.T(Html, "list-exgarchivemailboxes", "Mailboxes")+ "</a>", Localizer.T(Html, "list-exgarchivemailboxes", "ArchiveMailboxes")};

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 6 "..\..\Exchange\Views\ExgMailbox\ArchvieMbxSettings.cshtml"
 // The ListButtons section exists only when HideAdd is false, so a hidden add button leaves the
 // section undefined for the layout.
 if (!ViewBag.HideAdd){
            
            #line default
            #line hidden
            DefineSection("ListButtons", delegate() {
WriteLiteral("\r\n\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// Builds onclick="ExgArchiveMailbox.AddArchiveMailbox(this, <MailboxId>);". The parts flagged true
// are written as is, while MailboxId, flagged false, is HTML-encoded.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1016), Tuple.Create("\"", 1088)
, Tuple.Create(Tuple.Create("", 1026), Tuple.Create("ExgArchiveMailbox.AddArchiveMailbox(this,", 1026), true)
            
            #line 8 "..\..\Exchange\Views\ExgMailbox\ArchvieMbxSettings.cshtml"
, Tuple.Create(Tuple.Create(" ", 1067), Tuple.Create<System.Object, System.Int32>(ViewBag.MailboxId
            
            #line default
            #line hidden
, 1068), false), Tuple.Create(Tuple.Create("", 1086), Tuple.Create(");", 1086), true));

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;&nbsp;");

            
            #line 8 "..\..\Exchange\Views\ExgMailbox\ArchvieMbxSettings.cshtml"
                                                                                                                                                                                                                                                                                  // Write HTML-encodes the localized label, unlike the
                                                                                                                                                                                                                                                                                  // breadcrumb strings, which go out as raw markup.
                                                                                                                                                                                                                                                                                  Write(Localizer.T(Html,"list-exgarchivemailboxes","AddArchiveMbx"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        ");

}
);

            
            #line 10 "..\..\Exchange\Views\ExgMailbox\ArchvieMbxSettings.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"ExgArchiveMailboxGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

            
            #line 13 "..\..\Exchange\Views\ExgMailbox\ArchvieMbxSettings.cshtml"
// Runs the ListArchvieMbxSettings action on ExgMailbox with no route values and writes its output
// straight into the container div.
Html.RenderAction("ListArchvieMbxSettings", "ExgMailbox");

            
            #line default
            #line hidden
// The script comes after the container closes, so the jQuery selector finds the element.
// ExgArchiveMailbox and $ must already be loaded at this point.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ExgArchiveMailbox.BindExgArchiveMailboxGrid($(\"#ExgArchiveMailboxGridContainer\"));\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using System.Web.Mvc.Async;
    
    #line 1 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Exchange;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;
    
    #line 7 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.11.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExgMailbox/ChangeUserMailboxPassword.cshtml")]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Runtime.CompilerServices.TildeUrlsInAttributes(true)]
    public class _Page_Views_ExgMailbox_ChangeUserMailboxPassword_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExgMailboxModel>
    {
        public _Page_Views_ExgMailbox_ChangeUserMailboxPassword_cshtml()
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
            
            #line 3 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
  
    Model.Title = Html.T("edit-mailbox", "ChangePassword");

    var options = new AjaxOptions()
                  {
                      HttpMethod = "Post",
                      InsertionMode = InsertionMode.Replace,
                      UpdateTargetId = "ChangePassword",
                      OnBegin = "Layout.Loading(true);",
                      OnComplete = "Layout.Loading(false);"
                  };

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n<div");
            
            WriteAttribute("id", Tuple.Create(" id=\"", 495)
, Tuple.Create("\"", 509)
            
            #line 19 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
, Tuple.Create(Tuple.Create("", 500), Tuple.Create<System.Object, System.Int32>("ChangePassword"

            
            #line default
            #line hidden
, 500), false)
);
            
            WriteLiteral(">\r\n\r\n");
            
            #line 21 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"


            
            #line default
            #line hidden
            
            #line 21 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
 using (Ajax.BeginForm("ChangeUserMailboxPassword", "ExgMailbox", options, new { @class = "form-horizontal", id = "changepassword", name = "changepassword" }))
{
    

            
            #line default
            #line hidden
            
            #line 23 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
Html.T("edit-mailbox", "Save");

            
            #line default
            #line hidden
            
            #line 23 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
                                   
    
            
            #line default
            #line hidden
            
            #line 24 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
Write(Html.HiddenFor(m => m.MailboxId));

            
            #line default
            #line hidden
            
            #line 24 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
                              
    
            
            #line default
            #line hidden
            
            #line 25 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
Write(Html.HiddenFor(m => m.OrganizationMSOLId));

            
            #line default
            #line hidden
            
            #line 25 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
                                             
    Model.ConfirmPassword = Model.Password = "";
    
            
            #line default
            #line hidden
            
            #line 27 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
Write(SharedHelpers.RenderFormRow(Html.T("edit-mailbox", "Password"), Html.EditorFor(model => model.Password, new {@class = "form-control mandatory"}), Html.ValidationMessageFor(model => model.Password), true, "", "", "", "", false));

            
            #line default
            #line hidden
            
            #line 27 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
                                                                                                                              
    
            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
Write(SharedHelpers.RenderFormRow(Html.T("edit-mailbox", "Confirm"), Html.EditorFor(model => model.ConfirmPassword, new {@class = "form-control mandatory"}), Html.ValidationMessageFor(model => model.ConfirmPassword), true, "", "", "", "", false));

            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
                                                                                                                                               
            
            #line default
            #line hidden
            WriteLiteral("        <div");
            
            #line 29 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
WriteLiteral(" class=\"hr-line-dashed\"");

            
            #line default
            #line hidden
            WriteLiteral("></div>\r\n");
            
            #line 30 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
        
            
            #line default
            #line hidden
            WriteLiteral("        <div");
            
            #line 31 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
WriteLiteral(" class=\"form-group\"");

            
            #line default
            #line hidden
            WriteLiteral(">\r\n            <div");
            
            #line 32 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

            
            #line default
            #line hidden
            WriteLiteral(">\r\n                <button");
            
            #line 33 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
WriteLiteral(" type=\"submit\"");

            
            #line default
            #line hidden
            WriteLiteral(" class=\"btn btn-primary\"");

            
            #line default
            #line hidden
            WriteLiteral("><i");
            
            #line 33 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
                                                                    WriteLiteral(" class=\"fa fa-floppy-o\"");

            
            #line default
            #line hidden
            WriteLiteral("></i> &nbsp;");
            
            #line 33 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
                                                                                                    Write(Html.T("add-message", "Save"));

            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n                <button");
            
            #line 34 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
WriteLiteral(" type=\"button\"");

            
            #line default
            #line hidden
            WriteLiteral(" class=\"btn btn-white\"");

            
            #line default
            #line hidden
            WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

            
            #line default
            #line hidden
            WriteLiteral("><i");
            
            #line 34 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
                                                                                    WriteLiteral(" class=\"fa fa-ban\"");

            
            #line default
            #line hidden
            WriteLiteral("></i> &nbsp;");
            
            #line 34 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
                                                                                                                   Write(Html.T("add-message", "Cancel"));

            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");
            
            #line 37 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
}

            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n\r\n<script");
            
            #line 39 "..\..\Views\ExgMailbox\ChangeUserMailboxPassword.cshtml"
          WriteLiteral(" type=\"text/javascript\"");

            
            #line default
            #line hidden
            WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#changepassword');\r\n</script>");
        }
    }
}
#pragma warning restore 1591

/*
 * Sets a localized title and two breadcrumb entries on the shared TemplateModel and clears its
 * buttons, then defines a "ListButtons" section holding a new-message button. It writes a
 * container div, renders the MessageCenter ListSentMessages child action inside it, and emits a
 * script that binds that container with Gateway.BindGatewayGrid. The section content is only
 * captured here; it is written wherever the layout renders that section.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;

    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;
    
    #line 1 "..\..\Views\MessageCenter\SentMessages.cshtml"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\MessageCenter\SentMessages.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\MessageCenter\SentMessages.cshtml"
    
    #line default
    #line hidden
        
    #line 4 "..\..\Views\MessageCenter\SentMessages.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\MessageCenter\SentMessages.cshtml"
    
    #line default
    #line hidden
    using Microsoft.CSharp.RuntimeBinder;
    
    #line 6 "..\..\Views\MessageCenter\SentMessages.cshtml"
    
    #line default
    #line hidden
    using System.Runtime.CompilerServices;
    
    #line 7 "..\..\Views\MessageCenter\SentMessages.cshtml"
    using BRARENEX.Web.Models.MessageCenter;
    
    #line default
    #line hidden
    
    public class _Page_Views_MessageCenter_SentMessages_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {
        public _Page_Views_MessageCenter_SentMessages_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 9 "..\..\Views\MessageCenter\SentMessages.cshtml"
  
    // The title and breadcrumbs are set before any output, so the layout, which runs after this
    // view, can read them.
    Model.Title = Localizer.T(Html, "sent-messages", "TH-SentMessages");
    Model.BredCrums = new List<string>
        {
            Localizer.T(Html, "sent-messages", "Quick-Link1-list-sentmessages"),
            Localizer.T(Html, "sent-messages", "Quick-Link2-list-sentmessages")
        };
        // Setting Buttons to null drops any buttons the model already carried.
        Model.Buttons = null;
    

#line default
#line hidden

WriteLiteral("\r\n\r\n");

            
            #line 19 "..\..\Views\MessageCenter\SentMessages.cshtml"
  
  // The lambda is stored rather than run here; its writes happen only when the layout calls
  // RenderSection for "ListButtons".
  DefineSection("ListButtons", () => {

#line default
#line hidden
WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// string.Format gets no arguments, so the attribute value is the literal call to
// MessageCenter.NewMessage with the button as argument.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 510), Tuple.Create("\"", 569)
            
            #line 21 "..\..\Views\MessageCenter\SentMessages.cshtml"
, Tuple.Create(Tuple.Create("", 520), Tuple.Create<System.Object, System.Int32>(string.Format("MessageCenter.NewMessage(this);"), 520), false)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 21 "..\..\Views\MessageCenter\SentMessages.cshtml"
                                                                                           // The label is looked up under "message-details",
                                                                                           // not under the "sent-messages" key used above.
                                                                                           Write(Localizer.T(Html, "message-details", "newmsg"));

#line default
#line hidden
WriteLiteral("</button>\r\n");

            
            #line 22 "..\..\Views\MessageCenter\SentMessages.cshtml"
  });

#line default
#line hidden

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"MessagesGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 25 "..\..\Views\MessageCenter\SentMessages.cshtml"
// The child action runs now and writes its grid markup straight into the response, inside the open
// div.
Html.RenderAction("ListSentMessages", "MessageCenter");

#line default
#line hidden
// The script comes after the closing div, so the container and grid markup exist when
// BindGatewayGrid runs; it needs jQuery's $ and the Gateway object on the page.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n\r\n    Gateway.BindGatewayGrid($(\"#MessagesGridContainer\"));\r\n</script>\r\n");

        }
    }
}

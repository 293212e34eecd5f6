namespace ASP {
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
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web;
    
    #line 1 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
    using BRARENEX.Web.Models.Skype;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
    
    #line default
    #line hidden
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    
    #line 3 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "1.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SkypeResponseQueues/AddResponseQueue.cshtml")]
    public class _Page_Views_SkypeResponseQueues_AddResponseQueue_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.SkypeQueueModel> {
        public _Page_Views_SkypeResponseQueues_AddResponseQueue_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 5 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
            Model.Title = Model.ResponseQueueId > 0 ? Localizer.T(Html, "add-responsequeue", "EditResponseQueue") : Localizer.T(Html, "add-responsequeue", "CreateResponseQueue");
            
            #line default
            #line hidden
            
            #line 6 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
            Model.BredCrums = new List<string> { @Localizer.T(Html, "add-responsequeue", "ManageResponseQueue"), Model.ResponseQueueId > 0 ? Localizer.T(Html, "add-responsequeue", "EditResponseQueue") : Localizer.T(Html, "add-responsequeue", "CreateResponseQueue") };
            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 7 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
    var options = new AjaxOptions()
    {
              HttpMethod = "Post",
              InsertionMode = InsertionMode.ReplaceWith,
              UpdateTargetId = "responsequeue",
              OnBegin = "Layout.Loading(true);",
              OnComplete = "Layout.Loading(false);"
    };
    var buttonTitle = Model.ResponseQueueId > 0 ? Localizer.T(Html, "add-responsequeue", "Save") : Localizer.T(Html, "add-responsequeue", "CreateResponseQueue");
    var selected = "selected";
    var oldName = string.IsNullOrEmpty(Model.ResponseQueueName) ? "" : Model.ResponseQueueName.ToString();

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 17 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
        using (Ajax.BeginForm("AddResponseQueue", "SkypeResponseGroup", options, new
        {
            @class = "form-horizontal",
            id = "responsequeue",
            name = "responsequeue"
        }))
        {
            
            #line default
            #line hidden
            
            #line 22 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
           Write(Html.AntiForgeryToken());
            
            #line default
            #line hidden
WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"OrganizationId\"");

WriteLiteral(" id=\"OrganizationId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1438), Tuple.Create("\"", 1467)
, Tuple.Create(Tuple.Create("", 1446), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
, 1446), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"ResponseQueueId\"");

WriteLiteral(" id=\"ResponseQueueId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1541), Tuple.Create("\"", 1571)
, Tuple.Create(Tuple.Create("", 1549), Tuple.Create<System.Object, System.Int32>(Model.ResponseQueueId
, 1549), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"OrganizationName\"");

WriteLiteral(" id=\"OrganizationName\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1647), Tuple.Create("\"", 1678)
, Tuple.Create(Tuple.Create("", 1655), Tuple.Create<System.Object, System.Int32>(Model.OrganizationName
, 1655), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"HideApplicationService\"");

WriteLiteral(" name=\"HideApplicationService\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1766), Tuple.Create("\"", 1816)
, Tuple.Create(Tuple.Create("", 1774), Tuple.Create<System.Object, System.Int32>(SessionObjects.PerformPmChecks.ToString()
, 1774), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"OldName\"");

WriteLiteral(" name=\"OldName\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1874), Tuple.Create("\"", 1890)
, Tuple.Create(Tuple.Create("", 1882), Tuple.Create<System.Object, System.Int32>(oldName
, 1882), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n        ");

            
            #line 34 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
   Write(Localizer.T(Html, "add-responsequeue", "GeneralInformation"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n");

            
            #line 36 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-responsequeue", "QueueName"), Html.TextBoxFor(model => model.ResponseQueueName, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.ResponseQueueName)));

            
            #line default
            #line hidden
            
            #line 38 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-responsequeue", "Description"), Html.TextAreaFor(model => model.Description, new { @class = "form-control" }), Html.ValidationMessageFor(model => model.Description)));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 40 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                                           Write(Localizer.T(Html, "add-responsequeue", "RouteCallsToTheSelectedAgent"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            ");

WriteLiteral("\r\n            <button");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" style=\" margin-bottom: 2px; margin-top: 6px;\"");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2883), Tuple.Create("\"", 2977)
, Tuple.Create(Tuple.Create("", 2893), Tuple.Create("SkypeResponseQueues.GetResponseGroups(this,", 2893), true)
, Tuple.Create(Tuple.Create(" ", 2936), Tuple.Create("\'", 2937), true)
, Tuple.Create(Tuple.Create("", 2938), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
, 2938), false)
, Tuple.Create(Tuple.Create("", 2959), Tuple.Create("\',\'responsequeue\')", 2959), true)
);

WriteLiteral(">\r\n                <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            
            #line 42 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                        Write(Localizer.T(Html, "add-responsequeue", "SelectAgents"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </button>\r\n            <div");

WriteLiteral(" id=\"divRecipientsList\"");

WriteLiteral(" >\r\n                <div");

WriteLiteral(" id=\"divSelectedItems\"");

WriteLiteral(">\r\n                    <ul");

WriteLiteral(" class=\"control-item-list items-parent\"");

WriteLiteral(">\r\n");

            
            #line 46 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                         var existingMails = "";
                        foreach (var item in Model.ExchangeRecipients)
                        {
                            existingMails += item.EmailAddress + ",";
                            string[] userMailSplit = item.EmailAddress.Split(new [] {'@'});
            
            #line default
            #line hidden
WriteLiteral("<li");

WriteLiteral(" class=\"control-item iterator\"");

WriteAttribute("id", Tuple.Create(" id=\"", 3571), Tuple.Create("\"", 3594)
, Tuple.Create(Tuple.Create("", 3576), Tuple.Create<System.Object, System.Int32>(item.EmailAddress
, 3576), false)
);

WriteLiteral(" data-id=\"");

            
            #line 52 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                                                Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-name=\"");

            
            #line 52 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                                                                         Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                <p>");

            
            #line 53 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
              Write(userMailSplit[0]);

            
            #line default
            #line hidden
WriteLiteral(" (");

            
            #line 53 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                  Write(item.EmailAddress);

            
            #line default
            #line hidden
WriteLiteral(")</p><span");

WriteLiteral(" class=\"item-cross\"");

WriteLiteral(">×</span>\r\n                <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 3786), Tuple.Create("\"", 3812)
, Tuple.Create(Tuple.Create("", 3794), Tuple.Create<System.Object, System.Int32>(item.EmailAddress
, 3794), false)
);

WriteLiteral(" id=\"RecipientsAddresses\"");

WriteLiteral(" name=\"RecipientsAddresses\"");

WriteLiteral(" />\r\n\r\n            </li>\r\n");

            
            #line 58 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </ul>\r\n                    <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 3998), Tuple.Create("\"", 4025)
, Tuple.Create(Tuple.Create("", 4006), Tuple.Create<System.Object, System.Int32>(existingMails
, 4006), false)
);

WriteLiteral(" id=\"ExistingRecipients\"");

WriteLiteral(" name=\"ExistingRecipients\"");

WriteLiteral(" />\r\n\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 68 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
   Write(Localizer.T(Html, "add-responsequeue", "TimoutSettings"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n");

            
            #line 70 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-responsequeue", "QueueEnabledforTimeout"), Html.CheckBox("EnableQueueTimeout", Model.EnableQueueTimeout, new {@onclick = "ToggleState()"}), null, false, Localizer.T(Html, "add-responsequeue", "Enabled")));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" id=\"timeout\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 72 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-responsequeue", "TimeoutPeriod(Seconds)"), Html.TextBoxFor(model => model.TimeoutPeriod, new { @class = "form-control  control-small mandatory" }), Html.ValidationMessageFor(model => model.TimeoutPeriod)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 74 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                                           Write(Localizer.T(Html, "add-responsequeue", "TimeoutAction"));

            
            #line default
            #line hidden
WriteLiteral(" </label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 76 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
           Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel
                {
                    Id = "TimeoutAction",
                    Name = "TimeoutAction",
                    Url = Url.Action("GetResponseGroupCallActions", "SkypeResponseQueues"),
                    SelValue = Model.TimeoutAction,
                    OnChange = "ToggleResponseGroupCallActions()",
                    NoRecordFound = Localizer.T(Html, "add-responsequeue", "NoResponseTimeOutActionFound")
                }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"addressbox\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 87 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
               Write(Html.TextBoxFor(model => model.TimeoutAddress, new {@class = "form-control mandatory"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

            
            #line 88 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
               Write(Html.ValidationMessageFor(model => model.TimeoutAddress));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"queuesetting\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 93 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
               Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel
                    {
                        Id = "TimeoutQueueName",
                        Name = "TimeoutQueueName",
                        Url = Url.Action("GetSkypeQueues", "SkypeResponseQueues", new {organizationId = Model.OrganizationId}),
                        SelValue = Model.TimeoutQueueName,
                        NoRecordFound = Localizer.T(Html, "add-responsequeue", "NoResponseQueue"),
                        CssClass = "mandatory"
                    }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 106 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
   Write(Localizer.T(Html, "add-responsequeue", "OverflowSettings"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n");

            
            #line 108 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "add-responsequeue", "QueueEnabledforOverflow"), Html.CheckBox("EnableQueueOverflow", Model.EnableQueueOverflow, new {@onclick = "ToggleState()"}), null, false, Localizer.T(Html, "add-responsequeue", "Enabled")));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" id=\"overflow\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 110 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-responsequeue", "MaximumCalls"), Html.TextBoxFor(model => model.MaximumCalls, new { @class = "form-control  control-small mandatory" }), Html.ValidationMessageFor(model => model.MaximumCalls)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 112 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                                           Write(Localizer.T(Html, "add-responsequeue", "ForwardtheCall"));

            
            #line default
            #line hidden
WriteLiteral(" </label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <select");

WriteLiteral(" name=\"OverflowCandidate\"");

WriteLiteral(" id=\"ServerRoleId\"");

WriteLiteral(" class=\"form-control \"");

WriteLiteral(">\r\n                    <option");

WriteLiteral(" value=\"NewestCall\"");

WriteLiteral(" ");

            
            #line 114 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                                                      if (Model.OverflowCandidate == "NewestCall")
                                                                          {
                                                                              Write(selected);
                                                                          }

            
            #line default
            #line hidden
WriteLiteral(">");

            
            #line 117 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                                     Write(Localizer.T(Html, "add-responsequeue", "NewestCall"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

WriteLiteral("                    <option");

WriteLiteral(" value=\"OldestCall\"");

WriteLiteral(" ");

            
            #line 118 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                                                      if (Model.OverflowCandidate == "OldestCall")
                                                                      {
                                                                          Write(selected);
                                                                      }

            
            #line default
            #line hidden
WriteLiteral(">");

            
            #line 121 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                                     Write(Localizer.T(Html, "add-responsequeue", "OldestCall"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                </select>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 126 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                                           Write(Localizer.T(Html, "add-responsequeue", "OverflowAction"));

            
            #line default
            #line hidden
WriteLiteral(" </label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 128 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
           Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel
                {
                    Id = "OverflowAction",
                    Name = "OverflowAction",
                    Url = Url.Action("GetResponseGroupCallActions", "SkypeResponseQueues"),
                    SelValue = Model.OverflowAction,
                    OnChange = "ToggleWorkflowCallActions()",
                    NoRecordFound = Localizer.T(Html, "add-responsequeue", "NoResponseOverflowActionFound")
                }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"overflowaddressbox\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 139 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
               Write(Html.TextBoxFor(model => model.OverflowAddress, new { @class = "form-control mandatory" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

            
            #line 140 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
               Write(Html.ValidationMessageFor(model => model.OverflowAddress));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"overflowqueuesetting\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 145 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
               Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel
                    {
                        Id = "OverflowQueueName",
                        Name = "OverflowQueueName",
                        Url = Url.Action("GetSkypeQueues", "SkypeResponseQueues", new {organizationId = Model.OrganizationId }),
                        SelValue = Model.OverflowQueueName,
                        NoRecordFound = Localizer.T(Html, "add-responsequeue", "NoResponseQueue"),
                        CssClass = "mandatory"
                    }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" id=\"ApplicationServiceDiv\"");

WriteLiteral(">\r\n        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 157 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
       Write(Localizer.T(Html, "add-responsequeue", "AdvancedSettings"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </h3>\r\n        <div");

WriteLiteral(" class=\"mt10\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 159 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-responsegroup", "ApplicationService"), Html.DropDownList("ApplicationService", new List<SelectListItem>
                    {
                        new SelectListItem
                        {
                            Text = ""
                        }
                    }, new {@class = "spinnerbg form-control "}),
                    null,
                    false,
                    "",
                    "",
                    "",
                    ""));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" id=\"savebutton\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 170 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                                                                                                                                                        Write(buttonTitle);

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 171 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                                                                                                   Write(Localizer.T(Html, "add-responsequeue", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 174 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#responsequeue\');\r\n    $(\"#responsequeue #timeo" +
"ut *\").Disable();\r\n    $(\"#responsequeue #overflow *\").Disable();\r\n\r\n    " +
"\r\n    $(document).ready(function() {\r\n        TimeOutSettings();\r\n        OverF" +
"lowSettings();        \r\n    });\r\n    \r\n    function TimeOutSetting" +
"s() {\r\n        var action = \"");

            
            #line 195 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                Write(Model.TimeoutAction);

            
            #line default
            #line hidden
WriteLiteral("\";\r\n        if (action === \"Terminate\" || !action) {\r\n            $(\'#respo" +
"nsequeue #addressbox\').hide();\r\n            $(\'#responsequeue #queuesetting\').hid" +
"e();\r\n        } else if (action === \"TransferToQueue\") {\r\n            $(\'#response" +
"queue #queuesetting\').show();\r\n            $(\'#responsequeue #addressbox\').hide(" +
");\r\n        } else {\r\n            $(\'#responsequeue #queuesetting\').hide();\r\n        " +
"    $(\'#responsequeue #addressbox\').show();\r\n        }\r\n    }\r\n    function OverF" +
"lowSettings() {\r\n        \r\n        var action = \"");

            
            #line 212 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                Write(Model.OverflowAction);

            
            #line default
            #line hidden
WriteLiteral("\";\r\n        if (action == \"Terminate\" || !action) {\r\n            $(\'#respo" +
"nsequeue #overflowaddressbox\').hide();\r\n            $(\'#responsequeue #overflowq" +
"ueuesetting\').hide();\r\n        } else if (action == \"TransferToQueue\") {\r\n       " +
"     $(\'#responsequeue #overflowqueuesetting\').show();\r\n            $(\'#responseq" +
"ueue #overflowaddressbox\').hide();\r\n        } else {\r\n            $(\'#responseq" +
"ueue #overflowqueuesetting\').hide();\r\n            $(\'#responsequeue #overflowadd" +
"ressbox\').show();\r\n        }\r\n    }\r\n    function ToogleTheState(id,source)\r\n    " +
"{\r\n        if ($(\"#\" + id).is(\":checked\")) {\r\n            $(\"#responsequeue #\" + " +
"source + \" *\").Enable();\r\n        } else {\r\n            $(\"#responsequeue #\" + " +
"source + \" *\").Disable();\r\n\r\n        }\r\n    }\r\n    $(\'#responsequeue #EnableQu" +
"eueTimeout\').change(function () {\r\n        ToogleTheState(\'EnableQueueTimeout\', " +
"\'timeout\');\r\n    });\r\n   \r\n    function ToggleResponseGroupCallActions() {\r\n  " +
"      if ($(\"#responsequeue #TimeoutAction option:selected\").val() == \"Terminate" +
"\") {\r\n            $(\'#responsequeue #addressbox\').hide();\r\n            $(\'#res" +
"ponsequeue #queuesetting\').hide();\r\n        } else if ($(\"#responsequeue #Timeout" +
"Action option:selected\").val() == \"TransferToQueue\") {\r\n            $(\'#responseq" +
"ueue #queuesetting\').show();\r\n            $(\'#responsequeue #addressbox\').hide()" +
";\r\n        } else {\r\n            $(\'#responsequeue #queuesetting\').hide();\r\n      " +
"      $(\'#responsequeue #addressbox\').show();\r\n        }\r\n    }\r\n\r\n\r\n    $(\'#resp" +
"onsequeue #EnableQueueOverflow\').change(function () {       \r\n        ToogleTheSt" +
"ate(\'EnableQueueOverflow\', \'overflow\');\r\n    });\r\n\r\n    function ToggleWorkflow" +
"CallActions() {\r\n        if ($(\"#responsequeue #OverflowAction option:selected" +
"\").val() == \"Terminate\") {\r\n            $(\'#responsequeue #overflowaddressbox\').h" +
"ide();\r\n            $(\'#responsequeue #overflowqueuesetting\').hide();\r\n        }" +
" else if ($(\"#responsequeue #OverflowAction option:selected\").val() == \"TransferT" +
"oQueue\") {\r\n            $(\'#responsequeue #overflowqueuesetting\').show();\r\n      " +
"      $(\'#responsequeue #overflowaddressbox\').hide();\r\n        } else {\r\n           " +
" $(\'#responsequeue #overflowqueuesetting\').hide();\r\n            $(\'#responsequeue" +
" #overflowaddressbox\').show();\r\n        }\r\n    }\r\n    SkypeResponseQueues.LoadApp" +
"licationServices(\"");

            
            #line 273 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                 Write(Model.OwnerId);

            
            #line default
            #line hidden
WriteLiteral("\", \"");

            
            #line 273 "..\..\Views\SkypeResponseQueues\AddResponseQueue.cshtml"
                                    Write(Model.ServerRoleId);

            
            #line default
            #line hidden
WriteLiteral("\");\r\n    ToogleTheState(\'EnableQueueTimeout\', \'timeout\');\r\n    ToogleTheState(\'E" +
"nableQueueOverflow\', \'overflow\');\r\n\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

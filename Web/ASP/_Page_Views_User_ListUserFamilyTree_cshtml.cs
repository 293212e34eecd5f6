namespace ASP {
    #line 1 "..\..\Views\User\ListUserFamilyTree.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\User\ListUserFamilyTree.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\User\ListUserFamilyTree.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\User\ListUserFamilyTree.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\User\ListUserFamilyTree.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\User\ListUserFamilyTree.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\User\ListUserFamilyTree.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\User\ListUserFamilyTree.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\User\ListUserFamilyTree.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    using System.Web;
    
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.WebPages.PageVisualizer", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/User/ListUserFamilyTree.cshtml")]
    public class _Page_Views_User_ListUserFamilyTree_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {

        #line hidden

        public _Page_Views_User_ListUserFamilyTree_cshtml()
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

#line 2 "..\..\Views\User\ListUserFamilyTree.cshtml"
 

Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "user-family-tree", "UserFamilyTree");
Model.BredCrums = new List<string>() { BRARENEX.Web.Common.Localizer.T(Html, "user-family-tree", "Quick-Link1-UserManager"), BRARENEX.Web.Common.Localizer.T(Html, "user-family-tree", "UserFamilyTree") };
ViewBag.HideIbox = true;

#line default
#line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <h5> ");

            
            #line 13 "..\..\Views\User\ListUserFamilyTree.cshtml"
                Write(BRARENEX.Web.Common.Localizer.T(Html, "user-family-tree", "UserFamilyTree"));

            
            #line default
            #line hidden
WriteLiteral("<small>&nbsp;&nbsp;");

            
            #line 13 "..\..\Views\User\ListUserFamilyTree.cshtml"
                                                                                          Write(BRARENEX.Web.Common.Localizer.T(Html, "user-family-tree", "UserFamilyTreeClick"));

            
            #line default
            #line hidden
WriteLiteral("</small></h5>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-md-9\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" id=\"tree\"");

WriteLiteral(" role=\"tree\"");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n\r\n                        </div>\r\n                    </div>\r\n\r\n                    <div");

WriteLiteral(" id=\"legend\"");

WriteLiteral(" style=\"float: right;\"");

WriteLiteral(" class=\"col-md-2\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" id=\"header\"");

WriteLiteral(">\r\n                            <strong>");

            
            #line 28 "..\..\Views\User\ListUserFamilyTree.cshtml"
                               Write(BRARENEX.Web.Common.Localizer.T(Html, "user-family-tree", "UserRoles"));

            
            #line default
            #line hidden
WriteLiteral("</strong>\r\n                        </div>\r\n                        <br/>\r\n\r\n                        <table>\r\n                            <tbody>\r\n");

            
            #line 33 "..\..\Views\User\ListUserFamilyTree.cshtml"
                                 foreach (var data in ViewBag.UserRoles)
                                {
                                    var className = "";
                                    var icon_Name = "";
                                    if (data.DisplayName.ToUpperInvariant() == "RESELLER")
                                    {
                                        className = "reseller";
                                        icon_Name = "fa fa-users";
                                    }
                                    if (data.DisplayName.ToUpperInvariant() == "CLIENT")
                                    {
                                        className = "client";
                                        icon_Name = "fa fa-user";
                                    }
                                    if (data.DisplayName.ToUpperInvariant() == "BILLING SUB-ADMIN")
                                    {
                                        className = "sa-billing";
                                        icon_Name = "fa fa-user-secret";
                                    }
                                    if (data.DisplayName.ToUpperInvariant() == "PROVISIONING SUB-ADMIN")
                                    {
                                        className = "sa-provisioning";
                                        icon_Name = "fa fa-user-secret";
                                    }
                                    if (data.DisplayName.ToUpperInvariant() == "SERVER SUB-ADMIN")
                                    {
                                        className = "sa-server";
                                        icon_Name = "fa fa-user-secret";
                                    }
                                    if (data.DisplayName.ToUpperInvariant() == "API ADMIN")
                                    {
                                        className = "sa-apiadmin ";
                                        icon_Name = "fa fa-user-secret";
                                    }
                                    if (data.DisplayName.ToUpperInvariant() == "GLOBAL SUB-ADMIN")
                                    {
                                        className = "sa-global";
                                        icon_Name = "fa fa-user-secret";
                                    }

            
            #line default
            #line hidden
WriteLiteral("                                    <tr");

WriteLiteral(" class=\"mb5\"");

WriteLiteral(">\r\n                                        <td");

WriteLiteral(" style=\"width: 10px;\"");

WriteAttribute("class", Tuple.Create(" class=\"", 3550), Tuple.Create("\"", 3566)
, Tuple.Create(Tuple.Create("", 3558), Tuple.Create<System.Object, System.Int32>(className
, 3558), false)
);

WriteLiteral(">\r\n                                            <i");

WriteAttribute("class", Tuple.Create(" class=\"", 3616), Tuple.Create("\"", 3633)
, Tuple.Create(Tuple.Create("", 3624), Tuple.Create<System.Object, System.Int32>(icon_Name
, 3624), false)
);

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral("></i>\r\n                                        </td>\r\n                                        <td>\r\n                                            &nbsp;&nbsp;");

            
            #line 85 "..\..\Views\User\ListUserFamilyTree.cshtml"
                                                   Write(data.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                        </td>\r\n                                    </tr>\r\n");

            
            #line 88 "..\..\Views\User\ListUserFamilyTree.cshtml"
                                    }

            
            #line default
            #line hidden
WriteLiteral("                            </tbody>\r\n                        </table>\r\n\r\n                    </div>\r\n                </div>             \r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n<script>\r\n    $(function () {\r\n        $(\'#tree\').jstree({\r\n            \"plugins\": [\"themes\", \"html_data\", \"contextmenu\"],\r\n\r\n            \"contextmenu\": {\r\n                \"items\": function ($node) {\r\n                    return {\r\n                        \"View\": {\r\n                            \"label\": \"");

            
            #line 121 "..\..\Views\User\ListUserFamilyTree.cshtml"
                                Write(BRARENEX.Web.Common.Localizer.T(Html, "user-family-tree", "ViewUser"));

            
            #line default
            #line hidden
WriteLiteral("\",\r\n                            \"icon\": \"glyphicon glyphicon-eye-open\",\r\n                            \"action\": function (obj) {\r\n                                var selectedNode = obj.reference[0];\r\n                                var selectedId = $(selectedNode).closest(\"li\").attr(\"id\");\r\n                                this.User.ShowDetails(this, selectedId);\r\n\r\n                            }\r\n                        },\r\n                        \"EditUser\": {\r\n                            \"label\": \"");

            
            #line 130 "..\..\Views\User\ListUserFamilyTree.cshtml"
                                Write(BRARENEX.Web.Common.Localizer.T(Html, "user-family-tree", "EditUser"));

            
            #line default
            #line hidden
WriteLiteral("\",\r\n                            \"icon\": \"glyphicon glyphicon-edit\",\r\n                            \"action\": function (obj) {\r\n                                var selectedNode = obj.reference[0];\r\n                                var selectedId = $(selectedNode).closest(\"li\").attr(\"id\");\r\n                                this.User.EditUser(this, selectedId);\r\n                            }\r\n                        },\r\n                        \"AutoLogin\": {\r\n                            \"label\": \"");

            
            #line 137 "..\..\Views\User\ListUserFamilyTree.cshtml"
                                Write(BRARENEX.Web.Common.Localizer.T(Html, "user-family-tree", "AutoLogin"));

            
            #line default
            #line hidden
WriteLiteral("\",\r\n                            \"icon\": \"glyphicon glyphicon-log-in\",\r\n                            \"action\": function (obj) {\r\n                                var selectedNode = obj.reference[0];\r\n                                var selectedId = $(selectedNode).closest(\"li\").attr(\"id\");\r\n                                this.User.AutoLogin(this, selectedId);\r\n                            }\r\n                        }\r\n                    };\r\n                }\r\n            },\r\n            \'core\': {\r\n                \"check_callback\": true,\r\n                \'data\': {\r\n                    \'url\': \'");

            
            #line 151 "..\..\Views\User\ListUserFamilyTree.cshtml"
                      Write(Url.Action("GetChildren", "User"));

            
            #line default
            #line hidden
WriteLiteral("\',\r\n                    \'data\': function (node) {\r\n                        return { \'id\':" +
" node.id };\r\n                    }\r\n                }\r\n            }\r\n        });" +
"\r\n    });\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591

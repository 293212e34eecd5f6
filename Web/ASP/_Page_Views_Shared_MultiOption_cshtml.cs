namespace ASP
{
    using System;
    using System.Dynamic;
    using System.IO;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
#line 1 "..\..\Views\Shared\MultiOption.cshtml"
    using BRARENEX.Web.Common;
    
#line default
#line hidden
    using BRARENEX.Web.Models.Shared;
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/MultiOption.cshtml")]
    public class _Page_Views_Shared_MultiOption_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.MultiSelectListModel>
    {
        
        public System.Web.WebPages.HelperResult GetGenericTemplate(BRARENEX.Web.Models.Shared.MultiSelectModel item)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {

                
                #line 152 "..\..\Views\Shared\MultiOption.cshtml"
                     

                    string item_value = "ITEM_VALUE";
                    string display_name = "DISPLAY_NAME";
                    string container_name = "CONTAINER_NAME";
                    string attribute = "";

                    if (item != null)
                    {
                        item_value = item.Id.ToString();
                        display_name = item.Name;
                        container_name = Model.ContainerName;
                        attribute = item.Attribute != null ? "|" + (int)item.Attribute : "";

                        if (attribute != "" && item.Attribute != null && (int)item.Attribute == 1)
                        {
                            display_name = display_name + Localizer.T(Html, "customer-settings", "SharedUser");
                        }
                        else if (attribute != "" && item.Attribute != null && (int)item.Attribute == 0)
                        {
                            display_name = display_name + Localizer.T(Html, "customer-settings", "DedicatedUser");
                        }
                    }
                

                
                #line default
                #line hidden
WriteLiteralTo(__razor_helper_writer, "    <li");

WriteLiteralTo(__razor_helper_writer, " class=\"control-item iterator\"");

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 1892), Tuple.Create("\"", 1906)
                        , Tuple.Create(Tuple.Create("", 1897), Tuple.Create<System.Object, System.Int32>(item_value
                        , 1897), false)
            , Tuple.Create(Tuple.Create("", 1900), Tuple.Create<System.Object, System.Int32>(attribute
                        , 1900), false)
            );

WriteLiteralTo(__razor_helper_writer, " data-id=\"");

#line 165 "..\..\Views\Shared\MultiOption.cshtml"
    WriteTo(__razor_helper_writer, item_value);

#line default
#line hidden

#line 165 "..\..\Views\Shared\MultiOption.cshtml"
               WriteTo(__razor_helper_writer, attribute);

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " data-name=\"");

#line 165 "..\..\Views\Shared\MultiOption.cshtml"
                                                          WriteTo(__razor_helper_writer, display_name);

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " >\r\n        <p>");

#line 166 "..\..\Views\Shared\MultiOption.cshtml"
      WriteTo(__razor_helper_writer, display_name);

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "</p><span");

WriteLiteralTo(__razor_helper_writer, " class=\"item-cross\"");

WriteLiteralTo(__razor_helper_writer, ">×</span>\r\n        <input");

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 2018), Tuple.Create("\"", 2039)
            , Tuple.Create(Tuple.Create("", 2023), Tuple.Create<System.Object, System.Int32>(container_name
            , 2023), false)
);

WriteAttributeTo(__razor_helper_writer, "name", Tuple.Create(" name=\"", 2040), Tuple.Create("\"", 2063)
            , Tuple.Create(Tuple.Create("", 2047), Tuple.Create<System.Object, System.Int32>(container_name
            , 2047), false)
);

WriteLiteralTo(__razor_helper_writer, " class=\"SelectedItemId\"");

WriteLiteralTo(__razor_helper_writer, " type=\"hidden\"");

WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 2101), Tuple.Create("\"", 2118)
            , Tuple.Create(Tuple.Create("", 2109), Tuple.Create<System.Object, System.Int32>(item_value
            , 2109), false)
            , Tuple.Create(Tuple.Create("", 2112), Tuple.Create<System.Object, System.Int32>(attribute
            , 2112), false)
);

WriteLiteralTo(__razor_helper_writer, " />\r\n        <input");

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 2138), Tuple.Create("\"", 2163)
            , Tuple.Create(Tuple.Create("", 2143), Tuple.Create<System.Object, System.Int32>(container_name
            , 2143), false)
            , Tuple.Create(Tuple.Create("", 2159), Tuple.Create("Name", 2159), true)
);

WriteAttributeTo(__razor_helper_writer, "name", Tuple.Create(" name=\"", 2164), Tuple.Create("\"", 2191)
            , Tuple.Create(Tuple.Create("", 2171), Tuple.Create<System.Object, System.Int32>(container_name
            , 2171), false)
            , Tuple.Create(Tuple.Create("", 2187), Tuple.Create("Name", 2187), true)
);

WriteLiteralTo(__razor_helper_writer, " class=\"SelectedItemName\"");

WriteLiteralTo(__razor_helper_writer, " type=\"hidden\"");

WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 2231), Tuple.Create("\"", 2244)
            , Tuple.Create(Tuple.Create("", 2239), Tuple.Create<System.Object, System.Int32>(display_name
            , 2239), false)
);

WriteLiteralTo(__razor_helper_writer, " />\r\n    </li>\r\n");

            
            #line 174 "..\..\Views\Shared\MultiOption.cshtml"
           }
                          );

        }
        
        public System.Web.WebPages.HelperResult GetSuspendUsersTemplate(BRARENEX.Web.Models.Shared.MultiSelectModel item)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {

                
                #line 182 "..\..\Views\Shared\MultiOption.cshtml"
                     

                    string item_value = "ITEM_VALUE";
                    string display_name = "DISPLAY_NAME";
                    string container_name = "CONTAINER_NAME";
                    int attribute = 0;

                    if (item != null)
                    {
                        item_value = item.Id.ToString();
                        display_name = item.Name;
                        container_name = Model.ContainerName;
                        attribute = (int)item.Attribute;
                    }
                

                
                #line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "    <li");

WriteLiteralTo(__razor_helper_writer, " class=\"control-item iterator removeable-tag-multi\"");

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 2722), Tuple.Create("\"", 2730)
            , Tuple.Create(Tuple.Create("", 2727), Tuple.Create<System.Object, System.Int32>(item_value
            , 2727), false)
);

WriteLiteralTo(__razor_helper_writer, " data-id=\"");

#line 24 "..\..\Views\Shared\MultiOption.cshtml"
                      WriteTo(__razor_helper_writer, item_value);

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " data-name=\"");

#line 24 "..\..\Views\Shared\MultiOption.cshtml"
                                          WriteTo(__razor_helper_writer, display_name);

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n        <p>");

#line 25 "..\..\Views\Shared\MultiOption.cshtml"
      WriteTo(__razor_helper_writer, display_name);

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "</p>\r\n        <select");

WriteAttributeTo(__razor_helper_writer, "name", Tuple.Create(" name=\"", 2803), Tuple.Create("\"", 2831)
            , Tuple.Create(Tuple.Create("", 2810), Tuple.Create<System.Object, System.Int32>(container_name
            , 2810), false)
            , Tuple.Create(Tuple.Create("", 2826), Tuple.Create("After", 2826), true)
);

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 2832), Tuple.Create("\"", 2858)
            , Tuple.Create(Tuple.Create("", 2837), Tuple.Create<System.Object, System.Int32>(container_name
            , 2837), false)
            , Tuple.Create(Tuple.Create("", 2853), Tuple.Create("After", 2853), true)
);

WriteLiteralTo(__razor_helper_writer, ">\r\n            <option");

WriteLiteralTo(__razor_helper_writer, " value=\"-1\"");

WriteLiteralTo(__razor_helper_writer, " ");

#line 27 "..\..\Views\Shared\MultiOption.cshtml"
                      WriteTo(__razor_helper_writer, (attribute == -1) ? "Selected" : "");

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, ">INFINITE</option>\r\n");

#line 28 "..\..\Views\Shared\MultiOption.cshtml"
             for (int p = 0; p <= 10; p++)
            {

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "                <option");

WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 3040), Tuple.Create("\"", 3052)
            , Tuple.Create(Tuple.Create("", 3048), Tuple.Create<System.Object, System.Int32>(p
            , 3048), false)
);

WriteLiteralTo(__razor_helper_writer, " ");

#line 30 "..\..\Views\Shared\MultiOption.cshtml"
                              WriteTo(__razor_helper_writer, (attribute == p) ? "Selected" : "");

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, ">");

#line 30 "..\..\Views\Shared\MultiOption.cshtml"
                                                                              WriteTo(__razor_helper_writer, p);

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "</option>\r\n");

#line 31 "..\..\Views\Shared\MultiOption.cshtml"
            }

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "            ");

#line 32 "..\..\Views\Shared\MultiOption.cshtml"
             for (int p = 20; p <= 90; p += 10)
            {

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "                <option");

WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 3217), Tuple.Create("\"", 3229)
            , Tuple.Create(Tuple.Create("", 3225), Tuple.Create<System.Object, System.Int32>(p
            , 3225), false)
);

WriteLiteralTo(__razor_helper_writer, " ");

#line 34 "..\..\Views\Shared\MultiOption.cshtml"
                              WriteTo(__razor_helper_writer, (attribute == p) ? "Selected" : "");

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, ">");

#line 34 "..\..\Views\Shared\MultiOption.cshtml"
                                                                              WriteTo(__razor_helper_writer, p);

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "</option>\r\n");

#line 35 "..\..\Views\Shared\MultiOption.cshtml"
            }

#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "        </select>\r\n\r\n        <span");

WriteLiteralTo(__razor_helper_writer, " class=\"item-cross\"");

WriteLiteralTo(__razor_helper_writer, ">×</span>\r\n\r\n        <input");

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 3384), Tuple.Create("\"", 3405)
            , Tuple.Create(Tuple.Create("", 3389), Tuple.Create<System.Object, System.Int32>(container_name
            , 3389), false)
);

WriteAttributeTo(__razor_helper_writer, "name", Tuple.Create(" name=\"", 3406), Tuple.Create("\"", 3429)
            , Tuple.Create(Tuple.Create("", 3413), Tuple.Create<System.Object, System.Int32>(container_name
            , 3413), false)
);

WriteLiteralTo(__razor_helper_writer, " class=\"SelectedItemId\"");

WriteLiteralTo(__razor_helper_writer, " type=\"hidden\"");

WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 3467), Tuple.Create("\"", 3478)
            , Tuple.Create(Tuple.Create("", 3475), Tuple.Create<System.Object, System.Int32>(item_value
            , 3475), false)
);

WriteLiteralTo(__razor_helper_writer, " />\r\n        <input");

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 3498), Tuple.Create("\"", 3523)
            , Tuple.Create(Tuple.Create("", 3503), Tuple.Create<System.Object, System.Int32>(container_name
            , 3503), false)
            , Tuple.Create(Tuple.Create("", 3519), Tuple.Create("Name", 3519), true)
);

WriteAttributeTo(__razor_helper_writer, "name", Tuple.Create(" name=\"", 3524), Tuple.Create("\"", 3551)
            , Tuple.Create(Tuple.Create("", 3531), Tuple.Create<System.Object, System.Int32>(container_name
            , 3531), false)
            , Tuple.Create(Tuple.Create("", 3547), Tuple.Create("Name", 3547), true)
);

WriteLiteralTo(__razor_helper_writer, " class=\"SelectedItemName\"");

WriteLiteralTo(__razor_helper_writer, " type=\"hidden\"");

WriteAttributeTo(__razor_helper_writer, "value", Tuple.Create(" value=\"", 3591), Tuple.Create("\"", 3604)
            , Tuple.Create(Tuple.Create("", 3599), Tuple.Create<System.Object, System.Int32>(display_name
            , 3599), false)
);

WriteLiteralTo(__razor_helper_writer, " />\r\n    </li>\r\n");

            
            #line 51 "..\..\Views\Shared\MultiOption.cshtml"
   
                }                

                
                #line default
                #line hidden
            );

        }
        
        #line 1 "..\..\Views\Shared\MultiOption.cshtml"
    
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(base.Context.ApplicationInstance));
            }
        }
public override void Execute()
{
    
    #line 2 "..\..\Views\Shared\MultiOption.cshtml"
    

    bool customersOnly = TempData["CustomersOnly"] == null;
    
    
    #line default
    #line hidden
WriteLiteral("\r\n<div");

WriteAttribute("id", Tuple.Create(" id=\"", 154), Tuple.Create("\"", 184)
, Tuple.Create(Tuple.Create("", 159), Tuple.Create("div", 159), true)
, Tuple.Create(Tuple.Create("", 162), Tuple.Create<System.Object, System.Int32>(Model.ContainerName
, 162), false)
);

WriteLiteral(">\r\n   \r\n    <button");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" style=\"margin-bottom: 2px;\"");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create("\r\n            onclick=\"", 277), Tuple.Create("\"", 527)
, Tuple.Create(Tuple.Create("", 300), Tuple.Create("MultiSelectControl.OpenPopUp(\'/Setting/MultiSelectList?\'+Layout.HashQueryStr(\'ContainerName=", 300), true)
, Tuple.Create(Tuple.Create("", 392), Tuple.Create<System.Object, System.Int32>(Model.ContainerName
, 392), false)
, Tuple.Create(Tuple.Create("", 412), Tuple.Create("&HideSearch=", 412), true)
, Tuple.Create(Tuple.Create("", 424), Tuple.Create<System.Object, System.Int32>(Model.HideSearch
, 424), false)
, Tuple.Create(Tuple.Create("", 441), Tuple.Create("&ControllerAction=", 441), true)
, Tuple.Create(Tuple.Create("", 459), Tuple.Create<System.Object, System.Int32>(Model.ControllerAction
, 459), false)
, Tuple.Create(Tuple.Create("", 482), Tuple.Create("&customersOnly=", 482), true)
, Tuple.Create(Tuple.Create("", 497), Tuple.Create<System.Object, System.Int32>(customersOnly.ToString()
, 497), false)
, Tuple.Create(Tuple.Create("", 524), Tuple.Create("\'))", 524), true)
);

WriteLiteral(">\r\n        <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "billing-config", "SelectUsers"));

WriteLiteral("\r\n    </button>\r\n\r\n    <div");

WriteLiteral(" style=\"width: 100%; display: inline-block; overflow-y: scroll; max-height: 80px\"");

WriteLiteral(" id=\"divSelectedItems\"");

WriteLiteral(">\r\n        <ul");

WriteLiteral(" class=\"control-item-list items-parent\"");

WriteLiteral(">\r\n");

#line 71 "..\..\Views\Shared\MultiOption.cshtml"
            foreach (var item in Model.SelectedItems)
            {

#line default
#line hidden
        
        #line 79 "..\..\Views\Shared\MultiOption.cshtml"
   Write(string.IsNullOrEmpty(Model.TemplateName) ? GetGenericTemplate(item) : GetSuspendUsersTemplate(item));

#line default
#line hidden
        
        #line 79 "..\..\Views\Shared\MultiOption.cshtml"
                                                                                                            ;
            }

#line default
#line hidden
WriteLiteral("        </ul>\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(" class=\"item-template\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

#line 85 "..\..\Views\Shared\MultiOption.cshtml"
   Write(string.IsNullOrEmpty(Model.TemplateName) ? GetGenericTemplate(null) : GetSuspendUsersTemplate(null));

#line default
#line hidden
WriteLiteral("\r\n    </div>\r\n\r\n</div>\r\n\r\n");

WriteLiteral("\r\n");

WriteLiteral("\r\n<script>\r\n\r\n    $(document).on(\"click\", \"span.item-cross\", function () {\r\n        $(this)" +
".closest(\"li\").remove();\r\n    });\r\n</script>\r\n\r\n");

}
    }
}

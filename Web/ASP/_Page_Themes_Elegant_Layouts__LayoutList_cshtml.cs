#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Models;
    using System.Linq;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;
    using global::BRARENEX.Web.Common;
    using global::BRARENEX.Web.Models;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Themes/Elegant/Layouts/_LayoutList.cshtml")]
    public partial class _Page_Themes_Elegant_Layouts__LayoutList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Themes_Elegant_Layouts__LayoutList_cshtml()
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
            
            #line 1 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
  
    if (!Request.IsAjaxRequest())
    {
        Layout = BRARENEX.Web.Common.SessionObjects.Theme.BasePath + "/Layouts/_LayoutMain.cshtml";
    }

#line default
#line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"row wrapper border-bottom white-bg page-heading\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-6 col-md-6 col-sm-6 col-xs-12 new-breadcrumb\"");

WriteLiteral(">\r\n        \r\n        <ol");

WriteLiteral(" class=\"cd-breadcrumb breadcrumb\"");

WriteLiteral(">\r\n");

            
            #line 15 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
             if (Model.BredCrums != null)
            {
                var first = Model.BredCrums;
                var last = Model.BredCrums.Last();
                foreach (var crum in first)
                {
                    
                    #line default
                    #line hidden
                    
                    #line 20 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                     if (crum.ToString().Contains("<li>"))
                    {
                        
                        #line default
                        #line hidden
                        
                        #line 22 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                   Write(Html.Raw(crum));

                        
                        #line default
                        #line hidden
                        
                        #line 22 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                                        
                    }
                    else
                    {
                        if (last == crum)
                        {

                        
                        #line default
                        #line hidden
WriteLiteral("                            <li");

WriteLiteral(" class=\"active\"");

WriteLiteral(">\r\n                                <span><strong>");

                            
                            #line 30 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                                                   Write(Html.Raw(crum.Trim()));

                            
                            #line default
                            #line hidden
WriteLiteral("</strong></span>\r\n                            </li>\r\n");

                            
                            #line 32 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                        }
                        else
                        {

                            
                            #line default
                            #line hidden
WriteLiteral("                            <li>\r\n                                <span>");

                            
                            #line 37 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                                 Write(Html.Raw(crum.Trim()));

                            
                            #line default
                            #line hidden
WriteLiteral("</span>\r\n                            </li>\r\n");

                            
                            #line 39 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                        }
                        
                    
}
                }
            }

            
            #line default
            #line hidden
WriteLiteral("        </ol>\r\n        <h2>");

            
            #line 45 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
       Write(Model.Title.Trim());

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n    </div>\r\n    \r\n");

            
            #line 48 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
     if (IsSectionDefined("SimpleSearchSection"))
    {
        
        
        #line default
        #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"col-lg-6 col-md-6 col-sm-6 col-xs-12 mt15 \"");

WriteLiteral("  id=\"srchArea\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\" float-e-margins searcharea advance-search transition-ibox\"");

WriteLiteral(" id=\"SearchInput\"");

WriteLiteral(" onclick=\"Layout.Showibox(this);\"");

WriteLiteral(">\r\n           \r\n            <div");

WriteLiteral(" onclick=\"Layout.ShowAdvanceSearch(this);\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" id=\"SimpleSearchOnclick\"");

WriteLiteral(" class=\"simple-search-only\"");

WriteLiteral(" style=\"width: 92%; float: left;\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 57 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
               Write(RenderSection("SimpleSearchSection",required: false));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </span>\r\n                <span");

WriteLiteral("  class=\"search-magnifier\"");

WriteLiteral(" style=\"width: 8%; float: left;\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" tabindex=\"-1\"");

WriteLiteral(" class=\"btn btn-primary dropdown-toggle Search-Button\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"SearchSubmit\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-search\"");

WriteLiteral("></i></button>\r\n                </span>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"ibox-content hide adv-search-section animated fadeIn\"");

WriteLiteral(" id=\"AdvSearch\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n                    ");

WriteLiteral("\r\n");

            
            #line 66 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                    
                    
            #line default
            #line hidden
            
            #line 67 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                     if (IsSectionDefined("AdvSearchSection"))
                    {
                        
                        #line default
                        #line hidden
WriteLiteral("                        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white dropdown-toggle advance_search_btn \"");

WriteLiteral(" onclick=\" Layout.ShowHideAdvSearch(this); \"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"caret\"");

WriteLiteral("></span>\r\n                        </button>\r\n");

WriteLiteral("                        <form");

WriteLiteral(" class=\"form-horizontal adv-search\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 71 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                       Write(RenderSection("AdvSearchSection",required: false));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                            <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n\r\n                            <button");

WriteLiteral(" class=\"btn btn-white pull-right mb20 ml5\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" onclick=\" Layout.ResetSearch(this); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-refresh\"");

WriteLiteral("></i>&nbsp; ");

            
            #line 73 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                                                                                                                             Write(Localizer.T(Html, "user-manager","ClearText"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                            <button");

WriteLiteral(" id=\"AdvSearchSubmitButton\"");

WriteLiteral(" class=\"btn btn-primary pull-right mb20 \"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" onclick=\" Grid.Search(this); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-search\"");

WriteLiteral("></i>&nbsp; ");

            
            #line 74 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                                                                                                                                                                                Write(Localizer.T(Html, "user-manager", "Search"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                        </form>\r\n");

            
            #line 76 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

            
            #line 80 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("  \r\n</div>\r\n<div");

WriteLiteral(" id=\"StatusMessageContainer1\"");

WriteLiteral(" class=\"wrapper wrapper-content animated fadeInRight\"");

WriteLiteral("  style=\"display:none\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                    <h5>");

            
            #line 87 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                   Write(Localizer.T(Html, "user-manager", "ViolatedResourcesReport"));

            
            #line default
            #line hidden
WriteLiteral("</h5>\r\n                    <div");

WriteLiteral(" class=\"ibox-tools pull-right  \"");

WriteLiteral(">\r\n                        <a");

WriteLiteral(" class=\"close-link\"");

WriteLiteral(" onclick=\"$(\'#StatusMessageContainer1\').hide();\"");

WriteLiteral(">\r\n                            <i");

WriteLiteral(" class=\"fa fa-times\"");

WriteLiteral("></i>\r\n                        </a>\r\n                    </div>\r\n                </div" +
">\r\n                <div");

WriteLiteral(" class=\"ibox-content list-action-container\"");

WriteLiteral(">\r\n                    \r\n                </div>\r\n            </div>\r\n        </div>" +
"\r\n\r\n    </div>\r\n</div>\r\n\r\n");

            
            #line 101 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
 {
     string fixedClass = "";
     if (Model.IsFloatingTitle) { fixedClass = "ibox-floating-title-container"; }

#line default
#line hidden


WriteLiteral("\r\n\r\n<div");

WriteAttribute("class", Tuple.Create(" class=\"", 4553), Tuple.Create("\"", 4618)
, Tuple.Create(Tuple.Create("", 4561), Tuple.Create("wrapper", 4561), true)
, Tuple.Create(Tuple.Create(" ", 4568), Tuple.Create("wrapper-content", 4569), true)
, Tuple.Create(Tuple.Create(" ", 4584), Tuple.Create("animated2", 4585), true)
, Tuple.Create(Tuple.Create(" ", 4594), Tuple.Create("fadeInRight", 4595), true)
, Tuple.Create(Tuple.Create(" ", 4606), Tuple.Create<System.Object, System.Int32>(fixedClass
, 4607), false)
);

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n");

            
            #line 106 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                 if (IsSectionDefined("ListButtons"))
                {

                
                #line default
                #line hidden
WriteLiteral("                    <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"ibox-tools pull-left  list-action-container\"");

WriteLiteral(">\r\n                            \r\n");

WriteLiteral("                            ");

            
            #line 111 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                       Write(RenderSection("ListButtons",required: false));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                        </div>\r\n");

WriteLiteral("                        ");

            
            #line 115 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                   Write(RenderSection("ListTitle",required: false));

            
            #line default
            #line hidden
WriteLiteral("                       \r\n                    </div>\r\n");

            
            #line 118 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("               \r\n                <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 121 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
               Write(RenderBody());

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n    </div>\r\n</div" +
">\r\n\r\n");

            
            #line 128 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
 if (IsSectionDefined("StatsSection"))
{
    
    
    #line default
    #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"theme-config stats-section\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"theme-config-box\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"spin-icon\"");

WriteLiteral(">\r\n                <i");

WriteLiteral(" class=\"fa fa-pie-chart fa-spin\"");

WriteLiteral("></i>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"skin-setttings\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"title\"");

WriteLiteral(">\r\n                    <span>");

            
            #line 136 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
                     Write(Localizer.T(Html, "Templates", "Stats"));

            
            #line default
            #line hidden
WriteLiteral("</span> \r\n                    <small");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral("><a");

WriteLiteral(" style=\"color:#676a6c\"");

WriteLiteral("><i");

WriteLiteral(" onclick=\"RefreshStats();\"");

WriteLiteral("  class=\"fa fa-refresh\"");

WriteLiteral("></i></a></small>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 139 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
               Write(RenderSection("StatsSection", required: false));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

            
            #line 144 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n<!-- scrollToTop -->\r\n<a");

WriteLiteral(" href=\"#0\"");

WriteLiteral(" class=\"cd-top btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-chevron-up\"");

WriteLiteral("></i></a>\r\n\r\n<script>\r\n    jQuery(document).ready(function ($) {\r\n        // brows" +
"er window scroll (in pixels) after which the \"back to top\" link is shown\r\n     " +
"   var offset = 300,\r\n            //browser window scroll (in pixels) after" +
" which the \"back to top\" link opacity is reduced\r\n            offset_opacity =" +
" 1200,\r\n            //duration of the top scrolling animation (in ms)\r\n     " +
"       scroll_top_duration = 700,\r\n            //grab the \"back to top\" link\r\n  " +
"          $back_to_top = $(\'.cd-top\');\r\n\r\n        //hide or show the \"back to" +
" top\" link\r\n        $(window).scroll(function () {\r\n            ($(this).scrol" +
"lTop() > offset) ? $back_to_top.addClass(\'cd-is-visible\') : $back_to_top.removeC" +
"lass(\'cd-is-visible cd-fade-out\');\r\n            if ($(this).scrollTop() > offse" +
"t_opacity) {\r\n                $back_to_top.addClass(\'cd-fade-out\');\r\n          " +
"  }\r\n        });\r\n\r\n        //smooth scroll to top\r\n        $back_to_top.on" +
"(\'click\', function (event) {\r\n            event.preventDefault();\r\n            " +
"$(\'body,html\').animate({\r\n                    scrollTop: 0,\r\n                }" +
", scroll_top_duration\r\n            );\r\n        });\r\n\r\n\r\n        \r\n    });" +
"\r\n");

            
            #line 175 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
    
    
    #line default
    #line hidden
            
            #line 176 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
     if (IsSectionDefined("StatsSection"))
        {
        
        #line default
        #line hidden
WriteLiteral("        ");

WriteLiteral("\r\n            function RefreshStats() {\r\n                var $statsDiv = $" +
"(\"div#StatsDiv\");\r\n                $statsDiv.html(\'<i");

WriteLiteral(" class=\"fa fa-spinner fa-spin\"");

WriteLiteral("></i>Loading ...\');\r\n                var uri = $statsDiv.data(\'url\');\r\n  " +
"              var resources = $statsDiv.data(\'param\');\r\n                var" +
" serverRole = $statsDiv.data(\'serverrole\');\r\n                if ($(\"div#Stats" +
"Div\").attr(\'data-param\')) {                  \r\n                    uri = uri +" +
" \"?resources=\" + resources;\r\n                    if ($(\"div#StatsDiv\").attr(\'" +
"data-serverrole\')) {\r\n                        uri = uri + \"&serverRole=\" + se" +
"rverRole;\r\n                    }\r\n                } else if ($(\"div#StatsDiv" +
"\").attr(\'data-serverrole\')) {\r\n                    uri = uri + \"?serverRole=\" " +
"+ serverRole;\r\n                    if ($(\"div#StatsDiv\").attr(\'data-param\')) {" +
"\r\n                        uri = uri + \"&resources=\" + resources;                " +
"        \r\n                    }\r\n                }\r\n                $.get(ur" +
"i, function (data) {\r\n                    $statsDiv.html(data);\r\n              " +
"  });\r\n            }\r\n        RefreshStats();\r\n        ");

WriteLiteral("\r\n");

            
            #line 201 "..\..\Themes\Elegant\Layouts\_LayoutList.cshtml"
            }

#line default
#line hidden

WriteLiteral(@"
    Layout.BindDatePicker();

    $('input.searchText').on('input', function(e) {
        if ((($('input.searchText').val()).length) < 1) {
            var tempPlaceHolder = $('input.searchText');
            tempPlaceHolder.attr('placeholder', tempPlaceHolder.data('pph'));
        }
    });
</script>");

 }

        }
    }
}
#pragma warning restore 1591

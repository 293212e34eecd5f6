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
    
    #line 1 "..\..\Views\SystemServices\ListServices.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\SystemServices\ListServices.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using System.Web.Mvc;
    
    #line 1 "..\..\Views\SystemServices\ListServices.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System.Web.Mvc.Ajax;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc.Razor", "5.2.6.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SystemServices/ListServices.cshtml")]
    public class _Page_Views_SystemServices_ListServices_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ServerInfo.SystemServicesModel>
    {
        public _Page_Views_SystemServices_ListServices_cshtml()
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
            
            #line 4 "..\..\Views\SystemServices\ListServices.cshtml"
  
    GridModel gridModel = new GridModel();
    gridModel.Columns = new List<GridColumns>()
    {
        new GridColumns
        {
            IsPrimary=true,
            ColName="ServiceName",
            DataCols="ServiceName"
        },
        new GridColumns { DisplayName=Localizer.T(Html,"system-services","ServiceName"),ColName="DisplayServiceName" },
        new GridColumns { DisplayName=Localizer.T(Html,"system-services","ServiceStatus"),ColName="DisplayServiceStatus",ColumnType=ColumnTypes.Html },
        new GridColumns { DisplayName=Localizer.T(Html,"system-services","ServiceStartupStatus"),ColName="StartupStatus" },
    };
    gridModel.Data = new List<Object>(Model.SystemServices);
    gridModel.PostbackUrl = Url.Action("ListServices", "SystemServices");
    gridModel.NoRecordMessage = Localizer.T(Html, "system-services", "NoRecordFound");
    gridModel.Pages = new GridPages();
    

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"\"");

WriteLiteral(" id=\"SecondaryKeysContainer1\"");

WriteLiteral(">\r\n    \r\n");

            
            #line 38 "..\..\Views\SystemServices\ListServices.cshtml"
  
    var FarmIP = HttpUtility.JavaScriptStringEncode((string)ViewBag.ServerIp); 

    gridModel.Buttons = new List<ButtonModel>()
    {
        new ButtonModel { Name="btnStart",DisplayText=Localizer.T(Html,"system-services","Start"),ShowIf="Obj.ServiceStatus==\"Stopped\"",Onclick="Services.Start(this,'" + FarmIP + "');",Image="" },
        new ButtonModel { Name="btnStop",DisplayText=Localizer.T(Html,"system-services","Stop"),ShowIf="Obj.ServiceStatus==\"Running\"",Onclick="Services.Stop(this,'" + FarmIP + "');",Image="" },
        new ButtonModel { Name="btnPause",DisplayText=Localizer.T(Html,"system-services","Pause"),ShowIf="Obj.ServiceStatus==\"Running\"",Onclick="Services.Pause(this,'" + FarmIP + "');",Image="" },
        new ButtonModel { Name="btnContinue",DisplayText=Localizer.T(Html,"system-services","Continue"),ShowIf="Obj.ServiceStatus==\"Paused\"",Onclick="Services.Continue(this,'" + FarmIP + "');",Image="" },
        new ButtonModel { Name="btnRestart",DisplayText=Localizer.T(Html,"system-services","Restart"),Onclick="Services.Restart(this,'" + FarmIP + "');",Image="" },
        new ButtonModel { Name="btnManual",DisplayText=Localizer.T(Html,"system-services","Manual"),ShowIf="Obj.StartupStatus==\"Automatic\"",Onclick="Services.Manual(this,'" + FarmIP + "');",Image="" },
        new ButtonModel { Name="btnAutomatic",DisplayText=Localizer.T(Html,"system-services","Automatic"),ShowIf="Obj.StartupStatus==\"Manual\"",Onclick="Services.Automatic(this,'" + FarmIP + "');",Image="" },
        new ButtonModel { Name="btnDisable",DisplayText=Localizer.T(Html,"system-services","Disable"),Onclick="Services.Disable(this,'" + FarmIP + "');",Image="" },
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n");



            WriteLiteral("    ");

            
            #line 40 "..\..\Views\SystemServices\ListServices.cshtml"
Write(Html.Partial("Grid", gridModel));

            
            #line default
            #line hidden
            
            #line 40 "..\..\Views\SystemServices\ListServices.cshtml"
                                   

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n</div>\r\n\r\n");
        }
    }
}
#pragma warning restore 1591

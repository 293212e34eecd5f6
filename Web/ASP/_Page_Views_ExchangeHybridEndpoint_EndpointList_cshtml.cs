#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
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
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;


    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.ExchangeHybrid;

    
    #line 2 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml" 
    
    #line default
    #line hidden
    using System.Web.UI;
    using System.Collections.Generic;
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "4.0.0.0")]
    [System.Web.Mvc.ProvideTemplatePropertyAttribute()]
    public class _Page_Views_ExchangeHybridEndpoint_EndpointList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ExchangeHybrid.ExchangeEndpointListsModel>
    {
        public _Page_Views_ExchangeHybridEndpoint_EndpointList_cshtml()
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
            
            #line 8 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"

bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
string viewName = "";


            
            #line default
            #line hidden
            
            #line 12 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
if (refreshRow) { 
            
            #line default
            #line hidden
            
            #line 13 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
ViewBag.OneRow = Model.EndpointList.FirstOrDefault();        
            
            #line default
            #line hidden
            
            #line 14 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
viewName = "GridColumns";
                             } else { 
            
            #line default
            #line hidden
            
            #line 15 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
viewName = Model.CurrentPage > 1 ?  "GridRows" : "Grid";
                                                          }
            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 17 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
 

  List<ButtonModel> lstButtons = new List<ButtonModel>();
  ButtonModel button = new ButtonModel();

  button = new ButtonModel
  {
       Name="btnBatches",
       DisplayText = BRARENEX.Web.Common.Localizer.T(Html ,"list-endpoints" , "Batches"),
       Onclick = "EndpointBatch.ListBatches(this);",
       Image="edit.png"
  };
  lstButtons.Add(button);

  
            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
        if (BRARENEX.Web.Common.SessionObjects.IsHost)
        {
            
            #line default
            #line hidden
            
            #line 33 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
       button = new ButtonModel();
            
            #line default
            #line hidden
            
            #line 33 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
       
                  
            
            #line default
            #line hidden
            
            #line 33 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
                      
            
            #line default
            #line hidden
            
            #line 34 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
             button.Name="btnDeleteEndpoint";
             
            
            #line default
            #line hidden
            
            #line 35 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
            
                   
            
            #line default
            #line hidden
            
            #line 35 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
              button.DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-endpoints", "Delete");
              
            
            #line default
            #line hidden
            
            #line 36 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
            
                   
            
            #line default
            #line hidden
            
            #line 36 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
            button.Onclick = "EndpointBatch.DeleteEndpoint(this);";
            
            #line default
            #line hidden
            
            #line 37 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
            
                 
            
            #line default
            #line hidden
            
            #line 37 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
            button.Image="edit.png";
            
            #line default
            #line hidden
            
            #line 38 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
            
              
            
            #line default
            #line hidden
            
            #line 38 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
            button.ShowIf = "Obj.IsDeleteButtonVisible == true";
            
            #line default
            #line hidden
            
            #line 39 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
            
            lstButtons.Add(button);
        }

  var columnList = new List<GridColumns>
  {
    new GridColumns { IsPrimary = true , ColName = "EndpointId", DataCols = "EndpointId,MigrationEndpointName,ExchangeServerRoleId,O365OrganizationId"  },
    new GridColumns { DisplayName = Localizer.T(Html , "list-endpoints" , "EndpointName"), ColName = "MigrationEndpointName" },
    new GridColumns { DisplayName = Localizer.T(Html , "list-endpoints" , "TargetOU"), ColName = "Office365OrganizationName" },
  };

  if (BRARENEX.Web.Common.SessionObjects.IsHost)
  {
        columnList.Add(
        new GridColumns { DisplayName = Localizer.T(Html , "list-endpoints" , "ExchangeServer"), ColName = "ExchangeServerName" });
  }
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

            
            #line 64 "..\..\Views\ExchangeHybridEndpoint\EndpointList.cshtml"
Write(Html.Partial(viewName ,
                                                     new GridModel
                                                     {
                                                         Columns = columnList
                                                        ,
                                                         Data = new List<object>(Model.EndpointList)
                                                        ,
                                                         PostbackUrl = Url.Action("EndpointList", "ExchangeHybridEndpoint", new
                                                         {
                                                             Size = Model.PageSize,
                                                             Page = Model.CurrentPage,
                                                             SortOrder = Model.SortOrder,
                                                             SortBy = Model.SortBy
                                                         })

                                                        ,
                                                         Pages = new GridPages
                                                         {
                                                             TotalRecords = Model.TotalRecords,
                                                             CurPage = Model.CurrentPage,
                                                             PageSize = Model.PageSize
                                                         }

                                                        ,
                                                         NoRecordMessage = BRARENEX.Web.Common.Localizer.T(Html, "list-endpoints", "NoRecFound")
                                                        , 
                                                         CurSortField = Model.SortBy,
                                                         CurSortOrder = Model.SortOrder,
                                                         Buttons = lstButtons,
                                                     }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

namespace ASP
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using System.Web.Helpers;
	using System.Web.WebPages;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Web.Mvc.Html;
	using System.Web.Routing;
	using System.Web.Security;
	using System.Web.UI;
	using BRARENEX.Web;
	using System.ComponentModel.DataAnnotations;
	
	#line 1 "..\..\..\views\database\assigndatabasestouser.cshtml"
	using BRARENEX.Web.Common;
	
	#line default
	#line hidden
	
	#line 2 "..\..\..\views\database\assigndatabasestouser.cshtml"
	using BRARENEX.Web.Common.Helpers;
	
	#line default
	#line hidden
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.AspNet.Razor", "2.0.0.0")]
	[System.Web.WebPages.PageVirtualPathAttribute("~/Views/Database/AssignDatabasestoUser.cshtml")]
	public partial class _Page_Views_Database_AssignDatabasestoUser_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Databases.DatabaseUserModel>
	{
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public _Page_Views_Database_AssignDatabasestoUser_cshtml()
        {
        }
        public override void Execute()
        {
	
#line 4 "..\..\..\views\database\assigndatabasestouser.cshtml"
  
    Model.Title = Localizer.T(Html, "database-users", "TH-AssignDatabase2User");
    Model.BredCrums = new List<string> { Localizer.T(Html, "database-users", "Quick-Link1-ManageDatabase"), Localizer.T(Html, "database-users", "Quick-Link2-Database"), Localizer.T(Html, "database-users", "TH-AssignDatabase2User") };

    AjaxOptions ajaxOpts = new AjaxOptions
    {
        HttpMethod = "Post",
            InsertionMode = InsertionMode.Replace,
            OnBegin = "Layout.Loading(true);",
            OnComplete = "Layout.Loading(false);"
    };

#line default
#line hidden
WriteLiteral("\r\n\r\n");
	
#line 18 "..\..\..\views\database\assigndatabasestouser.cshtml"
 using (Ajax.BeginForm("AssignDatabases2User", "Database", ajaxOpts, new { @class = "form-horizontal", id = "assigndatabase2user", name = "assigndatabase2user" }))
   {
       Write(Html.AntiForgeryToken());

#line default
#line hidden
	
#line 21 "..\..\..\views\database\assigndatabasestouser.cshtml"
   Write(Html.HiddenFor(m => m.OwnerId));

#line default
#line hidden
	
#line 22 "..\..\..\views\database\assigndatabasestouser.cshtml"
   Write(Html.HiddenFor(m => m.DatabaseUserName));

#line default
#line hidden
	
#line 23 "..\..\..\views\database\assigndatabasestouser.cshtml"
   Write(Html.HiddenFor(m => m.DatabaseUserId));

#line default
#line hidden
	
#line 24 "..\..\..\views\database\assigndatabasestouser.cshtml"
       string strSave = Localizer.T(Html, "database-users", "Save");
       string strDisabled = "";

#line default
#line hidden
	
#line 26 "..\..\..\views\database\assigndatabasestouser.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database-users", "DatabaseUserName"), InputMaskHelper.DisplayLabel(@Html, @Model.DatabaseUserName, "")));

#line default
#line hidden
WriteLiteral("    <div");
WriteLiteral(" class=\"form-group \"");
WriteLiteral(">\r\n        <label");
WriteLiteral(" class=\"col-sm-4 control-label\"");
WriteLiteral(">");
	
#line 28 "..\..\..\views\database\assigndatabasestouser.cshtml"
                                          Write(Localizer.T(Html, "database-users", "SelectDatabase"));

#line default
#line hidden
WriteLiteral("</label>\r\n        <div");
WriteLiteral(" class=\"col-sm-8\"");
WriteLiteral(">\r\n            <div");
WriteLiteral(" class=\"table-responsive fixed-scroll-in-modal\"");
WriteLiteral(">\r\n                <table");
WriteLiteral(" class=\" table table-striped\"");
WriteLiteral(">\r\n                    <thead>\r\n                        <tr>\r\n                            <th");
WriteLiteral(" colspan=\"2\"");
WriteLiteral(">\r\n");
WriteLiteral("                                ");
	
#line 34 "..\..\..\views\database\assigndatabasestouser.cshtml"
                           Write(Localizer.T(Html, "database-users", "DatabaseName"));

#line default
#line hidden
WriteLiteral("\r\n                            </th>\r\n                        </tr>\r\n                    </thead>\r\n    <tbody>\r\n");
	
#line 38 "..\..\..\views\database\assigndatabasestouser.cshtml"
   
        if (Model.DatabaseList != null && Model.DatabaseList.Count > 0)
        {
            

#line default
#line hidden

	
#line 40 "..\..\..\views\database\assigndatabasestouser.cshtml"
             for (int index = 0; index < Model.DatabaseList.Count; index++)
            {
                string strChecked = "";
                if (Model.DatabaseList[index].Contains(":"))
                {
                    Model.DatabaseList[index] = Model.DatabaseList[index].TrimEnd(':');
                    strChecked = "checked='checked'";
                }

#line default
#line hidden
WriteLiteral("            <tr>\r\n                <td");
WriteLiteral(" style=\"width: 10px;\"");
WriteLiteral(">\r\n                    <input");
WriteLiteral(" name=\"DatabaseList\"");
WriteLiteral(" id=\"DatabaseList\"");
WriteLiteral(" type=\"checkbox\"");
WriteLiteral(" ");
	
#line 49 "..\..\..\views\database\assigndatabasestouser.cshtml"
                             Write(strChecked);

#line default
#line hidden
WriteLiteral(" value=\"");
	
#line 49 "..\..\..\views\database\assigndatabasestouser.cshtml"
                                                     Write(Model.DatabaseList[index]);

#line default
#line hidden
WriteLiteral("\" />\r\n                </td>\r\n                <td");
WriteLiteral(" style=\"padding-left: 0px;\"");
WriteLiteral(">\r\n");
WriteLiteral("                    ");
	
#line 52 "..\..\..\views\database\assigndatabasestouser.cshtml"
               Write(Model.DatabaseList[index]);

#line default
#line hidden
WriteLiteral("\r\n                </td>\r\n            </tr>\r\n");
	
#line 55 "..\..\..\views\database\assigndatabasestouser.cshtml"
            }
        }
        else
        {

#line default
#line hidden
WriteLiteral("        <tr>\r\n            <td>\r\n");
WriteLiteral("                ");
	
#line 61 "..\..\..\views\database\assigndatabasestouser.cshtml"
           Write(Localizer.T(Html, "database-users", "databasemessage"));

#line default
#line hidden
WriteLiteral("\r\n            </td>\r\n        </tr>\r\n");
	
#line 64 "..\..\..\views\database\assigndatabasestouser.cshtml"
            strDisabled = "disabled='disabled'";
        }

#line default
#line hidden
WriteLiteral("\r\n    </tbody>\r\n    </table>\r\n        </div>\r\n        </div>\r\n    </div>\r\n");
WriteLiteral("    <div");
WriteLiteral(" class=\"hr-line-dashed\"");
WriteLiteral("></div>\r\n");
WriteLiteral("    <div");
WriteLiteral(" class=\"form-group\"");
WriteLiteral(">\r\n        <div");
WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
WriteLiteral(">\r\n\r\n            <button");
WriteLiteral(" type=\"submit\"");
WriteLiteral(" class=\"btn btn-primary AddButtonsDiv\"");
WriteLiteral(" ");
	
#line 76 "..\..\..\views\database\assigndatabasestouser.cshtml"
                                                 Write(strDisabled);

#line default
#line hidden
WriteLiteral("><i");
WriteLiteral(" class=\"fa fa-floppy-o\"");
WriteLiteral("></i>&nbsp;&nbsp;");
	
#line 76 "..\..\..\views\database\assigndatabasestouser.cshtml"
                                                                                         Write(strSave);

#line default
#line hidden
WriteLiteral("</button>\r\n\r\n            <button");
WriteLiteral(" type=\"button\"");
WriteLiteral(" class=\"btn btn-white\"");
WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");
WriteLiteral("><i");
WriteLiteral(" class=\"fa fa-ban\"");
WriteLiteral("></i>&nbsp;&nbsp;");
	
#line 78 "..\..\..\views\database\assigndatabasestouser.cshtml"
                                                                                                                            Write(Localizer.T(Html, "database-users", "Cancel"));

#line default
#line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");
	
#line 81 "..\..\..\views\database\assigndatabasestouser.cshtml"
}

#line default
#line hidden
WriteLiteral("<script");
WriteLiteral(" type=\"text/javascript\"");
WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#assigndatabase2user'); \r\n</script>");
        }
    }
}
#pragma warning restore 1591

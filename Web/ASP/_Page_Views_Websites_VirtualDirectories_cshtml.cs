namespace ASP {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
    using BRARENEX.Web.Models.Website;
    
    #line default
    #line hidden
    
    #line 2 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Websites/VirtualDirectories.cshtml")]
    public class _Page_Views_Websites_VirtualDirectories_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Website.VirtualDirectoriesModel> {
        public _Page_Views_Websites_VirtualDirectories_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 4 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
  
    var relativeName = Html.Encode(ViewData["websiteId"]);
    var websiteName = Html.Encode(ViewData["websiteName"]);
    var preSysUser = Html.Encode(ViewData["preSysUser"]);
    var serverType = Html.Encode(ViewData["serverType"]);

#line default
#line hidden
            WriteLiteral("\r\n");
            WriteLiteral("<div");
            WriteLiteral(" id=\"vdListContainer\"");
            WriteLiteral(" class=\"ibox float-e-margins\"");
            WriteLiteral(">\r\n    <div");
            WriteLiteral(" class=\"ibox-title\"");
            WriteLiteral(">\r\n        <div");
            WriteLiteral(" class=\"ibox-tools pull-left\"");
            WriteLiteral(">\r\n            <button");
            WriteLiteral(" type=\"button\"");
            WriteLiteral(" class=\"btn btn-primary btn-xs\"");
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 522), Tuple.Create("\"", 578)
            
            #line 15 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
, Tuple.Create(Tuple.Create("", 532), Tuple.Create("Websites.AddVirtualDirectory(this,", 532), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create("", 566), Tuple.Create<System.Object, System.Int32>(relativeName
            
            #line default
            #line hidden
            , 566), false)
            , Tuple.Create(Tuple.Create("", 576), Tuple.Create(");", 576), true));
            WriteLiteral("><i");
            WriteLiteral(" class=\"fa fa-plus\"");
            WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 15 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                                                                                                       Write(Localizer.T(Html, "website-dashboard", "addnew"));

#line default
#line hidden
            WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n    <div");
            WriteLiteral(" class=\"ibox-content\"");
            WriteLiteral(">\r\n        <table");
            WriteLiteral(" class=\"table table-hover margin bottom\"");
            WriteLiteral(">\r\n            <thead>\r\n                <tr>\r\n                    <th>");
            
            #line 22 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                   Write(Localizer.T(Html, "website-dashboard", "VirtualDirectory"));

#line default
#line hidden
            WriteLiteral("</th>\r\n                    <th>");
            
            #line 23 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                   Write(Localizer.T(Html, "website-dashboard", "PhysicalPath"));

#line default
#line hidden
            WriteLiteral("</th>\r\n");
            
            #line 24 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                    
                    if (string.Equals(serverType, "Windows", StringComparison.InvariantCultureIgnoreCase)) {
                        

#line default
#line hidden
            WriteLiteral("                        <th>");
            
            #line 26 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                       Write(Localizer.T(Html, "website-dashboard", "ApplicationPool"));

#line default
#line hidden
            WriteLiteral("</th>\r\n");
            
            #line 27 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                    }
                    
                

#line default
#line hidden
            WriteLiteral("                    <th");
            WriteLiteral(" class=\"text-right\"");
            WriteLiteral(">");
            
            #line 29 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                          Write(Localizer.T(Html, "website-dashboard", "Action"));

#line default
#line hidden
            WriteLiteral("</th>\r\n                </tr>\r\n            </thead>\r\n            <tbody>\r\n");
            
            #line 34 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                   if (Model.VirtualDirectories.Count > 0){
                        foreach (var vd in Model.VirtualDirectories) {
                            

#line default
#line hidden
            WriteLiteral("                            <tr>\r\n                                <td>\r\n");
            
            #line 38 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                               
                                var vdUrl = string.Empty;
                                var vdName = string.Empty;

                                vdUrl = "http://" + websiteName + "/" + vd.VirtualDirectoryName;
                                vdName = "/" + vd.VirtualDirectoryName;
                            
                            

#line default
#line hidden
            WriteLiteral("\r\n");
            
            #line 44 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                     if (string.IsNullOrEmpty(vd.SystemUser)) {
                                        

#line default
#line hidden
            WriteLiteral("                                        <a");
            WriteAttribute("href", Tuple.Create(" href=\"", 2294), Tuple.Create("\"", 2305)
            
            #line 45 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
, Tuple.Create(Tuple.Create("", 2301), Tuple.Create<System.Object, System.Int32>(vdUrl
            
            #line default
            #line hidden
            , 2301), false)
            );
            WriteLiteral(" target=\"_blank\"");
            WriteLiteral(">");
            
            #line 45 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                        Write(vdName);

#line default
#line hidden
            WriteLiteral("</a>\r\n");
            
            #line 46 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                    }
                                    else {
                                        

#line default
#line hidden
            WriteLiteral("                                        <a");
            WriteAttribute("href", Tuple.Create(" href=\"", 2498), Tuple.Create("\"", 2509)
            
            #line 48 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
, Tuple.Create(Tuple.Create("", 2505), Tuple.Create<System.Object, System.Int32>(vdUrl
            
            #line default
            #line hidden
            , 2505), false)
            );
            WriteLiteral(" target=\"_blank\"");
            WriteLiteral(">");
            
            #line 48 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                        Write(vdName);

#line default
#line hidden
            WriteLiteral("</a>");
            WriteLiteral("&nbsp;&nbsp;");
            WriteLiteral("<i");
            WriteLiteral(" class=\"fa fa-lock\"");
            WriteLiteral(" aria-hidden=\"true\"");
            WriteLiteral("></i>\r\n");
            
            #line 49 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                    
                                    }
                                

#line default
#line hidden
            WriteLiteral("\r\n                                </td>\r\n                                <td>\r\n");
            WriteLiteral("                                    ");
            
            #line 56 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                               Write(vd.VirDirectoryRootPath);

#line default
#line hidden
            WriteLiteral("\r\n                                </td>\r\n");
            
            #line 58 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                 if (string.Equals(serverType, "Windows", StringComparison.InvariantCultureIgnoreCase)) {
                                

#line default
#line hidden
            WriteLiteral("                                    <td>\r\n");
            WriteLiteral("                                        ");
            
            #line 61 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                   Write(vd.ApplicationPoolName);

#line default
#line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                                    </td>\r\n");
            
            #line 63 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                }
                                

#line default
#line hidden
            WriteLiteral("                                ");
            
            #line 65 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                 if (string.IsNullOrEmpty(vd.SystemUser)) {
                                

#line default
#line hidden
            WriteLiteral("                                    <td");
            WriteLiteral(" class=\"text-right small\"");
            WriteLiteral("><a");
            WriteLiteral(" data-placement=\"top\"");
            WriteLiteral(" style=\"color:#337ab7;\"");
            WriteLiteral(" class=\"text-info popover2 mycloseclass\"");
            WriteLiteral(" id=\"passwordprotectedpopover\"");
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3537), Tuple.Create("\"", 3624)
            
            #line 67 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
, Tuple.Create(Tuple.Create("", 3547), Tuple.Create("OpenProtectedPopover(this,escape('", 3547), true)
                
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create("", 3581), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(vd.VirtualDirectoryName)
            
            #line default
            #line hidden
            , 3581), false)
            , Tuple.Create(Tuple.Create("", 3621), Tuple.Create("'))", 3621), true));
            WriteLiteral(" data-toggle=\"popover\"");
            WriteLiteral(" data-container=\"body\"");
            WriteLiteral(" data-html=\"true\"");
            WriteLiteral(" href=\"javascript:void(0);\"");
            WriteLiteral(">");
            
            #line 67 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                                                                                                                                                                                              Write(Localizer.T(Html, "website-dashboard", "passwordprotected"));

#line default
#line hidden
            WriteLiteral("</a> | <a");
            WriteLiteral(" href=\"javascript:void(0);\"");
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3799), Tuple.Create("\"", 3908)
            
            #line 68 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
, Tuple.Create(Tuple.Create("", 3809), Tuple.Create("Websites.EditVirtualDirectory(this,", 3809), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create(" ", 3844), Tuple.Create<System.Object, System.Int32>(relativeName
            
            #line default
            #line hidden
            , 3845), false)
            , Tuple.Create(Tuple.Create("", 3855), Tuple.Create(",escape('", 3855), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create("", 3864), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(vd.VirtualDirectoryName)
            
            #line default
            #line hidden
            , 3864), false)
            , Tuple.Create(Tuple.Create("", 3904), Tuple.Create("'));", 3904), true));
            WriteLiteral(">");
            
            #line 68 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                                                                                                                                                                                                                   Write(Localizer.T(Html, "website-dashboard", "edit"));

#line default
#line hidden
            WriteLiteral("</a> | <a");
            WriteLiteral(" href=\"javascript:void(0);\"");
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3982), Tuple.Create("\"", 4107)
            
            #line 69 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
, Tuple.Create(Tuple.Create("", 3992), Tuple.Create("Websites.ACLPermssions(this,", 3992), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create(" ", 4020), Tuple.Create<System.Object, System.Int32>(relativeName
            
            #line default
            #line hidden
            , 4021), false)
            , Tuple.Create(Tuple.Create("", 4031), Tuple.Create(",encodeURI('", 4031), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create("", 4043), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(vd.VirDirectoryRootPath)
            
            #line default
            #line hidden
            , 4043), false)
            , Tuple.Create(Tuple.Create("", 4103), Tuple.Create("'));", 4103), true));
            WriteLiteral(">");
            
            #line 69 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                                                                                                                                                                                                                                                        Write(Localizer.T(Html, "website-dashboard", "aclpermissions"));

#line default
#line hidden
            WriteLiteral("</a> | <a");
            WriteLiteral(" href=\"javascript:void(0);\"");
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 4191), Tuple.Create("\"", 4302)
            
            #line 70 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
, Tuple.Create(Tuple.Create("", 4201), Tuple.Create("Websites.DeleteVirtualDirectory(this,", 4201), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create(" ", 4238), Tuple.Create<System.Object, System.Int32>(relativeName
            
            #line default
            #line hidden
            , 4239), false)
            , Tuple.Create(Tuple.Create("", 4249), Tuple.Create(",escape('", 4249), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create("", 4258), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(vd.VirtualDirectoryName)
            
            #line default
            #line hidden
            , 4258), false)
            , Tuple.Create(Tuple.Create("", 4298), Tuple.Create("'));", 4298), true));
            WriteLiteral(">");
            
            #line 70 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                                                                                                                                                                                                                                                                  Write(Localizer.T(Html, "website-dashboard", "del"));

#line default
#line hidden
            WriteLiteral("</a></td>\r\n");
            
            #line 71 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                    }
                                    else {
                                

#line default
#line hidden
            WriteLiteral("                                    <td");
            WriteLiteral(" class=\"text-right small\"");
            WriteLiteral("><a");
            WriteLiteral(" data-placement=\"top\"");
            WriteLiteral(" style=\"color:#337ab7;\"");
            WriteLiteral(" class=\"text-info popover2 mycloseclass\"");
            WriteLiteral(" id=\"changepasswordpopover\"");
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 4636), Tuple.Create("\"", 4755)
            
            #line 73 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
, Tuple.Create(Tuple.Create("", 4646), Tuple.Create("OpenPopover(this,escape('", 4646), true)
                
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create("", 4671), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(vd.SystemUser)
            
            #line default
            #line hidden
            , 4671), false)
            , Tuple.Create(Tuple.Create("", 4701), Tuple.Create("'),escape('", 4701), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create("", 4712), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(vd.VirtualDirectoryName)
            
            #line default
            #line hidden
            , 4712), false)
            , Tuple.Create(Tuple.Create("", 4752), Tuple.Create("'))", 4752), true));
            WriteLiteral(" data-toggle=\"popover\"");
            WriteLiteral(" data-container=\"body\"");
            WriteLiteral(" data-html=\"true\"");
            WriteLiteral(" href=\"javascript:void(0);\"");
            WriteLiteral(">");
            
            #line 73 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                                                                                                                                                                          Write(Localizer.T(Html, "website-dashboard", "changepassword"));

#line default
#line hidden
            WriteLiteral("</a> | <a");
            WriteLiteral(" href=\"javascript:void(0);\"");
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 4927), Tuple.Create("\"", 5036)
            
            #line 74 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
, Tuple.Create(Tuple.Create("", 4937), Tuple.Create("Websites.EditVirtualDirectory(this,", 4937), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create(" ", 4972), Tuple.Create<System.Object, System.Int32>(relativeName
            
            #line default
            #line hidden
            , 4973), false)
            , Tuple.Create(Tuple.Create("", 4983), Tuple.Create(",escape('", 4983), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create("", 4992), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(vd.VirtualDirectoryName)
            
            #line default
            #line hidden
            , 4992), false)
            , Tuple.Create(Tuple.Create("", 5032), Tuple.Create("'));", 5032), true));
            WriteLiteral(">");
            
            #line 74 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                                                                                                                                                                                                                   Write(Localizer.T(Html, "website-dashboard", "edit"));

#line default
#line hidden
            WriteLiteral("</a> | <a");
            WriteLiteral(" href=\"javascript:void(0);\"");
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 5110), Tuple.Create("\"", 5235)
            
            #line 75 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
, Tuple.Create(Tuple.Create("", 5120), Tuple.Create("Websites.ACLPermssions(this,", 5120), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create(" ", 5148), Tuple.Create<System.Object, System.Int32>(relativeName
            
            #line default
            #line hidden
            , 5149), false)
            , Tuple.Create(Tuple.Create("", 5159), Tuple.Create(",encodeURI('", 5159), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create("", 5171), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(vd.VirDirectoryRootPath)
            
            #line default
            #line hidden
            , 5171), false)
            , Tuple.Create(Tuple.Create("", 5231), Tuple.Create("'));", 5231), true));
            WriteLiteral(">");
            
            #line 75 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                                                                                                                                                                                                                                                        Write(Localizer.T(Html, "website-dashboard", "aclpermissions"));

#line default
#line hidden
            WriteLiteral("</a> | <a");
            WriteLiteral(" href=\"javascript:void(0);\"");
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 5319), Tuple.Create("\"", 5430)
            
            #line 76 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
, Tuple.Create(Tuple.Create("", 5329), Tuple.Create("Websites.DeleteVirtualDirectory(this,", 5329), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create(" ", 5366), Tuple.Create<System.Object, System.Int32>(relativeName
            
            #line default
            #line hidden
            , 5367), false)
            , Tuple.Create(Tuple.Create("", 5377), Tuple.Create(",escape('", 5377), true)
            
            #line default
            #line hidden
            , Tuple.Create(Tuple.Create("", 5386), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(vd.VirtualDirectoryName)
            
            #line default
            #line hidden
            , 5386), false)
            , Tuple.Create(Tuple.Create("", 5426), Tuple.Create("'));", 5426), true));
            WriteLiteral(">");
            
            #line 76 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                                                                                                                                                                                                                                                                  Write(Localizer.T(Html, "website-dashboard", "del"));

#line default
#line hidden
            WriteLiteral("</a></td>\r\n");
            
            #line 77 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                }

#line default
#line hidden
            WriteLiteral("                            </tr>\r\n");
            
            #line 79 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                        }
                    }
                    else{

#line default
#line hidden
            WriteLiteral("                        <tr>\r\n                            <td");
            WriteLiteral(" colspan=\"4\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                                ");
            
            #line 82 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                           Write(Localizer.T(Html, "website-dashboard", "NoVirtualDirectoriesFound"));

#line default
#line hidden
            WriteLiteral("\r\n                            </td>\r\n                        </tr>\r\n");
            
            #line 85 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                    }

#line default
#line hidden
            WriteLiteral("\r\n            </tbody>\r\n        </table>\r\n\r\n     \r\n        <script>\r\n            function ShowProtectedPopOver(sender, vdName) {\r\n                Common.ChangePopoverPassword(sender, \'");
            
            #line 93 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                Write(Localizer.T(Html, "website-dashboard", "PasswordProtected"));

#line default
#line hidden
            WriteLiteral("\', \'Websites/ChangeVDPasswordPartialView?websiteId=");
            
            #line 93 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                                                                                                 Write(relativeName);

#line default
#line hidden
            WriteLiteral("&passProtectedPopover=true&vdName=\' + vdName + \'\');\r\n            }\r\n            fun" +
"ction ShowPopOver(sender, sysUserName, vdName) {\r\n                Common.ChangePo" +
"poverPassword(sender, \'");
            
            #line 96 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                        Write(Localizer.T(Html, "website-dashboard", "ChangePassword"));

#line default
#line hidden
            WriteLiteral("\', \'Websites/ChangeVDPasswordPartialView?websiteId=");
            
            #line 96 "D:\Users\Administrator.BUILDHOST\Desktop\WebUI\SourceCode\HC.Web\Views\Websites\VirtualDirectories.cshtml"
                                                                                                                         Write(relativeName);

#line default
#line hidden
            WriteLiteral("&passProtectedPopover=false&sysUserName=\' + sysUserName + \'&vdName=\' + vdName " +
"+ \'\');\r\n            }\r\n            \r\n            function OpenPopover(sender,sysU" +
"serName,vdName) {\r\n                ShowPopOver(sender,sysUserName,vdName);\r\n    " +
"        };\r\n            function OpenProtectedPopover(sender, vdName) {\r\n            " +
"    ShowProtectedPopOver(sender, vdName);\r\n            };\r\n        \r\n\r\n    $(doc" +
"ument).click(function (e) {\r\n        if (typeof $(e.target).data(\'original-titl" +
"e\') == \'undefined\' && !$(e.target).parents().is(\'.popover.in\')\r\n            && " +
"$(e.target).closest(\'div.swal2-modal\').length == 0 || $(e.target).is(\'.close\')) {" +
"\r\n            $(\'.mycloseclass\').popover(\'hide\');\r\n        }\r\n    });\r\n\r\n           " +
"\r\n        </script>\r\n    </div>\r\n</div>\r\n\r\n\r\n");
        }
    }
}
#pragma warning restore 1591

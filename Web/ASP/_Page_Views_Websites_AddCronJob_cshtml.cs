#pragma warning disable 1591

namespace ASP
{
    #line 1 "index.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    using System;
    using System.Collections.Generic;
    
    #line 2 "index.cshtml"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class _Page_Views_Websites_AddCronJob_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Website.CronJobModel>
    {
        public _Page_Views_Websites_AddCronJob_cshtml()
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

Model.Title = Model.CronJobId > 0 ? BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EditCronJob") : BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "AddCronJob");
Model.BredCrums = new List<string>
{
 
BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Quick-Link1-VDManage"), BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", Model.CronJobId > 0 ? "EditCronJob" : "AddCronJob")
};

WriteLiteral("\r\n\r\n");

            
            #line 14 "AddCronJob.cshtml"
  
    var options = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        OnBegin = "Layout.Loading(true);",
        OnComplete = "AddCompleteClose"
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


            
            #line 24 "AddCronJob.cshtml"
using (Ajax.BeginForm("CreateCronJob", "Websites", options, new { @class = "form-horizontal", id = "addcronjob", name = "addcronjob" }))
{

            
            #line default
            #line hidden

            
            #line 25 "AddCronJob.cshtml"
Write(Html.Hidden("websiteId", Model.WebsiteId));

            
            #line default
            #line hidden

            
            #line 26 "AddCronJob.cshtml"
Write(Html.Hidden("CronJobId", Model.CronJobId));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 28 "AddCronJob.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "ScriptToRun"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"input-group\"");

WriteLiteral(">\r\n");

WriteLiteral("                <span");

WriteLiteral(" class=\"input-group-addon\"");

WriteLiteral(" id=\"mypathname\"");

WriteLiteral(">");


            
            #line 32 "AddCronJob.cshtml"
                                                       Write(ViewBag.WebUrl);

            
            #line default
            #line hidden

            
            #line 32 "AddCronJob.cshtml"
                                                                               Write(ViewBag.WebsiteName);

            
            #line default
            #line hidden
WriteLiteral("/</span>");

WriteLiteral("\r\n");

WriteLiteral("                ");


            
            #line 33 "AddCronJob.cshtml"
           Write(Html.TextBoxFor(model => model.CJCommand, new { @class = "form-control mandatory" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n            </div>\r\n");

WriteLiteral("            ");


            
            #line 38 "AddCronJob.cshtml"
       Write(Html.ValidationMessageFor(model => model.CJCommand));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n        </div>\r\n");


            
            #line 40 "AddCronJob.cshtml"
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EmailAddress"), Html.TextBoxFor(model => model.EmailAddress, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.EmailAddress), false, "", "", "", BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "CjMessageNote"), false));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"cjminute\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 42 "AddCronJob.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Minute"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <select");

WriteLiteral(" aria-invalid=\"false\"");

WriteLiteral(" id=\"CJMinute\"");

WriteLiteral(" name=\"CJMinute\"");

WriteLiteral(" class=\"form-control control-medium selectbox valid\"");

WriteLiteral(">\r\n                    <option");

WriteLiteral(" value=\"*\"");

WriteLiteral(" ");


            
            #line 44 "AddCronJob.cshtml"
                                    Write(Model.CJMinute == "*" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 44 "AddCronJob.cshtml"
                                                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EveryMinute"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"*/2\"");

WriteLiteral(" ");


            
            #line 45 "AddCronJob.cshtml"
                                      Write(Model.CJMinute == "*/2" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 45 "AddCronJob.cshtml"
                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EveryOtherMinute"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"*/5\"");

WriteLiteral(" ");


            
            #line 46 "AddCronJob.cshtml"
                                      Write(Model.CJMinute == "*/5" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 46 "AddCronJob.cshtml"
                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EveryFiveMinute"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"*/10\"");

WriteLiteral(" ");


            
            #line 47 "AddCronJob.cshtml"
                                       Write(Model.CJMinute == "*/10" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 47 "AddCronJob.cshtml"
                                                                                          Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EveryTenMinute"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"*/15\"");

WriteLiteral(" ");


            
            #line 48 "AddCronJob.cshtml"
                                       Write(Model.CJMinute == "*/15" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 48 "AddCronJob.cshtml"
                                                                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EveryFifteenMinute"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"00\"");

WriteLiteral(" ");


            
            #line 49 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "00" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">00</option>\r\n                    <option");

WriteLiteral(" value=\"01\"");

WriteLiteral(" ");


            
            #line 50 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "01" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">01</option>\r\n                    <option");

WriteLiteral(" value=\"02\"");

WriteLiteral(" ");


            
            #line 51 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "02" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">02</option>\r\n                    <option");

WriteLiteral(" value=\"03\"");

WriteLiteral(" ");


            
            #line 52 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "03" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">03</option>\r\n                    <option");

WriteLiteral(" value=\"04\"");

WriteLiteral(" ");


            
            #line 53 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "04" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">04</option>\r\n                    <option");

WriteLiteral(" value=\"05\"");

WriteLiteral(" ");


            
            #line 54 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "05" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">05</option>\r\n                    <option");

WriteLiteral(" value=\"06\"");

WriteLiteral(" ");


            
            #line 55 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "06" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">06</option>\r\n                    <option");

WriteLiteral(" value=\"07\"");

WriteLiteral(" ");


            
            #line 56 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "07" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">07</option>\r\n                    <option");

WriteLiteral(" value=\"08\"");

WriteLiteral(" ");


            
            #line 57 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "08" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">08</option>\r\n                    <option");

WriteLiteral(" value=\"09\"");

WriteLiteral(" ");


            
            #line 58 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "09" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">09</option>\r\n                    <option");

WriteLiteral(" value=\"10\"");

WriteLiteral(" ");


            
            #line 59 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "10" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">10</option>\r\n                    <option");

WriteLiteral(" value=\"11\"");

WriteLiteral(" ");


            
            #line 60 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "11" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">11</option>\r\n                    <option");

WriteLiteral(" value=\"12\"");

WriteLiteral(" ");


            
            #line 61 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "12" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">12</option>\r\n                    <option");

WriteLiteral(" value=\"13\"");

WriteLiteral(" ");


            
            #line 62 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "13" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">13</option>\r\n                    <option");

WriteLiteral(" value=\"14\"");

WriteLiteral(" ");


            
            #line 63 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "14" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">14</option>\r\n                    <option");

WriteLiteral(" value=\"15\"");

WriteLiteral(" ");


            
            #line 64 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "15" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">15</option>\r\n                    <option");

WriteLiteral(" value=\"16\"");

WriteLiteral(" ");


            
            #line 65 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "16" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">16</option>\r\n                    <option");

WriteLiteral(" value=\"17\"");

WriteLiteral(" ");


            
            #line 66 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "17" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">17</option>\r\n                    <option");

WriteLiteral(" value=\"18\"");

WriteLiteral(" ");


            
            #line 67 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "18" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">18</option>\r\n                    <option");

WriteLiteral(" value=\"19\"");

WriteLiteral(" ");


            
            #line 68 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "19" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">19</option>\r\n                    <option");

WriteLiteral(" value=\"20\"");

WriteLiteral(" ");


            
            #line 69 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "20" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">20</option>\r\n                    <option");

WriteLiteral(" value=\"21\"");

WriteLiteral(" ");


            
            #line 70 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "21" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">21</option>\r\n                    <option");

WriteLiteral(" value=\"22\"");

WriteLiteral(" ");


            
            #line 71 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "22" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">22</option>\r\n                    <option");

WriteLiteral(" value=\"23\"");

WriteLiteral(" ");


            
            #line 72 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "23" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">23</option>\r\n                    <option");

WriteLiteral(" value=\"24\"");

WriteLiteral(" ");


            
            #line 73 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "24" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">24</option>\r\n                    <option");

WriteLiteral(" value=\"25\"");

WriteLiteral(" ");


            
            #line 74 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "25" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">25</option>\r\n                    <option");

WriteLiteral(" value=\"26\"");

WriteLiteral(" ");


            
            #line 75 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "26" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">26</option>\r\n                    <option");

WriteLiteral(" value=\"27\"");

WriteLiteral(" ");


            
            #line 76 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "27" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">27</option>\r\n                    <option");

WriteLiteral(" value=\"28\"");

WriteLiteral(" ");


            
            #line 77 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "28" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">28</option>\r\n                    <option");

WriteLiteral(" value=\"29\"");

WriteLiteral(" ");


            
            #line 78 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "29" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">29</option>\r\n                    <option");

WriteLiteral(" value=\"30\"");

WriteLiteral(" ");


            
            #line 79 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "30" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">30</option>\r\n                    <option");

WriteLiteral(" value=\"31\"");

WriteLiteral(" ");


            
            #line 80 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "31" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">31</option>\r\n                    <option");

WriteLiteral(" value=\"32\"");

WriteLiteral(" ");


            
            #line 81 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "32" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">32</option>\r\n                    <option");

WriteLiteral(" value=\"33\"");

WriteLiteral(" ");


            
            #line 82 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "33" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">33</option>\r\n                    <option");

WriteLiteral(" value=\"34\"");

WriteLiteral(" ");


            
            #line 83 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "34" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">34</option>\r\n                    <option");

WriteLiteral(" value=\"35\"");

WriteLiteral(" ");


            
            #line 84 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "35" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">35</option>\r\n                    <option");

WriteLiteral(" value=\"36\"");

WriteLiteral(" ");


            
            #line 85 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "36" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">36</option>\r\n                    <option");

WriteLiteral(" value=\"37\"");

WriteLiteral(" ");


            
            #line 86 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "37" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">37</option>\r\n                    <option");

WriteLiteral(" value=\"38\"");

WriteLiteral(" ");


            
            #line 87 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "38" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">38</option>\r\n                    <option");

WriteLiteral(" value=\"39\"");

WriteLiteral(" ");


            
            #line 88 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "39" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">39</option>\r\n                    <option");

WriteLiteral(" value=\"40\"");

WriteLiteral(" ");


            
            #line 89 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "40" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">40</option>\r\n                    <option");

WriteLiteral(" value=\"41\"");

WriteLiteral(" ");


            
            #line 90 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "41" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">41</option>\r\n                    <option");

WriteLiteral(" value=\"42\"");

WriteLiteral(" ");


            
            #line 91 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "42" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">42</option>\r\n                    <option");

WriteLiteral(" value=\"43\"");

WriteLiteral(" ");


            
            #line 92 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "43" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">43</option>\r\n                    <option");

WriteLiteral(" value=\"44\"");

WriteLiteral(" ");


            
            #line 93 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "44" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">44</option>\r\n                    <option");

WriteLiteral(" value=\"45\"");

WriteLiteral(" ");


            
            #line 94 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "45" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">45</option>\r\n                    <option");

WriteLiteral(" value=\"46\"");

WriteLiteral(" ");


            
            #line 95 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "46" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">46</option>\r\n                    <option");

WriteLiteral(" value=\"47\"");

WriteLiteral(" ");


            
            #line 96 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "47" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">47</option>\r\n                    <option");

WriteLiteral(" value=\"48\"");

WriteLiteral(" ");


            
            #line 97 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "48" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">48</option>\r\n                    <option");

WriteLiteral(" value=\"49\"");

WriteLiteral(" ");


            
            #line 98 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "49" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">49</option>\r\n                    <option");

WriteLiteral(" value=\"50\"");

WriteLiteral(" ");


            
            #line 99 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "50" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">50</option>\r\n                    <option");

WriteLiteral(" value=\"51\"");

WriteLiteral(" ");


            
            #line 100 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "51" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">51</option>\r\n                    <option");

WriteLiteral(" value=\"52\"");

WriteLiteral(" ");


            
            #line 101 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "52" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">52</option>\r\n                    <option");

WriteLiteral(" value=\"53\"");

WriteLiteral(" ");


            
            #line 102 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "53" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">53</option>\r\n                    <option");

WriteLiteral(" value=\"54\"");

WriteLiteral(" ");


            
            #line 103 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "54" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">54</option>\r\n                    <option");

WriteLiteral(" value=\"55\"");

WriteLiteral(" ");


            
            #line 104 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "55" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">55</option>\r\n                    <option");

WriteLiteral(" value=\"56\"");

WriteLiteral(" ");


            
            #line 105 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "56" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">56</option>\r\n                    <option");

WriteLiteral(" value=\"57\"");

WriteLiteral(" ");


            
            #line 106 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "57" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">57</option>\r\n                    <option");

WriteLiteral(" value=\"58\"");

WriteLiteral(" ");


            
            #line 107 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "58" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">58</option>\r\n                    <option");

WriteLiteral(" value=\"59\"");

WriteLiteral(" ");


            
            #line 108 "AddCronJob.cshtml"
                                Write(Model.CJMinute == "59" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">59</option>\r\n                </select>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"cjhour\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 112 "AddCronJob.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Hour"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <select");

WriteLiteral(" aria-invalid=\"false\"");

WriteLiteral(" id=\"CJHour\"");

WriteLiteral(" name=\"CJHour\"");

WriteLiteral(" class=\"form-control control-medium selectbox valid\"");

WriteLiteral(">\r\n                    <option");

WriteLiteral(" value=\"*\"");

WriteLiteral(" ");


            
            #line 114 "AddCronJob.cshtml"
                                    Write(Model.CJHour == "*" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 114 "AddCronJob.cshtml"
                                                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EveryHour"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"*/2\"");

WriteLiteral(" ");


            
            #line 115 "AddCronJob.cshtml"
                                      Write(Model.CJHour == "*/2" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 115 "AddCronJob.cshtml"
                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EveryOtherHours"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"*/3\"");

WriteLiteral(" ");


            
            #line 116 "AddCronJob.cshtml"
                                      Write(Model.CJHour == "*/3" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 116 "AddCronJob.cshtml"
                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EveryThreeHours"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"*/4\"");

WriteLiteral(" ");


            
            #line 117 "AddCronJob.cshtml"
                                      Write(Model.CJHour == "*/4" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 117 "AddCronJob.cshtml"
                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EveryFourHours"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"*/5\"");

WriteLiteral(" ");


            
            #line 118 "AddCronJob.cshtml"
                                      Write(Model.CJHour == "*/5" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 118 "AddCronJob.cshtml"
                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EveryFiveHours"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"*/6\"");

WriteLiteral(" ");


            
            #line 119 "AddCronJob.cshtml"
                                      Write(Model.CJHour == "*/6" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 119 "AddCronJob.cshtml"
                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EverySixHours"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"00\"");

WriteLiteral(" ");


            
            #line 120 "AddCronJob.cshtml"
                                Write(Model.CJHour == "00" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 120 "AddCronJob.cshtml"
                                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Midnight"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"01\"");

WriteLiteral(" ");


            
            #line 121 "AddCronJob.cshtml"
                                Write(Model.CJHour == "01" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">01</option>\r\n                    <option");

WriteLiteral(" value=\"02\"");

WriteLiteral(" ");


            
            #line 122 "AddCronJob.cshtml"
                                Write(Model.CJHour == "02" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">02</option>\r\n                    <option");

WriteLiteral(" value=\"03\"");

WriteLiteral(" ");


            
            #line 123 "AddCronJob.cshtml"
                                Write(Model.CJHour == "03" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">03</option>\r\n                    <option");

WriteLiteral(" value=\"04\"");

WriteLiteral(" ");


            
            #line 124 "AddCronJob.cshtml"
                                Write(Model.CJHour == "04" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">04</option>\r\n                    <option");

WriteLiteral(" value=\"05\"");

WriteLiteral(" ");


            
            #line 125 "AddCronJob.cshtml"
                                Write(Model.CJHour == "05" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">05</option>\r\n                    <option");

WriteLiteral(" value=\"06\"");

WriteLiteral(" ");


            
            #line 126 "AddCronJob.cshtml"
                                Write(Model.CJHour == "06" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">06</option>\r\n                    <option");

WriteLiteral(" value=\"07\"");

WriteLiteral(" ");


            
            #line 127 "AddCronJob.cshtml"
                                Write(Model.CJHour == "07" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">07</option>\r\n                    <option");

WriteLiteral(" value=\"08\"");

WriteLiteral(" ");


            
            #line 128 "AddCronJob.cshtml"
                                Write(Model.CJHour == "08" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">08</option>\r\n                    <option");

WriteLiteral(" value=\"09\"");

WriteLiteral(" ");


            
            #line 129 "AddCronJob.cshtml"
                                Write(Model.CJHour == "09" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">09</option>\r\n                    <option");

WriteLiteral(" value=\"10\"");

WriteLiteral(" ");


            
            #line 130 "AddCronJob.cshtml"
                                Write(Model.CJHour == "10" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">10</option>\r\n                    <option");

WriteLiteral(" value=\"11\"");

WriteLiteral(" ");


            
            #line 131 "AddCronJob.cshtml"
                                Write(Model.CJHour == "11" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">11</option>\r\n                    <option");

WriteLiteral(" value=\"12\"");

WriteLiteral(" ");


            
            #line 132 "AddCronJob.cshtml"
                                Write(Model.CJHour == "12" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">12</option>\r\n                    <option");

WriteLiteral(" value=\"13\"");

WriteLiteral(" ");


            
            #line 133 "AddCronJob.cshtml"
                                Write(Model.CJHour == "13" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">13</option>\r\n                    <option");

WriteLiteral(" value=\"14\"");

WriteLiteral(" ");


            
            #line 134 "AddCronJob.cshtml"
                                Write(Model.CJHour == "14" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">14</option>\r\n                    <option");

WriteLiteral(" value=\"15\"");

WriteLiteral(" ");


            
            #line 135 "AddCronJob.cshtml"
                                Write(Model.CJHour == "15" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">15</option>\r\n                    <option");

WriteLiteral(" value=\"16\"");

WriteLiteral(" ");


            
            #line 136 "AddCronJob.cshtml"
                                Write(Model.CJHour == "16" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">16</option>\r\n                    <option");

WriteLiteral(" value=\"17\"");

WriteLiteral(" ");


            
            #line 137 "AddCronJob.cshtml"
                                Write(Model.CJHour == "17" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">17</option>\r\n                    <option");

WriteLiteral(" value=\"18\"");

WriteLiteral(" ");


            
            #line 138 "AddCronJob.cshtml"
                                Write(Model.CJHour == "18" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">18</option>\r\n                    <option");

WriteLiteral(" value=\"19\"");

WriteLiteral(" ");


            
            #line 139 "AddCronJob.cshtml"
                                Write(Model.CJHour == "19" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">19</option>\r\n                    <option");

WriteLiteral(" value=\"20\"");

WriteLiteral(" ");


            
            #line 140 "AddCronJob.cshtml"
                                Write(Model.CJHour == "20" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">20</option>\r\n                    <option");

WriteLiteral(" value=\"21\"");

WriteLiteral(" ");


            
            #line 141 "AddCronJob.cshtml"
                                Write(Model.CJHour == "21" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">21</option>\r\n                    <option");

WriteLiteral(" value=\"22\"");

WriteLiteral(" ");


            
            #line 142 "AddCronJob.cshtml"
                                Write(Model.CJHour == "22" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">22</option>\r\n                    <option");

WriteLiteral(" value=\"23\"");

WriteLiteral(" ");


            
            #line 143 "AddCronJob.cshtml"
                                Write(Model.CJHour == "23" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">23</option>\r\n                </select>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"cjday\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 147 "AddCronJob.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Day"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <select");

WriteLiteral(" aria-invalid=\"false\"");

WriteLiteral(" id=\"CJDay\"");

WriteLiteral(" name=\"CJDay\"");

WriteLiteral(" class=\"form-control control-medium selectbox valid\"");

WriteLiteral(">\r\n                    <option");

WriteLiteral(" value=\"*\"");

WriteLiteral(" ");


            
            #line 149 "AddCronJob.cshtml"
                                    Write(Model.CJDay == "*" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 149 "AddCronJob.cshtml"
                                                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EveryDay"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"01\"");

WriteLiteral(" ");


            
            #line 150 "AddCronJob.cshtml"
                                Write(Model.CJDay == "01" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">01</option>\r\n                    <option");

WriteLiteral(" value=\"02\"");

WriteLiteral(" ");


            
            #line 151 "AddCronJob.cshtml"
                                Write(Model.CJDay == "02" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">02</option>\r\n                    <option");

WriteLiteral(" value=\"03\"");

WriteLiteral(" ");


            
            #line 152 "AddCronJob.cshtml"
                                Write(Model.CJDay == "03" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">03</option>\r\n                    <option");

WriteLiteral(" value=\"04\"");

WriteLiteral(" ");


            
            #line 153 "AddCronJob.cshtml"
                                Write(Model.CJDay == "04" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">04</option>\r\n                    <option");

WriteLiteral(" value=\"05\"");

WriteLiteral(" ");


            
            #line 154 "AddCronJob.cshtml"
                                Write(Model.CJDay == "05" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">05</option>\r\n                    <option");

WriteLiteral(" value=\"06\"");

WriteLiteral(" ");


            
            #line 155 "AddCronJob.cshtml"
                                Write(Model.CJDay == "06" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">06</option>\r\n                    <option");

WriteLiteral(" value=\"07\"");

WriteLiteral(" ");


            
            #line 156 "AddCronJob.cshtml"
                                Write(Model.CJDay == "07" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">07</option>\r\n                    <option");

WriteLiteral(" value=\"08\"");

WriteLiteral(" ");


            
            #line 157 "AddCronJob.cshtml"
                                Write(Model.CJDay == "08" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">08</option>\r\n                    <option");

WriteLiteral(" value=\"09\"");

WriteLiteral(" ");


            
            #line 158 "AddCronJob.cshtml"
                                Write(Model.CJDay == "09" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">09</option>\r\n                    <option");

WriteLiteral(" value=\"10\"");

WriteLiteral(" ");


            
            #line 159 "AddCronJob.cshtml"
                                Write(Model.CJDay == "10" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">10</option>\r\n                    <option");

WriteLiteral(" value=\"11\"");

WriteLiteral(" ");


            
            #line 160 "AddCronJob.cshtml"
                                Write(Model.CJDay == "11" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">11</option>\r\n                    <option");

WriteLiteral(" value=\"12\"");

WriteLiteral(" ");


            
            #line 161 "AddCronJob.cshtml"
                                Write(Model.CJDay == "12" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">12</option>\r\n                    <option");

WriteLiteral(" value=\"13\"");

WriteLiteral(" ");


            
            #line 162 "AddCronJob.cshtml"
                                Write(Model.CJDay == "13" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">13</option>\r\n                    <option");

WriteLiteral(" value=\"14\"");

WriteLiteral(" ");


            
            #line 163 "AddCronJob.cshtml"
                                Write(Model.CJDay == "14" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">14</option>\r\n                    <option");

WriteLiteral(" value=\"15\"");

WriteLiteral(" ");


            
            #line 164 "AddCronJob.cshtml"
                                Write(Model.CJDay == "15" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">15</option>\r\n                    <option");

WriteLiteral(" value=\"16\"");

WriteLiteral(" ");


            
            #line 165 "AddCronJob.cshtml"
                                Write(Model.CJDay == "16" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">16</option>\r\n                    <option");

WriteLiteral(" value=\"17\"");

WriteLiteral(" ");


            
            #line 166 "AddCronJob.cshtml"
                                Write(Model.CJDay == "17" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">17</option>\r\n                    <option");

WriteLiteral(" value=\"18\"");

WriteLiteral(" ");


            
            #line 167 "AddCronJob.cshtml"
                                Write(Model.CJDay == "18" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">18</option>\r\n                    <option");

WriteLiteral(" value=\"19\"");

WriteLiteral(" ");


            
            #line 168 "AddCronJob.cshtml"
                                Write(Model.CJDay == "19" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">19</option>\r\n                    <option");

WriteLiteral(" value=\"20\"");

WriteLiteral(" ");


            
            #line 169 "AddCronJob.cshtml"
                                Write(Model.CJDay == "20" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">20</option>\r\n                    <option");

WriteLiteral(" value=\"21\"");

WriteLiteral(" ");


            
            #line 170 "AddCronJob.cshtml"
                                Write(Model.CJDay == "21" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">21</option>\r\n                    <option");

WriteLiteral(" value=\"22\"");

WriteLiteral(" ");


            
            #line 171 "AddCronJob.cshtml"
                                Write(Model.CJDay == "22" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">22</option>\r\n                    <option");

WriteLiteral(" value=\"23\"");

WriteLiteral(" ");


            
            #line 172 "AddCronJob.cshtml"
                                Write(Model.CJDay == "23" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">23</option>\r\n                    <option");

WriteLiteral(" value=\"24\"");

WriteLiteral(" ");


            
            #line 173 "AddCronJob.cshtml"
                                Write(Model.CJDay == "24" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">24</option>\r\n                    <option");

WriteLiteral(" value=\"25\"");

WriteLiteral(" ");


            
            #line 174 "AddCronJob.cshtml"
                                Write(Model.CJDay == "25" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">25</option>\r\n                    <option");

WriteLiteral(" value=\"26\"");

WriteLiteral(" ");


            
            #line 175 "AddCronJob.cshtml"
                                Write(Model.CJDay == "26" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">26</option>\r\n                    <option");

WriteLiteral(" value=\"27\"");

WriteLiteral(" ");


            
            #line 176 "AddCronJob.cshtml"
                                Write(Model.CJDay == "27" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">27</option>\r\n                    <option");

WriteLiteral(" value=\"28\"");

WriteLiteral(" ");


            
            #line 177 "AddCronJob.cshtml"
                                Write(Model.CJDay == "28" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">28</option>\r\n                    <option");

WriteLiteral(" value=\"29\"");

WriteLiteral(" ");


            
            #line 178 "AddCronJob.cshtml"
                                Write(Model.CJDay == "29" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">29</option>\r\n                    <option");

WriteLiteral(" value=\"30\"");

WriteLiteral(" ");


            
            #line 179 "AddCronJob.cshtml"
                                Write(Model.CJDay == "30" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">30</option>\r\n                    <option");

WriteLiteral(" value=\"31\"");

WriteLiteral(" ");


            
            #line 180 "AddCronJob.cshtml"
                                Write(Model.CJDay == "31" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">31</option>\r\n                </select>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"cjmonth\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 184 "AddCronJob.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Month"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <select");

WriteLiteral(" aria-invalid=\"false\"");

WriteLiteral(" id=\"CJMonth\"");

WriteLiteral(" name=\"CJMonth\"");

WriteLiteral(" class=\"form-control control-medium selectbox valid\"");

WriteLiteral(">\r\n                    <option");

WriteLiteral(" value=\"*\"");

WriteLiteral(" ");


            
            #line 186 "AddCronJob.cshtml"
                                    Write(Model.CJMonth == "*" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 186 "AddCronJob.cshtml"
                                                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EveryMonth"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"01\"");

WriteLiteral(" ");


            
            #line 187 "AddCronJob.cshtml"
                                Write(Model.CJMonth == "01" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 187 "AddCronJob.cshtml"
                                                                                   Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "January"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"02\"");

WriteLiteral(" ");


            
            #line 188 "AddCronJob.cshtml"
                                Write(Model.CJMonth == "02" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 188 "AddCronJob.cshtml"
                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "February"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"03\"");

WriteLiteral(" ");


            
            #line 189 "AddCronJob.cshtml"
                                Write(Model.CJMonth == "03" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 189 "AddCronJob.cshtml"
                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "March"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"04\"");

WriteLiteral(" ");


            
            #line 190 "AddCronJob.cshtml"
                                Write(Model.CJMonth == "04" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 190 "AddCronJob.cshtml"
                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "April"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"05\"");

WriteLiteral(" ");


            
            #line 191 "AddCronJob.cshtml"
                                Write(Model.CJMonth == "05" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 191 "AddCronJob.cshtml"
                                                                                Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "May"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"06\"");

WriteLiteral(" ");


            
            #line 192 "AddCronJob.cshtml"
                                Write(Model.CJMonth == "06" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 192 "AddCronJob.cshtml"
                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "June"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"07\"");

WriteLiteral(" ");


            
            #line 193 "AddCronJob.cshtml"
                                Write(Model.CJMonth == "07" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 193 "AddCronJob.cshtml"
                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "July"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"08\"");

WriteLiteral(" ");


            
            #line 194 "AddCronJob.cshtml"
                                Write(Model.CJMonth == "08" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 194 "AddCronJob.cshtml"
                                                                                   Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "August"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"09\"");

WriteLiteral(" ");


            
            #line 195 "AddCronJob.cshtml"
                                Write(Model.CJMonth == "09" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 195 "AddCronJob.cshtml"
                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "September"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"10\"");

WriteLiteral(" ");


            
            #line 196 "AddCronJob.cshtml"
                                Write(Model.CJMonth == "10" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 196 "AddCronJob.cshtml"
                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "October"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"11\"");

WriteLiteral(" ");


            
            #line 197 "AddCronJob.cshtml"
                                Write(Model.CJMonth == "11" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 197 "AddCronJob.cshtml"
                                                                                     Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "November"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"12\"");

WriteLiteral(" ");


            
            #line 198 "AddCronJob.cshtml"
                                Write(Model.CJMonth == "12" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 198 "AddCronJob.cshtml"
                                                                                     Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "December"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                </select>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"cjweek\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 202 "AddCronJob.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "WeekDay"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <select");

WriteLiteral(" aria-invalid=\"false\"");

WriteLiteral(" id=\"CJWeekDay\"");

WriteLiteral(" name=\"CJWeekDay\"");

WriteLiteral(" class=\"form-control control-medium selectbox valid\"");

WriteLiteral(">\r\n                    <option");

WriteLiteral(" value=\"*\"");

WriteLiteral(" ");


            
            #line 204 "AddCronJob.cshtml"
                                    Write(Model.CJWeekDay == "*" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 204 "AddCronJob.cshtml"
                                                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "EveryWeekDay"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"00\"");

WriteLiteral(" ");


            
            #line 205 "AddCronJob.cshtml"
                                Write(Model.CJWeekDay == "00" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 205 "AddCronJob.cshtml"
                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Sunday"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"01\"");

WriteLiteral(" ");


            
            #line 206 "AddCronJob.cshtml"
                                Write(Model.CJWeekDay == "01" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 206 "AddCronJob.cshtml"
                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Monday"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"02\"");

WriteLiteral(" ");


            
            #line 207 "AddCronJob.cshtml"
                                Write(Model.CJWeekDay == "02" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 207 "AddCronJob.cshtml"
                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Tuesday"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"03\"");

WriteLiteral(" ");


            
            #line 208 "AddCronJob.cshtml"
                                Write(Model.CJWeekDay == "03" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 208 "AddCronJob.cshtml"
                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Wednesday"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"04\"");

WriteLiteral(" ");


            
            #line 209 "AddCronJob.cshtml"
                                Write(Model.CJWeekDay == "04" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 209 "AddCronJob.cshtml"
                                                                                   Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Thursday"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"05\"");

WriteLiteral(" ");


            
            #line 210 "AddCronJob.cshtml"
                                Write(Model.CJWeekDay == "05" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 210 "AddCronJob.cshtml"
                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Friday"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    <option");

WriteLiteral(" value=\"06\"");

WriteLiteral(" ");


            
            #line 211 "AddCronJob.cshtml"
                                Write(Model.CJWeekDay == "06" ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 211 "AddCronJob.cshtml"
                                                                                   Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Saturday"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                </select>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");


                                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");


                                                                                                                                Write(BRARENEX.Web.Common.Localizer.T(Html, "website-dashboard", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");


            
            #line 216 "AddCronJob.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("        <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n            $.validator.unobtrusive.parse(\'#addcronjob\');\r\n\r\n            Add" +
"CompleteClose = function (sender) {\r\n                var updateOrAdd = $(\"#VDUpd" +
"ate\").val();\r\n                if (updateOrAdd) {\r\n                    if (se" +
"nder.responseJSON.IsSuccess) {\r\n                        Layout.CloseModelDi" +
"alog();\r\n                        Layout.RefreshWidget(\"#vdListContainer\");" +
"\r\n                        Layout.Loading(false);\r\n                        i" +
"f ($(\"#VirtualDirectoryName\").val() == \"stats\") {\r\n                       " +
"     if ($(\"#addvirtualdirectory #AllowBasicAuthentication\").is(\':checked\')" +
" == true) {\r\n                                $(\".removeWhenProtected\").hid" +
"e();\r\n                            }\r\n                        }\r\n            " +
"            Layout.ShowMainStatusMsg(1, _virtualDirectory_Js9);\r\n           " +
"         } else {\r\n                        Layout.Loading(false);\r\n        " +
"                Layout.ShowMainStatusMsg(0, _virtualDirectory_Js10);\r\n      " +
"              }\r\n                } else {\r\n                    if (sender" +
".responseJSON.IsSuccess) {\r\n                        Layout.CloseModelDialog" +
"();\r\n                        Layout.RefreshWidget(\"#vdListContainer\");\r\n    " +
"                    Layout.Loading(false);\r\n                        Layout.Sh" +
"owMainStatusMsg(1, sender.responseJSON.ErrorDescription);\r\n                " +
"    } else {\r\n                        Layout.Loading(false);\r\n             " +
"           Layout.ShowMainStatusMsg(0, sender.responseJSON.ErrorDescription);" +
"\r\n                    }\r\n                }\r\n            };\r\n        </sc" +
"ript>\r\n");

        }
    }
}
#pragma warning restore 1591

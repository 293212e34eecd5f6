#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.IO;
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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "3.0.0.0")]
    public class SharedHelpers : System.Web.WebPages.HelperPage
    {

        protected static System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return Context.ApplicationInstance;
            }
        }

        private static bool IsUri(string helpText)
        {
        bool isUri = false;
        try
        {  Uri uri = new Uri(helpText);
        isUri = Uri.TryCreate(helpText, UriKind.Absolute, out uri) && uri.Scheme == Uri.UriSchemeHttp;
        }catch(Exception ex)
        {
            isUri = false;
        }
        
        return isUri;
        }
        
        public static string RenderMultiBC(IList<MultiBCModel> source, string current, bool selected = true)
        {
            string tag = selected ? "strong" : "span";
            string template = "<li><a href='{0}' class='{1}'{3}>{2}</a></li>";
            string items = "";
            foreach (var i in source)
            {
                string url = i.Url.Replace("UID", BRARENEX.Web.Common.SessionObjects.LoginedUserId.ToString());
                string selectAttr = "";
                string activeCssClass = "";
                if (i.Display == current)
                {
                    if (selected)
                    {
                        url = "javascript:void(0);";
                        selectAttr = " selected='selected'";
                        activeCssClass = " active";
                    }
                }
                items += string.Format(template, url, i.CssClasses + activeCssClass, i.Display, selectAttr);
            }
            return string.Format("<li class='active'><div class='btn-group' style='vertical-align: baseline;'><{2} data-toggle='dropdown' class='breadcrum-dropdown dropdown-toggle' aria-expanded='false'>{0} <span class='caret'></span></{2}><ul class='dropdown-menu mt7 bg-silver' role='menu'>{1}</ul></div></li>", current, items, tag);
        }

        public static System.Web.WebPages.HelperResult RenderFormRow(string label, System.Web.Mvc.MvcHtmlString control, MvcHtmlString validationMsg = null, bool isMandatory = true, string caption = "", string customClasses = "", string divClass = "", string helpText = "", bool useSpaceInCaption = false, bool isNumeric = false, string itemtype = "", bool required = false, string placeHolder = "", bool isLabel = false, string isSuperior = "", bool errorOriented = false)
        {
            if (!string.IsNullOrEmpty(isSuperior)) divClass += " " + isSuperior;
            if (errorOriented) divClass += " error-oriented";
            isMandatory = (isMandatory || required) && !isLabel;
            if (string.IsNullOrEmpty(caption)) caption = placeHolder;
            if (isNumeric) divClass += " numeric";
            if (!string.IsNullOrEmpty(itemtype)) divClass += " " + itemtype;
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
WriteLiteralTo(__razor_helper_writer, "    <div");

WriteAttributeTo(__razor_helper_writer, "class", Tuple.Create(" class=\"", 2060), Tuple.Create("\"", 2095)
            , Tuple.Create(Tuple.Create("", 2068), Tuple.Create<System.Object, System.Int32>("form-group " + divClass
, 2068), false)
);

WriteLiteralTo(__razor_helper_writer, ">\r\n        <label");

WriteLiteralTo(__razor_helper_writer, " class=\"col-sm-4 control-label\"");

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, label);

WriteLiteralTo(__razor_helper_writer, "</label>\r\n        <div");

WriteLiteralTo(__razor_helper_writer, " class=\"col-sm-8\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n");



if (!string.IsNullOrEmpty(customClasses))
{

WriteLiteralTo(__razor_helper_writer, "                    <div");

WriteAttributeTo(__razor_helper_writer, "class", Tuple.Create(" class=", 2435), Tuple.Create("", 2456)
            , Tuple.Create(Tuple.Create("", 2442), Tuple.Create<System.Object, System.Int32>(customClasses
, 2442), false)
);

WriteLiteralTo(__razor_helper_writer, ">\r\n");

WriteLiteralTo(__razor_helper_writer, "                        ");

WriteTo(__razor_helper_writer, control);

WriteLiteralTo(__razor_helper_writer, "\r\n                    </div>\r\n");

}
else
{

WriteLiteralTo(__razor_helper_writer, "                    ");

WriteTo(__razor_helper_writer, control);

WriteLiteralTo(__razor_helper_writer, "\r\n");

}



if (!string.IsNullOrEmpty(caption))
{
    if (useSpaceInCaption)
    {

WriteLiteralTo(__razor_helper_writer, "                        <label");

WriteLiteralTo(__razor_helper_writer, " class=\"control-label\"");

WriteLiteralTo(__razor_helper_writer, ">&nbsp; ");

WriteTo(__razor_helper_writer, caption);

WriteLiteralTo(__razor_helper_writer, "</label>\r\n");

    }
    else
    {

WriteLiteralTo(__razor_helper_writer, "                        <label");

WriteLiteralTo(__razor_helper_writer, " class=\"control-label\"");

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, caption);

WriteLiteralTo(__razor_helper_writer, "</label>\r\n");

    }

}



if (!string.IsNullOrEmpty(helpText))
{   bool uriResult = IsUri(helpText);
    

WriteLiteralTo(__razor_helper_writer, "        <span");

WriteLiteralTo(__razor_helper_writer, " class=\"help-block m-b-none \"");

WriteLiteralTo(__razor_helper_writer, ">\r\n");

        if (!string.IsNullOrEmpty(customClasses))
        {

WriteLiteralTo(__razor_helper_writer, "                        ");

WriteLiteralTo(__razor_helper_writer, "&nbsp;\r\n");

        }
        
WriteLiteralTo(__razor_helper_writer, "            \r\n            &nbsp;\r\n");


        if(uriResult)
        {

WriteLiteralTo(__razor_helper_writer, "                <a");

WriteAttributeTo(__razor_helper_writer, "href", Tuple.Create(" href=\"", 3606), Tuple.Create("\"", 3622)
            , Tuple.Create(Tuple.Create("", 3613), Tuple.Create<System.Object, System.Int32>(helpText, 3613), false)
);

WriteLiteralTo(__razor_helper_writer, " target=\"_blank\"");

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, helpText);

WriteLiteralTo(__razor_helper_writer, "</a>\r\n");

        } 
        else
        {
            WriteTo(__razor_helper_writer, helpText);
        }
        

WriteLiteralTo(__razor_helper_writer, "        </span>\r\n");

}

WriteLiteralTo(__razor_helper_writer, "\r\n");


WriteLiteralTo(__razor_helper_writer, "            ");

WriteTo(__razor_helper_writer, validationMsg);

WriteLiteralTo(__razor_helper_writer, "\r\n        </div>\r\n    </div>\r\n");

});

        }

        /// <summary>As RenderFormRowCheckBox, with label the text beside the check box.</summary>
        public static System.Web.WebPages.HelperResult RenderFormRowCheckBox(string title, System.Web.Mvc.MvcHtmlString control, string label)
        {
            return RenderFormRowCheckBox(title, control, null, true, label ?? "", "");
        }

        public static System.Web.WebPages.HelperResult RenderFormRowCheckBox(string label, System.Web.Mvc.MvcHtmlString control, System.Web.Mvc.MvcHtmlString validationMsg = null, bool isMandatory = true, string caption = "", string helpText = "")
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
#pragma warning disable 1692, 1998

bool uriResult = IsUri(caption);
    

WriteLiteralTo(__razor_helper_writer, "    <div");

WriteLiteralTo(__razor_helper_writer, " class=\"form-group\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n        <label");

WriteLiteralTo(__razor_helper_writer, " class=\"col-sm-4 control-label\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n");

WriteLiteralTo(__razor_helper_writer, "            ");

WriteTo(__razor_helper_writer, label);

WriteLiteralTo(__razor_helper_writer, "\r\n        </label>\r\n        <div");

WriteLiteralTo(__razor_helper_writer, " class=\"col-sm-8\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n            <div");

WriteLiteralTo(__razor_helper_writer, " class=\"checkbox\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                <label>\r\n");

WriteLiteralTo(__razor_helper_writer, "                    ");

WriteTo(__razor_helper_writer, control);

WriteLiteralTo(__razor_helper_writer, "\r\n");

                    if(!uriResult)
                    {
                        WriteTo(__razor_helper_writer, caption);
                    }
                    

WriteLiteralTo(__razor_helper_writer, "                </label>\r\n");

                if(uriResult)
                {

WriteLiteralTo(__razor_helper_writer, "                    <span");

WriteLiteralTo(__razor_helper_writer, " class=\"help-block m-b-none m-l-xs\"");

WriteLiteralTo(__razor_helper_writer, "><a");

WriteAttributeTo(__razor_helper_writer, "href", Tuple.Create(" href=\"", 4548), Tuple.Create("\"", 4563)
            , Tuple.Create(Tuple.Create("", 4555), Tuple.Create<System.Object, System.Int32>(caption, 4555), false)
);

WriteLiteralTo(__razor_helper_writer, " target=\"_blank\"");

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, caption);

WriteLiteralTo(__razor_helper_writer, "</a></span>\r\n");

                }
            

WriteLiteralTo(__razor_helper_writer, "            </div>\r\n");



if (!string.IsNullOrEmpty(helpText))
{   bool uriResult2 = IsUri(helpText);
    

WriteLiteralTo(__razor_helper_writer, "                <span");

WriteLiteralTo(__razor_helper_writer, " class=\"help-block m-b-none \"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                \r\n                    &nbsp;\r\n");


        if(uriResult2)
        {

WriteLiteralTo(__razor_helper_writer, "                        <a");

WriteAttributeTo(__razor_helper_writer, "href", Tuple.Create(" href=\"", 4950), Tuple.Create("\"", 4966)
            , Tuple.Create(Tuple.Create("", 4957), Tuple.Create<System.Object, System.Int32>(helpText, 4957), false)
);

WriteLiteralTo(__razor_helper_writer, " target=\"_blank\"");

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, helpText);

WriteLiteralTo(__razor_helper_writer, "</a>\r\n");

        } 
        else
        {
            WriteTo(__razor_helper_writer, helpText);
        }
        

WriteLiteralTo(__razor_helper_writer, "                </span>\r\n");

}

WriteLiteralTo(__razor_helper_writer, "            ");

WriteTo(__razor_helper_writer, validationMsg);

WriteLiteralTo(__razor_helper_writer, "\r\n        </div>\r\n    </div>\r\n");

#pragma warning restore 1692, 1998
});
        }

        public static System.Web.WebPages.HelperResult RenderDetailRow(string label, string value)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
WriteLiteralTo(__razor_helper_writer, "    <div");

WriteLiteralTo(__razor_helper_writer, " class=\"form-group\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n        <label");

WriteLiteralTo(__razor_helper_writer, " class=\"col-sm-4 control-label\"");

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, label);

WriteLiteralTo(__razor_helper_writer, "</label>\r\n\r\n        <div");

WriteLiteralTo(__razor_helper_writer, " class=\"col-sm-8 \"");

WriteLiteralTo(__razor_helper_writer, ">\r\n            <p");

WriteLiteralTo(__razor_helper_writer, " class=\"form-control-static\"");

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, value);

WriteLiteralTo(__razor_helper_writer, "</p>\r\n        </div>\r\n    </div>\r\n");

});

        }

        public static System.Web.WebPages.HelperResult RenderResourceComponents(IList<BRARENEX.Web.Models.Resource.ResourceComponentModel> compoentsList, Dictionary<string, string> keyValList, string supportedRoleProviders, string colSpan = "2", string check = "", bool isDisabled = false)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
#pragma warning disable 1692, 1998

            if(compoentsList == null)
            {
                return;
            }

foreach (var res in compoentsList){
    string provider = "";
    if (keyValList.ContainsKey(res.SystemName)) {
         provider =keyValList[res.SystemName];
    }

    string classs = "";
    if (check == "fromplan") {
        classs = "col-xs-6 res-lbl";
    }

     var disabled =""; 
    if(isDisabled){
        disabled= " disabled='true'";
    }
    

WriteLiteralTo(__razor_helper_writer, "        <tr");

WriteLiteralTo(__razor_helper_writer, " data-toggle=\"");

WriteTo(__razor_helper_writer, supportedRoleProviders);

WriteLiteralTo(__razor_helper_writer, "\"");

WriteLiteralTo(__razor_helper_writer, " class=\"res-tr res-comp\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n            <td");

WriteAttributeTo(__razor_helper_writer, "class", Tuple.Create(" class=\"", 6346), Tuple.Create("\"", 6365)
            , Tuple.Create(Tuple.Create("", 6354), Tuple.Create<System.Object, System.Int32>(classs, 6354), false)
);

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, res.DisplayName);

WriteLiteralTo(__razor_helper_writer, "</td>\r\n            <td");

WriteAttributeTo(__razor_helper_writer, "class", Tuple.Create(" class=\"", 6409), Tuple.Create("\"", 6428)
            , Tuple.Create(Tuple.Create("", 6417), Tuple.Create<System.Object, System.Int32>(classs, 6417), false)
);

WriteAttributeTo(__razor_helper_writer, "colspan", Tuple.Create(" colspan=\"", 6429), Tuple.Create("\"", 6447)
            , Tuple.Create(Tuple.Create("", 6439), Tuple.Create<System.Object, System.Int32>(colSpan, 6439), false)
);

WriteLiteralTo(__razor_helper_writer, ">\r\n                <select");

WriteAttributeTo(__razor_helper_writer, "id", Tuple.Create(" id=\"", 6474), Tuple.Create("\"", 6498)
            , Tuple.Create(Tuple.Create("", 6479), Tuple.Create<System.Object, System.Int32>(res.SystemName, 6479), false)
);

WriteAttributeTo(__razor_helper_writer, "name", Tuple.Create(" name=\"", 6499), Tuple.Create("\"", 6525)
            , Tuple.Create(Tuple.Create("", 6506), Tuple.Create<System.Object, System.Int32>(res.SystemName, 6506), false)
);

WriteLiteralTo(__razor_helper_writer, " ");

WriteTo(__razor_helper_writer, disabled);

WriteLiteralTo(__razor_helper_writer, " class=\"form-control form-control-min\">\r\n");


                foreach (var item in res.ComponentProps)
                {
                    var selected = "";

                    if (provider == item.SystemName)
                    {
                        selected = " selected='selected' ";
                    }
                    

WriteLiteralTo(__razor_helper_writer, "                        <option ");

WriteTo(__razor_helper_writer, selected);

WriteLiteralTo(__razor_helper_writer, " data-providers=\"");

WriteTo(__razor_helper_writer, item.Providers);

WriteLiteralTo(__razor_helper_writer, "\" value=\"");

WriteTo(__razor_helper_writer, item.SystemName);

WriteLiteralTo(__razor_helper_writer, "\">");

WriteTo(__razor_helper_writer, item.DisplayName);

WriteLiteralTo(__razor_helper_writer, "</option>\r\n");

                }

WriteLiteralTo(__razor_helper_writer, "                </select>\r\n            </td>\r\n        </tr>\r\n");

}

#pragma warning restore 1692, 1998
});
        }

        public static System.Web.WebPages.HelperResult RenderResourceStats(string resourceName, int allocatedQantity, int usedQantity, int soldQantity, int totalCount, int totalRecords)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
#pragma warning disable 1692, 1998

int percent = 0;

if (allocatedQantity == -1)
{
    if (usedQantity == 0)
    {
        percent = 0;
    }
    else
    {
        percent = usedQantity > 0 ? 5 : (allocatedQantity * 100) / usedQantity;
    }
}
else
{
    switch (usedQantity)
    {
        case -1:
            percent = 100;
            break;
        case 0:
            percent = 0;
            break;
        default:
            percent = allocatedQantity == 0 ? 100 : (usedQantity * 100) / allocatedQantity;
            break;
    }
}

var allocatedQantityHCQuantity = allocatedQantity.ToString();
if (allocatedQantity == -1)
{
    allocatedQantityHCQuantity = "∞";
}
    

WriteLiteralTo(__razor_helper_writer, "    <div>\r\n        <span>");

WriteTo(__razor_helper_writer, resourceName);

WriteLiteralTo(__razor_helper_writer, "</span>\r\n        <small");

WriteLiteralTo(__razor_helper_writer, " class=\"pull-right\"");

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, usedQantity);

WriteLiteralTo(__razor_helper_writer, "/");

WriteTo(__razor_helper_writer, allocatedQantityHCQuantity);

WriteLiteralTo(__razor_helper_writer, "</small>\r\n    </div>\r\n");

WriteLiteralTo(__razor_helper_writer, "    <div");

WriteLiteralTo(__razor_helper_writer, " class=\"progress progress-small mb5\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n        <div");

WriteAttributeTo(__razor_helper_writer, "style", Tuple.Create(" style=\"", 8294), Tuple.Create("\"", 8320)
            , Tuple.Create(Tuple.Create("", 8302), Tuple.Create("width:", 8302), true)
            , Tuple.Create(Tuple.Create(" ", 8308), Tuple.Create<System.Object, System.Int32>(percent
, 8309), false)
            , Tuple.Create(Tuple.Create("", 8318), Tuple.Create("%;", 8318), true)
);

WriteLiteralTo(__razor_helper_writer, " class=\"progress-bar\"");

WriteLiteralTo(__razor_helper_writer, "></div>\r\n    </div>\r\n");

#pragma warning restore 1692, 1998
});
        }

        public static System.Web.WebPages.HelperResult RenderStats(string roleName, int count, int totalRecords)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
#pragma warning disable 1692, 1998

int totalRecordsVal = totalRecords == 0 ? 1 : totalRecords;

int percent = (count * 100) / totalRecordsVal;
    

WriteLiteralTo(__razor_helper_writer, "    <div>\r\n        <span>");

WriteTo(__razor_helper_writer, roleName);

WriteLiteralTo(__razor_helper_writer, "</span>\r\n        <small");

WriteLiteralTo(__razor_helper_writer, " class=\"pull-right\"");

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, count);

WriteLiteralTo(__razor_helper_writer, "/");

WriteTo(__razor_helper_writer, totalRecords);

WriteLiteralTo(__razor_helper_writer, "</small>\r\n    </div>\r\n");

WriteLiteralTo(__razor_helper_writer, "    <div");

WriteLiteralTo(__razor_helper_writer, " class=\"progress progress-small mb5\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n        <div");

WriteAttributeTo(__razor_helper_writer, "style", Tuple.Create(" style=\"", 8716), Tuple.Create("\"", 8742)
            , Tuple.Create(Tuple.Create("", 8724), Tuple.Create("width:", 8724), true)
            , Tuple.Create(Tuple.Create(" ", 8730), Tuple.Create<System.Object, System.Int32>(percent
, 8731), false)
            , Tuple.Create(Tuple.Create("", 8740), Tuple.Create("%;", 8740), true)
);

WriteLiteralTo(__razor_helper_writer, " class=\"progress-bar\"");

WriteLiteralTo(__razor_helper_writer, "></div>\r\n    </div>\r\n");

#pragma warning restore 1692, 1998
});
        }

        public static System.Web.WebPages.HelperResult RenderPlanResources(bool isComposite, dynamic roleResources, string cateRole, IList<BRARENEX.Web.Models.Plan.PlanResourceComponentModel> planResourceComponent)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
#pragma warning disable 1692, 1998


    if(!isComposite)
    {
    dynamic res = roleResources;
    var roleProvider = res[0].ProviderName;

WriteLiteralTo(__razor_helper_writer, "<tbody>\r\n            <tr>\r\n                <td");

WriteLiteralTo(__razor_helper_writer, " colspan=\"2\"");

WriteLiteralTo(__razor_helper_writer, " class=\"sub-heading\"");

WriteLiteralTo(__razor_helper_writer, "><h4>");

WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T("add-plan", "Res" + cateRole));

WriteLiteralTo(__razor_helper_writer, "</h4></td>\r\n            </tr>\r\n\r\n");


        if (!string.IsNullOrEmpty(roleProvider) && !string.IsNullOrEmpty(cateRole))
        {
            

WriteLiteralTo(__razor_helper_writer, "                <tr>\r\n                    <td>");

WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T("add-plan", "Pro"+cateRole));

WriteLiteralTo(__razor_helper_writer, "</td>\r\n                    <td>\r\n");

WriteLiteralTo(__razor_helper_writer, "                        ");

WriteTo(__razor_helper_writer, roleProvider);

WriteLiteralTo(__razor_helper_writer, "\r\n                    </td>\r\n                </tr>\r\n");

        }
        
WriteLiteralTo(__razor_helper_writer, "\r\n");


foreach (var item in roleResources){
var fromPlanResource = (from i in planResourceComponent where i.ResourceId == item.ResourceId select i);
    

WriteLiteralTo(__razor_helper_writer, "                <tr>\r\n                    <td>\r\n");

WriteLiteralTo(__razor_helper_writer, "                        ");

WriteTo(__razor_helper_writer, (item.DisplayName));

WriteLiteralTo(__razor_helper_writer, "\r\n                    </td>\r\n                    <td>\r\n");

WriteLiteralTo(__razor_helper_writer, "                        ");

WriteTo(__razor_helper_writer, item.Quantity);

WriteLiteralTo(__razor_helper_writer, "\r\n\r\n");


                        if(fromPlanResource != null && fromPlanResource.Any())
                        {
    
WriteLiteralTo(__razor_helper_writer, "                                ");

WriteLiteralTo(__razor_helper_writer, "( ");

WriteTo(__razor_helper_writer, fromPlanResource.FirstOrDefault().Value);

WriteLiteralTo(__razor_helper_writer, " )");

WriteLiteralTo(__razor_helper_writer, "\r\n");

                        }
                        
WriteLiteralTo(__razor_helper_writer, "\r\n\r\n                    </td>\r\n                </tr>\r\n");

}

WriteLiteralTo(__razor_helper_writer, "\r\n        </tbody>\r\n");

    }
    else
    {
    dynamic res = roleResources;

WriteLiteralTo(__razor_helper_writer, "        <tbody>\r\n            <tr>\r\n");

        if(cateRole == "addon")
        {
            

WriteLiteralTo(__razor_helper_writer, "                    <td");

WriteLiteralTo(__razor_helper_writer, " colspan=\"2\"");

WriteLiteralTo(__razor_helper_writer, " class=\"sub-heading\"");

WriteLiteralTo(__razor_helper_writer, "><h4>");

WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T("add-plan", "AddOns"));

WriteLiteralTo(__razor_helper_writer, "</h4></td>\r\n");

        }
        else
        {
            

WriteLiteralTo(__razor_helper_writer, "                    <td");

WriteLiteralTo(__razor_helper_writer, " colspan=\"2\"");

WriteLiteralTo(__razor_helper_writer, " class=\"sub-heading\"");

WriteLiteralTo(__razor_helper_writer, "><h4>");

WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T("add-plan", "Rescomposite"));

WriteLiteralTo(__razor_helper_writer, "</h4></td>\r\n");

        }
        
WriteLiteralTo(__razor_helper_writer, "            </tr>\r\n\r\n");


foreach (var item in res){
    

WriteLiteralTo(__razor_helper_writer, "                <tr>\r\n                    <td>\r\n");

WriteLiteralTo(__razor_helper_writer, "                        ");

WriteTo(__razor_helper_writer, item.DisplayName);

WriteLiteralTo(__razor_helper_writer, "\r\n                    </td>\r\n                    <td>\r\n");

    if(item.Quantity == -1)
    {

    WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T("add-plan", "Unlimited"));

    }
    else
    {

WriteTo(__razor_helper_writer, item.Quantity);

    }

WriteLiteralTo(__razor_helper_writer, "                    </td>\r\n                </tr>\r\n");

}

WriteLiteralTo(__razor_helper_writer, "\r\n        </tbody>\r\n");



    }

#pragma warning restore 1692, 1998
});
        }

        public static System.Web.WebPages.HelperResult RenderResources(BRARENEX.Web.Models.Resource.ResourcesModel resModel, BRARENEX.Web.Models.AddOns.SellAddonsModel soldAddOns, IList<BRARENEX.Web.Models.Plan.PlanResourceModel> Resources, IList<BRARENEX.Web.Models.Plan.PlanResourceComponentModel> planResourceComponent)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
#pragma warning disable 1692, 1998

            var response = resModel;

            if (response.Resources != null && response.Resources.Any() && Resources != null)
            {
                var joinResources = response.Resources.Join(Resources.Where(r => r.IsComposite == false),
                    ar => ar.ResourceId,
                    pr => pr.ResourceId,
                    (ar, pr) => new { ResourceId = ar.ResourceId, SystemName = ar.SystemName, DisplayName = ar.DisplayName, ResourceType = ar.ResourceType, ServerRoleTypes = ar.ServerRoleTypes, Quantity = pr.Quantity.ToHCQty(true), ProviderName = pr.ProviderName }).ToList();

                var groupResources = joinResources.GroupBy(r => r.ResourceType).ToList();
                foreach (var item in groupResources)
                {
                    var type = item.Key;
                    var list = item.ToList();
                    if (type == "system")
                    {
                        var roleTypes = list.Select(r => r.ServerRoleTypes).Distinct().ToList();
                        foreach (var cateRole in roleTypes)
                        {
                            var roleList = list.Where(r => r.ServerRoleTypes == cateRole).ToList();
                            WriteTo(__razor_helper_writer, RenderPlanResources(false, roleList, cateRole, planResourceComponent));
                        }

                    }
                    else
                    {
                        WriteTo(__razor_helper_writer, RenderPlanResources(false, list, type, planResourceComponent));
                    }
                }




                var compositeList = Resources.Where(i => i.IsComposite);
                if (compositeList != null && compositeList.Any())
                {
                    var newCompositeList = compositeList.Select(i => new { DisplayName = i.DisplayName, Quantity = i.Quantity });
                    WriteTo(__razor_helper_writer, RenderPlanResources(true, newCompositeList, "composite", planResourceComponent));
                }

                if (soldAddOns != null && soldAddOns.TotalRecords > 0)
                {
                    var newCompositeList = soldAddOns.SoldAddonList.Select(i => new { DisplayName = i.DisplayName, Quantity = i.Quantity, ResourceId = i.ResourceId });
                    WriteTo(__razor_helper_writer, RenderPlanResources(true, newCompositeList, "addon", planResourceComponent));
                }

            }

#pragma warning restore 1692, 1998
            });
        }

        public static System.Web.WebPages.HelperResult RenderStartupPopUps()
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
                if (Request.QueryString["emailaction"] != null
                && Request.QueryString["emailaction"] != null
                && Request.QueryString["emailaction"] != ""
                && Request.QueryString["emailaction"] == "ticket")
                {
                    if (!string.IsNullOrEmpty(Request.QueryString["ticketid"]))
                    {
                        string ticketId = Request.QueryString["ticketid"];
                        long ticketNumber;
                        if (long.TryParse(ticketId, out ticketNumber))
                        {

WriteLiteralTo(__razor_helper_writer, "                ");

WriteLiteralTo(__razor_helper_writer, "\r\n                    <script> Layout.ModelDialog(\"/Ticket/ShowTicketDetails?ticketId=\" + ");

WriteTo(__razor_helper_writer, ticketNumber);

WriteLiteralTo(__razor_helper_writer, ", \"\");</script>\r\n                ");

WriteLiteralTo(__razor_helper_writer, "\r\n");

                        }
                    }
                }
            });
        }

        /// <summary>As RenderGenratePasssword, for the fields inside the popover popoverOn.</summary>
        public static System.Web.WebPages.HelperResult RenderGenratePasssword(string popoverOn, string textId, string cTextId, bool inPopover = true)
        {
            return RenderGenratePasssword(popoverOn, textId, cTextId);
        }

        public static System.Web.WebPages.HelperResult RenderGenratePasssword(string formname, string password, string confirmpass)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
WriteLiteralTo(__razor_helper_writer, "    <div");

WriteLiteralTo(__razor_helper_writer, " class=\"clearfix\"");

WriteLiteralTo(__razor_helper_writer, " style=\"padding-bottom :5px;\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n        <div");

WriteLiteralTo(__razor_helper_writer, " style=\"width: 150px; padding-left: 3px;\"");

WriteLiteralTo(__razor_helper_writer, " id=\"passwordDescription\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n        </div>\r\n        <div");

WriteLiteralTo(__razor_helper_writer, " style=\"height: 5px\"");

WriteLiteralTo(__razor_helper_writer, " id=\"pass\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n        </div>\r\n    </div>\r\n");

WriteLiteralTo(__razor_helper_writer, "    <span>\r\n        <a");

WriteLiteralTo(__razor_helper_writer, " class=\"btn btn-primary btn-xs\"");

WriteLiteralTo(__razor_helper_writer, " href=\"javascript:void(0);\"");

WriteAttributeTo(__razor_helper_writer, "onclick", Tuple.Create(" onclick=\"", 15285), Tuple.Create("\"", 15418)
            , Tuple.Create(Tuple.Create("", 15295), Tuple.Create("Common.GeneratePassword(", 15295), true)
            , Tuple.Create(Tuple.Create(" ", 15319), Tuple.Create("\'", 15320), true)
            , Tuple.Create(Tuple.Create("", 15321), Tuple.Create<System.Object, System.Int32>(formname
, 15321), false)
            , Tuple.Create(Tuple.Create("", 15330), Tuple.Create("\',", 15330), true)
            , Tuple.Create(Tuple.Create(" ", 15332), Tuple.Create("\'", 15333), true)
            , Tuple.Create(Tuple.Create("", 15334), Tuple.Create<System.Object, System.Int32>(password
, 15334), false)
            , Tuple.Create(Tuple.Create("", 15343), Tuple.Create("\',", 15343), true)
            , Tuple.Create(Tuple.Create(" ", 15345), Tuple.Create("\'", 15346), true)
            , Tuple.Create(Tuple.Create("", 15347), Tuple.Create<System.Object, System.Int32>(confirmpass
, 15347), false)
            , Tuple.Create(Tuple.Create("", 15359), Tuple.Create("\');", 15359), true)
            , Tuple.Create(Tuple.Create(" ", 15362), Tuple.Create("Common.CheckPasswordStrength(\'", 15363), true)
            , Tuple.Create(Tuple.Create("", 15393), Tuple.Create<System.Object, System.Int32>(formname
, 15393), false)
            , Tuple.Create(Tuple.Create("", 15402), Tuple.Create("\',", 15402), true)
            , Tuple.Create(Tuple.Create(" ", 15404), Tuple.Create("\'", 15405), true)
            , Tuple.Create(Tuple.Create("", 15406), Tuple.Create<System.Object, System.Int32>(password
, 15406), false)
            , Tuple.Create(Tuple.Create("", 15415), Tuple.Create("\');", 15415), true)
);

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, BRARENEX.Web.Common.Localizer.T("change-password", "GenratePassword"));

WriteLiteralTo(__razor_helper_writer, "</a>\r\n    </span>  \r\n");

});
        }

        public static System.Web.WebPages.HelperResult AddAntiFrogeryTokenMeta()
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
string cookieToken,
    formToken;
System.Web.Helpers.AntiForgery.GetTokens(null, out cookieToken, out formToken);


WriteLiteralTo(__razor_helper_writer, "    <meta");

WriteLiteralTo(__razor_helper_writer, " name=\"csrf-token\"");

WriteAttributeTo(__razor_helper_writer, "content", Tuple.Create(" content=\"", 16325), Tuple.Create("\"", 16358)
            , Tuple.Create(Tuple.Create("", 16335), Tuple.Create<System.Object, System.Int32>(cookieToken
, 16335), false)
            , Tuple.Create(Tuple.Create("", 16347), Tuple.Create(":", 16347), true)
            , Tuple.Create(Tuple.Create("", 16348), Tuple.Create<System.Object, System.Int32>(formToken
, 16348), false)
);

WriteLiteralTo(__razor_helper_writer, ">\r\n");

});

        }

        public static System.Web.WebPages.HelperResult AntiClickJack()
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
WriteLiteralTo(__razor_helper_writer, "    <style");

WriteLiteralTo(__razor_helper_writer, " id=\"antiClickjack\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n        body {\r\n            display: none !important;\r\n        }\r\n    </style>\r\n");

});
        }
    }
}
#pragma warning restore 1591

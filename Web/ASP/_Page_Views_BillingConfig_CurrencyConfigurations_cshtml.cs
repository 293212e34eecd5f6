namespace ASP
{
    using BRARENEX.Web.Models.BillingConfig;
    using BRARENEX.Web.Models.Shared;
    using System;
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

    [System.Runtime.CompilerServices.CompilerGenerated()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/BillingConfig/CurrencyConfigurations.cshtml")]
    public class _Page_Views_BillingConfig_CurrencyConfigurations_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.BillingConfig.BillingConfigCurrencyModel>
    {
        public _Page_Views_BillingConfig_CurrencyConfigurations_cshtml()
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
            Model.Title = @BRARENEX.Web.Common.Localizer.T(Html, "billing-config", "CurrencyOptions");

            AjaxOptions ConfigureCurrencyOption = new AjaxOptions
            {
                HttpMethod = "Post",
                InsertionMode = System.Web.Mvc.Ajax.InsertionMode.Replace,
                UpdateTargetId = "currencyform",
                OnBegin = "Layout.Loading(true);",
                OnComplete = "Layout.Loading(false);Layout.LoadContent('" + Url.Action("index", "BillingConfig") + "')"
            };

            var IsInvoiceGenerated = (ViewBag.IsInvoiceGenerated ?? false);
            var DisablePayingCurrency = "";
            if (IsInvoiceGenerated) { DisablePayingCurrency = "disabled"; }
            var OwnerDefaultCurrency = Model.OwnerDefaultCurrency;

            WriteLiteral("\r\n\r\n\r\n");

            using (Ajax.BeginForm("UpdateCurrencyConfig", "BillingConfig", ConfigureCurrencyOption, new { @class = "form-horizontal", role = "configurecurrencyform", id = "configurecurrencyform" }))
            {
                Write(Html.AntiForgeryToken());
                if (IsInvoiceGenerated)
                {
                    Write(Html.HiddenFor(m => m.DefaultCurrency));
                }

                WriteLiteral("    <div class=\"form-group\">\r\n        <label class=\"col-sm-4 control-label\">");
                Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-config", "MyPanelDefaultCurrency"));
                WriteLiteral("</label>\r\n        <div class=\"col-sm-8\">\r\n            <span class=\"control-container\" id=\"currencysel\">\r\n                <select name=\"DefaultCurrency\" id=\"DefaultCurrency\" class=\"form-control mandatory\" ");
                Write(DisablePayingCurrency);
                WriteLiteral(" onchange=\"BillingConfig.BillingCurrencyChanged(this.value,");
                Write(OwnerDefaultCurrency);
                WriteLiteral(")\">\r\n");
                foreach (var item in Model.Currencies.Currencies)
                {
                    WriteLiteral("                        <option");
                    WriteAttribute("value", Tuple.Create(" value=\"", 1650), Tuple.Create("\"", 1678), Tuple.Create(Tuple.Create("", 1658), Tuple.Create<object, int>(item.CurrencyId, 1658), false));
                    WriteLiteral(" data-currencycode=\"");
                    Write(item.CurrencyCode);
                    WriteLiteral("\" ");
                    Write(Model.DefaultCurrency == item.CurrencyId ? " selected " : "");
                    WriteLiteral(">");
                    Write(item.CurrencyName);
                    WriteLiteral("</option>\r\n");
                }
                WriteLiteral("                </select>\r\n            </span>\r\n        </div>\r\n    </div>\r\n");

                if (Model.OwnerDefaultCurrency > 0)
                {
                    WriteLiteral("        <div class=\"form-group \">\r\n            <label class=\"col-sm-4 control-label\">");
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-config", "MyPayingCurrencyIs"));
                    WriteLiteral("</label>\r\n            <div class=\"col-sm-8\">\r\n                <div>\r\n                    <label class=\"control-label pull-left\">");
                    Write(Model.OwnerDefaultCurrencyString);
                    WriteLiteral(" (");
                    Write(BRARENEX.Web.Common.SessionObjects.OwnerBillingCurrencyCode);
                    WriteLiteral(")</label>\r\n                </div>\r\n                <span class=\"field-validation-valid pull-left\" data-valmsg-for=\"OwnerDefaultCurrencyString\" data-valmsg-replace=\"true\"></span>\r\n            </div>\r\n        </div>\r\n");

                    WriteLiteral("        <div id=\"divCurrency\">\r\n            <div class=\"form-group \" style=\"display: block;\">\r\n                <label class=\"col-sm-4 control-label\" style=\"display: block;\">");
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "gateway-currencySetting", "ExchangeRate"));
                    WriteLiteral(" ( 1 ");
                    Write(BRARENEX.Web.Common.SessionObjects.OwnerBillingCurrencyCode);
                    WriteLiteral(" = )</label>\r\n                <div class=\"col-sm-8\" style=\"display: block;\">\r\n                    <div class=\"\" style=\"/* display: block; */\">\r\n                        <input class=\"form-control number-only mandatory pull-left\" data-val=\"true\" data-val-range=\"Please enter a valid currency exchange rate greater than 0.\" data-val-range-max=\"3.40282346638529E+38\" data-val-range-min=\"0.01\" data-val-required=\"The ExchangeRate field is required.\" id=\"ExchangeRate\" name=\"ExchangeRate\" style=\"width: 100px; display: block;\" type=\"text\"");
                    WriteAttribute("value", Tuple.Create(" value=", 3321), Tuple.Create("", 3347), Tuple.Create(Tuple.Create("", 3328), Tuple.Create<object, int>(Model.ExchangeRate, 3328), false));
                    WriteLiteral(">\r\n                        <label id=\"currencycode\" class=\"pull-left\" style=\"margin-top: 7px;margin-left: 5px;\">CAD</label>\r\n                    </div>\r\n                    <span class=\"field-validation-valid\" data-valmsg-for=\"ExchangeRate\" data-valmsg-replace=\"true\" style=\"display: inline;\"></span>\r\n                </div>\r\n                <div class=\"col-sm-offset-4 col-sm-8\">\r\n                    <small>");
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-config", "ExchangeRateHelperText"));
                    WriteLiteral("</small>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");
                }

                WriteLiteral("    <div class=\"hr-line-dashed\"></div>\r\n");
                if (IsInvoiceGenerated)
                {
                    WriteLiteral("        <div class=\"alert alert-danger\">\r\n            <strong><i class=\"fa fa-hand-o-right\"></i></strong>\r\n            ");
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-config", "CurrencyHelpText"));
                    WriteLiteral("\r\n        </div>\r\n");
                }

                WriteLiteral("    <div class=\"form-group\">\r\n        <div class=\"col-sm-8 col-sm-offset-4\">\r\n            \r\n            <button type=\"submit\" class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i>&nbsp;&nbsp;");
                Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-config", "SaveSettings"));
                WriteLiteral("</button>\r\n            <button type=\"button\" class=\"btn btn-white\" onclick=\" Layout.CloseModelDialog(); \"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;");
                Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-config", "Cancel"));
                WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");
            }

            WriteLiteral("<script type=\"text/javascript\">\r\n            $.validator.unobtrusive.parse('#configurecurrencyform');\r\n            $(document).ready(function () {\r\n               BillingConfig.BillingCurrencyChanged('");
            Write(Model.DefaultCurrency);
            WriteLiteral("','");
            Write(Model.OwnerDefaultCurrency);
            WriteLiteral("');\r\n            });\r\n</script>\r\n       \r\n");
        }
    }
}
#pragma warning restore 1591

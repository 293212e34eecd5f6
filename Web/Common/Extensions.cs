using System;
using System.Globalization;
using System.Web.Mvc;

namespace BRARENEX.Web.Common
{
    /// <summary>How the panel writes quantities and dates, and Html.T for localized texts.</summary>
    public static class Extensions
    {
        public static string T(this HtmlHelper html, string section, string key)
        {
            return Localizer.T(section, key);
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>A quantity without trailing zeros; with unlimitedText, -1 shows as "Unlimited".</summary>
        public static string ToHCQty(this decimal qty, bool unlimitedText = false)
        {
            if (unlimitedText && qty == -1)
            {
                return Localizer.T("common", "Unlimited");
            }
            return qty.ToString("0.##", CultureInfo.InvariantCulture);
        }

        public static string ToHCQty(this int qty, bool unlimitedText = false) { return ((decimal)qty).ToHCQty(unlimitedText); }

        public static string ToHCQty(this long qty, bool unlimitedText = false) { return ((decimal)qty).ToHCQty(unlimitedText); }

        public static string ToHCQty(this double qty, bool unlimitedText = false) { return ((decimal)qty).ToHCQty(unlimitedText); }

        /// <summary>An amount with two decimals, e.g. 9.5 -> "9.50".</summary>
        public static string ToHCDecimalFormat(this decimal value) { return value.ToString("0.00", CultureInfo.InvariantCulture); }

        /// <summary>A decimal as an editor shows it: invariant, without trailing zeros.</summary>
        public static string Format(decimal value)
        {
            return value.ToString("0.############", CultureInfo.InvariantCulture);
        }

        public static string ToHCDateString(this DateTime date, bool showTime = false)
        {
            return date.ToString(showTime ? "MM/dd/yyyy HH:mm:ss" : "MM/dd/yyyy", CultureInfo.InvariantCulture);
        }

        public static string ToHCDateString(this DateTime? date, bool showTime = false)
        {
            return date.HasValue ? date.Value.ToHCDateString(showTime) : "";
        }
    }
}

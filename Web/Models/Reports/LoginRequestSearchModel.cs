/*
 * Holds the sign-in report filters; either date bound may be left null, as may the text filters.
 */
using System;

namespace BRARENEX.Web.Models.Reports
{
    /// <summary>The filters of the sign-in report.</summary>
    public class LoginRequestSearchModel
    {
        public string UserName { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public string LoginStatus { get; set; }
    }
}

/*
 * Holds one scheduled command of a website: the five schedule fields, the command itself and an
 * email address.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Website
{
    /// <summary>A scheduled command of a website (the backend's "CronJob" record).</summary>
    public class CronJobModel : TemplateModel
    {
        public int CronJobId { get; set; }
        public int WebsiteId { get; set; }
        /// <summary>
        /// The schedule fields are strings rather than numbers, so each carries whatever text the
        /// form sends.
        /// </summary>
        public string CJMinute { get; set; }
        public string CJHour { get; set; }
        public string CJDay { get; set; }
        public string CJMonth { get; set; }
        public string CJWeekDay { get; set; }
        public string CJCommand { get; set; }
        public string EmailAddress { get; set; }
    }
}

/*
 * Checks the log rotation settings form. The Windows and Linux settings are posted together, and
 * only the Linux day limit differs between the tests.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class LogRotationSettingTests : PanelTest
    {
        public LogRotationSettingTests(PanelFixture panel) : base(panel) { }

        /// <summary>
        /// The keys use the dotted model prefixes LogRotationWin and LogRotationLinx, so they bind
        /// to two nested settings. The Windows block stays at 30 days with ZIP, and the Linux block
        /// uses DELETE.
        /// </summary>
        private static Dictionary<string, string> Form(string linuxDays)
        {
            return new Dictionary<string, string>
            {
                { "LogRotationWin.IsEnable", "true" }, { "LogRotationWin.ConditionType", "DATE" }, { "LogRotationWin.SizeLimit", "0" },
                { "LogRotationWin.DaysLimit", "30" }, { "LogRotationWin.FileCountLimit", "0" }, { "LogRotationWin.ActionType", "ZIP" },
                { "LogRotationLinx.IsEnable", "true" }, { "LogRotationLinx.ConditionType", "DATE" }, { "LogRotationLinx.SizeLimit", "0" },
                { "LogRotationLinx.DaysLimit", linuxDays }, { "LogRotationLinx.FileCountLimit", "0" }, { "LogRotationLinx.ActionType", "DELETE" }
            };
        }

        [Fact]
        public void LogRotationIsShownAndSaved()
        {
            // The form renders the dotted name as an id with an underscore,
            // LogRotationWin_DaysLimit.
            Assert.Contains("id=\"LogRotationWin_DaysLimit\" name=\"LogRotationWin.DaysLimit\" type=\"text\" value=\"30\"", Get("LogRotationSetting/AddLogRotationSetting"));
            Assert.Contains("\"IsSuccess\":true", Post("LogRotationSetting/SetLogRotationSetting", Form("14")));
            // Reading the form again after the save shows the Linux limit of 14 that was posted.
            Assert.Contains("value=\"14\"", Get("LogRotationSetting/AddLogRotationSetting"));
        }

        [Fact]
        public void LogRotationWithLimitNotANumberIsRefused()
        {
            Assert.Contains("InvalidLimit", Post("LogRotationSetting/SetLogRotationSetting", Form("two weeks")));
        }
    }
}

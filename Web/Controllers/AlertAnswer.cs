using System.Web;
using System.Web.Mvc;
using BRARENEX.Web.Common;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The answer a form's update target shows: a success or error alert with the text of the key, then, on success, a script.</summary>
    internal static class AlertAnswer
    {
        public static ContentResult Of(bool ok, string section, string key, string scriptOnSuccess = "")
        {
            return new ContentResult { Content = string.Format("<div class=\"alert alert-{0}\">{1}</div>{2}", ok ? "success" : "danger", HttpUtility.HtmlEncode(Localizer.T(section, key)), ok ? scriptOnSuccess : "") };
        }
    }
}

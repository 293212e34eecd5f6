using System.Web;
using System.Web.Mvc;

namespace BRARENEX.Web.Common.Helpers
{
    /// <summary>A button that prints the block of class contentClass (to PDF by the browser), leaving out elements of class removeClass.</summary>
    public static class GeneratePdfButtonHelper
    {
        public static MvcHtmlString GeneratePdfButton(string fileName, string contentClass, string removeClass)
        {
            string script = string.Format("Common.GeneratePDF('{0}', '{1}', '{2}');return false;",
                HttpUtility.JavaScriptStringEncode(fileName), HttpUtility.JavaScriptStringEncode(contentClass), HttpUtility.JavaScriptStringEncode(removeClass));
            var tag = new TagBuilder("button");
            tag.MergeAttribute("type", "button");
            tag.AddCssClass("btn btn-white btn-sm " + removeClass);
            tag.MergeAttribute("onclick", script);
            tag.InnerHtml = "<i class='fa fa-file-pdf-o'></i> PDF";
            return MvcHtmlString.Create(tag.ToString());
        }
    }
}

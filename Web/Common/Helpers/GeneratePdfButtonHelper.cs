using System.Web;
using System.Web.Mvc;

namespace BRARENEX.Web.Common.Helpers
{
    /// <summary>A button that prints the element with id contentId (to PDF by the browser), leaving out elements of class removeClass.</summary>
    public static class GeneratePdfButtonHelper
    {
        public static MvcHtmlString GeneratePdfButton(string fileName, string contentId, string removeClass)
        {
            string script = string.Format(
                "var c=document.getElementById('{1}').cloneNode(true);" +
                "Array.prototype.slice.call(c.getElementsByClassName('{2}')).forEach(function(e){{e.parentNode.removeChild(e);}});" +
                "var w=window.open('','_blank');w.document.write('<html><head><title>{0}</title></head><body>'+c.innerHTML+'</body></html>');" +
                "w.document.close();w.focus();w.print();return false;",
                HttpUtility.JavaScriptStringEncode(fileName), HttpUtility.JavaScriptStringEncode(contentId), HttpUtility.JavaScriptStringEncode(removeClass));
            var tag = new TagBuilder("button");
            tag.MergeAttribute("type", "button");
            tag.AddCssClass("btn btn-white btn-sm " + removeClass);
            tag.MergeAttribute("onclick", script);
            tag.InnerHtml = "<i class='fa fa-file-pdf-o'></i> PDF";
            return MvcHtmlString.Create(tag.ToString());
        }
    }
}

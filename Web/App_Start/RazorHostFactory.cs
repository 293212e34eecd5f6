using System.CodeDom;
using System.Linq;
using System.Web.Razor.Generator;
using System.Web.Mvc;
using System.Web.Mvc.Razor;
using System.Web.WebPages.Razor;

namespace BRARENEX.Web
{
    /// <summary>
    /// The Razor host of the views compiled at run time. It drops the generated ApplicationInstance
    /// property, which names ASP.global_asax: that name stands both in this assembly (for the
    /// precompiled views) and in the one compiled from Global.asax, so it would not resolve.
    /// </summary>
    public class RazorHostFactory : MvcWebRazorHostFactory
    {
        public override WebPageRazorHost CreateHost(string virtualPath, string physicalPath)
        {
            return new Host(virtualPath, physicalPath);
        }

        private class Host : MvcWebPageRazorHost
        {
            public Host(string virtualPath, string physicalPath) : base(virtualPath, physicalPath)
            {
            }

            public override void PostProcessGeneratedCode(CodeGeneratorContext context)
            {
                base.PostProcessGeneratedCode(context);
                foreach (var property in context.GeneratedClass.Members.OfType<CodeMemberProperty>().Where(p => p.Name == "ApplicationInstance").ToList())
                {
                    context.GeneratedClass.Members.Remove(property);
                }
            }
        }
    }
}

/*
 * Maps each concrete WebPages class in an assembly to a virtual path once, at construction, and
 * serves views, partials and layouts from that map instead of from disk. The base engine expands
 * the location formats, asks FileExists for each candidate, and then calls CreateView or
 * CreatePartialView for the first match. Each render builds a fresh page instance and sets it up
 * before it executes. Exists and CreateInstance answer the same lookups for WebPages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace BRARENEX.Web
{
    /// <summary>
    /// Finds the precompiled view classes of an assembly by their virtual path and renders them;
    /// it also serves them to WebPages for layouts, partial pages and start pages.
    /// </summary>
    public class PrecompiledViewEngine : VirtualPathProviderViewEngine, IVirtualPathFactory
    {
        /// <summary>
        /// Case-insensitive, so "~/views/widget/x.cshtml" and "~/Views/Widget/x.cshtml" find the
        /// same type.
        /// </summary>
        private readonly Dictionary<string, Type> _views = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public PrecompiledViewEngine(Assembly assembly)
        {
            AreaViewLocationFormats = new[] { "~/Areas/{2}/Views/{1}/{0}.cshtml", "~/Areas/{2}/Views/Shared/{0}.cshtml" };
            AreaMasterLocationFormats = AreaViewLocationFormats;
            AreaPartialViewLocationFormats = AreaViewLocationFormats;
            ViewLocationFormats = new[] { "~/Views/{1}/{0}.cshtml", "~/Views/Shared/{0}.cshtml" };
            MasterLocationFormats = ViewLocationFormats;
            PartialViewLocationFormats = ViewLocationFormats;
            FileExtensions = new[] { "cshtml" };

            Type[] types;
            // If some types fail to load, the ones that did load are still registered.
            try { types = assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            foreach (var type in types.Where(t => !t.IsAbstract && typeof(WebPageRenderingBase).IsAssignableFrom(t)))
            {
                var path = VirtualPathOf(type);
                // On a duplicate path the first type found keeps it.
                if (path != null && !_views.ContainsKey(path))
                {
                    _views[path] = type;
                }
            }
        }

        /// <summary>The PageVirtualPath attribute, else the path the class name spells.</summary>
        public static string VirtualPathOf(Type type)
        {
            var attribute = type.GetCustomAttribute<PageVirtualPathAttribute>();
            if (attribute != null)
            {
                return attribute.VirtualPath;
            }
            // Example: "_Page_Views_Widget_ResourcesStats_cshtml" loses its 6-character prefix and
            // 7-character suffix, giving Views, Widget and ResourcesStats, so the path is
            // "~/Views/Widget/ResourcesStats.cshtml".
            var name = type.Name;
            if (!name.StartsWith("_Page_") || !name.EndsWith("_cshtml"))
            {
                return null;
            }
            var words = new List<string>();
            var underscore = false;
            foreach (var token in name.Substring(6, name.Length - 13).Split('_'))
            {
                // A double underscore yields an empty token, which marks the next word as starting
                // with "_", as in "_Layout".
                if (token.Length == 0) { underscore = true; continue; }
                words.Add(underscore ? "_" + token : token);
                underscore = false;
            }
            // Areas paths keep four folders (Areas/name/Views/controller), Themes three, and other
            // paths two.
            int folders = words[0] == "Areas" ? 4 : words[0] == "Themes" ? 3 : 2;
            // Views/Shared/DisplayTemplates/x takes the third word as a folder too.
            if (words[0] == "Views" && words.Count > 3 && words[1] == "Shared" && words[2].EndsWith("Templates"))
            {
                folders = 3;
            }
            if (words.Count <= folders)
            {
                return null;
            }
            // Any words past the folder count are joined back with "_" to form the file name.
            return "~/" + string.Join("/", words.Take(folders)) + "/" + string.Join("_", words.Skip(folders)) + ".cshtml";
        }

        public bool Exists(string virtualPath)
        {
            return _views.ContainsKey(virtualPath);
        }

        public object CreateInstance(string virtualPath)
        {
            Type type;
            // Returns null for an unknown path.
            return _views.TryGetValue(virtualPath, out type) ? Activator.CreateInstance(type) : null;
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return Exists(virtualPath);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            // The indexer throws on an unknown path, so this relies on the base engine calling
            // FileExists first; a partial never runs _ViewStart.
            return new PrecompiledView(partialPath, _views[partialPath], false);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            // masterPath is not used, so the layout comes from the page itself.
            return new PrecompiledView(viewPath, _views[viewPath], true);
        }

        private class PrecompiledView : IView
        {
            private readonly string _path;
            private readonly Type _type;
            private readonly bool _runViewStart;

            public PrecompiledView(string path, Type type, bool runViewStart)
            {
                _path = path;
                _type = type;
                _runViewStart = runViewStart;
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                var page = (WebViewPage)Activator.CreateInstance(_type);
                page.VirtualPath = _path;
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                // InitHelpers comes after ViewContext and ViewData are set, so the helpers are
                // built against them.
                page.InitHelpers();
                var startPage = _runViewStart ? StartPage.GetStartPage(page, "_ViewStart", new[] { "cshtml" }) : null;
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, startPage);
            }
        }
    }
}

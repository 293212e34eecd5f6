/*
 * Looks up screen texts in a two-level section/key dictionary loaded once from a JSON file. Any
 * miss returns the key itself, so screens show the key instead of failing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace BRARENEX.Web.Common
{
    /// <summary>The texts of the screens, by section and key, from App_Data/Languages/en.json.</summary>
    public static class Localizer
    {
        /// <summary>
        /// Held for the life of the application after the first read, so edits to the file are not
        /// picked up until the dictionary is reset.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> _texts;

        private static Dictionary<string, Dictionary<string, string>> Texts
        {
            get
            {
                if (_texts == null)
                {
                    var path = HostingEnvironment.MapPath("~/App_Data/Languages/en.json");
                    // When the path cannot be mapped (outside hosting) or the file is missing, the
                    // dictionary is empty and every lookup returns its key.
                    _texts = path != null && File.Exists(path)
                        ? JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(path))
                        : new Dictionary<string, Dictionary<string, string>>();
                }
                return _texts;
            }
        }

        /// <summary>The text of the key in the section; a key with no text shows the key.</summary>
        public static string T(string section, string key)
        {
            Dictionary<string, string> texts;
            string text;
            if (section != null && key != null && Texts.TryGetValue(section, out texts) && texts.TryGetValue(key, out text))
            {
                return text;
            }
            // A null section or key also lands here, so a null key returns null.
            return key;
        }

        /// <summary>
        /// Same lookup; the helper argument only allows calls from views.
        /// </summary>
        public static string T(HtmlHelper html, string section, string key)
        {
            return T(section, key);
        }
    }
}

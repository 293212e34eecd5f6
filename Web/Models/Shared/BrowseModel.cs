/*
 * Holds the folder picker's settings and turns them into a query string for its URL.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace BRARENEX.Web.Models.Shared
{
    /// <summary>What the Browse editor templates pass to the folder picker.</summary>
    public class BrowseModel
    {
        public string Ip { get; set; }
        public string ServerType { get; set; }
        public string SelectedValue { get; set; }
        public bool SkipFiles { get; set; }
        public bool RemoteServer { get; set; }

        public string ToQueryString(bool encode)
        {
            var values = new Dictionary<string, string>
            {
                { "Ip", Ip }, { "ServerType", ServerType }, { "SelectedValue", SelectedValue },
                { "SkipFiles", SkipFiles.ToString() }, { "RemoteServer", RemoteServer.ToString() }
            };
            return string.Join("&", values.Select(v => v.Key + "=" + (encode ? HttpUtility.UrlEncode(v.Value ?? "") : (v.Value ?? ""))));
        }
    }
}

/*
 * Starts the panel once per test run as a child process on free loopback ports, waits until it
 * answers, and shares one cookie-keeping HttpClient with every test class in the panel collection.
 * PanelTest wraps that client with GET and POST helpers that assert the status and return the body
 * text. It also has helpers to build forms, read an anti-forgery token and run steps as another
 * user. Because the client and the panel's data are shared, session state and data changes carry
 * over from one test to the next.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace BRARENEX.Web.Tests
{
    /// <summary>Starts the panel once with the README's start script on a free loopback port.</summary>
    public sealed class PanelFixture : IDisposable
    {
        private readonly Process _panel;
        public HttpClient Client { get; }

        public PanelFixture()
        {
            // PANEL_ROOT, when set, is used in place of searching upward for start.sh.
            var root = Environment.GetEnvironmentVariable("PANEL_ROOT") ?? FindRoot();
            var port = FreePort();
            // setsid runs the script in a session of its own, so the script and its children can
            // be stopped together by Dispose.
            var start = new ProcessStartInfo("setsid", $"bash \"{Path.Combine(root, "start.sh")}\"") { UseShellExecute = false };
            // The web and FastCGI listeners each get their own free port, and the scratch folder
            // is named after the web port, so separate runs do not share files.
            start.Environment["PANEL_PORT"] = port.ToString();
            start.Environment["PANEL_FCGI_PORT"] = FreePort().ToString();
            start.Environment["PANEL_SCRATCH"] = Path.Combine(Path.GetTempPath(), "panel-test-" + port);
            _panel = Process.Start(start);
            // CI stops what the run left by these process ids, and nothing else.
            var pids = Environment.GetEnvironmentVariable("PANEL_PIDS");
            if (!string.IsNullOrEmpty(pids)) File.AppendAllText(pids, _panel.Id + "\n");
            // The cookie container keeps the session between requests, which SignedInAs and the
            // tests' chained steps rely on.
            var handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true };
            Client = new HttpClient(handler) { BaseAddress = new Uri($"http://127.0.0.1:{port}/"), Timeout = TimeSpan.FromMinutes(5) };
            var deadline = DateTime.UtcNow.AddMinutes(5);
            while (true)
            {
                try
                {
                    var answer = Client.GetAsync("Home/QuotaGraph").Result;
                    // A Bad Gateway answer counts as not ready yet; any other status, even an
                    // error, ends the wait.
                    if (answer.StatusCode != HttpStatusCode.BadGateway) break;
                }
                catch (Exception) when (DateTime.UtcNow < deadline) { }
                if (DateTime.UtcNow > deadline) throw new TimeoutException("the panel did not start");
                // The panel is polled every half second.
                Thread.Sleep(500);
            }
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "start.sh"))) dir = dir.Parent;
            return dir?.FullName ?? throw new InvalidOperationException("start.sh not found");
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port. The listener is stopped right away so that
            // the panel can bind to that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            Client.Dispose();
            // The minus before the id makes kill signal the whole process group, which stops the
            // script's children too.
            Process.Start("kill", $"-TERM -- -{_panel.Id}")?.WaitForExit();
            // After the signal, Dispose waits at most ten seconds for the started process to exit.
            _panel.WaitForExit(10000);
        }
    }

    /// <summary>
    /// xUnit builds one PanelFixture for all classes marked with the panel collection, and it does
    /// not run tests of one collection in parallel.
    /// </summary>
    [CollectionDefinition("panel")]
    public class PanelCollection : ICollectionFixture<PanelFixture> { }

    /// <summary>Base of the tests: GET and POST as the browser does, reading the answer's text.</summary>
    [Collection("panel")]
    public abstract class PanelTest
    {
        protected readonly HttpClient Client;

        protected PanelTest(PanelFixture panel)
        {
            Client = panel.Client;
        }

        protected string Get(string path, HttpStatusCode expected = HttpStatusCode.OK)
        {
            var answer = Client.GetAsync(path).Result;
            var text = answer.Content.ReadAsStringAsync().Result;
            // On a status other than the expected one, the failure shows the status code and an
            // excerpt of the page.
            Assert.True(answer.StatusCode == expected, $"GET {path}: {(int)answer.StatusCode}\n{Excerpt(text)}");
            return text;
        }

        protected string Post(string path, IDictionary<string, string> form, HttpStatusCode expected = HttpStatusCode.OK)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, path) { Content = new FormUrlEncodedContent(form) };
            // The header marks the POST as an AJAX request, as the panel's page scripts send it.
            request.Headers.Add("X-Requested-With", "XMLHttpRequest");
            var answer = Client.SendAsync(request).Result;
            var text = answer.Content.ReadAsStringAsync().Result;
            Assert.True(answer.StatusCode == expected, $"POST {path}: {(int)answer.StatusCode}\n{Excerpt(text)}");
            return text;
        }

        /// <summary>Runs the steps signed in as the user (AutoLogin from the host's session), then signs out, back to the host; the sign-in must be taken.</summary>
        protected void SignedInAs(string userId, Action steps)
        {
            // An empty ErrorDescription in the JSON answer means the sign-in was accepted.
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("User/AutoLogin", "userId", userId));
            try
            {
                steps();
            }
            finally
            {
                // Logging out in finally runs even when a step fails, so later tests go on as the
                // host.
                Get("Auth/Logout");
            }
        }

        protected string PostForm(string path, params string[] pairs)
        {
            return Post(path, Form(pairs));
        }

        /// <summary>The form of name/value pairs.</summary>
        protected static Dictionary<string, string> Form(params string[] pairs)
        {
            var form = new Dictionary<string, string>();
            // Pairs are read two at a time. A repeated name keeps its last value, and an odd count
            // throws for the missing value.
            for (var i = 0; i < pairs.Length; i += 2)
            {
                form[pairs[i]] = pairs[i + 1];
            }
            return form;
        }

        /// <summary>The anti-forgery token of the page's form.</summary>
        protected static string Token(string page)
        {
            // The token is the value attribute of the hidden __RequestVerificationToken input, or
            // an empty string when the page has none.
            return Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        }

        protected static string Excerpt(string text)
        {
            var title = Regex.Match(text, "<title>(.*?)</title>", RegexOptions.Singleline);
            // The excerpt is the page title, when present, followed by at most the first 3000
            // characters of the text.
            return (title.Success ? title.Groups[1].Value + "\n" : "") + (text.Length > 3000 ? text.Substring(0, 3000) : text);
        }
    }
}

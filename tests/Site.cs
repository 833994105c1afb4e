using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The site started as the start command serves it: its own port, its own folder, a fresh database.
    /// The tests' BLL calls reach the same database.
    /// </summary>
    public sealed class Site : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N"));
        public readonly string Address;
        private readonly Process process;

        public Site()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Address = "http://127.0.0.1:" + port + "/";
            ProcessStartInfo start = new ProcessStartInfo("bash", Path.Combine(Database.Root, "site.sh") + " serve") { UseShellExecute = false };
            start.EnvironmentVariables["PORT"] = port.ToString();
            start.EnvironmentVariables["SITE"] = Folder;
            process = Process.Start(start);
            Browser probe = new Browser(this);
            for (int i = 0; i < 120; i++)
            {
                try
                {
                    if (probe.Get("Default.aspx") == HttpStatusCode.OK) return;
                }
                catch (AggregateException) { }
                System.Threading.Thread.Sleep(500);
            }
            Dispose();
            throw new Exception("the site did not start");
        }

        public void UseDatabase()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Path.Combine(Folder, "App_Data"));
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(10000);
        }
    }

    /// <summary>
    /// Uses the site as a browser does: cookies, and forms posted back with their hidden fields.
    /// </summary>
    public class Browser
    {
        private readonly Site site;
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() });
        public string Html = "";
        public string Location;

        public Browser(Site site)
        {
            this.site = site;
        }

        public HttpStatusCode Get(string path)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, site.Address + path));
        }

        /// <summary>
        /// Signs in with the seeded admin account, as admin/Login.aspx takes it.
        /// </summary>
        public void SignInAsAdmin()
        {
            Get("admin/Login.aspx");
            Assert.Equal(HttpStatusCode.Found, Post("admin/Login.aspx", "TextBox1", "admin", "TextBox2", "admin", "ImageButton1.x", "3", "ImageButton1.y", "4"));
            Assert.Equal("/admin/LyList.aspx", Location);
        }

        /// <summary>
        /// Posts the last page's form back to path with its hidden fields; fields are control IDs
        /// and values (an ImageButton's ID ends in .x or .y).
        /// </summary>
        public HttpStatusCode Post(string path, params string[] fields)
        {
            return PostFile(path, null, null, null, fields);
        }

        public HttpStatusCode PostFile(string path, string fileId, string fileName, string text, params string[] fields)
        {
            MultipartFormDataContent form = new MultipartFormDataContent();
            foreach (Match m in Regex.Matches(Html, "<input type=\"hidden\" name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
            {
                form.Add(new StringContent(WebUtility.HtmlDecode(m.Groups[2].Value)), m.Groups[1].Value);
            }
            for (int i = 0; i < fields.Length; i += 2)
            {
                form.Add(new StringContent(fields[i + 1]), Name(fields[i]));
            }
            if (fileId != null)
            {
                // as a browser sends it, also with no file chosen (an empty file name)
                StringContent file = new StringContent(text);
                file.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"" + Name(fileId) + "\"", FileName = "\"" + fileName + "\"" };
                form.Add(file);
            }
            return Send(new HttpRequestMessage(HttpMethod.Post, site.Address + path) { Content = form });
        }

        /// <summary>
        /// The posted name of a control on the last page, found by its ID.
        /// </summary>
        public string Name(string id)
        {
            string suffix = id.EndsWith(".x") || id.EndsWith(".y") ? id.Substring(id.Length - 2) : "";
            string control = id.Substring(0, id.Length - suffix.Length);
            return Regex.Match(Html, "name=\"([^\"]*?\\b" + Regex.Escape(control) + ")\"").Groups[1].Value + suffix;
        }

        private HttpStatusCode Send(HttpRequestMessage request)
        {
            HttpResponseMessage response = client.SendAsync(request).Result;
            Html = response.Content.ReadAsStringAsync().Result;
            Location = response.Headers.Location == null ? null : response.Headers.Location.ToString();
            return response.StatusCode;
        }
    }
}

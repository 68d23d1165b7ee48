using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<Site> { }

// The built site served by run.sh on a free loopback port from a folder of its own: links to the site,
// a fresh database made from schema.sql and its own Upload/.
public sealed class Site : IDisposable
{
    static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
    public readonly string Dir = Directory.CreateTempSubdirectory().FullName;
    public readonly Uri Address;
    readonly Process server;

    public Site()
    {
        foreach (string name in new[] { "web.config", "manager.aspx", "admin", "bin" })
            File.CreateSymbolicLink(Path.Combine(Dir, name), Path.Combine(Root, name));
        Directory.CreateDirectory(Path.Combine(Dir, "App_Data"));
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Address = new Uri($"http://127.0.0.1:{port}/");
        var start = new ProcessStartInfo(Path.Combine(Root, "run.sh"));
        start.Environment["SITE"] = Dir;
        start.Environment["PORT"] = port.ToString();
        server = Process.Start(start);
        using var http = new HttpClient();
        for (int i = 0; i < 120; i++) // until the first page answers, a minute at most
        {
            try { if (http.GetAsync(new Uri(Address, "manager.aspx")).Result.IsSuccessStatusCode) break; }
            catch (AggregateException) { }
            Thread.Sleep(500);
        }
    }

    public string Sql(string sql)
    {
        var sqlite = Process.Start(new ProcessStartInfo("sqlite3", new[] { Path.Combine(Dir, "App_Data/enterprise.db"), sql }) { RedirectStandardOutput = true });
        string output = sqlite.StandardOutput.ReadToEnd().Trim();
        sqlite.WaitForExit();
        return output;
    }

    public Browser LogIn()
    {
        var browser = new Browser(Address);
        browser.Post("manager.aspx", "login", ("name", "admin"), ("password", "admin"));
        return browser;
    }

    public void Dispose()
    {
        Process.Start("kill", server.Id.ToString()).WaitForExit(); // run.sh stops its servers
        server.WaitForExit();
        Directory.Delete(Dir, true);
    }
}

// Gets pages and posts their forms back as a browser does: the form of the page last shown at that address
// (got first if another is shown), every field with its value, those given changed, and the clicked button;
// a file given as (name, bytes) goes as multipart form data.
public class Browser(Uri address)
{
    HttpClient http = new() { BaseAddress = address };

    string shown, shownUrl;

    // Drops the session's cookie, as a visitor who has not logged in; the page shown stays.
    public void Forget() => http = new() { BaseAddress = address };

    public string Get(string url) => shown = http.GetStringAsync(shownUrl = url).Result;

    public string Post(string url, string button, params (string Name, object Value)[] fields)
    {
        var form = new Dictionary<string, object>();
        foreach (Match input in Regex.Matches(shownUrl == url ? shown : Get(url), "<input ([^>]*)>|<textarea [^>]*name=\"([^\"]*)\"[^>]*>\r?\n?(.*?)</textarea>", RegexOptions.Singleline))
        {
            string Attribute(string name) => WebUtility.HtmlDecode(Regex.Match(input.Groups[1].Value, name + "=\"([^\"]*)\"").Groups[1].Value);
            if (input.Groups[2].Success) form[input.Groups[2].Value] = WebUtility.HtmlDecode(input.Groups[3].Value);
            else if (Attribute("type") != "submit" && Attribute("type") != "file") form[Attribute("name")] = Attribute("value");
        }
        if (button != null) form[button] = "submit";
        foreach (var (name, value) in fields) form[name] = value;
        if (!form.Values.Any(value => value is ValueTuple<string, byte[]>))
            return Send(url, new FormUrlEncodedContent(form.ToDictionary(field => field.Key, field => (string)field.Value)));
        var multipart = new MultipartFormDataContent();
        foreach (var (name, value) in form)
        {
            if (value is ValueTuple<string, byte[]> file) multipart.Add(new ByteArrayContent(file.Item2), name, file.Item1);
            else multipart.Add(new StringContent((string)value) { Headers = { ContentType = null } }, name);
        }
        return Send(url, multipart);
    }

    string Send(string url, HttpContent form) => shown = http.PostAsync(url, form).Result.Content.ReadAsStringAsync().Result;
}

// Starts the site with ../../start.sh on a fresh database and drives its pages over HTTP, as a
// browser would: a GET, then a postback carrying the page's hidden fields and the button's name.
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Xunit;

public sealed class Site : IDisposable
{
    public const string Port = "18080";
    static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));
    public readonly string DbFile = Path.Combine(Path.GetTempPath(), $"person-test-{Environment.ProcessId}.db");

    public Site()
    {
        File.Delete(DbFile);
        Run();
        // The first administrator comes through the admin-accounts page, which asks for no log-in.
        var b = new Browser();
        b.Get("Admin/info_admin.aspx");
        b.Post("Button1", ("txtTitle", "admin"), ("txtPsw", "pw"));
    }

    void Run(params string[] args)
    {
        var p = new ProcessStartInfo("bash", new[] { Path.Combine(Root, "start.sh") }.Concat(args))
        { RedirectStandardOutput = true, RedirectStandardError = true };
        p.Environment["PORT"] = Port;
        p.Environment["FCGI_PORT"] = "19000";
        p.Environment["DB_FILE"] = DbFile;
        using var proc = Process.Start(p);
        string output = proc.StandardOutput.ReadToEnd() + proc.StandardError.ReadToEnd();
        proc.WaitForExit();
        if (proc.ExitCode != 0) throw new Exception("start.sh failed: " + output);
    }

    public void Dispose()
    {
        Run("stop");
        File.Delete(DbFile);
    }

    /// <summary>Rows that no page of the program writes (services, news), and checks of what pages wrote.</summary>
    public object Sql(string sql, params (string, object)[] args)
    {
        using var c = new SqliteConnection("Data Source=" + DbFile);
        c.Open();
        using var cmd = c.CreateCommand();
        cmd.CommandText = sql;
        foreach (var (n, v) in args) cmd.Parameters.AddWithValue(n, v);
        return cmd.ExecuteScalar();
    }

    /// <summary>Connections from the site to the database stand-in (127.0.0.1:14330, as web.config
    /// says) that are still open: a page that leaves its connection open adds one.</summary>
    public int DbConnections() => File.ReadLines("/proc/net/tcp").Skip(1)
        .Select(l => l.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        .Count(f => f[3] == "01" && f[2] == $"0100007F:{14330:X4}");

    /// <summary>A user registered through Reg.aspx, approved through Edit.aspx; returns the UserID.</summary>
    public string User(string name, string staffType, string company = "", bool approved = true, string points = "")
    {
        var b = new Browser();
        b.Get("Reg.aspx");
        var fields = new List<(string, string)> { ("txtUserName", name), ("txtPsw", "p"), ("txtPsw1", "p"), ("dplBm", staffType), ("txtWeight", points) };
        if (company != "") fields.Add(("txtHeight", company));
        b.Post("Button1", fields.ToArray());
        if (approved)
        {
            var admin = Admin();
            admin.Get("Edit.aspx?id=" + Uri.EscapeDataString(name));
            admin.Post("Button2");
        }
        return Sql("select UserID from tblUser where UserName=@n", ("@n", name)).ToString();
    }

    public Browser Admin()
    {
        var b = new Browser();
        b.Get("Admin/default.aspx");
        b.Post(null, ("tname", "admin"), ("tpass", "pw"), ("ImageButton1.x", "1"), ("ImageButton1.y", "1"));
        return b;
    }

    public Browser LogIn(string name)
    {
        var b = new Browser();
        b.Get("uLogin.aspx");
        b.Post("Button1", ("tname", name), ("tpass", "p"));
        return b;
    }

    /// <summary>A row added through one of the dictionary pages (Info_Bmzd, Info_xy, Company_Add, add_gys).</summary>
    public void Dictionary(string page, params (string, string)[] fields)
    {
        var b = Admin();
        b.Get(page);
        b.Post(page.Contains("Company_Add") || page.Contains("add_gys") ? "btnew" : "AddButton", fields);
    }
}

[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<Site> { }

public class Browser
{
    readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false })
    { BaseAddress = new Uri($"http://127.0.0.1:{Site.Port}/"), Timeout = TimeSpan.FromMinutes(3) };
    string url;
    public string Html { get; private set; }
    public HttpResponseMessage Response { get; private set; }
    public int Status => (int)Response.StatusCode;
    public string Location => Response.Headers.Location?.ToString();

    public string Get(string path)
    {
        url = path;
        return Read(http.GetAsync(path).Result);
    }

    /// <summary>Posts the form back with its current fields, the given changes, and the button or event target.</summary>
    public string Post(string button, params (string name, string value)[] changes)
    {
        var form = Fields();
        foreach (var (n, v) in changes) form[n] = v;
        if (button != null) form[button] = "x";
        return Read(http.PostAsync(url, new FormUrlEncodedContent(form)).Result);
    }

    /// <summary>A postback raised by a control's script (__doPostBack), such as a grid's delete link.</summary>
    public string Raise(string target, params (string name, string value)[] changes) =>
        Post(null, changes.Append(("__EVENTTARGET", target)).Append(("__EVENTARGUMENT", "")).ToArray());

    string Read(HttpResponseMessage r)
    {
        Response = r;
        Html = r.Content.ReadAsStringAsync().Result;
        return Html;
    }

    public Dictionary<string, string> Fields()
    {
        var f = new Dictionary<string, string>();
        foreach (Match m in Regex.Matches(Html, "<input [^>]*>"))
        {
            string name = Attr(m.Value, "name"), type = Attr(m.Value, "type") ?? "text";
            if (name == null || type is "submit" or "image" or "button") continue;
            if (type is "checkbox" or "radio" && !m.Value.Contains("checked")) continue;
            f[name] = Attr(m.Value, "value") ?? "";
        }
        foreach (Match m in Regex.Matches(Html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            var options = Regex.Matches(m.Groups[2].Value, "<option( selected=\"selected\")? value=\"([^\"]*)\"");
            var chosen = options.FirstOrDefault(o => o.Groups[1].Success) ?? options.FirstOrDefault();
            if (chosen != null) f[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(chosen.Groups[2].Value);
        }
        foreach (Match m in Regex.Matches(Html, "<textarea name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
            f[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(m.Groups[2].Value);
        return f;
    }

    static string Attr(string tag, string name)
    {
        var m = Regex.Match(tag, $"\\b{name}=\"([^\"]*)\"");
        return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
    }

    /// <summary>The options of a list, by the list's name.</summary>
    public string[] Options(string list)
    {
        var m = Regex.Match(Html, $"<select name=\"{Regex.Escape(list)}\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
        return Regex.Matches(m.Groups[1].Value, ">([^<]*)</option>").Select(o => WebUtility.HtmlDecode(o.Groups[1].Value)).ToArray();
    }

    /// <summary>The postback target of the link button in the grid row that shows the given text.</summary>
    public string Target(string row)
    {
        var tr = Regex.Matches(Html, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline).First(m => m.Value.Contains(row));
        return WebUtility.HtmlDecode(Regex.Match(tr.Value, "__doPostBack\\(&#39;([^&]*)&#39;").Groups[1].Value);
    }

    /// <summary>The postback target of the grid's link to its next page.</summary>
    public string NextPage() => WebUtility.HtmlDecode(Regex.Match(Html, "__doPostBack\\(&#39;([^&]*)&#39;,&#39;&#39;\\)\"[^>]*>&gt;</a>").Groups[1].Value);

    /// <summary>The ids in the first column of the grid's rows on this page.</summary>
    public string[] Ids() => Regex.Matches(Html, "<tr[^>]*>\\s*<td>(\\d+)</td>").Select(m => m.Groups[1].Value).ToArray();

    /// <summary>The page's text without tags, white space folded.</summary>
    public string Text => Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(Html, "<[^>]*>", " ")), "\\s+", " ");
}

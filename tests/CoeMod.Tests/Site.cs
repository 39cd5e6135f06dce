/*
 * Builds a throwaway copy of the site in a temp directory, seeds its SQLite database by piping the
 * schema and sample SQL to the sqlite3 command, then launches start.sh on a loopback port and
 * polls one page until it answers 200. WebPage then acts as a browser against that server. It
 * parses each response with AngleSharp and records the user's edits in a dictionary. On a post it
 * rebuilds the form from the current document, overlays the edits and adds __EVENTTARGET and
 * __EVENTARGUMENT the way ASP.NET postbacks expect. xunit shares one Site across every class in
 * the "site" collection, so a test that inserts rows has to delete them again.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;

namespace CoeMod.Tests;

/// <summary>
/// One copy of the built site with its own coe.db (schema.sql, then sample.sql), served by
/// start.sh on free loopback ports for all the tests.
/// </summary>
public sealed class Site : IDisposable
{
    readonly Process server;
    public readonly string Root, Database;
    public readonly HttpClient Http;

    public Site()
    {
        string repo = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(repo, "CoeMod.sln"))) repo = Path.GetDirectoryName(repo);
        string src = Path.Combine(repo, "src");
        Root = Directory.CreateTempSubdirectory("coemod-site-").FullName;
        // Only these three folders are copied, plus Web.config and schema.sql below. sample.sql is
        // read from the source tree but never copied.
        foreach (string dir in new[] { "bin", "CoeMod", "Usercontrols" }) Copy(Path.Combine(src, dir), Path.Combine(Root, dir));
        Directory.CreateDirectory(Path.Combine(Root, "App_Data"));
        File.Copy(Path.Combine(src, "Web.config"), Path.Combine(Root, "Web.config"));
        File.Copy(Path.Combine(src, "App_Data", "schema.sql"), Path.Combine(Root, "App_Data", "schema.sql"));
        Database = Path.Combine(Root, "App_Data", "coe.db");
        // Both scripts are joined and run in one sqlite3 session, so the sample inserts run after
        // the tables exist; sqlite3 creates coe.db when it first opens it.
        Sql(File.ReadAllText(Path.Combine(src, "App_Data", "schema.sql")) + File.ReadAllText(Path.Combine(src, "App_Data", "sample.sql")));

        // Both port and port + 1 were free when checked; only port is passed to start.sh.
        int port = FreePortPair();
        var start = new ProcessStartInfo(Path.Combine(repo, "start.sh")) { RedirectStandardOutput = true, RedirectStandardError = true };
        start.Environment["SITE"] = Root;
        start.Environment["PORT"] = port.ToString();
        // A server culture whose calendar is not the Gregorian one: stored and printed dates must not follow it.
        start.Environment["LC_ALL"] = "th_TH.UTF-8";
        server = Process.Start(start);
        // The empty handlers together with BeginOutputReadLine and BeginErrorReadLine keep
        // draining the redirected pipes, so the server never blocks writing to a full buffer.
        server.OutputDataReceived += (_, _) => { };
        server.ErrorDataReceived += (_, _) => { };
        server.BeginOutputReadLine();
        server.BeginErrorReadLine();
        // Redirects are not followed, so a test sees a 302 itself. The base address lets Open and
        // Post use relative paths.
        Http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri($"http://127.0.0.1:{port}/"), Timeout = TimeSpan.FromSeconds(120) };
        var until = DateTime.UtcNow.AddSeconds(180);
        while (true)
        {
            try
            {
                // .Result wraps a refused connection in AggregateException. The filter below
                // swallows it only while time remains and the server is still running. A non-200
                // answer falls through to the checks and the sleep.
                if (Http.GetAsync("CoeMod/BatchAllocationForPractical.aspx").Result.StatusCode == HttpStatusCode.OK) break;
            }
            catch (AggregateException) when (DateTime.UtcNow < until && !server.HasExited) { }
            if (DateTime.UtcNow > until || server.HasExited) throw new InvalidOperationException("the site did not start");
            Thread.Sleep(500);
        }
    }

    /// <summary>Runs SQL on the site's database with the sqlite3 command.</summary>
    public string Sql(string sql)
    {
        // sqlite3 gets the database path as its only argument and reads the SQL from stdin.
        // Closing stdin ends the session. stderr is not redirected, so SQL errors are not part of
        // the result.
        var run = Process.Start(new ProcessStartInfo("sqlite3", new[] { Database }) { RedirectStandardInput = true, RedirectStandardOutput = true });
        run.StandardInput.Write(sql);
        run.StandardInput.Close();
        // Stdout is read to the end before WaitForExit, so a large query result cannot fill the
        // pipe and stall both processes.
        string output = run.StandardOutput.ReadToEnd();
        run.WaitForExit();
        // Trim drops the trailing newline, so a query returning one value gives just that value,
        // e.g. "3".
        return output.Trim();
    }

    public Task<WebPage> Open(string path) => WebPage.Get(this, path);

    /// <summary>
    /// Copies the folder recursively. File.Copy does not overwrite, which works here because Root
    /// is a freshly created directory.
    /// </summary>
    static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
        foreach (string dir in Directory.GetDirectories(from)) Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
    }

    /// <summary>
    /// Port 0 makes the OS choose a free port. Binding port + 1 then tests its neighbour, and a
    /// SocketException retries with a new pair. For example, if the OS gives 41000 and 41001 binds,
    /// 41000 is returned. Both listeners are stopped first, so the server can take the ports.
    /// </summary>
    static int FreePortPair()
    {
        while (true)
        {
            var first = new TcpListener(IPAddress.Loopback, 0);
            first.Start();
            int port = ((IPEndPoint)first.LocalEndpoint).Port;
            try
            {
                var second = new TcpListener(IPAddress.Loopback, port + 1);
                second.Start();
                second.Stop();
                return port;
            }
            catch (SocketException) { }
            finally { first.Stop(); }
        }
    }

    public void Dispose()
    {
        Http.Dispose();
        // The whole process tree is killed, so processes started by start.sh are stopped along
        // with it before the copied site is deleted.
        if (!server.HasExited) server.Kill(entireProcessTree: true);
        Directory.Delete(Root, true);
    }
}

/// <summary>
/// The name "site" links this fixture to the [Collection("site")] test classes, which all receive
/// the same Site instance.
/// </summary>
[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<Site> { }

/// <summary>A page as a browser holds it: its document, and the form fields the user has changed.</summary>
public sealed class WebPage
{
    readonly Site site;
    readonly string path;
    /// <summary>
    /// Keyed by form field name. A null value removes that field from the post, as an unchecked box
    /// would. Each post returns a new WebPage with no changes recorded.
    /// </summary>
    readonly Dictionary<string, string> changes = new();
    public readonly IDocument Document;
    public readonly HttpResponseMessage Response;

    /// <summary>
    /// html is "" for non-HTML responses, which leaves an empty document where every Find returns
    /// null.
    /// </summary>
    WebPage(Site site, string path, HttpResponseMessage response, string html)
    {
        this.site = site;
        this.path = path;
        Response = response;
        Document = new HtmlParser().ParseDocument(html);
    }

    public static async Task<WebPage> Get(Site site, string path)
    {
        var response = await site.Http.GetAsync(path);
        return new WebPage(site, path, response, await response.Content.ReadAsStringAsync());
    }

    /// <summary>The element whose server ID is id.</summary>
    public IElement Find(string id) => Document.QuerySelector($"[id$='_{id}']") ?? Document.QuerySelector($"[id='{id}']");

    /// <summary>
    /// Null when no element matches the id.
    /// </summary>
    public string Text(string id) => Find(id)?.TextContent.Trim();

    /// <summary>
    /// Returns the options' texts, not their values.
    /// </summary>
    public string[] Options(string id) => Find(id).QuerySelectorAll("option").Select(option => option.TextContent).ToArray();

    /// <summary>The name of a grid cell's input: the grid's UniqueID, then $row_column.</summary>
    public string CellName(string grid, int row, int column) => Document.QuerySelector($"[name$='${grid}${row}_{column}']")?.GetAttribute("name");

    /// <summary>The grid's rows (header first) as cell texts; a select shows its selected value, a check box "x" when checked.</summary>
    public List<string[]> Grid(string grid) => Find(grid)?.QuerySelectorAll("tr").Select(tr => tr.Children.Select(CellText).ToArray()).ToList();

    /// <summary>
    /// Only the first select or input in a cell is read. A select with no selected option gives "",
    /// and an unchecked box gives "".
    /// </summary>
    static string CellText(IElement cell)
    {
        var input = cell.QuerySelector("select, input");
        if (input == null) return cell.TextContent.Trim();
        if (input.LocalName == "select") return input.QuerySelector("option[selected]")?.GetAttribute("value") ?? "";
        if (input.GetAttribute("type") == "checkbox") return input.HasAttribute("checked") ? "x" : "";
        return input.GetAttribute("value");
    }

    /// <summary>Changes a field by its name or server ID; a box is checked by any value, unchecked by null.</summary>
    public WebPage Set(string nameOrId, string value)
    {
        var field = Find(nameOrId);
        // A checked box posts its value attribute, or "on" when it has none, just as a browser
        // does.
        if (value != null && field?.GetAttribute("type") == "checkbox") value = field.GetAttribute("value") ?? "on";
        // When the element is found, the change is stored under its name attribute; otherwise the
        // argument itself is used as the field name.
        changes[field?.GetAttribute("name") ?? nameOrId] = value;
        return this;
    }

    /// <summary>Changes an AutoPostBack field and posts back as its onchange would.</summary>
    public Task<WebPage> Change(string id, string value)
    {
        var field = Find(id);
        // Takes the first argument of __doPostBack from onchange or onclick, allowing the
        // backslash-escaped quotes used inside setTimeout strings. A missing attribute
        // concatenates as "". When there is no match, the field's own name becomes the event
        // target.
        var postBack = Regex.Match(field.GetAttribute("onchange") + field.GetAttribute("onclick"), @"__doPostBack\(\\?'([^'\\]+)");
        return Set(id, value).PostBack(postBack.Success ? postBack.Groups[1].Value : field.GetAttribute("name"), "");
    }

    /// <summary>Clicks a submit button.</summary>
    public Task<WebPage> Click(string id) => Post(Find(id).GetAttribute("name"), Find(id).GetAttribute("value"), "", "");

    public Task<WebPage> PostBack(string target, string argument) => Post(null, null, target, argument);

    /// <summary>
    /// Mirrors the fields a browser submits. A select sends its selected option, or else its first.
    /// A check box or radio button is sent only when checked. Every button is left out, so only the
    /// clicked one is posted.
    /// </summary>
    async Task<WebPage> Post(string button, string buttonValue, string target, string argument)
    {
        var form = new Dictionary<string, string>();
        foreach (var field in Document.QuerySelectorAll("input[name], select[name], textarea[name]"))
        {
            string name = field.GetAttribute("name"), type = field.GetAttribute("type") ?? "text";
            if (field.LocalName == "select")
                form[name] = (field.QuerySelector("option[selected]") ?? field.QuerySelector("option"))?.GetAttribute("value") ?? "";
            else if (type is "checkbox" or "radio") { if (field.HasAttribute("checked")) form[name] = field.GetAttribute("value") ?? "on"; }
            else if (type is not ("submit" or "button" or "image")) form[name] = field.LocalName == "textarea" ? field.TextContent : field.GetAttribute("value") ?? "";
        }
        // The recorded changes are applied after the document values, so they override them; a
        // null value drops the field entirely.
        foreach (var change in changes)
            if (change.Value == null) form.Remove(change.Key); else form[change.Key] = change.Value;
        // Adding the clicked button's name and value lets the server raise its Click event; for
        // button clicks the event target is "".
        if (button != null) form[button] = buttonValue;
        form["__EVENTTARGET"] = target;
        form["__EVENTARGUMENT"] = argument;
        var response = await site.Http.PostAsync(path, new FormUrlEncodedContent(form));
        // A non-HTML body, such as a file download or a redirect, is replaced by "", so the new
        // page has an empty document but keeps its Response.
        string body = response.Content.Headers.ContentType?.MediaType == "text/html" ? await response.Content.ReadAsStringAsync() : "";
        // The page posts back to the path it was loaded from.
        return new WebPage(site, path, response, body);
    }
}

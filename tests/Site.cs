/*
 * Starts the web application through its start.sh script on port 8091 and blocks until the root
 * page answers with 200 OK. It also gives tests helpers that fetch a page, copy its hidden fields
 * and post it the way a browser would. xUnit creates one instance as a class fixture, so all tests
 * in the class share the running process, and Dispose kills that process together with its
 * children.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;

// Spustí web příkazem ./start.sh na vlastním portu a po posledním testu ho ukončí.
public class Site : IDisposable
{
    public const string Url = "http://127.0.0.1:8091";
    readonly Process process;

    public Site()
    {
        var root = AppContext.BaseDirectory;
        // Walks up from the test output directory until a folder holding start.sh is found.
        while (!File.Exists(Path.Combine(root, "start.sh")))
            root = Path.GetDirectoryName(root);
        var start = new ProcessStartInfo(Path.Combine(root, "start.sh"));
        start.Environment["PORT"] = "8091";
        process = Process.Start(start);
        // Polls once per second, up to 180 times. Connection failures surface from .Result as
        // AggregateException and are swallowed, and a non-OK status just moves on to the next try.
        for (var i = 0; i < 180; i++, Thread.Sleep(1000))
        {
            try { if (Client().GetAsync("/").Result.StatusCode == HttpStatusCode.OK) return; }
            catch (AggregateException) { }
        }
        throw new TimeoutException("Web na " + Url + " neodpovídá.");
    }

    /// <summary>
    /// Redirects are off so tests can assert on Location headers. Each call builds a new handler,
    /// so every client has its own cookies and sign-ins stay separate.
    /// </summary>
    public HttpClient Client() =>
        new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri(Url) };

    // Odešle formulář stránky jako prohlížeč: skrytá pole stránky a zadaná pole.
    public static HttpResponseMessage Post(HttpClient client, string page, params string[] fields)
    {
        var html = client.GetStringAsync(page).Result;
        var form = new Dictionary<string, string>();
        // The pattern needs the exact attribute order type, name, id, value, so hidden fields
        // rendered any other way are not copied.
        foreach (Match m in Regex.Matches(html, "type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
            form[m.Groups[1].Value] = m.Groups[2].Value;
        // Fields are name/value pairs, and a given name overwrites a hidden field of the same
        // name. An odd count throws IndexOutOfRangeException.
        for (var i = 0; i < fields.Length; i += 2)
            form[fields[i]] = fields[i + 1];
        return client.PostAsync(page, new FormUrlEncodedContent(form)).Result;
    }

    public static HttpResponseMessage Login(HttpClient client, string login, string password) =>
        Post(client, "/Login.aspx?ReturnUrl=%2fUsers%2fDefault.aspx", "txtLogin", login, "txtHeslo", password, "cmdLogin", "Přihlásit");

    public void Dispose() => process.Kill(true);
}

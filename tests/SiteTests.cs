/*
 * End-to-end tests that talk to the shared Site fixture over HTTP and check rendered HTML and
 * redirect targets for sign-in, the role areas, password hashing and the error-message pages. Each
 * test takes its own client, so an authentication cookie from one test never reaches another.
 * Because redirects are not followed, outcomes are read from Location headers.
 */
using System.Net;
using System.Net.Http;
using Xunit;

public class SiteTests : IClassFixture<Site>
{
    readonly Site site;
    public SiteTests(Site site) => this.site = site;

    /// <summary>
    /// Location is null when the response carries no redirect, so this throws and fails the test
    /// when a page answers directly.
    /// </summary>
    static string Location(HttpResponseMessage response) => response.Headers.Location.OriginalString;

    [Fact]
    public void StartPageLinksEveryPage()
    {
        var response = site.Client().GetAsync("/").Result;
        var html = response.Content.ReadAsStringAsync().Result;
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        foreach (var link in new[] { "Users/Default.aspx", "Administrators/Default.aspx", "Login.aspx", "Login.aspx?logout=1", "HashPassword.aspx",
            "ScriptInjection/ScriptInjectionBad.aspx?err=", "ScriptInjection/ScriptInjectionBetter.aspx?err=", "ScriptInjection/ScriptInjectionGood.aspx?err=" })
            Assert.Contains("href=\"" + link, html);
    }

    [Fact]
    public void SignInReturnsToTheAreaWithBothRoles()
    {
        var client = site.Client();
        var denied = client.GetAsync("/Users/Default.aspx").Result;
        // The ReturnUrl in the redirect holds the requested path in encoded form.
        Assert.Equal("/Login.aspx?ReturnUrl=%2fUsers%2fDefault.aspx", Location(denied));
        Assert.Contains("Nejste přihlášen do systému", client.GetStringAsync(Location(denied)).Result);

        // The client keeps the cookie from this sign-in, so the Administrators page that follows
        // opens. The label is expected to read "admin" even though the login was typed as "Admin".
        Assert.Equal("/Users/Default.aspx", Location(Site.Login(client, "Admin", "heslo2")));
        var html = client.GetStringAsync("/Administrators/Default.aspx").Result;
        Assert.Contains("lblUserName\">admin<", html);
        Assert.Contains("lblMemberUsers\">ano<", html);
        Assert.Contains("lblMemberAdministrators\">ano<", html);
        Assert.Equal(HttpStatusCode.OK, client.GetAsync("/Users/Default.aspx").Result.StatusCode);
    }

    [Theory]
    [InlineData("jan", "heslo2")]
    [InlineData("x' or '1'='1", "heslo1")]
    public void WrongCredentialsAreRefused(string login, string password)
    {
        var client = site.Client();
        // After a refused login the users area still answers 302 Found, which shows that no
        // session cookie was set.
        Assert.Equal("/ScriptInjection/ScriptInjectionBetter.aspx?err=auth_error", Location(Site.Login(client, login, password)));
        Assert.Equal(HttpStatusCode.Found, client.GetAsync("/Users/Default.aspx").Result.StatusCode);
    }

    [Fact]
    public void UserRoleOpensOnlyTheUsersArea()
    {
        var client = site.Client();
        Site.Login(client, "jan", "heslo1");
        var html = client.GetStringAsync("/Users/Default.aspx").Result;
        Assert.Contains("lblMemberUsers\">ano<", html);
        Assert.Contains("lblMemberAdministrators\">ne<", html);

        // A signed-in user without the role is redirected to login, not given a 403, and the login
        // page then shows the insufficient-authorization text.
        var denied = client.GetAsync("/Administrators/Default.aspx").Result;
        Assert.StartsWith("/Login.aspx?ReturnUrl=", Location(denied));
        Assert.Contains("nemáte dostatečnou autorizaci", client.GetStringAsync(Location(denied)).Result);
    }

    [Fact]
    public void SignOutClosesTheAreas()
    {
        var client = site.Client();
        Site.Login(client, "jan", "heslo1");
        Assert.Contains("Byli jste úspěšně odhlášeni", client.GetStringAsync("/Login.aspx?logout=1").Result);
        // After logout the same client's cookie no longer opens the users area.
        Assert.StartsWith("/Login.aspx?ReturnUrl=", Location(client.GetAsync("/Users/Default.aspx").Result));
    }

    [Fact]
    public void HashPasswordHashesWithTheChosenAlgorithm()
    {
        // A fresh client is used on each pass. The result page must show the expected hex digest
        // and must no longer contain the txtString input.
        foreach (var (alg, hash) in new[] { ("md5", "C7A65436490B8D92C531B889EAE12FF2"), ("sha1", "0D2203FC419914E07DBE2389B3F9FE4B4307AECA") })
        {
            var html = Site.Post(site.Client(), "/HashPassword.aspx", "txtString", "heslo2", "optAlg", alg, "cmdOK", "Spočítat hash").Content.ReadAsStringAsync().Result;
            Assert.Contains("<code>" + hash + "</code>", html);
            Assert.Contains("Další heslo", html);
            Assert.DoesNotContain("txtString", html);
        }
    }

    string Error(string page) =>
        System.Text.RegularExpressions.Regex.Match(site.Client().GetStringAsync("/ScriptInjection/" + page).Result, "id=\"lblError\">(.*?)</span>").Groups[1].Value;

    [Fact]
    public void ScriptInjectionVersionsTreatMarkupDifferently()
    {
        // For the same markup, Bad echoes it raw, Good HTML-encodes it, and Better shows a fixed
        // message for an unknown code. Without err, both Bad and Good render an empty label.
        Assert.Equal("<b>x</b>", Error("ScriptInjectionBad.aspx?err=%3Cb%3Ex%3C/b%3E"));
        Assert.Equal("&lt;b&gt;x&lt;/b&gt;", Error("ScriptInjectionGood.aspx?err=%3Cb%3Ex%3C/b%3E"));
        Assert.Equal("Neznámá chyba", Error("ScriptInjectionBetter.aspx?err=%3Cb%3Ex%3C/b%3E"));
        Assert.Equal("", Error("ScriptInjectionBad.aspx"));
        Assert.Equal("", Error("ScriptInjectionGood.aspx"));
    }

    [Theory]
    [InlineData("some_error", "Nějaká chyba")]
    [InlineData("%20OTHER_ERROR%20", "Jiná chyba")]
    [InlineData("auth_error", "Bylo zadáno chybné uživatelské jméno nebo heslo.")]
    public void ScriptInjectionBetterMapsKnownCodes(string err, string message) =>
        Assert.Equal(message, Error("ScriptInjectionBetter.aspx?err=" + err));
}

/*
 * Wraps one HttpClient with its own cookie container, so a cookie set by a login is sent on later
 * requests from the same session. Every call blocks on .Result, so tests stay synchronous.
 * LoggedIn creates a session and calls Login, which first fetches the login form to copy its
 * antiforgery token and then posts the token with the credentials.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace SellaVik.Web.CAT.Tests
{
    /// <summary>
    /// A browser-like session against the app that test.sh serves (CAT_TEST_URL): cookies kept,
    /// redirects not followed, so each test can read where a form sends it.
    /// </summary>
    public class WebSession : IDisposable
    {
        /// <summary>
        /// Get and Post resolve their relative paths against this base; it ends with a slash, so
        /// "Account/Login" is appended rather than replacing the last path segment.
        /// </summary>
        public static readonly Uri BaseUrl = new Uri(Environment.GetEnvironmentVariable("CAT_TEST_URL") ?? "http://127.0.0.1:8181/");
        private readonly HttpClient client;

        public WebSession()
        {
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false }) { BaseAddress = BaseUrl, Timeout = TimeSpan.FromMinutes(2) };
        }

        public static WebSession LoggedIn()
        {
            var session = new WebSession();
            // Only 302 Found counts as success; any other status, 200 included, throws.
            HttpResponseMessage response = session.Login("admin", "CatAdmin2026");
            if (response.StatusCode != HttpStatusCode.Found)
                throw new InvalidOperationException("login failed: " + response.StatusCode);
            return session;
        }

        public HttpResponseMessage Login(string userName, string password)
        {
            string form = Get("Account/Login").Content.ReadAsStringAsync().Result;
            return Post("Account/Login", new Dictionary<string, string>
            {
                { "__RequestVerificationToken", Regex.Match(form, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]*)\"").Groups[1].Value },
                { "UserName", userName },
                { "Password", password }
            });
        }

        public HttpResponseMessage Get(string path)
        {
            return client.GetAsync(path).Result;
        }

        public string GetText(string path)
        {
            HttpResponseMessage response = Get(path);
            // The body is read before the status check so a failure message can include it.
            string text = response.Content.ReadAsStringAsync().Result;
            if (response.StatusCode != HttpStatusCode.OK)
                throw new InvalidOperationException(path + ": " + response.StatusCode + "\n" + text);
            return text;
        }

        public HttpResponseMessage Post(string path, IEnumerable<KeyValuePair<string, string>> fields)
        {
            return client.PostAsync(path, new FormUrlEncodedContent(fields)).Result;
        }

        public HttpResponseMessage Post(string path, HttpContent content)
        {
            return client.PostAsync(path, content).Result;
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }
}

/*
 * Drives a running copy of the site over HTTP and checks its redirect, language script, menu, the
 * Documents and RelationElement pages with their postbacks, and the error page. Each test gets its
 * own client, whose cookie container carries the session from one request to the next. PostBack
 * imitates a WebForms postback by sending the page's hidden fields back together with the given
 * ones. Shown reads the one div that names the control on the page and what it received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace VBP_WebUI.Tests
{
    /// <summary>
    /// Runs against the site that test.sh serves at VBP_URL.
    /// </summary>
    public class SiteTests
    {
        /// <summary>
        /// Posted as __EVENTTARGET so that the navigator handles the postback and reads
        /// __EVENTARGUMENT.
        /// </summary>
        private const string Navigator = "ctl00$ctl00$BC$MC$m";

        /// <summary>
        /// Redirects are not followed, so a 302 stays visible; cookies are kept, so session
        /// messages set on one request show on the next.
        /// </summary>
        private readonly HttpClient m_client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() })
        {
            // Without VBP_URL the tests go to port 8080 on the local host.
            BaseAddress = new Uri(Environment.GetEnvironmentVariable("VBP_URL") ?? "http://127.0.0.1:8080")
        };

        /// <summary>
        /// Blocks on the task; GetStringAsync throws on a status other than success, so an error
        /// page fails the test.
        /// </summary>
        private string Get(string a_path) => m_client.GetStringAsync(a_path).Result;

        /// <summary>
        /// Posts the page's form back with its hidden fields and the given ones.
        /// </summary>
        private string PostBack(string a_path, string a_page, params string[] a_fields)
        {
            // Only hidden inputs written with their attributes in the order type, name, id, value
            // are picked up. Their values are HTML-decoded before being sent back, and a repeated
            // name makes ToDictionary throw.
            var fields = Regex.Matches(a_page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .Cast<Match>().ToDictionary(x => x.Groups[1].Value, x => WebUtility.HtmlDecode(x.Groups[2].Value));
            // a_fields is read as name, value pairs, e.g. "__EVENTTARGET", Navigator, and each
            // pair overwrites a hidden field of the same name; an odd count throws on the last
            // index.
            for (var i = 0; i < a_fields.Length; i += 2)
                fields[a_fields[i]] = a_fields[i + 1];
            var response = m_client.PostAsync(a_path, new FormUrlEncodedContent(fields)).Result;
            // A redirect or error must not pass as the posted-back page.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Gives "word text" from the first div whose id ends in _MC_ and a word and which holds
        /// only text, e.g. "ListControl ListNavigationData".
        /// </summary>
        private static string Shown(string a_page) => Regex.Match(a_page, "<div id=\"[^\"]*_MC_(\\w+)\">([^<]*)</div>").Result("$1 $2");

        [Fact]
        public void RootRedirectsToStartPage()
        {
            var response = m_client.GetAsync("/").Result;
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            // The raw Location header is compared, since the client does not follow the redirect.
            Assert.Equal("/Pages/Welcome.aspx", response.Headers.Location.OriginalString);
        }

        [Fact]
        public void LanguageScriptIsInTheRequestedLanguageElseEnglish()
        {
            var response = m_client.GetAsync("/resources/language?language=cs-CZ").Result;
            Assert.Equal("application/javascript; charset=UTF-8", response.Content.Headers.ContentType.ToString());
            Assert.Equal("public, max-age=900", response.Headers.CacheControl.ToString());
            Assert.Equal("var VBP_Localization = {\"Grid\":\"Mřížka\",\"Selected\":\"Vybráno\"};", response.Content.ReadAsStringAsync().Result);
            // Without a language the script is English, even though ApplicationTests expects Czech
            // to be the default supported language.
            Assert.Equal("var VBP_Localization = {\"Grid\":\"Grid\",\"Selected\":\"Selected\"};", Get("/resources/language"));
            // An unknown language gives the same English script.
            Assert.Equal(Get("/resources/language"), Get("/resources/language?language=xx"));
        }

        [Fact]
        public void MenuLinksEveryItem()
        {
            // Each link gives "href text", and the menu must hold exactly these two, in this
            // order.
            Assert.Equal(new[] { "/Pages/Documents.aspx?nav=ListNavigationData Documents", "/Pages/Welcome.aspx Welcome" },
                Regex.Matches(Get("/layout/vbplayout/menu"), "<a href=\"([^\"]+)\">([^<]+)</a>").Cast<Match>().Select(x => x.Result("$1 $2")));
        }

        [Fact]
        public void DocumentsShowsTheControlOfTheNavigationData()
        {
            Assert.Equal("ListControl ListNavigationData", Shown(Get("/Pages/Documents.aspx?nav=ListNavigationData")));
            Assert.Equal("FormControl FormNavigationData", Shown(Get("/Pages/Documents.aspx?nav=FormNavigationData")));
            Assert.Equal("WorkflowControl WorkflowNavigationData", Shown(Get("/Pages/Documents.aspx?nav=WorkflowNavigationData")));
            Assert.Equal("WelcomeControl WelcomeNavigationData", Shown(Get("/Pages/Documents.aspx?nav=WelcomeNavigationData")));
        }

        [Fact]
        public void DocumentsNavigatorMovesSwitchesAndKeepsItsControl()
        {
            const string path = "/Pages/Documents.aspx?nav=ListNavigationData";
            // The path still names ListNavigationData, so the control that is shown comes from the
            // move argument, not from the query.
            var moved = PostBack(path, Get(path), "__EVENTTARGET", Navigator, "__EVENTARGUMENT", "move|nav=FormNavigationData");
            Assert.Equal("FormControl FormNavigationData", Shown(moved));
            var switched = PostBack(path, moved, "__EVENTTARGET", Navigator, "__EVENTARGUMENT", "switch|nav=WorkflowNavigationData");
            Assert.Equal("WorkflowControl WorkflowNavigationData", Shown(switched));
            // A plain postback with only the hidden fields keeps the workflow control, although
            // the query still names the list data.
            Assert.Equal("WorkflowControl WorkflowNavigationData", Shown(PostBack(path, switched)));
        }

        [Fact]
        public void AcceptedRelationIsHandedBackAndWelcomedOnce()
        {
            const string path = "/Pages/RelationElement.aspx?nav=ChangeRelationNavigationData&RelationElementKey=42&RelationElementStructure=6f1c2a9e-0b7d-4c55-9a43-2d8e5f1b7c30&Callback=pick";
            // Only this request asks for Czech; the title is checked in Czech.
            var page = Get(path + "&language=cs-CZ");
            Assert.Contains("Změna prvku vazby", page);
            // The control receives the client id of the OK button and the key, structure and
            // Callback from the query.
            Assert.Equal("ListControl ChangeRelationNavigationData AcceptButtonClientId=ctl00_ctl00_BC_MC_m_btnOk RelationElementKey=42 RelationElementStructure=6f1c2a9e-0b7d-4c55-9a43-2d8e5f1b7c30 Callback=pick", Shown(page));
            // The page script moves the page's own action panel children into the element with
            // class ActionPanel.
            Assert.Contains("$('.ActionPanel').append($('#ctl00_ctl00_BC_MC_ActionPanel').children())", page);

            // The OK click is posted as the button's name with its value, on a fresh copy of the
            // page requested without a language.
            var accepted = PostBack(path, Get(path), "ctl00$ctl00$BC$MC$m_btnOk", "OK");
            // Accepting writes a call to the Callback function with the key and structure as
            // quoted strings.
            Assert.Contains("pick('42', '6f1c2a9e-0b7d-4c55-9a43-2d8e5f1b7c30');", accepted);
            Assert.Contains("<div class=\"message info\">Relation element 42 was selected.</div>", Get("/Pages/Welcome.aspx"));
            // The message is shown once: the first Welcome request shows it, and this second one
            // has none left.
            Assert.DoesNotContain("class=\"message", Get("/Pages/Welcome.aspx"));
        }

        [Fact]
        public void RelationElementWithoutRelationDataActsAsDocuments()
        {
            const string path = "/Pages/RelationElement.aspx?nav=ListNavigationData&Callback=pick";
            var page = Get(path);
            Assert.Equal("ListControl ListNavigationData", Shown(page));
            // Without relation data, OK writes no call to the callback.
            Assert.DoesNotContain("pick(", PostBack(path, page, "ctl00$ctl00$BC$MC$m_btnOk", "OK"));
        }

        [Fact]
        public void FailedRequestShowsTheErrorPage()
        {
            // With no nav the page fails, and the response must be a 500 status, not a redirect.
            var response = m_client.GetAsync("/Pages/Documents.aspx").Result;
            var page = response.Content.ReadAsStringAsync().Result;
            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Contains("We are sorry, the request could not be completed.", page);
            Assert.DoesNotContain("Header", page);
            // Neither "Header" nor "navigation data" may appear, so the page shows only the
            // generic apology.
            Assert.DoesNotContain("navigation data", page);
        }
    }
}

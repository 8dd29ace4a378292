/*
 * Tests of the running site over HTTP with a cookie-keeping client, seeding and checking data
 * through the running service. Each test instance has a fresh user name, so registering and
 * logging in do not clash between tests. Pages are checked by HTML fragments. One test builds
 * HomeController in this process under an en-US culture, with a hand-made HTTP context that
 * carries only a form.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using SolmeTia.Controllers;
using SolmeTia.TELROMEXServiceReference1;
using Xunit;

namespace SolmeTia.Tests
{
    // HomeController as the running site builds it, against the running service.
    [Collection("running application")]
    public class SiteTests
    {
        private readonly RunningApplication application;
        private readonly HttpClient browser;
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own eight hex characters
        /// of name.
        /// </summary>
        private readonly string name = "user" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public SiteTests(RunningApplication application)
        {
            this.application = application;
            // The cookie container keeps the login cookie, so a LogIn post carries over to later
            // requests of the same test.
            browser = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(application.Site) };
        }

        private string Get(string path)
        {
            return browser.GetStringAsync(path).Result;
        }

        /// <summary>
        /// Fields come in name, value pairs: ("UserName", name, "Password", "x") posts two form
        /// fields.
        /// </summary>
        private string Post(string path, params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < fields.Length; i += 2)
            {
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            }
            HttpResponseMessage response = browser.PostAsync(path, new FormUrlEncodedContent(form)).Result;
            // A failing status fails the test here rather than returning an error page to search.
            response.EnsureSuccessStatusCode();
            return response.Content.ReadAsStringAsync().Result;
        }

        private string Register(string email = null)
        {
            // Without an email one is made from the name; a second call with another email still
            // reuses the name, so only the name can cause the refusal.
            return Post("/Home/RegisterPost", "UserName", name, "Password", "secret!1", "Email", email ?? name + "@example.org");
        }

        private static int NewLineNumber()
        {
            // The site's database is shared by the whole run, so a random number in 1000 to 999999
            // keeps new lines apart.
            return new Random().Next(1000, 1000000);
        }

        [Fact]
        public void IndexAndAboutPages()
        {
            Assert.Contains("href=\"/Home/ListStations\"", Get("/"));
            Assert.Contains("<h1>About</h1>", Get("/Home/About"));
        }

        [Fact]
        public void ListStationsShowsTheLinesAndTheStationsOfTheOnePicked()
        {
            int number = NewLineNumber();
            application.Info().addNewLine(new[] {
                new StationListItem { StationName = "Ferenciek tere", Snumber = 1, Latitude = 47.4927f, Longiture = 19.0560f },
                new StationListItem { StationName = "Kalvin ter", Snumber = 0, Latitude = 47.4895f, Longiture = 19.0617f } }, number, "V");

            Assert.Contains("<a href=\"/Home/ListStations/" + number + "\">" + number + " V</a>", Get("/Home/ListStations"));
            string page = Get("/Home/ListStations/" + number);
            // The site writes the latitude with a comma, and Kalvin ter, number 0, comes first
            // though it was passed second.
            Assert.Contains("<td>0</td><td>Kalvin ter</td><td>47,4895</td>", page);
            Assert.True(page.IndexOf("Kalvin ter") < page.IndexOf("Ferenciek tere"));
        }

        [Fact]
        public void RegisterCreatesAnAccountAndRefusesATakenName()
        {
            Assert.Contains("You are registered, please log in", Register());
            string again = Register("other-" + name + "@example.org");
            Assert.Contains("<h1>Register</h1>", again);
            Assert.Contains("The username is already in use.", again);
        }

        [Fact]
        public void SignInWithTheRightPasswordOnlyAndSignOut()
        {
            Register();
            Assert.Contains("Invalid Username and/or Password", Post("/Home/LogIn", "UserName", name, "Password", "wrong!12"));
            Assert.Contains("Signed in as " + name, Post("/Home/LogIn", "UserName", name, "Password", "secret!1"));
            // After signing out the page no longer names a signed-in user.
            Assert.DoesNotContain("Signed in as", Get("/Home/SignOut"));
        }

        [Fact]
        public void AddNewLineForMembersSavesTheLineOrSaysWrongInput()
        {
            int number = NewLineNumber();
            // A station keeps the position it was first saved with, so this one is new.
            string blaha = "Blaha Lujza ter " + number;
            string[] form = { "LineNumber", number.ToString(), "CategoryId", "V",
                "input0", "Astoria", "latitude0", "47.4935", "longitude0", "19.0611",
                "input1", blaha, "latitude1", "47.4965", "longitude1", "19.0704" };
            Assert.Contains("<h1>Sign in</h1>", Get("/Home/AddNewLine"));
            Assert.Contains("<h1>Sign in</h1>", Post("/Home/SaveNewLine", form));
            // Neither the form nor the post works before login, and nothing is saved.
            Assert.DoesNotContain(number + " V", application.Info().GetLinesWithType());
            Register();
            Post("/Home/LogIn", "UserName", name, "Password", "secret!1");
            Assert.Contains("<h1>New line</h1>", Get("/Home/AddNewLine"));

            Assert.Contains("Line saved!", Post("/Home/SaveNewLine", form));
            StationListItem[] stations = application.Info().ListStations(number, "V");
            Assert.Equal(new[] { "Astoria", blaha }, stations.Select(s => s.StationName));
            Assert.Equal(47.4965f, stations[1].Latitude);

            // A latitude that is not a number is refused with this message.
            Assert.Contains("Wrong Input", Post("/Home/SaveNewLine", "LineNumber", NewLineNumber().ToString(), "CategoryId", "V",
                "input0", "Nowhere", "latitude0", "north", "longitude0", "19.0611"));
        }

        // HomeController in this process, on a server whose culture writes 47.4935 with a dot.
        [Fact]
        public void SaveNewLineReadsCoordinatesWhateverTheServersCulture()
        {
            // An earlier test in this process may have swapped the configuration system, so
            // App.config is restored before HomeController is built.
            InfoServiceTests.UseAppConfig();
            int number = NewLineNumber();
            var controller = new HomeController();
            // The latitude uses a dot and the longitude a comma; both must come out as the same
            // numbers below.
            controller.ControllerContext = new ControllerContext(new FormContext(new NameValueCollection { { "LineNumber", number.ToString() },
                { "CategoryId", "V" }, { "input0", "Deak ter " + number }, { "latitude0", "47.4935" }, { "longitude0", "19,0611" } }), new RouteData(), controller);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Changed only around SaveNewLine and restored in finally, so later work on this
            // thread keeps its culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
            try
            {
                controller.SaveNewLine();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            // SaveNewLine reports its outcome through ViewData["AddLineMsg"].
            Assert.Equal("Line saved!", controller.ViewData["AddLineMsg"]);
            StationListItem station = application.Info().ListStations(number, "V").Single();
            Assert.Equal(47.4935f, station.Latitude);
            Assert.Equal(19.0611f, station.Longiture);
        }

        /// <summary>
        /// Overrides only Request; the other members keep HttpContextBase's default of throwing
        /// NotImplementedException, so SaveNewLine has to get by with the form.
        /// </summary>
        private class FormContext : HttpContextBase
        {
            private readonly HttpRequestBase request;

            public FormContext(NameValueCollection form)
            {
                request = new FormRequest(form);
            }

            public override HttpRequestBase Request
            {
                get { return request; }
            }
        }

        /// <summary>
        /// Exposes only Form; other request members keep the throwing defaults of HttpRequestBase.
        /// </summary>
        private class FormRequest : HttpRequestBase
        {
            private readonly NameValueCollection form;

            public FormRequest(NameValueCollection form)
            {
                this.form = form;
            }

            public override NameValueCollection Form
            {
                get { return form; }
            }
        }

        [Fact]
        public void StartTestStartsTheSimulationFromTheSite()
        {
            Assert.Contains("href=\"/Home/StartTestM\"", Get("/Home/StartTest"));
            int before = application.Line6Trackers();
            Assert.Contains("<h1>SolmeTia</h1>", Get("/Home/StartTestM"));
            // The simulation runs in the background, so the test waits for the count to grow.
            RunningApplication.Eventually(() => application.Line6Trackers() > before);
        }
    }
}

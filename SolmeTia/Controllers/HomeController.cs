/*
 * Serves the site's pages through ASP.NET MVC actions, using two service clients for line and
 * station data and for starting a test, and the Membership and Forms Authentication APIs for
 * accounts. ListStations fetches stations for an id plus a list of lines. SaveNewLine turns posted
 * form fields into StationListItem objects and sends them to addNewLine. LogIn sets the auth
 * cookie that the [Authorize] actions AddNewLine and SaveNewLine require, and SignOut removes it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using SolmeTia.TELROMEXServiceReference1;
using SolmeTia.TestPTTWCF;

namespace SolmeTia.Controllers
{
    public class HomeController : Controller
    {

        public ActionResult Index()
        {

            InfoServiceClient client = new InfoServiceClient();
            return View();
        }

        [HttpGet]
        public ActionResult StartTest()
        {
            return View();
        }

        public ActionResult StartTestM()
        {
            TestInfoServiceClient client = new TestInfoServiceClient();
            // After the test starts, the Index view is rendered directly rather than redirected
            // to, so the browser URL stays on StartTestM.
            client.startTest();
            return View("Index");
        }



        public ActionResult ListStations(int? id) {

            StationListItem[] stations = null;

            InfoServiceClient client = new InfoServiceClient();

            //if this method was called using the actionlink with the integer as a last part of URL we get into if
            if (id != null)
            {
                // Without an id, stations stays null and the view gets a null model, but the line
                // list below is filled either way.
                stations = client.ListStations(id.Value, "V");

            }


            ViewData["VID"] = id;
            ViewData["lines"] = new SelectList(client.GetLinesWithType());

            return View(stations);
        }

        [HttpPost]
        public ActionResult LogIn(string UserName, string Password)
        {
            bool validUser = Membership.ValidateUser(UserName, Password);

            if (validUser)
            {
                // Passing false makes the cookie last only for the browser session.
                FormsAuthentication.SetAuthCookie(UserName, false);
                return Redirect("Index");
            }
            else
            {
                ViewData["msg"] = "Invalid Username and/or Password";
                return View("SignIn");
            }
        }

        public ActionResult SignIn()
        {
            return View();
        }


        public ActionResult SignOut()
        {
            FormsAuthentication.SignOut();
            return Redirect("Index");
        }

        public ActionResult Register()
        {
            return View();
        }

        public ActionResult RegisterPost(string UserName, string Password, string Email)
        {
            try
            {
                // CreateUser throws when the account cannot be created, and the catch shows that
                // exception's message on the Register view.
                Membership.CreateUser(UserName, Password, Email);
                ViewData["msg"] = "You are registered, please log in";
                return View("SignIn");
            }
            catch (Exception ex)
            {
                ViewData["errorMsg"] = ex.Message;
                return View("Register");
            }
            
        }

        [Authorize]
        public ActionResult AddNewLine()
        {
            return View();
        }

        public ActionResult About()
        {
            return View();
        }

        [Authorize]
        public ActionResult SaveNewLine() {

            int stationNumber = 0;
            List<StationListItem> stations = new List<StationListItem>();

            InfoServiceClient client = new InfoServiceClient();


            try
            {

                // Circle throw all keys in Request.Form collection
                // Only keys with name input + xx(where xx is number) are selected (stations in our case)
                // Name are stored in array by order how they are added
                foreach (var key in Request.Form.Keys)
                {
                    string strKey = key.ToString();
                    // The counter stationNumber, not the digits in the key, picks which fields are
                    // read, so the n-th matching key reads input, latitude and longitude fields
                    // numbered n-1, counting from 0.
                    if (strKey.StartsWith("input"))
                    {
                        string latitude = Request.Form["latitude" + stationNumber.ToString()];
                        // The hu-HU culture uses a comma as decimal separator, so "47.5" becomes
                        // "47,5" and parses to 47.5. A null field throws here and goes to the
                        // catch.
                        latitude = latitude.Replace('.', ',');
                        string longitude = Request.Form["longitude" + stationNumber.ToString()];
                        longitude = longitude.Replace('.', ',');

                        stations.Add(new StationListItem()
                        {
                            StationName = Request.Form["input" + stationNumber.ToString()],
                            Latitude = float.Parse(latitude, CultureInfo.GetCultureInfo("hu-HU")),
                            Longiture = float.Parse(longitude, CultureInfo.GetCultureInfo("hu-HU")),
                            Snumber = stationNumber
                        });
                        stationNumber++;
                    }
                }

                // Convert.ToInt32 returns 0 for a null value, while non-numeric text throws.
                int lineNumber = Convert.ToInt32(Request.Form["LineNumber"]);
                string vType = Request.Form["CategoryId"];

                client.addNewLine(stations.ToArray(), lineNumber, vType);
                ViewData["AddLineMsg"] = "Line saved!";

                return View("AddNewLine");

            }
            catch (Exception)
            {

                // Any exception from parsing or from the service call ends here with this single
                // message.
                ViewData["AddLineMsg"] = "Wrong Input";
                return View("AddNewLine");
            }

        }


    }
}

using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using PPTWCF;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolmeTia.Tests
{
    // PPTWCF.InfoService as the service creates it (new InfoService(), with the connection string
    // TELROMEXEntities1 of App.config), each test on a fresh database made from TELROMEX.sql.
    public class InfoServiceTests
    {
        // Under the test host, Mono swaps the configuration system for System.Web's once Entity
        // Framework has looked for ASP.NET, and that one no longer sees App.config.
        private static readonly FieldInfo configSystemField = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
        /// <summary>
        /// Read once, when the class is first used, so it holds the configuration system in place
        /// before any later swap; UseAppConfig puts this value back.
        /// </summary>
        private static readonly object appConfigSystem = configSystemField.GetValue(null);

        private readonly InfoService service;

        /// <summary>
        /// Internal so that SiteTests can restore App.config before it builds HomeController in
        /// this process.
        /// </summary>
        internal static void UseAppConfig()
        {
            configSystemField.SetValue(null, appConfigSystem);
        }

        /// <summary>
        /// The order matters: the configuration system and DataDirectory must be in place before
        /// the service is created, or it would not find the settings and database for this test.
        /// </summary>
        public InfoServiceTests()
        {
            UseAppConfig();
            // A GUID per test gives every test its own folder, so no database file is shared.
            string folder = Path.Combine(Path.GetTempPath(), "solmetia-tests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // A connection string that names |DataDirectory| resolves to this folder, so the
            // service reaches this test's TELROMEX.db.
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(folder, "TELROMEX.db")))
            {
                connection.Open();
                // The whole script runs as one command; it is read from the test output folder,
                // next to the test assembly.
                new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TELROMEX.sql")), connection).ExecuteNonQuery();
            }
            service = new InfoService();
        }

        /// <summary>
        /// Sets only name, order number and coordinates; TimeFromTheLastStation and StationID stay
        /// 0 for the service to fill.
        /// </summary>
        private static StationListItem Station(string name, int number, float latitude, float longitude)
        {
            return new StationListItem { StationName = name, Snumber = number, Latitude = latitude, Longiture = longitude };
        }

        // Line 6 "V": Moricz (0), Kalvin (1), Deak (2).
        private void AddLine6()
        {
            // The stations are passed out of order (Kalvin first), so tests can tell ordering by
            // Snumber in ListStations apart from insertion order in GetAllStations.
            service.addNewLine(new[] { Station("Kalvin", 1, 47.4895f, 19.0617f), Station("Moricz", 0, 47.4772f, 19.0472f), Station("Deak", 2, 47.4979f, 19.0541f) }.ToList(), 6, "V");
        }

        [Fact]
        public void DoWorkAnswers()
        {
            // The same fixed reply serves RunningApplication as its sign that the running service
            // answers.
            Assert.Equal("huffffhh", service.DoWork());
        }

        [Fact]
        public void AddNewLineKeepsItsStationsInOrderAndReusesStationsByName()
        {
            AddLine6();
            // Deak is passed again with coordinates 1, 1; the check below that its latitude is
            // still 47.4979 shows that a station name already stored keeps its first position and
            // id.
            service.addNewLine(new[] { Station("Deak", 0, 1f, 1f), Station("Astoria", 1, 47.4935f, 19.0611f) }.ToList(), 9, "B");

            var line6 = service.ListStations(6, "V");
            Assert.Equal(new[] { "Moricz", "Kalvin", "Deak" }, line6.Select(s => s.StationName));
            Assert.Equal(new[] { 0, 1, 2 }, line6.Select(s => s.Snumber));
            var line9 = service.ListStations(9, "B");
            Assert.Equal(new[] { "Deak", "Astoria" }, line9.Select(s => s.StationName));
            Assert.Equal(line6[2].StationID, line9[0].StationID);
            Assert.Equal(47.4979f, line9[0].Latitude);
            // A line number with no stations of the asked type gives null, not an empty array.
            Assert.Null(service.ListStations(9, "V"));
        }

        [Fact]
        public void GetLinesListsTheLinesAndTheirTypes()
        {
            AddLine6();
            service.addNewLine(new[] { Station("Astoria", 0, 47.4935f, 19.0611f) }.ToList(), 9, "B");

            Assert.Equal(new[] { 6, 9 }, service.GetLines());
            Assert.Equal(new[] { 9 }, service.GetLinesByType("B"));
            // Each entry is the line number, a space and its type, in the order of the line
            // numbers.
            Assert.Equal(new[] { "6 V", "9 B" }, service.GetLinesWithType());
        }

        [Fact]
        public void StationsAndTheirPositions()
        {
            AddLine6();

            Assert.Equal(new[] { "Kalvin", "Moricz", "Deak" }, service.GetAllStations());
            Position deak = service.GetPositionOfStation("Deak");
            Assert.Equal(47.4979f, deak.Latitude);
            Assert.Equal(19.0541f, deak.Longitude);
            // An unknown station name gives null.
            Assert.Null(service.GetPositionOfStation("Nowhere"));
        }

        [Fact]
        public void GetIDGivesANewIdUnlessSomeoneReportedAtThatPointJustNow()
        {
            AddLine6();
            string first = service.GetID(47.48f, 19.05f);
            // Throws if the reply is not a GUID.
            Guid.Parse(first);
            Assert.NotEqual(first, service.GetID(47.48f, 19.05f));

            service.InsertNewPosition(6, "V", first, 47.48f, 19.05f);
            // Once that id has reported at the same point, the same question gives null instead of
            // a fresh id.
            Assert.Null(service.GetID(47.48f, 19.05f));
        }

        [Fact]
        public void InsertNewPositionRecordsAReportOnTheLineAndRefusesOthers()
        {
            AddLine6();
            service.InsertNewPosition(6, "V", "tracker", 47.48f, 19.05f);

            Position reported = service.getAllVehiclePositions().Single();
            Assert.Equal(47.48f, reported.Latitude);
            Assert.Equal(6, reported.VehicleNumber);
            // A null user id is refused with this message before anything is stored.
            Assert.Equal("User ID can not be null", Assert.Throws<Exception>(() => service.InsertNewPosition(6, "V", null, 47.48f, 19.05f)).Message);
            Assert.Equal("Not on the Line!", Assert.Throws<Exception>(() => service.InsertNewPosition(6, "V", "tracker", 49f, 19.05f)).Message);
            Assert.Equal("Not on the Line!", Assert.Throws<Exception>(() => service.InsertNewPosition(7, "V", "tracker", 47.48f, 19.05f)).Message);
        }

        [Fact]
        public void TheTravelTimeBetweenTwoStationsIsAveragedInBothDirections()
        {
            AddLine6();
            // At Moricz, then at Kalvin 60 s later: Kalvin's time from the last station becomes (0 + 60) / 2.
            service.InsertNewPosition(6, "V", "tracker", 47.4772f, 19.0472f);
            // The report inserted just before is stamped with the current time, so this call with
            // Now plus 60.5 s describes a 60 s trip from Moricz to Kalvin.
            service.updateTimeFromTheLastStationColumn(47.4895f, 19.0617f, DateTime.Now.AddSeconds(60.5), "tracker", 6, "V");
            // The time is kept on the arriving station's row (Kalvin, number 1); Moricz and Deak
            // stay at 0.
            Assert.Equal(new[] { 0, 30, 0 }, service.ListStations(6, "V").Select(s => s.TimeFromTheLastStation));

            // Back from Kalvin to Moricz in 40 s: the same leg, (30 + 40) / 2.
            service.InsertNewPosition(6, "V", "tracker", 47.4895f, 19.0617f);
            service.updateTimeFromTheLastStationColumn(47.4772f, 19.0472f, DateTime.Now.AddSeconds(40.5), "tracker", 6, "V");
            // Going the other way the time still lands on Kalvin's row, the later station of the
            // leg: (30 + 40) / 2 = 35.
            Assert.Equal(new[] { 0, 35, 0 }, service.ListStations(6, "V").Select(s => s.TimeFromTheLastStation));

            // Twice at Kalvin, 20 s apart: waiting at a station is no travel time.
            service.InsertNewPosition(6, "V", "tracker", 47.4895f, 19.0617f);
            service.updateTimeFromTheLastStationColumn(47.4895f, 19.0617f, DateTime.Now.AddSeconds(20.5), "tracker", 6, "V");
            Assert.Equal(new[] { 0, 35, 0 }, service.ListStations(6, "V").Select(s => s.TimeFromTheLastStation));
        }

        [Fact]
        public void AllVehiclePositionsAreTheNewestOfEachTrackerWithinFourMinutes()
        {
            AddLine6();
            // With no reports at all the service gives null, not an empty array.
            Assert.Null(service.getAllVehiclePositions());

            var entities = new TELROMEXEntities1();
            // Written straight to the table because its insertTime is five minutes old, which no
            // service call can produce; it falls outside the four-minute window.
            entities.ActualPos.AddObject(new ActualPos { vehicleNumber = 6, vtype = "V", userID = "old", latitude = 47.5f, longitude = 19.05f, insertTime = DateTime.Now.AddMinutes(-5) });
            entities.SaveChanges();
            service.InsertNewPosition(6, "V", "a", 47.48f, 19.05f);
            service.InsertNewPosition(6, "V", "a", 47.49f, 19.05f);
            service.InsertNewPosition(6, "V", "b", 47.47f, 19.05f);

            // Sorted here, so the check does not depend on the order the service returns; tracker
            // "a" counts only with its newer 47.49 and "b" with 47.47.
            Assert.Equal(new[] { 47.49f, 47.47f }, service.getAllVehiclePositions().Select(p => p.Latitude).OrderByDescending(l => l));
            // Four reports went in and three rows remain, so the table does not keep every report.
            Assert.Equal(3, new TELROMEXEntities1().ActualPos.Count());
        }

        [Fact]
        public void TimeFromStationSumsTheLegsBetweenTheNearestVehicleAndYourStation()
        {
            AddLine6();
            // With no vehicle reported on the line the answer is -1.
            Assert.Equal(-1, service.getTimeFromStation(6, "V", 47.4979f, 19.0541f));

            var entities = new TELROMEXEntities1();
            foreach (Travel travel in entities.Travels)
            {
                // Gives each leg 100 times its station number (Moricz 0, Kalvin 100, Deak 200), so
                // each sum shows which legs were counted.
                travel.timeFromTheLastInSeconds = travel.Stationnumber * 100;
            }
            entities.SaveChanges();
            // A vehicle at Moricz, you at Deak: the legs to Kalvin (100 s) and to Deak (200 s).
            service.InsertNewPosition(6, "V", "tracker", 47.4772f, 19.0472f);
            Assert.Equal(300, service.getTimeFromStation(6, "V", 47.4979f, 19.0541f));
            // You at Kalvin: only the leg to Kalvin.
            Assert.Equal(100, service.getTimeFromStation(6, "V", 47.4895f, 19.0617f));
            // A bus of line 6 "B" at Kalvin, nearer to you, is no vehicle of line 6 "V".
            service.addNewLine(new[] { Station("Kalvin", 0, 0f, 0f) }.ToList(), 6, "B");
            // The bus stands at Kalvin, closer to Deak than the tram at Moricz, yet the answer
            // stays 300 because only vehicles of the asked type count.
            service.InsertNewPosition(6, "B", "bus", 47.4895f, 19.0617f);
            Assert.Equal(300, service.getTimeFromStation(6, "V", 47.4979f, 19.0541f));
        }
    }
}

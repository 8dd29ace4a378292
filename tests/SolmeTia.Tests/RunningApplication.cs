using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using SolmeTia.TELROMEXServiceReference1;
using Xunit;

namespace SolmeTia.Tests
{
    // The service and the site as the README's start command runs them, on ports of their own;
    // stopped (with all the simulated vehicles) when the tests of the collection are done.
    public class RunningApplication : IDisposable
    {
        /// <summary>
        /// Handed to start.sh as SERVICE_PORT and SITE_PORT; Info() and Site build their addresses
        /// from the same values.
        /// </summary>
        public const int ServicePort = 18081;
        public const int SitePort = 18080;
        public readonly string Site = "http://127.0.0.1:" + SitePort;
        private readonly string startCommand;
        private readonly Process process;

        public RunningApplication()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "start.sh")))
            {
                // BaseDirectory ends with a separator, and without the trim GetDirectoryName would
                // only drop that slash instead of moving one folder up.
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            startCommand = Path.Combine(root, "start.sh");
            // UseShellExecute must be false for the EnvironmentVariables below to reach the new
            // process.
            var start = new ProcessStartInfo("bash", startCommand) { UseShellExecute = false };
            start.EnvironmentVariables["SERVICE_PORT"] = ServicePort.ToString();
            start.EnvironmentVariables["SITE_PORT"] = SitePort.ToString();
            process = Process.Start(start);

            // The first requests wait while Mono compiles the applications.
            Eventually(() => Info().DoWork() == "huffffhh");
            // The site counts as up once its home page contains the name SolmeTia.
            Eventually(() => new System.Net.WebClient().DownloadString(Site).Contains("SolmeTia"));
            // The simulation drives line 6 "V", which must be in the database.
            if (!Info().GetLinesWithType().Contains("6 V"))
            {
                // Seeded only when missing, so starting against a database that already has the
                // line does not add it twice.
                Info().addNewLine(new[] {
                    new StationListItem { StationName = "Moricz Zsigmond korter", Snumber = 0, Latitude = 47.4772f, Longiture = 19.0472f },
                    new StationListItem { StationName = "Szell Kalman ter", Snumber = 1, Latitude = 47.5069f, Longiture = 19.0248f } }, 6, "V");
            }
        }

        public InfoServiceClient Info()
        {
            // A new client for each call, addressed by ServicePort; callers do not share one
            // channel.
            return new InfoServiceClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:" + ServicePort + "/InfoService.svc"));
        }

        public int Line6Trackers()
        {
            // The service gives null when no positions exist, which counts here as 0; positions of
            // any line-6 type are counted.
            return (Info().getAllVehiclePositions() ?? new Position[0]).Count(p => p.VehicleNumber == 6);
        }

        /// <summary>
        /// Polls every 500 ms for up to 3 minutes. An exception before the deadline counts as "not
        /// yet" and is rethrown only after it, and a false result after the deadline ends in
        /// TimeoutException.
        /// </summary>
        public static void Eventually(Func<bool> condition)
        {
            for (DateTime end = DateTime.Now.AddMinutes(3); ; Thread.Sleep(500))
            {
                try
                {
                    if (condition()) return;
                }
                catch (Exception)
                {
                    if (DateTime.Now > end) throw;
                }
                if (DateTime.Now > end) throw new TimeoutException();
            }
        }

        public void Dispose()
        {
            // Waits for the stop command to finish, then gives the started process up to 10 s to
            // exit.
            Process.Start("bash", startCommand + " stop").WaitForExit();
            process.WaitForExit(10000);
        }
    }

    /// <summary>
    /// Binds RunningApplication to every class marked with this collection name; xUnit builds one
    /// instance for them all and disposes it after their last test.
    /// </summary>
    [CollectionDefinition("running application")]
    public class RunningApplicationCollection : ICollectionFixture<RunningApplication>
    {
    }

    [Collection("running application")]
    public class TestInfoServiceTests
    {
        private readonly RunningApplication application;

        public TestInfoServiceTests(RunningApplication application)
        {
            this.application = application;
        }

        [Fact]
        public void StartTestStartsVehiclesOnLine6()
        {
            // Counted before the start, so growth shows vehicles the simulation added, whatever
            // the service already held.
            int before = application.Line6Trackers();
            new TestPTTWCF.TestInfoServiceClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:" + RunningApplication.ServicePort + "/TestInfoService.svc")).startTest();
            RunningApplication.Eventually(() => application.Line6Trackers() > before);
        }
    }
}

/*
 * Simulates vehicle traffic. The startTest operation hands off to a background thread, which
 * starts four TestThread workers at staggered times. Each worker gets an id from InfoService and
 * walks a fixed list of 51 route points, forward or in reverse, with a random pause between
 * points. It posts each point as a new position under that id. The workers share no state: each
 * builds its own InfoService, Random and route list.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using SolmeTia;
using System.Threading;

namespace PPTWCF
{
    [ServiceContract(Namespace = "")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class TestInfoService
    {
        /// <summary>
        /// The only member marked as a service operation. It returns as soon as the thread starts,
        /// so the client does not wait out the staggered start, about 51 s, or the workers' runs.
        /// </summary>
        [OperationContract]
        public void startTest()
        {
            Thread t1 = new Thread(new ThreadStart(InitTest));
            t1.Start();
        }

        /// <summary>
        /// Starts the workers with sleeps between them, so they begin at about 0 s, 9 s, 32 s and
        /// 51 s. The method ends once the fourth worker has started and does not wait for any of
        /// them.
        /// </summary>
        public void InitTest()
        {
            Thread t1 = new Thread(new ThreadStart(TestThread));
            Thread t2 = new Thread(new ThreadStart(TestThread));
            Thread t3 = new Thread(new ThreadStart(TestThread));
            Thread t4 = new Thread(new ThreadStart(TestThread));
            
            t1.Start();
            Thread.Sleep(9000);
            t2.Start();
            Thread.Sleep(23000);
            t3.Start();
            Thread.Sleep(19000);
            t4.Start();
        }

        /// <summary>
        /// A latitude/longitude pair used only inside this class to hold one point of the route.
        /// </summary>
        private class RoutePoint
        {
            private float _lat;
            public float Lat
            {
                get { return _lat; }
                set { _lat = value; }
            }

            private float _lon;
            public float Lon
            {
                get { return _lon; }
                set { _lon = value; }
            }

            public RoutePoint(float lat, float lon)
            {
                this.Lat = lat;
                this.Lon = lon;
            }
        }

        /// <summary>
        /// Returns a new list of the same 51 points on each call, so no two workers hold the same
        /// list object.
        /// </summary>
        private List<RoutePoint> getList()
        {
            return new List<RoutePoint>
            {
                new RoutePoint(47.477230f, 19.047170f),
                new RoutePoint(47.476680f, 19.050980f),
                new RoutePoint(47.475830f, 19.054090f),
                new RoutePoint(47.476116f, 19.057610f),
                new RoutePoint(47.476940f, 19.059610f),
                new RoutePoint(47.478380f, 19.062374f),
                new RoutePoint(47.479492f, 19.064585f),
                new RoutePoint(47.480350f, 19.067020f),
                new RoutePoint(47.481320f, 19.067802f),
                new RoutePoint(47.482117f, 19.068466f),
                new RoutePoint(47.482540f, 19.068790f),
                new RoutePoint(47.483932f, 19.069197f),
                new RoutePoint(47.485790f, 19.070150f),
                new RoutePoint(47.487354f, 19.070356f),
                new RoutePoint(47.488950f, 19.070614f),
                new RoutePoint(47.489310f, 19.071390f),
                new RoutePoint(47.490704f, 19.070871f),
                new RoutePoint(47.491950f, 19.070892f),
                new RoutePoint(47.493090f, 19.071930f),
                new RoutePoint(47.494070f, 19.070934f),
                new RoutePoint(47.495600f, 19.070679f),
                new RoutePoint(47.496300f, 19.069610f),
                new RoutePoint(47.498344f, 19.070099f),
                new RoutePoint(47.499344f, 19.069540f),
                new RoutePoint(47.499770f, 19.067530f),
                new RoutePoint(47.501316f, 19.067823f),
                new RoutePoint(47.502430f, 19.066729f),
                new RoutePoint(47.502340f, 19.063430f),
                new RoutePoint(47.503895f, 19.065056f),
                new RoutePoint(47.504635f, 19.064241f),
                new RoutePoint(47.505520f, 19.063690f),
                new RoutePoint(47.506430f, 19.061687f),
                new RoutePoint(47.507927f, 19.059563f),
                new RoutePoint(47.509144f, 19.057760f),
                new RoutePoint(47.509940f, 19.056640f),
                new RoutePoint(47.511200f, 19.053620f),
                new RoutePoint(47.512115f, 19.051151f),
                new RoutePoint(47.512825f, 19.049091f),
                new RoutePoint(47.513380f, 19.046830f),
                new RoutePoint(47.513996f, 19.045572f),
                new RoutePoint(47.514824f, 19.043255f),
                new RoutePoint(47.514710f, 19.040422f),
                new RoutePoint(47.515370f, 19.039510f),
                new RoutePoint(47.514620f, 19.036774f),
                new RoutePoint(47.513100f, 19.034864f),
                new RoutePoint(47.512040f, 19.033030f),
                new RoutePoint(47.510677f, 19.031046f),
                new RoutePoint(47.509724f, 19.028814f),
                new RoutePoint(47.507850f, 19.026780f),
                new RoutePoint(47.507824f, 19.026240f),
                new RoutePoint(47.506940f, 19.024800f)
            };
        }
        

        /// <summary>
        /// Runs one simulated vehicle. The id from GetID is passed to every InsertNewPosition call,
        /// so all of this worker's points go out under that one id.
        /// </summary>
        public void TestThread()
        {
            InfoService IS = new InfoService();
            Random rnd = new Random();
            string id = IS.GetID(41.477230f, 16.047170f);
            List<RoutePoint> iter = getList();
            // Next(2) yields 0 or 1, so about half of the runs drive the route in reverse.
            if (rnd.Next(2)==1)
            {
                List<RoutePoint> tmp = new List<RoutePoint>();
                // Copies from the last index down. With 51 points, i runs from 51 to 1, so
                // iter[50] is added first and iter[0] last.
                for (int i=iter.Count; i>0; i--)
                {
                    tmp.Add(iter[i-1]);
                }
                iter = tmp;
            }
            foreach (RoutePoint act in iter)
            {
                IS.InsertNewPosition(6, "V", id, act.Lat, act.Lon);
                // Next(4000) yields 0..3999, so each pause lasts 2000..5999 ms. A pause also
                // follows the last point, so 51 points take about 102 to 306 s of sleep in all.
                int sleepTime = rnd.Next(4000);
                Thread.Sleep(sleepTime+2000);
                
            }
        }
    }
}

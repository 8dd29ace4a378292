/*
 * Defines two serializable data contracts for station and vehicle-position data, plus a WCF
 * service whose one operation starts a simulated run of vehicles reporting positions. startTest
 * hands the work to a background thread running InitTest, which launches four TestThread workers
 * at staggered delays, so the operation returns without waiting for any of them. Each worker gets
 * an ID from an InfoService and takes the fixed 51-point route from getList. It may extend that
 * route with the same points in reverse, then posts each point to InsertNewPosition with a random
 * pause between posts. The workers share no state: each builds its own service instance, random
 * generator and route list.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.ServiceModel.Syndication;
using System.ServiceModel.Web;

namespace PPTWCF
{
    /// <summary>
    /// Data contract for one station entry; each property below is marked DataMember, so all six
    /// are part of the serialized form.
    /// </summary>
    [DataContract]
    public class StationListItem
    {
        [DataMember]
        public String StationName
        {
            get;
            set;
        }

        [DataMember]
        public int Snumber
        {
            get;
            set;
        }

        [DataMember]
        public float Latitude
        {
            get;
            set;
        }

        [DataMember]
        public float Longiture
        {
            get;
            set;
        }

        [DataMember]
        public int TimeFromTheLastStation
        {
            get;
            set;
        }


        [DataMember]
        public int StationID
        {
            get;
            set;
        }


    }

    /// <summary>
    /// Data contract pairing a coordinate with the number of the vehicle that reported it.
    /// </summary>
    [DataContract]
    public class Position
    {
        [DataMember]
        public float Latitude
        {
            get;
            set;
        }

        [DataMember]
        public float Longitude
        {
            get;
            set;
        }

        [DataMember]
        public int VehicleNumber
        {
            get;
            set;
        }
        


    }


    /// <summary>
    /// The empty contract namespace keeps the service's messages free of a namespace prefix;
    /// ASP.NET compatibility mode is allowed but not required.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode =
             AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceContract(Namespace="")]
    public class TestInfoService
    {


        [OperationContract]
        public void startTest()
        {
            // The whole simulation runs on this separate thread, so the caller of startTest is not
            // held for the sleeps in InitTest.
            System.Threading.Thread newThread = new System.Threading.Thread(this.InitTest); 
            newThread.Start();
        }

        /// <summary>
        /// Starts four workers with pauses of 9, 23 and 19 seconds between them, so the last one
        /// begins about 51 seconds after the first. Each worker then runs on its own without
        /// further coordination.
        /// </summary>
        public void InitTest()
        {
            //allomas1
            System.Threading.Thread t1 = new System.Threading.Thread(this.TestThread);
            System.Threading.Thread t2 = new System.Threading.Thread(this.TestThread);
            System.Threading.Thread t3 = new System.Threading.Thread(this.TestThread);
            System.Threading.Thread t4 = new System.Threading.Thread(this.TestThread);

            // Each sleep sits between two Start calls, so the delays add up rather than
            // overlapping.
            t1.Start();
            //allomas2
            System.Threading.Thread.Sleep(9000);
            t2.Start();
            //allomas 5
            System.Threading.Thread.Sleep(23000);
            t3.Start();
            
            //allomas 6
            System.Threading.Thread.Sleep(19000);
            t4.Start();
        }


        /// <summary>
        /// Builds a new list of 51 route points on every call, in a fixed order; the order is the
        /// direction the simulated vehicle travels.
        /// </summary>
        private List<RoutePoint> getList()
        {
            List<RoutePoint> h1 = new List<RoutePoint>();
            RoutePoint h2 = new RoutePoint(47.47723f, 19.04717f);
            RoutePoint h3 = new RoutePoint(47.47668f, 19.05098f);
            RoutePoint h4 = new RoutePoint(47.47583f, 19.05409f);
            RoutePoint h5 = new RoutePoint(47.476116f, 19.05761f);
            RoutePoint h6 = new RoutePoint(47.47694f, 19.05961f);
            RoutePoint h7 = new RoutePoint(47.47838f, 19.062374f);
            RoutePoint h8 = new RoutePoint(47.479492f, 19.064585f);
            RoutePoint h9 = new RoutePoint(47.48035f, 19.06702f);
            RoutePoint h10 = new RoutePoint(47.48132f, 19.067802f);
            RoutePoint h11 = new RoutePoint(47.482117f, 19.068466f);
            RoutePoint h12 = new RoutePoint(47.48254f, 19.06879f);
            RoutePoint h13 = new RoutePoint(47.483932f, 19.069197f);
            RoutePoint h14 = new RoutePoint(47.48579f, 19.07015f);
            RoutePoint h15 = new RoutePoint(47.487354f, 19.070356f);
            RoutePoint h16 = new RoutePoint(47.48895f, 19.070614f);
            RoutePoint h17 = new RoutePoint(47.48931f, 19.07139f);
            RoutePoint h18 = new RoutePoint(47.490704f, 19.070871f);
            RoutePoint h19 = new RoutePoint(47.49195f, 19.070892f);
            RoutePoint h20 = new RoutePoint(47.49309f, 19.07193f);
            RoutePoint h21 = new RoutePoint(47.49407f, 19.070934f);
            RoutePoint h22 = new RoutePoint(47.4956f, 19.070679f);
            RoutePoint h23 = new RoutePoint(47.4963f, 19.06961f);
            RoutePoint h24 = new RoutePoint(47.498344f, 19.070099f);
            RoutePoint h25 = new RoutePoint(47.499344f, 19.06954f);
            RoutePoint h26 = new RoutePoint(47.49977f, 19.06753f);
            RoutePoint h27 = new RoutePoint(47.501316f, 19.067823f);
            RoutePoint h28 = new RoutePoint(47.50243f, 19.066729f);
            RoutePoint h29 = new RoutePoint(47.50234f, 19.06343f);
            RoutePoint h30 = new RoutePoint(47.503895f, 19.065056f);
            RoutePoint h31 = new RoutePoint(47.504635f, 19.064241f);
            RoutePoint h32 = new RoutePoint(47.50552f, 19.06369f);
            RoutePoint h33 = new RoutePoint(47.50643f, 19.061687f);
            RoutePoint h34 = new RoutePoint(47.507927f, 19.059563f);
            RoutePoint h35 = new RoutePoint(47.509144f, 19.05776f);
            RoutePoint h36 = new RoutePoint(47.50994f, 19.05664f);
            RoutePoint h37 = new RoutePoint(47.5112f, 19.05362f);
            RoutePoint h38 = new RoutePoint(47.512115f, 19.051151f);
            RoutePoint h39 = new RoutePoint(47.512825f, 19.049091f);
            RoutePoint h40 = new RoutePoint(47.51338f, 19.04683f);
            RoutePoint h41 = new RoutePoint(47.513996f, 19.045572f);
            RoutePoint h42 = new RoutePoint(47.514824f, 19.043255f);
            RoutePoint h43 = new RoutePoint(47.51471f, 19.040422f);
            RoutePoint h44 = new RoutePoint(47.51537f, 19.03951f);
            RoutePoint h45 = new RoutePoint(47.51462f, 19.036774f);
            RoutePoint h46 = new RoutePoint(47.5131f, 19.034864f);
            RoutePoint h47 = new RoutePoint(47.51204f, 19.03303f);
            RoutePoint h48 = new RoutePoint(47.510677f, 19.031046f);
            RoutePoint h49 = new RoutePoint(47.509724f, 19.028814f);
            RoutePoint h50 = new RoutePoint(47.50785f, 19.02678f);
            RoutePoint h51 = new RoutePoint(47.507824f, 19.02624f);
            RoutePoint h52 = new RoutePoint(47.50694f, 19.0248f);

            h1.Add(h2);
            h1.Add(h3);
            h1.Add(h4);
            h1.Add(h5);
            h1.Add(h6);
            h1.Add(h7);
            h1.Add(h8);
            h1.Add(h9);
            h1.Add(h10);
            h1.Add(h11);
            h1.Add(h12);
            h1.Add(h13);
            h1.Add(h14);
            h1.Add(h15);
            h1.Add(h16);
            h1.Add(h17);
            h1.Add(h18);
            h1.Add(h19);
            h1.Add(h20);
            h1.Add(h21);
            h1.Add(h22);
            h1.Add(h23);
            h1.Add(h24);
            h1.Add(h25);
            h1.Add(h26);
            h1.Add(h27);
            h1.Add(h28);
            h1.Add(h29);
            h1.Add(h30);
            h1.Add(h31);
            h1.Add(h32);
            h1.Add(h33);
            h1.Add(h34);
            h1.Add(h35);
            h1.Add(h36);
            h1.Add(h37);
            h1.Add(h38);
            h1.Add(h39);
            h1.Add(h40);
            h1.Add(h41);
            h1.Add(h42);
            h1.Add(h43);
            h1.Add(h44);
            h1.Add(h45);
            h1.Add(h46);
            h1.Add(h47);
            h1.Add(h48);
            h1.Add(h49);
            h1.Add(h50);
            h1.Add(h51);
            h1.Add(h52);
            return h1;
        }

        /// <summary>
        /// Simulates one vehicle: it registers once to get an ID, then walks the route, reporting
        /// each point in turn.
        /// </summary>
        public void TestThread()
        {
            InfoService s = new InfoService();
            Random r = new Random();
            int waitTime;
            // The fixed coordinates here are only passed to GetID; the returned ID is what ties
            // every later InsertNewPosition call to this vehicle.
            String ID = s.GetID(41.47723f, 16.04717f);
            List<RoutePoint> list = this.getList();
            // Next(2) yields 0 or 1, so about half the workers drive the route out and back.
            int x = r.Next(2);
            if(x == 1)
            {
                List<RoutePoint> list1 = list;
                // list1 is the same list object as list, so the points are appended to the list
                // being read. The loop bound is taken once from the original Count of 51, so i
                // runs from 51 down to 1 and reads indices 50 through 0. Those indices still hold
                // the original points because appending does not shift them. The result is 102
                // points: the route forward, then the same points backward.
                for (int i =list.Count; i>0; i--)
                {
                    list1.Add(list[i-1]);
                }
                list = list1;
            }
            // The report count depends on the branch above: 51 for a one-way run or 102 for a
            // round trip.
            foreach (RoutePoint h in list)
            {
                s.InsertNewPosition(6, ID,h.Lat, h.Lon);
                // Next(4000) returns 0 to 3999; with 2000 added, each pause lasts 2 to just under
                // 6 seconds. A one-way run therefore takes roughly 102 to 306 seconds of sleeping.
                waitTime = r.Next(4000);
                System.Threading.Thread.Sleep(waitTime+2000);
            }
            
        }
        /// <summary>
        /// Plain latitude/longitude pair used only inside this service to build the simulated
        /// route.
        /// </summary>
        private class RoutePoint
        {
            public float Lat
            {
                get;
                set;
            }
            public float Lon
            {
                get;
                set;
            }
            public RoutePoint(float lat,float lon)
            {
                this.Lat = lat;
                this.Lon = lon;
            }
        }
    }
}

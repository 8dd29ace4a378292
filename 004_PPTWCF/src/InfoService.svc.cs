/*
 * A WCF service keeps vehicle positions that clients report, and the station routes of those
 * vehicles, in one Entity Framework context, `ents`. InsertNewPosition first passes each new point
 * to updateTimeFromTheLastStationColumn. When the point lies exactly on a station, and an earlier
 * stored point from the same user lay on another station, it averages the elapsed time into the
 * route's travel time. It then clears that user's history before the new point is stored.
 * ListStations, getTimeFromStation and getAllVehiclePositions read the routes and the latest point
 * per user. Distances are plain Euclidean values in degree units and are used only for ranking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Diagnostics;
using System.ServiceModel.Activation;

namespace PPTWCF
{
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceContract(Namespace = "")]
    public class InfoService
    {

        [OperationContract]
        public string DoWork()
        {
            return "huffffhh";
        }

        /// <summary>
        ///Remove positions older then 4 mins- you dont have to use this for starting the service to remove unneccessery postions
        /// </summary>
        [OperationContract]
        private void RemoveOlderThen4Min()
        {
            Debug.WriteLine("Remove Method Runs");
            // The cutoff uses local time, the same clock InsertNewPosition uses to stamp
            // `insertTime`, so the two compare directly.
            DateTime before4min = DateTime.Now.AddMinutes(-4);

            IQueryable<ActualPos> itemsTobeDeleted = from item in ents.ActualPos
                                                     where item.insertTime.Value.CompareTo(before4min) < 0
                                                     select item;

            foreach (ActualPos item in itemsTobeDeleted)
            {
                Debug.WriteLine("Iserted: {0}, Lat: {1}, Lon: {2}, VNumber: {3}", item.insertTime, item.latitude, item.longitude, item.vehicleNumber);
            }
            // Deletions are only staged here; the single SaveChanges below writes them all at
            // once.
            foreach (ActualPos item in itemsTobeDeleted)
            {
                ents.DeleteObject(item);
            }
            ents.SaveChanges();

        }

        /// <summary>
        /// Inserts a new Vehicle position
        /// </summary>
        /// <param name="VNumber"></param>
        /// <param name="userid"></param>
        /// <param name="lan"></param>
        /// <param name="lon"></param>
        [OperationContract]
        public void InsertNewPosition(Int32 VNumber, String userid, float lan, float lon)
        {

            // One timestamp is taken up front so that the travel-time average and the stored row
            // share the same instant.
            DateTime insertTime = DateTime.Now;
            // The check comes before any database work, so a null id changes nothing.
            if (userid == null) throw new Exception("User ID can not be null");

            // This must run before the add below: it compares against the user's earlier points
            // only, and it may delete all of them, so the new point then starts the user's fresh
            // history.
            updateTimeFromTheLastStationColumn(lan, lon, insertTime, userid, VNumber);

            ActualPos newPos = new ActualPos();

            newPos.vehicleNumber = VNumber;
            newPos.latitude = lan;
            newPos.longitude = lon;
            newPos.userID = userid;
            newPos.insertTime = insertTime;

            ents.ActualPos.AddObject(newPos);
            ents.SaveChanges();

        }

        /// <summary>
        /// List stations and south- north positions
        /// </summary>
        /// <param name="vNumber"></param>
        /// <returns></returns>
        [OperationContract]
        public List<StationListItem> ListStations(Int32 vNumber)
        {
            // An unknown vehicle number yields null rather than an empty list.
            var id = GetIDOfVehicle(vNumber);
            int realID;
            if (id != null)
                realID = (int)id;
            else
                return null;
            var joinResults = from trav in ents.Travels
                              join stion in ents.Stations
                                on trav.stationId equals stion.id
                              select new { trav, stion };

            // Route order comes from Travel.Stationnumber, and each row's timeFromTheLastInSeconds
            // is the time from the preceding station to this one.
            var filteredRows = from h in joinResults
                               where h.trav.vehicleId == realID
                               orderby h.trav.Stationnumber
                               select h;

            var result = from h in filteredRows
                         select new StationListItem
                         {
                             StationName = h.stion.name,
                             Snumber = h.trav.Stationnumber,
                             Longiture = h.stion.longitude,
                             Latitude = h.stion.latitude,
                             TimeFromTheLastStation = (int)h.trav.timeFromTheLastInSeconds,
                             StationID = h.stion.id
                         };


            return result.ToList();
        }


        [OperationContract]
        public String GetID(float lat, float lon)
        {

            var tempResult = from vs in ents.ActualPos
                             select vs;
            var items = tempResult.ToList();


            // The result is a new random GUID on every call; the coordinates and the loaded rows
            // do not affect it.
            return Guid.NewGuid().ToString();

        }




        private int? GetIDOfVehicle(int Vname)
        {
            IQueryable<Vehicle> result = from item in ents.Vehicles
                                         where item.number == Vname
                                         select item;

            // Projecting to int? makes FirstOrDefault return null when no vehicle matches, instead
            // of 0.
            return result.Select(item => (int?)item.id).FirstOrDefault();
        }


        /// <summary>
        /// Use the coorinates to find out the last two stations, then sums the travel times between them
        /// </summary>
        /// <param name="vNumber"></param>
        /// <param name="lat"></param>
        /// <param name="lon"></param>
        /// <returns></returns>
        [OperationContract]
        int getTimeFromStation(int vNumber, float lat, float lon)
        {
            // group by user id - select the last item with oder by
            IQueryable<IGrouping<string, ActualPos>> distinctUserIDs = from item in ents.ActualPos
                                                                       where item.vehicleNumber == vNumber
                                                                       group item by item.userID;


            List<ActualPos> lastPositons = new List<ActualPos>();


            // With no stored positions for this vehicle, -1 is returned before any station lookup.
            if (distinctUserIDs.Count() == 0)
                return -1;
            foreach (var userList in distinctUserIDs)
            {
                // Each user's latest point is the last one after ordering by insertTime, so the
                // list holds one entry per reporting user.
                ActualPos last = userList.OrderBy(pos => pos.insertTime).Last();
                lastPositons.Add(last);
            }

            // Of those latest points, the one nearest the query coordinates is taken as the
            // vehicle's current position.
            IEnumerable<ActualPos> sortedPositionsByDistance = lastPositons.Select(item => new { item, ed = GetEucledianDistance(item.longitude, item.latitude, lat, lon) }).OrderBy(@t => @t.ed).Select(@t => @t.item);
            //latest Position
            float NewLat = sortedPositionsByDistance.First().latitude;
            float NewLon = sortedPositionsByDistance.First().longitude;

            List<StationListItem> trainList = ListStations(vNumber);

            // this is the current station
            StationListItem actStation = trainList.Select(item => new { item, dist = GetEucledianDistance(item.Longiture, item.Latitude, NewLon, NewLat) }).OrderBy(@t => @t.dist).Select(@t => @t.item).First();


            // this is the closest station marks, closest to the actual position
            StationListItem lastStation = trainList.Select(item => new { item, distance = GetEucledianDistance(lon, lat, item.Longiture, item.Latitude) }).OrderBy(@t => @t.distance).Select(@t => @t.item).First();




            // Whichever of the two matched stations comes earlier on the route becomes `less`, so
            // the summation works in either travel direction.
            int less; int bigger;
            if (actStation.Snumber < lastStation.Snumber)
            {
                less = actStation.Snumber;
                bigger = lastStation.Snumber;
            }
            else
            {

                less = lastStation.Snumber;
                bigger = actStation.Snumber;
            }

            // The range excludes `less` and includes `bigger` because each station holds the time
            // from its predecessor. For example, with less=2 and bigger=4, the times of stations 3
            // and 4 are added, giving the trip from 2 to 4. Equal numbers give an empty range and
            // a sum of 0.
            IEnumerable<StationListItem> stationsFilter = trainList.Where(item => item.Snumber > less && item.Snumber <= bigger);

            int sum = 0;
            foreach (StationListItem sations in stationsFilter)
            {
                sum = sum + sations.TimeFromTheLastStation;
            }


            return sum;
        }



        [OperationContract]
        public List<Position> getAllVehiclePositions()
        {
            // list of last item
            List<Position> result = new List<Position>();

            IQueryable<IGrouping<string, ActualPos>> distinctUserIDs = from item in ents.ActualPos
                                                                       group item by item.userID;
            // No positions at all gives null, not an empty list.
            if (distinctUserIDs.Count() == 0)
                return null;

            foreach (var userList in distinctUserIDs)
            {
                // Grouping is by user, so one vehicle reported by several users appears once per
                // user.
                ActualPos last = userList.OrderBy(pos => pos.insertTime).Last();
                result.Add(new Position { Latitude = last.latitude, Longitude = last.longitude, VehicleNumber = last.vehicleNumber });
            }


            return result;
        }


        [OperationContract]
        public List<int> GetLines()
        {
            return ents.Vehicles.Select(item => item.number).ToList();
        }



        protected float GetEucledianDistance(float pos1lon, float pos1lat, float pos2lon, float pos2lat)
        {
            // Latitude and longitude are treated as flat coordinates. For example, points (0,0)
            // and (3,4) are 5 apart.
            return (float)Math.Sqrt(Math.Pow((pos2lat - pos1lat), 2) + Math.Pow((pos2lon - pos1lon), 2));
        }







        /// <summary>
        /// Updates the timeFromTheLastInSecond column in the travel table
        /// This function is invoked when want to insert a new position and we gave the available information the timeFromTheLastInSeconds will be ussed, insteado of manulay given one
        /// </summary>
        /// <param name="NewLatitude">The NEW latitude coodrinate</param>
        /// <param name="NewLongitude">The NEW longitude coodrinate</param>
        /// <param name="insertTime">The NEW time</param>
        /// <param name="guid">The person who inserts, since we cannot be sure who the driver is, the system relays on the guid as the user, who inserts</param>
        /// <param name="vNumber">Vehicle number</param>
        public void updateTimeFromTheLastStationColumn(float NewLatitude, float NewLongitude, DateTime insertTime, string guid, int vNumber)
        {

            //we need the stations
            var stations = (from item in ents.Stations select item).ToList();
            // All stations are loaded into memory so that the exact coordinate match below can run
            // as C# code.
            IEnumerable<Station> stats = stations.Where(item => isInThatPosition(item.latitude, item.longitude, NewLatitude, NewLongitude));

            // A point that is not on a station leaves travel times and history untouched; the
            // caller still stores it.
            if (stats.Count() == 0)
            {
                return;
            }
            else
            {
                Station actStation = stats.First();
                var positions = from item in ents.ActualPos
                                where item.userID == guid
                                select item;



                Station lastStation = null;

                ActualPos actItem = null;
                // The loop keeps the last stored point that lies on exactly one station, together
                // with that station. That point's time is the start of the elapsed interval.
                foreach (ActualPos item in positions)
                {
                    IEnumerable<Station> found = stations.Where(stat => isInThatPosition(item.latitude, item.longitude, stat.latitude, stat.longitude));


                    if (found.Count() == 1)
                    {
                        lastStation = found.First();
                        actItem = item;

                    }
                }
                // If none of the user's earlier points was at a station, there is nothing to
                // measure from, so the history is cleared and the new station point will become
                // its start.
                if (lastStation == null)
                {
                    removeElements(guid);
                    return;
                }

                var trav = (from item in ents.Travels select item).ToList();
                // First() requires both stations to be on this vehicle's route; otherwise it
                // throws.
                Travel ActStationInTravel = trav.Where(item => item.stationId == actStation.id && item.vehicleId == GetIDOfVehicle(vNumber)).First();
                Travel LastStationinTravel = trav.Where(item => item.stationId == lastStation.id && item.vehicleId == GetIDOfVehicle(vNumber)).First();

                // The row updated is the later-numbered of the two stations, since its value is
                // the time arriving from the previous one. If both stations have the same number,
                // no value changes.
                if (ActStationInTravel.Stationnumber > LastStationinTravel.Stationnumber)
                {
                    Travel nextStation = (from item in ents.Travels
                                          where item.vehicleId == ActStationInTravel.vehicleId &&
                                          item.stationId == ActStationInTravel.stationId &&
                                          item.Stationnumber == ActStationInTravel.Stationnumber
                                          select item).First();


                    // The new value is the integer mean of the old value and the elapsed seconds.
                    // For example, an old value of 120 and an elapsed time of 180 give (120+180)/2
                    // = 150.
                    nextStation.timeFromTheLastInSeconds = (nextStation.timeFromTheLastInSeconds + (int)insertTime.Subtract((DateTime)actItem.insertTime).TotalSeconds) / 2;

                }
                else if (ActStationInTravel.Stationnumber < LastStationinTravel.Stationnumber)
                {
                    Travel nextStation = (from item in ents.Travels
                                          where item.vehicleId == LastStationinTravel.vehicleId &&
                                          item.stationId == LastStationinTravel.stationId &&
                                          item.Stationnumber == LastStationinTravel.Stationnumber
                                          select item).First();

                    nextStation.timeFromTheLastInSeconds = (nextStation.timeFromTheLastInSeconds + (int)insertTime.Subtract((DateTime)actItem.insertTime).TotalSeconds) / 2;
                }

                ents.SaveChanges();
                // After saving, the user's history is cleared so that the next segment is timed
                // from the point the caller is about to insert.
                removeElements(guid);
            }


            return;
        }

        private bool isInThatPosition(float P1Lat, float P1Lon, float P2Lat, float P2Lon)
        {

            // Points match only when both coordinates print identically with default float
            // formatting; nearby but different values do not match.
            return P1Lat.ToString() == P2Lat.ToString() && P1Lon.ToString() == P2Lon.ToString();
        }

        private void removeElements(string id)
        {
            // Removes every stored point of that user, then saves at once.
            var removeSet = from item in ents.ActualPos
                            where item.userID == id
                            select item;
            foreach (ActualPos act in removeSet)
            {
                ents.ActualPos.DeleteObject(act);
            }
            ents.SaveChanges();
        }

        /// <summary>
        /// One context is shared by every operation on this instance. Tracked changes reach the
        /// database only through the SaveChanges calls above.
        /// </summary>
        TELROMEXEntities1 ents = new TELROMEXEntities1();

    }
}

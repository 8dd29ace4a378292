/*
 * Exposes a WCF service that tracks vehicle positions reported by users and answers timetable
 * questions for lines made of ordered stations. Reported positions go into ActualPos only if they
 * lie near one of the line's stations. A report taken exactly at a station can refine the stored
 * travel time of a Travel row, after which that user's earlier positions are cleared. Readers
 * prune positions older than four minutes, take each user's latest position, and sum per-station
 * travel times between a vehicle and a caller. All queries and writes go through one shared entity
 * context, and SaveChanges commits them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using PPTWCF;
using SolmeTia;
using System.Diagnostics;

namespace PPTWCF
{
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class InfoService : IInfoService
    {
        /// <summary>
        /// One context per service instance, shared by every method, so objects deleted or modified
        /// in one call stay tracked until SaveChanges commits them.
        /// </summary>
        private TELROMEXEntities1 ents = new TELROMEXEntities1();

        public string DoWork()
        {
            return "huffffhh";
        }
        private void RemoveOlderThen4Min() {
            Debug.WriteLine("Remove Method Runs");
            // Cutoff relative to local time, matching how insertTime is written; at 10:00 every
            // row inserted before 9:56 is deleted.
            var before4min = DateTime.Now.AddMinutes(-4);
            var list = ents.ActualPos.Where(item => item.insertTime.Value.CompareTo(before4min) < 0);
            foreach (var pos in list)
            {
                Debug.WriteLine(String.Format("Iserted: {0}, Lat: {1}, Lon: {2}, VNumber: {3}", pos.insertTime, pos.latitude, pos.longitude, pos.vehicleNumber) );
            }
            // The query is deferred, so this loop runs it again against the database; deletions
            // are only marked here and committed by SaveChanges below.
            foreach (var posRemove in list)
            {
                ents.DeleteObject(posRemove);
            }
            ents.SaveChanges();
        }

        public void InsertNewPosition(int VNumber, string Vtype, string userid, float lan, float lon)
        {
            DateTime insertTime = DateTime.Now;

            if (userid == null) throw new Exception("User ID can not be null");
            List<StationListItem> stationsLine = ListStations(VNumber, Vtype);
            bool OnLine = false;

            // ListStations returns null for an unknown vehicle and type; treating that as empty
            // leaves OnLine false, so the call ends in the exception below.
            foreach (StationListItem item in stationsLine ?? new List<StationListItem>())
            {
                // Distance is taken directly in coordinate units, so a position counts as on the
                // line when it is within 1 unit of latitude and longitude combined of any station.
                float eucledianDistance = GetEucledianDistance(item.Longiture, item.Latitude, lon, lan);
                if (eucledianDistance < 1)
                {
                    OnLine = true;
                }
            }

            if (!OnLine)
            {
                throw new Exception("Not on the Line!");
            }


            // Runs before the new row is added, so the history it may clear never contains the
            // current report, and this report survives as that user's only stored position.
            updateTimeFromTheLastStationColumn(lan, lon, insertTime, userid, VNumber, Vtype);

            ActualPos position = new ActualPos();
            position.vehicleNumber = VNumber;
            position.latitude = lan;
            position.longitude = lon;
            position.userID = userid;
            position.vtype = Vtype;
            position.insertTime = insertTime;

            ents.ActualPos.AddObject(position);
            ents.SaveChanges();
        }


        //megálló lista adott lithez
        public List<StationListItem> ListStations(int vNumber, string vType)
        {
            // A null id means no vehicle has this number and type, and callers receive null
            // instead of an empty list.
            int? number = GetIDOfVehicle(vNumber, vType);
            int id;
            if (number.HasValue) id = number.Value; else return null;

            var query =
                from trav in ents.Travels
                join stion in ents.Stations on trav.stationId equals stion.id
                where trav.vehicleId == id
                orderby trav.Stationnumber
                select new StationListItem()
                {
                    StationName = stion.name,
                    Snumber = trav.Stationnumber,
                    Longiture = stion.longitude,
                    Latitude = stion.latitude,
                    TimeFromTheLastStation = trav.timeFromTheLastInSeconds.Value,
                    StationID = stion.id
                };
            return query.ToList();
        }

        public List<int> GetLinesByType(string type)
        {
            var query = ents.Vehicles.Where(item => item.vtype == type).Select(item => item.number);
            return query.ToList();
        }

        public List<string> GetAllStations()
        {
            var query = ents.Stations.Select(item => item.name);
            return query.ToList();
        }

        public Position GetPositionOfStation(string StationName)
        {
            // Station names are matched exactly; with duplicate names only the first row's
            // coordinates are returned.
            var query = ents.Stations.Where(item => item.name == StationName);
            if (query.Count() == 0)
            {
                return null;
            }
            else
            {
                Position pos = new Position();
                pos.Latitude = query.First().latitude;
                pos.Longitude = query.First().longitude;
                return pos;
            }
        }

        public string GetID(float lat, float lon)
        {
            //kilistázzuk a pozicíókat 
            List<ActualPos> positions = ents.ActualPos.ToList();
            //és meg a dátumot e
            DateTime before2Sec = DateTime.Now.AddSeconds(-2);
            // Loads every position into memory and looks for an exact coordinate match (distance
            // 0) inserted within the last two seconds.
            IEnumerable<ActualPos> recentAtThisPoint = positions.Where(item => (GetEucledianDistance(lon, lat, item.longitude, item.latitude) == 0 && item.insertTime.Value.CompareTo(before2Sec) > 0));
            // Returns a fresh GUID string when nothing matches and null when a matching recent
            // position exists.
            if (recentAtThisPoint.Count() == 0) return Guid.NewGuid().ToString(); else return null;
        }

        private int? GetIDOfVehicle(int Vname, string Vtype)
        {
            var query = ents.Vehicles.Where(item => item.number == Vname && item.vtype == Vtype);

            // Casting to int? makes FirstOrDefault yield null instead of 0 when no vehicle
            // matches.
            return query.Select(item => (int?)item.id).FirstOrDefault();
        }

        public int getTimeFromStation(int vNumber, string vType, float lat, float lon)
        {
            // Groups this line's positions by reporting user so each user's latest report stands
            // for one vehicle.
            var query = ents.ActualPos.Where(item => item.vehicleNumber == vNumber && item.vtype == vType).GroupBy(item => item.userID);
            List<ActualPos> lastPosList = new List<ActualPos>();

            // -1 signals that nobody has reported a position for this line.
            if (query.Count() == 0)
                return -1;
            foreach (IGrouping<string, ActualPos> g in query)
            {

                ActualPos lastpos = g.OrderBy(pos => pos.insertTime).Last();
                lastPosList.Add(lastpos);

            }

            //kivaszszuk az utolsó pozikat mindneki keressük meg aki a legközelebb van hozzánk és ezáltal mind ezaz id lesz
            IEnumerable<ActualPos> usedVehicles = lastPosList
                                                    .Select(item => new { item, ed = GetEucledianDistance(item.longitude, item.latitude, lat, lon) })
                                                    .OrderBy(ed => ed.ed)
                                                    .Select(ed => ed.item);

            //kiszámoljuk a legközelebbi 2 megállót
            float vehicleLat = usedVehicles.First().latitude;
            float vehicleLon = usedVehicles.First().longitude;


            var VehiclesStations = ListStations(vNumber, vType);

            // The vehicle is placed at the station nearest its last report, and the caller at the
            // station nearest the given coordinates.
            var vehicleStation = VehiclesStations.Select(item => new { item, dist = GetEucledianDistance(item.Longiture, item.Latitude, vehicleLon, vehicleLat) }).OrderBy(dist => dist.dist).Select(item => item.item).First();
            var yourStation = VehiclesStations.Select(item => new { item, distance = GetEucledianDistance(lon, lat, item.Longiture, item.Latitude) }).OrderBy(distance => distance.distance).Select(item => item.item).First();

            int less;
            int bigger;

            // Orders the two station numbers so the sum is the same whichever side of the caller
            // the vehicle is.
            if (vehicleStation.Snumber < yourStation.Snumber)
            {
                less = vehicleStation.Snumber;
                bigger = yourStation.Snumber;
            }
            else
            {
                less = yourStation.Snumber;
                bigger = vehicleStation.Snumber;
            }

            // Includes stations after the lower number up to and including the higher one, because
            // each station's time is measured from the previous station; vehicle at station 2 and
            // caller at 5 sums the times of 3, 4 and 5.
            IEnumerable<StationListItem> ListofStepsBetweenAct2Last = VehiclesStations.Where(item => (item.Snumber > less && item.Snumber <= bigger));

            int sumOfAllTimeGoesbefore = 0;
            foreach (StationListItem item in ListofStepsBetweenAct2Last)
            {
                sumOfAllTimeGoesbefore += item.TimeFromTheLastStation;
            }



            return sumOfAllTimeGoesbefore;




        }
        public List<Position> getAllVehiclePositions()
        {
            //kilistázzuk a pozicíókat 
            List<Position> positions = new List<Position>();

            // Pruning first means only reports from the last four minutes are returned.
            RemoveOlderThen4Min();
            var query = ents.ActualPos.GroupBy(item => item.userID);

            // Returns null rather than an empty list when no positions remain.
            if (query.Count() == 0)
                return null;
            foreach (IGrouping<string, ActualPos> g in query)
            {

                // One entry per user: the position with the latest insertTime.
                ActualPos lastpos = g.OrderBy(pos => pos.insertTime).Last();
                positions.Add(new Position() { Latitude = lastpos.latitude, Longitude = lastpos.longitude, VehicleNumber = lastpos.vehicleNumber });

            }


            return positions;
        }
        public List<int> GetLines()
        {
            return ents.Vehicles.Select(item => item.number).ToList();
        }
        public List<string> GetLinesWithType()
        {
            List<string> lines = new List<string>();
            foreach (var vehicle in ents.Vehicles)
            {
                lines.Add(vehicle.number+ " "+ vehicle.vtype);
            }

            return lines;

        }

        protected float GetEucledianDistance(float pos1lon, float pos1lat, float pos2lon, float pos2lat)
        {
            // Plain Pythagorean distance on raw coordinates, with no correction for the earth's
            // curvature.
            return (float)Math.Sqrt(Math.Pow(pos2lat - pos1lat, 2) + Math.Pow(pos2lon - pos1lon, 2));
        }

        public void updateTimeFromTheLastStationColumn(float NewLatitude, float NewLongitude, DateTime insertTime, string guid, int vNumber, string Vtype)
        {
            var AllStation = ents.Stations.ToList();
            //kiszámoljuk hogy hanyadik megállóban vagyunk
            var stationResult = AllStation.Where(item => isInThatPosition(item.latitude, item.longitude, NewLatitude, NewLongitude));
            // A report that is not exactly on a station leaves the stored history and travel times
            // untouched.
            if (stationResult.Count() == 0) return;
            Station actStation = stationResult.First();

            //kikeressük az összes előző  recordot a guid segítste
            var Listofpos = ents.ActualPos.Where(item => item.userID == guid);
            //végigmegyünk rajta, hogy melyikben itta  flotta ás epedig egy megállóban is hoiott most indultt
            Station lastStation = null;
            ActualPos lastpos = null;
            // Remembers the last stored position, in query order, that sits exactly on one
            // station, along with that station.
            foreach (ActualPos pos in Listofpos)
            {
                var lastResult = AllStation.Where(stat => isInThatPosition(pos.latitude, pos.longitude, stat.latitude, stat.longitude));
                if (lastResult.Count() == 1)
                {
                    lastStation = lastResult.First();
                    lastpos = pos;
                }
            }



            if (lastStation == null)
            {
                // The user is at a station but has no earlier station report, so the history is
                // discarded and the next measurement starts from this report.
                removeElements(guid);
            }
            else
            {



                var AllTravel = ents.Travels.ToList();
                //kivesszük az utazásokból a megállókhoz tartozó riekordokta

                Travel ActStationInTravel = AllTravel.Where(item => item.stationId == actStation.id && item.vehicleId == GetIDOfVehicle(vNumber, Vtype)).First();
                Travel LastStationinTravel = AllTravel.Where(item => (item.stationId == lastStation.id && item.vehicleId == GetIDOfVehicle(vNumber, Vtype))).First();
                // The time is stored on the Travel row with the higher station number, because
                // that row holds the time from its preceding station; equal numbers update
                // nothing.
                if (ActStationInTravel.Stationnumber > LastStationinTravel.Stationnumber)
                {
                   Travel result = ents.Travels.Where(item => item.vehicleId == ActStationInTravel.vehicleId && item.stationId == ActStationInTravel.stationId && item.Stationnumber == ActStationInTravel.Stationnumber).First();
                   // Averages the stored time with the elapsed seconds: stored 120 and elapsed 80
                   // give 100; a null stored time stays null through nullable arithmetic.
                   result.timeFromTheLastInSeconds = (result.timeFromTheLastInSeconds + (int)insertTime.Subtract(lastpos.insertTime.Value).TotalSeconds) / 2;
                }
                else if (ActStationInTravel.Stationnumber < LastStationinTravel.Stationnumber)
                {
                    Travel result = ents.Travels.Where(item => item.vehicleId == LastStationinTravel.vehicleId && item.stationId == LastStationinTravel.stationId && item.Stationnumber == LastStationinTravel.Stationnumber).First();
                    result.timeFromTheLastInSeconds = (result.timeFromTheLastInSeconds + (int)insertTime.Subtract(lastpos.insertTime.Value).TotalSeconds) / 2;
                }
                
                
                ents.SaveChanges();
                // Clears this user's earlier positions so the next measurement is timed from the
                // current station report.
                removeElements(guid);
            }


        }

        private bool isInThatPosition(float P1Lat, float P1Lon, float P2Lat, float P2Lon)
        {
            // Coordinates match only when their float string forms are equal, so any difference
            // that shows in the printed value counts as a different position.
            return P1Lat.ToString() == P2Lat.ToString() && P1Lon.ToString() == P2Lon.ToString();
        }
        private void removeElements(string id)
        {
            var query = ents.ActualPos.Where(item => item.userID == id);
            foreach (var item in query)
            {
                ents.ActualPos.DeleteObject(item);
            }
            ents.SaveChanges();
        }


        public void addNewLine(List<StationListItem> stations, int VNumber, string vType)
        {
            Vehicle NewVehicle = new Vehicle();
            // Every new line is assigned to city 1.
            NewVehicle.cityId = 1;
            NewVehicle.vtype = vType;
            NewVehicle.number = VNumber;

            ents.Vehicles.AddObject(NewVehicle);
            // Saving here stores the vehicle before the loop, so its id can be used in each Travel
            // row.
            ents.SaveChanges();
            foreach (var item in stations)
            {
                // Stations are reused by exact name; an existing station keeps its stored
                // coordinates and the ones passed in are ignored.
                var result = ents.Stations.Where(qitem => qitem.name == item.StationName);
                Station station;
                if (result.Count() == 0)
                {
                    station = new Station();
                    station.name = item.StationName;
                    station.latitude = item.Latitude;
                    station.longitude = item.Longiture;

                    ents.Stations.AddObject(station);
                    // Saved at once so the new station gets its id, and later items with the same
                    // name find it instead of creating a duplicate.
                    ents.SaveChanges();
                }
                else
                {
                    
                    station= result.First();
                }


                var track = new Travel();
                track.stationId = station.id;
                track.Stationnumber = item.Snumber ;
                track.vehicleId = NewVehicle.id;
                // Travel times start at zero and are later averaged with measured times in
                // updateTimeFromTheLastStationColumn.
                track.timeFromTheLastInSeconds = 0;

                ents.Travels.AddObject(track);
                ents.SaveChanges();
            }

        }
    }
}

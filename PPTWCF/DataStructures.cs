/*
 * WCF data contracts for station and vehicle-position data sent across the service boundary. Only
 * members marked DataMember are serialized, so a new property stays out of messages until it gets
 * the attribute.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace PPTWCF
{
    #region Helper classes

    /// <summary>
    /// Pairs a station's name, number and float coordinates with its id and an int time from the
    /// previous station.
    /// </summary>
    [DataContract]
    public class StationListItem
    {

        [DataMember]
        public string StationName { get; set; }

        [DataMember]
        public int Snumber { get; set; }

        [DataMember]
        public float Latitude { get; set; }
        
        [DataMember]
        public float Longiture { get; set; }
        
        [DataMember]
        public int TimeFromTheLastStation { get; set; }

        [DataMember]
        public int StationID { get; set; }

    }

    [DataContract]
    public class Position
    {
        [DataMember]
        public float Latitude { get; set; }
        [DataMember]
        public float Longitude { get; set; }
        [DataMember]
        public int VehicleNumber { get; set; }
    }

    #endregion
}

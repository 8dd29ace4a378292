/*
 * Data contracts that the service client sends and receives: StationListItem is one station of a
 * line with its order number, coordinates, travel time and database id, and Position is a
 * coordinate pair with a vehicle number.
 */
using System.Runtime.Serialization;

namespace SolmeTia.TELROMEXServiceReference1
{
    // The data contracts of PPTWCF (PPTWCF/DataStructures.cs) as its clients see them on the wire.

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/PPTWCF")]
    public class StationListItem
    {
        [DataMember]
        public string StationName { get; set; }

        [DataMember]
        public int Snumber { get; set; }

        [DataMember]
        public float Latitude { get; set; }

        /// <summary>
        /// The property keeps this spelling because a DataMember with no Name uses the property
        /// name as the element name, so it has to match the service's member.
        /// </summary>
        [DataMember]
        public float Longiture { get; set; }

        [DataMember]
        public int TimeFromTheLastStation { get; set; }

        [DataMember]
        public int StationID { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/PPTWCF")]
    public class Position
    {
        [DataMember]
        public float Latitude { get; set; }
        [DataMember]
        public float Longitude { get; set; }
        [DataMember]
        public int VehicleNumber { get; set; }
    }
}

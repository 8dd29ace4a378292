/*
 * Declares the WCF service contract for clients: operations that record and query vehicle
 * positions keyed by a vehicle number and type string, list stations and lines, and add a line
 * from a list of stations.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data.Entity;

namespace PPTWCF {
    /// <summary>
    /// Only members marked OperationContract are exposed; renaming an operation or its parameters
    /// changes the message contract, so client proxies must be regenerated.
    /// </summary>
    [ServiceContract]
    public interface IInfoService {

        [OperationContract]
        string DoWork();

        [OperationContract]
        void InsertNewPosition(int VNumber, string Vtype, string userid, float lan, float lon);

        [OperationContract]
        List<StationListItem> ListStations(int vNumber, string vType);

        [OperationContract]
        string GetID(float lat, float lon);

        [OperationContract]
        int getTimeFromStation(int vNumber, string vType, float lat, float lon);

        [OperationContract]
        List<Position> getAllVehiclePositions();

        [OperationContract]
        List<int> GetLines();

        [OperationContract]
        List<int> GetLinesByType(string type);

        [OperationContract]
        List<string> GetAllStations();

        [OperationContract]
        Position GetPositionOfStation(string StationName);

        [OperationContract]
        void updateTimeFromTheLastStationColumn(float NewLatitude, float NewLongitude, DateTime insertTime, string guid, int vNumber, string Vtype);

        /// <summary>
        /// Lists travel as plain sequences, so proxies generated with default settings see arrays.
        /// </summary>
        [OperationContract]
        void addNewLine(List<StationListItem> stations, int VNumber, string vType);

        [OperationContract]
        List<string> GetLinesWithType();
    }
}

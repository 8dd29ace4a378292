namespace SolmeTia.ServiceReference2 {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="ServiceReference2.InfoService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface InfoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:InfoService/DoWork", ReplyAction="urn:InfoService/DoWorkResponse")]
        string DoWork();
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:InfoService/RemoveOlderThen4Min", ReplyAction="urn:InfoService/RemoveOlderThen4MinResponse")]
        void RemoveOlderThen4Min();
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:InfoService/InsertNewPosition", ReplyAction="urn:InfoService/InsertNewPositionResponse")]
        void InsertNewPosition(int VNumber, string userid, float lan, float lon);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:InfoService/ListStations", ReplyAction="urn:InfoService/ListStationsResponse")]
        StationListItem[] ListStations(int vNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:InfoService/GetID", ReplyAction="urn:InfoService/GetIDResponse")]
        string GetID(float lat, float lon);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:InfoService/getTimeFromStation", ReplyAction="urn:InfoService/getTimeFromStationResponse")]
        int getTimeFromStation(int vNumber, float lat, float lon);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:InfoService/getAllVehiclePositions", ReplyAction="urn:InfoService/getAllVehiclePositionsResponse")]
        Position[] getAllVehiclePositions();
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:InfoService/GetLines", ReplyAction="urn:InfoService/GetLinesResponse")]
        int[] GetLines();
    }
}

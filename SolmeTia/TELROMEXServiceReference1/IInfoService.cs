namespace SolmeTia.TELROMEXServiceReference1 {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TELROMEXServiceReference1.IInfoService")]
    public interface IInfoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoService/DoWork", ReplyAction="http://tempuri.org/IInfoService/DoWorkResponse")]
        string DoWork();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoService/InsertNewPosition", ReplyAction="http://tempuri.org/IInfoService/InsertNewPositionResponse")]
        void InsertNewPosition(int VNumber, string Vtype, string userid, float lan, float lon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoService/ListStations", ReplyAction="http://tempuri.org/IInfoService/ListStationsResponse")]
        SolmeTia.TELROMEXServiceReference1.StationListItem[] ListStations(int vNumber, string vType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoService/GetID", ReplyAction="http://tempuri.org/IInfoService/GetIDResponse")]
        string GetID(float lat, float lon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoService/getTimeFromStation", ReplyAction="http://tempuri.org/IInfoService/getTimeFromStationResponse")]
        int getTimeFromStation(int vNumber, string vType, float lat, float lon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoService/getAllVehiclePositions", ReplyAction="http://tempuri.org/IInfoService/getAllVehiclePositionsResponse")]
        SolmeTia.TELROMEXServiceReference1.Position[] getAllVehiclePositions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoService/GetLines", ReplyAction="http://tempuri.org/IInfoService/GetLinesResponse")]
        int[] GetLines();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoService/GetLinesByType", ReplyAction="http://tempuri.org/IInfoService/GetLinesByTypeResponse")]
        int[] GetLinesByType(string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoService/GetAllStations", ReplyAction="http://tempuri.org/IInfoService/GetAllStationsResponse")]
        string[] GetAllStations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoService/GetPositionOfStation", ReplyAction="http://tempuri.org/IInfoService/GetPositionOfStationResponse")]
        SolmeTia.TELROMEXServiceReference1.Position GetPositionOfStation(string StationName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoService/updateTimeFromTheLastStationColumn", ReplyAction="http://tempuri.org/IInfoService/updateTimeFromTheLastStationColumnResponse")]
        void updateTimeFromTheLastStationColumn(float NewLatitude, float NewLongitude, System.DateTime insertTime, string guid, int vNumber, string Vtype);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoService/addNewLine", ReplyAction="http://tempuri.org/IInfoService/addNewLineResponse")]
        void addNewLine(SolmeTia.TELROMEXServiceReference1.StationListItem[] stations, int VNumber, string vType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoService/GetLinesWithType", ReplyAction="http://tempuri.org/IInfoService/GetLinesWithTypeResponse")]
        string[] GetLinesWithType();
    }
}

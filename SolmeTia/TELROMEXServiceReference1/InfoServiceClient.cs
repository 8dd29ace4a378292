using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SolmeTia.TELROMEXServiceReference1
{
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InfoServiceClient : ClientBase<IInfoService>, IInfoService
    {
        public InfoServiceClient()
        {
        }

        public InfoServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public InfoServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public InfoServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public InfoServiceClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public string DoWork()
        {
            return base.Channel.DoWork();
        }

        public void InsertNewPosition(int VNumber, string Vtype, string userid, float lan, float lon)
        {
            base.Channel.InsertNewPosition(VNumber, Vtype, userid, lan, lon);
        }

        public StationListItem[] ListStations(int vNumber, string vType)
        {
            return base.Channel.ListStations(vNumber, vType);
        }

        public string GetID(float lat, float lon)
        {
            return base.Channel.GetID(lat, lon);
        }

        public int getTimeFromStation(int vNumber, string vType, float lat, float lon)
        {
            return base.Channel.getTimeFromStation(vNumber, vType, lat, lon);
        }

        public Position[] getAllVehiclePositions()
        {
            return base.Channel.getAllVehiclePositions();
        }

        public int[] GetLines()
        {
            return base.Channel.GetLines();
        }

        public int[] GetLinesByType(string type)
        {
            return base.Channel.GetLinesByType(type);
        }

        public string[] GetAllStations()
        {
            return base.Channel.GetAllStations();
        }

        public Position GetPositionOfStation(string StationName)
        {
            return base.Channel.GetPositionOfStation(StationName);
        }

        public void updateTimeFromTheLastStationColumn(float NewLatitude, float NewLongitude, System.DateTime insertTime, string guid, int vNumber, string Vtype)
        {
            base.Channel.updateTimeFromTheLastStationColumn(NewLatitude, NewLongitude, insertTime, guid, vNumber, Vtype);
        }

        public void addNewLine(StationListItem[] stations, int VNumber, string vType)
        {
            base.Channel.addNewLine(stations, VNumber, vType);
        }

        public string[] GetLinesWithType()
        {
            return base.Channel.GetLinesWithType();
        }
    }
}

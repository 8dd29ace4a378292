namespace WP7.InfoServiceRef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InfoServiceClient : System.ServiceModel.ClientBase<IInfoService>, IInfoService {
        
        private BeginOperationDelegate onBeginDoWorkDelegate;
        
        private EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private BeginOperationDelegate onBeginInsertNewPositionDelegate;
        
        private EndOperationDelegate onEndInsertNewPositionDelegate;
        
        private System.Threading.SendOrPostCallback onInsertNewPositionCompletedDelegate;
        
        private BeginOperationDelegate onBeginListStationsDelegate;
        
        private EndOperationDelegate onEndListStationsDelegate;
        
        private System.Threading.SendOrPostCallback onListStationsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetIDDelegate;
        
        private EndOperationDelegate onEndGetIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetIDCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTimeFromStationDelegate;
        
        private EndOperationDelegate onEndgetTimeFromStationDelegate;
        
        private System.Threading.SendOrPostCallback ongetTimeFromStationCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAllVehiclePositionsDelegate;
        
        private EndOperationDelegate onEndgetAllVehiclePositionsDelegate;
        
        private System.Threading.SendOrPostCallback ongetAllVehiclePositionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLinesDelegate;
        
        private EndOperationDelegate onEndGetLinesDelegate;
        
        private System.Threading.SendOrPostCallback onGetLinesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLinesByTypeDelegate;
        
        private EndOperationDelegate onEndGetLinesByTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetLinesByTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdateTimeFromTheLastStationColumnDelegate;
        
        private EndOperationDelegate onEndupdateTimeFromTheLastStationColumnDelegate;
        
        private System.Threading.SendOrPostCallback onupdateTimeFromTheLastStationColumnCompletedDelegate;
        
        private BeginOperationDelegate onBeginaddNewLineDelegate;
        
        private EndOperationDelegate onEndaddNewLineDelegate;
        
        private System.Threading.SendOrPostCallback onaddNewLineCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public InfoServiceClient() {
        }
        
        public InfoServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InfoServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InfoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InfoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an H" +
                            "ttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<DoWorkCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> InsertNewPositionCompleted;
        
        public event System.EventHandler<ListStationsCompletedEventArgs> ListStationsCompleted;
        
        public event System.EventHandler<GetIDCompletedEventArgs> GetIDCompleted;
        
        public event System.EventHandler<getTimeFromStationCompletedEventArgs> getTimeFromStationCompleted;
        
        public event System.EventHandler<getAllVehiclePositionsCompletedEventArgs> getAllVehiclePositionsCompleted;
        
        public event System.EventHandler<GetLinesCompletedEventArgs> GetLinesCompleted;
        
        public event System.EventHandler<GetLinesByTypeCompletedEventArgs> GetLinesByTypeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> updateTimeFromTheLastStationColumnCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> addNewLineCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IInfoService.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IInfoService.EndDoWork(System.IAsyncResult result) {
            return base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IInfoService)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            string retVal = ((IInfoService)(this)).EndDoWork(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new DoWorkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IInfoService.BeginInsertNewPosition(int VNumber, string Vtype, string userid, float lan, float lon, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertNewPosition(VNumber, Vtype, userid, lan, lon, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IInfoService.EndInsertNewPosition(System.IAsyncResult result) {
            base.Channel.EndInsertNewPosition(result);
        }
        
        private System.IAsyncResult OnBeginInsertNewPosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int VNumber = ((int)(inValues[0]));
            string Vtype = ((string)(inValues[1]));
            string userid = ((string)(inValues[2]));
            float lan = ((float)(inValues[3]));
            float lon = ((float)(inValues[4]));
            return ((IInfoService)(this)).BeginInsertNewPosition(VNumber, Vtype, userid, lan, lon, callback, asyncState);
        }
        
        private object[] OnEndInsertNewPosition(System.IAsyncResult result) {
            ((IInfoService)(this)).EndInsertNewPosition(result);
            return null;
        }
        
        private void OnInsertNewPositionCompleted(object state) {
            if ((this.InsertNewPositionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InsertNewPositionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertNewPositionAsync(int VNumber, string Vtype, string userid, float lan, float lon) {
            this.InsertNewPositionAsync(VNumber, Vtype, userid, lan, lon, null);
        }
        
        public void InsertNewPositionAsync(int VNumber, string Vtype, string userid, float lan, float lon, object userState) {
            if ((this.onBeginInsertNewPositionDelegate == null)) {
                this.onBeginInsertNewPositionDelegate = new BeginOperationDelegate(this.OnBeginInsertNewPosition);
            }
            if ((this.onEndInsertNewPositionDelegate == null)) {
                this.onEndInsertNewPositionDelegate = new EndOperationDelegate(this.OnEndInsertNewPosition);
            }
            if ((this.onInsertNewPositionCompletedDelegate == null)) {
                this.onInsertNewPositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertNewPositionCompleted);
            }
            base.InvokeAsync(this.onBeginInsertNewPositionDelegate, new object[] {
                        VNumber,
                        Vtype,
                        userid,
                        lan,
                        lon}, this.onEndInsertNewPositionDelegate, this.onInsertNewPositionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IInfoService.BeginListStations(int vNumber, string vType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListStations(vNumber, vType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<StationListItem> IInfoService.EndListStations(System.IAsyncResult result) {
            return base.Channel.EndListStations(result);
        }
        
        private System.IAsyncResult OnBeginListStations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vNumber = ((int)(inValues[0]));
            string vType = ((string)(inValues[1]));
            return ((IInfoService)(this)).BeginListStations(vNumber, vType, callback, asyncState);
        }
        
        private object[] OnEndListStations(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<StationListItem> retVal = ((IInfoService)(this)).EndListStations(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListStationsCompleted(object state) {
            if ((this.ListStationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListStationsCompleted(this, new ListStationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListStationsAsync(int vNumber, string vType) {
            this.ListStationsAsync(vNumber, vType, null);
        }
        
        public void ListStationsAsync(int vNumber, string vType, object userState) {
            if ((this.onBeginListStationsDelegate == null)) {
                this.onBeginListStationsDelegate = new BeginOperationDelegate(this.OnBeginListStations);
            }
            if ((this.onEndListStationsDelegate == null)) {
                this.onEndListStationsDelegate = new EndOperationDelegate(this.OnEndListStations);
            }
            if ((this.onListStationsCompletedDelegate == null)) {
                this.onListStationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListStationsCompleted);
            }
            base.InvokeAsync(this.onBeginListStationsDelegate, new object[] {
                        vNumber,
                        vType}, this.onEndListStationsDelegate, this.onListStationsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IInfoService.BeginGetID(float lat, float lon, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetID(lat, lon, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IInfoService.EndGetID(System.IAsyncResult result) {
            return base.Channel.EndGetID(result);
        }
        
        private System.IAsyncResult OnBeginGetID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            float lat = ((float)(inValues[0]));
            float lon = ((float)(inValues[1]));
            return ((IInfoService)(this)).BeginGetID(lat, lon, callback, asyncState);
        }
        
        private object[] OnEndGetID(System.IAsyncResult result) {
            string retVal = ((IInfoService)(this)).EndGetID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetIDCompleted(object state) {
            if ((this.GetIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetIDCompleted(this, new GetIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetIDAsync(float lat, float lon) {
            this.GetIDAsync(lat, lon, null);
        }
        
        public void GetIDAsync(float lat, float lon, object userState) {
            if ((this.onBeginGetIDDelegate == null)) {
                this.onBeginGetIDDelegate = new BeginOperationDelegate(this.OnBeginGetID);
            }
            if ((this.onEndGetIDDelegate == null)) {
                this.onEndGetIDDelegate = new EndOperationDelegate(this.OnEndGetID);
            }
            if ((this.onGetIDCompletedDelegate == null)) {
                this.onGetIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetIDDelegate, new object[] {
                        lat,
                        lon}, this.onEndGetIDDelegate, this.onGetIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IInfoService.BegingetTimeFromStation(int vNumber, string vType, float lat, float lon, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTimeFromStation(vNumber, vType, lat, lon, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IInfoService.EndgetTimeFromStation(System.IAsyncResult result) {
            return base.Channel.EndgetTimeFromStation(result);
        }
        
        private System.IAsyncResult OnBegingetTimeFromStation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vNumber = ((int)(inValues[0]));
            string vType = ((string)(inValues[1]));
            float lat = ((float)(inValues[2]));
            float lon = ((float)(inValues[3]));
            return ((IInfoService)(this)).BegingetTimeFromStation(vNumber, vType, lat, lon, callback, asyncState);
        }
        
        private object[] OnEndgetTimeFromStation(System.IAsyncResult result) {
            int retVal = ((IInfoService)(this)).EndgetTimeFromStation(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetTimeFromStationCompleted(object state) {
            if ((this.getTimeFromStationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getTimeFromStationCompleted(this, new getTimeFromStationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getTimeFromStationAsync(int vNumber, string vType, float lat, float lon) {
            this.getTimeFromStationAsync(vNumber, vType, lat, lon, null);
        }
        
        public void getTimeFromStationAsync(int vNumber, string vType, float lat, float lon, object userState) {
            if ((this.onBegingetTimeFromStationDelegate == null)) {
                this.onBegingetTimeFromStationDelegate = new BeginOperationDelegate(this.OnBegingetTimeFromStation);
            }
            if ((this.onEndgetTimeFromStationDelegate == null)) {
                this.onEndgetTimeFromStationDelegate = new EndOperationDelegate(this.OnEndgetTimeFromStation);
            }
            if ((this.ongetTimeFromStationCompletedDelegate == null)) {
                this.ongetTimeFromStationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTimeFromStationCompleted);
            }
            base.InvokeAsync(this.onBegingetTimeFromStationDelegate, new object[] {
                        vNumber,
                        vType,
                        lat,
                        lon}, this.onEndgetTimeFromStationDelegate, this.ongetTimeFromStationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IInfoService.BegingetAllVehiclePositions(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAllVehiclePositions(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Position> IInfoService.EndgetAllVehiclePositions(System.IAsyncResult result) {
            return base.Channel.EndgetAllVehiclePositions(result);
        }
        
        private System.IAsyncResult OnBegingetAllVehiclePositions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IInfoService)(this)).BegingetAllVehiclePositions(callback, asyncState);
        }
        
        private object[] OnEndgetAllVehiclePositions(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Position> retVal = ((IInfoService)(this)).EndgetAllVehiclePositions(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetAllVehiclePositionsCompleted(object state) {
            if ((this.getAllVehiclePositionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getAllVehiclePositionsCompleted(this, new getAllVehiclePositionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getAllVehiclePositionsAsync() {
            this.getAllVehiclePositionsAsync(null);
        }
        
        public void getAllVehiclePositionsAsync(object userState) {
            if ((this.onBegingetAllVehiclePositionsDelegate == null)) {
                this.onBegingetAllVehiclePositionsDelegate = new BeginOperationDelegate(this.OnBegingetAllVehiclePositions);
            }
            if ((this.onEndgetAllVehiclePositionsDelegate == null)) {
                this.onEndgetAllVehiclePositionsDelegate = new EndOperationDelegate(this.OnEndgetAllVehiclePositions);
            }
            if ((this.ongetAllVehiclePositionsCompletedDelegate == null)) {
                this.ongetAllVehiclePositionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAllVehiclePositionsCompleted);
            }
            base.InvokeAsync(this.onBegingetAllVehiclePositionsDelegate, null, this.onEndgetAllVehiclePositionsDelegate, this.ongetAllVehiclePositionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IInfoService.BeginGetLines(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLines(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<int> IInfoService.EndGetLines(System.IAsyncResult result) {
            return base.Channel.EndGetLines(result);
        }
        
        private System.IAsyncResult OnBeginGetLines(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IInfoService)(this)).BeginGetLines(callback, asyncState);
        }
        
        private object[] OnEndGetLines(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<int> retVal = ((IInfoService)(this)).EndGetLines(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLinesCompleted(object state) {
            if ((this.GetLinesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLinesCompleted(this, new GetLinesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLinesAsync() {
            this.GetLinesAsync(null);
        }
        
        public void GetLinesAsync(object userState) {
            if ((this.onBeginGetLinesDelegate == null)) {
                this.onBeginGetLinesDelegate = new BeginOperationDelegate(this.OnBeginGetLines);
            }
            if ((this.onEndGetLinesDelegate == null)) {
                this.onEndGetLinesDelegate = new EndOperationDelegate(this.OnEndGetLines);
            }
            if ((this.onGetLinesCompletedDelegate == null)) {
                this.onGetLinesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLinesCompleted);
            }
            base.InvokeAsync(this.onBeginGetLinesDelegate, null, this.onEndGetLinesDelegate, this.onGetLinesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IInfoService.BeginGetLinesByType(string type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLinesByType(type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<int> IInfoService.EndGetLinesByType(System.IAsyncResult result) {
            return base.Channel.EndGetLinesByType(result);
        }
        
        private System.IAsyncResult OnBeginGetLinesByType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string type = ((string)(inValues[0]));
            return ((IInfoService)(this)).BeginGetLinesByType(type, callback, asyncState);
        }
        
        private object[] OnEndGetLinesByType(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<int> retVal = ((IInfoService)(this)).EndGetLinesByType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLinesByTypeCompleted(object state) {
            if ((this.GetLinesByTypeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLinesByTypeCompleted(this, new GetLinesByTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLinesByTypeAsync(string type) {
            this.GetLinesByTypeAsync(type, null);
        }
        
        public void GetLinesByTypeAsync(string type, object userState) {
            if ((this.onBeginGetLinesByTypeDelegate == null)) {
                this.onBeginGetLinesByTypeDelegate = new BeginOperationDelegate(this.OnBeginGetLinesByType);
            }
            if ((this.onEndGetLinesByTypeDelegate == null)) {
                this.onEndGetLinesByTypeDelegate = new EndOperationDelegate(this.OnEndGetLinesByType);
            }
            if ((this.onGetLinesByTypeCompletedDelegate == null)) {
                this.onGetLinesByTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLinesByTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetLinesByTypeDelegate, new object[] {
                        type}, this.onEndGetLinesByTypeDelegate, this.onGetLinesByTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IInfoService.BeginupdateTimeFromTheLastStationColumn(float NewLatitude, float NewLongitude, System.DateTime insertTime, string guid, int vNumber, string Vtype, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateTimeFromTheLastStationColumn(NewLatitude, NewLongitude, insertTime, guid, vNumber, Vtype, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IInfoService.EndupdateTimeFromTheLastStationColumn(System.IAsyncResult result) {
            base.Channel.EndupdateTimeFromTheLastStationColumn(result);
        }
        
        private System.IAsyncResult OnBeginupdateTimeFromTheLastStationColumn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            float NewLatitude = ((float)(inValues[0]));
            float NewLongitude = ((float)(inValues[1]));
            System.DateTime insertTime = ((System.DateTime)(inValues[2]));
            string guid = ((string)(inValues[3]));
            int vNumber = ((int)(inValues[4]));
            string Vtype = ((string)(inValues[5]));
            return ((IInfoService)(this)).BeginupdateTimeFromTheLastStationColumn(NewLatitude, NewLongitude, insertTime, guid, vNumber, Vtype, callback, asyncState);
        }
        
        private object[] OnEndupdateTimeFromTheLastStationColumn(System.IAsyncResult result) {
            ((IInfoService)(this)).EndupdateTimeFromTheLastStationColumn(result);
            return null;
        }
        
        private void OnupdateTimeFromTheLastStationColumnCompleted(object state) {
            if ((this.updateTimeFromTheLastStationColumnCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.updateTimeFromTheLastStationColumnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void updateTimeFromTheLastStationColumnAsync(float NewLatitude, float NewLongitude, System.DateTime insertTime, string guid, int vNumber, string Vtype) {
            this.updateTimeFromTheLastStationColumnAsync(NewLatitude, NewLongitude, insertTime, guid, vNumber, Vtype, null);
        }
        
        public void updateTimeFromTheLastStationColumnAsync(float NewLatitude, float NewLongitude, System.DateTime insertTime, string guid, int vNumber, string Vtype, object userState) {
            if ((this.onBeginupdateTimeFromTheLastStationColumnDelegate == null)) {
                this.onBeginupdateTimeFromTheLastStationColumnDelegate = new BeginOperationDelegate(this.OnBeginupdateTimeFromTheLastStationColumn);
            }
            if ((this.onEndupdateTimeFromTheLastStationColumnDelegate == null)) {
                this.onEndupdateTimeFromTheLastStationColumnDelegate = new EndOperationDelegate(this.OnEndupdateTimeFromTheLastStationColumn);
            }
            if ((this.onupdateTimeFromTheLastStationColumnCompletedDelegate == null)) {
                this.onupdateTimeFromTheLastStationColumnCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateTimeFromTheLastStationColumnCompleted);
            }
            base.InvokeAsync(this.onBeginupdateTimeFromTheLastStationColumnDelegate, new object[] {
                        NewLatitude,
                        NewLongitude,
                        insertTime,
                        guid,
                        vNumber,
                        Vtype}, this.onEndupdateTimeFromTheLastStationColumnDelegate, this.onupdateTimeFromTheLastStationColumnCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IInfoService.BeginaddNewLine(System.Collections.ObjectModel.ObservableCollection<StationListItem> stations, int VNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddNewLine(stations, VNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IInfoService.EndaddNewLine(System.IAsyncResult result) {
            base.Channel.EndaddNewLine(result);
        }
        
        private System.IAsyncResult OnBeginaddNewLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<StationListItem> stations = ((System.Collections.ObjectModel.ObservableCollection<StationListItem>)(inValues[0]));
            int VNumber = ((int)(inValues[1]));
            return ((IInfoService)(this)).BeginaddNewLine(stations, VNumber, callback, asyncState);
        }
        
        private object[] OnEndaddNewLine(System.IAsyncResult result) {
            ((IInfoService)(this)).EndaddNewLine(result);
            return null;
        }
        
        private void OnaddNewLineCompleted(object state) {
            if ((this.addNewLineCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addNewLineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addNewLineAsync(System.Collections.ObjectModel.ObservableCollection<StationListItem> stations, int VNumber) {
            this.addNewLineAsync(stations, VNumber, null);
        }
        
        public void addNewLineAsync(System.Collections.ObjectModel.ObservableCollection<StationListItem> stations, int VNumber, object userState) {
            if ((this.onBeginaddNewLineDelegate == null)) {
                this.onBeginaddNewLineDelegate = new BeginOperationDelegate(this.OnBeginaddNewLine);
            }
            if ((this.onEndaddNewLineDelegate == null)) {
                this.onEndaddNewLineDelegate = new EndOperationDelegate(this.OnEndaddNewLine);
            }
            if ((this.onaddNewLineCompletedDelegate == null)) {
                this.onaddNewLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddNewLineCompleted);
            }
            base.InvokeAsync(this.onBeginaddNewLineDelegate, new object[] {
                        stations,
                        VNumber}, this.onEndaddNewLineDelegate, this.onaddNewLineCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IInfoService CreateChannel() {
            return new InfoServiceClientChannel(this);
        }
        
        private class InfoServiceClientChannel : ChannelBase<IInfoService>, IInfoService {
            
            public InfoServiceClientChannel(System.ServiceModel.ClientBase<IInfoService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            public string EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DoWork", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertNewPosition(int VNumber, string Vtype, string userid, float lan, float lon, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = VNumber;
                _args[1] = Vtype;
                _args[2] = userid;
                _args[3] = lan;
                _args[4] = lon;
                System.IAsyncResult _result = base.BeginInvoke("InsertNewPosition", _args, callback, asyncState);
                return _result;
            }
            
            public void EndInsertNewPosition(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("InsertNewPosition", _args, result);
            }
            
            public System.IAsyncResult BeginListStations(int vNumber, string vType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vNumber;
                _args[1] = vType;
                System.IAsyncResult _result = base.BeginInvoke("ListStations", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<StationListItem> EndListStations(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<StationListItem> _result = ((System.Collections.ObjectModel.ObservableCollection<StationListItem>)(base.EndInvoke("ListStations", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetID(float lat, float lon, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = lat;
                _args[1] = lon;
                System.IAsyncResult _result = base.BeginInvoke("GetID", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BegingetTimeFromStation(int vNumber, string vType, float lat, float lon, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vNumber;
                _args[1] = vType;
                _args[2] = lat;
                _args[3] = lon;
                System.IAsyncResult _result = base.BeginInvoke("getTimeFromStation", _args, callback, asyncState);
                return _result;
            }
            
            public int EndgetTimeFromStation(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("getTimeFromStation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BegingetAllVehiclePositions(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("getAllVehiclePositions", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Position> EndgetAllVehiclePositions(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Position> _result = ((System.Collections.ObjectModel.ObservableCollection<Position>)(base.EndInvoke("getAllVehiclePositions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLines(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetLines", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<int> EndGetLines(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<int> _result = ((System.Collections.ObjectModel.ObservableCollection<int>)(base.EndInvoke("GetLines", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLinesByType(string type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = type;
                System.IAsyncResult _result = base.BeginInvoke("GetLinesByType", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<int> EndGetLinesByType(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<int> _result = ((System.Collections.ObjectModel.ObservableCollection<int>)(base.EndInvoke("GetLinesByType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginupdateTimeFromTheLastStationColumn(float NewLatitude, float NewLongitude, System.DateTime insertTime, string guid, int vNumber, string Vtype, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = NewLatitude;
                _args[1] = NewLongitude;
                _args[2] = insertTime;
                _args[3] = guid;
                _args[4] = vNumber;
                _args[5] = Vtype;
                System.IAsyncResult _result = base.BeginInvoke("updateTimeFromTheLastStationColumn", _args, callback, asyncState);
                return _result;
            }
            
            public void EndupdateTimeFromTheLastStationColumn(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("updateTimeFromTheLastStationColumn", _args, result);
            }
            
            public System.IAsyncResult BeginaddNewLine(System.Collections.ObjectModel.ObservableCollection<StationListItem> stations, int VNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = stations;
                _args[1] = VNumber;
                System.IAsyncResult _result = base.BeginInvoke("addNewLine", _args, callback, asyncState);
                return _result;
            }
            
            public void EndaddNewLine(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("addNewLine", _args, result);
            }
        }
    }
}

namespace Renvolix.Monitoring.Core.b2b_report {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ReportSoap", Namespace="http://it.tracking.example/monitoring")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Entity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarshalByRefObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpsLocationTiny[]))]
    public class Report : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetSensorDataOperationCompleted;
        
        private SecurityHeader securityHeaderValueField;
        
        private System.Threading.SendOrPostCallback GetActivityPeriodOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDrivingByDayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOdometerByDayReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiagramsForSpeedReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpeedReportsForSpeedReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectEntrancesForSpeedReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFuelsForReportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStopInZoneReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGpsLabelReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOBDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFuelReportOffsetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFuelReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDistanceReportExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDistanceReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDrivingReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMotoHoursReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStopReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpeedReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccelerateReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportOffOperationCompleted;
        
        private System.Threading.SendOrPostCallback GpsOffReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportSensorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExternalSensorsNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExternalSensorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerInfoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        protected override System.Net.WebRequest GetWebRequest(Uri uri)
        {
            if (Singleton<Cache>.Instance.UseGZip)
            {
                var request = (System.Net.HttpWebRequest)base.GetWebRequest(uri);
                request.Headers.Add("Accept-Encoding", "gzip, deflate");
                request.Headers.Add("Content-Encoding", "gzip");
                return new HttpWebRequestCompressed(request);
            }

            return base.GetWebRequest(uri);
        }
        
        public Report() {
            this.Url = "http://localhost:2163/Report.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public SecurityHeader SecurityHeaderValue {
            get {
                return this.securityHeaderValueField;
            }
            set {
                this.securityHeaderValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetSensorDataCompletedEventHandler GetSensorDataCompleted;
        
        public event GetActivityPeriodCompletedEventHandler GetActivityPeriodCompleted;
        
        public event GetDrivingByDayCompletedEventHandler GetDrivingByDayCompleted;
        
        public event GetOdometerByDayReportCompletedEventHandler GetOdometerByDayReportCompleted;
        
        public event GetDiagramsForSpeedReportCompletedEventHandler GetDiagramsForSpeedReportCompleted;
        
        public event GetSpeedReportsForSpeedReportCompletedEventHandler GetSpeedReportsForSpeedReportCompleted;
        
        public event GetObjectEntrancesForSpeedReportCompletedEventHandler GetObjectEntrancesForSpeedReportCompleted;
        
        public event GetFuelsForReportsCompletedEventHandler GetFuelsForReportsCompleted;
        
        public event GetStopInZoneReportCompletedEventHandler GetStopInZoneReportCompleted;
        
        public event GetGpsLabelReportCompletedEventHandler GetGpsLabelReportCompleted;
        
        public event GetOBDCompletedEventHandler GetOBDCompleted;
        
        public event GetFuelReportOffsetCompletedEventHandler GetFuelReportOffsetCompleted;
        
        public event GetFuelReportCompletedEventHandler GetFuelReportCompleted;
        
        public event GetDistanceReportExCompletedEventHandler GetDistanceReportExCompleted;
        
        public event GetDistanceReportCompletedEventHandler GetDistanceReportCompleted;
        
        public event GetDrivingReportCompletedEventHandler GetDrivingReportCompleted;
        
        public event GetMotoHoursReportCompletedEventHandler GetMotoHoursReportCompleted;
        
        public event GetStopReportCompletedEventHandler GetStopReportCompleted;
        
        public event GetSpeedReportCompletedEventHandler GetSpeedReportCompleted;
        
        public event GetAccelerateReportCompletedEventHandler GetAccelerateReportCompleted;
        
        public event GetTransportOffCompletedEventHandler GetTransportOffCompleted;
        
        public event GpsOffReportCompletedEventHandler GpsOffReportCompleted;
        
        public event GetTransportSensorCompletedEventHandler GetTransportSensorCompleted;
        
        public event GetExternalSensorsNamesCompletedEventHandler GetExternalSensorsNamesCompleted;
        
        public event GetExternalSensorsCompletedEventHandler GetExternalSensorsCompleted;
        
        public event GetActiveTransportCompletedEventHandler GetActiveTransportCompleted;
        
        public event GetWorkTransportCompletedEventHandler GetWorkTransportCompleted;
        
        public event GetServerInfoCompletedEventHandler GetServerInfoCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetSensorData", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public SensorDataKeyValue[] GetSensorData(System.Guid id, System.DateTime from, System.DateTime to, string key) {
            object[] results = this.Invoke("GetSensorData", new object[] {
                        id,
                        from,
                        to,
                        key});
            return ((SensorDataKeyValue[])(results[0]));
        }
        
        public void GetSensorDataAsync(System.Guid id, System.DateTime from, System.DateTime to, string key) {
            this.GetSensorDataAsync(id, from, to, key, null);
        }
        
        public void GetSensorDataAsync(System.Guid id, System.DateTime from, System.DateTime to, string key, object userState) {
            if ((this.GetSensorDataOperationCompleted == null)) {
                this.GetSensorDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSensorDataOperationCompleted);
            }
            this.InvokeAsync("GetSensorData", new object[] {
                        id,
                        from,
                        to,
                        key}, this.GetSensorDataOperationCompleted, userState);
        }
        
        private void OnGetSensorDataOperationCompleted(object arg) {
            if ((this.GetSensorDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSensorDataCompleted(this, new GetSensorDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecurityHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetActivityPeriod", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Guid[] GetActivityPeriod(System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetActivityPeriod", new object[] {
                        from,
                        to});
            return ((System.Guid[])(results[0]));
        }
        
        public void GetActivityPeriodAsync(System.DateTime from, System.DateTime to) {
            this.GetActivityPeriodAsync(from, to, null);
        }
        
        public void GetActivityPeriodAsync(System.DateTime from, System.DateTime to, object userState) {
            if ((this.GetActivityPeriodOperationCompleted == null)) {
                this.GetActivityPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActivityPeriodOperationCompleted);
            }
            this.InvokeAsync("GetActivityPeriod", new object[] {
                        from,
                        to}, this.GetActivityPeriodOperationCompleted, userState);
        }
        
        private void OnGetActivityPeriodOperationCompleted(object arg) {
            if ((this.GetActivityPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActivityPeriodCompleted(this, new GetActivityPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetDrivingByDay", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public GpsTrack[] GetDrivingByDay(System.Guid id, System.DateTime from, System.DateTime to, int offset, bool map) {
            object[] results = this.Invoke("GetDrivingByDay", new object[] {
                        id,
                        from,
                        to,
                        offset,
                        map});
            return ((GpsTrack[])(results[0]));
        }
        
        public void GetDrivingByDayAsync(System.Guid id, System.DateTime from, System.DateTime to, int offset, bool map) {
            this.GetDrivingByDayAsync(id, from, to, offset, map, null);
        }
        
        public void GetDrivingByDayAsync(System.Guid id, System.DateTime from, System.DateTime to, int offset, bool map, object userState) {
            if ((this.GetDrivingByDayOperationCompleted == null)) {
                this.GetDrivingByDayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDrivingByDayOperationCompleted);
            }
            this.InvokeAsync("GetDrivingByDay", new object[] {
                        id,
                        from,
                        to,
                        offset,
                        map}, this.GetDrivingByDayOperationCompleted, userState);
        }
        
        private void OnGetDrivingByDayOperationCompleted(object arg) {
            if ((this.GetDrivingByDayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDrivingByDayCompleted(this, new GetDrivingByDayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetOdometerByDayReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DrivingReport[] GetOdometerByDayReport(System.Guid id, System.DateTime from, System.DateTime to, float amount, int offset) {
            object[] results = this.Invoke("GetOdometerByDayReport", new object[] {
                        id,
                        from,
                        to,
                        amount,
                        offset});
            return ((DrivingReport[])(results[0]));
        }
        
        public void GetOdometerByDayReportAsync(System.Guid id, System.DateTime from, System.DateTime to, float amount, int offset) {
            this.GetOdometerByDayReportAsync(id, from, to, amount, offset, null);
        }
        
        public void GetOdometerByDayReportAsync(System.Guid id, System.DateTime from, System.DateTime to, float amount, int offset, object userState) {
            if ((this.GetOdometerByDayReportOperationCompleted == null)) {
                this.GetOdometerByDayReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOdometerByDayReportOperationCompleted);
            }
            this.InvokeAsync("GetOdometerByDayReport", new object[] {
                        id,
                        from,
                        to,
                        amount,
                        offset}, this.GetOdometerByDayReportOperationCompleted, userState);
        }
        
        private void OnGetOdometerByDayReportOperationCompleted(object arg) {
            if ((this.GetOdometerByDayReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOdometerByDayReportCompleted(this, new GetOdometerByDayReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetDiagramsForSpeedReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Diagram[] GetDiagramsForSpeedReport(System.Guid id, System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetDiagramsForSpeedReport", new object[] {
                        id,
                        from,
                        to});
            return ((Diagram[])(results[0]));
        }
        
        public void GetDiagramsForSpeedReportAsync(System.Guid id, System.DateTime from, System.DateTime to) {
            this.GetDiagramsForSpeedReportAsync(id, from, to, null);
        }
        
        public void GetDiagramsForSpeedReportAsync(System.Guid id, System.DateTime from, System.DateTime to, object userState) {
            if ((this.GetDiagramsForSpeedReportOperationCompleted == null)) {
                this.GetDiagramsForSpeedReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiagramsForSpeedReportOperationCompleted);
            }
            this.InvokeAsync("GetDiagramsForSpeedReport", new object[] {
                        id,
                        from,
                        to}, this.GetDiagramsForSpeedReportOperationCompleted, userState);
        }
        
        private void OnGetDiagramsForSpeedReportOperationCompleted(object arg) {
            if ((this.GetDiagramsForSpeedReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiagramsForSpeedReportCompleted(this, new GetDiagramsForSpeedReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetSpeedReportsForSpeedReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public SpeedReport[] GetSpeedReportsForSpeedReport(System.Guid id, System.DateTime from, System.DateTime to, int SpeedFrom, int SpeedTo, bool useAddressInLocations) {
            object[] results = this.Invoke("GetSpeedReportsForSpeedReport", new object[] {
                        id,
                        from,
                        to,
                        SpeedFrom,
                        SpeedTo,
                        useAddressInLocations});
            return ((SpeedReport[])(results[0]));
        }
        
        public void GetSpeedReportsForSpeedReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int SpeedFrom, int SpeedTo, bool useAddressInLocations) {
            this.GetSpeedReportsForSpeedReportAsync(id, from, to, SpeedFrom, SpeedTo, useAddressInLocations, null);
        }
        
        public void GetSpeedReportsForSpeedReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int SpeedFrom, int SpeedTo, bool useAddressInLocations, object userState) {
            if ((this.GetSpeedReportsForSpeedReportOperationCompleted == null)) {
                this.GetSpeedReportsForSpeedReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpeedReportsForSpeedReportOperationCompleted);
            }
            this.InvokeAsync("GetSpeedReportsForSpeedReport", new object[] {
                        id,
                        from,
                        to,
                        SpeedFrom,
                        SpeedTo,
                        useAddressInLocations}, this.GetSpeedReportsForSpeedReportOperationCompleted, userState);
        }
        
        private void OnGetSpeedReportsForSpeedReportOperationCompleted(object arg) {
            if ((this.GetSpeedReportsForSpeedReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSpeedReportsForSpeedReportCompleted(this, new GetSpeedReportsForSpeedReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetObjectEntrancesForSpeedReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ObjectEntrance[] GetObjectEntrancesForSpeedReport(System.Guid id, ObjectSelector[] objects, System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetObjectEntrancesForSpeedReport", new object[] {
                        id,
                        objects,
                        from,
                        to});
            return ((ObjectEntrance[])(results[0]));
        }
        
        public void GetObjectEntrancesForSpeedReportAsync(System.Guid id, ObjectSelector[] objects, System.DateTime from, System.DateTime to) {
            this.GetObjectEntrancesForSpeedReportAsync(id, objects, from, to, null);
        }
        
        public void GetObjectEntrancesForSpeedReportAsync(System.Guid id, ObjectSelector[] objects, System.DateTime from, System.DateTime to, object userState) {
            if ((this.GetObjectEntrancesForSpeedReportOperationCompleted == null)) {
                this.GetObjectEntrancesForSpeedReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjectEntrancesForSpeedReportOperationCompleted);
            }
            this.InvokeAsync("GetObjectEntrancesForSpeedReport", new object[] {
                        id,
                        objects,
                        from,
                        to}, this.GetObjectEntrancesForSpeedReportOperationCompleted, userState);
        }
        
        private void OnGetObjectEntrancesForSpeedReportOperationCompleted(object arg) {
            if ((this.GetObjectEntrancesForSpeedReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjectEntrancesForSpeedReportCompleted(this, new GetObjectEntrancesForSpeedReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecurityHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetFuelsForReports", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Fuel[] GetFuelsForReports(System.Guid id, System.DateTime from, System.DateTime to, bool useHFFilter, int timeOffset, int usrednenie, int minIn, int minOut, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<float> minPVolt, bool special, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> fuelConsumption) {
            object[] results = this.Invoke("GetFuelsForReports", new object[] {
                        id,
                        from,
                        to,
                        useHFFilter,
                        timeOffset,
                        usrednenie,
                        minIn,
                        minOut,
                        minPVolt,
                        special,
						fuelConsumption });
            return ((Fuel[])(results[0]));
        }
        
        public void GetFuelsForReportsAsync(System.Guid id, System.DateTime from, System.DateTime to, bool useHFFilter, int timeOffset, int usrednenie, int minIn, int minOut, System.Nullable<float> minPVolt, bool special, System.Nullable<double> fuelConsumption) {
            this.GetFuelsForReportsAsync(id, from, to, useHFFilter, timeOffset, usrednenie, minIn, minOut, minPVolt, special, fuelConsumption, null);
        }
        
        public void GetFuelsForReportsAsync(System.Guid id, System.DateTime from, System.DateTime to, bool useHFFilter, int timeOffset, int usrednenie, int minIn, int minOut, System.Nullable<float> minPVolt, bool special, System.Nullable<double> fuelConsumption, object userState) {
            if ((this.GetFuelsForReportsOperationCompleted == null)) {
                this.GetFuelsForReportsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFuelsForReportsOperationCompleted);
            }
            this.InvokeAsync("GetFuelsForReports", new object[] {
                        id,
                        from,
                        to,
                        useHFFilter,
                        timeOffset,
                        usrednenie,
                        minIn,
                        minOut,
                        minPVolt,
                        special,
						fuelConsumption}, this.GetFuelsForReportsOperationCompleted, userState);
        }
        
        private void OnGetFuelsForReportsOperationCompleted(object arg) {
            if ((this.GetFuelsForReportsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFuelsForReportsCompleted(this, new GetFuelsForReportsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecurityHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetStopInZoneReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public StopInZoneReport[] GetStopInZoneReport(Transport[] transports, ObjectSelector[] objects, System.DateTime from, System.DateTime to, int parking_time) {
            object[] results = this.Invoke("GetStopInZoneReport", new object[] {
                        transports,
                        objects,
                        from,
                        to,
                        parking_time});
            return ((StopInZoneReport[])(results[0]));
        }
        
        public void GetStopInZoneReportAsync(Transport[] transports, ObjectSelector[] objects, System.DateTime from, System.DateTime to, int parking_time) {
            this.GetStopInZoneReportAsync(transports, objects, from, to, parking_time, null);
        }
        
        public void GetStopInZoneReportAsync(Transport[] transports, ObjectSelector[] objects, System.DateTime from, System.DateTime to, int parking_time, object userState) {
            if ((this.GetStopInZoneReportOperationCompleted == null)) {
                this.GetStopInZoneReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStopInZoneReportOperationCompleted);
            }
            this.InvokeAsync("GetStopInZoneReport", new object[] {
                        transports,
                        objects,
                        from,
                        to,
                        parking_time}, this.GetStopInZoneReportOperationCompleted, userState);
        }
        
        private void OnGetStopInZoneReportOperationCompleted(object arg) {
            if ((this.GetStopInZoneReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStopInZoneReportCompleted(this, new GetStopInZoneReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetGpsLabelReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public GpsLabelReport GetGpsLabelReport(System.Guid GpsLabelId, System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetGpsLabelReport", new object[] {
                        GpsLabelId,
                        from,
                        to});
            return ((GpsLabelReport)(results[0]));
        }
        
        public void GetGpsLabelReportAsync(System.Guid GpsLabelId, System.DateTime from, System.DateTime to) {
            this.GetGpsLabelReportAsync(GpsLabelId, from, to, null);
        }
        
        public void GetGpsLabelReportAsync(System.Guid GpsLabelId, System.DateTime from, System.DateTime to, object userState) {
            if ((this.GetGpsLabelReportOperationCompleted == null)) {
                this.GetGpsLabelReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGpsLabelReportOperationCompleted);
            }
            this.InvokeAsync("GetGpsLabelReport", new object[] {
                        GpsLabelId,
                        from,
                        to}, this.GetGpsLabelReportOperationCompleted, userState);
        }
        
        private void OnGetGpsLabelReportOperationCompleted(object arg) {
            if ((this.GetGpsLabelReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGpsLabelReportCompleted(this, new GetGpsLabelReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetOBD", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public KeyValueData[] GetOBD(System.Guid id, System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetOBD", new object[] {
                        id,
                        from,
                        to});
            return ((KeyValueData[])(results[0]));
        }
        
        public void GetOBDAsync(System.Guid id, System.DateTime from, System.DateTime to) {
            this.GetOBDAsync(id, from, to, null);
        }
        
        public void GetOBDAsync(System.Guid id, System.DateTime from, System.DateTime to, object userState) {
            if ((this.GetOBDOperationCompleted == null)) {
                this.GetOBDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOBDOperationCompleted);
            }
            this.InvokeAsync("GetOBD", new object[] {
                        id,
                        from,
                        to}, this.GetOBDOperationCompleted, userState);
        }
        
        private void OnGetOBDOperationCompleted(object arg) {
            if ((this.GetOBDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOBDCompleted(this, new GetOBDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetFuelReportOffset", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public FuelReport GetFuelReportOffset(System.Guid id, System.DateTime from, System.DateTime to, float fuel, int offset) {
            object[] results = this.Invoke("GetFuelReportOffset", new object[] {
                        id,
                        from,
                        to,
                        fuel,
                        offset});
            return ((FuelReport)(results[0]));
        }
        
        public void GetFuelReportOffsetAsync(System.Guid id, System.DateTime from, System.DateTime to, float fuel, int offset) {
            this.GetFuelReportOffsetAsync(id, from, to, fuel, offset, null);
        }
        
        public void GetFuelReportOffsetAsync(System.Guid id, System.DateTime from, System.DateTime to, float fuel, int offset, object userState) {
            if ((this.GetFuelReportOffsetOperationCompleted == null)) {
                this.GetFuelReportOffsetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFuelReportOffsetOperationCompleted);
            }
            this.InvokeAsync("GetFuelReportOffset", new object[] {
                        id,
                        from,
                        to,
                        fuel,
                        offset}, this.GetFuelReportOffsetOperationCompleted, userState);
        }
        
        private void OnGetFuelReportOffsetOperationCompleted(object arg) {
            if ((this.GetFuelReportOffsetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFuelReportOffsetCompleted(this, new GetFuelReportOffsetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetFuelReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public FuelReport GetFuelReport(System.Guid id, System.DateTime from, System.DateTime to, float fuel) {
            object[] results = this.Invoke("GetFuelReport", new object[] {
                        id,
                        from,
                        to,
                        fuel});
            return ((FuelReport)(results[0]));
        }
        
        public void GetFuelReportAsync(System.Guid id, System.DateTime from, System.DateTime to, float fuel) {
            this.GetFuelReportAsync(id, from, to, fuel, null);
        }
        
        public void GetFuelReportAsync(System.Guid id, System.DateTime from, System.DateTime to, float fuel, object userState) {
            if ((this.GetFuelReportOperationCompleted == null)) {
                this.GetFuelReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFuelReportOperationCompleted);
            }
            this.InvokeAsync("GetFuelReport", new object[] {
                        id,
                        from,
                        to,
                        fuel}, this.GetFuelReportOperationCompleted, userState);
        }
        
        private void OnGetFuelReportOperationCompleted(object arg) {
            if ((this.GetFuelReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFuelReportCompleted(this, new GetFuelReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetDistanceReportEx", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DistanceReport GetDistanceReportEx(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, double FuelOnIdle, double FuelOnCity, double FuelOnCountry, int FuelInWinter, System.DateTime WinterFrom, System.DateTime WinterTo) {
            object[] results = this.Invoke("GetDistanceReportEx", new object[] {
                        id,
                        from,
                        to,
                        minimumParking,
                        FuelOnIdle,
                        FuelOnCity,
                        FuelOnCountry,
                        FuelInWinter,
                        WinterFrom,
                        WinterTo});
            return ((DistanceReport)(results[0]));
        }
        
        public void GetDistanceReportExAsync(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, double FuelOnIdle, double FuelOnCity, double FuelOnCountry, int FuelInWinter, System.DateTime WinterFrom, System.DateTime WinterTo) {
            this.GetDistanceReportExAsync(id, from, to, minimumParking, FuelOnIdle, FuelOnCity, FuelOnCountry, FuelInWinter, WinterFrom, WinterTo, null);
        }
        
        public void GetDistanceReportExAsync(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, double FuelOnIdle, double FuelOnCity, double FuelOnCountry, int FuelInWinter, System.DateTime WinterFrom, System.DateTime WinterTo, object userState) {
            if ((this.GetDistanceReportExOperationCompleted == null)) {
                this.GetDistanceReportExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistanceReportExOperationCompleted);
            }
            this.InvokeAsync("GetDistanceReportEx", new object[] {
                        id,
                        from,
                        to,
                        minimumParking,
                        FuelOnIdle,
                        FuelOnCity,
                        FuelOnCountry,
                        FuelInWinter,
                        WinterFrom,
                        WinterTo}, this.GetDistanceReportExOperationCompleted, userState);
        }
        
        private void OnGetDistanceReportExOperationCompleted(object arg) {
            if ((this.GetDistanceReportExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDistanceReportExCompleted(this, new GetDistanceReportExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetDistanceReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DistanceReport GetDistanceReport(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, bool useAddressInLocations) {
            object[] results = this.Invoke("GetDistanceReport", new object[] {
                        id,
                        from,
                        to,
                        minimumParking,
                        useAddressInLocations});
            return ((DistanceReport)(results[0]));
        }
        
        public void GetDistanceReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, bool useAddressInLocations) {
            this.GetDistanceReportAsync(id, from, to, minimumParking, useAddressInLocations, null);
        }
        
        public void GetDistanceReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, bool useAddressInLocations, object userState) {
            if ((this.GetDistanceReportOperationCompleted == null)) {
                this.GetDistanceReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistanceReportOperationCompleted);
            }
            this.InvokeAsync("GetDistanceReport", new object[] {
                        id,
                        from,
                        to,
                        minimumParking,
                        useAddressInLocations}, this.GetDistanceReportOperationCompleted, userState);
        }
        
        private void OnGetDistanceReportOperationCompleted(object arg) {
            if ((this.GetDistanceReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDistanceReportCompleted(this, new GetDistanceReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetDrivingReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DrivingReport[] GetDrivingReport(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, bool hasmap) {
            object[] results = this.Invoke("GetDrivingReport", new object[] {
                        id,
                        from,
                        to,
                        minimumParking,
                        hasmap});
            return ((DrivingReport[])(results[0]));
        }
        
        public void GetDrivingReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, bool hasmap) {
            this.GetDrivingReportAsync(id, from, to, minimumParking, hasmap, null);
        }
        
        public void GetDrivingReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, bool hasmap, object userState) {
            if ((this.GetDrivingReportOperationCompleted == null)) {
                this.GetDrivingReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDrivingReportOperationCompleted);
            }
            this.InvokeAsync("GetDrivingReport", new object[] {
                        id,
                        from,
                        to,
                        minimumParking,
                        hasmap}, this.GetDrivingReportOperationCompleted, userState);
        }
        
        private void OnGetDrivingReportOperationCompleted(object arg) {
            if ((this.GetDrivingReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDrivingReportCompleted(this, new GetDrivingReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetMotoHoursReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public MotoReport[] GetMotoHoursReport(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, int offset, bool ignitionSensor) {
            object[] results = this.Invoke("GetMotoHoursReport", new object[] {
                        id,
                        from,
                        to,
                        minimumParking,
                        offset,
                        ignitionSensor});
            return ((MotoReport[])(results[0]));
        }
        
        public void GetMotoHoursReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, int offset, bool ignitionSensor) {
            this.GetMotoHoursReportAsync(id, from, to, minimumParking, offset, ignitionSensor, null);
        }
        
        public void GetMotoHoursReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, int offset, bool ignitionSensor, object userState) {
            if ((this.GetMotoHoursReportOperationCompleted == null)) {
                this.GetMotoHoursReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMotoHoursReportOperationCompleted);
            }
            this.InvokeAsync("GetMotoHoursReport", new object[] {
                        id,
                        from,
                        to,
                        minimumParking,
                        offset,
                        ignitionSensor}, this.GetMotoHoursReportOperationCompleted, userState);
        }
        
        private void OnGetMotoHoursReportOperationCompleted(object arg) {
            if ((this.GetMotoHoursReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMotoHoursReportCompleted(this, new GetMotoHoursReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetStopReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DrivingReport[] GetStopReport(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, bool useAddressInLocations) {
            object[] results = this.Invoke("GetStopReport", new object[] {
                        id,
                        from,
                        to,
                        minimumParking,
                        useAddressInLocations});
            return ((DrivingReport[])(results[0]));
        }
        
        public void GetStopReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, bool useAddressInLocations) {
            this.GetStopReportAsync(id, from, to, minimumParking, useAddressInLocations, null);
        }
        
        public void GetStopReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int minimumParking, bool useAddressInLocations, object userState) {
            if ((this.GetStopReportOperationCompleted == null)) {
                this.GetStopReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStopReportOperationCompleted);
            }
            this.InvokeAsync("GetStopReport", new object[] {
                        id,
                        from,
                        to,
                        minimumParking,
                        useAddressInLocations}, this.GetStopReportOperationCompleted, userState);
        }
        
        private void OnGetStopReportOperationCompleted(object arg) {
            if ((this.GetStopReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStopReportCompleted(this, new GetStopReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetSpeedReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public SpeedReport[] GetSpeedReport(System.Guid id, System.DateTime from, System.DateTime to, int type, int froms, int tos, bool useAddressInLocations) {
            object[] results = this.Invoke("GetSpeedReport", new object[] {
                        id,
                        from,
                        to,
                        type,
                        froms,
                        tos,
                        useAddressInLocations});
            return ((SpeedReport[])(results[0]));
        }
        
        public void GetSpeedReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int type, int froms, int tos, bool useAddressInLocations) {
            this.GetSpeedReportAsync(id, from, to, type, froms, tos, useAddressInLocations, null);
        }
        
        public void GetSpeedReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int type, int froms, int tos, bool useAddressInLocations, object userState) {
            if ((this.GetSpeedReportOperationCompleted == null)) {
                this.GetSpeedReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpeedReportOperationCompleted);
            }
            this.InvokeAsync("GetSpeedReport", new object[] {
                        id,
                        from,
                        to,
                        type,
                        froms,
                        tos,
                        useAddressInLocations}, this.GetSpeedReportOperationCompleted, userState);
        }
        
        private void OnGetSpeedReportOperationCompleted(object arg) {
            if ((this.GetSpeedReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSpeedReportCompleted(this, new GetSpeedReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetAccelerateReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public SpeedReport[] GetAccelerateReport(System.Guid id, System.DateTime from, System.DateTime to, int type, double accelerate, bool useAddressInLocations) {
            object[] results = this.Invoke("GetAccelerateReport", new object[] {
                        id,
                        from,
                        to,
                        type,
                        accelerate,
                        useAddressInLocations});
            return ((SpeedReport[])(results[0]));
        }
        
        public void GetAccelerateReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int type, double accelerate, bool useAddressInLocations) {
            this.GetAccelerateReportAsync(id, from, to, type, accelerate, useAddressInLocations, null);
        }
        
        public void GetAccelerateReportAsync(System.Guid id, System.DateTime from, System.DateTime to, int type, double accelerate, bool useAddressInLocations, object userState) {
            if ((this.GetAccelerateReportOperationCompleted == null)) {
                this.GetAccelerateReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccelerateReportOperationCompleted);
            }
            this.InvokeAsync("GetAccelerateReport", new object[] {
                        id,
                        from,
                        to,
                        type,
                        accelerate,
                        useAddressInLocations}, this.GetAccelerateReportOperationCompleted, userState);
        }
        
        private void OnGetAccelerateReportOperationCompleted(object arg) {
            if ((this.GetAccelerateReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccelerateReportCompleted(this, new GetAccelerateReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetTransportOff", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Debug[] GetTransportOff(System.Guid id, System.DateTime from, System.DateTime to, int duration) {
            object[] results = this.Invoke("GetTransportOff", new object[] {
                        id,
                        from,
                        to,
                        duration});
            return ((Debug[])(results[0]));
        }
        
        public void GetTransportOffAsync(System.Guid id, System.DateTime from, System.DateTime to, int duration) {
            this.GetTransportOffAsync(id, from, to, duration, null);
        }
        
        public void GetTransportOffAsync(System.Guid id, System.DateTime from, System.DateTime to, int duration, object userState) {
            if ((this.GetTransportOffOperationCompleted == null)) {
                this.GetTransportOffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransportOffOperationCompleted);
            }
            this.InvokeAsync("GetTransportOff", new object[] {
                        id,
                        from,
                        to,
                        duration}, this.GetTransportOffOperationCompleted, userState);
        }
        
        private void OnGetTransportOffOperationCompleted(object arg) {
            if ((this.GetTransportOffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransportOffCompleted(this, new GetTransportOffCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GpsOffReport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Debug[] GpsOffReport(System.Guid id, System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GpsOffReport", new object[] {
                        id,
                        from,
                        to});
            return ((Debug[])(results[0]));
        }
        
        public void GpsOffReportAsync(System.Guid id, System.DateTime from, System.DateTime to) {
            this.GpsOffReportAsync(id, from, to, null);
        }
        
        public void GpsOffReportAsync(System.Guid id, System.DateTime from, System.DateTime to, object userState) {
            if ((this.GpsOffReportOperationCompleted == null)) {
                this.GpsOffReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGpsOffReportOperationCompleted);
            }
            this.InvokeAsync("GpsOffReport", new object[] {
                        id,
                        from,
                        to}, this.GpsOffReportOperationCompleted, userState);
        }
        
        private void OnGpsOffReportOperationCompleted(object arg) {
            if ((this.GpsOffReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GpsOffReportCompleted(this, new GpsOffReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetTransportSensor", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Debug[] GetTransportSensor(System.Guid id, System.DateTime from, System.DateTime to, TSensor[] sensors) {
            object[] results = this.Invoke("GetTransportSensor", new object[] {
                        id,
                        from,
                        to,
                        sensors});
            return ((Debug[])(results[0]));
        }
        
        public void GetTransportSensorAsync(System.Guid id, System.DateTime from, System.DateTime to, TSensor[] sensors) {
            this.GetTransportSensorAsync(id, from, to, sensors, null);
        }
        
        public void GetTransportSensorAsync(System.Guid id, System.DateTime from, System.DateTime to, TSensor[] sensors, object userState) {
            if ((this.GetTransportSensorOperationCompleted == null)) {
                this.GetTransportSensorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransportSensorOperationCompleted);
            }
            this.InvokeAsync("GetTransportSensor", new object[] {
                        id,
                        from,
                        to,
                        sensors}, this.GetTransportSensorOperationCompleted, userState);
        }
        
        private void OnGetTransportSensorOperationCompleted(object arg) {
            if ((this.GetTransportSensorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransportSensorCompleted(this, new GetTransportSensorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetExternalSensorsNames", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ExternalSensor[] GetExternalSensorsNames(System.Guid TransportId) {
            object[] results = this.Invoke("GetExternalSensorsNames", new object[] {
                        TransportId});
            return ((ExternalSensor[])(results[0]));
        }
        
        public void GetExternalSensorsNamesAsync(System.Guid TransportId) {
            this.GetExternalSensorsNamesAsync(TransportId, null);
        }
        
        public void GetExternalSensorsNamesAsync(System.Guid TransportId, object userState) {
            if ((this.GetExternalSensorsNamesOperationCompleted == null)) {
                this.GetExternalSensorsNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExternalSensorsNamesOperationCompleted);
            }
            this.InvokeAsync("GetExternalSensorsNames", new object[] {
                        TransportId}, this.GetExternalSensorsNamesOperationCompleted, userState);
        }
        
        private void OnGetExternalSensorsNamesOperationCompleted(object arg) {
            if ((this.GetExternalSensorsNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExternalSensorsNamesCompleted(this, new GetExternalSensorsNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetExternalSensors", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ExternalSensorValues GetExternalSensors(System.Guid TransportId, string SensorName, System.DateTime From, System.DateTime To) {
            object[] results = this.Invoke("GetExternalSensors", new object[] {
                        TransportId,
                        SensorName,
                        From,
                        To});
            return ((ExternalSensorValues)(results[0]));
        }
        
        public void GetExternalSensorsAsync(System.Guid TransportId, string SensorName, System.DateTime From, System.DateTime To) {
            this.GetExternalSensorsAsync(TransportId, SensorName, From, To, null);
        }
        
        public void GetExternalSensorsAsync(System.Guid TransportId, string SensorName, System.DateTime From, System.DateTime To, object userState) {
            if ((this.GetExternalSensorsOperationCompleted == null)) {
                this.GetExternalSensorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExternalSensorsOperationCompleted);
            }
            this.InvokeAsync("GetExternalSensors", new object[] {
                        TransportId,
                        SensorName,
                        From,
                        To}, this.GetExternalSensorsOperationCompleted, userState);
        }
        
        private void OnGetExternalSensorsOperationCompleted(object arg) {
            if ((this.GetExternalSensorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExternalSensorsCompleted(this, new GetExternalSensorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecurityHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetActiveTransport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Transport[] GetActiveTransport(System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetActiveTransport", new object[] {
                        from,
                        to});
            return ((Transport[])(results[0]));
        }
        
        public void GetActiveTransportAsync(System.DateTime from, System.DateTime to) {
            this.GetActiveTransportAsync(from, to, null);
        }
        
        public void GetActiveTransportAsync(System.DateTime from, System.DateTime to, object userState) {
            if ((this.GetActiveTransportOperationCompleted == null)) {
                this.GetActiveTransportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveTransportOperationCompleted);
            }
            this.InvokeAsync("GetActiveTransport", new object[] {
                        from,
                        to}, this.GetActiveTransportOperationCompleted, userState);
        }
        
        private void OnGetActiveTransportOperationCompleted(object arg) {
            if ((this.GetActiveTransportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActiveTransportCompleted(this, new GetActiveTransportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecurityHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetWorkTransport", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public LogSD[] GetWorkTransport(System.Guid TransportId, System.DateTime from, System.DateTime to, int sensorNumber) {
            object[] results = this.Invoke("GetWorkTransport", new object[] {
                        TransportId,
                        from,
                        to,
                        sensorNumber});
            return ((LogSD[])(results[0]));
        }
        
        public void GetWorkTransportAsync(System.Guid TransportId, System.DateTime from, System.DateTime to, int sensorNumber) {
            this.GetWorkTransportAsync(TransportId, from, to, sensorNumber, null);
        }
        
        public void GetWorkTransportAsync(System.Guid TransportId, System.DateTime from, System.DateTime to, int sensorNumber, object userState) {
            if ((this.GetWorkTransportOperationCompleted == null)) {
                this.GetWorkTransportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWorkTransportOperationCompleted);
            }
            this.InvokeAsync("GetWorkTransport", new object[] {
                        TransportId,
                        from,
                        to,
                        sensorNumber}, this.GetWorkTransportOperationCompleted, userState);
        }
        
        private void OnGetWorkTransportOperationCompleted(object arg) {
            if ((this.GetWorkTransportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWorkTransportCompleted(this, new GetWorkTransportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://it.tracking.example/monitoring/GetServerInfo", RequestNamespace="http://it.tracking.example/monitoring", ResponseNamespace="http://it.tracking.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ServerInfo GetServerInfo() {
            object[] results = this.Invoke("GetServerInfo", new object[0]);
            return ((ServerInfo)(results[0]));
        }
        
        public void GetServerInfoAsync() {
            this.GetServerInfoAsync(null);
        }
        
        public void GetServerInfoAsync(object userState) {
            if ((this.GetServerInfoOperationCompleted == null)) {
                this.GetServerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServerInfoOperationCompleted);
            }
            this.InvokeAsync("GetServerInfo", new object[0], this.GetServerInfoOperationCompleted, userState);
        }
        
        private void OnGetServerInfoOperationCompleted(object arg) {
            if ((this.GetServerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServerInfoCompleted(this, new GetServerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

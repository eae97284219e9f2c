#pragma warning disable 1591

namespace Renvolix.Monitoring.Core.b2b {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Net;
    using System.IO.Compression;
    using System.Text;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ApiSoap", Namespace="http://api.monitoring.example/monitoring")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Entity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityOfRI_FileLog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityOfRI_RouteLog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityOfRI_File))]
    public partial class Api : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SecurityHeader securityHeaderValueField;
        
        private System.Threading.SendOrPostCallback GetRI_FilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRI_RouteLogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRI_FileLogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRI_FileLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRI_RouteLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRI_FileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadRI_FileContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetServiceMessageEventStateSensorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteFinishedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestFinishedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSensorTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSensorTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditEntityOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRouteByAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMailInboxOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMailRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMailRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDirectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePartnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTransportDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteWorkstationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGpsLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRequestFinishedOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDirectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePartnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSensorOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveWorkstationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveMailInboxOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveGpsLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTransportDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveEnumerationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLogAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRouteByAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSensorTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSensorTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSensorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSensorDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSensorDatasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBalanceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTracksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsSDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInactiveLogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsByTransportDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsByDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsByTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsByTransportWithSensorDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsByTransportAsReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationsByTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsByRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogSDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsByLastIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsSDByLastIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteCommandOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteCommandWithParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendCommandOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubscriberGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubscribersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchedulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScheduleTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetVibrationAlarmOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCamerasDatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCamerasInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateRWOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportsMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportIntervalStringsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportFileFormatlStringsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTransportOdometrOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportOdometrOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportMotoHoursOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertTransportMotoHoursOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTransportMotoHoursOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastTOOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastTOMotoHoursOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendFeedbackOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendExtFeedbackOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersForUserMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendUserMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserMessageReadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllUserMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSettingsByUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSattingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportSchemesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportStatisticsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTransportStatisticsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDepricatedFileExtensionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserChangeAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserExistsMEOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserLoginDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserLogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeletedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllowMapsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRouteTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartnersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventsAllAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastEventAllAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastLogIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailInboxsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxiRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetRequestNotifyFromOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxiNotifyRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxiRequestsByDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestFinishedGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxiRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailInboxOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailMimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMonitorEventStatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventStatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventStatesWithSensorDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventStateWithSensorDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResolveEventStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResolveEventStateAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoriesAllAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFuelCalibrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSensorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSensorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSensorIdFromTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountByTransportDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountByDeviceCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkstationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkstationsAllAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkstationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkstationByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectsByAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectSchedulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectLogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSimpleDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMonitorUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserByLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserLoginsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersFromAllCompanysOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportsWithDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportsWithUserPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectWithUserPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMonitorTransportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTransportsByAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTransportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportWithDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveTransportDeviceToAnotherAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTransportDevicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportDevicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportDeviceByIdentityOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateTransportByNumberIMEIOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistsTransportDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEnumerationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDevicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMonitorDriversOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriversOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGpsLabelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriversForMessengerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriverMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFirstMsgDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMessageAsReadOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGpsLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoutesBaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoutesNotStartedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoutesNotStartedByAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestMailByRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestMailByMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoutesInMonitoringOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoutesInMonitoringAllAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMonitorRoutesNotStartedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMonitorRoutesInMonitoringOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoutesFinishedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestsFinishedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoutePointByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoutePointsByRouteIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoutePointsByObjectIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteObjectsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        protected override WebRequest GetWebRequest(Uri uri)
        {
            if (Singleton<Cache>.Instance.UseGZip)
            {
                var request = (HttpWebRequest) base.GetWebRequest(uri);
                request.Headers.Add("Accept-Encoding", "gzip, deflate");
                request.Headers.Add("Content-Encoding", "gzip");
                return new HttpWebRequestCompressed(request);
            }

            return base.GetWebRequest(uri);
        }

        /// <remarks/>
        public Api() {
            this.Url = "http://b2b.monitoring.example/service/api.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public SecurityHeader SecurityHeaderValue {
            get {
                return this.securityHeaderValueField;
            }
            set {
                this.securityHeaderValueField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetRI_FilesCompletedEventHandler GetRI_FilesCompleted;
        
        /// <remarks/>
        public event GetRI_RouteLogsCompletedEventHandler GetRI_RouteLogsCompleted;
        
        /// <remarks/>
        public event GetRI_FileLogsCompletedEventHandler GetRI_FileLogsCompleted;
        
        /// <remarks/>
        public event SaveRI_FileLogCompletedEventHandler SaveRI_FileLogCompleted;
        
        /// <remarks/>
        public event SaveRI_RouteLogCompletedEventHandler SaveRI_RouteLogCompleted;
        
        /// <remarks/>
        public event SaveRI_FileCompletedEventHandler SaveRI_FileCompleted;
        
        /// <remarks/>
        public event DownloadRI_FileContentCompletedEventHandler DownloadRI_FileContentCompleted;
        
        /// <remarks/>
        public event SetServiceMessageEventStateSensorCompletedEventHandler SetServiceMessageEventStateSensorCompleted;
        
        /// <remarks/>
        public event GetRouteCompletedEventHandler GetRouteCompleted;
        
        /// <remarks/>
        public event GetRouteFinishedCompletedEventHandler GetRouteFinishedCompleted;
        
        /// <remarks/>
        public event GetRequestFinishedCompletedEventHandler GetRequestFinishedCompleted;
        
        /// <remarks/>
        public event GetSensorTemplatesCompletedEventHandler GetSensorTemplatesCompleted;
        
        /// <remarks/>
        public event GetSensorTemplateCompletedEventHandler GetSensorTemplateCompleted;
        
        /// <remarks/>
        public event GetRouteEventsCompletedEventHandler GetRouteEventsCompleted;
        
        /// <remarks/>
        public event GetRouteEventCompletedEventHandler GetRouteEventCompleted;
        
        /// <remarks/>
        public event EditEntityCompletedEventHandler EditEntityCompleted;
        
        /// <remarks/>
        public event DeleteAccountCompletedEventHandler DeleteAccountCompleted;
        
        /// <remarks/>
        public event DeleteRouteCompletedEventHandler DeleteRouteCompleted;
        
        /// <remarks/>
        public event DeleteRouteByAccountCompletedEventHandler DeleteRouteByAccountCompleted;
        
        /// <remarks/>
        public event DeleteMailInboxCompletedEventHandler DeleteMailInboxCompleted;
        
        /// <remarks/>
        public event DeleteGroupCompletedEventHandler DeleteGroupCompleted;
        
        /// <remarks/>
        public event DeleteClientCompletedEventHandler DeleteClientCompleted;
        
        /// <remarks/>
        public event DeleteRequestCompletedEventHandler DeleteRequestCompleted;
        
        /// <remarks/>
        public event CancelDeleteCompletedEventHandler CancelDeleteCompleted;
        
        /// <remarks/>
        public event DeleteMailRequestCompletedEventHandler DeleteMailRequestCompleted;
        
        /// <remarks/>
        public event AddMailRequestCompletedEventHandler AddMailRequestCompleted;
        
        /// <remarks/>
        public event DeleteDirectionCompletedEventHandler DeleteDirectionCompleted;
        
        /// <remarks/>
        public event DeletePartnerCompletedEventHandler DeletePartnerCompleted;
        
        /// <remarks/>
        public event DeleteUserCompletedEventHandler DeleteUserCompleted;
        
        /// <remarks/>
        public event DeleteObjectCompletedEventHandler DeleteObjectCompleted;
        
        /// <remarks/>
        public event DeleteTransportCompletedEventHandler DeleteTransportCompleted;
        
        /// <remarks/>
        public event DeleteTransportDeviceCompletedEventHandler DeleteTransportDeviceCompleted;
        
        /// <remarks/>
        public event DeleteCategoryCompletedEventHandler DeleteCategoryCompleted;
        
        /// <remarks/>
        public event DeleteWorkstationCompletedEventHandler DeleteWorkstationCompleted;
        
        /// <remarks/>
        public event DeleteDeviceCompletedEventHandler DeleteDeviceCompleted;
        
        /// <remarks/>
        public event DeleteDriverCompletedEventHandler DeleteDriverCompleted;
        
        /// <remarks/>
        public event DeleteGpsLabelCompletedEventHandler DeleteGpsLabelCompleted;
        
        /// <remarks/>
        public event SaveGroupCompletedEventHandler SaveGroupCompleted;
        
        /// <remarks/>
        public event SaveClientCompletedEventHandler SaveClientCompleted;
        
        /// <remarks/>
        public event SaveRequestFinishedCompletedEventHandler SaveRequestFinishedCompleted;
        
        /// <remarks/>
        public event SaveRequestCompletedEventHandler SaveRequestCompleted;
        
        /// <remarks/>
        public event SaveDirectionCompletedEventHandler SaveDirectionCompleted;
        
        /// <remarks/>
        public event SavePartnerCompletedEventHandler SavePartnerCompleted;
        
        /// <remarks/>
        public event SaveSensorCompletedEventHandler SaveSensorCompleted;
        
        /// <remarks/>
        public event SaveSettingCompletedEventHandler SaveSettingCompleted;
        
        /// <remarks/>
        public event SaveDeviceCompletedEventHandler SaveDeviceCompleted;
        
        /// <remarks/>
        public event SaveAccountCompletedEventHandler SaveAccountCompleted;
        
        /// <remarks/>
        public event SaveCategoryCompletedEventHandler SaveCategoryCompleted;
        
        /// <remarks/>
        public event SaveWorkstationCompletedEventHandler SaveWorkstationCompleted;
        
        /// <remarks/>
        public event SaveMailInboxCompletedEventHandler SaveMailInboxCompleted;
        
        /// <remarks/>
        public event SaveGpsLabelCompletedEventHandler SaveGpsLabelCompleted;
        
        /// <remarks/>
        public event SaveDriverCompletedEventHandler SaveDriverCompleted;
        
        /// <remarks/>
        public event SaveTransportCompletedEventHandler SaveTransportCompleted;
        
        /// <remarks/>
        public event SaveTransportDeviceCompletedEventHandler SaveTransportDeviceCompleted;
        
        /// <remarks/>
        public event SaveEnumerationCompletedEventHandler SaveEnumerationCompleted;
        
        /// <remarks/>
        public event SaveObjectCompletedEventHandler SaveObjectCompleted;
        
        /// <remarks/>
        public event UpdateLogCompletedEventHandler UpdateLogCompleted;
        
        /// <remarks/>
        public event UpdateLogAccountCompletedEventHandler UpdateLogAccountCompleted;
        
        /// <remarks/>
        public event SetLogCompletedEventHandler SetLogCompleted;
        
        /// <remarks/>
        public event SaveRouteCompletedEventHandler SaveRouteCompleted;
        
        /// <remarks/>
        public event SaveRouteByAccountCompletedEventHandler SaveRouteByAccountCompleted;
        
        /// <remarks/>
        public event SaveUserCompletedEventHandler SaveUserCompleted;
        
        /// <remarks/>
        public event SaveSensorTemplateCompletedEventHandler SaveSensorTemplateCompleted;
        
        /// <remarks/>
        public event DeleteSensorTemplateCompletedEventHandler DeleteSensorTemplateCompleted;
        
        /// <remarks/>
        public event DeleteSensorCompletedEventHandler DeleteSensorCompleted;
        
        /// <remarks/>
        public event GetSensorDataCompletedEventHandler GetSensorDataCompleted;
        
        /// <remarks/>
        public event GetSensorDatasCompletedEventHandler GetSensorDatasCompleted;
        
        /// <remarks/>
        public event GetBalanceInfoCompletedEventHandler GetBalanceInfoCompleted;
        
        /// <remarks/>
        public event GetTracksCompletedEventHandler GetTracksCompleted;
        
        /// <remarks/>
        public event GetLogsCompletedEventHandler GetLogsCompleted;
        
        /// <remarks/>
        public event GetLogsSDCompletedEventHandler GetLogsSDCompleted;
        
        /// <remarks/>
        public event GetInactiveLogsCompletedEventHandler GetInactiveLogsCompleted;
        
        /// <remarks/>
        public event GetLogsByTransportDeviceCompletedEventHandler GetLogsByTransportDeviceCompleted;
        
        /// <remarks/>
        public event GetLogsByDriverCompletedEventHandler GetLogsByDriverCompleted;
        
        /// <remarks/>
        public event GetLogsByTransportCompletedEventHandler GetLogsByTransportCompleted;
        
        /// <remarks/>
        public event GetLogsByTransportWithSensorDataCompletedEventHandler GetLogsByTransportWithSensorDataCompleted;
        
        /// <remarks/>
        public event GetLogsByTransportAsReportCompletedEventHandler GetLogsByTransportAsReportCompleted;
        
        /// <remarks/>
        public event GetLocationsByTransportCompletedEventHandler GetLocationsByTransportCompleted;
        
        /// <remarks/>
        public event GetLogsByRouteCompletedEventHandler GetLogsByRouteCompleted;
        
        /// <remarks/>
        public event GetLogCompletedEventHandler GetLogCompleted;
        
        /// <remarks/>
        public event GetLogSDCompletedEventHandler GetLogSDCompleted;
        
        /// <remarks/>
        public event GetObjectLogCompletedEventHandler GetObjectLogCompleted;
        
        /// <remarks/>
        public event GetLogsByLastIdCompletedEventHandler GetLogsByLastIdCompleted;
        
        /// <remarks/>
        public event GetLogsSDByLastIdCompletedEventHandler GetLogsSDByLastIdCompleted;
        
        /// <remarks/>
        public event ExecuteCommandCompletedEventHandler ExecuteCommandCompleted;
        
        /// <remarks/>
        public event ExecuteCommandWithParametersCompletedEventHandler ExecuteCommandWithParametersCompleted;
        
        /// <remarks/>
        public event SendCommandCompletedEventHandler SendCommandCompleted;
        
        /// <remarks/>
        public event GetHistoryCompletedEventHandler GetHistoryCompleted;
        
        /// <remarks/>
        public event RequestDriverCompletedEventHandler RequestDriverCompleted;
        
        /// <remarks/>
        public event RequestTransportCompletedEventHandler RequestTransportCompleted;
        
        /// <remarks/>
        public event GetSubscriberGroupsCompletedEventHandler GetSubscriberGroupsCompleted;
        
        /// <remarks/>
        public event GetSubscribersCompletedEventHandler GetSubscribersCompleted;
        
        /// <remarks/>
        public event GetSchedulesCompletedEventHandler GetSchedulesCompleted;
        
        /// <remarks/>
        public event GetScheduleTemplatesCompletedEventHandler GetScheduleTemplatesCompleted;
        
        /// <remarks/>
        public event SaveScheduleCompletedEventHandler SaveScheduleCompleted;
        
        /// <remarks/>
        public event ResetVibrationAlarmCompletedEventHandler ResetVibrationAlarmCompleted;
        
        /// <remarks/>
        public event GetCamerasDatesCompletedEventHandler GetCamerasDatesCompleted;
        
        /// <remarks/>
        public event GetCamerasInfoCompletedEventHandler GetCamerasInfoCompleted;
        
        /// <remarks/>
        public event GetImageCompletedEventHandler GetImageCompleted;
        
        /// <remarks/>
        public event GetImagesCompletedEventHandler GetImagesCompleted;
        
        /// <remarks/>
        public event FinishRouteCompletedEventHandler FinishRouteCompleted;
        
        /// <remarks/>
        public event CreateRWCompletedEventHandler CreateRWCompleted;
        
        /// <remarks/>
        public event GetReportsMailCompletedEventHandler GetReportsMailCompleted;
        
        /// <remarks/>
        public event GetReportIntervalStringsCompletedEventHandler GetReportIntervalStringsCompleted;
        
        /// <remarks/>
        public event GetReportFileFormatlStringsCompletedEventHandler GetReportFileFormatlStringsCompleted;
        
        /// <remarks/>
        public event SaveTransportOdometrCompletedEventHandler SaveTransportOdometrCompleted;
        
        /// <remarks/>
        public event GetTransportOdometrCompletedEventHandler GetTransportOdometrCompleted;
        
        /// <remarks/>
        public event GetTransportMotoHoursCompletedEventHandler GetTransportMotoHoursCompleted;
        
        /// <remarks/>
        public event InsertTransportMotoHoursCompletedEventHandler InsertTransportMotoHoursCompleted;
    }
}

#pragma warning restore 1591

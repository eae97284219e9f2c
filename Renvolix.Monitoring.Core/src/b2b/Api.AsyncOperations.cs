/*
 * Wraps a remote SOAP monitoring service as a typed client. Each public operation packs its
 * arguments into an object array, hands that array and the operation name to the inherited
 * SoapHttpClientProtocol machinery, and casts the first returned element back to the declared
 * type. Most operations here have two forms: a blocking call, and an event-based Async call. The
 * Async call lazily caches a SendOrPostCallback, starts InvokeAsync, and the callback later turns
 * the raw InvokeCompletedEventArgs into a typed event for subscribers. Every shown operation sends
 * the SecurityHeaderValue member as a SOAP header, and a private helper tests whether a service
 * URL points at a localhost port of 1024 or above.
 */
namespace Renvolix.Monitoring.Core.b2b {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Api : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion events follow one pattern. A handler gets this client as sender, plus args
        /// that carry the result, any error, a cancelled flag and the userState given to the
        /// matching Async call. Attach handlers before starting the call: the dispatchers further
        /// down check for subscribers only when the response arrives, and with none they drop the
        /// outcome silently, errors included.
        /// </summary>
        public event SaveTransportMotoHoursCompletedEventHandler SaveTransportMotoHoursCompleted;
        
        public event GetLastTOCompletedEventHandler GetLastTOCompleted;
        
        public event GetLastTOMotoHoursCompletedEventHandler GetLastTOMotoHoursCompleted;
        
        public event SendFeedbackCompletedEventHandler SendFeedbackCompleted;
        
        public event SendExtFeedbackCompletedEventHandler SendExtFeedbackCompleted;
        
        public event GetMessagesCompletedEventHandler GetMessagesCompleted;
        
        public event GetUsersForUserMessageCompletedEventHandler GetUsersForUserMessageCompleted;
        
        public event SendUserMessageCompletedEventHandler SendUserMessageCompleted;
        
        public event SendDeliveryCompletedEventHandler SendDeliveryCompleted;
        
        public event UpdateUserMessageReadCompletedEventHandler UpdateUserMessageReadCompleted;
        
        public event GetAllUserMessagesCompletedEventHandler GetAllUserMessagesCompleted;
        
        public event GetUserMessageCompletedEventHandler GetUserMessageCompleted;
        
        public event GetSettingsByUserIdCompletedEventHandler GetSettingsByUserIdCompleted;
        
        public event SaveSattingsCompletedEventHandler SaveSattingsCompleted;
        
        public event GetTransportSchemesCompletedEventHandler GetTransportSchemesCompleted;
        
        public event GetTransportStatisticsCompletedEventHandler GetTransportStatisticsCompleted;
        
        public event SaveTransportStatisticsCompletedEventHandler SaveTransportStatisticsCompleted;
        
        public event GetDepricatedFileExtensionsCompletedEventHandler GetDepricatedFileExtensionsCompleted;
        
        public event GetServerInfoCompletedEventHandler GetServerInfoCompleted;
        
        public event SendErrorCompletedEventHandler SendErrorCompleted;
        
        public event UserChangeAccountCompletedEventHandler UserChangeAccountCompleted;
        
        public event UserExistsMECompletedEventHandler UserExistsMECompleted;
        
        public event UserLoginCompletedEventHandler UserLoginCompleted;
        
        public event UserLoginDomainCompletedEventHandler UserLoginDomainCompleted;
        
        public event UserLogoutCompletedEventHandler UserLogoutCompleted;
        
        public event GetDeletedCompletedEventHandler GetDeletedCompleted;
        
        public event GetAllowMapsCompletedEventHandler GetAllowMapsCompleted;
        
        public event GetRouteTransportCompletedEventHandler GetRouteTransportCompleted;
        
        public event SaveRouteTransportCompletedEventHandler SaveRouteTransportCompleted;
        
        public event GetDirectionsCompletedEventHandler GetDirectionsCompleted;
        
        public event GetPartnersCompletedEventHandler GetPartnersCompleted;
        
        public event GetEventsCompletedEventHandler GetEventsCompleted;
        
        public event GetEventsAllAccountsCompletedEventHandler GetEventsAllAccountsCompleted;
        
        public event GetLastEventCompletedEventHandler GetLastEventCompleted;
        
        public event GetLastEventAllAccountsCompletedEventHandler GetLastEventAllAccountsCompleted;
        
        public event GetLastLogIdCompletedEventHandler GetLastLogIdCompleted;
        
        public event GetGroupsCompletedEventHandler GetGroupsCompleted;
        
        public event GetAllGroupsCompletedEventHandler GetAllGroupsCompleted;
        
        public event GetMailInboxsCompletedEventHandler GetMailInboxsCompleted;
        
        public event GetClientsCompletedEventHandler GetClientsCompleted;
        
        public event GetTaxiRequestsCompletedEventHandler GetTaxiRequestsCompleted;
        
        public event SetRequestNotifyFromCompletedEventHandler SetRequestNotifyFromCompleted;
        
        public event GetTaxiNotifyRequestsCompletedEventHandler GetTaxiNotifyRequestsCompleted;
        
        public event GetTaxiRequestsByDateCompletedEventHandler GetTaxiRequestsByDateCompleted;
        
        public event GetRequestFinishedGroupsCompletedEventHandler GetRequestFinishedGroupsCompleted;
        
        public event GetTaxiRequestCompletedEventHandler GetTaxiRequestCompleted;
        
        public event GetGroupCompletedEventHandler GetGroupCompleted;
        
        public event GetMailInboxCompletedEventHandler GetMailInboxCompleted;
        
        public event GetMailMimeCompletedEventHandler GetMailMimeCompleted;
        
        public event GetClientCompletedEventHandler GetClientCompleted;
        
        public event GetDirectionCompletedEventHandler GetDirectionCompleted;
        
        public event GetPartnerCompletedEventHandler GetPartnerCompleted;
        
        public event GetMonitorEventStatesCompletedEventHandler GetMonitorEventStatesCompleted;
        
        public event GetEventStatesCompletedEventHandler GetEventStatesCompleted;
        
        public event GetEventStatesWithSensorDataCompletedEventHandler GetEventStatesWithSensorDataCompleted;
        
        public event GetEventStateCompletedEventHandler GetEventStateCompleted;
        
        public event GetEventStateWithSensorDataCompletedEventHandler GetEventStateWithSensorDataCompleted;
        
        public event ResolveEventStateCompletedEventHandler ResolveEventStateCompleted;
        
        public event ResolveEventStateAllCompletedEventHandler ResolveEventStateAllCompleted;
        
        public event GetCategoriesCompletedEventHandler GetCategoriesCompleted;
        
        public event GetCategoriesAllAccountsCompletedEventHandler GetCategoriesAllAccountsCompleted;
        
        public event GetObjectCategoriesCompletedEventHandler GetObjectCategoriesCompleted;
        
        public event GetCategoryCompletedEventHandler GetCategoryCompleted;
        
        public event GetFuelCalibrationCompletedEventHandler GetFuelCalibrationCompleted;
        
        public event GetSensorsCompletedEventHandler GetSensorsCompleted;
        
        public event GetSensorCompletedEventHandler GetSensorCompleted;
        
        public event GetSensorIdFromTransportCompletedEventHandler GetSensorIdFromTransportCompleted;
        
        public event GetAccountsCompletedEventHandler GetAccountsCompleted;
        
        public event GetAccountByTransportDeviceCompletedEventHandler GetAccountByTransportDeviceCompleted;
        
        public event GetAccountCompletedEventHandler GetAccountCompleted;
        
        public event GetAccountByDeviceCodeCompletedEventHandler GetAccountByDeviceCodeCompleted;
        
        public event GetWorkstationsCompletedEventHandler GetWorkstationsCompleted;
        
        public event GetWorkstationsAllAccountsCompletedEventHandler GetWorkstationsAllAccountsCompleted;
        
        public event GetWorkstationCompletedEventHandler GetWorkstationCompleted;
        
        public event GetWorkstationByKeyCompletedEventHandler GetWorkstationByKeyCompleted;
        
        public event GetObjectsCompletedEventHandler GetObjectsCompleted;
        
        public event GetObjectsByAccountCompletedEventHandler GetObjectsByAccountCompleted;
        
        public event GetAllObjectsCompletedEventHandler GetAllObjectsCompleted;
        
        public event GetObjectCompletedEventHandler GetObjectCompleted;
        
        public event GetObjectSchedulesCompletedEventHandler GetObjectSchedulesCompleted;
        
        public event GetObjectLogsCompletedEventHandler GetObjectLogsCompleted;
        
        public event GetDocumentCompletedEventHandler GetDocumentCompleted;
        
        public event GetDocumentsCompletedEventHandler GetDocumentsCompleted;
        
        public event GetSimpleDocumentsCompletedEventHandler GetSimpleDocumentsCompleted;
        
        public event GetMonitorUsersCompletedEventHandler GetMonitorUsersCompleted;
        
        public event GetUserByLoginCompletedEventHandler GetUserByLoginCompleted;
        
        public event GetUsersCompletedEventHandler GetUsersCompleted;
        
        public event GetUserLoginsCompletedEventHandler GetUserLoginsCompleted;
        
        public event GetUsersFromAllCompanysCompletedEventHandler GetUsersFromAllCompanysCompleted;
        
        public event GetUserCompletedEventHandler GetUserCompleted;
        
        public event GetTransportsCompletedEventHandler GetTransportsCompleted;
        
        public event GetTransportsWithDataCompletedEventHandler GetTransportsWithDataCompleted;
        
        public event GetTransportsWithUserPermissionCompletedEventHandler GetTransportsWithUserPermissionCompleted;
        
        public event GetObjectWithUserPermissionCompletedEventHandler GetObjectWithUserPermissionCompleted;
        
        public event GetMonitorTransportsCompletedEventHandler GetMonitorTransportsCompleted;
        
        public event GetAllTransportsByAccountCompletedEventHandler GetAllTransportsByAccountCompleted;
        
        public event GetAllTransportsCompletedEventHandler GetAllTransportsCompleted;
        
        public event GetTransportCompletedEventHandler GetTransportCompleted;
        
        public event GetTransportWithDataCompletedEventHandler GetTransportWithDataCompleted;
        
        public event MoveTransportDeviceToAnotherAccountCompletedEventHandler MoveTransportDeviceToAnotherAccountCompleted;
        
        public event GetAllTransportDevicesCompletedEventHandler GetAllTransportDevicesCompleted;
        
        public event GetTransportDevicesCompletedEventHandler GetTransportDevicesCompleted;
        
        public event GetTransportDeviceCompletedEventHandler GetTransportDeviceCompleted;
        
        public event GetTransportDeviceByIdentityCompletedEventHandler GetTransportDeviceByIdentityCompleted;
        
        public event CreateTransportByNumberIMEICompletedEventHandler CreateTransportByNumberIMEICompleted;
        
        public event ExistsTransportDeviceCompletedEventHandler ExistsTransportDeviceCompleted;
        
        public event SendMailCompletedEventHandler SendMailCompleted;
        
        public event GetEnumerationCompletedEventHandler GetEnumerationCompleted;
        
        public event GetDevicesCompletedEventHandler GetDevicesCompleted;
        
        public event GetDeviceCompletedEventHandler GetDeviceCompleted;
        
        public event GetMonitorDriversCompletedEventHandler GetMonitorDriversCompleted;
        
        public event GetDriversCompletedEventHandler GetDriversCompleted;
        
        public event GetGpsLabelsCompletedEventHandler GetGpsLabelsCompleted;
        
        public event GetRegionsCompletedEventHandler GetRegionsCompleted;
        
        public event GetDriversForMessengerCompletedEventHandler GetDriversForMessengerCompleted;
        
        public event GetDriverMessagesCompletedEventHandler GetDriverMessagesCompleted;
        
        public event GetFirstMsgDateCompletedEventHandler GetFirstMsgDateCompleted;
        
        public event SetMessageAsReadCompletedEventHandler SetMessageAsReadCompleted;
        
        public event InsertMessageCompletedEventHandler InsertMessageCompleted;
        
        public event GetDriverCompletedEventHandler GetDriverCompleted;
        
        public event GetGpsLabelCompletedEventHandler GetGpsLabelCompleted;
        
        public event GetSettingCompletedEventHandler GetSettingCompleted;
        
        public event GetRoutesBaseCompletedEventHandler GetRoutesBaseCompleted;
        
        public event GetRoutesNotStartedCompletedEventHandler GetRoutesNotStartedCompleted;
        
        public event GetRoutesNotStartedByAccountCompletedEventHandler GetRoutesNotStartedByAccountCompleted;
        
        public event GetMailRequestsCompletedEventHandler GetMailRequestsCompleted;
        
        public event GetRequestMailByRequestCompletedEventHandler GetRequestMailByRequestCompleted;
        
        public event GetRequestMailByMailCompletedEventHandler GetRequestMailByMailCompleted;
        
        public event GetRoutesInMonitoringCompletedEventHandler GetRoutesInMonitoringCompleted;
        
        public event GetRoutesInMonitoringAllAccountsCompletedEventHandler GetRoutesInMonitoringAllAccountsCompleted;
        
        public event GetMonitorRoutesNotStartedCompletedEventHandler GetMonitorRoutesNotStartedCompleted;
        
        public event GetMonitorRoutesInMonitoringCompletedEventHandler GetMonitorRoutesInMonitoringCompleted;
        
        public event GetRoutesFinishedCompletedEventHandler GetRoutesFinishedCompleted;
        
        public event GetRequestsFinishedCompletedEventHandler GetRequestsFinishedCompleted;
        
        public event GetRoutePointByIdCompletedEventHandler GetRoutePointByIdCompleted;
        
        public event GetRoutePointsByRouteIdCompletedEventHandler GetRoutePointsByRouteIdCompleted;
        
        public event GetRoutePointsByObjectIdCompletedEventHandler GetRoutePointsByObjectIdCompleted;
        
        /// <summary>
        /// These are ordinary multicast events. A handler added with += from several places runs
        /// once per completion for each subscription, in subscription order. An exception thrown by
        /// one handler stops the handlers after it and propagates out of the completion callback.
        /// </summary>
        public event GetRouteObjectsCompletedEventHandler GetRouteObjectsCompleted;
        
        /// <summary>
        /// The first attribute argument becomes the SOAPAction HTTP header. RequestNamespace and
        /// ResponseNamespace must match the service contract. Literal with Wrapped means the body
        /// is one element named after the operation, whose child elements are the parameters,
        /// serialized by XmlSerializer without SOAP encoding. The SoapHeader attribute makes the
        /// framework write the member named SecurityHeaderValue into the headers of every request
        /// to this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRI_Files", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public RI_File[] GetRI_Files() {
            // Invoke blocks until the response arrives or the request times out. On failure it
            // throws instead of returning: a SoapException for a SOAP fault, or a WebException for
            // transport errors. The name string must equal this method's name, because Invoke
            // looks up the SOAP attributes by that name. The empty object array matches the empty
            // parameter list.
            object[] results = this.Invoke("GetRI_Files", new object[0]);
            // The return value always sits at index 0 of results, followed by any out parameters.
            // Because this is a reference cast, a nil or absent response element can give null,
            // which is not the same as an empty array.
            return ((RI_File[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. With null, a handler cannot use
        /// UserState to tell overlapping GetRI_Files calls apart.
        /// </summary>
        public void GetRI_FilesAsync() {
            this.GetRI_FilesAsync(null);
        }
        
        /// <summary>
        /// Returns at once. The response is delivered later through
        /// OnGetRI_FilesOperationCompleted, on the synchronization context captured when
        /// InvokeAsync starts; in a UI application that is normally the UI thread, so handlers may
        /// touch controls directly.
        /// </summary>
        public void GetRI_FilesAsync(object userState) {
            // The callback delegate is built only on first use and kept in the field, so later
            // calls reuse the same instance instead of allocating a new one per request.
            if ((this.GetRI_FilesOperationCompleted == null)) {
                this.GetRI_FilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRI_FilesOperationCompleted);
            }
            // Errors do not throw here. InvokeAsync captures any exception from the request and
            // hands it to the callback in the Error property of InvokeCompletedEventArgs.
            this.InvokeAsync("GetRI_Files", new object[0], this.GetRI_FilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per GetRI_FilesAsync call. Its argument is the InvokeCompletedEventArgs built
        /// by the framework, whose Results holds the same object array a blocking call would have
        /// returned.
        /// </summary>
        private void OnGetRI_FilesOperationCompleted(object arg) {
            // Testing the event first means that, with no subscribers, the response is discarded
            // without the cast or the allocation of new args.
            if ((this.GetRI_FilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. Passing this
                // client as sender lets one handler serve several Api instances and still know
                // which one finished.
                this.GetRI_FilesCompleted(this, new GetRI_FilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRI_RouteLogs", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public RI_RouteLog[] GetRI_RouteLogs() {
            // Blocks the calling thread for the whole round trip. On a UI thread that freezes the
            // interface, which the Async form below avoids.
            object[] results = this.Invoke("GetRI_RouteLogs", new object[0]);
            return ((RI_RouteLog[])(results[0]));
        }
        
        public void GetRI_RouteLogsAsync() {
            this.GetRI_RouteLogsAsync(null);
        }
        
        public void GetRI_RouteLogsAsync(object userState) {
            // Each operation has its own cached delegate field, so RI_RouteLogs completions are
            // routed only to OnGetRI_RouteLogsOperationCompleted and never to another operation's
            // handler.
            if ((this.GetRI_RouteLogsOperationCompleted == null)) {
                this.GetRI_RouteLogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRI_RouteLogsOperationCompleted);
            }
            this.InvokeAsync("GetRI_RouteLogs", new object[0], this.GetRI_RouteLogsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called for success, failure and cancellation alike. A failed call still raises
        /// GetRI_RouteLogsCompleted, with Error set and Results not meaningful.
        /// </summary>
        private void OnGetRI_RouteLogsOperationCompleted(object arg) {
            if ((this.GetRI_RouteLogsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRI_RouteLogsCompleted(this, new GetRI_RouteLogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRI_FileLogs", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public RI_FileLog[] GetRI_FileLogs() {
            // Same empty request shape as GetRI_Files. The element type named in the cast decides
            // which XML elements XmlSerializer maps into the returned array, so changing that type
            // means changing the cast and the signature together.
            object[] results = this.Invoke("GetRI_FileLogs", new object[0]);
            return ((RI_FileLog[])(results[0]));
        }
        
        public void GetRI_FileLogsAsync() {
            this.GetRI_FileLogsAsync(null);
        }
        
        /// <summary>
        /// userState is stored with the pending operation and comes back unchanged in UserState. A
        /// caller can pass, say, a request counter or a row reference to match each result to the
        /// request that caused it.
        /// </summary>
        public void GetRI_FileLogsAsync(object userState) {
            if ((this.GetRI_FileLogsOperationCompleted == null)) {
                this.GetRI_FileLogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRI_FileLogsOperationCompleted);
            }
            this.InvokeAsync("GetRI_FileLogs", new object[0], this.GetRI_FileLogsOperationCompleted, userState);
        }
        
        private void OnGetRI_FileLogsOperationCompleted(object arg) {
            if ((this.GetRI_FileLogsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRI_FileLogsCompleted(this, new GetRI_FileLogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveRI_FileLog", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public int SaveRI_FileLog(RI_FileLog item) {
            // item is the only parameter and is serialized as a child element of the request
            // wrapper. The object array order must follow the method's parameter order, because
            // the framework pairs values with parameters by position.
            object[] results = this.Invoke("SaveRI_FileLog", new object[] {
                        item});
            // The int is unboxed from the first response element. Unboxing a null would throw
            // NullReferenceException, so this cast expects the response to always contain a value.
            return ((int)(results[0]));
        }
        
        public void SaveRI_FileLogAsync(RI_FileLog item) {
            this.SaveRI_FileLogAsync(item, null);
        }
        
        /// <summary>
        /// Apart from the delegate field and the parameter array, this matches the other Async
        /// methods. The int result reaches handlers through SaveRI_FileLogCompletedEventArgs rather
        /// than as a return value.
        /// </summary>
        public void SaveRI_FileLogAsync(RI_FileLog item, object userState) {
            if ((this.SaveRI_FileLogOperationCompleted == null)) {
                this.SaveRI_FileLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveRI_FileLogOperationCompleted);
            }
            this.InvokeAsync("SaveRI_FileLog", new object[] {
                        item}, this.SaveRI_FileLogOperationCompleted, userState);
        }
        
        private void OnSaveRI_FileLogOperationCompleted(object arg) {
            if ((this.SaveRI_FileLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveRI_FileLogCompleted(this, new SaveRI_FileLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveRI_RouteLog", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public int SaveRI_RouteLog(RI_RouteLog item) {
            // Worked shape: for an item passed here, the request body is one SaveRI_RouteLog
            // element in the service namespace containing an item child. The first child of the
            // response element becomes results[0].
            object[] results = this.Invoke("SaveRI_RouteLog", new object[] {
                        item});
            return ((int)(results[0]));
        }
        
        public void SaveRI_RouteLogAsync(RI_RouteLog item) {
            this.SaveRI_RouteLogAsync(item, null);
        }
        
        /// <summary>
        /// Two overlapping SaveRI_RouteLogAsync calls share the one cached callback, so completions
        /// for both arrive at the same dispatcher and can be told apart only through the userState
        /// each was started with.
        /// </summary>
        public void SaveRI_RouteLogAsync(RI_RouteLog item, object userState) {
            if ((this.SaveRI_RouteLogOperationCompleted == null)) {
                this.SaveRI_RouteLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveRI_RouteLogOperationCompleted);
            }
            this.InvokeAsync("SaveRI_RouteLog", new object[] {
                        item}, this.SaveRI_RouteLogOperationCompleted, userState);
        }
        
        private void OnSaveRI_RouteLogOperationCompleted(object arg) {
            if ((this.SaveRI_RouteLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveRI_RouteLogCompleted(this, new SaveRI_RouteLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveRI_File", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public int SaveRI_File(RI_File item) {
            // Third save operation with the same one-object-in, int-out shape. A SOAP fault for a
            // rejected item surfaces here as the exception thrown by Invoke, not as a special
            // return value.
            object[] results = this.Invoke("SaveRI_File", new object[] {
                        item});
            return ((int)(results[0]));
        }
        
        public void SaveRI_FileAsync(RI_File item) {
            this.SaveRI_FileAsync(item, null);
        }
        
        /// <summary>
        /// The item reference goes into the parameter array as it is, without a copy, so the Async
        /// call sends whatever the framework reads from that object.
        /// </summary>
        public void SaveRI_FileAsync(RI_File item, object userState) {
            if ((this.SaveRI_FileOperationCompleted == null)) {
                this.SaveRI_FileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveRI_FileOperationCompleted);
            }
            this.InvokeAsync("SaveRI_File", new object[] {
                        item}, this.SaveRI_FileOperationCompleted, userState);
        }
        
        private void OnSaveRI_FileOperationCompleted(object arg) {
            if ((this.SaveRI_FileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveRI_FileCompleted(this, new SaveRI_FileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return-value attribute below makes XmlSerializer read the response element as
        /// base64Binary and decode it into raw bytes. For example, 3 bytes of content travel as 4
        /// base64 characters and come back here as a 3-element array. The whole content is held in
        /// memory before the method returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DownloadRI_FileContent", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadRI_FileContent(int FileId) {
            // FileId is boxed as an int and written as the FileId element. Under wrapped literal
            // binding, element names come from parameter names, so renaming the C# parameter
            // changes what the server receives.
            object[] results = this.Invoke("DownloadRI_FileContent", new object[] {
                        FileId});
            // A reference cast again, so a nil content element can give null. Checking for null
            // separates that case from zero-length content, which gives an empty array.
            return ((byte[])(results[0]));
        }
        
        public void DownloadRI_FileContentAsync(int FileId) {
            this.DownloadRI_FileContentAsync(FileId, null);
        }
        
        /// <summary>
        /// The decoded bytes reach handlers through DownloadRI_FileContentCompletedEventArgs, and
        /// only once the full response has been read and decoded.
        /// </summary>
        public void DownloadRI_FileContentAsync(int FileId, object userState) {
            if ((this.DownloadRI_FileContentOperationCompleted == null)) {
                this.DownloadRI_FileContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadRI_FileContentOperationCompleted);
            }
            this.InvokeAsync("DownloadRI_FileContent", new object[] {
                        FileId}, this.DownloadRI_FileContentOperationCompleted, userState);
        }
        
        private void OnDownloadRI_FileContentOperationCompleted(object arg) {
            if ((this.DownloadRI_FileContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadRI_FileContentCompleted(this, new DownloadRI_FileContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SetServiceMessageEventStateSensor", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void SetServiceMessageEventStateSensor(System.Guid transportId, string serviceMessage) {
            // A void operation. The object array returned by Invoke is ignored, so success is
            // shown only by returning without an exception. The parameters go in declaration
            // order: transportId first, then serviceMessage.
            this.Invoke("SetServiceMessageEventStateSensor", new object[] {
                        transportId,
                        serviceMessage});
        }
        
        /// <summary>
        /// Fire-and-forget with a null userState. Without a handler on
        /// SetServiceMessageEventStateSensorCompleted, any failure of this call goes unnoticed.
        /// </summary>
        public void SetServiceMessageEventStateSensorAsync(System.Guid transportId, string serviceMessage) {
            this.SetServiceMessageEventStateSensorAsync(transportId, serviceMessage, null);
        }
        
        public void SetServiceMessageEventStateSensorAsync(System.Guid transportId, string serviceMessage, object userState) {
            if ((this.SetServiceMessageEventStateSensorOperationCompleted == null)) {
                this.SetServiceMessageEventStateSensorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetServiceMessageEventStateSensorOperationCompleted);
            }
            this.InvokeAsync("SetServiceMessageEventStateSensor", new object[] {
                        transportId,
                        serviceMessage}, this.SetServiceMessageEventStateSensorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request finishes, even though there is no result to deliver.
        /// </summary>
        private void OnSetServiceMessageEventStateSensorOperationCompleted(object arg) {
            if ((this.SetServiceMessageEventStateSensorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value there is nothing to wrap, so the plain
                // AsyncCompletedEventArgs is used and handlers see only Error, Cancelled and
                // UserState.
                this.SetServiceMessageEventStateSensorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRoute", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Route GetRoute(System.Guid id) {
            // The Guid id travels as text inside the id element. Being a value type, it can never
            // be null on the client side.
            object[] results = this.Invoke("GetRoute", new object[] {
                        id});
            // A reference cast, so a nil response gives a null Route rather than an exception.
            // Callers check for null before using the result.
            return ((Route)(results[0]));
        }
        
        public void GetRouteAsync(System.Guid id) {
            this.GetRouteAsync(id, null);
        }
        
        public void GetRouteAsync(System.Guid id, object userState) {
            if ((this.GetRouteOperationCompleted == null)) {
                this.GetRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRouteOperationCompleted);
            }
            this.InvokeAsync("GetRoute", new object[] {
                        id}, this.GetRouteOperationCompleted, userState);
        }
        
        private void OnGetRouteOperationCompleted(object arg) {
            if ((this.GetRouteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRouteCompleted(this, new GetRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRouteFinished", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public RouteFinished GetRouteFinished(System.Guid id) {
            // GetRoute, GetRouteFinished and GetRequestFinished share the same one-Guid request
            // shape and differ only in operation name and result type. If the service returns a
            // type that does not fit the cast, the error appears as InvalidCastException on this
            // line, not during the request.
            object[] results = this.Invoke("GetRouteFinished", new object[] {
                        id});
            return ((RouteFinished)(results[0]));
        }
        
        public void GetRouteFinishedAsync(System.Guid id) {
            this.GetRouteFinishedAsync(id, null);
        }
        
        public void GetRouteFinishedAsync(System.Guid id, object userState) {
            if ((this.GetRouteFinishedOperationCompleted == null)) {
                this.GetRouteFinishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRouteFinishedOperationCompleted);
            }
            // id is captured in the parameter array when the call starts, and its value is what
            // goes to the server, whatever the caller's variable holds afterwards.
            this.InvokeAsync("GetRouteFinished", new object[] {
                        id}, this.GetRouteFinishedOperationCompleted, userState);
        }
        
        private void OnGetRouteFinishedOperationCompleted(object arg) {
            if ((this.GetRouteFinishedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRouteFinishedCompleted(this, new GetRouteFinishedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRequestFinished", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public RequestFinished GetRequestFinished(System.Guid id) {
            object[] results = this.Invoke("GetRequestFinished", new object[] {
                        id});
            return ((RequestFinished)(results[0]));
        }
        
        public void GetRequestFinishedAsync(System.Guid id) {
            this.GetRequestFinishedAsync(id, null);
        }
        
        /// <summary>
        /// Each of the three id-based Async methods keeps its own OperationCompleted field. Because
        /// of that, GetRequestFinishedCompleted handlers never receive the results of GetRoute or
        /// GetRouteFinished calls.
        /// </summary>
        public void GetRequestFinishedAsync(System.Guid id, object userState) {
            if ((this.GetRequestFinishedOperationCompleted == null)) {
                this.GetRequestFinishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequestFinishedOperationCompleted);
            }
            this.InvokeAsync("GetRequestFinished", new object[] {
                        id}, this.GetRequestFinishedOperationCompleted, userState);
        }
        
        private void OnGetRequestFinishedOperationCompleted(object arg) {
            if ((this.GetRequestFinishedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetRequestFinishedCompletedEventArgs receives the untyped Results array. Turning
                // it into a RequestFinished happens in that args type, not here.
                this.GetRequestFinishedCompleted(this, new GetRequestFinishedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetSensorTemplates", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public SensorTemplate[] GetSensorTemplates() {
            // Parameterless lookup, like the RI listings. Its result array is cast to
            // SensorTemplate[] and may be null when the response element is nil.
            object[] results = this.Invoke("GetSensorTemplates", new object[0]);
            return ((SensorTemplate[])(results[0]));
        }
        
        public void GetSensorTemplatesAsync() {
            this.GetSensorTemplatesAsync(null);
        }
        
        public void GetSensorTemplatesAsync(object userState) {
            if ((this.GetSensorTemplatesOperationCompleted == null)) {
                this.GetSensorTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSensorTemplatesOperationCompleted);
            }
            // Same Async shape as GetRI_FilesAsync, with its own cached delegate in
            // GetSensorTemplatesOperationCompleted.
            this.InvokeAsync("GetSensorTemplates", new object[0], this.GetSensorTemplatesOperationCompleted, userState);
        }
        
        private void OnGetSensorTemplatesOperationCompleted(object arg) {
            if ((this.GetSensorTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSensorTemplatesCompleted(this, new GetSensorTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The account-scoped operations from here on are called with a blocking Invoke. Each takes
        /// an accountId and returns an array whose element type is fixed by its cast.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetMonitorUsers", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public User[] GetMonitorUsers(System.Guid accountId) {
            // accountId is the only request element. Every GetMonitor operation here sends the
            // same one-Guid request, so only the operation name selects what the server returns.
            object[] results = this.Invoke("GetMonitorUsers", new object[] {
                        accountId});
            return ((User[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetMonitorTransports", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Transport[] GetMonitorTransports(System.Guid accountId) {
            // Result elements are read as Transport, so the server's response schema for this
            // operation must use the element names XmlSerializer expects for that type.
            object[] results = this.Invoke("GetMonitorTransports", new object[] {
                        accountId});
            return ((Transport[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetMonitorDrivers", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Driver[] GetMonitorDrivers(System.Guid accountId) {
            // Same request as GetMonitorTransports with a different operation name. The returned
            // elements are mapped to Driver.
            object[] results = this.Invoke("GetMonitorDrivers", new object[] {
                        accountId});
            return ((Driver[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetMonitorRoutesNotStarted", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Route[] GetMonitorRoutesNotStarted(System.Guid accountId) {
            // This route query and the next one send identical request shapes and use identical
            // casts. Only the operation name tells the server which set of routes to return.
            object[] results = this.Invoke("GetMonitorRoutesNotStarted", new object[] {
                        accountId});
            return ((Route[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetMonitorRoutesInMonitoring", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Route[] GetMonitorRoutesInMonitoring(System.Guid accountId) {
            // Route[] again, so code that reads the result can treat both route queries the same
            // way.
            object[] results = this.Invoke("GetMonitorRoutesInMonitoring", new object[] {
                        accountId});
            return ((Route[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetMonitorEventStates", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Log[] GetMonitorEventStates(System.Guid accountId) {
            // Event states come back as Log records, the same element type that
            // GetLogsByTransportAsReport returns, so one display path can handle both.
            object[] results = this.Invoke("GetMonitorEventStates", new object[] {
                        accountId});
            return ((Log[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetLogsByTransportAsReport", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Log[] GetLogsByTransportAsReport(System.Guid transportId, System.DateTime from, System.DateTime to) {
            // Three parameters in declaration order: transportId, from, to. XmlSerializer writes
            // each DateTime as xs:dateTime according to its Kind: Utc values end in Z, Local
            // values carry the machine's offset, and Unspecified values carry no offset. Mixing
            // kinds therefore changes the time range the server sees.
            object[] results = this.Invoke("GetLogsByTransportAsReport", new object[] {
                        transportId,
                        from,
                        to});
            // Null handling is the same as for the other array results: a nil response element
            // gives null.
            return ((Log[])(results[0]));
        }
        
        /// <summary>
        /// Returns true only for an absolute URL whose host is localhost and whose port is 1024 or
        /// higher. Relative or malformed strings are not handled here and make the Uri constructor
        /// throw.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty strings are answered before the Uri constructor is reached, because
            // constructing a Uri from either would throw instead of returning false.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // Throws UriFormatException for a non-empty string that is not an absolute URI, for
            // example "service.asmx".
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            // Every other host, and any localhost URL on a port below 1024, ends here.
            return false;
        }
    }
}

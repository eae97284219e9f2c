/*
 * Client-side stubs for the monitoring SOAP service. Each public method puts its arguments into an
 * object array in declaration order and passes it, with its own name, to the inherited
 * SoapHttpClientProtocol.Invoke. Invoke serializes a document/literal wrapped request, posts it
 * synchronously and deserializes the reply into an array that holds the return value at index 0
 * and any out values after it, which each method casts back to its declared type. Every method
 * also carries SecurityHeaderValue as a SOAP header, so whatever that member holds at call time
 * goes out with the request. SOAP faults and transport errors surface as exceptions thrown by
 * Invoke.
 */
namespace Renvolix.Monitoring.Core.b2b {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class Api : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// GetServerInfo takes no arguments, so Invoke gets an empty array and the body holds only
        /// an empty wrapper element. The ServerInfo deserialized into results[0] is cast and
        /// returned, and a null there reaches the caller as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetServerInfo", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public ServerInfo GetServerInfo() {
            // This string must stay identical to the C# method name. Invoke looks up the method's
            // SOAP attributes by that name, so renaming only one side makes the call throw before
            // any request is sent.
            object[] results = this.Invoke("GetServerInfo", new object[0]);
            return ((ServerInfo)(results[0]));
        }
        
        /// <summary>
        /// Login, password, workstation id, workstation name and domain travel as elements of the
        /// request body, separately from the SecurityHeader that is attached as well. The reply
        /// carries a User as its return element and message as an out element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/UserLoginDomain", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public User UserLoginDomain(string login, string password, System.Guid workstationId, string workstationName, string domain, out string message) {
            // Values are matched to the wrapped request elements by position, so this array must
            // list the arguments in signature order. Swapping login and password here would
            // compile and swap them on the wire.
            object[] results = this.Invoke("UserLoginDomain", new object[] {
                        login,
                        password,
                        workstationId,
                        workstationName,
                        domain});
            // Out values follow the return value in the result array, so index 1 is message and
            // index 0 is the User. message is assigned before the return, so the caller receives
            // it even when the User in results[0] is null.
            message = ((string)(results[1]));
            return ((User)(results[0]));
        }
        
        /// <summary>
        /// There are no arguments and no return value, and the result array from Invoke is ignored.
        /// A failed logout therefore shows up only as an exception thrown by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/UserLogout", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void UserLogout() {
            this.Invoke("UserLogout", new object[0]);
        }
        
        /// <summary>
        /// The Guid is written in its hyphenated text form inside an accountId element. The reply
        /// is empty, so success is signalled only by Invoke returning without throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/UserChangeAccount", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void UserChangeAccount(System.Guid accountId) {
            this.Invoke("UserChangeAccount", new object[] {
                        accountId});
        }
        
        /// <summary>
        /// The boolean is unboxed from results[0]. Unlike the array-returning calls, a null in that
        /// slot would throw NullReferenceException at the cast instead of reaching the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/UserExistsME", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public bool UserExistsME() {
            object[] results = this.Invoke("UserExistsME", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// If results[0] is null this returns null rather than an empty array, so callers that loop
        /// over the strings need a null check. The cast hands over the deserialized array itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetAllowMaps", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public string[] GetAllowMaps() {
            object[] results = this.Invoke("GetAllowMaps", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// With no arguments, the request body is the same for every caller. Only the
        /// SecurityHeader attached to the call tells one caller's request from another's.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetBalanceInfo", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public BalanceInfo GetBalanceInfo() {
            object[] results = this.Invoke("GetBalanceInfo", new object[0]);
            return ((BalanceInfo)(results[0]));
        }
        
        /// <summary>
        /// activeOnly is written as an xs:boolean, as the text true or false, inside the wrapper
        /// element; the Transport array is read from results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetTransports", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Transport[] GetTransports(bool activeOnly) {
            object[] results = this.Invoke("GetTransports", new object[] {
                        activeOnly});
            return ((Transport[])(results[0]));
        }
        
        /// <summary>
        /// Wrapped element names are taken from the parameter names, so this flag goes out as
        /// hideBlocked while GetTransports sends activeOnly. Renaming a parameter therefore changes
        /// the wire format even though every C# caller still compiles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetAllTransports", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Transport[] GetAllTransports(bool hideBlocked) {
            object[] results = this.Invoke("GetAllTransports", new object[] {
                        hideBlocked});
            return ((Transport[])(results[0]));
        }
        
        /// <summary>
        /// Invoke deserializes results[0] according to this method's declared return type, so the
        /// cast must name the same array type. Changing the return type without changing the cast,
        /// or the reverse, gives an InvalidCastException at run time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetTransportsWithUserPermission", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public TransportWithUserPermission[] GetTransportsWithUserPermission() {
            object[] results = this.Invoke("GetTransportsWithUserPermission", new object[0]);
            return ((TransportWithUserPermission[])(results[0]));
        }
        
        /// <summary>
        /// This parameterless read returns the ObjectWithUserPermission array from results[0]
        /// exactly as deserialized, with no copying or filtering in between.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetObjectWithUserPermission", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public ObjectWithUserPermission[] GetObjectWithUserPermission() {
            object[] results = this.Invoke("GetObjectWithUserPermission", new object[0]);
            return ((ObjectWithUserPermission[])(results[0]));
        }
        
        /// <summary>
        /// The request body is the empty wrapper, and the TransportDevice array comes from
        /// results[0]. SaveTransportDevice and DeleteTransportDevice further down write the same
        /// type and its Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetTransportDevices", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public TransportDevice[] GetTransportDevices() {
            object[] results = this.Invoke("GetTransportDevices", new object[0]);
            return ((TransportDevice[])(results[0]));
        }
        
        /// <summary>
        /// This sends the same empty body as GetTransportDevices and reads the same type. The two
        /// differ only in SOAPAction and wrapper element name, which is all the server has to tell
        /// them apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetAllTransportDevices", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public TransportDevice[] GetAllTransportDevices() {
            object[] results = this.Invoke("GetAllTransportDevices", new object[0]);
            return ((TransportDevice[])(results[0]));
        }
        
        /// <summary>
        /// number and imei go out as two string elements in that order, and the Transport in
        /// results[0] is returned. Because both arguments are strings, exchanging them in the array
        /// would compile and send each value under the other's element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/CreateTransportByNumberIMEI", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Transport CreateTransportByNumberIMEI(string number, string imei) {
            object[] results = this.Invoke("CreateTransportByNumberIMEI", new object[] {
                        number,
                        imei});
            return ((Transport)(results[0]));
        }
        
        /// <summary>
        /// GetObjects and GetAllObjects send empty bodies and both return GeoObject arrays. Only
        /// the operation name selects which result set the server sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetObjects", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public GeoObject[] GetObjects() {
            object[] results = this.Invoke("GetObjects", new object[0]);
            return ((GeoObject[])(results[0]));
        }
        
        /// <summary>
        /// This has the same request and result shape as GetObjects, so switching a caller between
        /// the two changes only which server operation runs, not how the reply is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetAllObjects", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public GeoObject[] GetAllObjects() {
            object[] results = this.Invoke("GetAllObjects", new object[0]);
            return ((GeoObject[])(results[0]));
        }
        
        /// <summary>
        /// The Group array is returned as deserialized; a null in results[0] reaches the caller as
        /// null, not as an empty array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetGroups", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Group[] GetGroups() {
            object[] results = this.Invoke("GetGroups", new object[0]);
            return ((Group[])(results[0]));
        }
        
        /// <summary>
        /// This is the parameterless counterpart of GetGroups with its own SOAPAction; both read a
        /// Group array from results[0], and SaveGroup and DeleteGroup further down write the same
        /// type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetAllGroups", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Group[] GetAllGroups() {
            object[] results = this.Invoke("GetAllGroups", new object[0]);
            return ((Group[])(results[0]));
        }
        
        /// <summary>
        /// The Driver array comes from an empty request. Failures such as a SOAP fault surface as
        /// exceptions from Invoke, not as a null or empty result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetDrivers", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Driver[] GetDrivers() {
            object[] results = this.Invoke("GetDrivers", new object[0]);
            return ((Driver[])(results[0]));
        }
        
        /// <summary>
        /// Returns the Account array from results[0]. GetAccount just below fetches a single
        /// Account by Guid instead, and SaveAccount and DeleteAccount write it back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetAccounts", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Account[] GetAccounts() {
            object[] results = this.Invoke("GetAccounts", new object[0]);
            return ((Account[])(results[0]));
        }
        
        /// <summary>
        /// id is sent as text in the Guid's hyphenated form. A single Account is cast from
        /// results[0], so a null reply value comes back as null rather than throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetAccount", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Account GetAccount(System.Guid id) {
            object[] results = this.Invoke("GetAccount", new object[] {
                        id});
            return ((Account)(results[0]));
        }
        
        /// <summary>
        /// The Workstation array comes from an empty body. GetWorkstationsAllAccounts and
        /// GetWorkstationByKey read the same Workstation type through other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetWorkstations", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Workstation[] GetWorkstations() {
            object[] results = this.Invoke("GetWorkstations", new object[0]);
            return ((Workstation[])(results[0]));
        }
        
        /// <summary>
        /// Same return type as GetWorkstations, but a distinct operation name, so only the server
        /// decides how the two result sets differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetWorkstationsAllAccounts", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Workstation[] GetWorkstationsAllAccounts() {
            object[] results = this.Invoke("GetWorkstationsAllAccounts", new object[0]);
            return ((Workstation[])(results[0]));
        }
        
        /// <summary>
        /// key is a plain string element. The Workstation from results[0] is returned, or null when
        /// that slot is null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetWorkstationByKey", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Workstation GetWorkstationByKey(string key) {
            object[] results = this.Invoke("GetWorkstationByKey", new object[] {
                        key});
            return ((Workstation)(results[0]));
        }
        
        /// <summary>
        /// Returns the User array from results[0]; UserLoginDomain returns the same User type for a
        /// single entry, and SaveUser and DeleteUser write it back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetUsers", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public User[] GetUsers() {
            object[] results = this.Invoke("GetUsers", new object[0]);
            return ((User[])(results[0]));
        }
        
        /// <summary>
        /// GetCategories, GetCategoriesAllAccounts and GetObjectCategories all return Category
        /// arrays from empty requests and differ only by operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetCategories", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Category[] GetCategories() {
            object[] results = this.Invoke("GetCategories", new object[0]);
            return ((Category[])(results[0]));
        }
        
        /// <summary>
        /// This call is parameterless, and its Category array has the same element type as the
        /// other two category reads, so callers can merge or compare the results directly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetCategoriesAllAccounts", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Category[] GetCategoriesAllAccounts() {
            object[] results = this.Invoke("GetCategoriesAllAccounts", new object[0]);
            return ((Category[])(results[0]));
        }
        
        /// <summary>
        /// The Category array is read under the GetObjectCategories operation; as with the other
        /// parameterless calls, the body is just the empty wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetObjectCategories", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Category[] GetObjectCategories() {
            object[] results = this.Invoke("GetObjectCategories", new object[0]);
            return ((Category[])(results[0]));
        }
        
        /// <summary>
        /// The Sensor array comes from an empty request. SaveSensor and DeleteSensor further down
        /// write the same type and remove by its Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetSensors", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Sensor[] GetSensors() {
            object[] results = this.Invoke("GetSensors", new object[0]);
            return ((Sensor[])(results[0]));
        }
        
        /// <summary>
        /// The Device array comes from results[0]; SaveDevice and DeleteDevice are the matching
        /// write calls for the same type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetDevices", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Device[] GetDevices() {
            object[] results = this.Invoke("GetDevices", new object[0]);
            return ((Device[])(results[0]));
        }
        
        /// <summary>
        /// The GpsLabel array comes from an empty body; SaveGpsLabel and DeleteGpsLabel below take
        /// the same type and its Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetGpsLabels", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public GpsLabel[] GetGpsLabels() {
            object[] results = this.Invoke("GetGpsLabels", new object[0]);
            return ((GpsLabel[])(results[0]));
        }
        
        /// <summary>
        /// Returns an Enumeration array from results[0]; SaveEnumeration sends single entries of
        /// the same type back, one per request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetEnumeration", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Enumeration[] GetEnumeration() {
            object[] results = this.Invoke("GetEnumeration", new object[0]);
            return ((Enumeration[])(results[0]));
        }
        
        /// <summary>
        /// GetRoutesBase, GetRoutesInMonitoring and GetRoutesNotStarted all read Route arrays from
        /// empty bodies; only the operation name differs between them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRoutesBase", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Route[] GetRoutesBase() {
            object[] results = this.Invoke("GetRoutesBase", new object[0]);
            return ((Route[])(results[0]));
        }
        
        /// <summary>
        /// Reads a Route array under the GetRoutesInMonitoring operation;
        /// GetRoutesInMonitoringAllAccounts is the variant that also sends a hideBlocked flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRoutesInMonitoring", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Route[] GetRoutesInMonitoring() {
            object[] results = this.Invoke("GetRoutesInMonitoring", new object[0]);
            return ((Route[])(results[0]));
        }
        
        /// <summary>
        /// hideBlocked is sent as an xs:boolean element. The result is the same Route array type as
        /// the parameterless route reads, so the same handling code applies.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRoutesInMonitoringAllAccounts", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Route[] GetRoutesInMonitoringAllAccounts(bool hideBlocked) {
            object[] results = this.Invoke("GetRoutesInMonitoringAllAccounts", new object[] {
                        hideBlocked});
            return ((Route[])(results[0]));
        }
        
        /// <summary>
        /// Returns a Route array from results[0] under its own operation name, with no arguments in
        /// the body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRoutesNotStarted", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Route[] GetRoutesNotStarted() {
            object[] results = this.Invoke("GetRoutesNotStarted", new object[0]);
            return ((Route[])(results[0]));
        }
        
        /// <summary>
        /// from and to are written as xs:dateTime. XmlSerializer writes the offset according to
        /// DateTime.Kind: Z for Utc, the local offset for Local, none for Unspecified. The Kind of
        /// the values passed in therefore affects how the server reads the range. The reply is a
        /// RouteFinished array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRoutesFinished", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public RouteFinished[] GetRoutesFinished(System.DateTime from, System.DateTime to) {
            // from comes before to in this array, matching the signature; reversing them here
            // would send the range back to front without any compile error.
            object[] results = this.Invoke("GetRoutesFinished", new object[] {
                        from,
                        to});
            return ((RouteFinished[])(results[0]));
        }
        
        /// <summary>
        /// routeId is the only argument, and the RoutePoint array for it comes from results[0].
        /// GetRoutePointsByObjectId and GetRoutePointById read the same type by other keys.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRoutePointsByRouteId", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public RoutePoint[] GetRoutePointsByRouteId(System.Guid routeId) {
            object[] results = this.Invoke("GetRoutePointsByRouteId", new object[] {
                        routeId});
            return ((RoutePoint[])(results[0]));
        }
        
        /// <summary>
        /// Returns the same RoutePoint array type as GetRoutePointsByRouteId, but sends an objectId
        /// element under its own operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRoutePointsByObjectId", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public RoutePoint[] GetRoutePointsByObjectId(System.Guid objectId) {
            object[] results = this.Invoke("GetRoutePointsByObjectId", new object[] {
                        objectId});
            return ((RoutePoint[])(results[0]));
        }
        
        /// <summary>
        /// Returns a single RoutePoint looked up by Guid; a null in results[0] passes through to
        /// the caller unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRoutePointById", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public RoutePoint GetRoutePointById(System.Guid id) {
            object[] results = this.Invoke("GetRoutePointById", new object[] {
                        id});
            return ((RoutePoint)(results[0]));
        }
        
        /// <summary>
        /// Sends one routeId Guid and returns the RouteEvent array from results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRouteEvents", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public RouteEvent[] GetRouteEvents(System.Guid routeId) {
            object[] results = this.Invoke("GetRouteEvents", new object[] {
                        routeId});
            return ((RouteEvent[])(results[0]));
        }
        
        /// <summary>
        /// Uses the same one-Guid request shape as GetRouteEvents and returns a RouteObject array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRouteObjects", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public RouteObject[] GetRouteObjects(System.Guid routeId) {
            object[] results = this.Invoke("GetRouteObjects", new object[] {
                        routeId});
            return ((RouteObject[])(results[0]));
        }
        
        /// <summary>
        /// The Partner array comes from an empty body; SavePartner and DeletePartner write back the
        /// same type and remove by its Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetPartners", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Partner[] GetPartners() {
            object[] results = this.Invoke("GetPartners", new object[0]);
            return ((Partner[])(results[0]));
        }
        
        /// <summary>
        /// Returns a Direction array; SaveDirection and DeleteDirection are the matching writes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetDirections", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Direction[] GetDirections() {
            object[] results = this.Invoke("GetDirections", new object[0]);
            return ((Direction[])(results[0]));
        }
        
        /// <summary>
        /// Returns a Client array, whose entries are written back through SaveClient and removed by
        /// Guid through DeleteClient.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetClients", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Client[] GetClients() {
            object[] results = this.Invoke("GetClients", new object[0]);
            return ((Client[])(results[0]));
        }
        
        /// <summary>
        /// Returns a Request array from the GetTaxiRequests operation; SaveRequest and
        /// DeleteRequest use the same Request type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetTaxiRequests", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Request[] GetTaxiRequests() {
            object[] results = this.Invoke("GetTaxiRequests", new object[0]);
            return ((Request[])(results[0]));
        }
        
        /// <summary>
        /// Also returns a Request array, from a separate operation, so callers can handle both
        /// results with the same code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetTaxiNotifyRequests", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Request[] GetTaxiNotifyRequests() {
            object[] results = this.Invoke("GetTaxiNotifyRequests", new object[0]);
            return ((Request[])(results[0]));
        }
        
        /// <summary>
        /// from and to are xs:dateTime elements, as in GetRoutesFinished. type is an EntityType
        /// enum, which XmlSerializer writes as the member's name or its XmlEnum name if one is set,
        /// so renaming an enum member changes what is sent. The reply is a string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRequestFinishedGroups", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public string[] GetRequestFinishedGroups(System.DateTime from, System.DateTime to, EntityType type) {
            object[] results = this.Invoke("GetRequestFinishedGroups", new object[] {
                        from,
                        to,
                        type});
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Returns a UserMessage array from an empty body; SendUserMessage and
        /// UpdateUserMessageRead act on the same type and its Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetAllUserMessages", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public UserMessage[] GetAllUserMessages() {
            object[] results = this.Invoke("GetAllUserMessages", new object[0]);
            return ((UserMessage[])(results[0]));
        }
        
        /// <summary>
        /// active goes out as an xs:boolean, and the Subscriber array comes from results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetSubscribers", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Subscriber[] GetSubscribers(bool active) {
            object[] results = this.Invoke("GetSubscribers", new object[] {
                        active});
            return ((Subscriber[])(results[0]));
        }
        
        /// <summary>
        /// Returns a Scheme array from the GetTransportSchemes operation, sent with an empty body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetTransportSchemes", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Scheme[] GetTransportSchemes() {
            object[] results = this.Invoke("GetTransportSchemes", new object[0]);
            return ((Scheme[])(results[0]));
        }
        
        /// <summary>
        /// Sends a transportId and returns one TransportStatistics object, or null when results[0]
        /// is null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetTransportStatistics", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public TransportStatistics GetTransportStatistics(System.Guid transportId) {
            object[] results = this.Invoke("GetTransportStatistics", new object[] {
                        transportId});
            return ((TransportStatistics)(results[0]));
        }
        
        /// <summary>
        /// Sends a single objectId Guid and returns the Document array from results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetDocuments", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Document[] GetDocuments(System.Guid objectId) {
            object[] results = this.Invoke("GetDocuments", new object[] {
                        objectId});
            return ((Document[])(results[0]));
        }
        
        /// <summary>
        /// Sends a single objectId Guid and returns an ObjectSchedule array. SaveSchedule writes a
        /// different type, Schedule, so the read and write shapes are not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetObjectSchedules", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public ObjectSchedule[] GetObjectSchedules(System.Guid objectId) {
            object[] results = this.Invoke("GetObjectSchedules", new object[] {
                        objectId});
            return ((ObjectSchedule[])(results[0]));
        }
        
        /// <summary>
        /// sensorMapId is the only argument, and the reply is an array of FuelCalibration entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetFuelCalibration", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public FuelCalibration[] GetFuelCalibration(System.Guid sensorMapId) {
            object[] results = this.Invoke("GetFuelCalibration", new object[] {
                        sensorMapId});
            return ((FuelCalibration[])(results[0]));
        }
        
        /// <summary>
        /// entityId is a single Guid, and the History array for it is returned from results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetHistory", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public History[] GetHistory(System.Guid entityId) {
            object[] results = this.Invoke("GetHistory", new object[] {
                        entityId});
            return ((History[])(results[0]));
        }
        
        /// <summary>
        /// date and transportId go out in that order, with date as an xs:dateTime whose offset
        /// depends on its Kind. The long in results[0] is unboxed, so a null there would throw
        /// NullReferenceException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetTransportOdometr", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public long GetTransportOdometr(System.DateTime date, System.Guid transportId) {
            object[] results = this.Invoke("GetTransportOdometr", new object[] {
                        date,
                        transportId});
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Uses the same argument order and unboxing as GetTransportOdometr. results[0] must hold a
        /// boxed long, because unboxing to long accepts no other numeric type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetTransportMotoHours", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public long GetTransportMotoHours(System.DateTime date, System.Guid transportId) {
            object[] results = this.Invoke("GetTransportMotoHours", new object[] {
                        date,
                        transportId});
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// item, lastTO and oldLastTO are sent in that order. Here both TO values are int, while
        /// SaveTransportMotoHours declares them long, so each is written with its own declared
        /// type. Nothing is read back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveTransportOdometr", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void SaveTransportOdometr(TransportOdometr item, int lastTO, int oldLastTO) {
            this.Invoke("SaveTransportOdometr", new object[] {
                        item,
                        lastTO,
                        oldLastTO});
        }
        
        /// <summary>
        /// item comes before the two long values in the array, matching the signature. The void
        /// reply leaves exceptions from Invoke as the only failure signal.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveTransportMotoHours", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void SaveTransportMotoHours(TransportMotoHours item, long lastTO, long oldLastTO) {
            this.Invoke("SaveTransportMotoHours", new object[] {
                        item,
                        lastTO,
                        oldLastTO});
        }
        
        /// <summary>
        /// The Account is serialized into a single item element, and a Guid unboxed from results[0]
        /// is returned. This method does not change the item passed in, so the caller sees only
        /// that Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveAccount", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveAccount(Account item) {
            // Unboxing the Guid throws NullReferenceException if results[0] is null; the same
            // holds for every Save method below that returns a Guid.
            object[] results = this.Invoke("SaveAccount", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Sends a Category as the item element and returns a Guid; GetCategories and
        /// DeleteCategory use the same type and id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveCategory", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveCategory(Category item) {
            object[] results = this.Invoke("SaveCategory", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Serializes a Client into the request and returns the Guid from results[0]; DeleteClient
        /// later takes a Guid of the same type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveClient", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveClient(Client item) {
            object[] results = this.Invoke("SaveClient", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Sends a GeoObject under the element name item and returns the Guid from results[0];
        /// DeleteObject takes a Guid to remove it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveObject", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveObject(GeoObject item) {
            object[] results = this.Invoke("SaveObject", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Besides the Request item, codePrefix is sent as a second string element after it. The
        /// reply is a Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveRequest", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveRequest(Request item, string codePrefix) {
            object[] results = this.Invoke("SaveRequest", new object[] {
                        item,
                        codePrefix});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Sends a RequestFinished item and returns a Guid; GetRequestsFinished reads the same type
        /// back over a date range.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveRequestFinished", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveRequestFinished(RequestFinished item) {
            object[] results = this.Invoke("SaveRequestFinished", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Sends a Route item and returns a Guid; DeleteRoute and FinishRoute act on a route by a
        /// Guid of the same type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveRoute", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveRoute(Route item) {
            object[] results = this.Invoke("SaveRoute", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Serializes a Schedule item and returns the Guid unboxed from results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveSchedule", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveSchedule(Schedule item) {
            object[] results = this.Invoke("SaveSchedule", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Saves one Setting per call and returns its Guid; SaveSattings below sends a whole array
        /// in one request and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveSetting", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveSetting(Setting item) {
            object[] results = this.Invoke("SaveSetting", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// The array is serialized as one items element that holds each Setting in order. An empty
        /// array still produces a request, and no Guids come back, unlike SaveSetting.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveSattings", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void SaveSattings(Setting[] items) {
            // Wrapping items in a new object array matters: a Setting array is itself an object
            // array, so passing it straight to Invoke would spread its entries across separate
            // parameters.
            this.Invoke("SaveSattings", new object[] {
                        items});
        }
        
        /// <summary>
        /// Sends a Transport item and returns a Guid; CreateTransportByNumberIMEI is the other call
        /// here that produces a Transport.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveTransport", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveTransport(Transport item) {
            object[] results = this.Invoke("SaveTransport", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Sends a TransportDevice item and returns a Guid; DeleteTransportDevice removes an entry
        /// by that kind of Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveTransportDevice", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveTransportDevice(TransportDevice item) {
            object[] results = this.Invoke("SaveTransportDevice", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Serializes a User as the single item element; the Guid in the reply is unboxed and
        /// returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveUser", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveUser(User item) {
            object[] results = this.Invoke("SaveUser", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Serializes a Workstation as the single item element; the Guid in the reply is unboxed
        /// and returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveWorkstation", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveWorkstation(Workstation item) {
            object[] results = this.Invoke("SaveWorkstation", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Each Delete call sends one Guid and gets an empty reply, so a refusal on the server side
        /// can reach the caller only as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteAccount", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteAccount(System.Guid id) {
            this.Invoke("DeleteAccount", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends the Category's Guid under the element name id; the reply carries no data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteCategory", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteCategory(System.Guid id) {
            this.Invoke("DeleteCategory", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends the Direction's Guid and ignores the empty result array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteDirection", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteDirection(System.Guid id) {
            this.Invoke("DeleteDirection", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends a Guid only; SaveDriver further down is the matching write for Driver items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteDriver", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteDriver(System.Guid id) {
            this.Invoke("DeleteDriver", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends the GpsLabel's Guid; nothing is read back from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteGpsLabel", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteGpsLabel(System.Guid id) {
            this.Invoke("DeleteGpsLabel", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends a GeoObject's Guid; the reply carries no data, matching the other Delete calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteObject", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteObject(System.Guid id) {
            this.Invoke("DeleteObject", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends a Request's Guid only; SaveRequest earlier returns Guids of this kind.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteRequest", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteRequest(System.Guid id) {
            this.Invoke("DeleteRequest", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends the Route's Guid; nothing is read from the result array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteRoute", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteRoute(System.Guid id) {
            this.Invoke("DeleteRoute", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends a Transport's Guid; the reply is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteTransport", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteTransport(System.Guid id) {
            this.Invoke("DeleteTransport", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends the User's Guid; the reply is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteUser", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteUser(System.Guid id) {
            this.Invoke("DeleteUser", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends a Workstation's Guid; the reply is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteWorkstation", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteWorkstation(System.Guid id) {
            this.Invoke("DeleteWorkstation", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends a Group item and returns the Guid unboxed from results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveGroup", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveGroup(Group item) {
            object[] results = this.Invoke("SaveGroup", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Sends the Group's Guid; the reply carries no data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteGroup", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteGroup(System.Guid id) {
            this.Invoke("DeleteGroup", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends a Client's Guid and ignores the result array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteClient", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteClient(System.Guid id) {
            this.Invoke("DeleteClient", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends a Partner item and returns a Guid; GetPartners reads the same type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SavePartner", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SavePartner(Partner item) {
            object[] results = this.Invoke("SavePartner", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Sends the Partner's Guid; the reply carries no data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeletePartner", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeletePartner(System.Guid id) {
            this.Invoke("DeletePartner", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends a Direction item and returns a Guid that DeleteDirection can take.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveDirection", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveDirection(Direction item) {
            object[] results = this.Invoke("SaveDirection", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Sends a Driver item and returns a Guid that DeleteDriver can take.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveDriver", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveDriver(Driver item) {
            object[] results = this.Invoke("SaveDriver", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Sends a Device item and returns a Guid that DeleteDevice can take.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveDevice", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveDevice(Device item) {
            object[] results = this.Invoke("SaveDevice", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Sends a Device's Guid; nothing comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteDevice", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteDevice(System.Guid id) {
            this.Invoke("DeleteDevice", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends a TransportDevice's Guid; nothing comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteTransportDevice", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteTransportDevice(System.Guid id) {
            this.Invoke("DeleteTransportDevice", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends a Sensor item and returns a Guid that DeleteSensor can take.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveSensor", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveSensor(Sensor item) {
            object[] results = this.Invoke("SaveSensor", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Sends a Sensor's Guid; the reply is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteSensor", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteSensor(System.Guid id) {
            this.Invoke("DeleteSensor", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends a SensorTemplate item and returns the Guid unboxed from results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveSensorTemplate", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveSensorTemplate(SensorTemplate item) {
            object[] results = this.Invoke("SaveSensorTemplate", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Sends a SensorTemplate's Guid; nothing comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/DeleteSensorTemplate", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void DeleteSensorTemplate(System.Guid id) {
            this.Invoke("DeleteSensorTemplate", new object[] {
                        id});
        }
        
        /// <summary>
        /// Sends a GpsLabel item and returns a Guid that DeleteGpsLabel can take.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveGpsLabel", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveGpsLabel(GpsLabel item) {
            object[] results = this.Invoke("SaveGpsLabel", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Sends an Enumeration item and returns the Guid unboxed from results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SaveEnumeration", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SaveEnumeration(Enumeration item) {
            object[] results = this.Invoke("SaveEnumeration", new object[] {
                        item});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Returns a Trash array from an empty request. CancelDelete takes a Guid, the same type
        /// the Delete calls send.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetDeleted", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Trash[] GetDeleted() {
            object[] results = this.Invoke("GetDeleted", new object[0]);
            return ((Trash[])(results[0]));
        }
        
        /// <summary>
        /// Sends one Guid and gets an empty reply, so the only signal that the undo was refused is
        /// an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/CancelDelete", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void CancelDelete(System.Guid id) {
            this.Invoke("CancelDelete", new object[] {
                        id});
        }
        
        /// <summary>
        /// from and to are xs:dateTime values whose offsets follow their Kind; the RequestFinished
        /// array from results[0] is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetRequestsFinished", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public RequestFinished[] GetRequestsFinished(System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetRequestsFinished", new object[] {
                        from,
                        to});
            return ((RequestFinished[])(results[0]));
        }
        
        /// <summary>
        /// text is sent as a single string element; there is no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SendFeedback", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void SendFeedback(string text) {
            this.Invoke("SendFeedback", new object[] {
                        text});
        }
        
        /// <summary>
        /// The UserMessage is serialized whole into the request. Unlike the Save calls, no id comes
        /// back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SendUserMessage", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void SendUserMessage(UserMessage item) {
            this.Invoke("SendUserMessage", new object[] {
                        item});
        }
        
        /// <summary>
        /// Sends the message's Guid under the element name id; the reply is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/UpdateUserMessageRead", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void UpdateUserMessageRead(System.Guid id) {
            this.Invoke("UpdateUserMessageRead", new object[] {
                        id});
        }
        
        /// <summary>
        /// Returns a Log array from an empty body; the other log reads return the same Log type
        /// filtered by time range or key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetEvents", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Log[] GetEvents() {
            object[] results = this.Invoke("GetEvents", new object[0]);
            return ((Log[])(results[0]));
        }
        
        /// <summary>
        /// The long is unboxed from results[0]. It has the same type as the lastId parameter of
        /// GetLogsByLastId, so it can be passed there directly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetLastLogId", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public long GetLastLogId() {
            object[] results = this.Invoke("GetLastLogId", new object[0]);
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// lastId is written as an xs:long element, and a Log array comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetLogsByLastId", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Log[] GetLogsByLastId(long lastId) {
            object[] results = this.Invoke("GetLogsByLastId", new object[] {
                        lastId});
            return ((Log[])(results[0]));
        }
        
        /// <summary>
        /// from comes before to, both as xs:dateTime; the Log array from results[0] is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetLogs", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Log[] GetLogs(System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetLogs", new object[] {
                        from,
                        to});
            return ((Log[])(results[0]));
        }
        
        /// <summary>
        /// transportId is sent first, then from and to. This differs from GetTransportOdometr,
        /// where the date comes before the Guid, so argument order is not uniform across calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetLogsByTransport", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Log[] GetLogsByTransport(System.Guid transportId, System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetLogsByTransport", new object[] {
                        transportId,
                        from,
                        to});
            return ((Log[])(results[0]));
        }
        
        /// <summary>
        /// Uses the same Guid-then-range layout as GetLogsByTransport, keyed by driverId, and
        /// returns a Log array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetLogsByDriver", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Log[] GetLogsByDriver(System.Guid driverId, System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetLogsByDriver", new object[] {
                        driverId,
                        from,
                        to});
            return ((Log[])(results[0]));
        }
        
        /// <summary>
        /// Uses the same Guid-then-range layout, keyed by routeId, and returns a Log array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetLogsByRoute", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Log[] GetLogsByRoute(System.Guid routeId, System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetLogsByRoute", new object[] {
                        routeId,
                        from,
                        to});
            return ((Log[])(results[0]));
        }
        
        /// <summary>
        /// Uses the same Guid-then-range layout, keyed by transportDeviceId, and returns a Log
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetLogsByTransportDevice", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Log[] GetLogsByTransportDevice(System.Guid transportDeviceId, System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetLogsByTransportDevice", new object[] {
                        transportDeviceId,
                        from,
                        to});
            return ((Log[])(results[0]));
        }
        
        /// <summary>
        /// Sends objectId followed by the from and to range and returns an ObjectLog array, a
        /// different element type from the other log reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetObjectLogs", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public ObjectLog[] GetObjectLogs(System.Guid objectId, System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetObjectLogs", new object[] {
                        objectId,
                        from,
                        to});
            return ((ObjectLog[])(results[0]));
        }
        
        /// <summary>
        /// Sends transportId followed by the from and to range and returns a Location array from
        /// results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetLocationsByTransport", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Location[] GetLocationsByTransport(System.Guid transportId, System.DateTime from, System.DateTime to) {
            object[] results = this.Invoke("GetLocationsByTransport", new object[] {
                        transportId,
                        from,
                        to});
            return ((Location[])(results[0]));
        }
        
        /// <summary>
        /// type is an enum written by member name. The four Guid? values and phone follow in
        /// signature order. The returned Guid is unboxed and has the type that UpdateLog and
        /// GetSensorData take as their first argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SetLog", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.Guid SetLog(LogType type, System.Nullable<System.Guid> routeId, System.Nullable<System.Guid> driverId, System.Nullable<System.Guid> transportId, System.Nullable<System.Guid> transportDeviceId, string phone) {
            // Order matters here: routeId, driverId, transportId and transportDeviceId share one
            // type, so mixing them up in this array would compile and send each under the wrong
            // element.
            object[] results = this.Invoke("SetLog", new object[] {
                        type,
                        routeId,
                        driverId,
                        transportId,
                        transportDeviceId,
                        phone});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// id, info and actionDate are sent in that order, and the reply is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/UpdateLog", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void UpdateLog(System.Guid id, string info, System.DateTime actionDate) {
            this.Invoke("UpdateLog", new object[] {
                        id,
                        info,
                        actionDate});
        }
        
        /// <summary>
        /// Sends logId and then actionDate. The string in results[0] is returned, and a null there
        /// passes through the cast unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetSensorData", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public string GetSensorData(System.Guid logId, System.DateTime actionDate) {
            object[] results = this.Invoke("GetSensorData", new object[] {
                        logId,
                        actionDate});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// All five arguments are strings and are matched to elements by position, so title,
        /// identity, phone, command and channel must stay in this order in the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SendCommand", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void SendCommand(string title, string identity, string phone, string command, string channel) {
            this.Invoke("SendCommand", new object[] {
                        title,
                        identity,
                        phone,
                        command,
                        channel});
        }
        
        /// <summary>
        /// Sends routeId and then command. The bool is unboxed from results[0], so a null there
        /// throws NullReferenceException instead of yielding false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/ExecuteCommand", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public bool ExecuteCommand(System.Guid routeId, string command) {
            object[] results = this.Invoke("ExecuteCommand", new object[] {
                        routeId,
                        command});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a single routeId Guid; the reply is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/FinishRoute", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void FinishRoute(System.Guid routeId) {
            this.Invoke("FinishRoute", new object[] {
                        routeId});
        }
        
        /// <summary>
        /// Sends one Guid under the element name id; nothing is read back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/ResolveEventState", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void ResolveEventState(System.Guid id) {
            this.Invoke("ResolveEventState", new object[] {
                        id});
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing; the body is just the empty wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/ResolveEventStateAll", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void ResolveEventStateAll() {
            this.Invoke("ResolveEventStateAll", new object[0]);
        }
        
        /// <summary>
        /// user, message and details are three strings sent by position; the reply is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/SendError", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public void SendError(string user, string message, string details) {
            this.Invoke("SendError", new object[] {
                        user,
                        message,
                        details});
        }
        
        /// <summary>
        /// Sends key as a string element and returns a single Setting, or null when results[0] is
        /// null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetSetting", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Setting GetSetting(string key) {
            object[] results = this.Invoke("GetSetting", new object[] {
                        key});
            return ((Setting)(results[0]));
        }
        
        /// <summary>
        /// Sends userId and returns a Setting array of the same element type that SaveSetting and
        /// SaveSattings write.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetSettingsByUserId", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public Setting[] GetSettingsByUserId(System.Guid userId) {
            object[] results = this.Invoke("GetSettingsByUserId", new object[] {
                        userId});
            return ((Setting[])(results[0]));
        }
        
        /// <summary>
        /// Returns a DateTime array parsed from xs:dateTime text. It has the same type as the dates
        /// parameter of GetCamerasInfo, so it can be passed there directly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetCamerasDates", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public System.DateTime[] GetCamerasDates(System.Guid transportId) {
            object[] results = this.Invoke("GetCamerasDates", new object[] {
                        transportId});
            return ((System.DateTime[])(results[0]));
        }
        
        /// <summary>
        /// transportId is sent first, then the dates array as one dates element with a child per
        /// DateTime. Each DateTime is written with an offset that follows its Kind.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetCamerasInfo", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        public TransportVideo[] GetCamerasInfo(System.Guid transportId, System.DateTime[] dates) {
            object[] results = this.Invoke("GetCamerasInfo", new object[] {
                        transportId,
                        dates});
            return ((TransportVideo[])(results[0]));
        }
        
        /// <summary>
        /// The return element is base64 text that XmlSerializer decodes into the byte array, so the
        /// whole image is held in memory once Invoke returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.example/monitoring/GetImage", RequestNamespace="http://api.example/monitoring", ResponseNamespace="http://api.example/monitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeader("SecurityHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetImage(string cameraIP, string fileName) {
            // cameraIP and fileName are both strings sent by position, so their order in this
            // array must match the signature.
            object[] results = this.Invoke("GetImage", new object[] {
                        cameraIP,
                        fileName});
            return ((byte[])(results[0]));
        }
    }
}

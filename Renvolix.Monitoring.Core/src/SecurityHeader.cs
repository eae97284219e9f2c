namespace Renvolix.Monitoring.Core {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// SOAP header that the Api and Report proxies send with their operations (SoapHeader("SecurityHeaderValue")):
    /// the login and password set by Cache.SetCredentials.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.example/monitoring")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://api.example/monitoring", IsNullable=false)]
    public partial class SecurityHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string loginField;
        
        private string passwordField;
        
        /// <remarks/>
        public string Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
}

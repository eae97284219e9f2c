/*
 * Holds proxy settings in plain properties and builds an IWebProxy from them on request. GetProxy
 * reads the property values at the moment it is called, so any change made after construction
 * shows up in the next proxy it builds.
 */
using System;
using System.Net;

namespace Renvolix.TELRILIX.Monitoring
{
    [Serializable()]
    public class ProxySettings
    {
        private bool _UseProxy;
        private int _AuthType;
        private string _Host;
        private int _Port;
        private string _Login;
        private string _Password;
                
        /// <summary>
        /// Starts with the proxy turned off and with empty strings rather than null. This lets
        /// GetProxy trim Host safely once UseProxy is switched on.
        /// </summary>
        public ProxySettings()
        {
            this.UseProxy = false;
            this.AuthType = 0;
            this.Host = String.Empty;
            this.Port = 0;
            this.Login = String.Empty;
            this.Password = String.Empty;
        }

        public bool UseProxy
        {
            get
            {
                return this._UseProxy;
            }
            set
            {
                this._UseProxy = value;
            }
        }

        public int AuthType
        {
            get
            {
                return this._AuthType;
            }
            set
            {
                this._AuthType = value;
            }
        }

        public string Host
        {
            get
            {
                return this._Host;
            }
            set
            {
                this._Host = value;
            }
        }

        public int Port
        {
            get
            {
                return this._Port;
            }
            set
            {
                this._Port = value;
            }
        }

        public string Login
        {
            get
            {
                return this._Login;
            }
            set
            {
                this._Login = value;
            }
        }

        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                this._Password = value;
            }
        }

        /// <summary>
        /// Returns null whenever UseProxy is false, whatever the other settings hold.
        /// </summary>
        public IWebProxy GetProxy()
        {
            if (!this.UseProxy)
                return null;

            // Trim removes whitespace around the host name. If Host has been set to null, this
            // line throws.
            IWebProxy iProxy = new WebProxy(Host.Trim(), Port);

            // AuthType 1 uses the credentials of the current security context, and 2 uses Login
            // and Password. Any other value leaves the proxy with no credentials.
            if (this.AuthType == 1)
                iProxy.Credentials = CredentialCache.DefaultCredentials;
            else if (this.AuthType == 2)
                iProxy.Credentials = new NetworkCredential(Login, Password);

            return iProxy;
        }
    }
}

/*
 * Forwards address search and reverse geocoding to the search web service through one shared
 * client whose Url and Proxy callers set directly.
 */
using System;
using Renvolix.Monitoring.Core.b2b_search;
using System.Data;
using System.Net;

namespace Renvolix.Monitoring.Core
{
    public class Gis:Singleton<Gis>
    {
        public IWebProxy Proxy
        {
            get { return api.Proxy; }
            set { api.Proxy = value; }
        }
        public Search_API api;
        public Gis()
        {
            api = new Search_API();
            // The timeout is in milliseconds, so this allows five minutes per call.
            api.Timeout = 300000;
        }
        public string Url
        {
            get { return api.Url; }
            set { api.Url = value; }
        }
        public DataSet Search(string address)
        {
            return api.SearchAddress(address, -1);
        }
        public void SearchAsync(string address, Object state)
        {            
            // The state object identifies this request; pass the same object to CanselAsync to
            // cancel it.
            api.SearchAddressAsync(address, -1, state);
        }
        public void CanselAsync(Object state)
        {
            api.CancelAsync(state);
        }
        public DataSet GetAddress(int id)
        {
            return api.GetAddress(id);
        }
        public string GeoCoding(double x, double y, int radius)
        {
            return api.GeoCoding(x, y, radius);
        }       
        
        

    }
}

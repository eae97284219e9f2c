/*
 * Carries a vehicle's details, images, history, logs and installed devices for printing, with a
 * comparer that orders devices by Identity.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Renvolix.Telrilix.Print.Data
{
    public class Transport
    {
        public string Code { get; set; }

        public string Number { get; set; }

        public string Mark { get; set; }

        public string Comment { get; set; }

        public float Fuel { get; set; }

        public string Category { get; set; }

        public string Route { get; set; }

        public string Driver { get; set; }

        public string Object { get; set; }

        public string CreatedBy { get; set; }

        public string ModifiedBy { get; set; }

        public string Location { get; set;}

        public string Status { get; set; }

        public string Type { get; set; }

        public string Group { get; set; }

        public Image Map { get; set; }

        public Image TransportImage { get; set; }

        /// <summary>
        /// Alarm, GsmOff and GpsOff are nullable, so null, not DateTime.MinValue as in Log, marks
        /// an absent time.
        /// </summary>
        public DateTime? Alarm { get; set; }

        public DateTime? GsmOff { get; set; }

        public DateTime? GpsOff { get; set; }

        public List<History> TransportHistory { get; set; }

        public List<Log> Logs { get; set; }
        public List<TransportDevice> TransportDevices { get; set; }
    }

    public class TransportDevice
    {
        public string Comment { get; set; }

        /// <summary>
        /// InstallDate likewise uses null for an unknown installation time.
        /// </summary>
        public DateTime? InstallDate { get; set; }

        public string Version { get; set; }

        public string Identity { get; set; }

        public string Address { get; set; }

        public string Device { get; set; }
    }

    public class TransportDeviceComparer : System.Collections.Generic.IComparer<TransportDevice>
    {
        public int Compare(TransportDevice x, TransportDevice y)
        {
            // Culture-sensitive ascending comparison on Identity; a null Identity on x throws,
            // while a null on y sorts y first.
            return x.Identity.CompareTo(y.Identity);
        }
    }
}

/*
 * Carries one geographic object's details, images, history, documents and points for printing.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Renvolix.Telrilix.Print.Data
{
    public class GeoObject
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string Address { get; set; }

        public int Radius { get; set; }

        /// <summary>
        /// Computed on every read from Radius; it has no setter, so report bindings can only read
        /// it.
        /// </summary>
        public string ControlType
        {
            get
            {
                // Zero radius yields the zone label; any other value, negative included, is
                // spelled out, so 150 gives "Радиус:150м.".
                return Radius == 0 ? "Зона" : "Радиус:" + Radius.ToString() + "м.";
            }
        }

        public string ContactName { get; set; }

        public string ContactCall { get; set; }

        public string ContactPhone { get; set; }

        public string ObjectType { get; set; }

        public string GroupName { get; set; }

        public string Status { get; set; }

        public Image Icon { get; set; }

        public Image Map { get; set; }

        public string CreatedBy { get; set; }

        public string ModifiedBy { get; set; }

        public List<History> ObjectHistory { get; set; }

        public List<Document> Documents { get; set; }

        public List<RoutePoint> Points { get; set; } 
    }
}

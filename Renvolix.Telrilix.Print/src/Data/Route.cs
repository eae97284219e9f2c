/*
 * Models a route with its points, logs and events, and supplies comparers that order events by
 * date and points by route code or by position. PrintControl shows a second preview built from the
 * route only when Logs holds entries. Unlike Request, start and finish times here are plain
 * strings, so no date formatting happens in this class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Renvolix.Telrilix.Print.Data
{
    public class Route
    {
        public string BaseRouteCode { get; set; }

        public string Code { get; set; }

        public string Group { get; set; }

        public string Driver { get; set; }

        public string Type { get; set; }

        public string StartTime { get; set; }

        public string FinishTime { get; set; }

        public string Transport { get; set; }

        public string Category { get; set; }

        public string Workstation { get; set; }

        public string ParentRoute { get; set; }

        public string CreatedBy { get; set; }

        public string ModifiedBy { get; set; }

        public string Status { get; set; }

        public string StateType { get; set; }

        public Image Map { get; set; }

        public Image TransportImage { get; set; }

        public List<History> RouteHistory { get; set; }

        public List<RoutePoint> Points { get; set; }

        public List<Log> Logs { get; set; }

        public List<RouteEvent> Events { get; set; }
    }

    public class RoutePoint
    {
        public String EntryFrom { get; set; }
        public String EntryTo { get; set; }
        public bool On { get; set; }
        public bool Service { get; set; }
        public bool ControlPoint { get; set; }
        public int Order { get; set; }
        public string ObjectCode { get; set; }
        public string ObjectName { get; set; }
        public string RouteCode { get; set; }
        public string State { get; set; }



        /// <summary>
        /// The three Control_ properties turn flags into a printable column: true yields "да",
        /// false an empty cell.
        /// </summary>
        public string Control_On
        {
            get
            {
                return On ? "да" : "";
            }
        }
        public string Control_Service
        {
            get
            {
                return Service ? "да" : "";
            }
        }
        public string Control_Point
        {
            get
            {
                return ControlPoint ? "да" : "";
            }
        }
        /// <summary>
        /// Order is zero-based while the printed number starts at one, so Order 0 shows as "1" and
        /// Order 4 as "5".
        /// </summary>
        public string PointNumber
        {
            get
            {
                return (Order + 1).ToString();
            }
        }
    }

    public class RouteEvent
    {
        public Image Icon { get; set; }
        public DateTime ActionDate { get; set; }
        public string EventType { get; set; }
        public string Impotance { get; set; }
        public string Route { get; set; }
        public string Object { get; set; }
        public string Transport { get; set; }
        public string Location { get; set; }
        public string Address { get; set; }
        public string Info { get; set; }  
    }

    public class RouteEventComparer : System.Collections.Generic.IComparer<RouteEvent>
    {
        public int Compare(RouteEvent x, RouteEvent y)
        {
            // Swapped arguments sort events newest first by ActionDate.
            return y.ActionDate.CompareTo(x.ActionDate);
        }
    }

    public class RoutePointComparer : System.Collections.Generic.IComparer<RoutePoint>
    {
        public int Compare(RoutePoint x, RoutePoint y)
        {
            // Groups points by RouteCode with culture-sensitive ascending comparison; a null code
            // on x throws.
            return x.RouteCode.CompareTo(y.RouteCode);
        }
    }

    public class ObjectPointComparer : System.Collections.Generic.IComparer<RoutePoint>
    {
        public int Compare(RoutePoint x, RoutePoint y)
        {
            // Restores the stored sequence of points, ascending by Order, which matches the
            // numbering of PointNumber.
            return x.Order.CompareTo(y.Order);
        }
    }
}

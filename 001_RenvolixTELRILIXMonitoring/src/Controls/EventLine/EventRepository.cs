using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.EventLine
{
    /// <summary>
    /// The event line of a route row: the cell's value is the route's events, shown in time
    /// order as "time event" items. EventEditViewInfo places each event on the cell's width by
    /// its time, so a click can find the event under the pointer.
    /// </summary>
    public class EventRepository : RepositoryItem
    {
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            IEnumerable<RouteEvent> events = editValue as IEnumerable<RouteEvent>;
            if (events == null)
                return base.GetDisplayText(format, editValue);
            return string.Join("; ", events.OrderBy(e => e.ActionDate)
                .Select(e => e.ActionDate.ToLocalTime().ToString("HH:mm") + " " + Utils.GetEventTypeName(e.EventType)));
        }

        /// <summary>The layout of the events of a cell with the given bounds.</summary>
        public EventEditViewInfo CreateViewInfo(object editValue, Rectangle bounds)
        {
            return new EventEditViewInfo(editValue as IEnumerable<RouteEvent>, bounds);
        }
    }

    /// <summary>Where each event of a cell lies: a mark at its time along the cell's width, in cell coordinates.</summary>
    public class EventEditViewInfo
    {
        private const int MarkWidth = 8;
        private readonly List<KeyValuePair<RouteEvent, Rectangle>> marks = new List<KeyValuePair<RouteEvent, Rectangle>>();

        public EventEditViewInfo(IEnumerable<RouteEvent> events, Rectangle bounds)
        {
            List<RouteEvent> list = events == null ? new List<RouteEvent>() : events.OrderBy(e => e.ActionDate).ToList();
            if (list.Count == 0)
                return;
            DateTime first = list[0].ActionDate, last = list[list.Count - 1].ActionDate;
            double span = Math.Max(1, (last - first).TotalSeconds);
            int width = Math.Max(MarkWidth, bounds.Width - MarkWidth);
            foreach (RouteEvent e in list)
            {
                int x = (int)(width * (e.ActionDate - first).TotalSeconds / span);
                marks.Add(new KeyValuePair<RouteEvent, Rectangle>(e, new Rectangle(x, 0, MarkWidth, bounds.Height)));
            }
        }

        /// <summary>The event under a point of the cell (the latest one where marks overlap), or a hit on no event.</summary>
        public EditHitInfo CalcHitInfo(Point pt)
        {
            for (int i = marks.Count - 1; i >= 0; i--)
                if (marks[i].Value.Contains(pt))
                    return new EventEditHitInfo { HitPoint = pt, RouteEvent = marks[i].Key, RouteEventRect = marks[i].Value };
            return new EventEditHitInfo { HitPoint = pt };
        }
    }

    public class EventEditHitInfo : EditHitInfo
    {
        public RouteEvent RouteEvent { get; set; }
        public Rectangle RouteEventRect { get; set; }
    }
}

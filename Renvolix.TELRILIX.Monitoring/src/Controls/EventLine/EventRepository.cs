using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.EventLine
{
    /// <summary>
    /// The event line of a route row: the cell's value is the route's events, shown in time
    /// order as "time event" items. EventEditViewInfo places each event over its item's text,
    /// so a click can find the event under the pointer.
    /// </summary>
    public class EventRepository : RepositoryItem
    {
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            IEnumerable<RouteEvent> events = editValue as IEnumerable<RouteEvent>;
            if (events == null)
                return base.GetDisplayText(format, editValue);
            return string.Join("; ", events.OrderBy(e => e.ActionDate).Select(Text));
        }

        internal static string Text(RouteEvent e)
        {
            return e.ActionDate.ToLocalTime().ToString("HH:mm") + " " + Utils.GetEventTypeName(e.EventType);
        }

        /// <summary>The layout of the events of a cell with the given bounds.</summary>
        public EventEditViewInfo CreateViewInfo(object editValue, Rectangle bounds)
        {
            return new EventEditViewInfo(editValue as IEnumerable<RouteEvent>, bounds);
        }
    }

    /// <summary>Where each event of a cell lies: over its item of the cell's text, in cell coordinates.</summary>
    public class EventEditViewInfo
    {
        private readonly List<KeyValuePair<RouteEvent, Rectangle>> marks = new List<KeyValuePair<RouteEvent, Rectangle>>();

        public EventEditViewInfo(IEnumerable<RouteEvent> events, Rectangle bounds)
        {
            string text = "";
            int left = 0;
            foreach (RouteEvent e in (events ?? new RouteEvent[0]).OrderBy(e => e.ActionDate))
            {
                text += (text.Length == 0 ? "" : "; ") + EventRepository.Text(e);
                int right = TextRenderer.MeasureText(text, Control.DefaultFont, Size.Empty, TextFormatFlags.NoPadding).Width;
                marks.Add(new KeyValuePair<RouteEvent, Rectangle>(e, new Rectangle(left, 0, right - left, bounds.Height)));
                left = right;
            }
        }

        /// <summary>The event under a point of the cell, or a hit on no event.</summary>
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

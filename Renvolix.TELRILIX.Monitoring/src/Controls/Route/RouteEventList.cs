/*
 * Shows a grid of routes with, for each row, the route code and state, the state of its transport,
 * and a strip of that route's events. The rows are either the single entity given to DataBind or
 * the cache's list of routes in monitoring. Event lists are fetched from the cache once per route
 * Id and kept in a dictionary, and any change to them refits the events column. A one-second timer
 * repaints the rows so the custom-drawn cells pick up fresh transport data. Clicking an event
 * fills and shows a MessageBalloon, whose links open edit dialogs or pass a center-map request on
 * through OnCenterMap. Context menus on the route and transport cells act on CurrentItem, which
 * follows grid focus.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Core;
using Renvolix.TELRILIX.Monitoring.Controls.EventLine;
using Renvolix.TELRILIX.Monitoring.Controls.BaloonPopup;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
    using RouteType = Renvolix.Monitoring.Core.b2b.RouteType;
    using Route = Renvolix.Monitoring.Core.b2b.Route;
    using Transport = Renvolix.Monitoring.Core.b2b.Transport;
    using RouteObject = Renvolix.Monitoring.Core.b2b.RouteObject;

    public partial class RouteEventList : BaseControl
    {
        /// <summary>
        /// Balloon shown over the grid for a clicked event. RouteEventList_Activated replaces it
        /// with a fresh instance, so its two handlers must be attached wherever a new one is
        /// created.
        /// </summary>
        private MessageBalloon bw;

        /// <summary>
        /// Event lists keyed by route Id. An entry is added on first request and no shown code
        /// removes it, so list_ListChanged is attached once per list.
        /// </summary>
        private Dictionary<Guid, IList<RouteEvent>> events = new Dictionary<Guid, IList<RouteEvent>>();
        /// <summary>
        /// Objects of a finished route, loaded the first time a balloon needs them. DataBind resets
        /// this to null so the next finished route loads its own.
        /// </summary>
        private List<RouteObject> routeObjects = null;

        public RouteEventList()
        {
            InitializeComponent();

            bw = new MessageBalloon();
            bw.LinkLabelClicked += new MessageBalloon.LinkLabelEventHandler(bw_LinkLabelClicked);
            bw.OnCenterMap += new MessageBalloon.CenterMapEventHandler(bw_OnCenterMap);

            // The workstation lookup gets its items only if the cache has started at construction
            // time. Otherwise it keeps the design-time type binding with no rows.
            if (Singleton<Cache>.Instance.IsStarted)
                workstationBindingSource.DataSource = Singleton<Cache>.Instance.GetWorkstations();

        }

        protected override void OnLoad(EventArgs e)
        {

            // Raises a selection change with no item on load, so listeners begin from an empty
            // selection before any row is focused.
            OnCommand(CommandEventArgs.SelectedChanged(null));

            base.OnLoad(e);
 
        }

        /// <summary>
        /// When used is true the WorkstationId column is filtered to the current workstation, with
        /// the Guid wrapped in braces as the filter literal. If Program.Workstation is null, any
        /// existing filter is left as it is.
        /// </summary>
        public void UseFilter(bool used)
        {
            if (!used)
                colWorkstationId.ClearFilter();
            else
            {
                if (Program.Workstation != null)
                    colWorkstationId.FilterInfo = new ColumnFilterInfo("[WorkstationId] = {" + Program.Workstation.Id.ToString() + "}");
            }

        }


        public delegate void CenterMapEventHandler(double? x, double? y, Entity entity);

        /// <summary>
        /// Raised when the balloon asks to center the map. It carries the coordinates and the
        /// entity unchanged.
        /// </summary>
        public event CenterMapEventHandler OnCenterMap;
     
        /// <summary>
        /// Returns the cached list for a route, fetching and subscribing to it only on the first
        /// call. For example, the first call for route A queries the cache and adds the entry, and
        /// later calls for A return that same list object.
        /// </summary>
        public IList<RouteEvent> GetEvents(Guid id)
        {
            if (!events.ContainsKey(id))
            {
                CoreBindingList<RouteEvent> list = Singleton<Cache>.Instance.GetRouteEventsByRoute(id);
                list.ListChanged += new ListChangedEventHandler(list_ListChanged);
                events.Add(id, list);
            }
            return events[id];
        }

        /// <summary>
        /// Refits the events column whenever a cached event list changes, so newly added events get
        /// room in the cell.
        /// </summary>
        private void list_ListChanged(object sender, ListChangedEventArgs e)
        {
            colEvent.BestFit();
        }

        /// <summary>
        /// Walks visible row handles 0 to RowCount-1. The as-cast yields null for a row that is not
        /// a RouteEvent, and that null is still added to the list.
        /// </summary>
        public List<RouteEvent> RouteEvents
        {
            get
            {
                List<RouteEvent> list = new List<RouteEvent>();
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    RouteEvent routeEvent = gridView.GetRow(i) as RouteEvent;
                    list.Add(routeEvent);
                }
                return list;
            }
        }

        public override Entity CurrentItem
        {
            get
            {
                return base.CurrentItem;
            }
            set
            {
                // Notifies only when the reference changes. Focus changes and binding-source
                // current changes both set this property, so one row selection raises a single
                // SelectedChanged.
                if (!ReferenceEquals(base.CurrentItem, value))
                {
                    base.CurrentItem = value;
                    OnCommand(CommandEventArgs.SelectedChanged(base.CurrentItem));
                }
            }
        }

        public void ClearDataBind()
        {
            bsRoute.DataSource = null;
        }

        /// <summary>
        /// A non-null item becomes the sole data source. A RouteFinished item also hides the route
        /// and transport columns and the headers, leaving only the events. No shown code makes them
        /// visible again. A null item binds to the cache's routes in monitoring. The reference
        /// comparison skips rebinding, and attaching ListChanged again, when that list is already
        /// the source.
        /// </summary>
        public override void DataBind(Entity item)
        {
            if (item != null)
            {                
                bsRoute.DataSource = item;
                if (item is RouteFinished)
                {
                    colRoute.Visible = false;
                    colTransport.Visible = false;
                    gridView.OptionsView.ShowColumnHeaders = false;
                }

            }                
            else 
                if (bsRoute.DataSource != Singleton<Cache>.Instance.GetRoutesInMonitoring())
                {
                    bsRoute.DataSource = Singleton<Cache>.Instance.GetRoutesInMonitoring();
                    bsRoute.ListChanged += new ListChangedEventHandler(bsRoute_ListChanged);
                }

            colEvent.BestFit();

            // Dropped so that a newly bound finished route does not reuse another route's objects.
            routeObjects = null;
        }

        /// <summary>
        /// When the focused row's item changes, selection listeners are told again so they can
        /// refresh its details. e.NewIndex is a list index, so it is converted to a row handle
        /// before comparing.
        /// </summary>
        void bsRoute_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                if (gridView.FocusedRowHandle == gridView.GetRowHandle(e.NewIndex))
                {
                    OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
                }
            }
        }

        /// <summary>
        /// Only colEvent is filled here, with the route's event list for the EventRepository
        /// editor. The route and transport columns get no value because gridView_CustomDrawCell
        /// paints them. Each row is cast to Entity.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Row != null && e.IsGetData)
            {
                Entity entity = (Entity)e.Row;
                if (e.Column == colEvent)
                {
                    e.Value = GetEvents(entity.Id);
                }
            }
        }

        /// <summary>
        /// Repaints every 1000 ms without reloading data, so the transport colours and texts are
        /// redrawn from current cache objects.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            gridView.InvalidateRows();
        }

        /// <summary>
        /// Left-clicks only. The editor's hit test works in cell-local coordinates, so the point is
        /// shifted by the cell origin. For example, a click at (300, 85) in a cell at (204, 80)
        /// becomes (96, 5).
        /// </summary>
        private void gridView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);
            if (hitInfo == null)
                return;

            GridViewInfo viewInfo = (GridViewInfo)gridView.GetViewInfo();
            if (viewInfo == null)
                return;

            GridCellInfo cinfo = viewInfo.GetGridCellInfo(hitInfo);

            if (cinfo == null || cinfo.Column != colEvent)
                return;

            EventEditViewInfo eInfo = cinfo.ViewInfo as EventEditViewInfo;
            if (eInfo != null)
            {
                Point pt = e.Location;
                pt.Offset(-cinfo.Bounds.X, -cinfo.Bounds.Y);
                
                DevExpress.XtraEditors.ViewInfo.EditHitInfo rInfo = eInfo.CalcHitInfo(pt);

                EventEditHitInfo eeInfo = rInfo as EventEditHitInfo;
                if (eeInfo != null && eeInfo.RouteEvent != null )
                {
                    // The hit event's rectangle comes back in cell coordinates and is shifted back
                    // to grid coordinates to anchor the balloon.
                    Rectangle r = eeInfo.RouteEventRect;
                    r.Offset(cinfo.Bounds.X, cinfo.Bounds.Y);
                    bw.PositionOnTargetControl = r;

                    BindBaloon(eeInfo.RouteEvent);

                    Form activeForm = this.FindForm();
                    if (activeForm != null)
                    {
                        // Removing the handler before adding it keeps exactly one subscription,
                        // however many times events are clicked. Removing a delegate that is not
                        // attached does nothing.
                        activeForm.Activated -= new EventHandler(RouteEventList_Activated);
                        activeForm.Activated += new EventHandler(RouteEventList_Activated);
                    }

                    bw.Show(gridControl);
                }
            }
        }

        /// <summary>
        /// Picks the route from CurrentItem when it is a RouteFinished or a Route. Otherwise it
        /// looks up the event's RouteId among the routes in monitoring. The route point, object and
        /// transport are resolved only when a route was found, so with no route the balloon shows
        /// just the event's own data.
        /// </summary>
        private void BindBaloon(RouteEvent routeEvent)
        {
            Entity route = null;
            if (CurrentItem != null && CurrentItem is RouteFinished)
                route = (RouteFinished)CurrentItem;
            else if (CurrentItem != null && CurrentItem is Route)
                route = (Route)CurrentItem;
            else 
                route = Singleton<Cache>.Instance.GetRoutesInMonitoring().GetByKey(routeEvent.RouteId);

            Transport transport = null;
            RoutePoint routePoint = null;
            if (route != null && routeEvent.RoutePointId != null)
                routePoint = Singleton<Cache>.Instance.GetRoutePointById(routeEvent.RoutePointId);

            object geoObject = null;
            if (route != null && routeEvent.ObjectId != null)
            {
                // An active route resolves the object from the global object list. A finished
                // route searches its own route objects linearly and takes the first one with a
                // matching Id.
                if (route is Route)
                    geoObject = Singleton<Cache>.Instance.GetObjects().GetByKey(routeEvent.ObjectId.Value);
                else if (route is RouteFinished)
                {
                    if (routeObjects == null) routeObjects = new List<RouteObject>(Singleton<Cache>.Instance.GetRouteObjects(route.Id));
                    foreach (RouteObject item in routeObjects)
                    {
                        if (item.Id == routeEvent.ObjectId.Value)
                        {
                            geoObject = item;
                            break;
                        }
                    }
                }
            }

            if (route != null && routeEvent.TransportId != null)
                transport = Singleton<Cache>.Instance.GetTransports(true).GetByKey(routeEvent.TransportId);

            bw.RouteEvent = routeEvent;
            bw.RoutePoint = routePoint;
            bw.Route = route;
            bw.Transport = transport;

            bw.X = routeEvent.X;
            bw.Y = routeEvent.Y;
            bw.Info = routeEvent.Info;
            // Passed through an as-cast, so a value that is not an Entity becomes null.
            bw.GeoObject = geoObject as Entity;

            
        }

        /// <summary>
        /// If the balloon is visible when the owning form becomes active, it is closed and
        /// replaced. Handlers are detached first so the closed instance no longer calls back into
        /// this control.
        /// </summary>
        void RouteEventList_Activated(object sender, EventArgs e)
        {
            Console.WriteLine("RouteEventList_Activated");

            if (bw.Visible)
            { 
                bw.LinkLabelClicked -= new MessageBalloon.LinkLabelEventHandler(bw_LinkLabelClicked);
                bw.OnCenterMap -= new MessageBalloon.CenterMapEventHandler(bw_OnCenterMap);

                bw.Close();

                bw = new MessageBalloon();
                bw.LinkLabelClicked += new MessageBalloon.LinkLabelEventHandler(bw_LinkLabelClicked);
                bw.OnCenterMap += new MessageBalloon.CenterMapEventHandler(bw_OnCenterMap);
            }

        }

        /// <summary>
        /// Every link opens a modal dialog owned by Cache.AppInstance. For ObjectInfo, a null
        /// entity is ignored and the editor depends on whether the entity is a GeoObject or a
        /// RouteObject. RouteInfo picks the finished-route editor only for a RouteFinished and
        /// otherwise uses RouteEdit. TransportInfo passes the entity through as it is.
        /// </summary>
        void bw_LinkLabelClicked(MessageBalloon.LabelLinkType linkType, Entity entity)
        {
            switch (linkType)
            {
                case MessageBalloon.LabelLinkType.ObjectInfo:
                    if (entity != null)
                    {
                        if (entity is GeoObject)
                            new DialogForm(new Renvolix.TELRILIX.Monitoring.Controls.Object.ObjectEdit(), entity).ShowDialog(Cache.AppInstance);
                        else if (entity is RouteObject)
                            new DialogForm(new RouteObjectEdit(), entity).ShowDialog(Cache.AppInstance);
                    }

                    break;

                case MessageBalloon.LabelLinkType.RouteInfo:
                    if (entity is RouteFinished)
                        new DialogForm(new RouteFinishedEdit(), entity).ShowDialog(Cache.AppInstance);
                    else
                        new DialogForm(new RouteEdit(), entity).ShowDialog(Cache.AppInstance);

                    break;

                case MessageBalloon.LabelLinkType.TransportInfo:
                    new DialogForm(new Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportEdit(), entity).ShowDialog(Cache.AppInstance);

                    break;

                default:
                    break;
            }
        }

        private void bw_OnCenterMap(double? x, double? y, Entity entity)
        {
            if (OnCenterMap != null)
                OnCenterMap(x, y, entity);
        }

        /// <summary>
        /// Custom painting applies only to rows whose object is a Route, and only to the route and
        /// transport columns. Setting Handled suppresses the grid's default text for those cells.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (gridView.GetRow(e.RowHandle) is Route)
            {
                Route route =  (Route)gridView.GetRow(e.RowHandle);

                Transport transport = null;
                if (route != null && route.TransportId != null)
                    transport = Singleton<Cache>.Instance.GetTransports(true).GetByKey(route.TransportId.Value);

                string state = "";
                if (route != null && e.Column == colRoute)
                {
                    // Registered and Executing fill white, Suspend fills light gray, and Prepared,
                    // Finished and Deleted fill light green. Any other state gets no fill.
                    switch (route.State)
                    {
                        case RouteState.Registered:
                        case RouteState.Executing:
                            e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                            break;
                        case RouteState.Suspend:
                            e.Graphics.FillRectangle(Brushes.LightGray, e.Bounds);
                            break;
                        case RouteState.Prepared:
                        case RouteState.Finished:
                        case RouteState.Deleted:
                            e.Graphics.FillRectangle(Brushes.LightGreen, e.Bounds);
                            break;
                    }

                    state = Renvolix.TELRILIX.Monitoring.Controls.Utils.GetRouteState(route.State);
                    
                    // The cell is split into thirds. With the 40-pixel row height, i is 13, so the
                    // bold code starts at the top and the state text starts 13 pixels down.
                    int i = e.Bounds.Height / 3;

                    System.Drawing.Font font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Bold);
                    System.Drawing.Brush brush = new SolidBrush(Color.Black);

                    string s1 = TrimString(route.Code, e.Graphics, font, brush, e.Bounds);
                    string s2 = TrimString(state, e.Graphics, e.Appearance.Font, brush, e.Bounds);

                    e.Graphics.DrawString(s1, font, brush, new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, i));
                    e.Graphics.DrawString(state, e.Appearance.Font, brush, new Rectangle(e.Bounds.X, e.Bounds.Y + i, e.Bounds.Width, 2 * i));
                    font.Dispose();
                    brush.Dispose();
                    e.Handled = true;
                }

                // Red means the transport has an alarm. Yellow means it has no location or an
                // invalid one. Otherwise the cell is white.
                if (transport != null && e.Column == colTransport)
                {
                    if (transport.Alarm != null)
                        e.Graphics.FillRectangle(Brushes.Red, e.Bounds);
                    else if (transport.CurrentLocation == null)
                        e.Graphics.FillRectangle(Brushes.Yellow, e.Bounds);
                    else if (!transport.CurrentLocation.Valid)
                        e.Graphics.FillRectangle(Brushes.Yellow, e.Bounds);
                    else
                        e.Graphics.FillRectangle(Brushes.White, e.Bounds);

                    int i = e.Bounds.Height / 3;

                    // The font and brush are made per painted cell and disposed after drawing,
                    // because this runs for every visible cell on each timer repaint.
                    System.Drawing.Font font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Bold);
                    System.Drawing.Brush brush = new SolidBrush(Color.Black);

                    string s1 = TrimString(transport.Number, e.Graphics, font, brush, e.Bounds);
                    string s2 = "";
                    string s3 = "";
                    if (transport.CurrentLocation != null)
                        s2 = TrimString(transport.CurrentLocation.Address, e.Graphics, e.Appearance.Font, brush, e.Bounds);
                    // The third line shows the speed and the GPS time converted to local time as
                    // HH:mm:ss.
                    if (transport.CurrentLocation != null)
                        s3 = TrimString(string.Format("{0}км/ч, {1}", transport.CurrentLocation.Speed, transport.CurrentLocation.GpsDate.ToLocalTime().ToString("HH:mm:ss")), e.Graphics, e.Appearance.Font, brush, e.Bounds);

                    e.Graphics.DrawString(s1, font, brush, new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, i));
                    e.Graphics.DrawString(s2, e.Appearance.Font, brush, new Rectangle(e.Bounds.X, e.Bounds.Y + i, e.Bounds.Width, 2 * i));
                    e.Graphics.DrawString(s3, e.Appearance.Font, brush, new Rectangle(e.Bounds.X, e.Bounds.Y + 2 * i, e.Bounds.Width, 3 * i));
                    font.Dispose();
                    brush.Dispose();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Drops one trailing character at a time and appends an ellipsis until the measured width
        /// fits. For example, "ABCDEFG" becomes "ABCDEF...", then "ABCDE...", and so on. Once text
        /// is empty the loop stops and returns "..." even if it still does not fit.
        /// </summary>
        private string TrimString(string text, Graphics graphics, Font font, Brush brush, Rectangle bounds)
        {
            string result = text;
            while (graphics.MeasureString(result, font).Width > bounds.Size.Width)
            {
                if (text.Length < 1)
                    break;
                text = text.Substring(0, text.Length - 1);
                result = text + "...";
            }
            return result;
        }

        /// <summary>
        /// Menus open only over a data cell. Finishing is enabled only for an executing route of
        /// transport type. Revoking is enabled only when the route's transport has an alarm.
        /// </summary>
        private void gridView_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            if (e.HitInfo.InRow && e.HitInfo.InRowCell)
            {
                if (e.HitInfo.Column == colRoute)
                {                                        
                    btnFinishRoute.Enabled = CurrentRoute != null && CurrentRoute.Type == RouteType.Transport && CurrentRoute.State == RouteState.Executing;
                    popupMenuRoute.ShowPopup(gridView.GridControl.PointToScreen(e.Point));
                }
                else if (e.HitInfo.Column == colTransport)
                {                    
                    btnAlarmRevoke.Enabled = CurrentTransport != null && CurrentTransport.Alarm != null;
                    popupMenuTransport.ShowPopup(gridView.GridControl.PointToScreen(e.Point));
                }
            }
        }

        private Route CurrentRoute
        {
            get
            {
                return CurrentItem as Route;
            }
        }

        /// <summary>
        /// Looked up in the cache on every access through the current route's TransportId. It is
        /// null when no route is current or the route has no transport.
        /// </summary>
        private Transport CurrentTransport
        {
            get
            {
                if (CurrentRoute != null && CurrentRoute.TransportId != null)
                    return Singleton<Cache>.Instance.GetTransports(true).GetByKey(CurrentRoute.TransportId.Value);
                else return null;
            }
        }

        private void btnFinishRoute_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Вызывает завершение маршрута
            if (CurrentRoute == null) return;

            
            // The route code fills the {0} placeholder. The route is finished only after the user
            // confirms.
            if (ShowConfirmation("Маршрут <{0}> будет остановлен. Продолжить?", CurrentRoute.Code))
                Singleton<Cache>.Instance.FinishRoute(CurrentRoute);
        }

        private void btnShowRoute_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentRoute != null)
                new DialogForm(new RouteEdit(), CurrentRoute).ShowDialog(Cache.AppInstance);
        }

        private void btnShowTransport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentTransport != null)
                new DialogForm(new Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportEdit(), CurrentTransport).ShowDialog(Cache.AppInstance);
        }

        /// <summary>
        /// Sends the command keyed by the route Id. A false result is reported as the command not
        /// being configured on the device.
        /// </summary>
        private void btnAlarmRevoke_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentRoute != null)
            {
                if (Singleton<Cache>.Instance.ExecuteCommand(CurrentRoute.Id, "alarmrevoke"))
                    ShowInfo("Команда на снятие тревоги отправлена");
                else ShowInfo("Команда не отправлена, т.к. она не указана в устройстве");
            }
        }

        #region Events

        /// <summary>
        /// Clears the current item when two or more rows are selected or no row is focused (a
        /// negative handle). Otherwise the focused row is cast to Entity.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CurrentItem = gridView.SelectedRowsCount >= 2 || gridView.FocusedRowHandle < 0 ? null : (Entity)gridView.GetRow(gridView.FocusedRowHandle);
        }

        private void bsRoute_CurrentChanged(object sender, EventArgs e)
        {
            // Applies the same rule as focus changes, but takes the item from the binding source's
            // Current.
            CurrentItem = (gridView.SelectedRowsCount <= 1 && gridView.FocusedRowHandle >= 0) ? bsRoute.Current as Entity : null;
        }


        #endregion

        /// <summary>
        /// Refits the events column whenever rows are added or removed.
        /// </summary>
        private void gridView_RowCountChanged(object sender, EventArgs e)
        {
            colEvent.BestFit();
        }

    }
}

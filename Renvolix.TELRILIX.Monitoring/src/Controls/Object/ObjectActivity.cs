/*
 * Shows one GeoObject as a map, an info panel and an event log list, and keeps all three in step.
 * DataBind is the entry point: it passes the object to the info panel and the log list, derives
 * the object's IPInside and Zazhiganie sensor flags from its linked transport, and centers and
 * selects the object's and transport's markers. While the cache is started, its object and
 * transport list events move the map or refresh those flags for the bound item. FillTrace rebuilds
 * the "Trace" layer from the log list's rows and runs on log list commands, on trace toggles and
 * on trace color changes. It relies on the layer that the constructor inserts only when the cache
 * is already started.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using LLocation = Renvolix.Monitoring.Core.b2b.Location;
using GTransport = Renvolix.Monitoring.Core.b2b.Transport;
using Renvolix.Locator.TrackMan;
using Renvolix.Monitoring.Reports;
using GMap.NET;
using Renvolix.TELRILIX.Monitoring.Controls.Object.Info;

namespace Renvolix.TELRILIX.Monitoring.Controls.Object
{
	public class ObjectActivity : BaseControl
	{
		/// <summary>
		/// Marker of the currently bound object, looked up again or created on each DataBind call.
		/// </summary>
		MapMarker markerObject = null;
		private InfoObjectFord infoObjectFord1;
		private Renvolix.TELRILIX.Monitoring.Controls.Log.LogList objectLogList1;
		private DevExpress.XtraEditors.SplitterControl splitterControl1;
		internal Map.MapView mapView1;
		private Panel panel1;

		public ObjectActivity()
		{
			InitializeComponent();
			// Cache access and event wiring are skipped in the designer, so the control can open
			// there without a running cache.
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			{
				mapView1.btnObjectCenter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				if (Singleton<Cache>.Instance.IsStarted)
				{
					// The trace layer goes in at index 0, beneath the map's other layers, and
					// FillTrace finds it by the "Trace" key.
					mapView1.InsertLayer(0, new GMap.NET.TraceLayer(mapView1.MainMap, "Trace"));
					mapView1.MainMap["Trace"].Visible = this.mapView1.btnShowTrace.Down;
					mapView1.btnTransportCenter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

					Singleton<Cache>.Instance.GetObjects().ListChanged += new ListChangedEventHandler(ObjectActivity_ListChanged);
					Singleton<Cache>.Instance.GetTransports(true).ListChanged += new ListChangedEventHandler(TransportListChanged);
				}
				// This is a static event, so the handler is removed again in Dispose.
				Map.MapView.TraceColorChanged += new EventHandler(MapView1_TraceColorChanged);
				mapView1.UpdateSlider();
			}
		}

		void MapView1_TraceColorChanged(object sender, EventArgs e)
		{
			FillTrace();
		}

		void TransportListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged)
			{
				// The event index points into the same transport list that raised it, so the
				// changed transport is read back by position.
				GTransport transport = Singleton<Cache>.Instance.GetTransports(true)[e.NewIndex];
				if (CurrentItem != null && ((GeoObject)CurrentItem).TransportId == transport.Id)
				{
					// A transport counts as present only if its last location is under three
					// minutes old; a fix from 2.5 minutes ago sets IPInside, while one from 4
					// minutes ago clears it.
					if (transport != null &&
						transport.CurrentLocation != null &&
						DateTime.UtcNow.Subtract(transport.CurrentLocation.ActionDate).TotalMinutes < 3)
						((GeoObject)CurrentItem).Sensor |= GeoObjectSensor.IPInside;
					else
						((GeoObject)CurrentItem).Sensor &= ~GeoObjectSensor.IPInside;

					// The flag follows bit 0x8000 of the location's Sensors mask and is cleared
					// when there is no current location.
					if (transport.CurrentLocation != null && (transport.CurrentLocation.Sensors & 0x8000) > 0)
						((GeoObject)CurrentItem).Sensor |= GeoObjectSensor.Zazhiganie;
					else
						((GeoObject)CurrentItem).Sensor &= ~GeoObjectSensor.Zazhiganie;

					// The info panel is rebound so that the changed flags are shown.
					infoObjectFord1.SetCommand(CommandEventArgs.DataBind(CurrentItem));
				}
			}
		}

		void ObjectActivity_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged)
			{
				GeoObject item = Singleton<Cache>.Instance.GetObjects()[e.NewIndex];
				// Only a change to the bound object moves the map, and latitude comes from Y and
				// longitude from X.
				if (CurrentItem != null && CurrentItem.Id == item.Id)
					mapView1.MainMap.CurrentPosition = new PointLatLng(item.Y, item.X);
			}

		}

		public override void DataBind(Renvolix.Monitoring.Core.b2b.Entity item)
		{
			GeoObject obj = item as GeoObject;
			if (obj != null)
			{
				// Sensor flags are refreshed only for objects that have a linked transport;
				// objects without one keep their existing flags.
				if (obj.TransportId.HasValue)
				{
					GTransport transport = Singleton<Cache>.Instance.GetTransports(true).GetByKey(obj.TransportId.Value);
					if (transport != null &&
						transport.CurrentLocation != null &&
						DateTime.UtcNow.Subtract(transport.CurrentLocation.ActionDate).TotalMinutes < 3)
						((GeoObject)CurrentItem).Sensor |= GeoObjectSensor.IPInside;
					else
						((GeoObject)CurrentItem).Sensor &= ~GeoObjectSensor.IPInside;

					if (transport != null && transport.CurrentLocation != null && (transport.CurrentLocation.Sensors & 0x8000) > 0)
						((GeoObject)CurrentItem).Sensor |= GeoObjectSensor.Zazhiganie;
					else
						((GeoObject)CurrentItem).Sensor &= ~GeoObjectSensor.Zazhiganie;
				}
				infoObjectFord1.SetCommand(CommandEventArgs.DataBind(obj));
				objectLogList1.SetCommand(CommandEventArgs.DataBind(item));

				markerObject = mapView1.Objects.GetById(item.Id);
				// An existing marker that isn't selected yet sets the center. Otherwise the
				// object's coordinates are used, but only when both are nonzero, so (0, 0) leaves
				// the map where it is.
				if (markerObject != null && !markerObject.IsSelected)
					mapView1.MainMap.CurrentPosition = markerObject.Position;
				else if (obj.X != 0 && obj.Y != 0)
					mapView1.MainMap.CurrentPosition = new PointLatLng(obj.Y, obj.X);

				// The selection is cleared before the marker is found or created, so only this
				// object ends up selected.
				mapView1.Objects.ClearSelection();
				if (markerObject == null)
				{
					markerObject = Utils.CreateMarkerObject(obj, mapView1, Utils.GetObjectImages().Images[obj.Icon], false);
				}
				// If the marker is already in the objects collection and the object has a
				// non-empty id, no current marker is needed; otherwise the marker built by
				// DataBind becomes the current marker.
				mapView1.MainMap.CurrentMarker = (obj.Id != Guid.Empty && mapView1.Objects.Markers.Contains(markerObject)) ? null : markerObject;
				markerObject.IsSelected = true;

				mapView1.Transports.ClearSelection();
				if (obj.TransportId.HasValue)
				{
					MapMarker transportMarker = mapView1.Transports.GetById(obj.TransportId.Value);
					if (transportMarker != null)
						transportMarker.IsSelected = true;
				}
				mapView1.MainMap.Invalidate(false);
			}
		}

		private void FillTrace()
		{
			TraceLayer trace = (TraceLayer)mapView1.MainMap["Trace"];
			// Layer state is reset before the markers are rebuilt, so repeated calls never pile up
			// markers.
			trace.SpeedLine = true;
			trace.ToolTip = string.Empty;
			trace.Markers.Clear();
			trace.traceColor = new GMap.NET.TraceSpeedColor(
				mapView1.slider.OneValue,
				mapView1.slider.TwoValue,
				mapView1.slider.ThreeValue,
				mapView1.slider.OneColor,
				mapView1.slider.TwoColor,
				mapView1.slider.ThreeColor,
				mapView1.slider.AnotherColor);

			TrackAlgorithm algoritm = new TrackAlgorithm();
			List<IGpsLocation> locations = new List<IGpsLocation>();
			if (objectLogList1.bsLog.List != null)
			{
				List<Renvolix.Monitoring.Core.b2b.Log> logs = new List<Renvolix.Monitoring.Core.b2b.Log>();
				// A log is kept when it has a location that is valid, or is an "lbs" channel fix
				// with LBS display on. With trace images off, it must also be a Location log, or
				// an LBS log with LBS display on.
				foreach (Renvolix.Monitoring.Core.b2b.Log log in objectLogList1.bsLog.List)
					if (log.Location != null &&
					  (log.Location.Valid ||
						(log.Channel == "lbs" && this.mapView1.btnShowLbsLocation.Down)) &&
						(this.mapView1.btnVisbileTraceImage.Down || (!this.mapView1.btnVisbileTraceImage.Down && (log.Type == LogType.Location || (log.Type == LogType.LBS) && this.mapView1.btnShowLbsLocation.Down))))
						logs.Add(log);
				// Sorting by location date makes the first and last markers the start and end of
				// the trace.
				logs.Sort(new LogByLocationDateComparer());

				foreach (Renvolix.Monitoring.Core.b2b.Log log in logs)
				{
					if (log.Location != null)
						locations.Add(log.Location);

					MapMarker marker = new MapMarker(log.Id, string.Format("{0} ({1} км/ч)",
						log.Location.ActionDate.ToLocalTime(),
						log.Location.Speed),
						new GMap.NET.PointLatLng(log.Location.Y, log.Location.X));
					marker.Speed = log.Location.Speed;
					marker.MaxSpeed = log.Location.MaxSpeed;
					marker.ToolTip = string.Format("{0} ({1} {2} км/ч)",
						log.Location.ActionDate.ToLocalTime(),
						Utils.GetEventTypeName(log.Type),
						log.Location.Speed);
					// Event logs get their own icon, their info text in the tooltip and a 16px
					// marker. Plain location and LBS points are drawn at 8px.
					if (log.Type != LogType.Location && log.Type != LogType.LBS)
					{
						marker.Image = Utils.GetIconLog(log.Type, log.Importance);
						marker.Radius = log.Location.Radius;
						marker.ToolTip = string.Format("{0} ({1} {2})",
							log.Location.ActionDate.ToLocalTime(), Utils.GetEventTypeName(log.Type), log.Info);
						marker.Size = new GMap.NET.Size(16, 16);
					}
					else
					{
						marker.Radius = log.Location.Radius;
						marker.Size = new GMap.NET.Size(8, 8);
					}
					trace.Markers.Add(marker);
					marker.UpdateLocalPosition(mapView1.MainMap);
				}

				// Start and end images are set only with at least two points, so a single point
				// keeps its own image.
				if (trace.Markers.Count > 1)
				{
					trace.Markers[0].Image = Properties.Resources.A;
					trace.Markers[trace.Markers.Count - 1].Image = Properties.Resources.B;
				}
			}

			IList<Track> trackList = algoritm.GetTracks(locations, false, 0, false, true, false,
					 null, null, false, false, true, true);
			// Track distances are summed and divided by 1000 for the kilometre tooltip; for
			// example, 12345 becomes "12.3".
			double d = 0;
			foreach (Track track in trackList)
				d += track.Distance;

			trace.ToolTip = string.Format("Дистанция: {0:0.0} км.", d / 1000);
			mapView1.MainMap.Invalidate(false);
		}

		private void logList1_Command(object sender, CommandEventArgs e)
		{
			FillTrace();
		}

		private void mapView1_ShowTraceChanged(object sender, EventArgs e)
		{
			FillTrace();
			// Visibility is set after FillTrace, so the layer is always filled before it is shown
			// and fitted into view.
			mapView1.MainMap["Trace"].Visible = this.mapView1.btnShowTrace.Down;
			if (this.mapView1.btnShowTrace.Down)
				mapView1.MainMap.ZoomAndCenterLayer("Trace");
			mapView1.MainMap.Invalidate(false);
		}

		/// <summary>
		/// For route, geo and transport entities, the center comes from the entity; for any other
		/// entity, the x and y passed in are used, and the trace is switched on if it is off.
		/// </summary>
		public void OnCenterMap(double? x, double? y, Renvolix.Monitoring.Core.b2b.Entity entity)
		{
			if (entity is RouteObject)
			{
				RouteObject routeObject = (RouteObject)entity;
				x = routeObject.X;
				y = routeObject.Y;
			}
			else if (entity is GeoObject)
			{
				GeoObject geoObject = (GeoObject)entity;
				x = geoObject.X;
				y = geoObject.Y;
			}
			else if (entity is GTransport)
			{
				GTransport transport = (GTransport)entity;
				if (transport.CurrentLocation != null)
				{
					mapView1.MainMap.CurrentPosition = new PointLatLng(transport.CurrentLocation.X, transport.CurrentLocation.Y);
					x = transport.CurrentLocation.X;
					y = transport.CurrentLocation.Y;
				}
			}
			else
			{
				if (!mapView1.btnShowTrace.Down)
				{
					// The zoom is saved before the trace is switched on and restored afterwards,
					// so the user's zoom level survives the toggle.
					int zoom = mapView1.MainMap.Zoom;
					mapView1.btnShowTrace.Down = true;
					mapView1.MainMap.Zoom = zoom;
				}
			}

			// PointLatLng takes latitude first, so y goes before x.
			if (x.HasValue && y.HasValue)
				mapView1.MainMap.CurrentPosition = new PointLatLng(y.Value, x.Value);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Removing the handler from the static event stops it from reaching this control after
			// disposal.
			if (disposing)
				Map.MapView.TraceColorChanged -= MapView1_TraceColorChanged;
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Renvolix.TELRILIX.Monitoring.Controls.Object.ObjectActivity));
			this.infoObjectFord1 = new Renvolix.TELRILIX.Monitoring.Controls.Object.Info.InfoObjectFord();
			this.objectLogList1 = new Renvolix.TELRILIX.Monitoring.Controls.Log.LogList();
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.mapView1 = new Renvolix.TELRILIX.Monitoring.Controls.Map.MapView();
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageStatus
			// 
			this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
			// 
			// infoObjectFord1
			// 
			this.infoObjectFord1.CanDelete = false;
			this.infoObjectFord1.CurrentItem = null;
			this.infoObjectFord1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infoObjectFord1.EditMode = false;
			this.infoObjectFord1.IsActive = false;
			this.infoObjectFord1.IsWindow = false;
			this.infoObjectFord1.Location = new System.Drawing.Point(2, 0);
			this.infoObjectFord1.Name = "infoObjectFord1";
			this.infoObjectFord1.ReadOnly = false;
			this.infoObjectFord1.Size = new System.Drawing.Size(214, 609);
			this.infoObjectFord1.TabIndex = 0;
			this.infoObjectFord1.Title = null;
			// 
			// objectLogList1
			// 
			this.objectLogList1.CanDelete = false;
			this.objectLogList1.CurrentItem = null;
			this.objectLogList1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.objectLogList1.EditMode = false;
			this.objectLogList1.IsActive = false;
			this.objectLogList1.IsWindow = false;
			this.objectLogList1.Location = new System.Drawing.Point(0, 614);
			this.objectLogList1.Name = "objectLogList1";
			this.objectLogList1.ReadOnly = false;
			this.objectLogList1.Size = new System.Drawing.Size(1036, 182);
			this.objectLogList1.TabIndex = 1;
			this.objectLogList1.Title = null;
			this.objectLogList1.OnCenterMap += new Renvolix.TELRILIX.Monitoring.Controls.Route.RouteEventList.CenterMapEventHandler(this.OnCenterMap);
			this.objectLogList1.Command += new EventHandler<Renvolix.Monitoring.Core.CommandEventArgs>(this.logList1_Command);
			// 
			// splitterControl1
			// 
			this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterControl1.Location = new System.Drawing.Point(0, 609);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new System.Drawing.Size(1036, 5);
			this.splitterControl1.TabIndex = 3;
			this.splitterControl1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.infoObjectFord1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(820, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.panel1.Size = new System.Drawing.Size(216, 609);
			this.panel1.TabIndex = 6;
			// 
			// mapView1
			// 
			this.mapView1.AutoSearch = false;
			this.mapView1.CanDelete = false;
			this.mapView1.CurrentItem = null;
			this.mapView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mapView1.EditMode = false;
			this.mapView1.IsActive = false;
			this.mapView1.IsWindow = false;
			this.mapView1.Location = new System.Drawing.Point(0, 0);
			this.mapView1.Name = "mapView1";
			this.mapView1.ReadOnly = false;
			this.mapView1.ShowObjects = true;
			this.mapView1.ShowRouteTrace = false;
			this.mapView1.ShowTransports = true;
			this.mapView1.ShowTransportTrace = true;
			this.mapView1.ShowTransportTraceInfo = true;
			this.mapView1.ShowZones = false;
			this.mapView1.Size = new System.Drawing.Size(820, 609);
			this.mapView1.TabIndex = 2;
			this.mapView1.Title = null;
			this.mapView1.ShowTraceChanged += new System.EventHandler(this.mapView1_ShowTraceChanged);
			// 
			// ObjectActivity
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mapView1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.splitterControl1);
			this.Controls.Add(this.objectLogList1);
			this.Name = "ObjectActivity";
			this.Size = new System.Drawing.Size(1036, 796);
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Shows a route event in a balloon popup: a title with an icon, then rows for date, route, object,
 * entry window, transport, address and details, and a row of links that center the map. Before the
 * window is shown or loaded, GetScaleFactor measures every row under the same conditions OnPaint
 * uses to draw it, and GetWindowSize adds the balloon margins. Measuring also sets itemHeight,
 * which OnPaint uses as the step between rows, so sizing has to happen before the first paint.
 * OnPaint draws the text rows and adds LinkLabel controls through AddLink, which reuses controls
 * by name across repaints. Clicking a link raises LinkLabelClicked or OnCenterMap with the
 * matching entity and the X/Y values. RouteEvent has to be set before sizing or painting, because
 * EventName, DateString and LocationAddress read it without a null check.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;

using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;


namespace Renvolix.TELRILIX.Monitoring.Controls.BaloonPopup
{
	using Route = Renvolix.Monitoring.Core.b2b.Route;
	using Transport = Renvolix.Monitoring.Core.b2b.Transport;

	public struct Coordinates
	{
		public double X;
		public double Y;
		public Coordinates(double x, double y)
		{
			this.X = x;
			this.Y = y;
		}
	}

    public sealed class MessageBalloon : BalloonWindow
	{
		/// <summary>
		/// Horizontal offset of the value column within a row. MeasureSize also adds it to the
		/// measured width of each value.
		/// </summary>
		private int x_linkLabel = 90;
		/// <summary>
		/// Offset of the first center-map link. Each later link moves 50 pixels further right.
		/// </summary>
		private int x_linkLabelCenterMap = 110;
		/// <summary>
		/// Extra gap above the center-map row, added both when measuring and when painting.
		/// </summary>
		private int y_CenterMap = 10;
		private string titleDate = "Дата, время:";
		private string titleRoute = "Маршрут:";
		private string titleObject = "Объект:";
		private string titleTransport = "ТС:";
		private string titleAddress = "Адрес:";
		private string titleService = "Обслуживание:";
		private string titleEntrance = "Заезд:";
		private string titleDetails = "Детали:";
		private string titleCenterMap = "Центрировать карту:";

		private Font font;
		private Font titleFont;
		/// <summary>
		/// Largest measured row height plus 6. MeasureSize sets it and OnPaint uses it as the row
		/// step, so it stays 0 until the window has been sized. It only grows and is never reset.
		/// </summary>
		private int itemHeight = 0;

		private RouteEvent __routeEvent;
		private Entity __route;
		private Transport __transport;
		private Entity __geoObject;
		private RoutePoint __routePoint;
		/// <summary>
		/// Coordinates passed to OnCenterMap. The event-centering link appears only when both have
		/// values.
		/// </summary>
		private double? __X;
		private double? __Y;

		private string __info;
        
		#region LinkLabel handler

		public enum LabelLinkType
		{
			RouteInfo,
			ObjectInfo,
			TransportInfo,
			CenterMapByTransport,
			CenterMapByObject,
			CenterMapByEvent
		}
		public delegate void LinkLabelEventHandler(LabelLinkType linkType, Entity entity);
		public event LinkLabelEventHandler LinkLabelClicked;

		public delegate void CenterMapEventHandler(double? x, double? y, Entity entity);
		public event CenterMapEventHandler OnCenterMap;

		private void llCenterObj_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if ((OnCenterMap != null) && (GeoObject != null))
				OnCenterMap(X, Y, GeoObject);
		}

		private void llCenterTrans_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if ((OnCenterMap != null) && (Transport != null))
				OnCenterMap(X, Y, Transport);
		}

		private void llCenterEvent_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Centers on the balloon's own coordinates, so both must be set. The event itself is
			// sent as the entity.
			if ((OnCenterMap != null) && X.HasValue && Y.HasValue)
				OnCenterMap(X, Y, RouteEvent);
		}

		private void llTrans_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (LinkLabelClicked != null)
				LinkLabelClicked(LabelLinkType.TransportInfo, Transport);
		}

		private void llObject_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (LinkLabelClicked != null)
				LinkLabelClicked(LabelLinkType.ObjectInfo, GeoObject);
		}

		private void llRoute_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (LinkLabelClicked != null)
				LinkLabelClicked(LabelLinkType.RouteInfo, Route);
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			// Sizing here as well as in Show makes sure itemHeight is filled before the first
			// paint.
			Size = GetWindowSize();
			
			base.OnLoad(e);
		}

		/// <summary>
		/// Widest measured row sets the width and the row heights add up. The title is measured
		/// first, with no value-column offset.
		/// </summary>
		private Size GetScaleFactor()
		{
			Size size = Size.Empty;
			Graphics graphics = this.CreateGraphics();

			size = MeasureSize(size, 0, EventName, titleFont, graphics);
			
			// Leaves room for the icon beside the title. Height is reset to a fixed 30 for the
			// title row, but itemHeight keeps the bold title's measured height, so the title can
			// still set the row step.
			size.Width += 40;
			size.Height = 30;

			if (DateString != string.Empty)
				size = MeasureSize(size, x_linkLabel, DateString, this.font, graphics);

			if (Route != null && RouteCode != string.Empty)
				size = MeasureSize(size, x_linkLabel, RouteCode, this.font, graphics);

			if (GeoObject != null && ObjectName != string.Empty)
				size = MeasureSize(size, x_linkLabel, ObjectName, this.font, graphics);

			// Measures the same entry time range text that OnPaint draws.
			if (RoutePoint != null)
				size = MeasureSize(size, x_linkLabel, string.Format("с {0} по {1}", RoutePoint.EntryFrom.ToLocalTime().ToString("HH:mm"), RoutePoint.EntryTo.ToLocalTime().ToString("HH:mm")), this.font, graphics);

			if (Transport != null && TransportName != string.Empty)
				size = MeasureSize(size, x_linkLabel, TransportName, this.font, graphics);

			if (LocationAddress != string.Empty)
				size = MeasureSize(size, x_linkLabel, LocationAddress, this.font, graphics);

			if (GeoObject == null && Info != string.Empty)
				size = MeasureSize(size, x_linkLabel, Info, this.font, graphics);

			// Same condition as the center-map row in OnPaint. The fixed sample text stands in for
			// the link captions laid out from x_linkLabelCenterMap.
			if (((Transport != null) && (Route is Renvolix.Monitoring.Core.b2b.Route)) || ((GeoObject != null) || ((X != null) && (Y != null))))
			{
				size = MeasureSize(size, x_linkLabelCenterMap, "Объект  ТС Событие", this.font, graphics);
				size.Height += y_CenterMap;
			}

			return size;
		}
		/// <summary>
		/// Widens size to fit the text plus xShift, clamped between 100 pixels and 49% of the
		/// screen width, and adds the text height plus 6 to size.Height. Example: text 150 wide
		/// with xShift 90 gives w = 240; on a 1920-wide screen the cap is 940, so the width becomes
		/// the larger of the current width and 240.
		/// </summary>
		private Size MeasureSize(Size size, int xShift, string text, Font font, Graphics graphics)
		{
			Rectangle screen = Screen.GetBounds(this);
			Size maxWidth = new Size((int)(0.49 * screen.Width), (int)(0.49 * screen.Height));
			Size minWidth = new Size(100, 100);

			Size measuredSize = graphics.MeasureString(text, font).ToSize();

			int w = measuredSize.Width + xShift;
			if (w > maxWidth.Width)
				w = maxWidth.Width;
			else if (w < minWidth.Width)
				w = minWidth.Width;

			if (w > size.Width)
				size.Width = w;

			int height = measuredSize.Height + 6;
			size.Height += height;
			if (height > itemHeight)
				itemHeight = height;

			return size;
		}

		/// <summary>
		/// Rows are drawn in the same order and under the same conditions as in GetScaleFactor, so
		/// they fit the computed size. Each paint builds new LinkLabels, which AddLink merges into
		/// the existing named controls.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			Graphics graphics = e.Graphics;
			Rectangle bounds = GetBalloonBounds();
			Point point = bounds.Location;
			Rectangle rectangle = Rectangle.Empty;
			graphics.SmoothingMode = SmoothingMode.AntiAlias;

			StringFormat format = new StringFormat();
			format.Trimming = StringTrimming.EllipsisCharacter;

			// Inner margin from the balloon bounds to the 24-pixel icon.
			point.X += 12;
			point.Y += 17;
			if (Image != null)
			{
				rectangle = new Rectangle(point, new Size(24, 24));
				graphics.DrawImage(Image, rectangle);
			}


			if (EventName != string.Empty)
			{
				// Title starts to the right of the icon. This shift happens even without an image,
				// and the title width leaves 60 pixels of margin.
				point.X += 26;
				point.Y += 2;
				rectangle = new Rectangle(new Point(point.X, point.Y + 2), new Size(bounds.Width - 60, 30));
				graphics.DrawString(EventName, titleFont, Brushes.Black, rectangle, format);
			}

			if (DateString != string.Empty)
			{
				// Returns to the icon's left edge below the 30-pixel title row. All later rows
				// keep this X.
				point.X -= 26;
				point.Y += 30;
				// Width shrinks by three times the row's X. The height reaches 6 pixels above the
				// balloon bottom, so long text wraps downward and gets an ellipsis where it
				// overflows.
				rectangle = new Rectangle(point, new Size(bounds.Width - point.X * 3 - 2, bounds.Height - point.Y - 6));
				graphics.DrawString(titleDate, Font, Brushes.Black, rectangle, format);
				graphics.DrawString(DateString, Font, Brushes.Black, GetContentBounds(rectangle), format);
			}

			if (Route != null && RouteCode != string.Empty)
			{
				point.X = point.X;
				point.Y += itemHeight;
				rectangle = new Rectangle(point, new Size(bounds.Width - point.X * 3 - 2, bounds.Height - point.Y - 6));
				graphics.DrawString(titleRoute, Font, Brushes.Black, rectangle, format);

				LinkLabel linkKontrag = new LinkLabel();
				linkKontrag.Text = RouteCode;
				linkKontrag.Font = this.Font;
				linkKontrag.AutoSize = true;
				linkKontrag.Location = GetContentBounds(rectangle);
				linkKontrag.BorderStyle = System.Windows.Forms.BorderStyle.None;
				linkKontrag.LinkClicked += new LinkLabelLinkClickedEventHandler(llRoute_LinkClicked);
				// AddLink keeps one control per name, so repainting does not add duplicates.
				AddLink(linkKontrag, "linkRoute");
			}

			if (GeoObject != null && ObjectName != string.Empty)
			{
				point.X = point.X;
				point.Y += itemHeight;
				rectangle = new Rectangle(point, new Size(bounds.Width - point.X * 3 - 2, bounds.Height - point.Y - 6));
				graphics.DrawString(titleObject, Font, Brushes.Black, rectangle, format);

				LinkLabel linkTrack = new LinkLabel();
				linkTrack.Text = ObjectName;
				linkTrack.Font = this.Font;
				linkTrack.AutoSize = true;
				linkTrack.Location = GetContentBounds(rectangle);
				linkTrack.BorderStyle = System.Windows.Forms.BorderStyle.None;
				linkTrack.LinkClicked += new LinkLabelLinkClickedEventHandler(llObject_LinkClicked);
				AddLink(linkTrack, "linkObject");
			}

			if (RoutePoint != null)
			{
				point.X = point.X;
				point.Y += itemHeight;
				rectangle = new Rectangle(point, new Size(bounds.Width - point.X * 3 - 2, bounds.Height - point.Y - 6));
				// Service is checked before entry. When neither is set the caption stays empty,
				// but the time range is still drawn.
				string title = "";
				if (RoutePoint.Service)
					title = titleService;
				else if (RoutePoint.On)
					title = titleEntrance;
				graphics.DrawString(title, Font, Brushes.Black, rectangle, format);
				graphics.DrawString(string.Format("с {0} по {1}", RoutePoint.EntryFrom.ToLocalTime().ToString("HH:mm"),  RoutePoint.EntryTo.ToLocalTime().ToString("HH:mm")), Font, Brushes.Black, GetContentBounds(rectangle), format);
			}

			if (Transport != null && TransportName != string.Empty)
			{
				point.X = point.X;
				point.Y += itemHeight;
				rectangle = new Rectangle(point, new Size(bounds.Width - point.X * 3 - 2, bounds.Height - point.Y - 6));
				graphics.DrawString(titleTransport, Font, Brushes.Black, rectangle, format);

				LinkLabel linkTrack = new LinkLabel();
				linkTrack.Text = TransportName;
				linkTrack.Font = this.Font;
				linkTrack.AutoSize = true;
				linkTrack.Location = GetContentBounds(rectangle);
				linkTrack.BorderStyle = System.Windows.Forms.BorderStyle.None;
				linkTrack.LinkClicked += new LinkLabelLinkClickedEventHandler(llTrans_LinkClicked);
				AddLink(linkTrack, "linkTransport");
			}

			if (LocationAddress != string.Empty)
			{
				point.X = point.X;
				point.Y += itemHeight;
				rectangle = new Rectangle(point, new Size(bounds.Width - point.X * 3 - 2, bounds.Height - point.Y - 6));
				graphics.DrawString(titleAddress, Font, Brushes.Black, rectangle, format);
				graphics.DrawString(LocationAddress, Font, Brushes.Black, GetContentBounds(rectangle), format);
			}

			// Details appear only when there is no geo object, matching GetScaleFactor.
			if (GeoObject == null && Info != string.Empty)
			{
				point.X = point.X;
				point.Y += itemHeight;
				rectangle = new Rectangle(point, new Size(bounds.Width - point.X * 3 - 2, bounds.Height - point.Y - 6));
				graphics.DrawString(titleDetails, Font, Brushes.Black, rectangle, format);
				graphics.DrawString(Info, Font, Brushes.Black, GetContentBounds(rectangle), format);
			}

			if (((Transport != null) && (Route is Renvolix.Monitoring.Core.b2b.Route)) || ((GeoObject != null) || ((X != null) && (Y != null))))
			{
				point.X = point.X;
				point.Y += itemHeight + y_CenterMap;
				rectangle = new Rectangle(point, new Size(bounds.Width - point.X * 3 - 2, bounds.Height - point.Y - 6));
				int lblGeoObjectShift = 0;
				int lblEventShift = 0;
				graphics.DrawString(titleCenterMap, Font, Brushes.Black, rectangle, format);

				if (GeoObject != null)
				{
					LinkLabel linkObj = new LinkLabel();
					linkObj.Text = "Объект";
					linkObj.Font = this.Font;
					linkObj.AutoSize = true;
					linkObj.Location = new Point(rectangle.X + x_linkLabelCenterMap, rectangle.Y);
					linkObj.BorderStyle = System.Windows.Forms.BorderStyle.None;
					linkObj.LinkClicked += new LinkLabelLinkClickedEventHandler(llCenterObj_LinkClicked);
					AddLink(linkObj, "linkCenterObject");
					// Pushes the next link 50 pixels to the right.
					lblGeoObjectShift = 50;
				}

				// Only one of the object and event links can appear. Example: with an object, the
				// object link sits at 110 and the transport link at 160; with only coordinates,
				// the event link sits at 110 and the transport link at 160; with neither, the
				// transport link sits at 110.
				if (GeoObject == null && X != null && Y != null)
				{
					LinkLabel linkEvent = new LinkLabel();
					linkEvent.Text = "Событие";
					linkEvent.Font = this.Font;
					linkEvent.AutoSize = true;
					linkEvent.Location = new Point(rectangle.X + x_linkLabelCenterMap + lblGeoObjectShift, rectangle.Y);
					linkEvent.BorderStyle = System.Windows.Forms.BorderStyle.None;
					linkEvent.LinkClicked += new LinkLabelLinkClickedEventHandler(llCenterEvent_LinkClicked);
					AddLink(linkEvent, "linkCenterEvent");
					lblEventShift = 50;
				}

				if ((Transport != null) && (Route is Renvolix.Monitoring.Core.b2b.Route))
				{
					LinkLabel linkTrack = new LinkLabel();
					linkTrack.Text = "ТС";
					linkTrack.Font = this.Font;
					linkTrack.AutoSize = true;
					linkTrack.Location = new Point(rectangle.X + x_linkLabelCenterMap + lblGeoObjectShift + lblEventShift, rectangle.Y);
					linkTrack.BorderStyle = System.Windows.Forms.BorderStyle.None;
					linkTrack.LinkClicked += new LinkLabelLinkClickedEventHandler(llCenterTrans_LinkClicked);
					AddLink(linkTrack, "linkCenterTransport");
				}
			}
		}
		/// <summary>
		/// Value column position: same Y as the row, shifted right by x_linkLabel.
		/// </summary>
		private Point GetContentBounds(Rectangle bounds)
		{
			return new Point(bounds.X + x_linkLabel, bounds.Y);
		}

		/// <summary>
		/// The first call adds the link under the given name. Later calls copy the new text and
		/// location onto the existing control and dispose the new one. The existing control
		/// therefore keeps the LinkClicked handler it was first given.
		/// </summary>
		private void AddLink(LinkLabel link, string name)
		{
			Control existing = this.Controls[name];
			if (existing == null)
			{
				link.Name = name;
				this.Controls.Add(link);
				return;
			}
			existing.Text = link.Text;
			existing.Location = link.Location;
			link.Dispose();
		}

		public MessageBalloon()
		{
			// font is used for measuring and the form's Font for drawing; both start as the same
			// font. titleFont is a bold copy used for the title in both steps.
			this.font = this.Font;
			this.titleFont = new Font(this.Font, FontStyle.Bold);
			this.__routeEvent = null;
			this.__route = null;
			this.__transport = null;
			this.__geoObject = null;
			this.__routePoint = null;

			this.AllowObscure = true;
			this.Timeout = -1;
			this.MoveWithTarget = true;

			InitializeComponent();
		}
		#region Properties

		public double? X
		{
			get
			{
				return __X;
			}
			set
			{
				__X = value;
			}
		}
		
		public double? Y
		{
			get
			{
				return __Y;
			}
			set
			{
				__Y = value;
			}
		}

		public string Info
		{
			get
			{
				return this.__info;
			}
			set
			{
				this.__info = value;
			}
		}

		public RouteEvent RouteEvent
		{
			get
			{
				return __routeEvent;
			}
			set
			{
				__routeEvent = value;
			}
		}

		public Entity Route
		{
			get
			{
				return __route;
			}
			set
			{
				__route = value;
			}
		}

		public Transport Transport
		{
			get
			{
				return __transport;
			}
			set
			{
				__transport = value;
			}
		}

		public Entity GeoObject
		{
			get
			{
				return __geoObject;
			}
			set
			{
				__geoObject = value;
			}
		}

		public RoutePoint RoutePoint
		{
			get
			{
				return __routePoint;
			}
			set
			{
				__routePoint = value;
			}
		}

		/// <summary>
		/// Reads RouteEvent without a null check.
		/// </summary>
		public string EventName
		{
			get
			{
				return Utils.GetEventTypeName(this.RouteEvent.EventType); 
			}
		}

		/// <summary>
		/// Local time as day.month.year hours:minutes. It is never empty, so the date row always
		/// shows.
		/// </summary>
		public string DateString
		{
			get
			{
				return this.RouteEvent.ActionDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm"); 
			}
		}

		/// <summary>
		/// Empty for any other Entity type, which hides the route row.
		/// </summary>
		public string RouteCode
		{
			get
			{
				string ret = "";

				if (this.Route is Renvolix.Monitoring.Core.b2b.Route)
					ret = ((Route)this.Route).Code;
				else if (this.Route is RouteFinished)
					ret = ((RouteFinished)this.Route).Code;

				return ret;
			}
		}

		public string TransportName
		{
			get
			{
				string ret = "";

				if (this.Transport != null)
					ret = this.Transport.Number;

				return ret;
			}
		}

		/// <summary>
		/// Empty for a null or zero-length address, which hides the address row.
		/// </summary>
		public string LocationAddress
		{
			get {
				string ret = "";

				if (RouteEvent.Address != null && RouteEvent.Address.Length > 0)
					ret = this.RouteEvent.Address;

				return ret;
			}
		}

		/// <summary>
		/// Code followed by the name in parentheses. Example: code "A12" and name "Depot" give "A12
		/// (Depot)". With an empty name the result is the code alone; with an empty code it is
		/// empty.
		/// </summary>
		public string ObjectName
		{
			get
			{
				string code = "";
				string name = "";

				if (this.GeoObject is GeoObject)
				{
					code = ((GeoObject)this.GeoObject).Code;
					name = ((GeoObject)this.GeoObject).Name;
				}
				else if (this.GeoObject is RouteObject)
				{
					code = ((RouteObject)this.GeoObject).Code;
					name = ((RouteObject)this.GeoObject).Name;
				}

				string ret = code;

				if (ret != string.Empty && name != string.Empty)
					ret = ret + " (" + name + ")";

				return ret;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Recomputes the size from the current properties so that values set after construction
		/// are measured.
		/// </summary>
		public override void Show(Control control)
		{
			Size = GetWindowSize();			

			base.Show(control);
		}

		/// <summary>
		/// Adds the rounded corners and the anchor margin on both sides. Example: content 300x150
		/// with CornerRadius 10 and AnchorMargin 12 gives 345x194.
		/// </summary>
		public Size GetWindowSize()
		{
			Size bounds = GetScaleFactor();
			bounds.Width += this.CornerRadius * 2 + 25;
			bounds.Height += this.AnchorMargin * 2 + 20;
			
			return bounds;
		}

		public override void Hide()
		{
			// Activates the owner first so that focus returns to it.
			if (this.Owner != null)
				this.Owner.Activate();

			base.Hide ();
		}
		#endregion

		#region Designer
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// MessageBalloon
			// 
			this.AnchorPoint = new System.Drawing.Point(30, 13);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(302, 164);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "MessageBalloon";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Icon chosen from the event type and importance. It is null without an event, and OnPaint
		/// then skips drawing it.
		/// </summary>
		public Image Image
		{
			get
			{
				if (this.RouteEvent != null)
					return Utils.GetIconLog(this.RouteEvent.EventType, this.RouteEvent.Impotance);
				else
					return null;
			}
		}
	}
}

/*
 * Shows and edits the ordered stops of one route in a banded grid built on ListInnerControl.
 * DataBind takes a Route and puts a List<RoutePoint> of its points into DataSource. The add,
 * group-add, delete, move and time-shift handlers change that list and each point's Order,
 * EntryFrom and EntryTo in place, then refresh the grid and, except for the time shift, raise
 * ListChanged. Removed points that already have an Id are kept in DeletedPoints. The grid sorts by
 * Order, reads each object's code, name, icon and status from the cached object set through
 * unbound columns, and shows in local time entry times that are stored in UTC. DataBind has to run
 * before any add handler, because those read currentItem.Id and cast DataSource to a list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Renvolix.Monitoring.Core;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.TELRILIX.Monitoring.Controls.Object;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
	public class RoutePointListBase : ListInnerControl
	{
		/// <summary>
		/// Route given to DataBind. Its Id becomes the RouteId of every new point, so it stays null
		/// until DataBind has run.
		/// </summary>
		Renvolix.Monitoring.Core.b2b.Route currentItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryObjectIcon;
		private DevExpress.XtraBars.BarButtonItem btnUp;
		private DevExpress.XtraBars.BarButtonItem btnDown;
		private DevExpress.XtraBars.BarButtonItem btnShift;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOrder;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjectIcon;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjectCode;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjectName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOn;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colService;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEntryFrom;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEntryTo;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjectStatus;
		private DevExpress.XtraBars.BarButtonItem btnView;
		private DevExpress.Utils.ImageCollection imageCollectionOn;
		/// <summary>
		/// Image combo with items 0 and 1. It replaces the On, Service and ControlPoint check boxes
		/// when the grid is read-only. CustomUnboundColumnData maps true to 0 and false to 1 to
		/// pick the image.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryEntranceService;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colControlPoint;
		private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
		private DevExpress.XtraBars.BarButtonItem btnAdds;

		/// <summary>
		/// Raised after add, group add, edit, delete, up and down. It is invoked without a null
		/// check, so a handler must be attached before any of these actions run.
		/// </summary>
		public event EventHandler ListChanged;

        /// <summary>
        /// Builds a new list in grid display order, which is sorted by Order by default. Points
        /// returns the DataSource list itself in insertion order instead.
        /// </summary>
        public List<RoutePoint> RoutePoints
		{
			get
			{
				List<RoutePoint> list = new List<RoutePoint>();
				for (int i = 0; i < bandedGridViewList.RowCount; i++)
				{
					RoutePoint point = bandedGridViewList.GetRow(i) as RoutePoint;
					list.Add(point);
				}
				return list;
			}
		}
		/// <summary>
		/// Collects only removed points with a non-empty Id. A point added and then deleted before
		/// saving never appears here. DataBind clears the list.
		/// </summary>
		public List<RoutePoint> DeletedPoints = new List<RoutePoint>();
		public RoutePointListBase()
			: base()
		{
			this.InitializeComponent();
			this.repositoryStatus.Items.AddRange(Utils.GetEntityStatus(true));
            // Picks toolbar glyphs that match the configured DPI and replaces the ones the
            // designer set. Any value other than 120, 144 or 192 falls back to the base images.
            int dpi = TELRILIX.Monitoring.Properties.Settings.Default.SelectDPI;
            switch (dpi)
            {
                case 120:
					btnAdds.Glyph = ImageAllDPI.group_add_120DPI;
					btnUp.Glyph = ImageAllDPI.ArrowUp_120DPI;
					btnDown.Glyph = ImageAllDPI.ArrowDown_120DPI;
					btnShift.Glyph = ImageAllDPI.Shift_120DPI;
					btnView.Glyph = ImageAllDPI.eye_120DPI;
					break;

				case 144:
					btnAdds.Glyph = ImageAllDPI.group_add_144DPI;
					btnUp.Glyph = ImageAllDPI.ArrowUp_144DPI;
					btnDown.Glyph = ImageAllDPI.ArrowDown_144DPI;
					btnShift.Glyph = ImageAllDPI.Shift_144DPI;
					btnView.Glyph = ImageAllDPI.eye_144DPI;
					break;
				case 192:
					btnAdds.Glyph = ImageAllDPI.group_add_192DPI;
					btnUp.Glyph = ImageAllDPI.ArrowUp_192DPI;
					btnDown.Glyph = ImageAllDPI.ArrowDown_192DPI;
					btnShift.Glyph = ImageAllDPI.Shift_192DPI;
					btnView.Glyph = ImageAllDPI.eye_192DPI;
					break;

                default:
                    btnAdds.Glyph = ImageAllDPI.group_add;
                    btnUp.Glyph = ImageAllDPI.ArrowUp;
                    btnDown.Glyph = ImageAllDPI.ArrowDown;
                    btnShift.Glyph = ImageAllDPI.Shift;
                    btnView.Glyph = ImageAllDPI.eye;
                    break;
			}
		}

		public override void DataBind(Entity item)
		{
			// The as-cast gives null for any entity that is not a Route, and the next line then
			// throws NullReferenceException.
			currentItem = item as Renvolix.Monitoring.Core.b2b.Route;
			// The handlers below cast DataSource back to List<RoutePoint> and edit it in place, so
			// it has to stay a List<RoutePoint>.
			DataSource = Utils.ConvertToList<RoutePoint>(currentItem.Points);
			DeletedPoints.Clear();
            
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			List<RoutePoint> list = (List<RoutePoint>)DataSource;

			// Template point: every weekday on, On and Service set. Only the time of day of the
			// entry times matters.
			RoutePoint point = new RoutePoint();
			// The 1900 value has Unspecified kind, so ToUniversalTime treats it as local midnight.
			// The ToLocalTime calls used for display turn it back into midnight.
			point.EntryFrom = new DateTime(1900, 1, 1).ToUniversalTime();
			point.EntryTo = new DateTime(1900, 1, 1).ToUniversalTime();
			point.RouteId = currentItem.Id;
            point.Monday = true;
            point.Tuesday = true;
            point.Wednesday = true;
            point.Thursday = true;
            point.Friday = true;
            point.Saturday = true;
            point.Sunday = true;
            point.On = true;
            point.Service = true;
			DialogForm dialogForm = new DialogForm(new RoutePointEditBase(), point);
			if (dialogForm.ShowDialog(Cache.AppInstance) == DialogResult.OK)
			{
				// New point goes after the highest Order. With orders 0, 1, 2 it gets 3; in an
				// empty list it gets 0. Nothing is added when the dialog is cancelled.
				int maxOrder = -1;
				foreach (RoutePoint p in list)
				{
					if (p.Order > maxOrder) maxOrder = p.Order;
				}
				point.Order = maxOrder + 1;
				list.Add(point);
				RefreshData();

				bandedGridViewList.ClearSelection();

				// Sorting changes row positions after RefreshData, so the new point is found by
				// reference and then selected.
				for (int i = 0; i < bandedGridViewList.RowCount; i++)
				{
					RoutePoint p = (RoutePoint)bandedGridViewList.GetRow(i);
					if (p == point) SelectRow(i);
				}
                ListChanged(this, EventArgs.Empty);
			}
		}

		protected override void OnEdit(object sender, EventArgs e)
		{
			// The dialog edits the focused point in place. On OK only its row is repainted,
			// because Order is unchanged.
			RoutePoint p = CurrentItem as RoutePoint;

			DialogForm dialogForm = new DialogForm(new RoutePointEditBase(), p, this.EditMode);
			if (dialogForm.ShowDialog(Cache.AppInstance) == DialogResult.OK)
			{
				bandedGridViewList.RefreshRow(bandedGridViewList.FocusedRowHandle);
                ListChanged(this, EventArgs.Empty);
			}
		}

		protected override void OnDelete(object sender, EventArgs e)
		{
			// Position is taken before removal so that the next selection can stay at the same
			// place.
			int index = GetSelectedIndex();
			RoutePoint point = CurrentItem as RoutePoint;
			if (point != null)
			{
				int order = point.Order;
				// When the object is missing from the cache, the point is removed without a
				// confirmation question.
				if (point != null && (Cache.Instance.GetObjects().GetByKey(point.ObjectId) == null ||
					DeleteQuestion(Texts.DeleteQuestionRoutePoint, Cache.Instance.GetObjects().GetByKey(point.ObjectId).Code)))
				{
					if (point.Id != Guid.Empty) DeletedPoints.Add(point);
					List<RoutePoint> list = (List<RoutePoint>)DataSource;
					list.Remove(point);
					// Keeps Order contiguous from zero. Deleting order 1 from 0, 1, 2, 3 leaves 0,
					// 1, 2.
					foreach (RoutePoint p in list)
					{
						if (p.Order > order) p.Order--;
					}
					RefreshData();

					bandedGridViewList.ClearSelection();
					// Selects the row that moved into the deleted slot, or the row before it when
					// the last row was deleted. Deleting row 2 of 3 selects row 1.
					if (index < bandedGridViewList.RowCount) SelectRow(index);
					else if (index - 1 < bandedGridViewList.RowCount) SelectRow(index - 1);
					// CurrentItem is set only when at most one row is selected and the focused
					// handle is a data row; otherwise it becomes null.
					CurrentItem = bandedGridViewList.SelectedRowsCount <= 1 && bandedGridViewList.FocusedRowHandle >= 0 ? listBindingSource.Current as Entity : null;
					point = CurrentItem as RoutePoint;
					ListChanged(this, EventArgs.Empty);
				}
			}
		}

		protected override void CheckPopupMenu()
		{
			base.CheckPopupMenu();
			// Viewing needs only a current point. Moving and shifting also need edit mode.
			this.btnView.Enabled = CurrentItem != null;
			this.btnUp.Enabled = EditMode && CurrentItem != null;
			this.btnDown.Enabled = EditMode && CurrentItem != null;
			this.btnShift.Enabled = EditMode && CurrentItem != null;
		}

		public override bool EditMode
		{
			get
			{
				return base.EditMode;
			}
			set
			{
				base.EditMode = value;

				this.btnUp.Enabled = EditMode && CurrentItem != null;
				this.btnDown.Enabled = EditMode && CurrentItem != null;
				this.btnShift.Enabled = EditMode && CurrentItem != null;
				this.btnView.Enabled = CurrentItem != null;
				this.btnAdds.Enabled = EditMode;

				this.bandedGridViewList.OptionsBehavior.Editable = value;
				// In read-only mode the three flag columns get a "col" prefix. No property then
				// matches their names, so they become unbound and take the 0/1 values from
				// CustomUnboundColumnData as images. Edit mode restores the property names so the
				// grid edits the bool properties directly.
				if (!value)
				{
					colOn.FieldName = "col" + colOn.FieldName;
					colService.FieldName = "col" + colService.FieldName;
					colControlPoint.FieldName = "col" + colControlPoint.FieldName;
					colOn.UnboundType = UnboundColumnType.Object;
					colService.UnboundType = UnboundColumnType.Object;
					colControlPoint.UnboundType = UnboundColumnType.Object;
					colOn.ColumnEdit = this.repositoryEntranceService;
					colService.ColumnEdit = this.repositoryEntranceService;
					colControlPoint.ColumnEdit = this.repositoryEntranceService;
				}
				else
				{
					colOn.FieldName = "On";
					colService.FieldName = "Service";
					colControlPoint.FieldName = "ControlPoint";
					colOn.UnboundType = UnboundColumnType.Bound;
					colService.UnboundType = UnboundColumnType.Bound;
					colControlPoint.UnboundType = UnboundColumnType.Bound;
					colOn.ColumnEdit = null;
					colService.ColumnEdit = null;
					colControlPoint.ColumnEdit = null;
				}
			}
		}

		/// <summary>
		/// Returns false on an empty list and also goes on into the loop. It checks rows in grid
		/// order and stops at the first bad one, selecting it. The checks are: an inactive cached
		/// object, EntryFrom after EntryTo, or either time outside the inclusive range from
		/// timeStart to timeFinish. For example, with start 08:00 and finish 18:00, a point from
		/// 07:30 to 09:00 fails the third check. Times are compared as stored, so the bounds must
		/// use the same base date and kind as the points.
		/// </summary>
		public bool ValidateObjects(DateTime timeStart, DateTime timeFinish)
		{
			bool bValidated = true;
			if (Points.Count == 0)
			{
				ValidateError(null, "Сохранение невозможно. В составе маршрута нет ни одного объекта.");
				bValidated = false;
			}
			for (int i = 0; i < Points.Count; i++)
			{
				RoutePoint p = (RoutePoint)bandedGridViewList.GetRow(i);
				GeoObject obj = Cache.Instance.GetObjects().GetByKey(p.ObjectId);
				// Points whose object is missing from the cache skip the status check and are
				// still checked for their times.
				if (obj != null && obj.Status != EntityStatus.Active) // объект не активен
				{
					SelectRow(i);
					ValidateError(null, string.Format("Активный маршрут может содержать только АКТИВНЫЕ объекты. Объект {0} ({1}) имеет статус <{2}>", obj.Code, obj.Name, Utils.GetStatus(obj.Status)));
					bValidated = false;
					break;
				}
				else if (p.EntryFrom > p.EntryTo) // время заезда в объект не валидно
				{
					SelectRow(i);
					ValidateError(null, string.Format("Проверьте время заезда в объект: начальное время не должно превышать конечное"));
					bValidated = false;
					break;
				}
				else if (!(p.EntryFrom >= timeStart && p.EntryFrom <= timeFinish && p.EntryTo >= timeStart && p.EntryTo <= timeFinish)) // время не в пределе старта и финиша маршрута
				{
					SelectRow(i);
					ValidateError(null, string.Format("Время обслуживания объекта {0} ({1}) не попадает в интервал между временем Старта и Финиша маршрута", obj != null ? obj.Code : "", obj != null ? obj.Name : ""));
					bValidated = false;
					break;
				}
			}
			return bValidated;
		}

		private void bandedGridViewList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Value != null)
			{
				if (e.Column == colEntryFrom || e.Column == colEntryTo)
				{
                    // Entry times are converted to local time before formatting.
                    e.DisplayText = Utils.TimeAndDayShiftString(((DateTime)e.Value).ToLocalTime());
				}
				if (e.Column == colOrder)
				{
					// Order is shown counting from one, so Order 0 displays as "1".
					e.DisplayText = ((int)e.Value + 1).ToString();
				}
			}
		}

        protected override void bandedGridViewList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Every unbound cell stays empty for a point whose object is not in the cache,
            // including the flags and the times.
            if (e.Row != null && e.IsGetData)
            {
                RoutePoint point = (RoutePoint)e.Row;
                GeoObject obj = Cache.Instance.GetObjects().GetByKey(point.ObjectId);
                if (obj != null)
                {
                    // Objects without a group use Icon modulo 18 as the image index, so 20 becomes
                    // 2. Grouped objects use Icon unchanged.
                    if (e.Column == colObjectCode)
                        e.Value = obj.Code;
                    else if (e.Column == colObjectName)
                        e.Value = obj.Name;
                    else if (e.Column == colObjectIcon)
                        e.Value = Utils.GetObjectImages().Images[!obj.GroupId.HasValue ? obj.Icon % 18 : obj.Icon];
                    else if (e.Column == colObjectStatus)
                        e.Value = obj.Status;
                    else if (e.Column == colOn)
                        e.Value = point.On ? 0 : 1;
                    else if (e.Column == colService)
                        e.Value = point.Service ? 0 : 1;                    
                    else if (e.Column == colControlPoint)
                        e.Value = point.ControlPoint ? 0 : 1;
                    else if (e.Column == colEntryFrom)
                        e.Value = point.EntryFrom.ToLocalTime();
                    else if (e.Column == colEntryTo)
                        e.Value = point.EntryTo.ToLocalTime();
                }
            }
        }

		private void bandedGridViewList_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			// Grays rows where both On and Service are off. The focused row is skipped so its
			// highlight stays visible.
			if (e.RowHandle >= 0 && e.RowHandle != bandedGridViewList.FocusedRowHandle)
			{
				RoutePoint point = (RoutePoint)bandedGridViewList.GetRow(e.RowHandle);
				if (point != null && !point.On && !point.Service)
				{
					e.Appearance.BackColor = System.Drawing.Color.Gray;
				}
			}
		}

		private void btnUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Moving swaps Order values. That moves a row visually only while the grid is sorted
			// by Order, so any other sort is refused.
			if (!CheckSorting())
				return;
			int[] rows = bandedGridViewList.GetSelectedRows();
			if (rows.Length > 0)
			{
				int first = rows[0];
				// Uses only the first selected row. The top row cannot move up, but ListChanged is
				// still raised.
				if (first - 1 >= 0) swapPoints(first - 1, first);
			}
			ListChanged(this, EventArgs.Empty);
		}

		private void btnDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!CheckSorting())
				return;
			int[] rows = bandedGridViewList.GetSelectedRows();
			if (rows.Length > 0)
			{
				int first = rows[0];
				// The last row cannot move down. ListChanged is raised either way.
				if (first + 1 < bandedGridViewList.RowCount) swapPoints(first + 1, first);
			}
			ListChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Exchanges the Order of the points at the two row handles. RefreshData then re-sorts, so
		/// the rows trade places.
		/// </summary>
		private void swapPoints(int index1, int index2)
		{
			RoutePoint p1 = (RoutePoint)bandedGridViewList.GetRow(index1);
			RoutePoint p2 = (RoutePoint)bandedGridViewList.GetRow(index2);
			int order = p1.Order;
			p1.Order = p2.Order;
			p2.Order = order;
			bandedGridViewList.RefreshData();
		}

		private bool CheckSorting()
		{
			bool check = bandedGridViewList.SortedColumns.Contains(colOrder);
			if (!check)
			{
				// The error shows the caption of the first sort column, or an empty name when no
				// column is sorted.
				string name = bandedGridViewList.SortedColumns.Count == 0 ? "" : bandedGridViewList.SortedColumns[0].Caption;
				ShowError(string.Format("Сдвиг объектов доступен только в случае, когда объекты отсортированы по колонке <№>. Текущая сортировка списка <{0}>", name));
			}
			return check;
		}

		private void btnShift_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ObjectShiftData data = new ObjectShiftData();
			ObjectsShift shiftForm = new ObjectsShift(data);
			if (shiftForm.ShowDialog(Cache.AppInstance) == DialogResult.OK)
			{
				int selectedRow = GetSelectedIndex();
				int startRow, finishRow;
				// Mode 0 shifts the selected row, mode 1 the rows below it, mode 2 all rows. Any
				// other mode shifts nothing.
				switch (data.ShiftMode)
				{
					case 0: // shift selected
						startRow = selectedRow;
						finishRow = selectedRow + 1;
						break;
					case 1: // shift objects after selected
						startRow = selectedRow + 1;
						finishRow = bandedGridViewList.RowCount;
						break;
					case 2: // shift all objects
						startRow = 0;
						finishRow = bandedGridViewList.RowCount;
						break;
					default:
						startRow = 0;
						finishRow = 0;
						break;
				}
				// Shift amount is the hours and minutes of TimeShift multiplied by ShiftDirection.
				// A shift of 01:30 with direction -1 moves 10:00–11:00 to 08:30–09:30. ListChanged
				// is not raised here.
				int hours = data.TimeShift.Hour * data.ShiftDirection;
				int minutes = data.TimeShift.Minute * data.ShiftDirection;
				for (int i = startRow; i < finishRow; i++)
				{
					RoutePoint p = (RoutePoint)bandedGridViewList.GetRow(i);
					if (p != null)
					{
						p.EntryFrom = p.EntryFrom.AddHours(hours).AddMinutes(minutes);
						p.EntryTo = p.EntryTo.AddHours(hours).AddMinutes(minutes);
					}
				}
				RefreshData();
			}
		}

        /// <summary>
        /// Click handler for btnView. It opens the edit dialog for the current point's object and
        /// does nothing when there is no point or its ObjectId is Guid.Empty.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
             RoutePoint p = (RoutePoint)CurrentItem;
            if (p == null) return;

            if ((new Guid()).Equals(p.ObjectId)) return;

            GeoObject obj = Cache.Instance.GetObjects().GetByKey(p.ObjectId);
            DialogForm df = new DialogForm(new ObjectEdit(), obj);
            df.ShowDialog(Cache.AppInstance);
        }

		public List<RoutePoint> Points
		{
			// The bound list in insertion order, not display order. ValidateObjects takes only its
			// count from here.
			get { return (List<RoutePoint>)DataSource; }
		}

		private void bandedGridViewList_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			// Так как объект не может заезжать будучи не заезд_ок, обеспечим валидность данных
			if (e.RowHandle >= 0)
			{
				RoutePoint p = (RoutePoint)bandedGridViewList.GetRow(e.RowHandle);
				// Keeps the flags consistent: turning On off also clears Service and ControlPoint,
				// and turning Service or ControlPoint on sets On. The point is written directly
				// while the cell is changing.
				if (e.Column == colOn)
				{
					if (!(bool)e.Value)
					{
						if (p.ControlPoint)
							p.ControlPoint = false;
						if (p.Service) p.Service = false;
					}
					p.On = (bool)e.Value;
				}
				else if (e.Column == colService)
				{
					if ((bool)e.Value)
					{
						if (!p.On) p.On = true;						
					}
					p.Service = (bool)e.Value;
				}
				else if (e.Column == colControlPoint)
				{
					if ((bool)e.Value)
					{
						if (!p.On) p.On = true;
					}
					p.ControlPoint = (bool)e.Value;
				}
				else if (e.Column == colEntryFrom && e.Value != null)
				{
					// A value whose date is later than today has taken today's date from the time
					// editor. Its date is replaced with the 1900 base date by keeping the text
					// from index 10 onward. This assumes the text starts with a 10-character date
					// in the current culture's format.
					DateTime dt = DateTime.Parse(e.Value.ToString());
					if (dt > DateTime.Now.Date)
					{
						// Если колонка обрабатывается как Timespan, то при парсинге получаем некорректный DateTime, равный DateTime.Now
						// Поэтому используем приведение к дате 01.01.1900 и получении время через ToShortTimeString
						p.EntryFrom = DateTime.Parse(new DateTime(1900, 1, 1).ToShortDateString() + e.Value.ToString().Substring(10)).ToUniversalTime();
					}
					else
						p.EntryFrom = DateTime.Parse(e.Value.ToString()).ToUniversalTime();
				}
				else if (e.Column == colEntryTo && e.Value != null)
				{
					DateTime dt = DateTime.Parse(e.Value.ToString());
					if (dt > DateTime.Now.Date)
					{
						// Если колонка обрабатывается как Timespan, то при парсинге получаем некорректный DateTime, равный DateTime.Now
						// Поэтому используем приведение к дате 01.01.1900 и получении время через ToShortTimeString
						p.EntryTo = DateTime.Parse(new DateTime(1900, 1, 1).ToShortDateString() + e.Value.ToString().Substring(10)).ToUniversalTime();
					}
					else
						p.EntryTo = DateTime.Parse(e.Value.ToString()).ToUniversalTime();
				}
				// Repaints the row so flags changed as a side effect show at once.
				bandedGridViewList.RefreshRow(e.RowHandle);
			}
		}

		private void btnAdds_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Adds one point per selected object, with the same defaults as OnNew.
			List<RoutePoint> list = (List<RoutePoint>)DataSource;
			AddObjects objectDialog = new AddObjects();
			DialogForm dialogForm = new DialogForm(objectDialog, new Entity());
			if (dialogForm.ShowDialog(Cache.AppInstance) == DialogResult.OK)
			{
				// Orders continue from the current maximum: with a maximum of 4 and three objects
				// selected, the new points get 5, 6 and 7. Objects already on the route are added
				// again as further points.
				int maxOrder = -1;
				foreach (RoutePoint p in list)
				{
					if (p.Order > maxOrder) maxOrder = p.Order;
				}
				for (int i = 0; i < objectDialog.Selection.SelectedCount; i++)
				{
					var point = new RoutePoint();
					point.EntryFrom = new DateTime(1900, 1, 1).ToUniversalTime();
					point.EntryTo = new DateTime(1900, 1, 1).ToUniversalTime();
					point.RouteId = currentItem.Id;
					point.Monday = true;
					point.Tuesday = true;
					point.Wednesday = true;
					point.Thursday = true;
					point.Friday = true;
					point.Saturday = true;
					point.Sunday = true;
					point.On = true;
					point.Service = true;
					maxOrder++;
					point.Order = maxOrder;
					point.ObjectId = ((GeoObject)objectDialog.Selection.GetSelectedRow(i)).Id;
					list.Add(point);
				}
				RefreshData();
                ListChanged(this, EventArgs.Empty);
            }
		}

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the component container that owns the image collection.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoutePointListBase));
			this.repositoryObjectIcon = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.btnUp = new DevExpress.XtraBars.BarButtonItem();
			this.btnDown = new DevExpress.XtraBars.BarButtonItem();
			this.btnShift = new DevExpress.XtraBars.BarButtonItem();
			this.colOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colObjectIcon = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colObjectCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colObjectStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colObjectName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colOn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryEntranceService = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.imageCollectionOn = new DevExpress.Utils.ImageCollection(this.components);
			this.colService = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colEntryFrom = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
			this.colEntryTo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colControlPoint = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.btnView = new DevExpress.XtraBars.BarButtonItem();
			this.btnAdds = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryObjectIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryEntranceService)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// gridList
			// 
			gridLevelNode1.RelationName = "Level1";
			this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.gridList.MainView = this.bandedGridViewList;
			this.gridList.Margin = new System.Windows.Forms.Padding(0);
			this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup,
            this.repositoryObjectIcon,
            this.repositoryEntranceService,
            this.repositoryItemTimeEdit1});
			this.gridList.Size = new System.Drawing.Size(641, 455);
			// 
			// listBindingSource
			// 
			this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.RoutePoint);
			this.gridViewList.OptionsBehavior.AutoPopulateColumns = false;
			this.gridViewList.OptionsBehavior.Editable = false;
			this.gridViewList.OptionsBehavior.FocusLeaveOnTab = true;
			this.gridViewList.OptionsCustomization.AllowFilter = false;
			this.gridViewList.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewList.OptionsMenu.EnableFooterMenu = false;
			this.gridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewList.OptionsSelection.MultiSelect = true;
			this.gridViewList.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewList.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridViewList.OptionsView.ShowGroupPanel = false;
			this.gridViewList.OptionsView.ShowIndicator = false;
			// 
			// toolBar
			// 
			this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdds, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShift, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnView, true)});
			this.toolBar.OptionsBar.AllowQuickCustomization = false;
			this.toolBar.OptionsBar.DrawDragBorder = false;
			this.toolBar.OptionsBar.UseWholeRow = true;
			// 
			// barManager
			// 
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnUp,
            this.btnDown,
            this.btnShift,
            this.btnView,
            this.btnAdds});
			this.barManager.MaxItemId = 14;
			// 
			// bandedGridViewList
			// 
			this.bandedGridViewList.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
			this.bandedGridViewList.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colOrder,
            this.colObjectIcon,
            this.colObjectCode,
            this.colObjectStatus,
            this.colObjectName,
            this.colOn,
            this.colService,
            this.colEntryFrom,
            this.colEntryTo,
            this.colControlPoint});
			this.bandedGridViewList.OptionsBehavior.AutoPopulateColumns = false;
			this.bandedGridViewList.OptionsBehavior.Editable = false;
			this.bandedGridViewList.OptionsCustomization.AllowFilter = false;
			this.bandedGridViewList.OptionsDetail.EnableMasterViewMode = false;
			this.bandedGridViewList.OptionsMenu.EnableFooterMenu = false;
			this.bandedGridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.bandedGridViewList.OptionsSelection.MultiSelect = true;
			this.bandedGridViewList.OptionsView.EnableAppearanceEvenRow = true;
			this.bandedGridViewList.OptionsView.EnableAppearanceOddRow = true;
			this.bandedGridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.bandedGridViewList.OptionsView.ShowGroupPanel = false;
			this.bandedGridViewList.OptionsView.ShowIndicator = false;
			this.bandedGridViewList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrder, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.bandedGridViewList.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.bandedGridViewList_RowCellStyle);
			this.bandedGridViewList.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.bandedGridViewList_CellValueChanging);
			this.bandedGridViewList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.bandedGridViewList_CustomUnboundColumnData);
			this.bandedGridViewList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.bandedGridViewList_CustomColumnDisplayText);
			this.btnEdit.Enabled = false;
			this.btnDelete.Enabled = false;
			// 
			// imageStatus
			// 
			this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
			// 
			// repositoryObjectIcon
			// 
			this.repositoryObjectIcon.Name = "repositoryObjectIcon";
			// 
			// btnUp
			// 
			this.btnUp.Caption = "Вверх";
			this.btnUp.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.вверх;
			this.btnUp.Hint = "Вверх";
			this.btnUp.Id = 9;
			this.btnUp.Name = "btnUp";
			this.btnUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUp_ItemClick);
			// 
			// btnDown
			// 
			this.btnDown.Caption = "Вниз";
			this.btnDown.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.вниз;
			this.btnDown.Hint = "Вниз";
			this.btnDown.Id = 10;
			this.btnDown.Name = "btnDown";
			this.btnDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDown_ItemClick);
			// 
			// btnShift
			// 
			this.btnShift.Caption = "Сместить время заезда";
			this.btnShift.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.сместить;
			this.btnShift.Hint = "Сместить время заезда";
			this.btnShift.Id = 11;
			this.btnShift.Name = "btnShift";
			this.btnShift.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShift_ItemClick);
			// 
			// colOrder
			// 
			this.colOrder.Caption = "№";
			this.colOrder.FieldName = "Order";
			this.colOrder.Name = "colOrder";
			this.colOrder.OptionsColumn.AllowEdit = false;
			this.colOrder.OptionsColumn.FixedWidth = true;
			this.colOrder.Visible = true;
			this.colOrder.Width = 38;
			// 
			// gridBand1
			// 
			this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand1.Caption = "Объект";
			this.gridBand1.Columns.Add(this.colOrder);
			this.gridBand1.Columns.Add(this.colObjectIcon);
			this.gridBand1.Columns.Add(this.colObjectCode);
			this.gridBand1.Columns.Add(this.colObjectStatus);
			this.gridBand1.Columns.Add(this.colObjectName);
			this.gridBand1.MinWidth = 20;
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 0;
			this.gridBand1.Width = 287;
			// 
			// colObjectIcon
			// 
			this.colObjectIcon.Caption = " ";
			this.colObjectIcon.ColumnEdit = this.repositoryObjectIcon;
			this.colObjectIcon.FieldName = "colObjectIcon";
			this.colObjectIcon.Name = "colObjectIcon";
			this.colObjectIcon.OptionsColumn.AllowEdit = false;
			this.colObjectIcon.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colObjectIcon.OptionsColumn.FixedWidth = true;
			this.colObjectIcon.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.colObjectIcon.Visible = true;
			this.colObjectIcon.Width = 38;
			// 
			// colObjectCode
			// 
			this.colObjectCode.Caption = "Код";
			this.colObjectCode.FieldName = "colObjectCode";
			this.colObjectCode.Name = "colObjectCode";
			this.colObjectCode.OptionsColumn.AllowEdit = false;
			this.colObjectCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colObjectCode.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.colObjectCode.Visible = true;
			this.colObjectCode.Width = 66;
			// 
			// colObjectStatus
			// 
			this.colObjectStatus.ColumnEdit = this.repositoryStatus;
			this.colObjectStatus.FieldName = "сolStatus";
			this.colObjectStatus.MinWidth = 16;
			this.colObjectStatus.Name = "colObjectStatus";
			this.colObjectStatus.OptionsColumn.AllowEdit = false;
			this.colObjectStatus.OptionsColumn.AllowSize = false;
			this.colObjectStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colObjectStatus.OptionsColumn.FixedWidth = true;
			this.colObjectStatus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.colObjectStatus.Visible = true;
			this.colObjectStatus.Width = 16;
			// 
			// colObjectName
			// 
			this.colObjectName.Caption = "Наименование";
			this.colObjectName.FieldName = "colObjectName";
			this.colObjectName.Name = "colObjectName";
			this.colObjectName.OptionsColumn.AllowEdit = false;
			this.colObjectName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colObjectName.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.colObjectName.Visible = true;
			this.colObjectName.Width = 129;
			// 
			// colOn
			// 
			this.colOn.Caption = "Заезд";
			this.colOn.FieldName = "On";
			this.colOn.Name = "colOn";
			this.colOn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colOn.OptionsColumn.FixedWidth = true;
			this.colOn.Visible = true;
			this.colOn.Width = 46;
			// 
			// repositoryEntranceService
			// 
			this.repositoryEntranceService.AutoHeight = false;
			this.repositoryEntranceService.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryEntranceService.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.repositoryEntranceService.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1)});
			this.repositoryEntranceService.Name = "repositoryEntranceService";
			this.repositoryEntranceService.SmallImages = this.imageCollectionOn;
			// 
			// imageCollectionOn
			// 
			this.imageCollectionOn.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionOn.ImageStream")));
			// 
			// colService
			// 
			this.colService.Caption = "Обсл.";
			this.colService.FieldName = "Service";
			this.colService.Name = "colService";
			this.colService.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colService.OptionsColumn.FixedWidth = true;
			this.colService.Visible = true;
			this.colService.Width = 48;
			// 
			// colEntryFrom
			// 
			this.colEntryFrom.Caption = "C:";
			this.colEntryFrom.ColumnEdit = this.repositoryItemTimeEdit1;
			this.colEntryFrom.FieldName = "colEntryFrom";
			this.colEntryFrom.Name = "colEntryFrom";
			this.colEntryFrom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colEntryFrom.OptionsColumn.FixedWidth = true;
			this.colEntryFrom.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
			this.colEntryFrom.Visible = true;
			this.colEntryFrom.Width = 91;
			// 
			// repositoryItemTimeEdit1
			// 
			this.repositoryItemTimeEdit1.AutoHeight = false;
			this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemTimeEdit1.Mask.EditMask = "HH:mm";
			this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
			// 
			// colEntryTo
			// 
			this.colEntryTo.Caption = "По:";
			this.colEntryTo.ColumnEdit = this.repositoryItemTimeEdit1;
			this.colEntryTo.FieldName = "colEntryTo";
			this.colEntryTo.Name = "colEntryTo";
			this.colEntryTo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colEntryTo.OptionsColumn.FixedWidth = true;
			this.colEntryTo.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
			this.colEntryTo.Visible = true;
			this.colEntryTo.Width = 100;
			// 
			// gridBand2
			// 
			this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand2.Caption = "Контроль";
			this.gridBand2.Columns.Add(this.colOn);
			this.gridBand2.Columns.Add(this.colService);
			this.gridBand2.Columns.Add(this.colControlPoint);
			this.gridBand2.MinWidth = 20;
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 1;
			this.gridBand2.Width = 136;
			// 
			// colControlPoint
			// 
			this.colControlPoint.Caption = "КТ";
			this.colControlPoint.FieldName = "ControlPoint";
			this.colControlPoint.Name = "colControlPoint";
			this.colControlPoint.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colControlPoint.OptionsColumn.FixedWidth = true;
			this.colControlPoint.Visible = true;
			this.colControlPoint.Width = 42;
			// 
			// gridBand3
			// 
			this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand3.Caption = "Заезд";
			this.gridBand3.Columns.Add(this.colEntryFrom);
			this.gridBand3.Columns.Add(this.colEntryTo);
			this.gridBand3.MinWidth = 20;
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.VisibleIndex = 2;
			this.gridBand3.Width = 191;
			// 
			// btnView
			// 
			this.btnView.Caption = "btnView";
			this.btnView.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.глаз1;
			this.btnView.Id = 12;
			this.btnView.Name = "btnView";
			this.btnView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// btnAdds
			// 
			this.btnAdds.Caption = "Групповое добавление объектов";
			this.btnAdds.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.group_add;
			this.btnAdds.Hint = "Групповое добавление объектов";
			this.btnAdds.Id = 13;
			this.btnAdds.Name = "btnAdds";
			this.btnAdds.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdds_ItemClick);
			// 
			// RoutePointListBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.DataSource = typeof(Renvolix.Monitoring.Core.b2b.RoutePoint);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "RoutePointListBase";
			this.Size = new System.Drawing.Size(678, 455);
			((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryObjectIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryEntranceService)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

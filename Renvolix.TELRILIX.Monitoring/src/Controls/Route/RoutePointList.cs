/*
 * Shows the points of one route in a banded grid and lets the user add, edit, delete, reorder and
 * time-shift them, writing every change straight into the RoutePoint objects of the bound list.
 * DataBind sets the current route, and that route's runtime type decides where the object columns
 * get their data. Finished routes read from a per-route object snapshot that is loaded lazily and
 * kept until a route with another Id is bound. Live routes read from the shared object cache. The
 * route type also decides which points may be edited or deleted. Order values run 0..n-1 and are
 * shown 1-based, and entry times are stored in UTC and shown in local time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Core;
using Renvolix.TELRILIX.Monitoring.Controls.Object;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;
using Renvolix.TELRILIX.Monitoring.Properties;
using System.Timers;
using Core = Renvolix.Monitoring.Core;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
	using RouteType = Renvolix.Monitoring.Core.b2b.RouteType;

	public partial class RoutePointList : ListInnerControl
	{
		/// <summary>
		/// Set by DataBind. Whether it is a RouteFinished or a Core.b2b.Route selects the branch
		/// taken in the permission checks, the unbound data handler and btnView.
		/// </summary>
		private Entity currentRoute;
		/// <summary>
		/// Backing field for RouteObjects. DataBind resets it to null only when a route with a
		/// different Id is bound, so rebinding the same route keeps the loaded snapshot.
		/// </summary>
		private List<Core.b2b.RouteObject> routeObjects;
		/// <summary>
		/// Local time used as both entry bounds of newly created points; it is converted to UTC at
		/// each use.
		/// </summary>
		public DateTime TimeRouteStart = new DateTime(1900, 01, 01);

		public RoutePointList()
		{
			InitializeComponent();
			repositoryStatus.Items.AddRange(Utils.GetEntityStatus(true));
			// Picks the toolbar glyph set for the configured DPI, for example 144 selects the
			// _144DPI images. 96, 72 and any unlisted value fall through to the default glyphs.
			switch (Properties.Settings.Default.SelectDPI)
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
				case 96:
				case 72:
				default:
					btnAdds.Glyph = ImageAllDPI.group_add;
					btnUp.Glyph = ImageAllDPI.ArrowUp;
					btnDown.Glyph = ImageAllDPI.ArrowDown;
					btnShift.Glyph = ImageAllDPI.Shift;
					btnView.Glyph = ImageAllDPI.eye;
					break;
			}
		}

		/// <summary>
		/// The status column is shown only for Active routes. An item that is neither RouteFinished
		/// nor Route leaves DataSource as it was, while currentRoute is still replaced.
		/// </summary>
		public override void DataBind(Entity item)
		{
			if (currentRoute != null && currentRoute.Id != item.Id)
				routeObjects = null;
			currentRoute = item;
			colObjectStatus.Visible = currentRoute is Core.b2b.Route && ((Core.b2b.Route)currentRoute).Type == RouteType.Active;
			if (item is RouteFinished)
			{
				RouteFinished route = currentRoute as RouteFinished;
				DataSource = Utils.ConvertToList(route.Points);
			}
			else if (item is Core.b2b.Route)
			{
				Core.b2b.Route route = currentRoute as Core.b2b.Route;
				DataSource = Utils.ConvertToList(route.Points);
			}
		}

		/// <summary>
		/// Raised without a null check, so a subscriber must be attached before add, edit, delete,
		/// move or group-add run, or those handlers throw.
		/// </summary>
		public event EventHandler ListChanged;

		/// <summary>
		/// Walks the grid rows, so the list follows the current sort order; Points returns the
		/// underlying list in insertion order instead.
		/// </summary>
		public List<RoutePoint> RoutePoints
		{
			get
			{
				List<RoutePoint> points = new List<RoutePoint>();
				for (int i = 0; i < bandedGridViewList.RowCount; i++)
				{
					RoutePoint point = bandedGridViewList.GetRow(i) as RoutePoint;
					points.Add(point);
				}
				return points;
			}
		}

		/// <summary>
		/// Casts currentRoute to Core.b2b.Route, so this needs a live route. The point is prefilled
		/// with On and Service set and reaches the list only if the dialog returns OK.
		/// </summary>
		protected override void OnNew(object sender, EventArgs e)
		{
			List<RoutePoint> points = (List<RoutePoint>)DataSource;
			RoutePoint routePoint = new RoutePoint();
			routePoint.EntryFrom = TimeRouteStart.ToUniversalTime();
			routePoint.EntryTo = TimeRouteStart.ToUniversalTime();
			routePoint.RouteId = ((Core.b2b.Route)currentRoute).Id;
			routePoint.On = true;
			routePoint.Service = true;
			DialogForm dialog = new DialogForm(new RoutePointEdit(), routePoint);
			if (dialog.ShowDialog(Cache.AppInstance) == DialogResult.OK)
			{
				// New point goes last: orders 0,1,2 give maxOrder 2 and Order 3; an empty list
				// gives Order 0.
				int maxOrder = -1;
				foreach (RoutePoint p in points)
				{
					if (p.Order > maxOrder) maxOrder = p.Order;
				}
				routePoint.Order = maxOrder + 1;
				points.Add(routePoint);
				RefreshData();
				bandedGridViewList.ClearSelection();
				// After RefreshData the new row's position depends on the sort, so it is found by
				// reference rather than by index.
				for (int i = 0; i < bandedGridViewList.RowCount; i++)
				{
					RoutePoint p = (RoutePoint)bandedGridViewList.GetRow(i);
					if (p == routePoint) SelectRow(i);
				}
				ListChanged(this, EventArgs.Empty);
			}
		}

		protected override void OnEdit(object sender, EventArgs e)
		{
			// Finished routes never open the editor.
			if (currentRoute is RouteFinished) return;
			RoutePoint routePoint = CurrentItem as RoutePoint;
			bool editMode = EditMode;
			if (EditMode && !CanEditRoutePoint(routePoint))
				editMode = false;
			// AdditionalText is non-empty only when the control is in edit mode but the point is
			// locked, so the dialog opens read-only with the reason shown.
			DialogForm dialog = new DialogForm(new RoutePointEdit { AdditionalText = editMode || !EditMode ? string.Empty : "Невозможно изменить параметры контроля объекта – время заезда в объект уже наступило"}, routePoint, editMode);
			if (dialog.ShowDialog(Cache.AppInstance) == DialogResult.OK)
			{
				bandedGridViewList.RefreshRow(bandedGridViewList.FocusedRowHandle);
				ListChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// The index is captured before removal so selection can return to the same position
		/// afterwards.
		/// </summary>
		protected override void OnDelete(object sender, EventArgs e)
		{
			int index = GetSelectedIndex();
			RoutePoint point = CurrentItem as RoutePoint;
			if(point != null)
			{
				int order = point.Order;
				if(point != null && DeleteQuestion(Texts.DeleteQuestionRoutePoint, 
					Cache.Instance.GetObjects().GetByKey(point.ObjectId) != null ? Cache.Instance.GetObjects().GetByKey(point.ObjectId).Code : string.Empty))
				{
					List<RoutePoint> points = (List<RoutePoint>)DataSource;
					points.Remove(point);
					// Keeps orders contiguous: deleting Order 1 from 0,1,2,3 leaves 0,1,2.
					foreach (RoutePoint p in points)
					{
						if (p.Order > order) p.Order--;
					}
					RefreshData();
					bandedGridViewList.ClearSelection();
					// Selects the row that moved into the removed row's place, or the one before
					// it when the last row was removed.
					if (index < bandedGridViewList.RowCount) SelectRow(index);
					else if (index - 1 < bandedGridViewList.RowCount) SelectRow(index - 1);
					// With several rows selected or no focused row there is no single current
					// item.
					CurrentItem = bandedGridViewList.SelectedRowsCount > 1 || bandedGridViewList.FocusedRowHandle < 0 ? null : listBindingSource.Current as Entity;
					point = CurrentItem as RoutePoint;
					ListChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Switches the On, Service and ControlPoint columns between two forms. In edit mode they
		/// are bound to the bool properties and use the default editor. Otherwise they are unbound
		/// image-combo columns filled by CustomUnboundColumnData.
		/// </summary>
		public override bool EditMode
		{
			get { return base.EditMode; }
			set
			{
				base.EditMode = value;
				btnUp.Enabled = EditMode && CurrentItem != null;
				btnDown.Enabled = EditMode && CurrentItem != null;
				btnShift.Enabled = EditMode && CurrentItem != null;
				btnAdds.Enabled = EditMode;
				bandedGridViewList.OptionsBehavior.Editable = value;
				if (!value)
				{
					// Prefixing "col" makes the field name match no RoutePoint property, so the
					// grid requests the value through the unbound data event.
					colOn.FieldName = "col" + colOn.FieldName;
					colService.FieldName = "col" + colService.FieldName;
					colControlPoint.FieldName = "col" + colControlPoint.FieldName;

					colOn.UnboundType = DevExpress.Data.UnboundColumnType.Object;
					colService.UnboundType = DevExpress.Data.UnboundColumnType.Object;
					colControlPoint.UnboundType = DevExpress.Data.UnboundColumnType.Object;

					colOn.ColumnEdit = repositoryEntranceService;
					colService.ColumnEdit = repositoryEntranceService;
					colControlPoint.ColumnEdit = repositoryEntranceService;
				}
				else
				{
					// Restores the real property names so the grid reads and writes the bools
					// directly.
					colOn.FieldName = "On";
					colService.FieldName = "Service";
					colControlPoint.FieldName = "ControlPoint";

					colOn.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
					colService.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
					colControlPoint.UnboundType = DevExpress.Data.UnboundColumnType.Bound;

					colOn.ColumnEdit = null;
					colService.ColumnEdit = null;
					colControlPoint.ColumnEdit = null;
				}
			}
		}

		/// <summary>
		/// For Temporary routes, Delete and Edit availability is narrowed per point after the base
		/// class has set it.
		/// </summary>
		protected override void CheckPopupMenu()
		{
			base.CheckPopupMenu();
			btnView.Enabled = CurrentItem != null;

			if (CurrentItem != null)
			{
				if (currentRoute is Core.b2b.Route && ((Core.b2b.Route)currentRoute).Type == RouteType.Temporary)
				{
					RoutePoint point = (RoutePoint)CurrentItem;
					btnDelete.Enabled = CanDeleteRoutePoint(point);
					btnEdit.Enabled = EditMode && CanEditRoutePoint(point);
				}
			}
			btnUp.Enabled = EditMode && CurrentItem != null;
			btnDown.Enabled = EditMode && CurrentItem != null;
			btnShift.Enabled = EditMode && CurrentItem != null;
		}

		/// <summary>
		/// Template and Active route points are always editable. Temporary route points are
		/// editable only while their state is NotExecute. Finished routes and other types allow no
		/// edits.
		/// </summary>
		private bool CanEditRoutePoint(RoutePoint point)
		{
			if (currentRoute is RouteFinished) return false;
			switch (((Core.b2b.Route)currentRoute).Type)
			{
				case RouteType.Template:
				case RouteType.Active: return true;
				case RouteType.Temporary: return point.State == RoutePointState.NotExecute;
				default:
					return false;
			}
		}

		private bool CanDeleteRoutePoint(RoutePoint point)
		{
			if (currentRoute is RouteFinished) return false;
			switch (((Core.b2b.Route)currentRoute).Type)
			{
				case RouteType.Template:
				case RouteType.Active: return true;
				// On Temporary routes only points whose Id is Guid.Empty can be deleted.
				case RouteType.Temporary: return point.Id == Guid.Empty;
				default:
					return false;
			}
		}

		/// <summary>
		/// Dates are shown in local time as dd.MM.yyyy HH:mm; Order is shown 1-based, so Order 0
		/// displays as "1".
		/// </summary>
		private void bandedGridViewList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Value != null && (e.Column == colEntryFrom || e.Column == colEntryTo))
			{
				e.DisplayText = ((DateTime)e.Value).ToLocalTime().ToString("dd.MM.yyyy HH:mm");
			}
			if (e.Column == colOrder)
			{
				e.DisplayText = ((int)e.Value + 1).ToString();
			}
		}

		/// <summary>
		/// Boolean flags are returned as 0 for true and 1 for false, matching the values of the two
		/// image-combo items.
		/// </summary>
		protected override void bandedGridViewList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.Row != null && e.IsGetData)
			{
				RoutePoint point = (RoutePoint)e.Row;
				if (currentRoute is RouteFinished)
				{
					Core.b2b.RouteObject ro = null;
					if (RouteObjects != null)
					{
						ro = RouteObjects.Find(o => o.Id == point.ObjectId);
						// If the snapshot has no entry for the object, no column of that row is
						// filled, including the flags and times.
						if (ro != null)
						{
							if (e.Column == colObjectCode) e.Value = ro.Code;
							else if (e.Column == colObjectName) e.Value = ro.Name;
							else if (e.Column == colObjectIcon) e.Value = Utils.GetObjectImages().Images[ro.Icon];
							else if (e.Column == colObjectStatus) e.Value = string.Empty;
							else if (e.Column == colOn) e.Value = point.On ? 0 : 1;
							else if (e.Column == colService) e.Value = point.Service ? 0 : 1;
							else if (e.Column == colControlPoint) e.Value = point.ControlPoint ? 0 : 1;
							else if (e.Column == colEntryFrom) e.Value = point.EntryFrom.ToLocalTime();
							else if (e.Column == colEntryTo) e.Value = point.EntryTo.ToLocalTime();
						}
					}
				}
				else if (currentRoute is Core.b2b.Route)
				{
					GeoObject obj = Cache.Instance.GetObjects().GetByKey(point.ObjectId);
					// Live routes read object data from the cache. The icon index is taken modulo
					// 18 when the object has no GroupId. The flag and time columns are filled even
					// when the object is missing.
					if (e.Column == colObjectCode && obj != null) e.Value = obj.Code;
					else if (e.Column == colObjectName && obj != null) e.Value = obj.Name;
					else if (e.Column == colObjectIcon && obj != null) e.Value = Utils.GetObjectImages().Images[obj.GroupId == null ? obj.Icon % 18 : obj.Icon];
					else if (e.Column == colObjectStatus && obj != null) e.Value = obj.Status;
					else if (e.Column == colOn) e.Value = point.On ? 0 : 1;
					else if (e.Column == colService) e.Value = point.Service ? 0 : 1;
					else if (e.Column == colControlPoint) e.Value = point.ControlPoint ? 0 : 1;
					else if (e.Column == colEntryFrom) e.Value = point.EntryFrom.ToLocalTime();
					else if (e.Column == colEntryTo) e.Value = point.EntryTo.ToLocalTime();
				}
			}
		}

		private void bandedGridViewList_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			// The focused row is skipped so its highlight stays visible.
			if (e.RowHandle >= 0 && !e.RowHandle.Equals(bandedGridViewList.FocusedRowHandle))
			{
				RoutePoint point = (RoutePoint)bandedGridViewList.GetRow(e.RowHandle);
				// Rows with both On and Service off are painted gray.
				if (point != null && !point.On && !point.Service)
				{
					e.Appearance.BackColor = Color.Gray;
				}
			}
		}

		/// <summary>
		/// Moves only the first selected row up one place. ListChanged is raised even when nothing
		/// moved, for example on the top row.
		/// </summary>
		private void btnUp_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!CheckSorting()) return;
			int[] hanles = bandedGridViewList.GetSelectedRows();
			if (hanles.Length != 0)
			{
				int index = hanles[0];
				if (index - 1 >= 0)
					swapPoints(index - 1, index);
			}
			ListChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Moves only the first selected row down one place. ListChanged is raised even when
		/// nothing moved, for example on the bottom row.
		/// </summary>
		private void btnDown_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!CheckSorting()) return;
			int[] hanles = bandedGridViewList.GetSelectedRows();
			if (hanles.Length != 0)
			{
				int index = hanles[0];
				if (index + 1 < bandedGridViewList.RowCount)
					swapPoints(index + 1, index);
			}
			ListChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Exchanges Order values rather than list positions; RefreshData re-sorts the grid, so
		/// orders 2 and 3 become 3 and 2 and the rows swap visually.
		/// </summary>
		private void swapPoints(int index1, int index2)
		{
			RoutePoint point1 = (RoutePoint)bandedGridViewList.GetRow(index1);
			RoutePoint point2 = (RoutePoint)bandedGridViewList.GetRow(index2);
			int order1 = point1.Order;
			point1.Order = point2.Order;
			point2.Order = order1;
			bandedGridViewList.RefreshData();
		}

		private bool CheckSorting()
		{
			// Passes if Order is in the sort list at any position or direction. The error names
			// the first sorted column's caption, or is empty when no column is sorted.
			bool sorted = bandedGridViewList.SortedColumns.Contains(colOrder);
			if (!sorted)
			{
				string column = bandedGridViewList.SortedColumns.Count == 0 ? "" : bandedGridViewList.SortedColumns[0].Caption;
				ShowError(string.Format("Сдвиг объектов доступен только в случае, когда объекты отсортированы по колонке <№>. Текущая сортировка списка <{0}>", column));
			}
			return sorted;
		}

		/// <summary>
		/// ShiftMode 0 shifts only the selected row, 1 every row below it, 2 all rows, and any
		/// other value none. Only points that pass CanEditRoutePoint change, and ListChanged is not
		/// raised here.
		/// </summary>
		private void btnShift_ItemClick(object sender, ItemClickEventArgs e)
		{
			ObjectShiftData data = new ObjectShiftData();
			ObjectsShift objectsShift = new ObjectsShift(data);
			if (objectsShift.ShowDialog(Cache.AppInstance) == DialogResult.OK)
			{
				int selectedIndex = GetSelectedIndex();
				int start;
				int finish;
				switch (data.ShiftMode)
				{
					case 0:
						start = selectedIndex;
						finish = selectedIndex + 1;
						break;
					case 1:
						start = selectedIndex + 1;
						finish = bandedGridViewList.RowCount;
						break;
					case 2:
						start = 0;
						finish = bandedGridViewList.RowCount;
						break;
					default:
						start = 0;
						finish = 0;
						break;
				}
				// TimeShift 01:30 with direction -1 gives -1 hour and -30 minutes applied to both
				// entry bounds.
				int hour = data.TimeShift.Hour * data.ShiftDirection;
				int minute = data.TimeShift.Minute * data.ShiftDirection;
				for(int rowHandle = start; rowHandle < finish; rowHandle++)
				{
					RoutePoint point = (RoutePoint)bandedGridViewList.GetRow(rowHandle);
					if(point != null && CanEditRoutePoint(point))
					{
						point.EntryFrom = point.EntryFrom.AddHours(hour).AddMinutes(minute);
						point.EntryTo = point.EntryTo.AddHours(hour).AddMinutes(minute);
					}
				}
				RefreshData();
			}
		}

		private void btnView_ItemClick(object sender, ItemClickEventArgs e)
		{
			RoutePoint point = (RoutePoint)CurrentItem;
			if (point == null) return;
			// Points without an object have nothing to show.
			if (Guid.Empty.Equals(point.ObjectId)) return;
			if (currentRoute is RouteFinished)
			{
				// Opens a read-only RouteObjectEdit for each snapshot entry matching the object.
				foreach (Core.b2b.RouteObject ro in RouteObjects)
				{
					if (ro.Id == point.ObjectId) new DialogForm(new RouteObjectEdit(), ro, false).ShowDialog(Cache.AppInstance);
				}
			}
			else if (currentRoute is Core.b2b.Route)
			{
				// Live routes open ObjectEdit on the cached object, if it exists.
				GeoObject obj = Cache.Instance.GetObjects().GetByKey(point.ObjectId);
				if (obj != null) new DialogForm(new ObjectEdit(), obj).ShowDialog(Cache.AppInstance);
			}
		}

		private List<Core.b2b.RouteObject> RouteObjects
		{
			get
			{
				// Loaded on first access for the current route's Id and copied into a new list.
				if (routeObjects == null)
					routeObjects = new List<Core.b2b.RouteObject>(Cache.Instance.GetRouteObjects(currentRoute.Id));
				return routeObjects;
			}
		}

		public List<RoutePoint> Points
		{
			get
			{
				return (List<RoutePoint>)DataSource;
			}
		}

		/// <summary>
		/// Stops at the first failing point and selects its row. Checks run in this order: object
		/// exists in cache, object is Active, EntryFrom is not after EntryTo, and the entry window
		/// overlaps start..finish. start and finish are compared directly with the UTC times this
		/// control stores.
		/// </summary>
		public bool ValidateObjects(DateTime start, DateTime finish)
		{
			bool valid = true;
			if (Points.Count == 0)
			{
				ValidateError(null, "Сохранение невозможно. В составе маршрута нет ни одного объекта.");
				valid = false;
			}

			for (int i = 0; i < Points.Count; ++i)
			{
				// The count comes from the list but rows are read from the grid, so points are
				// checked in displayed order.
				RoutePoint p = (RoutePoint)bandedGridViewList.GetRow(i);
				GeoObject obj = Cache.Instance.GetObjects().GetByKey(p.ObjectId);

				if (obj == null)
				{
					SelectRow(i);
					ValidateError(null, "Сохранение невозможно. Объект маршрута не найден.");
					valid = false;
					break;
				}

				if (obj.Status != EntityStatus.Active)
				{
					SelectRow(i);
					ValidateError(null, string.Format(
						"Активный маршрут может содержать только АКТИВНЫЕ объекты. Объект {0} ({1}) имеет статус <{2}>",
						obj.Code, obj.Name, Utils.GetStatus(obj.Status)));
					valid = false;
					break;
				}

				if (p.EntryFrom > p.EntryTo)
				{
					SelectRow(i);
					ValidateError(null, string.Format("Проверьте время заезда в объект: начальное время не должно превышать конечное"));
					valid = false;
					break;
				}

				// Fails only when the window lies wholly outside the route: with a route of
				// 08:00–18:00, a point at 17:00–19:00 passes and one at 18:30–19:00 fails.
				if (p.EntryTo < start || p.EntryFrom > finish)
				{
					SelectRow(i);
					ValidateError(null, string.Format(
						"Время обслуживания объекта {0} ({1}) не попадает в интервал между временами начала и окончания маршрута",
						obj.Code, obj.Name));
					valid = false;
					break;
				}
			}

			return valid;
		}

		/// <summary>
		/// Writes edits straight to the point and keeps the flags consistent. Turning On off also
		/// clears Service and ControlPoint, and turning Service or ControlPoint on also sets On.
		/// </summary>
		private void bandedGridViewList_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if (e.RowHandle >= 0)
			{
				RoutePoint point = (RoutePoint)bandedGridViewList.GetRow(e.RowHandle);
				if (e.Column == colOn)
				{
					if (!(bool)e.Value)
					{
						if (point.ControlPoint) point.ControlPoint = false;
						if (point.Service) point.Service = false;
					}
					point.On = (bool)e.Value;
				}
				else if (e.Column == colService)
				{
					if ((bool)e.Value)
					{
						if (!point.On) point.On = true;
					}
					point.Service = (bool)e.Value;
				}
				else if (e.Column == colControlPoint)
				{
					if ((bool)e.Value)
					{
						if (!point.On) point.On = true;
					}
					point.ControlPoint = (bool)e.Value;
				}
				else if (e.Column == colEntryFrom && e.Value != null)
				{
					// The editor value is parsed from its text as local time and stored in UTC.
					point.EntryFrom = DateTime.Parse(e.Value.ToString()).ToUniversalTime();
				}
				else if (e.Column == colEntryTo && e.Value != null)
				{
					point.EntryTo = DateTime.Parse(e.Value.ToString()).ToUniversalTime();
				}
				// Redraws the whole row so flags changed as side effects show at once.
				bandedGridViewList.RefreshRow(e.RowHandle);
			}
		}

		/// <summary>
		/// Creates one point for each selected object, with all weekdays, On and Service set.
		/// Orders follow on from the current maximum: with a maximum of 4 and three objects
		/// selected, they get 5, 6 and 7.
		/// </summary>
		private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
		{
			List<RoutePoint> points = (List<RoutePoint>)DataSource;
			AddObjects objList = new AddObjects();
			if (new DialogForm(objList, new Entity()).ShowDialog(Cache.AppInstance) == DialogResult.OK)
			{
				int maxOrder = -1;
				foreach (RoutePoint p in points)
				{
					if (p.Order > maxOrder) maxOrder = p.Order;
				}
				for (int i = 0; i < objList.Selection.SelectedCount; i++)
				{
					RoutePoint routePoint = new RoutePoint();
					routePoint.EntryFrom = TimeRouteStart.ToUniversalTime();
					routePoint.EntryTo = TimeRouteStart.ToUniversalTime();
					routePoint.RouteId = currentRoute.Id; 
					routePoint.Monday = true;
					routePoint.Tuesday = true;
					routePoint.Wednesday = true;
					routePoint.Thursday = true;
					routePoint.Friday = true;
					routePoint.Saturday = true;
					routePoint.Sunday = true;
					routePoint.On = true;
					routePoint.Service = true;
					maxOrder++;
					routePoint.Order = maxOrder;
					routePoint.ObjectId = ((GeoObject)objList.Selection.GetSelectedRow(i)).Id;
					points.Add(routePoint);
				}
				RefreshData();
				ListChanged(this, EventArgs.Empty);
			}
		}

		private void bandedGridViewList_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool editMode = EditMode;
			// In-cell editing is cancelled when the control is not in edit mode or the current
			// point is locked. The same message is shown in both cases.
			if (EditMode && CurrentItem != null && !CanEditRoutePoint((RoutePoint)CurrentItem))
				editMode = false;
			e.Cancel = !editMode;
			if (!editMode)
				ShowInfo("Невозможно изменить параметры контроля объекта – время заезда в объект уже наступило");
		}
	}
}

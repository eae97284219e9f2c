/*
 * Edits a base route template. The editor loads the route's times, split into time of day and
 * finish day shift. It checks the name, times, category, name uniqueness and points, then writes
 * everything back and saves through the Cache. Start and Finish rebuild UTC instants from the
 * editors each time they are read. So ValidateData must reject empty time fields before reading
 * them, and Save relies on ValidateData having passed. The point list follows the editor's edit
 * mode and is bound to the same route.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using b2b = Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
	/// <summary>
	/// Редактор базового маршрута (шаблона): время старта, время финиша со сдвигом в днях,
	/// категория, АРМ и точки по дням недели. Времена хранятся как день 01.01.1900 плюс сдвиг
	/// (Utils.ConvertDateTimeToTimeAndDayShift), в UTC.
	/// </summary>
	public class RouteBaseEdit : ViewControl
	{
		private readonly TextEdit txtCode = new TextEdit();
		private readonly TimeEdit timeStart = new TimeEdit();
		private readonly TimeEdit timeFinish = new TimeEdit();
		private readonly SpinEdit spinFinishDays = new SpinEdit();
		/// <summary>
		/// The lookups take their lists from the cache once, when the editor is built.
		/// </summary>
		private readonly LookUpEdit lookupDriver = SectionScreen.LookUp(Singleton<Cache>.Instance.GetDrivers());
		private readonly LookUpEdit lookupCategory = SectionScreen.LookUp(Singleton<Cache>.Instance.GetCategories());
		private readonly LookUpEdit lookupWorkstation = SectionScreen.LookUp(Singleton<Cache>.Instance.GetWorkstations());
		private readonly ImageComboBoxEdit cmbGroup = new ImageComboBoxEdit();
		private readonly RoutePointListBase pointList = new RoutePointListBase();

		public RouteBaseEdit()
		{
			entityTypeForPermission = b2b.EntityType.Route;
			Size = new System.Drawing.Size(900, 640);
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
			FillGroupControl(cmbGroup);
			// The driver can be left empty. Category is checked as required in ValidateData.
			SetNullableControl(lookupDriver);
			EditorRows.Add(panelContent, "Наименование", txtCode);
			EditorRows.Add(panelContent, "Старт", timeStart, 100);
			EditorRows.Add(panelContent, "Финиш", timeFinish, 100);
			// Placed after the finish row is added, because it uses that editor's final bounds to
			// sit to its right.
			spinFinishDays.SetBounds(timeFinish.Right + 6, timeFinish.Top, 60, timeFinish.Height);
			panelContent.Controls.Add(spinFinishDays);
			panelContent.Controls.Add(new LabelControl { Text = "дн. после старта", Location = new System.Drawing.Point(spinFinishDays.Right + 6, timeFinish.Top + 3) });
			EditorRows.Add(panelContent, "Водитель", lookupDriver);
			EditorRows.Add(panelContent, "Категория", lookupCategory);
			EditorRows.Add(panelContent, "Рабочее место", lookupWorkstation);
			EditorRows.Add(panelContent, "Группа", cmbGroup);
			SectionScreen.Rest(panelContent, pointList);
			// The list tells its host of every change to the points; Save reads them back, and nothing else here shows them.
			pointList.ListChanged += delegate { };
		}

		public override Control FocusControl
		{
			get { return txtCode; }
		}

		/// <summary>
		/// Edit mode also switches the point list, so points can be changed only while the route
		/// is.
		/// </summary>
		public override bool EditMode
		{
			get { return base.EditMode; }
			set
			{
				base.EditMode = value;
				pointList.EditMode = value;
			}
		}

		public override void DataBind(b2b.Entity item)
		{
			var route = item as b2b.Route;
			// Any other entity is ignored and the controls keep their previous values.
			if (route == null)
				return;
			// An empty id marks a route not yet saved.
			Title = route.Id == Guid.Empty ? "Создать новый базовый маршрут" : "Базовый маршрут " + route.Code;
			int days;
			DateTime finish;
			// Splits the stored finish into a time of day and a day count. A finish one day after
			// the base day at 02:00 gives 1 day and 02:00.
			Utils.ConvertDateTimeToTimeAndDayShift(route.FinishDate.ToLocalTime(), out days, out finish);
			txtCode.EditValue = route.Code;
			// Only the hours and minutes of this local value matter, because the time editor shows
			// just the time.
			timeStart.EditValue = route.StartDate.ToLocalTime();
			timeFinish.EditValue = finish;
			spinFinishDays.EditValue = days;
			lookupDriver.EditValue = route.DriverId;
			lookupCategory.EditValue = route.CategoryId;
			lookupWorkstation.EditValue = route.WorkstationId;
			cmbGroup.EditValue = route.GroupId;
			cmbStatus.EditValue = route.Status;
			pointList.DataBind(route);
		}

		private DateTime Start
		{
			// The start always has a day shift of zero. The cast fails if the editor is empty, so
			// callers check for null first.
			get { return ShiftTime((DateTime)timeStart.EditValue, 0); }
		}

		private DateTime Finish
		{
			// An empty day spin counts as zero days.
			get { return ShiftTime((DateTime)timeFinish.EditValue, Convert.ToInt32(spinFinishDays.EditValue ?? 0)); }
		}

		/// <summary>The local time of day on 01.01.1900 plus the day shift, in UTC.</summary>
		private static DateTime ShiftTime(DateTime time, int days)
		{
			// Seconds are dropped, the day shift is added, and local time becomes UTC. At UTC+3,
			// 22:00 with 1 day gives the base day plus one at 19:00 UTC.
			return new DateTime(1900, 1, 1, time.Hour, time.Minute, 0, DateTimeKind.Local).AddDays(days).ToUniversalTime();
		}

		public override bool ValidateData()
		{
			if (string.IsNullOrWhiteSpace(txtCode.Text))
			{
				ValidateError(txtCode, "Наименование маршрута - обязательное поле и не может быть пустым");
				return false;
			}
			// This null check must come before the Start and Finish comparison below, because
			// their casts need values.
			if (timeStart.EditValue == null || timeFinish.EditValue == null)
			{
				ValidateError(timeStart, "Укажите время старта и финиша маршрута");
				return false;
			}
			// An overnight route needs the day shift. Start 22:00 with finish 06:00 and 0 days is
			// rejected, while 1 day passes.
			if (Start >= Finish)
			{
				ValidateError(timeFinish, "Время финиша маршрута должно быть позже времени старта");
				return false;
			}
			if (lookupCategory.EditValue == null)
			{
				ValidateError(lookupCategory, "Категория - обязательное поле и не может быть не выбрана");
				return false;
			}
			// Compares against every base route except the edited object, matched by reference.
			// The trimmed name is compared case-sensitively with the equality operator.
			if (Singleton<Cache>.Instance.GetRoutesBase().Any(r => r != CurrentItem && r.Code == txtCode.Text.Trim()))
			{
				ValidateError(txtCode, string.Format("Сохранение невозможно. Маршрут \"{0}\" уже существует", txtCode.Text));
				return false;
			}
			// Points are checked against the same UTC start and finish that will be saved. The
			// base check runs only if the points pass.
			return pointList.ValidateObjects(Start, Finish) && base.ValidateData();
		}

		public override bool Save(b2b.Entity item)
		{
			var route = (b2b.Route)item;
			// The type is forced to Base, whatever the entity held.
			route.Type = b2b.RouteType.Base;
			route.Code = txtCode.Text.Trim();
			route.StartDate = Start;
			route.FinishDate = Finish;
			route.DriverId = (Guid?)lookupDriver.EditValue;
			route.CategoryId = (Guid?)lookupCategory.EditValue;
			route.WorkstationId = (Guid?)lookupWorkstation.EditValue;
			route.GroupId = (Guid?)cmbGroup.EditValue;
			route.Status = (b2b.EntityStatus)cmbStatus.EditValue;
			var points = pointList.RoutePoints;
			// Order is renumbered 0 to n−1 following the list order, so gaps and duplicates from
			// earlier edits disappear.
			for (int i = 0; i < points.Count; i++)
				points[i].Order = i;
			route.Points = points.ToArray();
			// Saves through the cache, then passes CurrentItem and the saved route to Cache.Copy.
			// Save returns true on every path that reaches the end.
			Singleton<Cache>.Instance.SaveRoute(route);
			Singleton<Cache>.Instance.Copy(CurrentItem, route);
			return true;
		}

		public override void Delete()
		{
			// Deletes only after the user confirms, by the id of CurrentItem.
			if (DeleteQuestion(Texts.DeleteQuestionRoute, txtCode.Text))
				Singleton<Cache>.Instance.DeleteRoute(CurrentItem.Id);
		}

		/// <summary>A template from 8:00 to 18:00 local time; Normal is the status work routes are made from.</summary>
		public static b2b.Route New()
		{
			// The Unspecified times are rebuilt as local inside ShiftTime, so 8:00 and 18:00 are
			// local hours on the base day. Empty point and zone arrays mean a new template has
			// none.
			return new b2b.Route
			{
				Type = b2b.RouteType.Base,
				Status = b2b.EntityStatus.Normal,
				StartDate = ShiftTime(new DateTime(1900, 1, 1, 8, 0, 0), 0),
				FinishDate = ShiftTime(new DateTime(1900, 1, 1, 18, 0, 0), 0),
				Points = new b2b.RoutePoint[0],
				GeoZone = new b2b.GeoZone[0]
			};
		}
	}
}

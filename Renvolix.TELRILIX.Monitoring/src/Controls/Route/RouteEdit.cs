/*
 * Edits a working route with a real start and finish, each made of a date editor and a time
 * editor. DataBind fills both editors from the route's local times. ValidateData requires name,
 * all four date and time values, a later finish, transport and category, then checks the points
 * against the period in UTC. Save converts the period back to UTC, renumbers the points in list
 * order and saves through the Cache. The start editors also keep the point list's route start up
 * to date.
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
	/// Редактор рабочего маршрута: период, ТС, водитель, категория, АРМ и точки маршрута
	/// </summary>
	public class RouteEdit : ViewControl
	{
		private readonly TextEdit txtCode = new TextEdit();
		private readonly DateEdit dateStart = new DateEdit();
		private readonly TimeEdit timeStart = new TimeEdit();
		private readonly DateEdit dateFinish = new DateEdit();
		private readonly TimeEdit timeFinish = new TimeEdit();
		/// <summary>
		/// The transport lookup displays the Number field rather than the default display member.
		/// </summary>
		private readonly LookUpEdit lookupTransport = SectionScreen.LookUp(Singleton<Cache>.Instance.GetTransports(true), "Number");
		private readonly LookUpEdit lookupDriver = SectionScreen.LookUp(Singleton<Cache>.Instance.GetDrivers());
		private readonly LookUpEdit lookupCategory = SectionScreen.LookUp(Singleton<Cache>.Instance.GetCategories());
		private readonly LookUpEdit lookupWorkstation = SectionScreen.LookUp(Singleton<Cache>.Instance.GetWorkstations());
		private readonly ImageComboBoxEdit cmbGroup = new ImageComboBoxEdit();
		private readonly RoutePointList pointList = new RoutePointList();

		public RouteEdit()
		{
			entityTypeForPermission = b2b.EntityType.Route;
			Size = new System.Drawing.Size(900, 640);
			// Turns on printing, which is handled in Print below.
			PrintEnabled = true;
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
			FillGroupControl(cmbGroup);
			SetNullableControl(lookupDriver);
			EditorRows.Add(panelContent, "Наименование", txtCode);
			EditorRows.Add(panelContent, "Старт", dateStart, 130);
			EditorRows.Add(panelContent, "Финиш", dateFinish, 130);
			// The time editors are set to the right of their date editors after the rows are laid
			// out, because they use those editors' bounds.
			timeStart.SetBounds(dateStart.Right + 6, dateStart.Top, 100, dateStart.Height);
			timeFinish.SetBounds(dateFinish.Right + 6, dateFinish.Top, 100, dateFinish.Height);
			panelContent.Controls.AddRange(new Control[] { timeStart, timeFinish });
			EditorRows.Add(panelContent, "ТС", lookupTransport);
			EditorRows.Add(panelContent, "Водитель", lookupDriver);
			EditorRows.Add(panelContent, "Категория", lookupCategory);
			EditorRows.Add(panelContent, "Рабочее место", lookupWorkstation);
			EditorRows.Add(panelContent, "Группа", cmbGroup);
			SectionScreen.Rest(panelContent, pointList);
			// The list tells its host of every change to the points; Save reads them back, and nothing else here shows them.
			pointList.ListChanged += delegate { };
			// New points start at the route's start.
			dateStart.EditValueChanged += (s, e) => pointList.TimeRouteStart = StartLocal;
			// A change in either editor pushes the new start to the point list.
			timeStart.EditValueChanged += (s, e) => pointList.TimeRouteStart = StartLocal;
		}

		private DateTime StartLocal
		{
			// Falls back to today's midnight while either editor is empty. Otherwise it uses the
			// value Utils.GetDateTimeControlValue gives for the pair.
			get { return dateStart.EditValue == null || timeStart.EditValue == null ? DateTime.Today : Utils.GetDateTimeControlValue(dateStart, timeStart); }
		}

		public override Control FocusControl
		{
			get { return txtCode; }
		}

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
			if (route == null)
				return;
			Title = route.Id == Guid.Empty ? "Создать новый маршрут" : "Маршрут " + route.Code;
			txtCode.EditValue = route.Code;
			// The same local value goes into the date editor and the time editor, and each shows
			// its own part.
			dateStart.EditValue = timeStart.EditValue = route.StartDate.ToLocalTime();
			dateFinish.EditValue = timeFinish.EditValue = route.FinishDate.ToLocalTime();
			lookupTransport.EditValue = route.TransportId;
			lookupDriver.EditValue = route.DriverId;
			lookupCategory.EditValue = route.CategoryId;
			lookupWorkstation.EditValue = route.WorkstationId;
			cmbGroup.EditValue = route.GroupId;
			cmbStatus.EditValue = route.Status;
			pointList.DataBind(route);
		}

		public override bool ValidateData()
		{
			if (string.IsNullOrWhiteSpace(txtCode.Text))
			{
				ValidateError(txtCode, "Наименование маршрута - обязательное поле и не может быть пустым");
				return false;
			}
			// All four values must be present before they are combined below.
			if (dateStart.EditValue == null || timeStart.EditValue == null || dateFinish.EditValue == null || timeFinish.EditValue == null)
			{
				ValidateError(dateStart, "Укажите время старта и финиша маршрута");
				return false;
			}
			DateTime start = Utils.GetDateTimeControlValue(dateStart, timeStart), finish = Utils.GetDateTimeControlValue(dateFinish, timeFinish);
			// The finish must be strictly later than the start. An equal start and finish is
			// rejected.
			if (start >= finish)
			{
				ValidateError(dateFinish, "Время финиша маршрута должно быть позже времени старта");
				return false;
			}
			// A working route requires a transport, unlike the base route template.
			if (lookupTransport.EditValue == null)
			{
				ValidateError(lookupTransport, "ТС - обязательное поле и не может быть не выбрано");
				return false;
			}
			if (lookupCategory.EditValue == null)
			{
				ValidateError(lookupCategory, "Категория - обязательное поле и не может быть не выбрана");
				return false;
			}
			// The points are checked against the UTC period, the same form Save stores. The base
			// check runs only if the points pass.
			return pointList.ValidateObjects(start.ToUniversalTime(), finish.ToUniversalTime()) && base.ValidateData();
		}

		public override bool Save(b2b.Entity item)
		{
			var route = (b2b.Route)item;
			route.Code = txtCode.Text.Trim();
			// The combined local start and finish are stored in UTC.
			route.StartDate = Utils.GetDateTimeControlValue(dateStart, timeStart).ToUniversalTime();
			route.FinishDate = Utils.GetDateTimeControlValue(dateFinish, timeFinish).ToUniversalTime();
			route.TransportId = (Guid?)lookupTransport.EditValue;
			route.DriverId = (Guid?)lookupDriver.EditValue;
			route.CategoryId = (Guid?)lookupCategory.EditValue;
			route.WorkstationId = (Guid?)lookupWorkstation.EditValue;
			route.GroupId = (Guid?)cmbGroup.EditValue;
			route.Status = (b2b.EntityStatus)cmbStatus.EditValue;
			// The grid order is the visiting order.
			var points = pointList.RoutePoints;
			for (int i = 0; i < points.Count; i++)
				points[i].Order = i;
			route.Points = points.ToArray();
			// Saves through the cache, then passes CurrentItem and the saved route to Cache.Copy.
			// Save returns true on every path that reaches the end.
			Singleton<Cache>.Instance.SaveRoute(route);
			Singleton<Cache>.Instance.Copy(CurrentItem, route);
			return true;
		}

		public override void Print()
		{
			// Opens a modal print dialog for CurrentItem, owned by the main window.
			new DialogForm(new Print.PrintRouteWorkControl(), CurrentItem).ShowDialog(Cache.AppInstance);
		}

		public override void Delete()
		{
			// Deletes only after the user confirms, by the id of CurrentItem.
			if (DeleteQuestion(Texts.DeleteQuestionRoute, txtCode.Text))
				Singleton<Cache>.Instance.DeleteRoute(CurrentItem.Id);
		}

		/// <summary>A work route for today, 8:00 to 18:00 local time.</summary>
		public static b2b.Route New()
		{
			// Today's local 8:00 and 18:00 are converted to UTC. The route starts with no points
			// and no zones.
			return new b2b.Route
			{
				Type = b2b.RouteType.Work,
				Status = b2b.EntityStatus.Normal,
				StartDate = DateTime.Today.AddHours(8).ToUniversalTime(),
				FinishDate = DateTime.Today.AddHours(18).ToUniversalTime(),
				Points = new b2b.RoutePoint[0],
				GeoZone = new b2b.GeoZone[0]
			};
		}
	}
}

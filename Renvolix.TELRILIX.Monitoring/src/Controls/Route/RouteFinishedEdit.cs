/*
 * Shows a finished route read-only: its name, period, transport, driver, category, workstation,
 * base route and visited points, all from the RouteFinished entity. The EditMode override keeps it
 * out of edit mode whatever a caller sets, and hides the Edit button. Print gathers the route's
 * journal from the cache for its period and opens the print dialog with it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using b2b = Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
	/// <summary>
	/// Завершенный маршрут: только просмотр - период, ТС, водитель, категория и пройденные точки
	/// </summary>
	public class RouteFinishedEdit : ViewControl
	{
		private readonly TextEdit txtCode = new TextEdit();
		private readonly TextEdit txtPeriod = new TextEdit();
		private readonly TextEdit txtTransport = new TextEdit();
		private readonly TextEdit txtDriver = new TextEdit();
		private readonly TextEdit txtCategory = new TextEdit();
		private readonly TextEdit txtWorkstation = new TextEdit();
		private readonly TextEdit txtParentRoute = new TextEdit();
		private readonly RoutePointList pointList = new RoutePointList();

		public RouteFinishedEdit()
		{
			entityTypeForPermission = b2b.EntityType.Route;
			Size = new System.Drawing.Size(900, 600);
			// Status cannot be changed here.
			StatusEnabled = false;
			PrintEnabled = true;
			EditorRows.Add(panelContent, "Наименование", txtCode);
			EditorRows.Add(panelContent, "Период", txtPeriod);
			EditorRows.Add(panelContent, "ТС", txtTransport);
			EditorRows.Add(panelContent, "Водитель", txtDriver);
			EditorRows.Add(panelContent, "Категория", txtCategory);
			EditorRows.Add(panelContent, "Рабочее место", txtWorkstation);
			EditorRows.Add(panelContent, "Базовый маршрут", txtParentRoute);
			SectionScreen.Rest(panelContent, pointList);
		}

		/// <summary>A finished route is never edited.</summary>
		public override bool EditMode
		{
			// Always reports read-only, whatever was assigned.
			get { return false; }
			set
			{
				// Any assignment, even true, turns editing off, hides the Edit button and makes
				// the point list read-only.
				base.EditMode = false;
				btnEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				pointList.EditMode = false;
			}
		}

		public override void DataBind(b2b.Entity item)
		{
			// Any other entity is ignored and the controls keep their previous values.
			var route = item as b2b.RouteFinished;
			if (route == null)
				return;
			Title = "Завершенный маршрут " + route.Code;
			txtCode.EditValue = route.Code;
			// Both ends are shown in local time as one text, joined by " - ".
			txtPeriod.EditValue = route.StartDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm") + " - " + route.FinishDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm");
			txtTransport.EditValue = route.Transport;
			txtDriver.EditValue = route.Driver;
			txtCategory.EditValue = route.Category;
			txtWorkstation.EditValue = route.Workstation;
			txtParentRoute.EditValue = route.ParentRoute;
			pointList.DataBind(route);
			// Set after binding, so each bind hides the Edit button again.
			EditMode = false;
		}

		/// <summary>The printout takes the route's journal; points, history and events it reads itself.</summary>
		public override void Print()
		{
			var route = (b2b.RouteFinished)CurrentItem;
			// Takes the journal entries for this route's id between its start and finish, copied
			// into a list for the print control.
			var logs = new System.Collections.Generic.List<b2b.Log>(Singleton<Cache>.Instance.GetLogsByRoute(route.Id, route.StartDate, route.FinishDate));
			// Opens a modal dialog owned by the main window.
			new DialogForm(new Print.PrintRouteFinishedControl { LogList = logs }, route).ShowDialog(Cache.AppInstance);
		}
	}
}

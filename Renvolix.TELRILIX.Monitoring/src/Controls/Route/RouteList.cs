/*
 * Lists the routes that the cache reports as not yet started. The constructor builds the grid
 * columns once, with lookups from the cache that show transport, driver and category Ids as
 * numbers and names. Each command from the base class reloads the whole list, and a change of row
 * is passed on as a SelectedChanged command. New opens a blank route in the editor, and Delete
 * removes the current route through the cache after checking permission and asking the user.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using Renvolix.Monitoring.Core;
using b2b = Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
	/// <summary>
	/// Неначатые маршруты: рабочие маршруты, которые еще не стартовали
	/// </summary>
	public class RouteList : ListControl
	{
		public RouteList()
		{
			// A width of 16 fixes the status column to the size of its icon. Every other column
			// keeps its default width.
			SectionScreen.Column(gridViewList, "Status", "", repositoryStatus, 16);
			SectionScreen.Column(gridViewList, "Code", "Наименование");
			SectionScreen.Column(gridViewList, "StartDate", "Старт");
			SectionScreen.Column(gridViewList, "FinishDate", "Финиш");
			// The lookup lists are read from the cache once, here, so the grid maps Ids against
			// the cache as it was when the list was built.
			SectionScreen.Column(gridViewList, "TransportId", "ТС", SectionScreen.LookUpItem(Singleton<Cache>.Instance.GetTransports(true), "Number"));
			SectionScreen.Column(gridViewList, "DriverId", "Водитель", SectionScreen.LookUpItem(Singleton<Cache>.Instance.GetDrivers()));
			SectionScreen.Column(gridViewList, "CategoryId", "Категория", SectionScreen.LookUpItem(Singleton<Cache>.Instance.GetCategories()));
			SectionScreen.Column(gridViewList, "GroupId", "Группа", repositoryGroup);
			gridViewList.CustomColumnDisplayText += gridViewList_CustomColumnDisplayText;
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			// The command arguments are not looked at. Every command replaces the data source with
			// a fresh list from the cache.
			listBindingSource.DataSource = Singleton<Cache>.Instance.GetRoutesNotStarted();
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(RouteEdit.New());
		}

		public override void Delete()
		{
			var route = CurrentItem as b2b.Route;
			// The conditions short-circuit in order: with no route selected, nothing else is
			// checked; without edit permission the question is never shown; and the cache is only
			// called after the user confirms.
			if (route != null && Utils.GetUserPermission(Program.CurrentUser, b2b.EntityType.Route).CanEdit
				&& DeleteQuestion(Texts.DeleteQuestionRoute, route.Code))
				Singleton<Cache>.Instance.DeleteRoute(route.Id);
		}

		/// <summary>
		/// Only the displayed text changes; sorting and filtering still use the stored UTC value.
		/// For example, a stored 08:30 shows as 11:30 on a machine at UTC+3. Cells whose value is
		/// not a DateTime keep the grid's own text.
		/// </summary>
		private void gridViewList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Route times are stored in UTC.
			if ((e.Column.FieldName == "StartDate" || e.Column.FieldName == "FinishDate") && e.Value is DateTime)
				e.DisplayText = ((DateTime)e.Value).ToLocalTime().ToString("dd.MM.yyyy HH:mm");
		}
	}
}

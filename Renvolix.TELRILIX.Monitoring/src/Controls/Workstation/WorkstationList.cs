/*
 * Shows the cache's workstations in a grid led by a status icon column. Picking a row is passed on
 * through OnCommand, New opens WorkstationEdit on a new workstation, and Delete asks for
 * confirmation and removes the workstation through the cache. The Phone column is shortened for
 * display.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Workstation
{
	/// <summary>
	/// Список рабочих мест (АРМ)
	/// </summary>
	public class WorkstationList : ListControl
	{
		public WorkstationList()
		{
			SectionScreen.Column(gridViewList, "Status", "", repositoryStatus, 16);
			SectionScreen.Column(gridViewList, "Name", "Наименование");
			SectionScreen.Column(gridViewList, "Phone", "Телефон");
			SectionScreen.Column(gridViewList, "Comment", "Комментарий");
			gridViewList.CustomColumnDisplayText += gridViewList_CustomColumnDisplayText;
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			listBindingSource.DataSource = Singleton<Cache>.Instance.GetWorkstations();
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(WorkstationEdit.New());
		}

		public override void Delete()
		{
			var workstation = CurrentItem as Renvolix.Monitoring.Core.b2b.Workstation;
			// Edit rights on workstations are checked before the question is asked, so a user
			// without them gets no prompt and nothing is deleted.
			if (workstation != null && Utils.GetUserPermission(Program.CurrentUser, EntityType.Workstation).CanEdit
				&& DeleteQuestion(Texts.DeleteQuestionWorkstation, workstation.Name))
				Singleton<Cache>.Instance.DeleteWorkstation(workstation.Id);
		}

		/// <summary>
		/// Phone holds the talk number first, then the caller-ID parts after '|' (WorkstationEdit);
		/// the list shows the talk number.
		/// </summary>
		private void gridViewList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// For example, "101|x|y" shows as "101". A value with no '|' is shown whole, because
			// Split then returns a single element. A null value keeps the grid's default text.
			if (e.Column.FieldName == "Phone" && e.Value != null)
				e.DisplayText = e.Value.ToString().Split('|')[0];
		}
	}
}

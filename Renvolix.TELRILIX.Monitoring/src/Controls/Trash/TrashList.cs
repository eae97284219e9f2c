/*
 * Lists the deleted records of all sections, taken from Cache.GetDeleted and reloaded each time a
 * command is set on the list. Picking a row is passed on through OnCommand so the restore screen
 * can follow the selection. Two columns are reformatted for display: the section is shown by its
 * readable name and the deletion time in local time.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Trash
{
	/// <summary>
	/// Корзина: удаленные записи всех разделов; восстановление - в TrashEdit
	/// </summary>
	public class TrashList : ListControl
	{
		public TrashList()
		{
			SectionScreen.Column(gridViewList, "EntityType", "Раздел");
			SectionScreen.Column(gridViewList, "Name", "Наименование");
			SectionScreen.Column(gridViewList, "ModifiedDate", "Удалено");
			SectionScreen.Column(gridViewList, "ModifiedUser", "Удалил");
			gridViewList.CustomColumnDisplayText += gridViewList_CustomColumnDisplayText;
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			listBindingSource.DataSource = Singleton<Cache>.Instance.GetDeleted();
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		private void gridViewList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Only these two columns are rewritten, and only when the value has the expected type;
			// any other column or value keeps the grid's default text, and times are cut to
			// minutes as dd.MM.yyyy HH:mm.
			if (e.Column.FieldName == "EntityType" && e.Value is EntityType)
				e.DisplayText = Utils.GetEntityTypeName((EntityType)e.Value);
			else if (e.Column.FieldName == "ModifiedDate" && e.Value is DateTime)
				e.DisplayText = ((DateTime)e.Value).ToLocalTime().ToString("dd.MM.yyyy HH:mm");
		}
	}
}

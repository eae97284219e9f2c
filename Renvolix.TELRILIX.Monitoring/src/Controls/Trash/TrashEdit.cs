using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Trash
{
	/// <summary>
	/// Удаленная запись: что, кем и когда удалено; "Отменить удаление" восстанавливает её
	/// </summary>
	public class TrashEdit : ViewControl
	{
		private readonly TextEdit txtType = new TextEdit();
		private readonly TextEdit txtName = new TextEdit();
		private readonly TextEdit txtDeleted = new TextEdit();
		private readonly TextEdit txtCreated = new TextEdit();

		public TrashEdit()
		{
			entityTypeForPermission = EntityType.Bin;
			StatusEnabled = false;
			EditorRows.Add(panelContent, "Раздел", txtType);
			EditorRows.Add(panelContent, "Наименование", txtName, 400);
			EditorRows.Add(panelContent, "Удалено", txtDeleted, 400);
			EditorRows.Add(panelContent, "Создано", txtCreated, 400);
		}

		/// <summary>Nothing is edited here: the toolbar offers only the restore.</summary>
		public override bool EditMode
		{
			get { return false; }
			set
			{
				base.EditMode = false;
				btnEdit.Visibility = BarItemVisibility.Never;
				btnToActive.Visibility = CurrentItem != null && !ReadOnly ? BarItemVisibility.Always : BarItemVisibility.Never;
			}
		}

		public override void DataBind(Entity item)
		{
			var trash = item as Renvolix.Monitoring.Core.b2b.Trash;
			if (trash == null)
				return;
			Title = "Удаленная запись " + trash.Name;
			txtType.EditValue = Utils.GetEntityTypeName(trash.EntityType);
			txtName.EditValue = trash.Name;
			txtDeleted.EditValue = trash.ModifiedDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm") + " " + trash.ModifiedUser;
			txtCreated.EditValue = trash.CreatedDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm") + " " + trash.CreatedUser;
			EditMode = false;
		}

		/// <summary>
		/// The record goes back to its section; the cache reloads its lists, so it leaves the bin.
		/// </summary>
		protected override void CancelDelete()
		{
			if (CurrentItem != null && ShowConfirmation("Восстановить запись \"{0}\"?", txtName.Text))
			{
				Singleton<Cache>.Instance.CancelDelete(CurrentItem.Id);
				OnCommand(new CommandEventArgs("Restored"));
			}
		}
	}
}

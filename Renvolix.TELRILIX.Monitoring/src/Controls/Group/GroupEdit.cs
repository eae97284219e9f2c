/*
 * Edits a group. DataBind copies a Group's name, color, comment and status into the editors.
 * ValidateData rejects an empty name, or a name another cached group already has. Save writes the
 * editors back into the entity, stores it through the cache, then calls Cache.Copy with
 * CurrentItem and the saved group. New supplies the entity for creating a group with approved
 * status, and Delete asks before removing CurrentItem by its Id.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Group
{
	/// <summary>
	/// Редактор группы: наименование, цвет, комментарий, статус
	/// </summary>
	public class GroupEdit : ViewControl
	{
		private readonly TextEdit txtName = new TextEdit();
		private readonly ImageComboBoxEdit cmbColor = new ImageComboBoxEdit();
		private readonly MemoEdit txtComment = new MemoEdit();

		public GroupEdit()
		{
			entityTypeForPermission = EntityType.Group;
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
			// The color is the index of the group image, as in the lists' group column.
			ImageList images = Utils.GetGroupImages();
			cmbColor.Properties.SmallImages = images;
			// Each image gets one item. The text "Цвет n" counts from 1, while the value and the
			// image index both count from 0, so the third image is "Цвет 3" with value 2.
			for (int i = 0; i < images.Images.Count; i++)
				cmbColor.Properties.Items.Add(new ImageComboBoxItem("Цвет " + (i + 1), i, i));
			EditorRows.Add(panelContent, "Наименование", txtName);
			EditorRows.Add(panelContent, "Цвет", cmbColor);
			EditorRows.Add(panelContent, "Комментарий", txtComment).Height = 48;
		}

		public override Control FocusControl
		{
			get { return txtName; }
		}

		public override void DataBind(Entity item)
		{
			var group = item as Renvolix.Monitoring.Core.b2b.Group;
			// Any item that is not a Group leaves the editors as they were.
			if (group == null)
				return;
			Title = group.Id == Guid.Empty ? "Создать новую группу" : "Группа " + group.Name;
			txtName.EditValue = group.Name;
			cmbColor.EditValue = group.Color;
			txtComment.EditValue = group.Comment;
			cmbStatus.EditValue = group.Status;
		}

		public override bool ValidateData()
		{
			if (string.IsNullOrWhiteSpace(txtName.Text))
			{
				ValidateError(txtName, "Наименование группы - обязательное поле и не может быть пустым");
				return false;
			}
			// The exact, case-sensitive name is compared with every cached group except the one
			// being edited, so saving a group under its own name passes. A name with extra leading
			// or trailing spaces counts as a different name.
			foreach (var group in Singleton<Cache>.Instance.GetGroups())
				if (group != CurrentItem && group.Name == txtName.Text)
				{
					ValidateError(txtName, string.Format("Сохранение невозможно. Группа \"{0}\" уже существует", txtName.Text));
					return false;
				}
			return base.ValidateData();
		}

		public override bool Save(Entity item)
		{
			var group = (Renvolix.Monitoring.Core.b2b.Group)item;
			group.Name = txtName.Text;
			// An empty color selection is stored as 0, the value of the first image.
			group.Color = cmbColor.EditValue == null ? 0 : (int)cmbColor.EditValue;
			group.Comment = txtComment.Text;
			group.Status = (EntityStatus)cmbStatus.EditValue;
			Singleton<Cache>.Instance.SaveGroup(group);
			Singleton<Cache>.Instance.Copy(CurrentItem, group);
			return true;
		}

		public override void Delete()
		{
			if (DeleteQuestion(Texts.DeleteQuestionGroup, txtName.Text))
				Singleton<Cache>.Instance.DeleteGroup(CurrentItem.Id);
		}

		public static Renvolix.Monitoring.Core.b2b.Group New()
		{
			return new Renvolix.Monitoring.Core.b2b.Group { Status = EntityStatus.Approved };
		}
	}
}

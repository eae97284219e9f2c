/*
 * Edits a GPS label on two tabs: the first holds the name, category, group and comment, and the
 * second hosts the activity control. DataBind fills the editors from a label and, for a saved one,
 * passes it on to the activity control. ValidateData requires a name and a category and rejects a
 * name that another cached label already has. Save copies the editors into the label, sends it to
 * the cache and copies it onto CurrentItem. New gives an approved label with an empty Id, the
 * state DataBind treats as not yet saved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.GpsLabel
{
	/// <summary>
	/// Редактор GPS метки; вкладка "Активность" показывает её положение и журнал (GpsLabelActivity)
	/// </summary>
	public class GpsLabelEdit : ViewControl
	{
		private readonly TextEdit txtName = new TextEdit();
		/// <summary>
		/// The category list is taken from the cache once, when the editor is created.
		/// </summary>
		private readonly LookUpEdit lookupCategory = SectionScreen.LookUp(Singleton<Cache>.Instance.GetCategories());
		private readonly ImageComboBoxEdit cmbGroup = new ImageComboBoxEdit();
		private readonly MemoEdit txtComment = new MemoEdit();
		private readonly XtraTabControl tabs = new XtraTabControl { Dock = DockStyle.Fill };
		private readonly XtraTabPage tabMain = new XtraTabPage { Text = "GPS метка" };
		private readonly XtraTabPage tabWork = new XtraTabPage { Text = "Активность" };
		private readonly GpsLabelActivity activity = new GpsLabelActivity { Dock = DockStyle.Fill };

		public GpsLabelEdit()
		{
			// Tells the base class which entity type's permissions apply to this editor.
			entityTypeForPermission = EntityType.GpsLabel;
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
			FillGroupControl(cmbGroup);
			EditorRows.Add(tabMain, "Наименование", txtName);
			EditorRows.Add(tabMain, "Категория", lookupCategory);
			EditorRows.Add(tabMain, "Группа", cmbGroup);
			EditorRows.Add(tabMain, "Комментарий", txtComment).Height = 48;
			tabWork.Controls.Add(activity);
			tabs.TabPages.Add(tabMain);
			tabs.TabPages.Add(tabWork);
			panelContent.Controls.Add(tabs);
		}

		public override Control FocusControl
		{
			get { return txtName; }
		}

		public override void DataBind(Entity item)
		{
			var label = item as Renvolix.Monitoring.Core.b2b.GpsLabel;
			if (label == null)
				return;
			Title = label.Id == Guid.Empty ? "Создать новую GPS метку" : "GPS метка " + label.Name;
			txtName.EditValue = label.Name;
			// An empty category Id shows as no selection, which ValidateData then rejects.
			lookupCategory.EditValue = label.CategoryId == Guid.Empty ? (object)null : label.CategoryId;
			cmbGroup.EditValue = label.GroupId;
			txtComment.EditValue = label.Comment;
			cmbStatus.EditValue = label.Status;
			// A label not saved yet has no track.
			tabWork.PageVisible = label.Id != Guid.Empty;
			// An unsaved label is switched back to the first tab, because the activity tab is
			// hidden for it.
			if (label.Id == Guid.Empty)
				tabs.SelectedTabPage = tabMain;
			else
				activity.SetCommand(CommandEventArgs.DataBind(label));
		}

		public override bool ValidateData()
		{
			if (string.IsNullOrWhiteSpace(txtName.Text))
			{
				ValidateError(txtName, "Наименование GPS метки - обязательное поле и не может быть пустым");
				return false;
			}
			if (lookupCategory.EditValue == null)
			{
				ValidateError(lookupCategory, "Категория - обязательное поле и не может быть не выбрана");
				return false;
			}
			// Labels are compared by reference to CurrentItem, and names by exact, case-sensitive
			// match; e.g. "Склад" and "склад" both pass.
			if (Singleton<Cache>.Instance.GetGpsLabels().Any(l => l != CurrentItem && l.Name == txtName.Text))
			{
				ValidateError(txtName, string.Format("Сохранение невозможно. GPS метка \"{0}\" уже существует", txtName.Text));
				return false;
			}
			return base.ValidateData();
		}

		public override bool Save(Entity item)
		{
			var label = (Renvolix.Monitoring.Core.b2b.GpsLabel)item;
			label.Name = txtName.Text;
			// The cast holds because ValidateData has already refused a null category.
			label.CategoryId = (Guid)lookupCategory.EditValue;
			label.GroupId = (Guid?)cmbGroup.EditValue;
			label.Comment = txtComment.Text;
			label.Status = (EntityStatus)cmbStatus.EditValue;
			Singleton<Cache>.Instance.SaveGpsLabel(label);
			// The saved label's values are copied onto CurrentItem after the cache call returns.
			Singleton<Cache>.Instance.Copy(CurrentItem, label);
			return true;
		}

		public override void Delete()
		{
			if (DeleteQuestion("Вы действительно хотите удалить GPS метку \"{0}\"?", txtName.Text))
				Singleton<Cache>.Instance.DeleteGpsLabel(CurrentItem.Id);
		}

		public static Renvolix.Monitoring.Core.b2b.GpsLabel New()
		{
			return new Renvolix.Monitoring.Core.b2b.GpsLabel { Status = EntityStatus.Approved };
		}
	}
}

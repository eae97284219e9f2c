/*
 * Edits the values of one enumeration type in a grid. DataBind binds a list built from the type's
 * values and clears the removed list. Add appends a new approved value for the type. Remove asks
 * first and keeps a saved value for deletion. ValidateData rejects empty names and names repeated
 * after trimming. Save saves removed values as deleted, then each value that is new or renamed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using EnumerationValue = Renvolix.Monitoring.Core.b2b.Enumeration;

namespace Renvolix.TELRILIX.Monitoring.Controls.Enumeration
{
	/// <summary>
	/// Значения одного справочника: добавление, переименование, удаление
	/// </summary>
	public class EnumerationTypeEdit : ViewControl
	{
		private readonly GridControl gridValues = new GridControl { Dock = DockStyle.Fill };
		private readonly GridView viewValues = new GridView();
		private readonly SimpleButton btnAdd = new SimpleButton { Text = "Добавить значение", Dock = DockStyle.Top };
		private readonly SimpleButton btnRemove = new SimpleButton { Text = "Удалить значение", Dock = DockStyle.Bottom };
		/// <summary>
		/// Values taken out of the grid that already have an id, kept so Save can send them as
		/// deleted. A removed value with an empty Id is just dropped.
		/// </summary>
		private readonly List<EnumerationValue> removed = new List<EnumerationValue>();

		public EnumerationTypeEdit()
		{
			entityTypeForPermission = EntityType.Enumeration;
			StatusEnabled = false;
			gridValues.MainView = viewValues;
			viewValues.OptionsView.ShowGroupPanel = false;
			SectionScreen.Column(viewValues, "Name", "Значение");
			btnAdd.Click += (s, e) =>
			{
				var type = (EnumerationType)CurrentItem;
				// The new value takes the type's id and entity type, which ties it to this type
				// when saved.
				Values.Add(new EnumerationValue { EntityId = type.Id, EntityType = type.EntityType, Status = EntityStatus.Approved });
				viewValues.RefreshData();
			};
			btnRemove.Click += btnRemove_Click;
			panelContent.Controls.AddRange(new Control[] { gridValues, btnAdd, btnRemove });
		}

		private List<EnumerationValue> Values
		{
			get { return (List<EnumerationValue>)gridValues.DataSource; }
		}

		public override bool EditMode
		{
			get { return base.EditMode; }
			set
			{
				base.EditMode = value;
				// Adding, removing and cell editing are all enabled only in edit mode.
				viewValues.OptionsBehavior.Editable = btnAdd.Enabled = btnRemove.Enabled = value;
			}
		}

		public override void DataBind(Entity item)
		{
			var type = item as EnumerationType;
			if (type == null)
				return;
			Title = "Справочник " + EnumerationTypeList.TypeName(type.EntityType);
			removed.Clear();
			// ConvertToList gives the grid a List, which Values casts back.
			gridValues.DataSource = Utils.ConvertToList<EnumerationValue>(type.Enumerations);
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			var value = viewValues.GetRow(viewValues.FocusedRowHandle) as EnumerationValue;
			if (value != null && DeleteQuestion(Texts.DeleteQuestionEnumeration, value.Name))
			{
				Values.Remove(value);
				if (value.Id != Guid.Empty)
					removed.Add(value);
				viewValues.RefreshData();
			}
		}

		public override bool ValidateData()
		{
			// Ends an open cell edit so that a name still being typed is in the list before the
			// checks.
			viewValues.CloseEditor();
			if (Values.Any(v => string.IsNullOrWhiteSpace(v.Name)))
			{
				ValidateError(gridValues, "Значение справочника не может быть пустым");
				return false;
			}
			// Names are known non-empty here, so Trim is safe. Grouping is exact after trimming: "
			// A" and "A" clash, but "a" and "A" do not.
			var twice = Values.GroupBy(v => v.Name.Trim()).FirstOrDefault(g => g.Count() > 1);
			if (twice != null)
			{
				ValidateError(gridValues, string.Format("Сохранение невозможно. Значение \"{0}\" указано дважды", twice.Key));
				return false;
			}
			return base.ValidateData();
		}

		/// <summary>
		/// Values are saved one by one; the server has no delete for them, so a removed value is
		/// saved with the Deleted status. The list rebuilds itself from the cache.
		/// </summary>
		public override bool Save(Entity item)
		{
			foreach (var value in removed)
			{
				value.Status = EntityStatus.Deleted;
				Singleton<Cache>.Instance.SaveEnumeration(value);
			}
			foreach (var value in Values)
			{
				value.Name = value.Name.Trim();
				// A value is saved only when the cache has no value with its id or the cached name
				// differs. For example, renaming " Van " to "Van" while the cache holds "Van"
				// makes no call.
				var old = Singleton<Cache>.Instance.GetEnumeration(value.Id);
				if (old == null || old.Name != value.Name)
					Singleton<Cache>.Instance.SaveEnumeration(value);
			}
			// Clearing the list keeps a second Save from sending the same deletions again.
			removed.Clear();
			return true;
		}
	}
}

/*
 * Lists the geo objects from the shared cache that the current user may read, and rebuilds that
 * list whenever the cache's object list raises ListChanged. Two unbound grid columns are filled on
 * request: an icon taken from the object image set, and a condition index worked out from the
 * linked transport's location times, which the designer's 30-second timer re-reads. Bulk status
 * and group changes and deletes act on the selected rows and go through the cache. Codes sort with
 * numeric codes first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Renvolix.TELRILIX.Monitoring.Controls.Group;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

namespace Renvolix.TELRILIX.Monitoring.Controls.Object
{
	/// <summary>
	/// Screen that displays a list of objects.
	/// </summary>
	public partial class ObjectList : ListControl
	{
		/// <summary>
		/// Creates a new instance of <see cref="ObjectList" />.
		/// </summary>
		public ObjectList()
		{
			InitializeComponent();

			// Skipped in the designer, so design time never touches the cache singleton or the
			// current user.
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			{
				AddButtonsInPopUp();
				btnStatuses.EditValueChanged += BtnStatuses_EditValueChanged;
				btnGroups.EditValueChanged += BtnGroups_EditValueChanged;
				Singleton<Cache>.Instance.GetObjects().ListChanged += ObjectList_ListChanged;
			}
		}

		private void BtnGroups_EditValueChanged(object sender, EventArgs e)
		{
			var permission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Object);
			// Only runs for a multi-row selection with a chosen group. Setting EditValue back to
			// null at the end fires this handler again, but the null check ends that call without
			// doing anything.
			if (permission.CanEdit && gridViewList.SelectedRowsCount > 1 && btnGroups.EditValue != null)
			{
				popupList.HidePopup();
				var msg = new WaitDialogForm("Производится изменение групп.", Texts.Text_Waiting);
				var selectedRows = gridViewList.GetSelectedRows();
				foreach (var row in selectedRows)
				{
					var geoObject = gridViewList.GetRow(row) as GeoObject;
					// Saves the cache entry with the same Id as the grid row, not the bound row
					// object itself.
					geoObject = Singleton<Cache>.Instance.GetObjects().FirstOrDefault
					(item => item.Id == geoObject.Id);
					geoObject.GroupId = (Guid?)btnGroups.EditValue;
					Singleton<Cache>.Instance.SaveObject(geoObject);
				}
				msg.Close();
			}
			btnGroups.EditValue = null;
		}

		private void BtnStatuses_EditValueChanged(object sender, EventArgs e)
		{
			var permission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Object);
			// Same flow as the group handler: needs more than one selected row, and the trailing
			// null reset re-enters harmlessly.
			if (permission.CanEdit && gridViewList.SelectedRowsCount > 1 && btnStatuses.EditValue != null)
			{
				popupList.HidePopup();
				var msg = new WaitDialogForm("Производится изменение статусов.", Texts.Text_Waiting);
				var selectedRows = gridViewList.GetSelectedRows();
				foreach (var row in selectedRows)
				{
					var geoObject = gridViewList.GetRow(row) as GeoObject;
					geoObject = Singleton<Cache>.Instance.GetObjects().FirstOrDefault
					(item => item.Id == geoObject.Id);
					geoObject.Status = (EntityStatus)btnStatuses.EditValue;
					Singleton<Cache>.Instance.SaveObject(geoObject);
				}
				msg.Close();
			}
			btnStatuses.EditValue = null;
		}

		private void AddButtonsInPopUp()
		{
			// The file-import entry is added only when the main form's group caption is exactly
			// "Объекты".
			if (!string.IsNullOrEmpty(MainForm.GroupCaption) && MainForm.GroupCaption == "Объекты")
			{
				var barButtonItem = new BarButtonItem
				{
					Caption = "Импорт объектов из файла",
					Name = "importObjectsFromFile",
					Glyph = Properties.Resources.import
				};
				barButtonItem.ItemClick += Item_ItemClick;
				popupList.ItemLinks.Add(barButtonItem);
			}

			// Gives the popup's status and group buttons their drop-down editors.
			btnStatuses.Edit = repositoryStatus;
			btnGroups.Edit = repositoryGroup;
		}

		private void Item_ItemClick(object sender, ItemClickEventArgs e)
		{
			new TELRILIX.Monitoring.Controls.ObjectImport.StartImport().ShowDialog(MainForm.SingleInstance);
		}

		/// <summary>
		/// <inheritdoc />
		/// </summary>
		protected override void OnSetCommand(CommandEventArgs args)
		{
			// Created a new object so that the changes does not affect the cache.
			var result = new List<GeoObject>();
			// Copies the cache list, keeps only objects the user can read, and binds the new list.
			// This replaces the grid's whole data source on every call.
			var objs = Singleton<Cache>.Instance.GetObjects().ToList();

			foreach (var item in objs)
			{
				if (Utils.GetUserObjectPermission(item.Id, Program.CurrentUser, true).CanRead)
				{
					result.Add(item);
				}
			}
			listBindingSource.DataSource = result;
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(ObjectEdit.New(false));
		}

		private void gridViewList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.IsGetData && e.Column == colIcon && e.Row != null)
			{
				var existing = (GeoObject)e.Row;
				// With no group the index wraps at 18, so Icon 20 shows image 2. With a group,
				// Icon is used as is.
				if (existing.GroupId == null)
					e.Value = Utils.GetObjectImages().Images[existing.Icon % 18];
				else
					e.Value = Utils.GetObjectImages().Images[existing.Icon];
			}
			else if (e.Column == colCondition)
			{
				var geoObject = (GeoObject)e.Row;

				if (geoObject == null || geoObject.TransportId == null)
				{
					e.Value = 0;
					return;
				}

				// If the transport is not in the cache, e.Value stays unset. Values 0–3 match the
				// image combo items set up in the designer.
				var transport = Singleton<Cache>.Instance.GetTransports(true).GetByKey(geoObject.TransportId.Value);
				if (transport != null)
				{
					// A current location less than 3 minutes old gives 1 when speed is 0 and 2
					// otherwise. If it is missing or stale, a last location created within 3
					// minutes gives 3. For example, a current location 5 minutes old with a last
					// location 2 minutes old gives 3, and a last location 10 minutes old gives 0.
					if (transport.CurrentLocation == null || (DateTime.UtcNow - transport.CurrentLocation.ActionDate).TotalMinutes >= 3)
					{
						if (transport.LastLocation != null && (DateTime.UtcNow - transport.LastLocation.CreatedDate).TotalMinutes <= 3)
							e.Value = 3;
						else if (transport.LastLocation == null || (DateTime.UtcNow - transport.LastLocation.CreatedDate).TotalMinutes >= 3
						|| transport.LastLocation.IsValid)
							e.Value = 0;
						else e.Value = 3;
					}
					else
						if (transport.CurrentLocation.Speed == 0)
						e.Value = 1;
					else
						e.Value = 2;
				}
			}
		}

		/// <summary>
		/// <inheritdoc>
		///   <cref>Renvolix.Monitoring.Core.WindowController.Delete</cref>
		/// </inheritdoc>
		/// </summary>
		public override void Delete()
		{
			var permission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Object);
			if (permission.CanEdit)
			{
				// A single selection is confirmed by its one code. Several selected rows are
				// confirmed with a comma-joined list of codes.
				if (gridViewList.SelectedRowsCount == 1)
				{
					var geoObject = CurrentItem as GeoObject;

					if (geoObject != null && DeleteQuestion(Texts.DeleteQuestionObject, geoObject.Code))
					{
						Singleton<Cache>.Instance.DeleteObject(geoObject.Id);
					}
				}
				else
				{
					if (DeleteQuestion(Texts.DeleteQuestionObjects, string.Join(", ",
						gridViewList.GetSelectedRows().Select(item => (gridViewList.GetRow(item) as GeoObject).Code))))
					{
						// The objects are collected before any delete, so the set being removed
						// stays fixed while the loop calls the cache.
						var selectedRows = gridViewList.GetSelectedRows().Select(item => gridViewList.GetRow(item) as GeoObject).ToList();
						foreach (var row in selectedRows)
						{
							var monitoringData = row;
							if (monitoringData != null)
							{
								Singleton<Cache>.Instance.DeleteObject(monitoringData.Id);
							}
						}
					}
				}
			}
		}

		private void refreshTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				// Redraws only the condition cells, so each unbound value is worked out again from
				// current transport data. Exceptions are swallowed.
				for (int i = 0; i < GridView.RowCount; i++)
					GridView.RefreshRowCell(i, colCondition);
			}
			catch (Exception)
			{
			}
		}

		private void ObjectList_ListChanged(object sender, ListChangedEventArgs e)
		{
			// Any change to the cache list, whatever its kind, rebuilds the full filtered list.
			OnSetCommand(new CommandEventArgs("Change"));
		}

		private void GridViewList_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			var view = sender as GridView;

			if (view == null)
				return;

			try
			{
				// Only the code column gets custom sorting; other columns keep the default order
				// because Handled stays false.
				if (e.Column == colCode)
				{
					e.Handled = true;
					var str1 = e.Value1 != null ? e.Value1.ToString() : string.Empty;
					var str2 = e.Value2 != null ? e.Value2.ToString() : string.Empty;

					double dbl;
					var isnumeric1 = double.TryParse(str1, out dbl);
					var isnumeric2 = double.TryParse(str2, out dbl);
					// When both codes parse as double, they compare by number, so "9" comes before
					// "10" (a string compare would put "10" first). Parsing follows the current
					// culture.
					if (isnumeric1 && isnumeric2)
					{
						var val1 = Convert.ToDouble(str1);
						var val2 = Convert.ToDouble(str2);

						if (val1 > val2)
						{
							e.Result = 1;
							return;
						}

						if (val1 < val2)
						{
							e.Result = -1;
							return;
						}

						if (val1 == val2)
						{
							e.Result = 0;
							return;
						}
					}

					// A numeric code sorts before a non-numeric one: "5" against "A" gives -1. Two
					// non-numeric codes fall through to Comparer.Default on the raw values.
					if (isnumeric1 && !isnumeric2)
					{
						e.Result = -1;
						return;
					}
					
					if (!isnumeric1 && isnumeric2)
					{
						e.Result = 1;
						return;
					}

					e.Result = Comparer.Default.Compare(e.Value1, e.Value2);
				}
			}
			catch (Exception)
			{
			}
		}
	}
}

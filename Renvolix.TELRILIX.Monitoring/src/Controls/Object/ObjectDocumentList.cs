/*
 * Shows a geographic object's attached documents in a grid, where the user can add them through a
 * dialog, remove them after confirming, and open one by writing its bytes to a temporary file and
 * launching it. DataBind must run first: it stores the object and sets the list from its
 * Documents, which OnNew and OnDelete then change in place before calling RefreshData. Editing is
 * not offered, since OnEdit does nothing and CheckPopupMenu keeps the edit button disabled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Object
{
	public class ObjectDocumentList : ListInnerControl
	{
		private GeoObject currentObject;

		private GridColumn colName;

		private RepositoryItemButtonEdit repositoryView;

		private GridColumn colView;

        private GridColumn colOriginalName;

        public List<Document> Docs
        {
            get
            {
                var res = new List<Document>();
                // Rows are read by view row index, so the result follows the grid's current row
                // order.
                for (int i = 0; i < gridViewList.RowCount; i++)
                {
                    var public_Document = gridViewList.GetRow(i) as Document;
                    res.Add(public_Document);
                }
                return res;
            }
        }

		private System.ComponentModel.IContainer components = null;

        public ObjectDocumentList()
		{
			InitializeComponent();
			// InitializeComponent leaves the view non-editable, so this turns editing back on. The
			// name columns still disallow editing, so only the view button column responds.
			CurrentView.OptionsBehavior.Editable = true;
			CurrentView.OptionsSelection.EnableAppearanceFocusedCell = false;
			CurrentView.OptionsView.EnableAppearanceEvenRow = false;
			CurrentView.OptionsView.EnableAppearanceOddRow = false;
		}

		public override void DataBind(Entity item)
		{
            currentObject = item as GeoObject;
            DataSource = Utils.ConvertToList(currentObject.Documents);
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			var list = (List<Document>)DataSource;
			// The new document carries the owner's Id, but it joins the list only if the dialog
			// returns OK.
			Document Document = new Document
			{
				EntityId = currentObject.Id
			};

			if (new DialogForm(new ObjectDocumentEdit(), Document).ShowDialog(MainForm.SingleInstance) == System.Windows.Forms.DialogResult.OK)
			{
				list.Add(Document);
				RefreshData();
			}
		}

		protected override void OnEdit(object sender, EventArgs e)
		{
		}

		protected override void OnDelete(object sender, EventArgs e)
		{
			if (CurrentItem is Document Document && DeleteQuestion(Texts.DeleteQuestionDocument, Document.Name))
			{
				var list = (List<Document>)DataSource;
				list.Remove(Document);
				RefreshData();
			}
		}

		protected override void CheckPopupMenu()
		{
			base.CheckPopupMenu();
			// The base class may enable the edit button, so it is switched off again afterwards.
			btnEdit.Enabled = false;
		}

		private void repositoryView_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			Document public_Document = (Document)gridViewList.GetRow(gridViewList.FocusedRowHandle);
			try
			{
				// GetFileName drops any directory part, so the file is written straight into the
				// temp folder. An empty name stops here. Any exception below ends the handler
				// without a message.
				string shortName = Path.GetFileName(public_Document.OriginalName);
				if (string.IsNullOrEmpty(shortName))
				{
					return;
				}
				string fileName = Path.Combine(Path.GetTempPath(), shortName);
				Utils.WriteByteArrayToFile(public_Document.Data, fileName);
				Process.Start(fileName);
			}
			catch (Exception)
			{
				return;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			GridLevelNode gridLevelNode1 = new GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectDocumentList));
			SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
			colName = new GridColumn();
			colView = new GridColumn();
			repositoryView = new RepositoryItemButtonEdit();
			colOriginalName = new GridColumn();
			((System.ComponentModel.ISupportInitialize)gridList).BeginInit();
			((System.ComponentModel.ISupportInitialize)listBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridViewList).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryStatus).BeginInit();
			((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
			((System.ComponentModel.ISupportInitialize)popupList).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryGroup).BeginInit();
			((System.ComponentModel.ISupportInitialize)bandedGridViewList).BeginInit();
			((System.ComponentModel.ISupportInitialize)imageStatus).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryView).BeginInit();
			SuspendLayout();
			// 
			// gridList
			// 
			gridLevelNode1.RelationName = "Level1";
			gridList.LevelTree.Nodes.AddRange(new GridLevelNode[] { gridLevelNode1 });
			gridList.Margin = new System.Windows.Forms.Padding(0);
			gridList.RepositoryItems.AddRange(new RepositoryItem[] { repositoryStatus, repositoryGroup, repositoryView });
			gridList.Size = new System.Drawing.Size(650, 455);
			// 
			// listBindingSource
			// 
			listBindingSource.DataSource = typeof(RoutePoint);
			// 
			// gridViewList
			// 
			gridViewList.Columns.AddRange(new GridColumn[] { colName, colOriginalName, colView });
			gridViewList.OptionsBehavior.AutoPopulateColumns = false;
			gridViewList.OptionsBehavior.Editable = false;
			gridViewList.OptionsBehavior.FocusLeaveOnTab = true;
			gridViewList.OptionsCustomization.AllowFilter = false;
			gridViewList.OptionsDetail.EnableMasterViewMode = false;
			gridViewList.OptionsMenu.EnableFooterMenu = false;
			gridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridViewList.OptionsSelection.MultiSelect = true;
			gridViewList.OptionsView.EnableAppearanceEvenRow = true;
			gridViewList.OptionsView.EnableAppearanceOddRow = true;
			gridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			gridViewList.OptionsView.ShowGroupPanel = false;
			gridViewList.OptionsView.ShowIndicator = false;
			// 
			// toolBar
			// 
			toolBar.OptionsBar.AllowQuickCustomization = false;
			toolBar.OptionsBar.DrawDragBorder = false;
			toolBar.OptionsBar.UseWholeRow = true;
			// 
			// barManager
			// 
			barManager.MaxItemId = 12;
			// 
			// bandedGridViewList
			// 
			bandedGridViewList.OptionsBehavior.AutoPopulateColumns = false;
			bandedGridViewList.OptionsBehavior.Editable = false;
			bandedGridViewList.OptionsCustomization.AllowFilter = false;
			bandedGridViewList.OptionsDetail.EnableMasterViewMode = false;
			bandedGridViewList.OptionsMenu.EnableFooterMenu = false;
			bandedGridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
			bandedGridViewList.OptionsSelection.MultiSelect = true;
			bandedGridViewList.OptionsView.EnableAppearanceEvenRow = true;
			bandedGridViewList.OptionsView.EnableAppearanceOddRow = true;
			bandedGridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			bandedGridViewList.OptionsView.ShowGroupPanel = false;
			bandedGridViewList.OptionsView.ShowIndicator = false;
			// 
			// btnEdit
			// 
			btnEdit.Enabled = false;
			// 
			// btnDelete
			// 
			btnDelete.Enabled = false;
			// 
			// imageStatus
			// 
			imageStatus.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageStatus.ImageStream");
			// 
			// colName
			// 
			colName.Caption = "Название";
			colName.FieldName = "Name";
			colName.Name = "colName";
			colName.OptionsColumn.AllowEdit = false;
			colName.Visible = true;
			colName.VisibleIndex = 0;
			// 
			// colView
			// 
			colView.ColumnEdit = repositoryView;
			colView.MinWidth = 28;
			colView.Name = "colView";
			colView.OptionsColumn.AllowSort = DefaultBoolean.False;
			colView.OptionsColumn.FixedWidth = true;
			colView.OptionsFilter.AllowAutoFilter = false;
			colView.OptionsFilter.AllowFilter = false;
			colView.Visible = true;
			colView.VisibleIndex = 2;
			colView.Width = 28;
			// 
			// repositoryView
			// 
			repositoryView.AutoHeight = false;
			repositoryView.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image)resources.GetObject("repositoryView.Buttons"), new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true) });
			repositoryView.Name = "repositoryView";
			repositoryView.TextEditStyle = TextEditStyles.HideTextEditor;
			repositoryView.ButtonClick += new ButtonPressedEventHandler(repositoryView_ButtonClick);
			// 
			// colOriginalName
			// 
			colOriginalName.Caption = "Имя файла";
			colOriginalName.FieldName = "OriginalName";
			colOriginalName.Name = "colOriginalName";
			colOriginalName.OptionsColumn.AllowEdit = false;
			colOriginalName.Visible = true;
			colOriginalName.VisibleIndex = 1;
			// 
			// ObjectDocumentList
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			DataSource = typeof(RoutePoint);
			Margin = new System.Windows.Forms.Padding(0);
			Name = "ObjectDocumentList";
			Size = new System.Drawing.Size(678, 455);
			((System.ComponentModel.ISupportInitialize)gridList).EndInit();
			((System.ComponentModel.ISupportInitialize)listBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)gridViewList).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryStatus).EndInit();
			((System.ComponentModel.ISupportInitialize)barManager).EndInit();
			((System.ComponentModel.ISupportInitialize)popupList).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryGroup).EndInit();
			((System.ComponentModel.ISupportInitialize)bandedGridViewList).EndInit();
			((System.ComponentModel.ISupportInitialize)imageStatus).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryView).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

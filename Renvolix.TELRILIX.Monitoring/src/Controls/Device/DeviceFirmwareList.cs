/*
 * Lists the firmware documents attached to one device and lets the user work with them. DataBind
 * turns the device's Firmwares into a list that OnNew and OnDelete change in place, then refresh
 * the grid. The button column copies a download link for the focused document. The Load toolbar
 * button opens a picker of transport devices and sends each chosen device an upgrade command that
 * carries the document's id.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.TELRILIX.Monitoring.Controls.TransportDevice;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

#endregion

namespace Renvolix.TELRILIX.Monitoring.Controls.Device {
    using b2b = Renvolix.Monitoring.Core.b2b;

    public class DeviceFirmwareList : ListInnerControl {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Device set by the last DataBind call; OnNew uses its Id as the EntityId of new
        /// documents, so DataBind must run first.
        /// </summary>
        private b2b.Device currentObject;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryView;
        private DevExpress.XtraGrid.Columns.GridColumn colView;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalName;
        private DevExpress.XtraBars.BarButtonItem btnLoad;

        public DeviceFirmwareList() {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the designer's Editable = false. Name
            // and OriginalName still disallow editing, which leaves the button column as the only
            // cell that reacts to clicks.
            CurrentView.OptionsBehavior.Editable               = true;
            CurrentView.OptionsSelection.EnableAppearanceFocusedCell = false;
            CurrentView.OptionsView.EnableAppearanceEvenRow    = false;
            CurrentView.OptionsView.EnableAppearanceOddRow     = false;
        }

        public override void DataBind(b2b.Entity item) {
            currentObject = item as b2b.Device;
            // OnNew and OnDelete cast DataSource back to List<b2b.Document>, so this list is the
            // one they add to and remove from.
            DataSource    = Utils.ConvertToList(currentObject.Firmwares);
        }

        protected override void OnNew(object sender, EventArgs e) {
            var list = (List<b2b.Document>)DataSource;
            // The document is added to the list and the grid refreshed only when the edit dialog
            // closes with OK; on cancel nothing changes.
            var item = new b2b.Document{EntityId = currentObject.Id};

            var frm = new DialogForm(new DeviceFirmwareEdit(), item);
            if(frm.ShowDialog(Cache.AppInstance) == DialogResult.OK) {
                list.Add(item);
                RefreshData();
            }
        }

        protected override void OnEdit(object sender, EventArgs e) {
        }

        protected override void OnDelete(object sender, EventArgs e) {
            var item = CurrentItem as b2b.Document;
            // Returns without change when no Document row is focused or the user declines the
            // confirmation.
            if(item == null || !DeleteQuestion(Texts.DeleteQuestionFirmware, item.Name)) return;

            var list = (List<b2b.Document>)DataSource;
            list.Remove(item);
            
            RefreshData();
        }

        protected override void CheckPopupMenu() {
            base.CheckPopupMenu();

            // Edit stays disabled in every state; Load is enabled only while the focused row is a
            // Document.
            btnEdit.Enabled   = false;
            btnLoad.Enabled = CurrentItem is b2b.Document;
        }

        private void repositoryView_ButtonClick(object sender, ButtonPressedEventArgs e) {
            var entity = (b2b.Document)gridViewList.GetRow(gridViewList.FocusedRowHandle);
            // Swaps the page name in the configured service URL and appends the id. For example, a
            // URL ending in api.asmx with id 42 becomes one ending in firmware.aspx?id=42.
            var path = Properties.Settings.Default.UrlService1.Replace("api.asmx", "firmware.aspx") + "?id=" + entity.Id;
            Clipboard.SetText(path);
            ShowInfo("Ссылка на версию скопирована в буфер обмена.");
        }

        private void btnLoad_ItemClick(object sender, ItemClickEventArgs e) {
            var doc = (b2b.Document)gridViewList.GetRow(gridViewList.FocusedRowHandle);
            var baseControl=new Renvolix.TELRILIX.Monitoring.Controls.TransportDevice.AddTransportDevices();
            if(doc == null) return;
            var frm = new DialogForm(baseControl, new b2b.Entity());

            // Nothing is sent unless the picker closes with OK.
            if(frm.ShowDialog(Cache.AppInstance) != DialogResult.OK) return;
            // One command per selected transport device, each addressed by its Identity, with the
            // firmware document id placed in the command text and sent over the "gprs" channel.
            for(var i = 0; i < baseControl.Selection.SelectedCount; i++) {
                var device = (b2b.TransportDevice)baseControl.Selection.GetSelectedRow(i);
                var wait = new DevExpress.Utils.WaitDialogForm("Идет отправка команды.", Texts.Text_Waiting);
                try {
                    Cache.Instance.SendCommand("Обновление ПО",
                        device.Identity, "",
                        String.Format("mtupgrade 203.0.113.3 80 firmware-host.example telrilix.b2b/firmware.aspx?id={0} 360 1500 30", doc.Id),
                        "gprs");
                }
                finally {
                    // Closed in finally, so the wait dialog goes away even when SendCommand
                    // throws.
                    wait.Close();
                }
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceFirmwareList));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colView = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryView = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colOriginalName = new DevExpress.XtraGrid.Columns.GridColumn();
            btnLoad = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridList
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridList.Margin = new System.Windows.Forms.Padding(0);
            this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup,
            this.repositoryView});
            this.gridList.Size = new System.Drawing.Size(645, 455);
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.RoutePoint);
            // 
            // gridViewList
            // 
            this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colOriginalName,
            this.colView});
            this.gridViewList.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewList.OptionsBehavior.Editable = false;
            this.gridViewList.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridViewList.OptionsCustomization.AllowFilter = false;
            this.gridViewList.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewList.OptionsMenu.EnableFooterMenu = false;
            this.gridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewList.OptionsSelection.MultiSelect = true;
            this.gridViewList.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewList.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            this.gridViewList.OptionsView.ShowIndicator = false;
            // 
            // toolBar
            // 
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLoad)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            // 
            // barManager
            // 
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnLoad});
            this.barManager.MaxItemId = 13;
            // 
            // bandedGridViewList
            // 
            this.bandedGridViewList.OptionsBehavior.AutoPopulateColumns = false;
            this.bandedGridViewList.OptionsBehavior.Editable = false;
            this.bandedGridViewList.OptionsCustomization.AllowFilter = false;
            this.bandedGridViewList.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridViewList.OptionsMenu.EnableFooterMenu = false;
            this.bandedGridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridViewList.OptionsSelection.MultiSelect = true;
            this.bandedGridViewList.OptionsView.EnableAppearanceEvenRow = true;
            this.bandedGridViewList.OptionsView.EnableAppearanceOddRow = true;
            this.bandedGridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.bandedGridViewList.OptionsView.ShowGroupPanel = false;
            this.bandedGridViewList.OptionsView.ShowIndicator = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            //
            // btnDelete
            //
            this.btnDelete.Enabled = false;
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // colName
            // 
            this.colName.Caption = "Название";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colView
            // 
            this.colView.ColumnEdit = this.repositoryView;
            this.colView.MinWidth = 28;
            this.colView.Name = "colView";
            this.colView.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colView.OptionsColumn.FixedWidth = true;
            this.colView.OptionsFilter.AllowAutoFilter = false;
            this.colView.OptionsFilter.AllowFilter = false;
            this.colView.Visible = true;
            this.colView.VisibleIndex = 2;
            this.colView.Width = 28;
            // 
            // repositoryView
            // 
            this.repositoryView.AutoHeight = false;
            this.repositoryView.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryView.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryView.Name = "repositoryView";
            this.repositoryView.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryView.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryView_ButtonClick);
            // 
            // colOriginalName
            // 
            this.colOriginalName.Caption = "Имя файла";
            this.colOriginalName.FieldName = "OriginalName";
            this.colOriginalName.Name = "colOriginalName";
            this.colOriginalName.OptionsColumn.AllowEdit = false;
            this.colOriginalName.Visible = true;
            this.colOriginalName.VisibleIndex = 1;
            // 
            // btnLoad
            // 
            this.btnLoad.Caption = "Загрузить";
            this.btnLoad.Id = 12;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoad_ItemClick);
            // 
            // DeviceFirmwareList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DataSource = typeof(Renvolix.Monitoring.Core.b2b.RoutePoint);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DeviceFirmwareList";
            this.Size = new System.Drawing.Size(678, 455);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

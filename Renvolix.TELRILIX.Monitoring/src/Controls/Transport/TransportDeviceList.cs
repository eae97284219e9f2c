/*
 * Shows one entity's transport devices in a grid and lets the user add, view and delete them.
 * DataBind loads the rows for the entity from the shared Cache and resets DeletedDevices. OnNew
 * adds a device saved through a dialog. OnDelete removes a row from the bound list and records it
 * in DeletedDevices. At display time, the device column shows a code looked up from the cached
 * devices, and the employee column shows a subscriber name instead of an ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using Renvolix.Telrilix.Print;
using DevExpress.XtraGrid.Views.Base;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring.Properties;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    using TransportDevice = Renvolix.Monitoring.Core.b2b.TransportDevice;
    using Device = Renvolix.Monitoring.Core.b2b.Device;

    public class TransportDeviceList : ListInnerControl
    {
        private GridColumn colIdentity;
        private GridColumn colMEUser;
        private GridColumn colAddress;
        private GridColumn colDeviceId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryDevice;
        private BindingSource deviceBindingSource;
        private GridColumn colInstallDate;
        private GridColumn colVersion;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryView;
        private GridColumn colView;

        /// <summary>
        /// Stays null until DataBind runs. While it is null, OnDelete still removes rows but does
        /// not record them.
        /// </summary>
        public List<TransportDevice> DeletedDevices = null;
        private DevExpress.Utils.ImageCollection imageMenuTransportDeviceList;

        private IContainer components = null;

        public override bool AllowEdit
        {
            // Reports true only when both the toolbar and the view-button column are visible. The
            // setter checks each control for null before touching it.
            get { return toolBar.Visible && colView.Visible; }
            set
            {
                base.AllowEdit = value;

                if (toolBar != null)
                    toolBar.Visible = value;

                if (colView != null)
                    colView.Visible = value;
            }
        }

        public TransportDeviceList()
        {
			InitializeComponent();

            btnEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Overrides the false set in InitializeComponent. Every data column keeps AllowEdit
            // false, but colView does not, so its button can still be clicked.
            gridViewList.OptionsBehavior.Editable = true;

			// If the cache has not started, the device lookup has no rows to resolve DeviceId
			// against.
			if (Singleton<Cache>.Instance.IsStarted)
                deviceBindingSource.DataSource = Singleton<Cache>.Instance.GetDevices();

            // Only 120, 144 and 192 get scaled glyphs; any other setting falls back to the base
            // images.
            switch (Settings.Default.SelectDPI)
            {
                case 120:
                    btnAdd.Glyph = ImageAllDPI.Plus_120DPI;
                    btnEdit.Glyph = ImageAllDPI.Write_120DPI;
                    btnDelete.Glyph = ImageAllDPI.Delete_120DPI;
                    break;
                case 144:
                    btnAdd.Glyph = ImageAllDPI.Plus_144DPI;
                    btnEdit.Glyph = ImageAllDPI.Write_144DPI;
                    btnDelete.Glyph = ImageAllDPI.Delete_144DPI;
                    break;
                case 192:
                    btnAdd.Glyph = ImageAllDPI.Plus_192DPI;
                    btnEdit.Glyph = ImageAllDPI.Write_192DPI;
                    btnDelete.Glyph = ImageAllDPI.Delete_192DPI;
                    break;
                default:
                    btnAdd.Glyph = ImageAllDPI.Plus;
                    btnEdit.Glyph = ImageAllDPI.Write;
                    btnDelete.Glyph = ImageAllDPI.Delete;
                    break;
            }

        }

        public override void DataBind(Entity item)
        {
            base.DataBind(item);

            // Calls base.DataBind first. Each bind starts a fresh, empty DeletedDevices list, so
            // removals from an earlier entity are dropped.
            listBindingSource.DataSource = Singleton<Cache>.Instance.GetTransportDevices(item.Id);
            DeletedDevices = new List<TransportDevice>();

        }

        protected override void OnNew(object sender, EventArgs e)
        {
            TransportDeviceEdit transport = new TransportDeviceEdit();
            // Only an OK result adds a row. The new device is read from the full cached list by
            // the key the edit control holds, then appended to the bound list.
            if (new DialogForm(transport, new Entity()).ShowDialog(Cache.AppInstance) == DialogResult.OK)
            {
                ((CoreBindingList<TransportDevice>)DataSource).Add(Singleton<Cache>.Instance.GetTransportDevices().GetByKey(transport.TransportDeviceId));
                RefreshData();
            }
        }

        protected override void OnEdit(object sender, EventArgs e)
        {
			ViewControl.Edit(CurrentItem);
        }

        protected override void OnDelete(object sender, EventArgs e)
        {
            TransportDevice transportDevice = CurrentItem as TransportDevice;

            // The confirmation text receives the device's Identity. A cancelled prompt or a
            // current item that is not a TransportDevice leaves the list unchanged.
            if (transportDevice != null && DeleteQuestion(Texts.DeleteQuestionTransportDevice, new string[] { transportDevice.Identity }))
            {
                ((CoreBindingList<TransportDevice>)DataSource).Remove(transportDevice);

                if (DeletedDevices != null)
                    DeletedDevices.Add(transportDevice);

                gridViewList.RefreshData();
            }
        }

        private void repositoryView_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the focused row, cast to Entity, rather than reading a row from the event
            // arguments.
            Entity item = (Entity)gridViewList.GetRow(gridViewList.FocusedRowHandle);

            ViewControl.Edit(item);
        }

        private void gridViewList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colMEUser && e.Value != null)
            {
                // The cell holds SubscriberId; the subscriber list is scanned for a matching ID.
                // For example, a value of 42 shows the Name of the subscriber whose ID is 42. With
                // no match, or no list, the raw number stays.
                long id = Convert.ToInt64(e.Value);

                var subscribers = Singleton<Cache>.Instance.GetSubscribers(true);

                if (subscribers != null)
                {
                    var subscriber = subscribers.FirstOrDefault(x => x.ID == id);

                    if (subscriber != null)
                        e.DisplayText = subscriber.Name;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which owns deviceBindingSource and the image
            // collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ImageIndex values 8, 12 and 0 on the buttons point at the Plus, Write and Delete images
        /// inserted at those indices below.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TransportDeviceList));
            colIdentity = new GridColumn();
            colMEUser = new GridColumn();
            colAddress = new GridColumn();
            colDeviceId = new GridColumn();
            repositoryDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            deviceBindingSource = new BindingSource(components);
            colInstallDate = new GridColumn();
            colVersion = new GridColumn();
            colView = new GridColumn();
            repositoryView = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            imageMenuTransportDeviceList = new DevExpress.Utils.ImageCollection(components);
            ((ISupportInitialize)gridList).BeginInit();
            ((ISupportInitialize)listBindingSource).BeginInit();
            ((ISupportInitialize)gridViewList).BeginInit();
            ((ISupportInitialize)repositoryStatus).BeginInit();
            ((ISupportInitialize)barManager).BeginInit();
            ((ISupportInitialize)popupList).BeginInit();
            ((ISupportInitialize)repositoryGroup).BeginInit();
            ((ISupportInitialize)bandedGridViewList).BeginInit();
            ((ISupportInitialize)imageStatus).BeginInit();
            ((ISupportInitialize)repositoryDevice).BeginInit();
            ((ISupportInitialize)deviceBindingSource).BeginInit();
            ((ISupportInitialize)repositoryView).BeginInit();
            ((ISupportInitialize)imageMenuTransportDeviceList).BeginInit();
            SuspendLayout();
            //
            // gridList
            //
            gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryStatus,
                repositoryGroup,
                repositoryDevice,
                repositoryView});
            gridList.Size = new System.Drawing.Size(556, 455);
            //
            // listBindingSource
            //
            listBindingSource.DataSource = typeof(TransportDevice);
            //
            // gridViewList
            //
            gridViewList.Columns.AddRange(new GridColumn[] {
                colIdentity,
                colMEUser,
                colAddress,
                colDeviceId,
                colInstallDate,
                colVersion,
                colView});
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
            gridViewList.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridViewList.OptionsView.ShowGroupPanel = false;
            gridViewList.OptionsView.ShowIndicator = false;
            gridViewList.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridViewList_CustomColumnDisplayText);
            //
            // toolBar
            //
            toolBar.OptionsBar.AllowQuickCustomization = false;
            toolBar.OptionsBar.DrawDragBorder = false;
            toolBar.OptionsBar.UseWholeRow = true;
            //
            // barManager
            //
            barManager.Images = imageMenuTransportDeviceList;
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
            bandedGridViewList.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            bandedGridViewList.OptionsView.ShowGroupPanel = false;
            bandedGridViewList.OptionsView.ShowIndicator = false;
            //
            // btnAdd
            //
            btnAdd.Glyph = null;
            btnAdd.ImageIndex = 8;
            //
            // btnEdit
            //
            btnEdit.Enabled = false;
            btnEdit.Glyph = null;
            btnEdit.ImageIndex = 12;
            //
            // btnDelete
            //
            btnDelete.Enabled = false;
            btnDelete.Glyph = null;
            btnDelete.ImageIndex = 0;
            //
            // imageStatus
            //
            imageStatus.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageStatus.ImageStream");
            //
            // colIdentity
            //
            colIdentity.Caption = "Номер БК";
            colIdentity.FieldName = "Identity";
            colIdentity.Name = "colIdentity";
            colIdentity.OptionsColumn.AllowEdit = false;
            colIdentity.Visible = true;
            colIdentity.VisibleIndex = 0;
            //
            // colMEUser
            //
            colMEUser.Caption = "Сотрудник МС";
            colMEUser.FieldName = "SubscriberId";
            colMEUser.Name = "colMEUser";
            colMEUser.OptionsColumn.AllowEdit = false;
            colMEUser.Visible = true;
            colMEUser.VisibleIndex = 1;
            //
            // colAddress
            //
            colAddress.Caption = "Телефон/IP";
            colAddress.FieldName = "Address";
            colAddress.Name = "colAddress";
            colAddress.OptionsColumn.AllowEdit = false;
            colAddress.Visible = true;
            colAddress.VisibleIndex = 2;
            //
            // colDeviceId
            //
            colDeviceId.Caption = "Устройство";
            colDeviceId.ColumnEdit = repositoryDevice;
            colDeviceId.FieldName = "DeviceId";
            colDeviceId.Name = "colDeviceId";
            colDeviceId.OptionsColumn.AllowEdit = false;
            colDeviceId.Visible = true;
            colDeviceId.VisibleIndex = 3;
            colDeviceId.Width = 65;
            //
            // repositoryDevice
            //
            repositoryDevice.AutoHeight = false;
            repositoryDevice.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryDevice.DataSource = deviceBindingSource;
            repositoryDevice.DisplayMember = "Code";
            repositoryDevice.Name = "repositoryDevice";
            repositoryDevice.NullText = "< не выбрано >";
            repositoryDevice.ValueMember = "Id";
            //
            // deviceBindingSource
            //
            deviceBindingSource.DataSource = typeof(Device);
            //
            // colInstallDate
            //
            colInstallDate.Caption = "Дата инсталяции";
            colInstallDate.FieldName = "InstallDate";
            colInstallDate.Name = "colInstallDate";
            colInstallDate.OptionsColumn.AllowEdit = false;
            colInstallDate.Visible = true;
            colInstallDate.VisibleIndex = 4;
            //
            // colVersion
            //
            colVersion.Caption = "Версия";
            colVersion.FieldName = "Version";
            colVersion.Name = "colVersion";
            colVersion.OptionsColumn.AllowEdit = false;
            colVersion.Visible = true;
            colVersion.VisibleIndex = 5;
            //
            // colView
            //
            colView.ColumnEdit = repositoryView;
            colView.MinWidth = 28;
            colView.Name = "colView";
            colView.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colView.OptionsColumn.FixedWidth = true;
            colView.OptionsFilter.AllowAutoFilter = false;
            colView.OptionsFilter.AllowFilter = false;
            colView.Visible = true;
            colView.VisibleIndex = 6;
            colView.Width = 28;
            //
            // repositoryView
            //
            repositoryView.AutoHeight = false;
            repositoryView.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Resources.глаз1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "Посмотреть", null, null, false)});
            repositoryView.Name = "repositoryView";
            repositoryView.TextEditStyle = TextEditStyles.DisableTextEditor;
            repositoryView.ButtonClick += new ButtonPressedEventHandler(repositoryView_ButtonClick);
            //
            // imageMenuTransportDeviceList
            //
            imageMenuTransportDeviceList.ImageSize = new System.Drawing.Size(16, 16);
            imageMenuTransportDeviceList.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageMenuTransportDeviceList.ImageStream");
            imageMenuTransportDeviceList.IsDpiAware = DevExpress.Utils.DefaultBoolean.True;
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.Delete, "Delete", typeof(ImageAllDPI), 0);
            imageMenuTransportDeviceList.Images.SetKeyName(0, "Delete");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.Delete_120DPI, "Delete_120DPI", typeof(ImageAllDPI), 1);
            imageMenuTransportDeviceList.Images.SetKeyName(1, "Delete_120DPI");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.Delete_144DPI, "Delete_144DPI", typeof(ImageAllDPI), 2);
            imageMenuTransportDeviceList.Images.SetKeyName(2, "Delete_144DPI");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.Delete_192DPI, "Delete_192DPI", typeof(ImageAllDPI), 3);
            imageMenuTransportDeviceList.Images.SetKeyName(3, "Delete_192DPI");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.eye, "eye", typeof(ImageAllDPI), 4);
            imageMenuTransportDeviceList.Images.SetKeyName(4, "eye");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.eye_120DPI, "eye_120DPI", typeof(ImageAllDPI), 5);
            imageMenuTransportDeviceList.Images.SetKeyName(5, "eye_120DPI");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.eye_144DPI, "eye_144DPI", typeof(ImageAllDPI), 6);
            imageMenuTransportDeviceList.Images.SetKeyName(6, "eye_144DPI");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.eye_192DPI, "eye_192DPI", typeof(ImageAllDPI), 7);
            imageMenuTransportDeviceList.Images.SetKeyName(7, "eye_192DPI");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.Plus, "Plus", typeof(ImageAllDPI), 8);
            imageMenuTransportDeviceList.Images.SetKeyName(8, "Plus");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.Plus_120DPI, "Plus_120DPI", typeof(ImageAllDPI), 9);
            imageMenuTransportDeviceList.Images.SetKeyName(9, "Plus_120DPI");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.Plus_144DPI, "Plus_144DPI", typeof(ImageAllDPI), 10);
            imageMenuTransportDeviceList.Images.SetKeyName(10, "Plus_144DPI");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.Plus_192DPI, "Plus_192DPI", typeof(ImageAllDPI), 11);
            imageMenuTransportDeviceList.Images.SetKeyName(11, "Plus_192DPI");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.Write, "Write", typeof(ImageAllDPI), 12);
            imageMenuTransportDeviceList.Images.SetKeyName(12, "Write");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.Write_120DPI, "Write_120DPI", typeof(ImageAllDPI), 13);
            imageMenuTransportDeviceList.Images.SetKeyName(13, "Write_120DPI");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.Write_144DPI, "Write_144DPI", typeof(ImageAllDPI), 14);
            imageMenuTransportDeviceList.Images.SetKeyName(14, "Write_144DPI");
            imageMenuTransportDeviceList.InsertImage(ImageAllDPI.Write_192DPI, "Write_192DPI", typeof(ImageAllDPI), 15);
            imageMenuTransportDeviceList.Images.SetKeyName(15, "Write_192DPI");
            //
            // TransportDeviceList
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            DataSource = typeof(TransportDevice);
            Name = "TransportDeviceList";
            ((ISupportInitialize)gridList).EndInit();
            ((ISupportInitialize)listBindingSource).EndInit();
            ((ISupportInitialize)gridViewList).EndInit();
            ((ISupportInitialize)repositoryStatus).EndInit();
            ((ISupportInitialize)barManager).EndInit();
            ((ISupportInitialize)popupList).EndInit();
            ((ISupportInitialize)repositoryGroup).EndInit();
            ((ISupportInitialize)bandedGridViewList).EndInit();
            ((ISupportInitialize)imageStatus).EndInit();
            ((ISupportInitialize)repositoryDevice).EndInit();
            ((ISupportInitialize)deviceBindingSource).EndInit();
            ((ISupportInitialize)repositoryView).EndInit();
            ((ISupportInitialize)imageMenuTransportDeviceList).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

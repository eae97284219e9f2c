/*
 * Lets the user choose an onboard kit that no transport is linked to yet. The constructor loads
 * the cached transport devices whose TransportId is null into the lookup. ValidateData requires a
 * selection and checks the cache again that the kit is still unassigned. Save stores nothing and
 * returns true, so the choice is available only through TransportDeviceId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
	using TransportDevice = Renvolix.Monitoring.Core.b2b.TransportDevice;

	public class TransportDeviceEdit : ViewControl
	{
		public TransportDeviceEdit()
		{
			this.InitializeComponent();
			// Fills the Status column editor with entity-status items, shown with the icons from
			// imageStatus.
			this.repositoryItemImageComboBox1.Items.AddRange(Utils.GetEntityStatus(true));
			List<TransportDevice> list = new List<TransportDevice>();
			foreach (TransportDevice transportDevice in Singleton<Cache>.Instance.GetTransportDevices())
			{
				if (transportDevice.TransportId == null)
				{
					list.Add(transportDevice);
				}
			}
			// Replaces the design-time type source set in InitializeComponent with the filtered
			// list.
			this.transportDeviceBindingSource.DataSource = list;
		}

		public override bool Save(Entity item)
		{
			return true;
		}

		public override bool ValidateData()
		{
			// Must run before TransportDeviceId is read, because unboxing a null EditValue to Guid
			// throws.
			if (this.gridLookUpEdit1.EditValue == null)
			{
				base.ValidateError(this.gridLookUpEdit1, "Укажите бортовой комплект");
				return false;
			}
			// Reads the current cache rather than the list built at construction, so a kit
			// assigned since the dialog opened is rejected.
			if (Singleton<Cache>.Instance.GetTransportDevices().GetByKey(this.TransportDeviceId).TransportId != null)
			{
				base.ValidateError(this.gridLookUpEdit1, "Добавление не возможно. Бортовой комплект принадлежит другому туранспортному средству.");
				return false;
			}
			return base.ValidateData();
		}

		public Guid TransportDeviceId
		{
			get
			{
				return (Guid)this.gridLookUpEdit1.EditValue;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TransportDeviceEdit));
			this.gridLookUpEdit1 = new GridLookUpEdit();
			this.transportDeviceBindingSource = new BindingSource(this.components);
			this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
			this.gridLookUpEdit1View = new GridView();
			this.colIdentity1 = new GridColumn();
			this.colAddress1 = new GridColumn();
			this.colStatus1 = new GridColumn();
			this.layoutControl1 = new LayoutControl();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.layoutControlItem1 = new LayoutControlItem();
			((ISupportInitialize)this.cmbStatus.Properties).BeginInit();
			((ISupportInitialize)this.barManager).BeginInit();
			((ISupportInitialize)this.panelContent).BeginInit();
			this.panelContent.SuspendLayout();
			((ISupportInitialize)this.imageStatus).BeginInit();
			((ISupportInitialize)this.gridLookUpEdit1.Properties).BeginInit();
			((ISupportInitialize)this.transportDeviceBindingSource).BeginInit();
			((ISupportInitialize)this.repositoryItemImageComboBox1).BeginInit();
			((ISupportInitialize)this.gridLookUpEdit1View).BeginInit();
			((ISupportInitialize)this.layoutControl1).BeginInit();
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)this.layoutControlGroup1).BeginInit();
			((ISupportInitialize)this.layoutControlItem1).BeginInit();
			base.SuspendLayout();
			this.panelContent.Controls.Add(this.layoutControl1);
			this.panelContent.Size = new global::System.Drawing.Size(460, 58);
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DisableClose = true;
			this.bar1.OptionsBar.DisableCustomization = true;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.imageStatus.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)componentResourceManager.GetObject("imageStatus.ImageStream");
			this.gridLookUpEdit1.Location = new global::System.Drawing.Point(114, 12);
			this.gridLookUpEdit1.Name = "gridLookUpEdit1";
			this.gridLookUpEdit1.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.gridLookUpEdit1.Properties.DataSource = this.transportDeviceBindingSource;
			this.gridLookUpEdit1.Properties.DisplayMember = "Identity";
			this.gridLookUpEdit1.Properties.NullText = "< не выбрано >";
			this.gridLookUpEdit1.Properties.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemImageComboBox1
			});
			this.gridLookUpEdit1.Properties.ValueMember = "Id";
			this.gridLookUpEdit1.Properties.View = this.gridLookUpEdit1View;
			this.gridLookUpEdit1.Size = new global::System.Drawing.Size(334, 20);
			this.gridLookUpEdit1.StyleController = this.layoutControl1;
			this.gridLookUpEdit1.TabIndex = 0;
			this.transportDeviceBindingSource.DataSource = typeof(TransportDevice);
			this.repositoryItemImageComboBox1.AutoHeight = false;
			this.repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			this.repositoryItemImageComboBox1.SmallImages = this.imageStatus;
			this.gridLookUpEdit1View.Columns.AddRange(new GridColumn[]
			{
				this.colIdentity1,
				this.colAddress1,
				this.colStatus1
			});
			this.gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
			this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.gridLookUpEdit1View.SortInfo.AddRange(new GridColumnSortInfo[]
			{
				new GridColumnSortInfo(this.colIdentity1, DevExpress.Data.ColumnSortOrder.Ascending)
			});
			this.colIdentity1.Caption = "Номер БК";
			this.colIdentity1.FieldName = "Identity";
			this.colIdentity1.Name = "colIdentity1";
			this.colIdentity1.Visible = true;
			this.colIdentity1.VisibleIndex = 0;
			this.colAddress1.Caption = "Телефон/IP";
			this.colAddress1.FieldName = "Address";
			this.colAddress1.Name = "colAddress1";
			this.colAddress1.Visible = true;
			this.colAddress1.VisibleIndex = 1;
			this.colStatus1.Caption = "Статус";
			this.colStatus1.ColumnEdit = this.repositoryItemImageComboBox1;
			this.colStatus1.FieldName = "Status";
			this.colStatus1.Name = "colStatus1";
			this.colStatus1.Visible = true;
			this.colStatus1.VisibleIndex = 2;
			this.layoutControl1.Controls.Add(this.gridLookUpEdit1);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Location = new global::System.Drawing.Point(0, 3);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new global::System.Drawing.Size(460, 55);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
			{
				this.layoutControlItem1
			});
			this.layoutControlGroup1.Location = new Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new global::System.Drawing.Size(460, 55);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			this.layoutControlItem1.Control = this.gridLookUpEdit1;
			this.layoutControlItem1.CustomizationFormText = "Бортовой комплект";
			this.layoutControlItem1.Location = new Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new global::System.Drawing.Size(440, 35);
			this.layoutControlItem1.Text = "Бортовой комплект";
			this.layoutControlItem1.TextSize = new global::System.Drawing.Size(99, 13);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Name = "TransportDeviceEdit";
			base.Size = new global::System.Drawing.Size(460, 89);
			this.StatusEnabled = false;
			this.Title = "Добавить бортовой комплект";
			((ISupportInitialize)this.cmbStatus.Properties).EndInit();
			((ISupportInitialize)this.barManager).EndInit();
			((ISupportInitialize)this.panelContent).EndInit();
			this.panelContent.ResumeLayout(false);
			((ISupportInitialize)this.imageStatus).EndInit();
			((ISupportInitialize)this.gridLookUpEdit1.Properties).EndInit();
			((ISupportInitialize)this.transportDeviceBindingSource).EndInit();
			((ISupportInitialize)this.repositoryItemImageComboBox1).EndInit();
			((ISupportInitialize)this.gridLookUpEdit1View).EndInit();
			((ISupportInitialize)this.layoutControl1).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)this.layoutControlGroup1).EndInit();
			((ISupportInitialize)this.layoutControlItem1).EndInit();
			base.ResumeLayout(false);
		}

		private IContainer components = null;

		private GridLookUpEdit gridLookUpEdit1;

		private GridView gridLookUpEdit1View;

		private LayoutControl layoutControl1;

		private LayoutControlGroup layoutControlGroup1;

		private LayoutControlItem layoutControlItem1;

		private global::System.Windows.Forms.BindingSource transportDeviceBindingSource;

		private GridColumn colIdentity1;

		private GridColumn colAddress1;

		private GridColumn colStatus1;

		private RepositoryItemImageComboBox repositoryItemImageComboBox1;
	}
}

namespace Renvolix.TELRILIX.Monitoring.Controls
{
	partial class ViewControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewControl));
			this.panelContent = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cmbStatus = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
			this.btnSave = new DevExpress.XtraBars.BarButtonItem();
			this.btnInnerSave = new DevExpress.XtraBars.BarButtonItem();
			this.btnChangeAccount = new DevExpress.XtraBars.BarButtonItem();
			this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
			this.btnToActive = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
			this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
			this.btnDefault = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imageMenu = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelContent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// imageStatus
			// 
			this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
			// 
			// panelContent
			// 
			this.panelContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelContent.Location = new System.Drawing.Point(0, 31);
			this.panelContent.Name = "panelContent";
			this.panelContent.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.panelContent.Size = new System.Drawing.Size(839, 325);
			this.panelContent.TabIndex = 4;
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.labelControl1);
			this.panelControl2.Controls.Add(this.cmbStatus);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl2.Location = new System.Drawing.Point(0, 356);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(839, 32);
			this.panelControl2.TabIndex = 5;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Location = new System.Drawing.Point(3, 9);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(41, 13);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "Статус";
			// 
			// cmbStatus
			// 
			this.cmbStatus.Location = new System.Drawing.Point(50, 6);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbStatus.Properties.SmallImages = this.imageStatus;
			this.cmbStatus.Size = new System.Drawing.Size(142, 20);
			this.cmbStatus.TabIndex = 2;
			// 
			// barManager
			// 
			this.barManager.AllowCustomization = false;
			this.barManager.AllowMoveBarOnToolbar = false;
			this.barManager.AllowQuickCustomization = false;
			this.barManager.AllowShowToolbarsPopup = false;
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar1});
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.Images = this.imageMenu;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.btnEdit,
			this.btnSave,
			this.btnCancel,
			this.btnToActive,
			this.btnDelete,
			this.btnInnerSave,
			this.btnPrint,
			this.btnChangeAccount,
			this.btnDefault});
			this.barManager.MaxItemId = 11;
			// 
			// bar1
			// 
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnInnerSave),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnChangeAccount),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnCancel),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnToActive),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnDefault)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DisableClose = true;
			this.bar1.OptionsBar.DisableCustomization = true;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Tools";
			// 
			// btnEdit
			// 
			this.btnEdit.Caption = "Редактировать";
			this.btnEdit.Id = 0;
			this.btnEdit.ImageIndex = 0;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
			// 
			// btnSave
			// 
			this.btnSave.Caption = "Сохранить";
			this.btnSave.Id = 1;
			this.btnSave.ImageIndex = 8;
			this.btnSave.Name = "btnSave";
			this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
			// 
			// btnInnerSave
			// 
			this.btnInnerSave.Caption = "Применить";
			this.btnInnerSave.Id = 5;
			this.btnInnerSave.ImageIndex = 12;
			this.btnInnerSave.Name = "btnInnerSave";
			this.btnInnerSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnInnerSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
			// 
			// btnChangeAccount
			// 
			this.btnChangeAccount.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
			this.btnChangeAccount.Caption = "Перейти в компанию";
			this.btnChangeAccount.Id = 8;
			this.btnChangeAccount.ImageIndex = 24;
			this.btnChangeAccount.Name = "btnChangeAccount";
			this.btnChangeAccount.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnChangeAccount.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnChangeAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangeAccount_ItemClick);
			// 
			// btnCancel
			// 
			this.btnCancel.Caption = "Отмена";
			this.btnCancel.Id = 2;
			this.btnCancel.ImageIndex = 16;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
			// 
			// btnToActive
			// 
			this.btnToActive.Caption = "Отменить удаление";
			this.btnToActive.Id = 3;
			this.btnToActive.ImageIndex = 16;
			this.btnToActive.Name = "btnToActive";
			this.btnToActive.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnToActive.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnToActive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToActive_ItemClick);
			// 
			// btnPrint
			// 
			this.btnPrint.Caption = "Печать";
			this.btnPrint.Hint = "Печать";
			this.btnPrint.Id = 6;
			this.btnPrint.ImageIndex = 4;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
			// 
			// btnDelete
			// 
			this.btnDelete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.btnDelete.Caption = "Удалить";
			this.btnDelete.Id = 4;
			this.btnDelete.ImageIndex = 20;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
			// 
			// btnDefault
			// 
			this.btnDefault.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.btnDefault.Caption = "По умолчанию";
			this.btnDefault.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDefault.Glyph")));
			this.btnDefault.Id = 10;
			this.btnDefault.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDefault.LargeGlyph")));
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnDefault.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDefault_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(839, 31);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 388);
			this.barDockControlBottom.Size = new System.Drawing.Size(839, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 357);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(839, 31);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 357);
			// 
			// imageMenu
			// 
			this.imageMenu.ImageSize = new System.Drawing.Size(16, 16);
			this.imageMenu.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageMenu.ImageStream")));
			this.imageMenu.IsDpiAware = DevExpress.Utils.DefaultBoolean.True;
			this.imageMenu.InsertImage(Images2.Edit, "Edit", typeof(Images2), 0);
			this.imageMenu.Images.SetKeyName(0, "Edit");
			this.imageMenu.InsertImage(Images2.Edit_DPI120, "Edit_DPI120", typeof(Images2), 1);
			this.imageMenu.Images.SetKeyName(1, "Edit_DPI120");
			this.imageMenu.InsertImage(Images2.Edit_DPI144, "Edit_DPI144", typeof(Images2), 2);
			this.imageMenu.Images.SetKeyName(2, "Edit_DPI144");
			this.imageMenu.InsertImage(Images2.Edit_DPI192, "Edit_DPI192", typeof(Images2), 3);
			this.imageMenu.Images.SetKeyName(3, "Edit_DPI192");
			this.imageMenu.InsertImage(Images2.Print, "Print", typeof(Images2), 4);
			this.imageMenu.Images.SetKeyName(4, "Print");
			this.imageMenu.InsertImage(Images2.Print_DPI120, "Print_DPI120", typeof(Images2), 5);
			this.imageMenu.Images.SetKeyName(5, "Print_DPI120");
			this.imageMenu.InsertImage(Images2.Print_DPI144, "Print_DPI144", typeof(Images2), 6);
			this.imageMenu.Images.SetKeyName(6, "Print_DPI144");
			this.imageMenu.InsertImage(Images2.Print_DPI192, "Print_DPI192", typeof(Images2), 7);
			this.imageMenu.Images.SetKeyName(7, "Print_DPI192");
			this.imageMenu.InsertImage(Images2.Save, "Save", typeof(Images2), 8);
			this.imageMenu.Images.SetKeyName(8, "Save");
			this.imageMenu.InsertImage(Images2.Save_DPI120, "Save_DPI120", typeof(Images2), 9);
			this.imageMenu.Images.SetKeyName(9, "Save_DPI120");
			this.imageMenu.InsertImage(Images2.Save_DPI144, "Save_DPI144", typeof(Images2), 10);
			this.imageMenu.Images.SetKeyName(10, "Save_DPI144");
			this.imageMenu.InsertImage(Images2.Save_DPI192, "Save_DPI192", typeof(Images2), 11);
			this.imageMenu.Images.SetKeyName(11, "Save_DPI192");
			this.imageMenu.InsertImage(Images2.Apply, "Apply", typeof(Images2), 12);
			this.imageMenu.Images.SetKeyName(12, "Apply");
			this.imageMenu.InsertImage(Images2.Apply_DPI120, "Apply_DPI120", typeof(Images2), 13);
			this.imageMenu.Images.SetKeyName(13, "Apply_DPI120");
			this.imageMenu.InsertImage(Images2.Apply_DPI144, "Apply_DPI144", typeof(Images2), 14);
			this.imageMenu.Images.SetKeyName(14, "Apply_DPI144");
			this.imageMenu.InsertImage(Images2.Apply_DPI192, "Apply_DPI192", typeof(Images2), 15);
			this.imageMenu.Images.SetKeyName(15, "Apply_DPI192");
			this.imageMenu.InsertImage(Images2.Cancel, "Cancel", typeof(Images2), 16);
			this.imageMenu.Images.SetKeyName(16, "Cancel");
			this.imageMenu.InsertImage(Images2.Cancel_DPI120, "Cancel_DPI120", typeof(Images2), 17);
			this.imageMenu.Images.SetKeyName(17, "Cancel_DPI120");
			this.imageMenu.InsertImage(Images2.Cancel_DPI144, "Cancel_DPI144", typeof(Images2), 18);
			this.imageMenu.Images.SetKeyName(18, "Cancel_DPI144");
			this.imageMenu.InsertImage(Images2.Cancel_DPI192, "Cancel_DPI192", typeof(Images2), 19);
			this.imageMenu.Images.SetKeyName(19, "Cancel_DPI192");
			this.imageMenu.InsertImage(Images2.Delete, "Delete", typeof(Images2), 20);
			this.imageMenu.Images.SetKeyName(20, "Delete");
			this.imageMenu.InsertImage(Images2.Delete_DPI120, "Delete_DPI120", typeof(Images2), 21);
			this.imageMenu.Images.SetKeyName(21, "Delete_DPI120");
			this.imageMenu.InsertImage(Images2.Delete_DPI144, "Delete_DPI144", typeof(Images2), 22);
			this.imageMenu.Images.SetKeyName(22, "Delete_DPI144");
			this.imageMenu.InsertImage(Images2.Delete_DPI192, "Delete_DPI192", typeof(Images2), 23);
			this.imageMenu.Images.SetKeyName(23, "Delete_DPI192");
			this.imageMenu.InsertImage(Images2.icon_companies, "icon_companies", typeof(Images2), 24);
			this.imageMenu.Images.SetKeyName(24, "icon_companies");
			this.imageMenu.InsertImage(Images2.icon_companies_DPI120, "icon_companies_DPI120", typeof(Images2), 25);
			this.imageMenu.Images.SetKeyName(25, "icon_companies_DPI120");
			this.imageMenu.InsertImage(Images2.icon_companies_DPI144, "icon_companies_DPI144", typeof(Images2), 26);
			this.imageMenu.Images.SetKeyName(26, "icon_companies_DPI144");
			this.imageMenu.InsertImage(Images2.icon_companies_DPI192, "icon_companies_DPI192", typeof(Images2), 27);
			this.imageMenu.Images.SetKeyName(27, "icon_companies_DPI192");
			this.imageMenu.InsertImage(ImageAllDPI.icon_tracking2, "icon_tracking2", typeof(ImageAllDPI), 28);
			this.imageMenu.Images.SetKeyName(28, "icon_tracking2");
			this.imageMenu.InsertImage(ImageAllDPI.icon_tracking2_120DPI, "icon_tracking2_120DPI", typeof(ImageAllDPI), 29);
			this.imageMenu.Images.SetKeyName(29, "icon_tracking2_120DPI");
			this.imageMenu.InsertImage(ImageAllDPI.icon_tracking2_144DPI, "icon_tracking2_144DPI", typeof(ImageAllDPI), 30);
			this.imageMenu.Images.SetKeyName(30, "icon_tracking2_144DPI");
			this.imageMenu.InsertImage(ImageAllDPI.icon_tracking2_192DPI, "icon_tracking2_192DPI", typeof(ImageAllDPI), 31);
			this.imageMenu.Images.SetKeyName(31, "icon_tracking2_192DPI");
			this.imageMenu.InsertImage(ImageAllDPI.Question, "Question", typeof(ImageAllDPI), 32);
			this.imageMenu.Images.SetKeyName(32, "Question");
			this.imageMenu.InsertImage(ImageAllDPI.Question_120DPI, "Question_120DPI", typeof(ImageAllDPI), 33);
			this.imageMenu.Images.SetKeyName(33, "Question_120DPI");
			this.imageMenu.InsertImage(ImageAllDPI.Question_144DPI, "Question_144DPI", typeof(ImageAllDPI), 34);
			this.imageMenu.Images.SetKeyName(34, "Question_144DPI");
			this.imageMenu.InsertImage(ImageAllDPI.Question_192DPI, "Question_192DPI", typeof(ImageAllDPI), 35);
			this.imageMenu.Images.SetKeyName(35, "Question_192DPI");
			this.imageMenu.InsertImage(ImageAllDPI.Yes, "Yes", typeof(ImageAllDPI), 36);
			this.imageMenu.Images.SetKeyName(36, "Yes");
			this.imageMenu.InsertImage(ImageAllDPI.Yes_120DPI, "Yes_120DPI", typeof(ImageAllDPI), 37);
			this.imageMenu.Images.SetKeyName(37, "Yes_120DPI");
			this.imageMenu.InsertImage(ImageAllDPI.Yes_144DPI, "Yes_144DPI", typeof(ImageAllDPI), 38);
			this.imageMenu.Images.SetKeyName(38, "Yes_144DPI");
			this.imageMenu.InsertImage(ImageAllDPI.Yes_192DPI, "Yes_192DPI", typeof(ImageAllDPI), 39);
			this.imageMenu.Images.SetKeyName(39, "Yes_192DPI");
			// 
			// ViewControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelContent);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ViewControl";
			this.Size = new System.Drawing.Size(839, 388);
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelContent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageMenu)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem btnSave;
		private DevExpress.XtraBars.BarButtonItem btnCancel;
		protected DevExpress.XtraEditors.ImageComboBoxEdit cmbStatus;
		protected DevExpress.XtraBars.BarManager barManager;
		protected DevExpress.XtraEditors.PanelControl panelContent;
		protected DevExpress.XtraBars.BarButtonItem btnDelete;
		protected DevExpress.XtraBars.BarButtonItem btnEdit;
		private DevExpress.XtraBars.BarButtonItem btnInnerSave;
		public DevExpress.XtraBars.BarButtonItem btnToActive;
		private DevExpress.XtraBars.BarButtonItem btnPrint;
		protected DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem btnChangeAccount;
		protected DevExpress.XtraBars.BarButtonItem btnDefault;
		private DevExpress.Utils.ImageCollection imageMenu;
	}
}

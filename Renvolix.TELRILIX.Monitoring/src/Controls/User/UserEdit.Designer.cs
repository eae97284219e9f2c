using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Renvolix.TELRILIX.Monitoring.Controls.History;
using Renvolix.TELRILIX.Monitoring.Properties;
using Renvolix.Monitoring.Core.b2b;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Renvolix.TELRILIX.Monitoring.Controls.User
{
    using Transport = Renvolix.Monitoring.Core.b2b.Transport;
  public partial class UserEdit : ViewControl
  {
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof (Renvolix.TELRILIX.Monitoring.Controls.User.UserEdit));
      this.xtraTabControl1 = new XtraTabControl();
      this.tabMain = new XtraTabPage();
      this.layoutControl1 = new LayoutControl();
      this.lookUpEditDefaultCompany = new LookUpEdit();
      this.bsCompany = new BindingSource(this.components);
      this.chkAuthByDomain = new CheckEdit();
      this.chkAuthByME = new CheckEdit();
      this.chkAuthByLogin = new CheckEdit();
      this.lookUpEditCompany = new LookUpEdit();
      this.txtPasswordReply = new TextEdit();
      this.txtPassword = new TextEdit();
      this.txtLogin = new TextEdit();
      this.txtEmail = new TextEdit();
      this.txtPhoneWork = new ButtonEdit();
      this.butDeletePhoto = new SimpleButton();
      this.txtPhoneMobile = new ButtonEdit();
      this.txtPosition = new TextEdit();
      this.dateBirthday = new DateEdit();
      this.butAddPhoto = new SimpleButton();
      this.txtName = new TextEdit();
      this.picturePhoto = new PictureEdit();
      this.layoutControlGroup1 = new LayoutControlGroup();
      this.layoutControlGroup2 = new LayoutControlGroup();
      this.lFIO = new LayoutControlItem();
      this.lPosition = new LayoutControlItem();
      this.layoutControlItem5 = new LayoutControlItem();
      this.layoutControlItem1 = new LayoutControlItem();
      this.layoutControlItem4 = new LayoutControlItem();
      this.layoutControlItem6 = new LayoutControlItem();
      this.layoutControlItem11 = new LayoutControlItem();
      this.layoutControlGroup5 = new LayoutControlGroup();
      this.lAddPhoto = new LayoutControlItem();
      this.lDeletePhoto = new LayoutControlItem();
      this.layoutControlItem2 = new LayoutControlItem();
      this.layoutControlItem17 = new LayoutControlItem();
      this.layoutControlGroup3 = new LayoutControlGroup();
      this.layoutControlItem9 = new LayoutControlItem();
      this.layoutControlItem8 = new LayoutControlItem();
      this.layoutControlItem7 = new LayoutControlItem();
      this.emptySpaceItem1 = new EmptySpaceItem();
      this.layoutControlItem13 = new LayoutControlItem();
      this.layoutControlItem14 = new LayoutControlItem();
      this.layoutControlItem15 = new LayoutControlItem();
      this.tabPermission = new XtraTabPage();
      this.layoutControl2 = new LayoutControl();
      this.checkBoxChangeCompany = new CheckBox();
      this.cmbRole = new ImageComboBoxEdit();
      this.butApply = new SimpleButton();
      this.gridPermissions = new DevExpress.XtraGrid.GridControl();
      this.bandedGridView1 = new BandedGridView();
      this.gridBand1 = new GridBand();
      this.colEntityType = new BandedGridColumn();
      this.gridBand2 = new GridBand();
      this.colView = new BandedGridColumn();
      this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
      this.gridBand3 = new GridBand();
      this.colEdit = new BandedGridColumn();
      this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
      this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
      this.layoutControlGroup4 = new LayoutControlGroup();
      this.layoutControlItem3 = new LayoutControlItem();
      this.layoutControlItem10 = new LayoutControlItem();
      this.layoutControlItem12 = new LayoutControlItem();
      this.layoutControlItem19 = new LayoutControlItem();
      this.xtraTabTCPermission = new XtraTabPage();
      this.layoutControl3 = new LayoutControl();
      this.gridTCPermission = new DevExpress.XtraGrid.GridControl();
      this.gridTCPermissionView = new BandedGridView();
      this.gridBand4 = new GridBand();
      this.colNumber = new BandedGridColumn();
      this.colCode = new BandedGridColumn();
      this.gridBand5 = new GridBand();
      this.colTCRead = new BandedGridColumn();
      this.repositoryItemCheckEdit3 = new RepositoryItemCheckEdit();
      this.gridBand6 = new GridBand();
      this.colTCEdit = new BandedGridColumn();
      this.repositoryItemCheckEdit4 = new RepositoryItemCheckEdit();
      this.colGroupId = new BandedGridColumn();
      this.repositoryGroup = new RepositoryItemImageComboBox();
      this.layoutControlGroup6 = new LayoutControlGroup();
      this.layoutControlItem16 = new LayoutControlItem();
      this.xtraTabObjPermission = new XtraTabPage();
      this.layoutControl4 = new LayoutControl();
      this.gridObjPermission = new DevExpress.XtraGrid.GridControl();
      this.bsObjects = new BindingSource(this.components);
      this.gridObjPermissionView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
      this.gridBand7 = new GridBand();
      this.colCodeObj = new BandedGridColumn();
      this.colAddress = new BandedGridColumn();
      this.colName = new BandedGridColumn();
      this.colGroupIdObj = new BandedGridColumn();
      this.gridBand8 = new GridBand();
      this.colObjRead = new BandedGridColumn();
      this.repositoryItemCheckEdit5 = new RepositoryItemCheckEdit();
      this.gridBand9 = new GridBand();
      this.colObjEdit = new BandedGridColumn();
      this.repositoryItemCheckEdit6 = new RepositoryItemCheckEdit();
      this.layoutControlGroup7 = new LayoutControlGroup();
      this.layoutControlItem18 = new LayoutControlItem();
      this.tabHistory = new XtraTabPage();
      this.historyView1 = new HistoryView();
      this.bsTransports = new BindingSource(this.components);
      this.cmbStatus.Properties.BeginInit();
      this.barManager.BeginInit();
      this.panelContent.BeginInit();
      this.panelContent.SuspendLayout();
      this.imageStatus.BeginInit();
      this.xtraTabControl1.BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.tabMain.SuspendLayout();
      this.layoutControl1.BeginInit();
      this.layoutControl1.SuspendLayout();
      this.lookUpEditDefaultCompany.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.bsCompany).BeginInit();
      this.chkAuthByDomain.Properties.BeginInit();
      this.chkAuthByME.Properties.BeginInit();
      this.chkAuthByLogin.Properties.BeginInit();
      this.lookUpEditCompany.Properties.BeginInit();
      this.txtPasswordReply.Properties.BeginInit();
      this.txtPassword.Properties.BeginInit();
      this.txtLogin.Properties.BeginInit();
      this.txtEmail.Properties.BeginInit();
      this.txtPhoneWork.Properties.BeginInit();
      this.txtPhoneMobile.Properties.BeginInit();
      this.txtPosition.Properties.BeginInit();
      this.dateBirthday.Properties.CalendarTimeProperties.BeginInit();
      this.dateBirthday.Properties.BeginInit();
      this.txtName.Properties.BeginInit();
      this.picturePhoto.Properties.BeginInit();
      this.layoutControlGroup1.BeginInit();
      this.layoutControlGroup2.BeginInit();
      this.lFIO.BeginInit();
      this.lPosition.BeginInit();
      this.layoutControlItem5.BeginInit();
      this.layoutControlItem1.BeginInit();
      this.layoutControlItem4.BeginInit();
      this.layoutControlItem6.BeginInit();
      this.layoutControlItem11.BeginInit();
      this.layoutControlGroup5.BeginInit();
      this.lAddPhoto.BeginInit();
      this.lDeletePhoto.BeginInit();
      this.layoutControlItem2.BeginInit();
      this.layoutControlItem17.BeginInit();
      this.layoutControlGroup3.BeginInit();
      this.layoutControlItem9.BeginInit();
      this.layoutControlItem8.BeginInit();
      this.layoutControlItem7.BeginInit();
      this.emptySpaceItem1.BeginInit();
      this.layoutControlItem13.BeginInit();
      this.layoutControlItem14.BeginInit();
      this.layoutControlItem15.BeginInit();
      this.tabPermission.SuspendLayout();
      this.layoutControl2.BeginInit();
      this.layoutControl2.SuspendLayout();
      this.cmbRole.Properties.BeginInit();
      this.gridPermissions.BeginInit();
      this.bandedGridView1.BeginInit();
      this.repositoryItemCheckEdit1.BeginInit();
      this.repositoryItemCheckEdit2.BeginInit();
      this.imageCollection1.BeginInit();
      this.layoutControlGroup4.BeginInit();
      this.layoutControlItem3.BeginInit();
      this.layoutControlItem10.BeginInit();
      this.layoutControlItem12.BeginInit();
      this.layoutControlItem19.BeginInit();
      this.xtraTabTCPermission.SuspendLayout();
      this.layoutControl3.BeginInit();
      this.layoutControl3.SuspendLayout();
      this.gridTCPermission.BeginInit();
      this.gridTCPermissionView.BeginInit();
      this.repositoryItemCheckEdit3.BeginInit();
      this.repositoryItemCheckEdit4.BeginInit();
      this.repositoryGroup.BeginInit();
      this.layoutControlGroup6.BeginInit();
      this.layoutControlItem16.BeginInit();
      this.xtraTabObjPermission.SuspendLayout();
      this.layoutControl4.BeginInit();
      this.layoutControl4.SuspendLayout();
      this.gridObjPermission.BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.bsObjects).BeginInit();
      this.gridObjPermissionView.BeginInit();
      this.repositoryItemCheckEdit5.BeginInit();
      this.repositoryItemCheckEdit6.BeginInit();
      this.layoutControlGroup7.BeginInit();
      this.layoutControlItem18.BeginInit();
      this.tabHistory.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.bsTransports).BeginInit();
      this.SuspendLayout();
      this.panelContent.Controls.Add((Control) this.xtraTabControl1);
      this.panelContent.Location = new Point(0, 24);
      this.panelContent.Size = new Size(550, 524);
      this.btnDelete.ImageOptions.Image = (Image) resources.GetObject("btnDelete.ImageOptions.Image");
      this.btnDelete.ImageOptions.ImageIndex = 20;
      this.btnEdit.ImageOptions.Image = (Image) resources.GetObject("btnEdit.ImageOptions.Image");
      this.btnEdit.ImageOptions.ImageIndex = 0;
      this.btnToActive.ImageOptions.Image = (Image) resources.GetObject("btnToActive.ImageOptions.Image");
      this.btnToActive.ImageOptions.ImageIndex = 16;
      this.bar1.OptionsBar.AllowQuickCustomization = false;
      this.bar1.OptionsBar.DisableClose = true;
      this.bar1.OptionsBar.DisableCustomization = true;
      this.bar1.OptionsBar.DrawDragBorder = false;
      this.bar1.OptionsBar.UseWholeRow = true;
      this.btnDefault.ImageOptions.Image = (Image) resources.GetObject("btnDefault.ImageOptions.Image");
      this.btnDefault.ImageOptions.LargeImage = (Image) resources.GetObject("btnDefault.ImageOptions.LargeImage");
      this.imageStatus.ImageStream = (ImageCollectionStreamer) resources.GetObject("imageStatus.ImageStream");
      this.xtraTabControl1.Dock = DockStyle.Fill;
      this.xtraTabControl1.Location = new Point(0, 3);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = (XtraTabPage) this.tabMain;
      this.xtraTabControl1.Size = new Size(550, 521);
      this.xtraTabControl1.TabIndex = 2;
      this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[5]
      {
        this.tabMain,
        this.tabPermission,
        this.xtraTabTCPermission,
        this.xtraTabObjPermission,
        this.tabHistory
      });
      this.tabMain.Controls.Add((Control) this.layoutControl1);
      this.tabMain.Name = "tabMain";
      this.tabMain.Size = new Size(548, 496);
      this.tabMain.Text = "Главное";
      this.layoutControl1.AllowCustomization = false;
      this.layoutControl1.Controls.Add((Control) this.lookUpEditDefaultCompany);
      this.layoutControl1.Controls.Add((Control) this.chkAuthByDomain);
      this.layoutControl1.Controls.Add((Control) this.chkAuthByME);
      this.layoutControl1.Controls.Add((Control) this.chkAuthByLogin);
      this.layoutControl1.Controls.Add((Control) this.lookUpEditCompany);
      this.layoutControl1.Controls.Add((Control) this.txtPasswordReply);
      this.layoutControl1.Controls.Add((Control) this.txtPassword);
      this.layoutControl1.Controls.Add((Control) this.txtLogin);
      this.layoutControl1.Controls.Add((Control) this.txtEmail);
      this.layoutControl1.Controls.Add((Control) this.txtPhoneWork);
      this.layoutControl1.Controls.Add((Control) this.butDeletePhoto);
      this.layoutControl1.Controls.Add((Control) this.txtPhoneMobile);
      this.layoutControl1.Controls.Add((Control) this.txtPosition);
      this.layoutControl1.Controls.Add((Control) this.dateBirthday);
      this.layoutControl1.Controls.Add((Control) this.butAddPhoto);
      this.layoutControl1.Controls.Add((Control) this.txtName);
      this.layoutControl1.Controls.Add((Control) this.picturePhoto);
      this.layoutControl1.Dock = DockStyle.Fill;
      this.layoutControl1.Location = new Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(714, 302, 250, 350));
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new Size(548, 496);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      this.lookUpEditDefaultCompany.Location = new Point(156, 59);
      this.lookUpEditDefaultCompany.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.barManager;
      this.lookUpEditDefaultCompany.Name = "lookUpEditDefaultCompany";
      this.lookUpEditDefaultCompany.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
      });
      this.lookUpEditDefaultCompany.Properties.Columns.AddRange(new LookUpColumnInfo[2]
      {
        new LookUpColumnInfo("Id", (object) "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
        new LookUpColumnInfo("Name", (object) "Компания", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)
      });
      this.lookUpEditDefaultCompany.Properties.DataSource = (object) this.bsCompany;
      this.lookUpEditDefaultCompany.Properties.DisplayMember = "Name";
      this.lookUpEditDefaultCompany.Properties.NullText = "< не выбрано >";
      this.lookUpEditDefaultCompany.Properties.ValueMember = "Id";
      this.lookUpEditDefaultCompany.Size = new Size(267, 20);
      this.lookUpEditDefaultCompany.StyleController = (IStyleController) this.layoutControl1;
      this.lookUpEditDefaultCompany.TabIndex = 26;
      this.lookUpEditDefaultCompany.EditValueChanged += new System.EventHandler(this.lookUpEditDefaultCompany_EditValueChanged);
      this.chkAuthByDomain.Location = new Point(156, 344);
      this.chkAuthByDomain.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.barManager;
      this.chkAuthByDomain.Name = "chkAuthByDomain";
      this.chkAuthByDomain.Properties.Caption = "Авторизация по домену";
      this.chkAuthByDomain.Properties.CheckStyle = CheckStyles.Radio;
      this.chkAuthByDomain.Properties.RadioGroupIndex = 0;
      this.chkAuthByDomain.Size = new Size(378, 20);
      this.chkAuthByDomain.StyleController = (IStyleController) this.layoutControl1;
      this.chkAuthByDomain.TabIndex = 25;
      this.chkAuthByDomain.TabStop = false;
      this.chkAuthByDomain.CheckedChanged += new System.EventHandler(this.chkAuthByLogin_CheckedChanged);
      this.chkAuthByME.Location = new Point(156, 320);
      this.chkAuthByME.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.barManager;
      this.chkAuthByME.Name = "chkAuthByME";
      this.chkAuthByME.Properties.Caption = "Авторизация на базе услуги Мобильные сотрудники";
      this.chkAuthByME.Properties.CheckStyle = CheckStyles.Radio;
      this.chkAuthByME.Properties.RadioGroupIndex = 0;
      this.chkAuthByME.Size = new Size(378, 20);
      this.chkAuthByME.StyleController = (IStyleController) this.layoutControl1;
      this.chkAuthByME.TabIndex = 24;
      this.chkAuthByME.TabStop = false;
      this.chkAuthByME.CheckedChanged += new System.EventHandler(this.chkAuthByLogin_CheckedChanged);
      this.chkAuthByLogin.EditValue = (object) true;
      this.chkAuthByLogin.Location = new Point(156, 296);
      this.chkAuthByLogin.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.barManager;
      this.chkAuthByLogin.Name = "chkAuthByLogin";
      this.chkAuthByLogin.Properties.Caption = "Авторизация по логину и паролю";
      this.chkAuthByLogin.Properties.CheckStyle = CheckStyles.Radio;
      this.chkAuthByLogin.Properties.RadioGroupIndex = 0;
      this.chkAuthByLogin.Size = new Size(378, 20);
      this.chkAuthByLogin.StyleController = (IStyleController) this.layoutControl1;
      this.chkAuthByLogin.TabIndex = 23;
      this.chkAuthByLogin.CheckedChanged += new System.EventHandler(this.chkAuthByLogin_CheckedChanged);
      this.lookUpEditCompany.Location = new Point(156, 35);
      this.lookUpEditCompany.Name = "lookUpEditCompany";
      this.lookUpEditCompany.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
      });
      this.lookUpEditCompany.Properties.Columns.AddRange(new LookUpColumnInfo[2]
      {
        new LookUpColumnInfo("Id", (object) "ID", 20, DevExpress.Utils.FormatType.None, Texts.Property_Account_RouteStorage, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
        new LookUpColumnInfo("Name", (object) "Компания", 20, DevExpress.Utils.FormatType.None, Texts.Property_Account_RouteStorage, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)
      });
      this.lookUpEditCompany.Properties.DataSource = (object) this.bsCompany;
      this.lookUpEditCompany.Properties.DisplayMember = "Name";
      this.lookUpEditCompany.Properties.NullText = "< не выбрано >";
      this.lookUpEditCompany.Properties.ValueMember = "Id";
      this.lookUpEditCompany.Size = new Size(267, 20);
      this.lookUpEditCompany.StyleController = (IStyleController) this.layoutControl1;
      this.lookUpEditCompany.TabIndex = 22;
      this.lookUpEditCompany.EditValueChanged += new System.EventHandler(this.lookUpEditCompany_EditValueChanged);
      this.txtPasswordReply.Location = new Point(156, 392);
      this.txtPasswordReply.Name = "txtPasswordReply";
      this.txtPasswordReply.Properties.MaxLength = 20;
      this.txtPasswordReply.Properties.PasswordChar = '*';
      this.txtPasswordReply.Size = new Size(378, 20);
      this.txtPasswordReply.StyleController = (IStyleController) this.layoutControl1;
      this.txtPasswordReply.TabIndex = 19;
      this.txtPassword.Location = new Point(156, 368);
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.Properties.MaxLength = 20;
      this.txtPassword.Properties.PasswordChar = '*';
      this.txtPassword.Size = new Size(378, 20);
      this.txtPassword.StyleController = (IStyleController) this.layoutControl1;
      this.txtPassword.TabIndex = 18;
      this.txtLogin.Location = new Point(156, 272);
      this.txtLogin.Name = "txtLogin";
      this.txtLogin.Properties.MaxLength = 40;
      this.txtLogin.Size = new Size(378, 20);
      this.txtLogin.StyleController = (IStyleController) this.layoutControl1;
      this.txtLogin.TabIndex = 2;
      this.txtEmail.Location = new Point(156, 203);
      this.txtEmail.Name = "txtEmail";
      this.txtEmail.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
      this.txtEmail.Properties.Mask.EditMask = "([0-9a-zA-Z]([-.a-zA-Z_0-9]*[0-9a-zA-Z])*@([0-9a-zA-Z][-a-zA-Z_0-9]*[0-9a-zA-Z]\\.)+[a-zA-Z]{2,9})";
      this.txtEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.txtEmail.Properties.MaxLength = 80;
      this.txtEmail.Size = new Size(267, 20);
      this.txtEmail.StyleController = (IStyleController) this.layoutControl1;
      this.txtEmail.TabIndex = 17;
      this.txtEmail.ToolTipIconType = ToolTipIconType.Information;
      this.txtPhoneWork.Location = new Point(156, 155);
      this.txtPhoneWork.Name = "txtPhoneWork";
      this.txtPhoneWork.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
      this.txtPhoneWork.Properties.Mask.EditMask = "[- \\(\\)#p0-9]{2,20}";
      this.txtPhoneWork.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.txtPhoneWork.Size = new Size(267, 20);
      this.txtPhoneWork.StyleController = (IStyleController) this.layoutControl1;
      this.txtPhoneWork.TabIndex = 12;
      this.butDeletePhoto.ImageOptions.Image = (Image) Resources.фото_минус;
      this.butDeletePhoto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.butDeletePhoto.Location = new Point(482, 196);
      this.butDeletePhoto.Name = "butDeletePhoto";
      this.butDeletePhoto.Size = new Size(52, 22);
      this.butDeletePhoto.StyleController = (IStyleController) this.layoutControl1;
      this.butDeletePhoto.TabIndex = 15;
      this.butDeletePhoto.ToolTip = "Удалить фото";
      this.butDeletePhoto.Click += new System.EventHandler(this.butDeletePhoto_Click);
      this.txtPhoneMobile.Location = new Point(156, 179);
      this.txtPhoneMobile.Name = "txtPhoneMobile";
      this.txtPhoneMobile.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
      this.txtPhoneMobile.Properties.Mask.EditMask = "[- \\(\\)#p0-9]{2,20}";
      this.txtPhoneMobile.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.txtPhoneMobile.Size = new Size(267, 20);
      this.txtPhoneMobile.StyleController = (IStyleController) this.layoutControl1;
      this.txtPhoneMobile.TabIndex = 11;
      this.txtPosition.EditValue = (object) Texts.Property_Account_RouteStorage;
      this.txtPosition.Location = new Point(156, 107);
      this.txtPosition.Name = "txtPosition";
      this.txtPosition.Properties.MaxLength = 80;
      this.txtPosition.Size = new Size(267, 20);
      this.txtPosition.StyleController = (IStyleController) this.layoutControl1;
      this.txtPosition.TabIndex = 12;
      this.dateBirthday.EditValue = (object) null;
      this.dateBirthday.Location = new Point(156, 131);
      this.dateBirthday.Name = "dateBirthday";
      this.dateBirthday.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
      });
      this.dateBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      this.dateBirthday.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
      this.dateBirthday.Properties.NullText = "< не выбрано >";
      this.dateBirthday.Size = new Size(267, 20);
      this.dateBirthday.StyleController = (IStyleController) this.layoutControl1;
      this.dateBirthday.TabIndex = 9;
      this.butAddPhoto.ImageOptions.Image = (Image) Resources.фото_плюс;
      this.butAddPhoto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.butAddPhoto.Location = new Point(427, 196);
      this.butAddPhoto.Name = "butAddPhoto";
      this.butAddPhoto.Size = new Size(51, 22);
      this.butAddPhoto.StyleController = (IStyleController) this.layoutControl1;
      this.butAddPhoto.TabIndex = 14;
      this.butAddPhoto.ToolTip = "Добавить фото";
      this.butAddPhoto.Click += new System.EventHandler(this.butAddPhoto_Click);
      this.txtName.Location = new Point(156, 83);
      this.txtName.Name = "txtName";
      this.txtName.Properties.MaxLength = 120;
      this.txtName.Size = new Size(267, 20);
      this.txtName.StyleController = (IStyleController) this.layoutControl1;
      this.txtName.TabIndex = 5;
      this.picturePhoto.Location = new Point(427, 35);
      this.picturePhoto.MaximumSize = new Size(100, 150);
      this.picturePhoto.MinimumSize = new Size(100, 150);
      this.picturePhoto.Name = "picturePhoto";
      this.picturePhoto.Properties.NullText = "< нет фото >";
      this.picturePhoto.Properties.ShowMenu = false;
      this.picturePhoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
      this.picturePhoto.Size = new Size(100, 150);
      this.picturePhoto.StyleController = (IStyleController) this.layoutControl1;
      this.picturePhoto.TabIndex = 13;
      this.picturePhoto.ToolTip = "Нажмите, чтобы выбрать картинку";
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[2]
      {
        (BaseLayoutItem) this.layoutControlGroup2,
        (BaseLayoutItem) this.layoutControlGroup3
      });
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Size = new Size(548, 496);
      this.layoutControlGroup1.TextVisible = false;
      this.layoutControlGroup2.AppearanceGroup.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
      this.layoutControlGroup2.CustomizationFormText = "Общая информация";
      this.layoutControlGroup2.ExpandButtonVisible = true;
      this.layoutControlGroup2.ExpandOnDoubleClick = true;
      this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
      this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[9]
      {
        (BaseLayoutItem) this.lFIO,
        (BaseLayoutItem) this.lPosition,
        (BaseLayoutItem) this.layoutControlItem5,
        (BaseLayoutItem) this.layoutControlItem1,
        (BaseLayoutItem) this.layoutControlItem4,
        (BaseLayoutItem) this.layoutControlItem6,
        (BaseLayoutItem) this.layoutControlItem11,
        (BaseLayoutItem) this.layoutControlGroup5,
        (BaseLayoutItem) this.layoutControlItem17
      });
      this.layoutControlGroup2.Location = new Point(0, 0);
      this.layoutControlGroup2.Name = "layoutControlGroup2";
      this.layoutControlGroup2.Size = new Size(548, 237);
      this.layoutControlGroup2.Text = "Общая информация";
      this.lFIO.Control = (Control) this.txtName;
      this.lFIO.CustomizationFormText = "ФИО";
      this.lFIO.Location = new Point(0, 48);
      this.lFIO.Name = "lFIO";
      this.lFIO.Size = new Size(413, 24);
      this.lFIO.Text = "ФИО*";
      this.lFIO.TextSize = new Size(130, 13);
      this.lPosition.Control = (Control) this.txtPosition;
      this.lPosition.CustomizationFormText = "Должность";
      this.lPosition.Location = new Point(0, 72);
      this.lPosition.Name = "lPosition";
      this.lPosition.Size = new Size(413, 24);
      this.lPosition.Text = "Должность";
      this.lPosition.TextSize = new Size(130, 13);
      this.layoutControlItem5.Control = (Control) this.dateBirthday;
      this.layoutControlItem5.CustomizationFormText = "Дата рождения";
      this.layoutControlItem5.Location = new Point(0, 96);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new Size(413, 24);
      this.layoutControlItem5.Text = "Дата рождения";
      this.layoutControlItem5.TextSize = new Size(130, 13);
      this.layoutControlItem1.Control = (Control) this.txtPhoneMobile;
      this.layoutControlItem1.CustomizationFormText = "Телефон моб.:";
      this.layoutControlItem1.Location = new Point(0, 144);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new Size(413, 24);
      this.layoutControlItem1.Text = "Телефон моб.";
      this.layoutControlItem1.TextSize = new Size(130, 13);
      this.layoutControlItem4.Control = (Control) this.txtPhoneWork;
      this.layoutControlItem4.CustomizationFormText = "Телефон раб. :";
      this.layoutControlItem4.Location = new Point(0, 120);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new Size(413, 24);
      this.layoutControlItem4.Text = "Телефон раб.";
      this.layoutControlItem4.TextSize = new Size(130, 13);
      this.layoutControlItem6.Control = (Control) this.txtEmail;
      this.layoutControlItem6.CustomizationFormText = "E-mail:";
      this.layoutControlItem6.Location = new Point(0, 168);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new Size(413, 24);
      this.layoutControlItem6.Text = "Эл. почта";
      this.layoutControlItem6.TextSize = new Size(130, 13);
      this.layoutControlItem11.Control = (Control) this.lookUpEditCompany;
      this.layoutControlItem11.CustomizationFormText = "Компания*:";
      this.layoutControlItem11.Location = new Point(0, 0);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Size = new Size(413, 24);
      this.layoutControlItem11.Text = "Компания*";
      this.layoutControlItem11.TextSize = new Size(130, 13);
      this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
      this.layoutControlGroup5.GroupBordersVisible = false;
      this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[3]
      {
        (BaseLayoutItem) this.lAddPhoto,
        (BaseLayoutItem) this.lDeletePhoto,
        (BaseLayoutItem) this.layoutControlItem2
      });
      this.layoutControlGroup5.Location = new Point(413, 0);
      this.layoutControlGroup5.Name = "layoutControlGroup5";
      this.layoutControlGroup5.Size = new Size(111, 192);
      this.lAddPhoto.Control = (Control) this.butAddPhoto;
      this.lAddPhoto.CustomizationFormText = "layoutControlItem3";
      this.lAddPhoto.Location = new Point(0, 161);
      this.lAddPhoto.Name = "lAddPhoto";
      this.lAddPhoto.Size = new Size(55, 31);
      this.lAddPhoto.TextSize = new Size(0, 0);
      this.lAddPhoto.TextVisible = false;
      this.lDeletePhoto.Control = (Control) this.butDeletePhoto;
      this.lDeletePhoto.CustomizationFormText = "layoutControlItem4";
      this.lDeletePhoto.Location = new Point(55, 161);
      this.lDeletePhoto.Name = "lDeletePhoto";
      this.lDeletePhoto.Size = new Size(56, 31);
      this.lDeletePhoto.TextSize = new Size(0, 0);
      this.lDeletePhoto.TextVisible = false;
      this.layoutControlItem2.Control = (Control) this.picturePhoto;
      this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      this.layoutControlItem2.Location = new Point(0, 0);
      this.layoutControlItem2.MaxSize = new Size(111, 161);
      this.layoutControlItem2.MinSize = new Size(111, 161);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new Size(111, 161);
      this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem2.TextSize = new Size(0, 0);
      this.layoutControlItem2.TextVisible = false;
      this.layoutControlItem17.Control = (Control) this.lookUpEditDefaultCompany;
      this.layoutControlItem17.CustomizationFormText = "Компания по умолчанию*";
      this.layoutControlItem17.Location = new Point(0, 24);
      this.layoutControlItem17.Name = "layoutControlItem17";
      this.layoutControlItem17.Size = new Size(413, 24);
      this.layoutControlItem17.Text = "Компания по умолчанию*";
      this.layoutControlItem17.TextSize = new Size(130, 13);
      this.layoutControlGroup3.AppearanceGroup.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
      this.layoutControlGroup3.CustomizationFormText = "Авторизация в системе";
      this.layoutControlGroup3.ExpandButtonVisible = true;
      this.layoutControlGroup3.ExpandOnDoubleClick = true;
      this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
      this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[7]
      {
        (BaseLayoutItem) this.layoutControlItem9,
        (BaseLayoutItem) this.layoutControlItem8,
        (BaseLayoutItem) this.layoutControlItem7,
        (BaseLayoutItem) this.emptySpaceItem1,
        (BaseLayoutItem) this.layoutControlItem13,
        (BaseLayoutItem) this.layoutControlItem14,
        (BaseLayoutItem) this.layoutControlItem15
      });
      this.layoutControlGroup3.Location = new Point(0, 237);
      this.layoutControlGroup3.Name = "layoutControlGroup3";
      this.layoutControlGroup3.Size = new Size(548, 259);
      this.layoutControlGroup3.Text = "Доступ в систему";
      this.layoutControlItem9.Control = (Control) this.txtPasswordReply;
      this.layoutControlItem9.CustomizationFormText = "Повтор пароля*:";
      this.layoutControlItem9.Location = new Point(0, 120);
      this.layoutControlItem9.Name = "layoutControlItem9";
      this.layoutControlItem9.Size = new Size(524, 24);
      this.layoutControlItem9.Text = "Повтор пароля*";
      this.layoutControlItem9.TextSize = new Size(130, 13);
      this.layoutControlItem8.Control = (Control) this.txtPassword;
      this.layoutControlItem8.CustomizationFormText = "Пароль*:";
      this.layoutControlItem8.Location = new Point(0, 96);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new Size(524, 24);
      this.layoutControlItem8.Text = "Пароль*";
      this.layoutControlItem8.TextSize = new Size(130, 13);
      this.layoutControlItem7.Control = (Control) this.txtLogin;
      this.layoutControlItem7.CustomizationFormText = "Логин*:";
      this.layoutControlItem7.Location = new Point(0, 0);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new Size(524, 24);
      this.layoutControlItem7.Text = "Логин*";
      this.layoutControlItem7.TextSize = new Size(130, 13);
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new Point(0, 144);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new Size(524, 70);
      this.emptySpaceItem1.TextSize = new Size(0, 0);
      this.layoutControlItem13.Control = (Control) this.chkAuthByLogin;
      this.layoutControlItem13.CustomizationFormText = " ";
      this.layoutControlItem13.Location = new Point(0, 24);
      this.layoutControlItem13.Name = "layoutControlItem13";
      this.layoutControlItem13.Size = new Size(524, 24);
      this.layoutControlItem13.Text = " ";
      this.layoutControlItem13.TextSize = new Size(130, 13);
      this.layoutControlItem14.Control = (Control) this.chkAuthByME;
      this.layoutControlItem14.CustomizationFormText = " ";
      this.layoutControlItem14.Location = new Point(0, 48);
      this.layoutControlItem14.Name = "layoutControlItem14";
      this.layoutControlItem14.Size = new Size(524, 24);
      this.layoutControlItem14.Text = " ";
      this.layoutControlItem14.TextSize = new Size(130, 13);
      this.layoutControlItem15.Control = (Control) this.chkAuthByDomain;
      this.layoutControlItem15.CustomizationFormText = " ";
      this.layoutControlItem15.Location = new Point(0, 72);
      this.layoutControlItem15.Name = "layoutControlItem15";
      this.layoutControlItem15.Size = new Size(524, 24);
      this.layoutControlItem15.Text = " ";
      this.layoutControlItem15.TextSize = new Size(130, 13);
      this.tabPermission.Controls.Add((Control) this.layoutControl2);
      this.tabPermission.Name = "tabPermission";
      this.tabPermission.Size = new Size(837, 328);
      this.tabPermission.Text = "Права доступа";
      this.layoutControl2.Controls.Add((Control) this.checkBoxChangeCompany);
      this.layoutControl2.Controls.Add((Control) this.cmbRole);
      this.layoutControl2.Controls.Add((Control) this.butApply);
      this.layoutControl2.Controls.Add((Control) this.gridPermissions);
      this.layoutControl2.Dock = DockStyle.Fill;
      this.layoutControl2.Location = new Point(0, 0);
      this.layoutControl2.Name = "layoutControl2";
      this.layoutControl2.Root = this.layoutControlGroup4;
      this.layoutControl2.Size = new Size(837, 328);
      this.layoutControl2.TabIndex = 6;
      this.layoutControl2.Text = "layoutControl2";
      this.checkBoxChangeCompany.Enabled = false;
      this.checkBoxChangeCompany.Location = new Point(12, 38);
      this.checkBoxChangeCompany.Name = "checkBoxChangeCompany";
      this.checkBoxChangeCompany.Size = new Size(813, 20);
      this.checkBoxChangeCompany.TabIndex = 7;
      this.checkBoxChangeCompany.Text = "Разрешить переход между компаниями";
      this.checkBoxChangeCompany.UseVisualStyleBackColor = true;
      this.checkBoxChangeCompany.CheckedChanged += new System.EventHandler(this.CheckBoxChangeCompany_CheckedChanged);
      this.checkBoxChangeCompany.Click += new System.EventHandler(this.CheckBoxChangeCompany_Click);
      this.cmbRole.Location = new Point(48, 12);
      this.cmbRole.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.barManager;
      this.cmbRole.Name = "cmbRole";
      this.cmbRole.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
      });
      this.cmbRole.Properties.DropDownRows = 10;
      this.cmbRole.Properties.NullText = "< не выбрано >";
      this.cmbRole.Size = new Size(688, 20);
      this.cmbRole.StyleController = (IStyleController) this.layoutControl2;
      this.cmbRole.TabIndex = 6;
      this.cmbRole.SelectedIndexChanged += new System.EventHandler(this.cmbRole_SelectedIndexChanged);
      this.butApply.ImageOptions.Image = (Image) Resources.да;
      this.butApply.Location = new Point(740, 12);
      this.butApply.Name = "butApply";
      this.butApply.Size = new Size(85, 22);
      this.butApply.StyleController = (IStyleController) this.layoutControl2;
      this.butApply.TabIndex = 5;
      this.butApply.Text = "Применить";
      this.butApply.Visible = false;
      this.butApply.Click += new System.EventHandler(this.butApply_Click);
      this.gridPermissions.Location = new Point(12, 62);
      this.gridPermissions.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.bandedGridView1;
      this.gridPermissions.Name = "gridPermissions";
      this.gridPermissions.RepositoryItems.AddRange(new RepositoryItem[2]
      {
        (RepositoryItem) this.repositoryItemCheckEdit1,
        (RepositoryItem) this.repositoryItemCheckEdit2
      });
      this.gridPermissions.Size = new Size(813, 254);
      this.gridPermissions.TabIndex = 0;
      this.gridPermissions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.bandedGridView1
      });
      this.bandedGridView1.Bands.AddRange(new GridBand[3]
      {
        this.gridBand1,
        this.gridBand2,
        this.gridBand3
      });
      this.bandedGridView1.Columns.AddRange(new BandedGridColumn[3]
      {
        this.colEntityType,
        this.colView,
        this.colEdit
      });
      this.bandedGridView1.GridControl = this.gridPermissions;
      this.bandedGridView1.Images = (object) this.imageCollection1;
      this.bandedGridView1.Name = "bandedGridView1";
      this.bandedGridView1.OptionsCustomization.AllowFilter = false;
      this.bandedGridView1.OptionsCustomization.AllowSort = false;
      this.bandedGridView1.OptionsFilter.AllowFilterEditor = false;
      this.bandedGridView1.OptionsMenu.EnableColumnMenu = false;
      this.bandedGridView1.OptionsMenu.EnableFooterMenu = false;
      this.bandedGridView1.OptionsMenu.EnableGroupPanelMenu = false;
      this.bandedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.bandedGridView1.OptionsSelection.MultiSelect = true;
      this.bandedGridView1.OptionsView.ShowGroupPanel = false;
      this.bandedGridView1.OptionsView.ShowIndicator = false;
      this.bandedGridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[1]
      {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo((DevExpress.XtraGrid.Columns.GridColumn) this.colEntityType, DevExpress.Data.ColumnSortOrder.Ascending)
      });
      this.bandedGridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.bandedGridView1_CustomDrawColumnHeader);
      this.bandedGridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.bandedGridView1_CustomDrawCell);
      this.bandedGridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.bandedGridView1_CustomUnboundColumnData);
      this.bandedGridView1.Click += new System.EventHandler(this.bandedGridView1_Click);
      this.gridBand1.Caption = "Сущность";
      this.gridBand1.Columns.Add(this.colEntityType);
      this.gridBand1.Name = "gridBand1";
      this.gridBand1.VisibleIndex = 0;
      this.gridBand1.Width = 431;
      this.colEntityType.AppearanceCell.Options.UseTextOptions = true;
      this.colEntityType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.colEntityType.AppearanceHeader.Options.UseImage = true;
      this.colEntityType.Caption = " ";
      this.colEntityType.FieldName = "colEntityType";
      this.colEntityType.Name = "colEntityType";
      this.colEntityType.OptionsColumn.AllowEdit = false;
      this.colEntityType.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
      this.colEntityType.UnboundType = DevExpress.Data.UnboundColumnType.Object;
      this.colEntityType.Visible = true;
      this.colEntityType.Width = 431;
      this.gridBand2.Columns.Add(this.colView);
      this.gridBand2.ImageOptions.Alignment = StringAlignment.Center;
      this.gridBand2.ImageOptions.ImageIndex = 0;
      this.gridBand2.Name = "gridBand2";
      this.gridBand2.ToolTip = "Просмотр";
      this.gridBand2.VisibleIndex = 1;
      this.gridBand2.Width = 45;
      this.colView.AppearanceHeader.Options.UseImage = true;
      this.colView.Caption = " ";
      this.colView.ColumnEdit = (RepositoryItem) this.repositoryItemCheckEdit1;
      this.colView.FieldName = "CanRead";
      this.colView.Name = "colView";
      this.colView.OptionsColumn.FixedWidth = true;
      this.colView.Visible = true;
      this.colView.Width = 45;
      this.repositoryItemCheckEdit1.AutoHeight = false;
      this.repositoryItemCheckEdit1.Caption = "Check";
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit1_EditValueChanged);
      this.gridBand3.Columns.Add(this.colEdit);
      this.gridBand3.ImageOptions.Alignment = StringAlignment.Center;
      this.gridBand3.ImageOptions.ImageIndex = 1;
      this.gridBand3.Name = "gridBand3";
      this.gridBand3.ToolTip = "Редактирование";
      this.gridBand3.VisibleIndex = 2;
      this.gridBand3.Width = 45;
      this.colEdit.Caption = " ";
      this.colEdit.ColumnEdit = (RepositoryItem) this.repositoryItemCheckEdit2;
      this.colEdit.FieldName = "CanEdit";
      this.colEdit.Name = "colEdit";
      this.colEdit.OptionsColumn.FixedWidth = true;
      this.colEdit.Visible = true;
      this.colEdit.Width = 45;
      this.repositoryItemCheckEdit2.AutoHeight = false;
      this.repositoryItemCheckEdit2.Caption = "Check";
      this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
      this.repositoryItemCheckEdit2.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit2_EditValueChanged);
      this.imageCollection1.ImageStream = (ImageCollectionStreamer) resources.GetObject("imageCollection1.ImageStream");
      this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
      this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup4.GroupBordersVisible = false;
      this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[4]
      {
        (BaseLayoutItem) this.layoutControlItem3,
        (BaseLayoutItem) this.layoutControlItem10,
        (BaseLayoutItem) this.layoutControlItem12,
        (BaseLayoutItem) this.layoutControlItem19
      });
      this.layoutControlGroup4.Name = "layoutControlGroup4";
      this.layoutControlGroup4.Size = new Size(837, 328);
      this.layoutControlGroup4.TextVisible = false;
      this.layoutControlItem3.Control = (Control) this.butApply;
      this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
      this.layoutControlItem3.Location = new Point(728, 0);
      this.layoutControlItem3.MaxSize = new Size(89, 26);
      this.layoutControlItem3.MinSize = new Size(89, 26);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new Size(89, 26);
      this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem3.TextSize = new Size(0, 0);
      this.layoutControlItem3.TextVisible = false;
      this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      this.layoutControlItem10.Control = (Control) this.gridPermissions;
      this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
      this.layoutControlItem10.Location = new Point(0, 50);
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Size = new Size(817, 258);
      this.layoutControlItem10.TextSize = new Size(0, 0);
      this.layoutControlItem10.TextVisible = false;
      this.layoutControlItem12.Control = (Control) this.cmbRole;
      this.layoutControlItem12.CustomizationFormText = "Роль";
      this.layoutControlItem12.Location = new Point(0, 0);
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Size = new Size(728, 26);
      this.layoutControlItem12.Text = "Роль";
      this.layoutControlItem12.TextSize = new Size(24, 13);
      this.layoutControlItem19.Control = (Control) this.checkBoxChangeCompany;
      this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
      this.layoutControlItem19.Location = new Point(0, 26);
      this.layoutControlItem19.Name = "layoutControlItem19";
      this.layoutControlItem19.Size = new Size(817, 24);
      this.layoutControlItem19.TextSize = new Size(0, 0);
      this.layoutControlItem19.TextVisible = false;
      this.xtraTabTCPermission.Controls.Add((Control) this.layoutControl3);
      this.xtraTabTCPermission.Name = "xtraTabTCPermission";
      this.xtraTabTCPermission.Size = new Size(837, 328);
      this.xtraTabTCPermission.Text = "Права доступа ТС";
      this.layoutControl3.Controls.Add((Control) this.gridTCPermission);
      this.layoutControl3.Dock = DockStyle.Fill;
      this.layoutControl3.Location = new Point(0, 0);
      this.layoutControl3.Name = "layoutControl3";
      this.layoutControl3.Root = this.layoutControlGroup6;
      this.layoutControl3.Size = new Size(837, 328);
      this.layoutControl3.TabIndex = 2;
      this.layoutControl3.Text = "layoutControl3";
      GridLevelNode gridLevelNode = new GridLevelNode();
      gridLevelNode.RelationName = "Level1";
      this.gridTCPermission.LevelTree.Nodes.AddRange(new GridLevelNode[1]
      {
        gridLevelNode
      });
      this.gridTCPermission.Location = new Point(12, 12);
      this.gridTCPermission.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.gridTCPermissionView;
      this.gridTCPermission.Name = "gridTCPermission";
      this.gridTCPermission.RepositoryItems.AddRange(new RepositoryItem[3]
      {
        (RepositoryItem) this.repositoryItemCheckEdit3,
        (RepositoryItem) this.repositoryItemCheckEdit4,
        (RepositoryItem) this.repositoryGroup
      });
      this.gridTCPermission.Size = new Size(813, 304);
      this.gridTCPermission.TabIndex = 1;
      this.gridTCPermission.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridTCPermissionView
      });
      this.gridTCPermissionView.Bands.AddRange(new GridBand[3]
      {
        this.gridBand4,
        this.gridBand5,
        this.gridBand6
      });
      this.gridTCPermissionView.Columns.AddRange(new BandedGridColumn[5]
      {
        this.colNumber,
        this.colCode,
        this.colGroupId,
        this.colTCRead,
        this.colTCEdit
      });
      this.gridTCPermissionView.GridControl = this.gridTCPermission;
      this.gridTCPermissionView.GroupCount = 1;
      this.gridTCPermissionView.Images = (object) this.imageCollection1;
      this.gridTCPermissionView.Name = "gridTCPermissionView";
      this.gridTCPermissionView.OptionsCustomization.AllowSort = false;
      this.gridTCPermissionView.OptionsFilter.AllowFilterEditor = false;
      this.gridTCPermissionView.OptionsMenu.EnableColumnMenu = false;
      this.gridTCPermissionView.OptionsMenu.EnableFooterMenu = false;
      this.gridTCPermissionView.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridTCPermissionView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridTCPermissionView.OptionsSelection.MultiSelect = true;
      this.gridTCPermissionView.OptionsView.ShowAutoFilterRow = true;
      this.gridTCPermissionView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.gridTCPermissionView.OptionsView.ShowGroupPanel = false;
      this.gridTCPermissionView.OptionsView.ShowIndicator = false;
      this.gridTCPermissionView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[2]
      {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo((DevExpress.XtraGrid.Columns.GridColumn) this.colGroupId, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo((DevExpress.XtraGrid.Columns.GridColumn) this.colNumber, DevExpress.Data.ColumnSortOrder.Ascending)
      });
      this.gridTCPermissionView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridTCPermissionView_RowCellClick);
      this.gridTCPermissionView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridTCPermissionView_CustomDrawColumnHeader);
      this.gridTCPermissionView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridTCPermissionView_CustomDrawGroupRow);
      this.gridTCPermissionView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridTCPermissionView_PopupMenuShowing);
      this.gridTCPermissionView.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridTCPermissionView_CustomDrawEmptyForeground);
      this.gridTCPermissionView.Click += new System.EventHandler(this.gridTCPermissionView_Click);
      this.gridTCPermissionView.DoubleClick += new System.EventHandler(this.gridTCPermissionView_DoubleClick);
      this.gridBand4.Caption = "Транспорт";
      this.gridBand4.Columns.Add(this.colNumber);
      this.gridBand4.Columns.Add(this.colCode);
      this.gridBand4.Name = "gridBand4";
      this.gridBand4.VisibleIndex = 0;
      this.gridBand4.Width = 631;
      this.colNumber.AppearanceCell.Options.UseTextOptions = true;
      this.colNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.colNumber.AppearanceHeader.Options.UseImage = true;
      this.colNumber.Caption = "Гос. Номер";
      this.colNumber.FieldName = "Number";
      this.colNumber.Name = "colNumber";
      this.colNumber.OptionsColumn.AllowEdit = false;
      this.colNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
      this.colNumber.UnboundType = DevExpress.Data.UnboundColumnType.Object;
      this.colNumber.Visible = true;
      this.colNumber.Width = 431;
      this.colCode.Caption = "Позывной";
      this.colCode.FieldName = "Code";
      this.colCode.Name = "colCode";
      this.colCode.Visible = true;
      this.colCode.Width = 200;
      this.gridBand5.Columns.Add(this.colTCRead);
      this.gridBand5.ImageOptions.Alignment = StringAlignment.Center;
      this.gridBand5.ImageOptions.ImageIndex = 0;
      this.gridBand5.Name = "gridBand5";
      this.gridBand5.ToolTip = "Просмотр";
      this.gridBand5.VisibleIndex = 1;
      this.gridBand5.Width = 45;
      this.colTCRead.AppearanceHeader.Options.UseImage = true;
      this.colTCRead.Caption = " ";
      this.colTCRead.ColumnEdit = (RepositoryItem) this.repositoryItemCheckEdit3;
      this.colTCRead.FieldName = "CanRead";
      this.colTCRead.Name = "colTCRead";
      this.colTCRead.OptionsColumn.FixedWidth = true;
      this.colTCRead.Visible = true;
      this.colTCRead.Width = 45;
      this.repositoryItemCheckEdit3.AutoHeight = false;
      this.repositoryItemCheckEdit3.Caption = "Check";
      this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
      this.repositoryItemCheckEdit3.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit3_EditValueChanged);
      this.gridBand6.Columns.Add(this.colTCEdit);
      this.gridBand6.ImageOptions.Alignment = StringAlignment.Center;
      this.gridBand6.ImageOptions.ImageIndex = 1;
      this.gridBand6.Name = "gridBand6";
      this.gridBand6.ToolTip = "Редактирование";
      this.gridBand6.VisibleIndex = 2;
      this.gridBand6.Width = 45;
      this.colTCEdit.Caption = " ";
      this.colTCEdit.ColumnEdit = (RepositoryItem) this.repositoryItemCheckEdit4;
      this.colTCEdit.FieldName = "CanEdit";
      this.colTCEdit.Name = "colTCEdit";
      this.colTCEdit.OptionsColumn.FixedWidth = true;
      this.colTCEdit.Visible = true;
      this.colTCEdit.Width = 45;
      this.repositoryItemCheckEdit4.AutoHeight = false;
      this.repositoryItemCheckEdit4.Caption = "Check";
      this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
      this.repositoryItemCheckEdit4.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit4_EditValueChanged);
      this.colGroupId.Caption = "Группа";
      this.colGroupId.FieldName = "GroupId";
      this.colGroupId.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
      this.colGroupId.Name = "colGroupId";
      this.colGroupId.OptionsColumn.ReadOnly = true;
      this.colGroupId.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
      this.repositoryGroup.AutoHeight = false;
      this.repositoryGroup.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
      });
      this.repositoryGroup.Name = "repositoryGroup";
      this.repositoryGroup.NullValuePrompt = "< не выбрано >";
      this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
      this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup6.GroupBordersVisible = false;
      this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[1]
      {
        (BaseLayoutItem) this.layoutControlItem16
      });
      this.layoutControlGroup6.Name = "layoutControlGroup6";
      this.layoutControlGroup6.Size = new Size(837, 328);
      this.layoutControlGroup6.TextVisible = false;
      this.layoutControlItem16.Control = (Control) this.gridTCPermission;
      this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
      this.layoutControlItem16.Location = new Point(0, 0);
      this.layoutControlItem16.Name = "layoutControlItem16";
      this.layoutControlItem16.Size = new Size(817, 308);
      this.layoutControlItem16.TextSize = new Size(0, 0);
      this.layoutControlItem16.TextVisible = false;
      this.xtraTabObjPermission.Controls.Add((Control) this.layoutControl4);
      this.xtraTabObjPermission.Name = "xtraTabObjPermission";
      this.xtraTabObjPermission.Size = new Size(837, 328);
      this.xtraTabObjPermission.Text = "Права доступа объектов";
      this.layoutControl4.Controls.Add((Control) this.gridObjPermission);
      this.layoutControl4.Dock = DockStyle.Fill;
      this.layoutControl4.Location = new Point(0, 0);
      this.layoutControl4.Name = "layoutControl4";
      this.layoutControl4.Root = this.layoutControlGroup7;
      this.layoutControl4.Size = new Size(837, 328);
      this.layoutControl4.TabIndex = 1;
      this.layoutControl4.Text = "layoutControl4";
      this.gridObjPermission.DataSource = (object) this.bsObjects;
      GridLevelNode gridLevelNode1 = new GridLevelNode();
      gridLevelNode1.RelationName = "Level1";
      this.gridObjPermission.LevelTree.Nodes.AddRange(new GridLevelNode[1]
      {
        gridLevelNode1
      });
      this.gridObjPermission.Location = new Point(12, 12);
      this.gridObjPermission.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.gridObjPermissionView;
      this.gridObjPermission.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.barManager;
      this.gridObjPermission.Name = "gridObjPermission";
      this.gridObjPermission.RepositoryItems.AddRange(new RepositoryItem[2]
      {
        (RepositoryItem) this.repositoryItemCheckEdit5,
        (RepositoryItem) this.repositoryItemCheckEdit6
      });
      this.gridObjPermission.Size = new Size(813, 304);
      this.gridObjPermission.TabIndex = 0;
      this.gridObjPermission.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridObjPermissionView
      });
      this.bsObjects.DataSource = (object) typeof (GeoObject);
      this.gridObjPermissionView.Bands.AddRange(new GridBand[3]
      {
        this.gridBand7,
        this.gridBand8,
        this.gridBand9
      });
      this.gridObjPermissionView.Columns.AddRange(new BandedGridColumn[6]
      {
        this.colCodeObj,
        this.colAddress,
        this.colName,
        this.colGroupIdObj,
        this.colObjRead,
        this.colObjEdit
      });
      this.gridObjPermissionView.GridControl = this.gridObjPermission;
      this.gridObjPermissionView.GroupCount = 1;
      this.gridObjPermissionView.Images = (object) this.imageCollection1;
      this.gridObjPermissionView.Name = "gridObjPermissionView";
      this.gridObjPermissionView.OptionsCustomization.AllowSort = false;
      this.gridObjPermissionView.OptionsFilter.AllowFilterEditor = false;
      this.gridObjPermissionView.OptionsMenu.EnableColumnMenu = false;
      this.gridObjPermissionView.OptionsMenu.EnableFooterMenu = false;
      this.gridObjPermissionView.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridObjPermissionView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridObjPermissionView.OptionsSelection.MultiSelect = true;
      this.gridObjPermissionView.OptionsView.ColumnAutoWidth = true;
      this.gridObjPermissionView.OptionsView.ShowAutoFilterRow = true;
      this.gridObjPermissionView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.gridObjPermissionView.OptionsView.ShowGroupPanel = false;
      this.gridObjPermissionView.OptionsView.ShowIndicator = false;
      this.gridObjPermissionView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[1]
      {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo((DevExpress.XtraGrid.Columns.GridColumn) this.colGroupIdObj, DevExpress.Data.ColumnSortOrder.Ascending)
      });
      this.gridObjPermissionView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridObjPermissionView_RowCellClick);
      this.gridObjPermissionView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridObjPermissionView_CustomDrawColumnHeader);
      this.gridObjPermissionView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridObjPermissionView_CustomDrawGroupRow);
      this.gridObjPermissionView.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridObjPermissionView_CustomDrawEmptyForeground);
      this.gridObjPermissionView.Click += new System.EventHandler(this.gridObjPermissionView_Click);
      this.gridObjPermissionView.DoubleClick += new System.EventHandler(this.gridObjPermissionView_DoubleClick);
      this.gridBand7.Caption = "ОБъект";
      this.gridBand7.Columns.Add(this.colCodeObj);
      this.gridBand7.Columns.Add(this.colAddress);
      this.gridBand7.Columns.Add(this.colName);
      this.gridBand7.Columns.Add(this.colGroupIdObj);
      this.gridBand7.Name = "gridBand7";
      this.gridBand7.VisibleIndex = 0;
      this.gridBand7.Width = 921;
      this.colCodeObj.Caption = "Код";
      this.colCodeObj.FieldName = "Code";
      this.colCodeObj.Name = "colCodeObj";
      this.colCodeObj.OptionsColumn.ReadOnly = true;
      this.colCodeObj.Visible = true;
      this.colCodeObj.Width = 213;
      this.colAddress.Caption = "Адрес";
      this.colAddress.FieldName = "Address";
      this.colAddress.Name = "colAddress";
      this.colAddress.OptionsColumn.ReadOnly = true;
      this.colAddress.Visible = true;
      this.colAddress.Width = 336;
      this.colName.Caption = "Название";
      this.colName.FieldName = "Name";
      this.colName.Name = "colName";
      this.colName.OptionsColumn.ReadOnly = true;
      this.colName.Visible = true;
      this.colName.Width = 372;
      this.colGroupIdObj.Caption = "Группа";
      this.colGroupIdObj.FieldName = "GroupId";
      this.colGroupIdObj.Name = "colGroupIdObj";
      this.colGroupIdObj.RowIndex = 1;
      this.colGroupIdObj.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
      this.gridBand8.Columns.Add(this.colObjRead);
      this.gridBand8.ImageOptions.Alignment = StringAlignment.Center;
      this.gridBand8.ImageOptions.ImageIndex = 0;
      this.gridBand8.Name = "gridBand8";
      this.gridBand8.ToolTip = "Просмотр";
      this.gridBand8.VisibleIndex = 1;
      this.gridBand8.Width = 75;
      this.colObjRead.AppearanceHeader.Options.UseImage = true;
      this.colObjRead.Caption = " ";
      this.colObjRead.ColumnEdit = (RepositoryItem) this.repositoryItemCheckEdit5;
      this.colObjRead.FieldName = "CanRead";
      this.colObjRead.Name = "colObjRead";
      this.colObjRead.OptionsColumn.FixedWidth = true;
      this.colObjRead.Visible = true;
      this.repositoryItemCheckEdit5.AutoHeight = false;
      this.repositoryItemCheckEdit5.Caption = "Check";
      this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
      this.repositoryItemCheckEdit5.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit5_EditValueChanged);
      this.gridBand9.Columns.Add(this.colObjEdit);
      this.gridBand9.ImageOptions.Alignment = StringAlignment.Center;
      this.gridBand9.ImageOptions.ImageIndex = 1;
      this.gridBand9.Name = "gridBand9";
      this.gridBand9.ToolTip = "Редактирование";
      this.gridBand9.VisibleIndex = 2;
      this.gridBand9.Width = 75;
      this.colObjEdit.AppearanceHeader.Options.UseImage = true;
      this.colObjEdit.Caption = " ";
      this.colObjEdit.ColumnEdit = (RepositoryItem) this.repositoryItemCheckEdit6;
      this.colObjEdit.FieldName = "CanEdit";
      this.colObjEdit.Name = "colObjEdit";
      this.colObjEdit.OptionsColumn.FixedWidth = true;
      this.colObjEdit.Visible = true;
      this.repositoryItemCheckEdit6.AutoHeight = false;
      this.repositoryItemCheckEdit6.Caption = "Check";
      this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
      this.repositoryItemCheckEdit6.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit6_EditValueChanged);
      this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
      this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup7.GroupBordersVisible = false;
      this.layoutControlGroup7.Items.AddRange(new BaseLayoutItem[1]
      {
        (BaseLayoutItem) this.layoutControlItem18
      });
      this.layoutControlGroup7.Name = "layoutControlGroup7";
      this.layoutControlGroup7.Size = new Size(837, 328);
      this.layoutControlGroup7.TextVisible = false;
      this.layoutControlItem18.Control = (Control) this.gridObjPermission;
      this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
      this.layoutControlItem18.Location = new Point(0, 0);
      this.layoutControlItem18.Name = "layoutControlItem18";
      this.layoutControlItem18.Size = new Size(817, 308);
      this.layoutControlItem18.TextSize = new Size(0, 0);
      this.layoutControlItem18.TextVisible = false;
      this.tabHistory.Controls.Add((Control) this.historyView1);
      this.tabHistory.Name = "tabHistory";
      this.tabHistory.Size = new Size(837, 328);
      this.tabHistory.Text = "Журнал";
      this.historyView1.AllowEdit = true;
      this.historyView1.CanDelete = false;
      this.historyView1.CurrentItem = null;
      this.historyView1.Dock = DockStyle.Fill;
      this.historyView1.EditMode = false;
      this.historyView1.IsActive = false;
      this.historyView1.IsWindow = false;
      this.historyView1.Location = new Point(0, 0);
      this.historyView1.Name = "historyView1";
      this.historyView1.ReadOnly = false;
      this.historyView1.Size = new Size(837, 328);
      this.historyView1.TabIndex = 0;
      this.historyView1.Title = (string) null;
      this.bsTransports.DataSource = (object) typeof (Transport);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CanDelete = true;
      this.Name = nameof (UserEdit);
      this.Size = new Size(550, 580);
      this.Title = "Редактирование пользователя";
      this.cmbStatus.Properties.EndInit();
      this.barManager.EndInit();
      this.panelContent.EndInit();
      this.panelContent.ResumeLayout(false);
      this.imageStatus.EndInit();
      this.xtraTabControl1.EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.tabMain.ResumeLayout(false);
      this.layoutControl1.EndInit();
      this.layoutControl1.ResumeLayout(false);
      this.lookUpEditDefaultCompany.Properties.EndInit();
      ((System.ComponentModel.ISupportInitialize) this.bsCompany).EndInit();
      this.chkAuthByDomain.Properties.EndInit();
      this.chkAuthByME.Properties.EndInit();
      this.chkAuthByLogin.Properties.EndInit();
      this.lookUpEditCompany.Properties.EndInit();
      this.txtPasswordReply.Properties.EndInit();
      this.txtPassword.Properties.EndInit();
      this.txtLogin.Properties.EndInit();
      this.txtEmail.Properties.EndInit();
      this.txtPhoneWork.Properties.EndInit();
      this.txtPhoneMobile.Properties.EndInit();
      this.txtPosition.Properties.EndInit();
      this.dateBirthday.Properties.CalendarTimeProperties.EndInit();
      this.dateBirthday.Properties.EndInit();
      this.txtName.Properties.EndInit();
      this.picturePhoto.Properties.EndInit();
      this.layoutControlGroup1.EndInit();
      this.layoutControlGroup2.EndInit();
      this.lFIO.EndInit();
      this.lPosition.EndInit();
      this.layoutControlItem5.EndInit();
      this.layoutControlItem1.EndInit();
      this.layoutControlItem4.EndInit();
      this.layoutControlItem6.EndInit();
      this.layoutControlItem11.EndInit();
      this.layoutControlGroup5.EndInit();
      this.lAddPhoto.EndInit();
      this.lDeletePhoto.EndInit();
      this.layoutControlItem2.EndInit();
      this.layoutControlItem17.EndInit();
      this.layoutControlGroup3.EndInit();
      this.layoutControlItem9.EndInit();
      this.layoutControlItem8.EndInit();
      this.layoutControlItem7.EndInit();
      this.emptySpaceItem1.EndInit();
      this.layoutControlItem13.EndInit();
      this.layoutControlItem14.EndInit();
      this.layoutControlItem15.EndInit();
      this.tabPermission.ResumeLayout(false);
      this.layoutControl2.EndInit();
      this.layoutControl2.ResumeLayout(false);
      this.cmbRole.Properties.EndInit();
      this.gridPermissions.EndInit();
      this.bandedGridView1.EndInit();
      this.repositoryItemCheckEdit1.EndInit();
      this.repositoryItemCheckEdit2.EndInit();
      this.imageCollection1.EndInit();
      this.layoutControlGroup4.EndInit();
      this.layoutControlItem3.EndInit();
      this.layoutControlItem10.EndInit();
      this.layoutControlItem12.EndInit();
      this.layoutControlItem19.EndInit();
      this.xtraTabTCPermission.ResumeLayout(false);
      this.layoutControl3.EndInit();
      this.layoutControl3.ResumeLayout(false);
      this.gridTCPermission.EndInit();
      this.gridTCPermissionView.EndInit();
      this.repositoryItemCheckEdit3.EndInit();
      this.repositoryItemCheckEdit4.EndInit();
      this.repositoryGroup.EndInit();
      this.layoutControlGroup6.EndInit();
      this.layoutControlItem16.EndInit();
      this.xtraTabObjPermission.ResumeLayout(false);
      this.layoutControl4.EndInit();
      this.layoutControl4.ResumeLayout(false);
      this.gridObjPermission.EndInit();
      ((System.ComponentModel.ISupportInitialize) this.bsObjects).EndInit();
      this.gridObjPermissionView.EndInit();
      this.repositoryItemCheckEdit5.EndInit();
      this.repositoryItemCheckEdit6.EndInit();
      this.layoutControlGroup7.EndInit();
      this.layoutControlItem18.EndInit();
      this.tabHistory.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.bsTransports).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}

/*
 * A settings panel that lets the account choose a .wav sound for each of four importance levels
 * (info, normal, warning, alarm). The constructor fills the combos: one fixed importance per row
 * on the left, and on the right the file names found in the Sound folder beside the executable.
 * DataBind reads the four SoundIndication* entries from Program.Account.Settings into the sound
 * combos. Save writes them back into that array and persists the account through the Cache
 * singleton. The glyph button on each sound combo plays the chosen file.
 */
namespace Renvolix.TELRILIX.Monitoring.Controls.Account {
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using Renvolix.TELRILIX.Monitoring.Utils;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class SoundEdit : ViewControl {
        private ImageCollection imageImportance;
        private LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbInfo;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSoundInfo;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSoundAlarm;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSoundWarning;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSoundNormal;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAlarm;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbWarning;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbNormal;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private SimpleLabelItem simpleLabelItem2;
        private IContainer components = null;

        public SoundEdit() {
            this.InitializeComponent();
            // Each importance combo gets the full importance list, and its EditValue then pins it
            // to a single level, so each row shows one fixed level.
            this.cmbInfo.Properties.Items.AddRange(Renvolix.TELRILIX.Monitoring.Controls.Utils.GetImportance());
            this.cmbNormal.Properties.Items.AddRange(Renvolix.TELRILIX.Monitoring.Controls.Utils.GetImportance());
            this.cmbWarning.Properties.Items.AddRange(Renvolix.TELRILIX.Monitoring.Controls.Utils.GetImportance());
            this.cmbAlarm.Properties.Items.AddRange(Renvolix.TELRILIX.Monitoring.Controls.Utils.GetImportance());
            this.cmbInfo.EditValue = Renvolix.Monitoring.Core.b2b.CategortyImportance.INFO;
            this.cmbNormal.EditValue = Renvolix.Monitoring.Core.b2b.CategortyImportance.NORMAL;
            this.cmbWarning.EditValue = Renvolix.Monitoring.Core.b2b.CategortyImportance.WARNING;
            this.cmbAlarm.EditValue = Renvolix.Monitoring.Core.b2b.CategortyImportance.ALARM;
            // The placeholder item has the value string.Empty, so a sound setting with null or
            // empty text selects it.
            this.cmbSoundInfo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("< не выбрано >", string.Empty, -1));
            this.cmbSoundNormal.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("< не выбрано >", string.Empty, -1));
            this.cmbSoundWarning.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("< не выбрано >", string.Empty, -1));
            this.cmbSoundAlarm.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("< не выбрано >", string.Empty, -1));
            // The item value is the bare file name, not the full path; Save stores that name and
            // the Listen handler joins it back onto the Sound folder. All four combos get the same
            // list. A missing Sound folder makes Directory.GetFiles throw, so construction fails.
            foreach (string file in Directory.GetFiles(Path.Combine(Application.StartupPath, "Sound"), "*.wav")) {
                this.cmbSoundInfo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Path.GetFileName(file), Path.GetFileName(file), -1));
                this.cmbSoundNormal.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Path.GetFileName(file), Path.GetFileName(file), -1));
                this.cmbSoundWarning.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Path.GetFileName(file), Path.GetFileName(file), -1));
                this.cmbSoundAlarm.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Path.GetFileName(file), Path.GetFileName(file), -1));
            }
        }


        /// <summary>
        /// The info importance combo is the control that receives focus.
        /// </summary>
        public override Control FocusControl {
            get {
                return this.cmbInfo;
            }
        }

        public override bool EditMode {
            get {
                return base.EditMode;
            }
            set {
                base.EditMode = value;
                // Passes false whatever value is, so the four importance combos stay non-editable
                // in every mode; the sound combos are not touched here.
                this.SetControlEdit(this.cmbInfo, false);
                this.SetControlEdit(this.cmbNormal, false);
                this.SetControlEdit(this.cmbAlarm, false);
                this.SetControlEdit(this.cmbWarning, false);
            }
        }

        public override bool Save(Renvolix.Monitoring.Core.b2b.Entity item) {
            Renvolix.Monitoring.Core.b2b.Setting setting;
            var settings = new System.Collections.Generic.List<Renvolix.Monitoring.Core.b2b.Setting>();
            // An existing Setting object is reused and its Text overwritten in place, keeping any
            // other fields it carries; only a missing key yields a new Setting.
            setting = Utils.GetSetting(Program.Account.Settings, "SoundIndicationInfo") ?? new Renvolix.Monitoring.Core.b2b.Setting { Key = "SoundIndicationInfo" };
            // Selecting the placeholder stores string.Empty, which means no sound for that level.
            setting.Text = (string)this.cmbSoundInfo.EditValue;
            settings.Add(setting);
            
            setting = Utils.GetSetting(Program.Account.Settings, "SoundIndicationNormal") ?? new Renvolix.Monitoring.Core.b2b.Setting { Key = "SoundIndicationNormal" };
            setting.Text = (string)this.cmbSoundNormal.EditValue;
            settings.Add(setting);
            
            setting = Utils.GetSetting(Program.Account.Settings, "SoundIndicationWarning") ?? new Renvolix.Monitoring.Core.b2b.Setting { Key = "SoundIndicationWarning" };
            setting.Text = (string)this.cmbSoundWarning.EditValue;
            settings.Add(setting);
            
            setting = Utils.GetSetting(Program.Account.Settings, "SoundIndicationAlarm") ?? new Renvolix.Monitoring.Core.b2b.Setting { Key = "SoundIndicationAlarm", Text = "SOUND3.WAV" };
            setting.Text = (string)this.cmbSoundAlarm.EditValue;
            settings.Add(setting);
            
            // The four sound settings come first, then every other existing setting in its
            // original order; the key filter keeps the sound keys from appearing twice. Example:
            // [Theme, SoundIndicationAlarm] becomes [Info(new), Normal(new), Warning(new),
            // Alarm(reused), Theme].
            if (Program.Account.Settings != null) {
                foreach (var s in Program.Account.Settings) {
                    if (s.Key != "SoundIndicationInfo" && s.Key != "SoundIndicationNormal" && s.Key != "SoundIndicationWarning" && s.Key != "SoundIndicationAlarm") {
                        settings.Add(s);
                    }
                }
            }

            // The whole array is replaced before saving, so the account holds the merged list;
            // true is returned with no check on the save.
            Program.Account.Settings = settings.ToArray();

            Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.SaveAccount(Program.Account);
            return true;
        }


        public override void DataBind(Renvolix.Monitoring.Core.b2b.Entity item) {
            this.Title = "Настроить звук для индикации";
            // With no settings array the sound combos keep whatever value they already hold.
            if (Program.Account.Settings != null) {
                var setting = Utils.GetSetting(Program.Account.Settings, "SoundIndicationInfo") ?? new Renvolix.Monitoring.Core.b2b.Setting { Key = "SoundIndicationInfo" };
                // A missing key or null text maps to String.Empty, which selects the placeholder
                // item.
                this.cmbSoundInfo.EditValue = setting.Text ?? String.Empty;

                setting = Utils.GetSetting(Program.Account.Settings, "SoundIndicationNormal") ?? new Renvolix.Monitoring.Core.b2b.Setting { Key = "SoundIndicationNormal" };
                this.cmbSoundNormal.EditValue = setting.Text ?? String.Empty;

                setting = Utils.GetSetting(Program.Account.Settings, "SoundIndicationWarning") ?? new Renvolix.Monitoring.Core.b2b.Setting { Key = "SoundIndicationWarning" };
                this.cmbSoundWarning.EditValue = setting.Text ?? String.Empty;

                setting = Utils.GetSetting(Program.Account.Settings, "SoundIndicationAlarm") ?? new Renvolix.Monitoring.Core.b2b.Setting { Key = "SoundIndicationAlarm" };
                this.cmbSoundAlarm.EditValue = setting.Text ?? String.Empty;
            }
        }

        /// <summary>
        /// Shared by all four sound combos; the "Listen" tag tells the glyph button apart from the
        /// drop-down button, and an empty value (placeholder) plays nothing. Example: "a.wav" plays
        /// StartupPath\Sound\a.wav.
        /// </summary>
        private void imageComboBoxEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if ("Listen".Equals(e.Button.Tag)) {
                var edit = sender as DevExpress.XtraEditors.BaseEdit;
                if (edit != null && !String.IsNullOrEmpty((string)edit.EditValue)) {
                    var s = new Renvolix.TELRILIX.Monitoring.Utils.Sound();
                    s.Play(Path.Combine(Application.StartupPath, "Sound") + "\\" + (string)edit.EditValue);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns imageImportance, before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It also adjusts inherited members (cmbStatus, panelContent, imageStatus,
        /// btnEdit hidden, StatusEnabled off). The layout forms a grid: importance items sit at x 0
        /// with width 149, sound items at x 149 with width 467, and each row is 33 high below a
        /// 30-high header row.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(SoundEdit));
            this.imageImportance = new ImageCollection(this.components);
            this.cmbInfo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControl1 = new LayoutControl();
            this.cmbSoundAlarm = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbSoundWarning = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbSoundNormal = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbAlarm = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbWarning = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbNormal = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbSoundInfo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.simpleLabelItem1 = new SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem2 = new SimpleLabelItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            ((ISupportInitialize)this.cmbStatus.Properties).BeginInit();
            ((ISupportInitialize)this.barManager).BeginInit();
            ((ISupportInitialize)this.panelContent).BeginInit();
            this.panelContent.SuspendLayout();
            ((ISupportInitialize)this.imageStatus).BeginInit();
            ((ISupportInitialize)this.imageImportance).BeginInit();
            ((ISupportInitialize)this.cmbInfo.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.cmbSoundAlarm.Properties).BeginInit();
            ((ISupportInitialize)this.cmbSoundWarning.Properties).BeginInit();
            ((ISupportInitialize)this.cmbSoundNormal.Properties).BeginInit();
            ((ISupportInitialize)this.cmbAlarm.Properties).BeginInit();
            ((ISupportInitialize)this.cmbWarning.Properties).BeginInit();
            ((ISupportInitialize)this.cmbNormal.Properties).BeginInit();
            ((ISupportInitialize)this.cmbSoundInfo.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((ISupportInitialize)this.layoutControlItem4).BeginInit();
            ((ISupportInitialize)this.layoutControlItem5).BeginInit();
            ((ISupportInitialize)this.simpleLabelItem1).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize)this.simpleLabelItem2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem6).BeginInit();
            ((ISupportInitialize)this.layoutControlItem7).BeginInit();
            ((ISupportInitialize)this.layoutControlItem8).BeginInit();
            this.SuspendLayout();
            // 
            // cmbStatus.Properties
            // 
            this.cmbStatus.Properties.Appearance.BackColor = Color.White;
            this.cmbStatus.Properties.Appearance.Options.UseBackColor = true;
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.layoutControl1);
            this.panelContent.Size = new System.Drawing.Size(618, 348);
            // 
            // btnEdit
            // 
            this.btnEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // imageStatus.ImageStream
            // 
            this.imageStatus.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)manager.GetObject("imageStatus.ImageStream");
            // 
            // imageImportance.ImageStream
            // 
            this.imageImportance.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)manager.GetObject("imageImportance.ImageStream");
            this.cmbInfo.Location = new System.Drawing.Point(7, 37);
            this.cmbInfo.Name = "cmbInfo";
            this.cmbInfo.Properties.SmallImages = this.imageImportance;
            this.cmbInfo.Size = new System.Drawing.Size(138, 20);
            this.cmbInfo.StyleController = this.layoutControl1;
            this.cmbInfo.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbSoundAlarm);
            this.layoutControl1.Controls.Add(this.cmbSoundWarning);
            this.layoutControl1.Controls.Add(this.cmbSoundNormal);
            this.layoutControl1.Controls.Add(this.cmbAlarm);
            this.layoutControl1.Controls.Add(this.cmbWarning);
            this.layoutControl1.Controls.Add(this.cmbNormal);
            this.layoutControl1.Controls.Add(this.cmbSoundInfo);
            this.layoutControl1.Controls.Add(this.cmbInfo);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(618, 345);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmbSoundAlarm
            // 
            this.cmbSoundAlarm.Location = new System.Drawing.Point(156, 136);
            this.cmbSoundAlarm.Name = "cmbSoundAlarm";
            this.cmbSoundAlarm.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Properties.Resources.прослушать, new DevExpress.Utils.KeyShortcut(Keys.None), "Прослушать", "Listen") });
            this.cmbSoundAlarm.Properties.ButtonClick += new ButtonPressedEventHandler(this.imageComboBoxEdit1_Properties_ButtonClick);
            this.cmbSoundAlarm.Size = new System.Drawing.Size(456, 22);
            this.cmbSoundAlarm.StyleController = this.layoutControl1;
            this.cmbSoundAlarm.TabIndex = 13;
            // 
            // cmbSoundWarning
            // 
            this.cmbSoundWarning.Location = new System.Drawing.Point(156, 103);
            this.cmbSoundWarning.Name = "cmbSoundWarning";
            this.cmbSoundWarning.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Properties.Resources.прослушать, new DevExpress.Utils.KeyShortcut(Keys.None), "Прослушать", "Listen") });
            this.cmbSoundWarning.Properties.ButtonClick += new ButtonPressedEventHandler(this.imageComboBoxEdit1_Properties_ButtonClick);
            this.cmbSoundWarning.Size = new System.Drawing.Size(456, 22);
            this.cmbSoundWarning.StyleController = this.layoutControl1;
            this.cmbSoundWarning.TabIndex = 10;
            // 
            // cmbSoundNormal
            // 
            this.cmbSoundNormal.Location = new System.Drawing.Point(156, 70);
            this.cmbSoundNormal.Name = "cmbSoundNormal";
            this.cmbSoundNormal.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Properties.Resources.прослушать, new DevExpress.Utils.KeyShortcut(Keys.None), "Прослушать", "Listen") });
            this.cmbSoundNormal.Properties.ButtonClick += new ButtonPressedEventHandler(this.imageComboBoxEdit1_Properties_ButtonClick);
            this.cmbSoundNormal.Size = new System.Drawing.Size(456, 22);
            this.cmbSoundNormal.StyleController = this.layoutControl1;
            this.cmbSoundNormal.TabIndex = 12;
            // 
            // cmbAlarm
            // 
            this.cmbAlarm.Location = new System.Drawing.Point(7, 136);
            this.cmbAlarm.Name = "cmbAlarm";
            this.cmbAlarm.Properties.SmallImages = this.imageImportance;
            this.cmbAlarm.Size = new System.Drawing.Size(138, 20);
            this.cmbAlarm.StyleController = this.layoutControl1;
            this.cmbAlarm.TabIndex = 10;
            // 
            // cmbWarning
            // 
            this.cmbWarning.Location = new System.Drawing.Point(7, 103);
            this.cmbWarning.Name = "cmbWarning";
            this.cmbWarning.Properties.SmallImages = this.imageImportance;
            this.cmbWarning.Size = new System.Drawing.Size(138, 20);
            this.cmbWarning.StyleController = this.layoutControl1;
            this.cmbWarning.TabIndex = 11;
            // 
            // cmbNormal
            // 
            this.cmbNormal.Location = new System.Drawing.Point(7, 70);
            this.cmbNormal.Name = "cmbNormal";
            this.cmbNormal.Properties.SmallImages = this.imageImportance;
            this.cmbNormal.Size = new System.Drawing.Size(138, 20);
            this.cmbNormal.StyleController = this.layoutControl1;
            this.cmbNormal.TabIndex = 10;
            // 
            // cmbSoundInfo
            // 
            this.cmbSoundInfo.Location = new System.Drawing.Point(156, 37);
            this.cmbSoundInfo.Name = "cmbSoundInfo";
            this.cmbSoundInfo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Properties.Resources.прослушать, new DevExpress.Utils.KeyShortcut(Keys.None), "Прослушать", "Listen") });
            this.cmbSoundInfo.Properties.ButtonClick += new ButtonPressedEventHandler(this.imageComboBoxEdit1_Properties_ButtonClick);
            this.cmbSoundInfo.Size = new System.Drawing.Size(456, 22);
            this.cmbSoundInfo.StyleController = this.layoutControl1;
            this.cmbSoundInfo.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5, this.simpleLabelItem1, this.emptySpaceItem1, this.simpleLabelItem2, this.layoutControlItem2, this.layoutControlItem6, this.layoutControlItem7, this.layoutControlItem8 });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(618, 345);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cmbInfo;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(149, 33);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cmbNormal;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 63);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(149, 33);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbWarning;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(149, 33);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cmbAlarm;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 129);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(149, 33);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.CustomizationFormText = "Индикация";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(149, 30);
            this.simpleLabelItem1.Text = "Индикация";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(65, 20);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 162);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(616, 181);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem2.CustomizationFormText = "Звук";
            this.simpleLabelItem2.Location = new System.Drawing.Point(149, 0);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(467, 30);
            this.simpleLabelItem2.Text = "Звук";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(65, 20);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmbSoundInfo;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(149, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(467, 33);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cmbSoundNormal;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(149, 63);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(467, 33);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cmbSoundWarning;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(149, 96);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(467, 33);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cmbSoundAlarm;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(149, 129);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(467, 33);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // SoundEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "SoundEdit";
            this.StatusEnabled = false;
            ((ISupportInitialize)this.cmbStatus.Properties).EndInit();
            ((ISupportInitialize)this.barManager).EndInit();
            ((ISupportInitialize)this.panelContent).EndInit();
            this.panelContent.ResumeLayout(false);
            ((ISupportInitialize)this.imageStatus).EndInit();
            ((ISupportInitialize)this.imageImportance).EndInit();
            ((ISupportInitialize)this.cmbInfo.Properties).EndInit();
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.cmbSoundAlarm.Properties).EndInit();
            ((ISupportInitialize)this.cmbSoundWarning.Properties).EndInit();
            ((ISupportInitialize)this.cmbSoundNormal.Properties).EndInit();
            ((ISupportInitialize)this.cmbAlarm.Properties).EndInit();
            ((ISupportInitialize)this.cmbWarning.Properties).EndInit();
            ((ISupportInitialize)this.cmbNormal.Properties).EndInit();
            ((ISupportInitialize)this.cmbSoundInfo.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            ((ISupportInitialize)this.layoutControlItem4).EndInit();
            ((ISupportInitialize)this.layoutControlItem5).EndInit();
            ((ISupportInitialize)this.simpleLabelItem1).EndInit();
            ((ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((ISupportInitialize)this.simpleLabelItem2).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.layoutControlItem6).EndInit();
            ((ISupportInitialize)this.layoutControlItem7).EndInit();
            ((ISupportInitialize)this.layoutControlItem8).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Edits one workstation record in a tabbed form. DataBind copies the entity into the editors and
 * decodes its license key for display. ValidateData checks the editor contents against format
 * rules, the decoded license and the cached workstation list, and Save writes the editors back
 * into the entity and passes it to the shared Cache. The four phone editors share one
 * pipe-separated Phone string, split in DataBind and rebuilt in Save in the same order. The
 * constructor must run InitializeComponent before it touches any editor.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Mask;

namespace Renvolix.TELRILIX.Monitoring.Controls.Workstation
{
    /// <summary>
    /// cmbStatus, CurrentItem and the toolbar buttons used here come from ViewControl; the
    /// overrides below replace its entity-specific behaviour.
    /// </summary>
    public class WorkstationEdit : ViewControl
    {
        /// <summary>
        /// DataBind sets this to the bound entity cast to Workstation, or null if the cast fails;
        /// DeactivateARM reads it.
        /// </summary>
        private Renvolix.Monitoring.Core.b2b.Workstation currentItem;

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabMain;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ButtonEdit txtAONSpeak;
        private DevExpress.XtraEditors.ButtonEdit txtAONListen;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabPage tabHistory;
        private Renvolix.TELRILIX.Monitoring.Controls.History.HistoryView historyView1;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private System.Windows.Forms.BindingSource bsCompany;
        private DevExpress.XtraLayout.LayoutControlItem lFIO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.MemoEdit txtCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtLicenseNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ButtonEdit txtPhoneIn;
        private DevExpress.XtraEditors.ButtonEdit txtPhoneDP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtLicenseDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.ComponentModel.IContainer components = null;

        public WorkstationEdit()
        {
            entityTypeForPermission = EntityType.Workstation;

            InitializeComponent();

            // ValidateData and Save both cast cmbStatus.EditValue to EntityStatus, so the combo
            // must hold the values loaded here.
            cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
            bsCompany.DataSource = Singleton<Cache>.Instance.GetAccounts();

            // Only the talk and internal phone editors go through SetPhoneControl; the two AON
            // editors rely only on the regex masks set in InitializeComponent.
            SetPhoneControl(txtPhoneDP);
            SetPhoneControl(txtPhoneIn);

            // The 96, 120 and unknown DPI settings all give the designer size of 620x535; only 192
            // enlarges the control to 800x700.
            switch (Properties.Settings.Default.SelectDPI)
            {
                case 96:
                     {
                         Size = new System.Drawing.Size(620, 535);
                         break;
                     }
                case 120:
                    {
                        Size = new System.Drawing.Size(620, 535);
                        break;
                    }
                case 192:
                    {
                        Size = new System.Drawing.Size(800, 700);
                        break;
                    }
                default:
                    {
                        Size = new System.Drawing.Size(620, 535);
                        break;
                    }
            }
        }

        /// <summary>
        /// The name editor is the control the host focuses first.
        /// </summary>
        public override Control FocusControl
        {
            get { return txtName; }
        }

        public override bool EditMode
        {
            get
            {
                return base.EditMode;
            }
            set
            {
                base.EditMode = value;
                // When editing starts, both license fields are passed to SetControlEdit with
                // false. DataBind fills them from the decoded key, not from user input.
                if (value)
                {
                    SetControlEdit(txtLicenseNumber, false);
                    SetControlEdit(txtLicenseDate, false);
                }
            }
        }

        public override void DataBind(Entity item)
        {
            currentItem = item as Renvolix.Monitoring.Core.b2b.Workstation;
            if (currentItem != null)
            {
                // A Guid.Empty Id marks a record not yet saved and selects the "create" title
                // instead of one built from the name.
                Title = currentItem.Id == Guid.Empty ? "Создать новое рабочее место" : "Рабочее место " + currentItem.Name;

                historyView1.DataBind(currentItem);

                txtName.EditValue = currentItem.Name;
                // Phone is split in the order talk|AON talk|AON listen|internal. For example
                // "111|222" yields two parts, so the last two editors get empty strings, and a
                // null Phone leaves all four empty.
                string[] phones = currentItem.Phone != null ? currentItem.Phone.Split('|') : new string[] { };
                txtPhoneDP.EditValue = phones.Length > 0 ? phones[0] : "";
                txtAONSpeak.EditValue = phones.Length > 1 ? phones[1] : "";
                txtAONListen.EditValue = phones.Length > 2 ? phones[2] : "";
                txtPhoneIn.EditValue = phones.Length > 3 ? phones[3] : "";
                txtCode.EditValue = currentItem.Identity;
                // Turning every CRLF into LF and then every LF into CRLF makes line endings
                // uniform for the memo. For example "a\nb\r\nc" becomes "a\r\nb\r\nc".
                txtComment.EditValue = currentItem.Comment != null ? currentItem.Comment.Replace("\r\n", "\n").Replace("\n", "\r\n") : string.Empty;
                cmbStatus.EditValue = currentItem.Status;
                // The stored key text is passed through Crypt.RSADecrypt and
                // Crypt.RawDeserializeEx to show its id and expiry. Any exception, including one
                // from an empty or malformed key, only blanks the license number.
                try
                {
                    byte[] decriptedkey = Crypt.RSADecrypt(txtCode.Text.Trim());
                    WorkstationKey key = Crypt.RawDeserializeEx(decriptedkey);
                    txtLicenseNumber.Text = key.KeyId.ToString();
                    txtLicenseDate.Text = key.ExpirationDate.ToString("dd.MM.yyyy");
                }
                catch (Exception)
                {
                    txtLicenseNumber.Text = string.Empty;
                }
            }
        }

        public override void Delete()
        {
            // The workstation is deleted from the cache only after the user confirms the question
            // shown with the current name.
            if (DeleteQuestion(Texts.DeleteQuestionWorkstation, txtName.Text))
            {
                Singleton<Cache>.Instance.DeleteWorkstation(CurrentItem.Id);
            }
        }

        public override bool Save(Entity item)
        {
            // Save expects to be called after ValidateData has passed; it performs no checks of
            // its own and always returns true.
            Renvolix.Monitoring.Core.b2b.Workstation workstation = item as Renvolix.Monitoring.Core.b2b.Workstation;
            workstation.Name = txtName.Text;
            workstation.Status = (EntityStatus)cmbStatus.EditValue;

            // The four editors are rebuilt in the same order that DataBind splits, so empty
            // editors still keep their slot, for example "111|||".
            workstation.Phone = string.Format("{0}|{1}|{2}|{3}", txtPhoneDP.Text, txtAONSpeak.Text, txtAONListen.Text, txtPhoneIn.Text);
            // Identity and Comment are overwritten only when their editors hold a value; a null
            // EditValue leaves the entity's previous value in place.
            if (txtCode.EditValue != null)
                workstation.Identity = txtCode.Text.Trim();
            if (txtComment.EditValue != null)
                workstation.Comment = txtComment.Text;

            // After the cache stores the edited entity, Copy transfers its values into
            // CurrentItem.
            Singleton<Cache>.Instance.SaveWorkstation(workstation);
            Singleton<Cache>.Instance.Copy(CurrentItem, workstation);

            return true;
        }

        public override bool ValidateData()
        {
            bool validated = true;

            // The name may contain Cyrillic or Latin letters, digits and spaces, with at least one
            // character; any other symbol fails.
            Regex nameRegex = new Regex("^[а-яА-ЯёЁъЪa-zA-Z0-9 ]{1,}$");

            // The else-if chain reports only the first failing field. The duplicate check after
            // the chain still runs, even when a field has already failed.
            if (txtName.EditValue == null || txtName.EditValue.ToString().Trim() == string.Empty)
            {
                ValidateError(txtName, "Название АРМ обязательное поле и не может быть пустым");
                validated = false;
            }
            else if (!nameRegex.IsMatch(txtName.EditValue.ToString()))
            {
                ValidateError(txtName, "Неверный формат Названия - недопустимые символы % ! \" ; '. Минимальный размер - 1 символ.");
                validated = false;
            }
            else if (string.IsNullOrEmpty(txtPhoneDP.Text))
            {
                ValidateError(txtPhoneDP, "Телефон разговор - обязательное поле и не может быть пустым");
                validated = false;
            }
            else if (txtPhoneDP.EditValue != null && txtPhoneDP.EditValue.ToString() != string.Empty && !ValidatePhone(txtPhoneDP))
            {
                ValidateError(txtPhoneDP, "Телефонный номер для разговора указан в неверном формате, допускаются только цифры, пробелы, символы '+', '-' и '()'. (Примеры: 8 (905) 111 22 33; 7 903 111-2233)");
                validated = false;
            }
            else if (txtAONSpeak.EditValue != null && txtAONSpeak.EditValue.ToString() != string.Empty && !ValidatePhone(txtAONSpeak))
            {
                ValidateError(txtAONSpeak, "АОН для разговора указан в неверном формате, допускаются только цифры, пробелы, символы '+', '-' и '()'. (Примеры: 8 (905) 111 22 33; 7 903 111-2233)");
                validated = false;
            }
            else if (txtAONListen.EditValue != null && txtAONListen.EditValue.ToString() != string.Empty && !ValidatePhone(txtAONListen))
            {
                ValidateError(txtAONListen, "АОН для прослушивания указан в неверном формате, допускаются только цифры, пробелы, символы '+', '-' и '()'. (Примеры: 8 (905) 111 22 33; 7 903 111-2233)");
                validated = false;
            }
            else if (txtPhoneIn.EditValue != null && txtPhoneIn.EditValue.ToString() != string.Empty && !ValidatePhone(txtPhoneIn))
            {
                ValidateError(txtPhoneIn, "АОН для прослушивания указан в неверном формате, допускаются только цифры, пробелы, символы '+', '-' и '()'. (Примеры: 8 (905) 111 22 33; 7 903 111-2233)");
                validated = false;
            }
            else if (string.IsNullOrEmpty(txtCode.Text) && ((EntityStatus)cmbStatus.EditValue).Equals(EntityStatus.Active))
            {
                ValidateError(txtCode, "Лицензия обязательное поле");
                validated = false;
            }
            else if (!string.IsNullOrEmpty(txtCode.Text))
            {
                try
                {
                    byte[] decriptedkey = Crypt.RSADecrypt(txtCode.Text.Trim());
                    WorkstationKey key = Crypt.RawDeserializeEx(decriptedkey);

                    // Expiry is compared against the current UTC time; a key whose expiration date
                    // lies in the past is rejected.
                    if (key.ExpirationDate < DateTime.Now.ToUniversalTime())
                    {
                        ValidateError(txtCode, "Время действия лицензии вышло.");
                        validated = false;
                    }
                    else if (key.MaxWorkstation != 0 && Singleton<Cache>.Instance.GetWorkstations().Count > key.MaxWorkstation)
                    {
                        ValidateError(txtCode, "Количество рабочих мест достигло предела");
                        validated = false;
                    }
                }
                catch (Exception)
                {
                    ValidateError(txtCode, "Указан не валидный ключ.");
                    validated = false;
                }
            }

            // Names and keys must be unique across the cached workstations. The first clash found
            // sets an error and returns false at once, whatever the result of the chain above.
            IEnumerable<Renvolix.Monitoring.Core.b2b.Workstation> workstations = Singleton<Cache>.Instance.GetWorkstations();
            foreach (Renvolix.Monitoring.Core.b2b.Workstation ws in workstations)
            {
                // The entry equal to CurrentItem is skipped so the edited record does not clash
                // with itself.
                if (ws != CurrentItem && ws.Name == txtName.Text)
                {
                    ValidateError(txtName, string.Format("Сохранение невозможно. Рабочее место \"{0}\" уже существует", txtName.Text));
                    return false;
                }
                else if (ws != CurrentItem && !string.IsNullOrEmpty(txtCode.Text) && ws.Identity == txtCode.Text)
                {
                    ValidateError(txtCode, "Сохранение невозможно. Этот ключ уже существует");
                    return false;
                }
            }
            return validated;
        }

        private void txtCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DeactivateARM();
        }

        /// <summary>
        /// This runs from the key editor's button. It clears the key on the bound entity and in the
        /// editor, then saves at once through the cache, outside the Save and ValidateData path.
        /// </summary>
        private void DeactivateARM()
        {
            currentItem.Identity = null;
            txtCode.EditValue = null;
            Singleton<Cache>.Instance.SaveWorkstation(currentItem);
        }

        /// <summary>
        /// Builds the entity for a new record with status New; the other fields keep the defaults
        /// of the Workstation constructor.
        /// </summary>
        public static Renvolix.Monitoring.Core.b2b.Workstation New()
        {
            Renvolix.Monitoring.Core.b2b.Workstation workstation = new Renvolix.Monitoring.Core.b2b.Workstation();            
            workstation.Status = EntityStatus.New;
            return workstation;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base releases everything else.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tabs, the layout and the editors. The three license items share a
        /// bold-captioned group, and the four phone editors share a regex mask that accepts 2 to 20
        /// characters from the listed set of digits and symbols. The history view fills the second
        /// tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkstationEdit));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtLicenseDate = new DevExpress.XtraEditors.TextEdit();
            this.txtPhoneIn = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPhoneDP = new DevExpress.XtraEditors.ButtonEdit();
            this.txtLicenseNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtCode = new DevExpress.XtraEditors.MemoEdit();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.txtAONSpeak = new DevExpress.XtraEditors.ButtonEdit();
            this.txtAONListen = new DevExpress.XtraEditors.ButtonEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lFIO = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabHistory = new DevExpress.XtraTab.XtraTabPage();
            this.historyView1 = new Renvolix.TELRILIX.Monitoring.Controls.History.HistoryView();
            this.bsCompany = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).BeginInit();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneDP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAONSpeak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAONListen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lFIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.tabHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.xtraTabControl1);
            this.panelContent.Location = new System.Drawing.Point(0, 24);
            this.panelContent.Size = new System.Drawing.Size(620, 479);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.ImageIndex = 20;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.ImageIndex = 0;
            // 
            // btnToActive
            // 
            this.btnToActive.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToActive.ImageOptions.Image")));
            this.btnToActive.ImageOptions.ImageIndex = 16;
            // 
            // bar1
            // 
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // btnDefault
            // 
            this.btnDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDefault.ImageOptions.Image")));
            this.btnDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDefault.ImageOptions.LargeImage")));
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabMain;
            this.xtraTabControl1.Size = new System.Drawing.Size(620, 476);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMain,
            this.tabHistory});
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.layoutControl1);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(618, 451);
            this.tabMain.Text = "Главное";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.txtLicenseDate);
            this.layoutControl1.Controls.Add(this.txtPhoneIn);
            this.layoutControl1.Controls.Add(this.txtPhoneDP);
            this.layoutControl1.Controls.Add(this.txtLicenseNumber);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.txtComment);
            this.layoutControl1.Controls.Add(this.txtAONSpeak);
            this.layoutControl1.Controls.Add(this.txtAONListen);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(618, 451);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtLicenseDate
            // 
            this.txtLicenseDate.Location = new System.Drawing.Point(136, 242);
            this.txtLicenseDate.Name = "txtLicenseDate";
            this.txtLicenseDate.Size = new System.Drawing.Size(477, 20);
            this.txtLicenseDate.StyleController = this.layoutControl1;
            this.txtLicenseDate.TabIndex = 27;
            // 
            // txtPhoneIn
            // 
            this.txtPhoneIn.Location = new System.Drawing.Point(133, 50);
            this.txtPhoneIn.Name = "txtPhoneIn";
            this.txtPhoneIn.Properties.Mask.AutoComplete = AutoCompleteType.Strong;
            this.txtPhoneIn.Properties.Mask.EditMask = "[- +#\\(\\)#p0-9]{2,20}";
            this.txtPhoneIn.Properties.Mask.MaskType = MaskType.RegEx;
            this.txtPhoneIn.Size = new System.Drawing.Size(188, 20);
            this.txtPhoneIn.StyleController = this.layoutControl1;
            this.txtPhoneIn.TabIndex = 12;
            // 
            // txtPhoneDP
            // 
            this.txtPhoneDP.Location = new System.Drawing.Point(133, 26);
            this.txtPhoneDP.Name = "txtPhoneDP";
            this.txtPhoneDP.Properties.Mask.AutoComplete = AutoCompleteType.Strong;
            this.txtPhoneDP.Properties.Mask.EditMask = "[- +#\\(\\)#p0-9]{2,20}";
            this.txtPhoneDP.Properties.Mask.MaskType = MaskType.RegEx;
            this.txtPhoneDP.Size = new System.Drawing.Size(188, 20);
            this.txtPhoneDP.StyleController = this.layoutControl1;
            this.txtPhoneDP.TabIndex = 26;
            // 
            // txtLicenseNumber
            // 
            this.txtLicenseNumber.Location = new System.Drawing.Point(136, 218);
            this.txtLicenseNumber.Name = "txtLicenseNumber";
            this.txtLicenseNumber.Size = new System.Drawing.Size(477, 20);
            this.txtLicenseNumber.StyleController = this.layoutControl1;
            this.txtLicenseNumber.TabIndex = 25;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(136, 98);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(477, 116);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 24;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(133, 269);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(483, 80);
            this.txtComment.StyleController = this.layoutControl1;
            this.txtComment.TabIndex = 14;
            // 
            // txtAONSpeak
            // 
            this.txtAONSpeak.Location = new System.Drawing.Point(456, 26);
            this.txtAONSpeak.Name = "txtAONSpeak";
            this.txtAONSpeak.Properties.Mask.AutoComplete = AutoCompleteType.Strong;
            this.txtAONSpeak.Properties.Mask.EditMask = "[- +#\\(\\)#p0-9]{2,20}";
            this.txtAONSpeak.Properties.Mask.MaskType = MaskType.RegEx;
            this.txtAONSpeak.Size = new System.Drawing.Size(160, 20);
            this.txtAONSpeak.StyleController = this.layoutControl1;
            this.txtAONSpeak.TabIndex = 12;
            // 
            // txtAONListen
            // 
            this.txtAONListen.Location = new System.Drawing.Point(456, 50);
            this.txtAONListen.Name = "txtAONListen";
            this.txtAONListen.Properties.Mask.AutoComplete = AutoCompleteType.Strong;
            this.txtAONListen.Properties.Mask.EditMask = "[- +#\\(\\)#p0-9]{2,20}";
            this.txtAONListen.Properties.Mask.MaskType = MaskType.RegEx;
            this.txtAONListen.Size = new System.Drawing.Size(160, 20);
            this.txtAONListen.StyleController = this.layoutControl1;
            this.txtAONListen.TabIndex = 11;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(133, 2);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 120;
            this.txtName.Size = new System.Drawing.Size(483, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lFIO,
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(618, 451);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lFIO
            // 
            this.lFIO.Control = this.txtName;
            this.lFIO.CustomizationFormText = "ФИО";
            this.lFIO.Location = new System.Drawing.Point(0, 0);
            this.lFIO.Name = "lFIO";
            this.lFIO.Size = new System.Drawing.Size(618, 24);
            this.lFIO.Text = "Номер / Название АРМ*";
            this.lFIO.TextSize = new System.Drawing.Size(119, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 351);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(618, 100);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtPhoneDP;
            this.layoutControlItem6.CustomizationFormText = "Телефон ДЦ с МТ*";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(323, 24);
            this.layoutControlItem6.Text = "Телефон ДЦ на ТС*";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtAONListen;
            this.layoutControlItem1.CustomizationFormText = "Телефон моб.:";
            this.layoutControlItem1.Location = new System.Drawing.Point(323, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(295, 24);
            this.layoutControlItem1.Text = "АОН прослушивание";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtPhoneIn;
            this.layoutControlItem7.CustomizationFormText = "Внутренний телефон";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(323, 24);
            this.layoutControlItem7.Text = "Внутренний телефон";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtAONSpeak;
            this.layoutControlItem4.CustomizationFormText = "АОН разговор";
            this.layoutControlItem4.Location = new System.Drawing.Point(323, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(295, 24);
            this.layoutControlItem4.Text = "АОН разговор";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem2.Control = this.txtComment;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 267);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 150);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(152, 27);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(618, 84);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Примечание";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "Лицензия";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(618, 195);
            this.layoutControlGroup2.Text = "Лицензия";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem5.Control = this.txtCode;
            this.layoutControlItem5.CustomizationFormText = "Ключ";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 120);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(152, 120);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(612, 120);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Лицензия (ключ)*";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtLicenseNumber;
            this.layoutControlItem3.CustomizationFormText = "Номер лицензии";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(612, 24);
            this.layoutControlItem3.Text = "Номер лицензии";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtLicenseDate;
            this.layoutControlItem8.CustomizationFormText = "Действие до";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(612, 24);
            this.layoutControlItem8.Text = "Действие до";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(119, 13);
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.historyView1);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Size = new System.Drawing.Size(837, 328);
            this.tabHistory.Text = "Журнал";
            // 
            // historyView1
            // 
            this.historyView1.AllowEdit = true;
            this.historyView1.CanDelete = false;
            this.historyView1.CurrentItem = null;
            this.historyView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyView1.EditMode = false;
            this.historyView1.IsActive = false;
            this.historyView1.IsWindow = false;
            this.historyView1.Location = new System.Drawing.Point(0, 0);
            this.historyView1.Name = "historyView1";
            this.historyView1.ReadOnly = false;
            this.historyView1.Size = new System.Drawing.Size(837, 328);
            this.historyView1.TabIndex = 0;
            this.historyView1.Title = null;
            // 
            // WorkstationEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanDelete = true;
            this.Name = "WorkstationEdit";
            this.Size = new System.Drawing.Size(620, 535);
            this.Title = "Редактирование рабочего места";
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).EndInit();
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneDP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAONSpeak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAONListen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lFIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.tabHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsCompany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

/*
 * Edits a company account record in a DevExpress form with three tabs. DataBind copies the
 * account's fields, plus integer or text settings looked up by key through Utils.GetSetting, into
 * the editors. ValidateData checks the name and the autoplanning token against every account the
 * shared cache returns. Save reads the editors back into a freshly built settings array and passes
 * the entity to the cache. The default map position lives in the x, y and zoom fields. DataBind,
 * btnMap_Click and Save all share them, so the map dialog's result is kept only if Save runs
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring.Properties;
using System.Web;
using DevExpress.XtraCharts;
using DevExpress.XtraLayout;
using System.Text.RegularExpressions;

using Core = Renvolix.Monitoring.Core;

namespace Renvolix.TELRILIX.Monitoring.Controls.Account
{
    /// <summary>
    /// Editor view whose base supplies cmbStatus, CurrentItem, Title, DeleteQuestion and
    /// ValidateError. This class fills the controls, validates and saves, and leaves the save flow
    /// itself to the base.
    /// </summary>
    public class AccountEdit : ViewControl
    {
        DevExpress.XtraTab.XtraTabControl tabSetting;
        private DevExpress.XtraTab.XtraTabPage tabMain;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtJurName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabPage tabHistory;
        private Controls.History.HistoryView historyView1;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SpinEdit txtTryLoginCount;
        private DevExpress.XtraEditors.SpinEdit txtIdleBlockedTime;
        private DevExpress.XtraEditors.CheckEdit chkIdleBlocked;
        private DevExpress.XtraEditors.CheckEdit chkIdleNotBlocked;
        private DevExpress.XtraEditors.SpinEdit txtMonitoringTime;
        private DevExpress.XtraEditors.SpinEdit txtArchiveStorageDay;
        private DevExpress.XtraEditors.CheckEdit chkArchiveStorageDelete;
        private DevExpress.XtraEditors.CheckEdit chkArchiveStorageNotDelete;
        private DevExpress.XtraEditors.SpinEdit txtLocationStorageDay;
        private DevExpress.XtraEditors.CheckEdit chkLocationStorageDelete;
        private DevExpress.XtraEditors.CheckEdit chkLocationStorageNotDelete;
        private DevExpress.XtraEditors.SpinEdit txtRouteStorageDay;
        private DevExpress.XtraEditors.CheckEdit chkRouteStorageDelete;
        private DevExpress.XtraEditors.CheckEdit chkRouteStorageNotDelete;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private SimpleLabelItem simpleLabelItem5;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private SimpleLabelItem simpleLabelItem4;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private SimpleLabelItem simpleLabelItem3;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem11;
        private SimpleLabelItem simpleLabelItem2;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private SimpleLabelItem simpleLabelItem1;
        private LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem lName;
        private LayoutControlItem lsecondName;
        private LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SpinEdit txtTimeoutReply;
        private LayoutControlItem layoutControlItem16;
        private SimpleLabelItem simpleLabelItem6;
        private LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SpinEdit txtFinishTime;
        private LayoutControlItem layoutControlItem17;
        private SimpleLabelItem simpleLabelItem7;
        private DevExpress.XtraEditors.TextEdit txtMEPassword;
        private DevExpress.XtraEditors.TextEdit txtMELogin;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraEditors.SimpleButton btnMap;
        private LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.TextEdit txtPrefixMT;
        private DevExpress.XtraEditors.TextEdit txtPrefixListen;
        private DevExpress.XtraEditors.TextEdit txtPrefixCall;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraEditors.CheckEdit chkReverseListen;
        private DevExpress.XtraEditors.CheckEdit chkListen;
        private DevExpress.XtraEditors.CheckEdit chkReverseSpeak;
        private DevExpress.XtraEditors.CheckEdit chkSpeak;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.SpinEdit spinTimeZone;
        private LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CheckEdit chkWebRequest;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraEditors.CheckEdit mapGoogle;
        private LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.CheckEdit mapOSM;
        private DevExpress.XtraEditors.CheckEdit mapMobilepark;
        private DevExpress.XtraEditors.CheckEdit map2gis;
        private DevExpress.XtraEditors.CheckEdit mapYandex;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.CheckEdit mapYandexSat;
        private DevExpress.XtraEditors.CheckEdit mapGoogleSat;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.TextEdit txtSMSLogin;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.TextEdit txtSMSPassword;
        private LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.SpinEdit spinSMSPeriod;
        private LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.TextEdit txtAutoplanningToken;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem40;

        /// <summary>
        /// Default map centre used until DataBind reads the X setting. Settings store it as integer
        /// millionths, so 37600000 loads as 37.6.
        /// </summary>
        double x = 37.6;
        /// <summary>
        /// Same scheme as x, read from and written to the Y setting.
        /// </summary>
        double y = 55.8;
        /// <summary>
        /// Map zoom level, stored unscaled in the Zoom setting.
        /// </summary>
        int zoom = 10;

        /// <summary>
        /// Disposed in Dispose only when non-null. InitializeComponent here does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the permission entity type before the designer code runs. It then loads the status
        /// items and picks the view size from the saved DPI choice: 120, 144 or 192 give 900x800,
        /// and any other value keeps 625x742.
        /// </summary>
        public AccountEdit()
        {
            entityTypeForPermission = EntityType.Account;
            InitializeComponent();
            cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true, true));
            switch (Settings.Default.SelectDPI)
            {
                case 120:
                case 144:
                case 192:
                    this.Size = new Size(900, 800);
                    break;
                default:
                    this.Size = new Size(625, 742);
                    break;
            }
        }

        /// <summary>
        /// The name box receives focus when the view opens.
        /// </summary>
        public override Control FocusControl
        {
            get
            {
                return txtName;
            }
        }

        /// <summary>
        /// Overridden only to pass straight through to the base property.
        /// </summary>
        public override bool EditMode
        {
            get
            {
                return base.EditMode;
            }
            set
            {
                base.EditMode = value;
            }
        }

        /// <summary>
        /// Does nothing unless item is an Account. When a setting key is missing, its control keeps
        /// its designer value, so for example RouteStorage stays at delete-after-60-days.
        /// </summary>
        public override void DataBind(Entity item)
        {
            Core.b2b.Account entity = item as Core.b2b.Account;
            if (entity != null)
            {
                // An empty Id marks a record that has not been saved yet, and that decides the
                // title.
                Title = entity.Id == Guid.Empty ? "Создать новую компанию" : "Компания " + entity.Name;
                historyView1.DataBind(entity);

                txtName.EditValue = entity.Name;
                txtJurName.EditValue = entity.JurName;
                // Normalises line breaks to CRLF for the memo editor. "a\nb\r\nc" first becomes
                // "a\nb\nc" and then "a\r\nb\r\nc", so mixed endings end up uniform.
                txtComment.EditValue = entity.Comment != null ? entity.Comment.Replace("\r\n", "\n").Replace("\n", "\r\n") : string.Empty;
                cmbStatus.EditValue = entity.Status;

                // With no settings at all, only the OSM and 2GIS map boxes and the map position
                // are reset. Every other control keeps whatever value it already holds.
                if (entity.Settings != null)
                {
                    var s = Utils.GetSetting(entity.Settings, "RouteStorage");
                    if (s != null)
                    {
                        // Value 0 means keep forever, and a positive value is the retention in
                        // days. The spin box shows 30 when the value is 0 so that switching to
                        // delete starts from a sensible number. A negative value leaves both
                        // radios unchecked.
                        chkRouteStorageNotDelete.Checked = s.Value == 0;
                        chkRouteStorageDelete.Checked = s.Value > 0;
                        txtRouteStorageDay.EditValue = s.Value > 0 ? s.Value : 30;
                    }

                    var s2 = Utils.GetSetting(entity.Settings, "LocationStorage");
                    if (s2 != null)
                    {
                        // Same 0-or-days scheme as RouteStorage.
                        chkLocationStorageNotDelete.Checked = s2.Value == 0;
                        chkLocationStorageDelete.Checked = s2.Value > 0;
                        txtLocationStorageDay.EditValue = s2.Value > 0 ? s2.Value : 30;
                    }

                    var s3 = Utils.GetSetting(entity.Settings, "ArchiveStorage");
                    if (s3 != null)
                    {
                        // Same 0-or-days scheme as RouteStorage.
                        chkArchiveStorageNotDelete.Checked = s3.Value == 0;
                        chkArchiveStorageDelete.Checked = s3.Value > 0;
                        txtArchiveStorageDay.EditValue = s3.Value > 0 ? s3.Value : 30;
                    }

                    var s4 = Utils.GetSetting(entity.Settings, "IdleBlocked");
                    if (s4 != null)
                    {
                        // Value 0 means never block on idle. A positive value is the timeout in
                        // minutes, and 10 is shown in the spin box when it is 0.
                        chkIdleNotBlocked.Checked = s4.Value == 0;
                        chkIdleBlocked.Checked = s4.Value > 0;
                        txtIdleBlockedTime.EditValue = s4.Value > 0 ? s4.Value : 10;
                    }

                    var s5 = Utils.GetSetting(entity.Settings, "ToMonitoring");
                    if (s5 != null)
                        txtMonitoringTime.EditValue = s5.Value;

                    var s6 = Utils.GetSetting(entity.Settings, "FromMonitoring");
                    if (s6 != null)
                        txtFinishTime.EditValue = s6.Value;

                    var s7 = Utils.GetSetting(entity.Settings, "TryLoginCount");
                    if (s7 != null)
                        txtTryLoginCount.EditValue = s7.Value;

                    var s8 = Utils.GetSetting(entity.Settings, "TimeoutReply");
                    if (s8 != null)
                        txtTimeoutReply.EditValue = s8.Value;

                    var s9 = Utils.GetSetting(entity.Settings, "MELogin");
                    txtMELogin.EditValue = (s9 != null) ? s9.Text : string.Empty;

                    var s10 = Utils.GetSetting(entity.Settings, "MEPassword");
                    txtMEPassword.EditValue = (s10 != null) ? s10.Text : string.Empty;

                    var s11 = Utils.GetSetting(entity.Settings, "TimeZone");
                    // A missing TimeZone loads as 0, inside the editor's -12 to 12 range.
                    spinTimeZone.EditValue = (s11 != null) ? s11.Value : 0;

                    var s12 = Utils.GetSetting(entity.Settings, "SMSLogin");
                    txtSMSLogin.EditValue = (s12 != null) ? s12.Text : string.Empty;

                    var s13 = Utils.GetSetting(entity.Settings, "SMSPassword");
                    txtSMSPassword.EditValue = (s13 != null) ? s13.Text : string.Empty;

                    var s14 = Utils.GetSetting(entity.Settings, "SMSPeriod");
                    // A missing SMSPeriod loads as 24, the editor's maximum.
                    spinSMSPeriod.EditValue = (s14 != null) ? s14.Value : 24;

                    var sx = Utils.GetSetting(entity.Settings, "X");
                    // Divides by 1,000,000 in double arithmetic, so 55800000 becomes 55.8.
                    x = sx != null ? sx.Value / 1000000D : 37.6;

                    var sy = Utils.GetSetting(entity.Settings, "Y");
                    y = sy != null ? sy.Value / 1000000D : 55.8;

                    var sz = Utils.GetSetting(entity.Settings, "Zoom");
                    zoom = sz != null ? sz.Value : 10;

                    var mt = Utils.GetSetting(entity.Settings, "Maps");
                    // Bit flags, one per map provider. The default 80 is 0x40 | 0x10, so only OSM
                    // and 2GIS are checked, which matches the no-settings branch.
                    int mapType = mt != null ? mt.Value : 80;
                    mapGoogle.Checked = (mapType & 0x01) > 0;
                    mapGoogleSat.Checked = (mapType & 0x02) > 0;
                    mapYandex.Checked = (mapType & 0x04) > 0;
                    mapYandexSat.Checked = (mapType & 0x08) > 0;
                    map2gis.Checked = (mapType & 0x10) > 0;
                    mapMobilepark.Checked = (mapType & 0x20) > 0;
                    mapOSM.Checked = (mapType & 0x40) > 0;

                    var p1 = Utils.GetSetting(entity.Settings, "PrefixCall");
                    txtPrefixCall.EditValue = (p1 != null) ? p1.Text : string.Empty;

                    var p2 = Utils.GetSetting(entity.Settings, "PrefixListen");
                    txtPrefixListen.EditValue = (p2 != null) ? p2.Text : string.Empty;

                    var p3 = Utils.GetSetting(entity.Settings, "PrefixMT");
                    txtPrefixMT.EditValue = (p3 != null) ? p3.Text : string.Empty;

                    var b1 = Utils.GetSetting(entity.Settings, "ButtonSpeak");
                    // A missing button setting loads as checked. When the setting exists, only the
                    // value 1 counts as checked.
                    chkSpeak.Checked = (b1 != null) ? b1.Value == 1 : true;

                    var b2 = Utils.GetSetting(entity.Settings, "ButtonListen");
                    chkListen.Checked = (b2 != null) ? b2.Value == 1 : true;

                    var b3 = Utils.GetSetting(entity.Settings, "ButtonReverseSpeak");
                    chkReverseSpeak.Checked = (b3 != null) ? b3.Value == 1 : true;

                    var b4 = Utils.GetSetting(entity.Settings, "ButtonReverseListen");
                    chkReverseListen.Checked = (b4 != null) ? b4.Value == 1 : true;

                    var wr = Utils.GetSetting(entity.Settings, "AcceptRequestWeb");
                    // Unlike the button settings, a missing AcceptRequestWeb loads as unchecked,
                    // overriding the checkbox's designer default of true.
                    chkWebRequest.Checked = (wr != null) ? wr.Value == 1 : false;

                    var autoplanningToken = Utils.GetSetting(entity.Settings, "AutoplanningToken");
                    txtAutoplanningToken.EditValue = (autoplanningToken != null) ? autoplanningToken.Text : string.Empty;
                }
                else
                {
                    map2gis.Checked = true;
                    mapOSM.Checked = true;
                    x = 37.6;
                    y = 55.8;
                    zoom = 10;
                }
            }
        }

        /// <summary>
        /// Deletes only after the user confirms the question shown with the current name. Removal
        /// goes through the shared cache by the bound item's Id.
        /// </summary>
        public override void Delete()
        {
            if (DeleteQuestion(Texts.DeleteQuestionAccount, txtName.Text))
            {
                Core.Singleton<Core.Cache>.Instance.DeleteAccount(CurrentItem.Id);
            }
        }

        /// <summary>
        /// The incoming item is cast with as and then used directly, so it must be an Account. The
        /// method rebuilds entity.Settings from scratch.
        /// </summary>
        public override bool Save(Entity item)
        {
            Core.b2b.Account entity = item as Core.b2b.Account;
            entity.Name = txtName.Text;
            entity.Status = (EntityStatus)cmbStatus.EditValue;
            entity.JurName = txtJurName.Text;
            entity.Comment = txtComment.Text;

            List<Setting> settings = new List<Setting>();

            // Every lookup below runs against this array, so existing Setting objects are found
            // and reused rather than duplicated.
            entity.Settings = Utils.ConvertToList(entity.Settings).ToArray();

            // The same pattern repeats for every key. An existing Setting object is updated in
            // place, so its other properties stay as they were, while a missing one is created
            // with only its Key set.
            var s = Utils.GetSetting(entity.Settings, "RouteStorage") ?? new Setting() { Key = "RouteStorage" };
            // The keep-forever radio stores 0; otherwise the spin value in days is stored. This
            // mirrors the decoding in DataBind.
            s.Value = chkRouteStorageNotDelete.Checked ? 0 : Convert.ToInt32(txtRouteStorageDay.EditValue);
            settings.Add(s);

            var s2 = Utils.GetSetting(entity.Settings, "LocationStorage") ?? new Setting() { Key = "LocationStorage" };
            s2.Value = chkLocationStorageNotDelete.Checked ? 0 : Convert.ToInt32(txtLocationStorageDay.EditValue);
            settings.Add(s2);

            var s3 = Utils.GetSetting(entity.Settings, "ArchiveStorage") ?? new Setting() { Key = "ArchiveStorage" };
            s3.Value = chkArchiveStorageNotDelete.Checked ? 0 : Convert.ToInt32(txtArchiveStorageDay.EditValue);
            settings.Add(s3);

            var s4 = Utils.GetSetting(entity.Settings, "IdleBlocked") ?? new Setting() { Key = "IdleBlocked" };
            // 0 disables idle blocking; otherwise the minutes from the spin box are stored.
            s4.Value = chkIdleNotBlocked.Checked ? 0 : Convert.ToInt32(txtIdleBlockedTime.EditValue);
            settings.Add(s4);

            var s5 = Utils.GetSetting(entity.Settings, "ToMonitoring") ?? new Setting() { Key = "ToMonitoring" };
            s5.Value = Convert.ToInt32(txtMonitoringTime.EditValue);
            settings.Add(s5);

            var s6 = Utils.GetSetting(entity.Settings, "FromMonitoring") ?? new Setting() { Key = "FromMonitoring" };
            s6.Value = Convert.ToInt32(txtFinishTime.EditValue);
            settings.Add(s6);

            var s7 = Utils.GetSetting(entity.Settings, "TryLoginCount") ?? new Setting() { Key = "TryLoginCount" };
            s7.Value = Convert.ToInt32(txtTryLoginCount.EditValue);
            settings.Add(s7);

            var s8 = Utils.GetSetting(entity.Settings, "TimeoutReply") ?? new Setting() { Key = "TimeoutReply" };
            s8.Value = Convert.ToInt32(txtTimeoutReply.EditValue);
            settings.Add(s8);

            var s9 = Utils.GetSetting(entity.Settings, "MELogin") ?? new Setting() { Key = "MELogin" };
            s9.Text = txtMELogin.Text;
            settings.Add(s9);

            var s10 = Utils.GetSetting(entity.Settings, "MEPassword") ?? new Setting() { Key = "MEPassword" };
            s10.Text = txtMEPassword.Text;
            settings.Add(s10);

            var s11 = Utils.GetSetting(entity.Settings, "TimeZone") ?? new Setting() { Key = "TimeZone" };
            // Reads the decimal Value of the spin box rather than EditValue. Its range of -12 to
            // 12 fits int without overflow.
            s11.Value = Convert.ToInt32(spinTimeZone.Value);
            settings.Add(s11);

            var s12 = Utils.GetSetting(entity.Settings, "SMSLogin") ?? new Setting() { Key = "SMSLogin" };
            s12.Text = txtSMSLogin.Text;
            settings.Add(s12);

            var s13 = Utils.GetSetting(entity.Settings, "SMSPassword") ?? new Setting() { Key = "SMSPassword" };
            s13.Text = txtSMSPassword.Text;
            settings.Add(s13);

            var s14 = Utils.GetSetting(entity.Settings, "SMSPeriod") ?? new Setting() { Key = "SMSPeriod" };
            s14.Value = Convert.ToInt32(spinSMSPeriod.Value);
            settings.Add(s14);

            var sx = Utils.GetSetting(entity.Settings, "X") ?? new Setting() { Key = "X" };
            // Scales back to integer millionths. The cast truncates toward zero, so any precision
            // finer than one millionth is lost.
            sx.Value = (int)(x * 1000000);
            settings.Add(sx);

            var sy = Utils.GetSetting(entity.Settings, "Y") ?? new Setting() { Key = "Y" };
            sy.Value = (int)(y * 1000000);
            settings.Add(sy);

            var sz = Utils.GetSetting(entity.Settings, "Zoom") ?? new Setting() { Key = "Zoom" };
            sz.Value = zoom;
            settings.Add(sz);

            var mt = Utils.GetSetting(entity.Settings, "Maps") ?? new Setting() { Key = "Maps" };
            // Builds the same bit layout that DataBind decodes. Google plus OSM gives 0x01 | 0x40
            // = 65.
            int mapType = 0;
            if (mapGoogle.Checked) mapType |= 0x01;
            if (mapGoogleSat.Checked) mapType |= 0x02;
            if (mapYandex.Checked) mapType |= 0x04;
            if (mapYandexSat.Checked) mapType |= 0x08;
            if (map2gis.Checked) mapType |= 0x10;
            if (mapMobilepark.Checked) mapType |= 0x20;
            if (mapOSM.Checked) mapType |= 0x40;
            mt.Value = mapType;
            settings.Add(mt);

            var p1 = Utils.GetSetting(entity.Settings, "PrefixCall") ?? new Setting() { Key = "PrefixCall" };
            p1.Text = txtPrefixCall.Text;
            settings.Add(p1);

            var p2 = Utils.GetSetting(entity.Settings, "PrefixListen") ?? new Setting() { Key = "PrefixListen" };
            p2.Text = txtPrefixListen.Text;
            settings.Add(p2);

            var p3 = Utils.GetSetting(entity.Settings, "PrefixMT") ?? new Setting() { Key = "PrefixMT" };
            p3.Text = txtPrefixMT.Text;
            settings.Add(p3);

            var b1 = Utils.GetSetting(entity.Settings, "ButtonSpeak") ?? new Setting() { Key = "ButtonSpeak" };
            // Check boxes are stored as 1 or 0, which is exactly what DataBind treats as checked
            // or not.
            b1.Value = chkSpeak.Checked ? 1 : 0;
            settings.Add(b1);

            var b2 = Utils.GetSetting(entity.Settings, "ButtonListen") ?? new Setting() { Key = "ButtonListen" };
            b2.Value = chkListen.Checked ? 1 : 0;
            settings.Add(b2);

            var b3 = Utils.GetSetting(entity.Settings, "ButtonReverseSpeak") ?? new Setting() { Key = "ButtonReverseSpeak" };
            b3.Value = chkReverseSpeak.Checked ? 1 : 0;
            settings.Add(b3);

            var b4 = Utils.GetSetting(entity.Settings, "ButtonReverseListen") ?? new Setting() { Key = "ButtonReverseListen" };
            b4.Value = chkReverseListen.Checked ? 1 : 0;
            settings.Add(b4);

            var wr = Utils.GetSetting(entity.Settings, "AcceptRequestWeb") ?? new Setting() { Key = "AcceptRequestWeb" };
            wr.Value = chkWebRequest.Checked ? 1 : 0;
            settings.Add(wr);

            //Дефолтный звук оповещения
            Setting soundIndicationInfo = Utils.GetSetting(entity.Settings, "SoundIndicationInfo") ?? new Setting() { Key = "SoundIndicationInfo" };
            // This form does not edit the sound indication settings. They are copied into the new
            // list so the rebuilt array keeps them, or added as entries that carry only their key.
            if (soundIndicationInfo != null) settings.Add(soundIndicationInfo);

            Setting soundIndicationNormal = Utils.GetSetting(entity.Settings, "SoundIndicationNormal") ?? new Setting() { Key = "SoundIndicationNormal" };
            if (soundIndicationNormal != null) settings.Add(soundIndicationNormal);

            Setting soundIndicationWarning = Utils.GetSetting(entity.Settings, "SoundIndicationWarning") ?? new Setting() { Key = "SoundIndicationWarning" };
            if (soundIndicationWarning != null) settings.Add(soundIndicationWarning);
            
            Setting soundIndicationAlarm = Utils.GetSetting(entity.Settings, "SoundIndicationAlarm") ?? new Setting() { Key = "SoundIndicationAlarm" };
            if (soundIndicationAlarm != null) settings.Add(soundIndicationAlarm);

            var autoplanningToken = Utils.GetSetting(entity.Settings, "AutoplanningToken") ?? new Setting() { Key = "AutoplanningToken" };
            autoplanningToken.Text = txtAutoplanningToken.Text;
            settings.Add(autoplanningToken);

            // Replaces the whole array, so any key not handled above is not saved on the entity.
            entity.Settings = settings.ToArray();

            //отправка в кеш и сохранение данных
            Core.Singleton<Core.Cache>.Instance.SaveAccount(entity);
            // If the edited account has the same Id as Program.Account, that global reference is
            // swapped for this entity. Later reads through it then see the saved values.
            if (Program.Account.Id == entity.Id)
                Program.Account = entity;

            // Returns true on every path that completes.
            return true;
        }

        /// <summary>
        /// Returns false when any check fails, and each failure is reported on its control through
        /// ValidateError. A duplicate name or token returns at once. A missing or badly formatted
        /// name lets the token check still run.
        /// </summary>
        public override bool ValidateData()
        {
            //Проверка правильности данных для сохранения
            bool result = true;
            // Matches one or more characters with no line break. After the blank check below, it
            // rejects little beyond names containing newlines.
            var expReg = new Regex(@"^.{1,}$");

            // Null, empty and whitespace-only names are rejected. "  " trims to empty and fails
            // here.
            if (txtName.EditValue == null || txtName.EditValue.ToString().Trim() == string.Empty)
            {
                ValidateError(txtName, "Название компании обязательное поле и не может быть пустым");
                result = false;
            }
            else if (!expReg.IsMatch(txtName.EditValue.ToString()))
            {
                ValidateError(txtName, "Название компании введено в неверном формате, должно содержать хотя бы 1 символ. (Пример: Русский лен)");
                result = false;
            }
            else// проверяем вдруг уже такое название есть.
            {
                var accounts = Core.Singleton<Core.Cache>.Instance.GetAccounts();
                foreach (var act in accounts)
                {
                    // Skips the record being edited by comparing it against CurrentItem. String ==
                    // is case-sensitive and compares the untrimmed text, so "Acme" and "acme"
                    // count as different names.
                    if (act != CurrentItem && act.Name == txtName.Text)
                    {
                        ValidateError(txtName, string.Format("Сохранение невозможно. Компания \"{0}\" уже существует", txtName.Text));
                        return false;
                    }
                }
            }

            // The token must be unique across accounts only when one is entered. An empty token is
            // never compared.
            if (txtAutoplanningToken.EditValue != null && !string.IsNullOrEmpty(txtAutoplanningToken.Text))
            {
                var accounts = Core.Singleton<Core.Cache>.Instance.GetAccounts();
                foreach (var act in accounts)
                {
                    // Accounts without settings, or without this key, cannot clash.
                    Setting association = act.Settings != null ? act.Settings.FirstOrDefault(x => x.Key == "AutoplanningToken") : null;
                    if (act != CurrentItem && association != null && association.Text == txtAutoplanningToken.Text)
                    {
                        ValidateError(txtAutoplanningToken, string.Format("Сохранение невозможно. Токен уже присвоен компании \"{0}\"", act.Name));
                        return false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Wired in InitializeComponent. Radios that share a RadioGroupIndex uncheck each other, so
        /// this fires on either choice and enables the day count only for delete. The handler also
        /// runs when DataBind sets Checked, which keeps the editors in step with loaded data.
        /// </summary>
        private void chkRouteStorageDelete_CheckedChanged(object sender, EventArgs e)
        {
            txtRouteStorageDay.Enabled = chkRouteStorageDelete.Checked;
        }

        private void chkLocationStorageDelete_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the route handler, for the location retention pair.
            txtLocationStorageDay.Enabled = chkLocationStorageDelete.Checked;
        }

        private void chkArchiveStorageDelete_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the route handler, for the archive retention pair.
            txtArchiveStorageDay.Enabled = chkArchiveStorageDelete.Checked;
        }

        private void chkIdleBlocked_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the minutes editor only while idle blocking is selected.
            txtIdleBlockedTime.Enabled = chkIdleBlocked.Checked;
        }

        /// <summary>
        /// Factory for a fresh account that starts Active. Every other field keeps the Account
        /// constructor's defaults.
        /// </summary>
        public static Core.b2b.Account New()
        {
            Core.b2b.Account account = new Core.b2b.Account();
            account.Status = EntityStatus.Active;
            return account;
        }

        /// <summary>
        /// Opens the map editor modally at the current x, y and zoom. Values are copied back only
        /// on OK, and Save must run afterwards for them to be stored.
        /// </summary>
        private void btnMap_Click(object sender, EventArgs e)
        {
            MapEdit baseControl = new MapEdit(x, y, zoom);
            DialogForm form = new DialogForm(baseControl, CurrentItem, EditMode);
            DialogResult result = form.ShowDialog(Core.Cache.AppInstance);
            if (result == DialogResult.OK)
            {
                x = baseControl.X;
                y = baseControl.Y;
                zoom = baseControl.Zoom;
            }
        }

        /// <summary>
        /// Frees the designer container, then lets the base release the controls it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The settings tab's root holds one group per topic; the
        /// location-retention group has Visibility Never, yet its controls are still bound and
        /// saved. The time-zone MinValue decimal has its sign flag set, which gives -12.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountEdit));
            this.tabSetting = new DevExpress.XtraTab.XtraTabControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.txtJurName = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lsecondName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtAutoplanningToken = new DevExpress.XtraEditors.TextEdit();
            this.spinSMSPeriod = new DevExpress.XtraEditors.SpinEdit();
            this.txtSMSPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtSMSLogin = new DevExpress.XtraEditors.TextEdit();
            this.mapYandexSat = new DevExpress.XtraEditors.CheckEdit();
            this.mapGoogleSat = new DevExpress.XtraEditors.CheckEdit();
            this.mapOSM = new DevExpress.XtraEditors.CheckEdit();
            this.mapMobilepark = new DevExpress.XtraEditors.CheckEdit();
            this.map2gis = new DevExpress.XtraEditors.CheckEdit();
            this.mapYandex = new DevExpress.XtraEditors.CheckEdit();
            this.mapGoogle = new DevExpress.XtraEditors.CheckEdit();
            this.chkWebRequest = new DevExpress.XtraEditors.CheckEdit();
            this.spinTimeZone = new DevExpress.XtraEditors.SpinEdit();
            this.chkReverseListen = new DevExpress.XtraEditors.CheckEdit();
            this.chkListen = new DevExpress.XtraEditors.CheckEdit();
            this.chkReverseSpeak = new DevExpress.XtraEditors.CheckEdit();
            this.chkSpeak = new DevExpress.XtraEditors.CheckEdit();
            this.txtPrefixMT = new DevExpress.XtraEditors.TextEdit();
            this.txtPrefixListen = new DevExpress.XtraEditors.TextEdit();
            this.txtPrefixCall = new DevExpress.XtraEditors.TextEdit();
            this.btnMap = new DevExpress.XtraEditors.SimpleButton();
            this.txtMEPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtMELogin = new DevExpress.XtraEditors.TextEdit();
            this.txtFinishTime = new DevExpress.XtraEditors.SpinEdit();
            this.txtTimeoutReply = new DevExpress.XtraEditors.SpinEdit();
            this.txtTryLoginCount = new DevExpress.XtraEditors.SpinEdit();
            this.txtIdleBlockedTime = new DevExpress.XtraEditors.SpinEdit();
            this.chkIdleBlocked = new DevExpress.XtraEditors.CheckEdit();
            this.chkIdleNotBlocked = new DevExpress.XtraEditors.CheckEdit();
            this.txtMonitoringTime = new DevExpress.XtraEditors.SpinEdit();
            this.txtArchiveStorageDay = new DevExpress.XtraEditors.SpinEdit();
            this.chkArchiveStorageDelete = new DevExpress.XtraEditors.CheckEdit();
            this.chkArchiveStorageNotDelete = new DevExpress.XtraEditors.CheckEdit();
            this.txtLocationStorageDay = new DevExpress.XtraEditors.SpinEdit();
            this.chkLocationStorageDelete = new DevExpress.XtraEditors.CheckEdit();
            this.chkLocationStorageNotDelete = new DevExpress.XtraEditors.CheckEdit();
            this.txtRouteStorageDay = new DevExpress.XtraEditors.SpinEdit();
            this.chkRouteStorageDelete = new DevExpress.XtraEditors.CheckEdit();
            this.chkRouteStorageNotDelete = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabHistory = new DevExpress.XtraTab.XtraTabPage();
            this.historyView1 = new Controls.History.HistoryView();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).BeginInit();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSetting)).BeginInit();
            this.tabSetting.SuspendLayout();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJurName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsecondName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoplanningToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSMSPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapYandexSat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapGoogleSat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapOSM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapMobilepark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.map2gis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapYandex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapGoogle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReverseListen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkListen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReverseSpeak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpeak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefixMT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefixListen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefixCall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMEPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMELogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinishTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeoutReply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTryLoginCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdleBlockedTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIdleBlocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIdleNotBlocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonitoringTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArchiveStorageDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArchiveStorageDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArchiveStorageNotDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationStorageDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocationStorageDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocationStorageNotDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRouteStorageDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRouteStorageDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRouteStorageNotDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            this.tabHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.tabSetting);
            this.panelContent.Size = new System.Drawing.Size(625, 679);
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
            // tabSetting
            // 
            this.tabSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSetting.Location = new System.Drawing.Point(0, 3);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.SelectedTabPage = this.tabMain;
            this.tabSetting.Size = new System.Drawing.Size(625, 676);
            this.tabSetting.TabIndex = 2;
            this.tabSetting.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMain,
            this.xtraTabPage1,
            this.tabHistory});
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.layoutControl1);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(619, 645);
            this.tabMain.Text = "Главное";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.txtComment);
            this.layoutControl1.Controls.Add(this.txtJurName);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(619, 645);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(126, 50);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(491, 116);
            this.txtComment.StyleController = this.layoutControl1;
            this.txtComment.TabIndex = 13;
            // 
            // txtJurName
            // 
            this.txtJurName.EditValue = Texts.Property_Account_RouteStorage;
            this.txtJurName.Location = new System.Drawing.Point(126, 26);
            this.txtJurName.Name = "txtJurName";
            this.txtJurName.Properties.MaxLength = 120;
            this.txtJurName.Size = new System.Drawing.Size(491, 20);
            this.txtJurName.StyleController = this.layoutControl1;
            this.txtJurName.TabIndex = 12;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(126, 2);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 120;
            this.txtName.Size = new System.Drawing.Size(491, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lName,
            this.lsecondName,
            this.layoutControlItem1,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(619, 645);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lName
            // 
            this.lName.Control = this.txtName;
            this.lName.CustomizationFormText = "Название";
            this.lName.Location = new System.Drawing.Point(0, 0);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(619, 24);
            this.lName.Text = "Название*";
            this.lName.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lsecondName
            // 
            this.lsecondName.Control = this.txtJurName;
            this.lsecondName.CustomizationFormText = "Должность";
            this.lsecondName.Location = new System.Drawing.Point(0, 24);
            this.lsecondName.Name = "lsecondName";
            this.lsecondName.Size = new System.Drawing.Size(619, 24);
            this.lsecondName.Text = "Юридическое название";
            this.lsecondName.TextSize = new System.Drawing.Size(120, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem1.Control = this.txtComment;
            this.layoutControlItem1.CustomizationFormText = "Примечание:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 120);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(146, 120);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(619, 120);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Примечание";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(120, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(619, 477);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.ImageOptions.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.Settings;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(619, 645);
            this.xtraTabPage1.Text = "Настройки";
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.txtAutoplanningToken);
            this.layoutControl2.Controls.Add(this.spinSMSPeriod);
            this.layoutControl2.Controls.Add(this.txtSMSPassword);
            this.layoutControl2.Controls.Add(this.txtSMSLogin);
            this.layoutControl2.Controls.Add(this.mapYandexSat);
            this.layoutControl2.Controls.Add(this.mapGoogleSat);
            this.layoutControl2.Controls.Add(this.mapOSM);
            this.layoutControl2.Controls.Add(this.mapMobilepark);
            this.layoutControl2.Controls.Add(this.map2gis);
            this.layoutControl2.Controls.Add(this.mapYandex);
            this.layoutControl2.Controls.Add(this.mapGoogle);
            this.layoutControl2.Controls.Add(this.chkWebRequest);
            this.layoutControl2.Controls.Add(this.spinTimeZone);
            this.layoutControl2.Controls.Add(this.chkReverseListen);
            this.layoutControl2.Controls.Add(this.chkListen);
            this.layoutControl2.Controls.Add(this.chkReverseSpeak);
            this.layoutControl2.Controls.Add(this.chkSpeak);
            this.layoutControl2.Controls.Add(this.txtPrefixMT);
            this.layoutControl2.Controls.Add(this.txtPrefixListen);
            this.layoutControl2.Controls.Add(this.txtPrefixCall);
            this.layoutControl2.Controls.Add(this.btnMap);
            this.layoutControl2.Controls.Add(this.txtMEPassword);
            this.layoutControl2.Controls.Add(this.txtMELogin);
            this.layoutControl2.Controls.Add(this.txtFinishTime);
            this.layoutControl2.Controls.Add(this.txtTimeoutReply);
            this.layoutControl2.Controls.Add(this.txtTryLoginCount);
            this.layoutControl2.Controls.Add(this.txtIdleBlockedTime);
            this.layoutControl2.Controls.Add(this.chkIdleBlocked);
            this.layoutControl2.Controls.Add(this.chkIdleNotBlocked);
            this.layoutControl2.Controls.Add(this.txtMonitoringTime);
            this.layoutControl2.Controls.Add(this.txtArchiveStorageDay);
            this.layoutControl2.Controls.Add(this.chkArchiveStorageDelete);
            this.layoutControl2.Controls.Add(this.chkArchiveStorageNotDelete);
            this.layoutControl2.Controls.Add(this.txtLocationStorageDay);
            this.layoutControl2.Controls.Add(this.chkLocationStorageDelete);
            this.layoutControl2.Controls.Add(this.chkLocationStorageNotDelete);
            this.layoutControl2.Controls.Add(this.txtRouteStorageDay);
            this.layoutControl2.Controls.Add(this.chkRouteStorageDelete);
            this.layoutControl2.Controls.Add(this.chkRouteStorageNotDelete);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2694, 351, 459, 500);
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(619, 645);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtAutoplanningToken
            // 
            this.txtAutoplanningToken.Location = new System.Drawing.Point(211, 601);
            this.txtAutoplanningToken.MenuManager = this.barManager;
            this.txtAutoplanningToken.Name = "txtAutoplanningToken";
            this.txtAutoplanningToken.Size = new System.Drawing.Size(377, 20);
            this.txtAutoplanningToken.StyleController = this.layoutControl2;
            this.txtAutoplanningToken.TabIndex = 35;
            // 
            // spinSMSPeriod
            // 
            this.spinSMSPeriod.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSMSPeriod.Location = new System.Drawing.Point(498, 511);
            this.spinSMSPeriod.MenuManager = this.barManager;
            this.spinSMSPeriod.Name = "spinSMSPeriod";
            this.spinSMSPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinSMSPeriod.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.spinSMSPeriod.Size = new System.Drawing.Size(90, 20);
            this.spinSMSPeriod.StyleController = this.layoutControl2;
            this.spinSMSPeriod.TabIndex = 34;
            // 
            // txtSMSPassword
            // 
            this.txtSMSPassword.Location = new System.Drawing.Point(211, 535);
            this.txtSMSPassword.MenuManager = this.barManager;
            this.txtSMSPassword.Name = "txtSMSPassword";
            this.txtSMSPassword.Properties.PasswordChar = '*';
            this.txtSMSPassword.Size = new System.Drawing.Size(86, 20);
            this.txtSMSPassword.StyleController = this.layoutControl2;
            this.txtSMSPassword.TabIndex = 33;
            // 
            // txtSMSLogin
            // 
            this.txtSMSLogin.Location = new System.Drawing.Point(211, 511);
            this.txtSMSLogin.MenuManager = this.barManager;
            this.txtSMSLogin.Name = "txtSMSLogin";
            this.txtSMSLogin.Size = new System.Drawing.Size(86, 20);
            this.txtSMSLogin.StyleController = this.layoutControl2;
            this.txtSMSLogin.TabIndex = 32;
            // 
            // mapYandexSat
            // 
            this.mapYandexSat.Location = new System.Drawing.Point(303, 151);
            this.mapYandexSat.Name = "mapYandexSat";
            this.mapYandexSat.Properties.Caption = "Yandex спутник";
            this.mapYandexSat.Size = new System.Drawing.Size(285, 19);
            this.mapYandexSat.StyleController = this.layoutControl2;
            this.mapYandexSat.TabIndex = 11;
            this.mapYandexSat.TabStop = false;
            // 
            // mapGoogleSat
            // 
            this.mapGoogleSat.Location = new System.Drawing.Point(303, 128);
            this.mapGoogleSat.Name = "mapGoogleSat";
            this.mapGoogleSat.Properties.Caption = "Google спутник";
            this.mapGoogleSat.Size = new System.Drawing.Size(285, 19);
            this.mapGoogleSat.StyleController = this.layoutControl2;
            this.mapGoogleSat.TabIndex = 11;
            this.mapGoogleSat.TabStop = false;
            // 
            // mapOSM
            // 
            this.mapOSM.Location = new System.Drawing.Point(14, 220);
            this.mapOSM.Name = "mapOSM";
            this.mapOSM.Properties.Caption = "ОСМ";
            this.mapOSM.Size = new System.Drawing.Size(574, 19);
            this.mapOSM.StyleController = this.layoutControl2;
            this.mapOSM.TabIndex = 11;
            this.mapOSM.TabStop = false;
            // 
            // mapMobilepark
            // 
            this.mapMobilepark.Location = new System.Drawing.Point(14, 197);
            this.mapMobilepark.Name = "mapMobilepark";
            this.mapMobilepark.Properties.Caption = "MobilePark";
            this.mapMobilepark.Size = new System.Drawing.Size(574, 19);
            this.mapMobilepark.StyleController = this.layoutControl2;
            this.mapMobilepark.TabIndex = 11;
            this.mapMobilepark.TabStop = false;
            // 
            // map2gis
            // 
            this.map2gis.Location = new System.Drawing.Point(14, 174);
            this.map2gis.Name = "map2gis";
            this.map2gis.Properties.Caption = "2ГИС";
            this.map2gis.Size = new System.Drawing.Size(574, 19);
            this.map2gis.StyleController = this.layoutControl2;
            this.map2gis.TabIndex = 11;
            this.map2gis.TabStop = false;
            // 
            // mapYandex
            // 
            this.mapYandex.Location = new System.Drawing.Point(14, 151);
            this.mapYandex.Name = "mapYandex";
            this.mapYandex.Properties.Caption = "Yandex";
            this.mapYandex.Size = new System.Drawing.Size(285, 19);
            this.mapYandex.StyleController = this.layoutControl2;
            this.mapYandex.TabIndex = 11;
            this.mapYandex.TabStop = false;
            // 
            // mapGoogle
            // 
            this.mapGoogle.Location = new System.Drawing.Point(14, 128);
            this.mapGoogle.Name = "mapGoogle";
            this.mapGoogle.Properties.Caption = "Google";
            this.mapGoogle.Size = new System.Drawing.Size(285, 19);
            this.mapGoogle.StyleController = this.layoutControl2;
            this.mapGoogle.TabIndex = 10;
            this.mapGoogle.TabStop = false;
            // 
            // chkWebRequest
            // 
            this.chkWebRequest.EditValue = true;
            this.chkWebRequest.Location = new System.Drawing.Point(14, 446);
            this.chkWebRequest.Name = "chkWebRequest";
            this.chkWebRequest.Properties.Caption = "Разрешить заводить заявки через сайт";
            this.chkWebRequest.Size = new System.Drawing.Size(574, 19);
            this.chkWebRequest.StyleController = this.layoutControl2;
            this.chkWebRequest.TabIndex = 31;
            // 
            // spinTimeZone
            // 
            this.spinTimeZone.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTimeZone.Location = new System.Drawing.Point(497, 12);
            this.spinTimeZone.Name = "spinTimeZone";
            this.spinTimeZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTimeZone.Properties.IsFloatValue = false;
            this.spinTimeZone.Properties.Mask.EditMask = "N00";
            this.spinTimeZone.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinTimeZone.Properties.MinValue = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
            this.spinTimeZone.Size = new System.Drawing.Size(91, 20);
            this.spinTimeZone.StyleController = this.layoutControl2;
            this.spinTimeZone.TabIndex = 30;
            // 
            // chkReverseListen
            // 
            this.chkReverseListen.EditValue = true;
            this.chkReverseListen.Location = new System.Drawing.Point(301, 357);
            this.chkReverseListen.Name = "chkReverseListen";
            this.chkReverseListen.Properties.Caption = "Кнопка обратного прослушивания";
            this.chkReverseListen.Size = new System.Drawing.Size(287, 19);
            this.chkReverseListen.StyleController = this.layoutControl2;
            this.chkReverseListen.TabIndex = 29;
            // 
            // chkListen
            // 
            this.chkListen.EditValue = true;
            this.chkListen.Location = new System.Drawing.Point(301, 308);
            this.chkListen.Name = "chkListen";
            this.chkListen.Properties.Caption = "Кнопка прослушивания";
            this.chkListen.Size = new System.Drawing.Size(287, 19);
            this.chkListen.StyleController = this.layoutControl2;
            this.chkListen.TabIndex = 28;
            // 
            // chkReverseSpeak
            // 
            this.chkReverseSpeak.EditValue = true;
            this.chkReverseSpeak.Location = new System.Drawing.Point(301, 331);
            this.chkReverseSpeak.Name = "chkReverseSpeak";
            this.chkReverseSpeak.Properties.Caption = "Кнопка обратного разговора";
            this.chkReverseSpeak.Size = new System.Drawing.Size(287, 19);
            this.chkReverseSpeak.StyleController = this.layoutControl2;
            this.chkReverseSpeak.TabIndex = 27;
            // 
            // chkSpeak
            // 
            this.chkSpeak.EditValue = true;
            this.chkSpeak.Location = new System.Drawing.Point(301, 285);
            this.chkSpeak.Name = "chkSpeak";
            this.chkSpeak.Properties.Caption = "Кнопка разговора";
            this.chkSpeak.Size = new System.Drawing.Size(287, 19);
            this.chkSpeak.StyleController = this.layoutControl2;
            this.chkSpeak.TabIndex = 26;
            // 
            // txtPrefixMT
            // 
            this.txtPrefixMT.Location = new System.Drawing.Point(211, 333);
            this.txtPrefixMT.Name = "txtPrefixMT";
            this.txtPrefixMT.Size = new System.Drawing.Size(86, 20);
            this.txtPrefixMT.StyleController = this.layoutControl2;
            this.txtPrefixMT.TabIndex = 25;
            // 
            // txtPrefixListen
            // 
            this.txtPrefixListen.Location = new System.Drawing.Point(211, 309);
            this.txtPrefixListen.Name = "txtPrefixListen";
            this.txtPrefixListen.Size = new System.Drawing.Size(86, 20);
            this.txtPrefixListen.StyleController = this.layoutControl2;
            this.txtPrefixListen.TabIndex = 24;
            // 
            // txtPrefixCall
            // 
            this.txtPrefixCall.Location = new System.Drawing.Point(211, 285);
            this.txtPrefixCall.Name = "txtPrefixCall";
            this.txtPrefixCall.Size = new System.Drawing.Size(86, 20);
            this.txtPrefixCall.StyleController = this.layoutControl2;
            this.txtPrefixCall.TabIndex = 23;
            // 
            // btnMap
            // 
            this.btnMap.Location = new System.Drawing.Point(14, 102);
            this.btnMap.Name = "btnMap";
            this.btnMap.Size = new System.Drawing.Size(574, 22);
            this.btnMap.StyleController = this.layoutControl2;
            this.btnMap.TabIndex = 22;
            this.btnMap.Text = "Задать параметры карты по умолчанию";
            this.btnMap.Click += new System.EventHandler(this.btnMap_Click);
            // 
            // txtMEPassword
            // 
            this.txtMEPassword.Location = new System.Drawing.Point(211, 36);
            this.txtMEPassword.Name = "txtMEPassword";
            this.txtMEPassword.Properties.PasswordChar = '*';
            this.txtMEPassword.Size = new System.Drawing.Size(85, 20);
            this.txtMEPassword.StyleController = this.layoutControl2;
            this.txtMEPassword.TabIndex = 21;
            // 
            // txtMELogin
            // 
            this.txtMELogin.Location = new System.Drawing.Point(211, 12);
            this.txtMELogin.Name = "txtMELogin";
            this.txtMELogin.Size = new System.Drawing.Size(85, 20);
            this.txtMELogin.StyleController = this.layoutControl2;
            this.txtMELogin.TabIndex = 20;
            // 
            // txtFinishTime
            // 
            this.txtFinishTime.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtFinishTime.Location = new System.Drawing.Point(211, -186);
            this.txtFinishTime.Name = "txtFinishTime";
            this.txtFinishTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFinishTime.Properties.IsFloatValue = false;
            this.txtFinishTime.Properties.Mask.EditMask = "N00";
            this.txtFinishTime.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.txtFinishTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtFinishTime.Size = new System.Drawing.Size(86, 20);
            this.txtFinishTime.StyleController = this.layoutControl2;
            this.txtFinishTime.TabIndex = 19;
            // 
            // txtTimeoutReply
            // 
            this.txtTimeoutReply.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtTimeoutReply.Location = new System.Drawing.Point(211, -54);
            this.txtTimeoutReply.Name = "txtTimeoutReply";
            this.txtTimeoutReply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTimeoutReply.Properties.IsFloatValue = false;
            this.txtTimeoutReply.Properties.Mask.EditMask = "N00";
            this.txtTimeoutReply.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.txtTimeoutReply.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtTimeoutReply.Size = new System.Drawing.Size(86, 20);
            this.txtTimeoutReply.StyleController = this.layoutControl2;
            this.txtTimeoutReply.TabIndex = 18;
            // 
            // txtTryLoginCount
            // 
            this.txtTryLoginCount.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.txtTryLoginCount.Location = new System.Drawing.Point(211, 422);
            this.txtTryLoginCount.Name = "txtTryLoginCount";
            this.txtTryLoginCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTryLoginCount.Properties.IsFloatValue = false;
            this.txtTryLoginCount.Properties.Mask.EditMask = "N00";
            this.txtTryLoginCount.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.txtTryLoginCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtTryLoginCount.Size = new System.Drawing.Size(85, 20);
            this.txtTryLoginCount.StyleController = this.layoutControl2;
            this.txtTryLoginCount.TabIndex = 17;
            // 
            // txtIdleBlockedTime
            // 
            this.txtIdleBlockedTime.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtIdleBlockedTime.Location = new System.Drawing.Point(303, -120);
            this.txtIdleBlockedTime.Name = "txtIdleBlockedTime";
            this.txtIdleBlockedTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtIdleBlockedTime.Properties.IsFloatValue = false;
            this.txtIdleBlockedTime.Properties.Mask.EditMask = "N00";
            this.txtIdleBlockedTime.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.txtIdleBlockedTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtIdleBlockedTime.Size = new System.Drawing.Size(57, 20);
            this.txtIdleBlockedTime.StyleController = this.layoutControl2;
            this.txtIdleBlockedTime.TabIndex = 16;
            // 
            // chkIdleBlocked
            // 
            this.chkIdleBlocked.EditValue = true;
            this.chkIdleBlocked.Location = new System.Drawing.Point(147, -120);
            this.chkIdleBlocked.Name = "chkIdleBlocked";
            this.chkIdleBlocked.Properties.Caption = "Блокировать через";
            this.chkIdleBlocked.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkIdleBlocked.Properties.RadioGroupIndex = 3;
            this.chkIdleBlocked.Size = new System.Drawing.Size(152, 19);
            this.chkIdleBlocked.StyleController = this.layoutControl2;
            this.chkIdleBlocked.TabIndex = 15;
            this.chkIdleBlocked.CheckedChanged += new System.EventHandler(this.chkIdleBlocked_CheckedChanged);
            // 
            // chkIdleNotBlocked
            // 
            this.chkIdleNotBlocked.Location = new System.Drawing.Point(14, -120);
            this.chkIdleNotBlocked.Name = "chkIdleNotBlocked";
            this.chkIdleNotBlocked.Properties.Caption = "Не блокировать";
            this.chkIdleNotBlocked.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkIdleNotBlocked.Properties.RadioGroupIndex = 3;
            this.chkIdleNotBlocked.Size = new System.Drawing.Size(129, 19);
            this.chkIdleNotBlocked.StyleController = this.layoutControl2;
            this.chkIdleNotBlocked.TabIndex = 14;
            this.chkIdleNotBlocked.TabStop = false;
            // 
            // txtMonitoringTime
            // 
            this.txtMonitoringTime.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtMonitoringTime.Location = new System.Drawing.Point(211, -210);
            this.txtMonitoringTime.Name = "txtMonitoringTime";
            this.txtMonitoringTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMonitoringTime.Properties.IsFloatValue = false;
            this.txtMonitoringTime.Properties.Mask.EditMask = "N00";
            this.txtMonitoringTime.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.txtMonitoringTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtMonitoringTime.Size = new System.Drawing.Size(86, 20);
            this.txtMonitoringTime.StyleController = this.layoutControl2;
            this.txtMonitoringTime.TabIndex = 13;
            // 
            // txtArchiveStorageDay
            // 
            this.txtArchiveStorageDay.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txtArchiveStorageDay.Location = new System.Drawing.Point(303, -276);
            this.txtArchiveStorageDay.Name = "txtArchiveStorageDay";
            this.txtArchiveStorageDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtArchiveStorageDay.Properties.IsFloatValue = false;
            this.txtArchiveStorageDay.Properties.Mask.EditMask = "N00";
            this.txtArchiveStorageDay.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.txtArchiveStorageDay.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtArchiveStorageDay.Size = new System.Drawing.Size(57, 20);
            this.txtArchiveStorageDay.StyleController = this.layoutControl2;
            this.txtArchiveStorageDay.TabIndex = 12;
            // 
            // chkArchiveStorageDelete
            // 
            this.chkArchiveStorageDelete.EditValue = true;
            this.chkArchiveStorageDelete.Location = new System.Drawing.Point(147, -276);
            this.chkArchiveStorageDelete.Name = "chkArchiveStorageDelete";
            this.chkArchiveStorageDelete.Properties.Caption = "Удалять через";
            this.chkArchiveStorageDelete.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkArchiveStorageDelete.Properties.RadioGroupIndex = 2;
            this.chkArchiveStorageDelete.Size = new System.Drawing.Size(152, 19);
            this.chkArchiveStorageDelete.StyleController = this.layoutControl2;
            this.chkArchiveStorageDelete.TabIndex = 11;
            this.chkArchiveStorageDelete.CheckedChanged += new System.EventHandler(this.chkArchiveStorageDelete_CheckedChanged);
            // 
            // chkArchiveStorageNotDelete
            // 
            this.chkArchiveStorageNotDelete.Location = new System.Drawing.Point(14, -276);
            this.chkArchiveStorageNotDelete.Name = "chkArchiveStorageNotDelete";
            this.chkArchiveStorageNotDelete.Properties.Caption = "Не удалять";
            this.chkArchiveStorageNotDelete.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkArchiveStorageNotDelete.Properties.RadioGroupIndex = 2;
            this.chkArchiveStorageNotDelete.Size = new System.Drawing.Size(129, 19);
            this.chkArchiveStorageNotDelete.StyleController = this.layoutControl2;
            this.chkArchiveStorageNotDelete.TabIndex = 11;
            this.chkArchiveStorageNotDelete.TabStop = false;
            // 
            // txtLocationStorageDay
            // 
            this.txtLocationStorageDay.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txtLocationStorageDay.Location = new System.Drawing.Point(303, -342);
            this.txtLocationStorageDay.Name = "txtLocationStorageDay";
            this.txtLocationStorageDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLocationStorageDay.Properties.IsFloatValue = false;
            this.txtLocationStorageDay.Properties.Mask.EditMask = "N00";
            this.txtLocationStorageDay.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.txtLocationStorageDay.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtLocationStorageDay.Size = new System.Drawing.Size(57, 20);
            this.txtLocationStorageDay.StyleController = this.layoutControl2;
            this.txtLocationStorageDay.TabIndex = 10;
            // 
            // chkLocationStorageDelete
            // 
            this.chkLocationStorageDelete.EditValue = true;
            this.chkLocationStorageDelete.Location = new System.Drawing.Point(147, -342);
            this.chkLocationStorageDelete.Name = "chkLocationStorageDelete";
            this.chkLocationStorageDelete.Properties.Caption = "Удалять через";
            this.chkLocationStorageDelete.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkLocationStorageDelete.Properties.RadioGroupIndex = 1;
            this.chkLocationStorageDelete.Size = new System.Drawing.Size(152, 19);
            this.chkLocationStorageDelete.StyleController = this.layoutControl2;
            this.chkLocationStorageDelete.TabIndex = 10;
            this.chkLocationStorageDelete.CheckedChanged += new System.EventHandler(this.chkLocationStorageDelete_CheckedChanged);
            // 
            // chkLocationStorageNotDelete
            // 
            this.chkLocationStorageNotDelete.Location = new System.Drawing.Point(14, -342);
            this.chkLocationStorageNotDelete.Name = "chkLocationStorageNotDelete";
            this.chkLocationStorageNotDelete.Properties.Caption = "Не удалять";
            this.chkLocationStorageNotDelete.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkLocationStorageNotDelete.Properties.RadioGroupIndex = 1;
            this.chkLocationStorageNotDelete.Size = new System.Drawing.Size(129, 19);
            this.chkLocationStorageNotDelete.StyleController = this.layoutControl2;
            this.chkLocationStorageNotDelete.TabIndex = 7;
            this.chkLocationStorageNotDelete.TabStop = false;
            // 
            // txtRouteStorageDay
            // 
            this.txtRouteStorageDay.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txtRouteStorageDay.Location = new System.Drawing.Point(303, -408);
            this.txtRouteStorageDay.Name = "txtRouteStorageDay";
            this.txtRouteStorageDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRouteStorageDay.Properties.IsFloatValue = false;
            this.txtRouteStorageDay.Properties.Mask.EditMask = "N00";
            this.txtRouteStorageDay.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.txtRouteStorageDay.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtRouteStorageDay.Size = new System.Drawing.Size(57, 20);
            this.txtRouteStorageDay.StyleController = this.layoutControl2;
            this.txtRouteStorageDay.TabIndex = 6;
            // 
            // chkRouteStorageDelete
            // 
            this.chkRouteStorageDelete.EditValue = true;
            this.chkRouteStorageDelete.Location = new System.Drawing.Point(147, -408);
            this.chkRouteStorageDelete.Name = "chkRouteStorageDelete";
            this.chkRouteStorageDelete.Properties.Caption = "Удалять через";
            this.chkRouteStorageDelete.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkRouteStorageDelete.Properties.RadioGroupIndex = 0;
            this.chkRouteStorageDelete.Size = new System.Drawing.Size(152, 19);
            this.chkRouteStorageDelete.StyleController = this.layoutControl2;
            this.chkRouteStorageDelete.TabIndex = 5;
            this.chkRouteStorageDelete.CheckedChanged += new System.EventHandler(this.chkRouteStorageDelete_CheckedChanged);
            // 
            // chkRouteStorageNotDelete
            // 
            this.chkRouteStorageNotDelete.Location = new System.Drawing.Point(14, -408);
            this.chkRouteStorageNotDelete.Name = "chkRouteStorageNotDelete";
            this.chkRouteStorageNotDelete.Properties.Caption = "Не удалять";
            this.chkRouteStorageNotDelete.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkRouteStorageNotDelete.Properties.RadioGroupIndex = 0;
            this.chkRouteStorageNotDelete.Size = new System.Drawing.Size(129, 19);
            this.chkRouteStorageNotDelete.StyleController = this.layoutControl2;
            this.chkRouteStorageNotDelete.TabIndex = 4;
            this.chkRouteStorageNotDelete.TabStop = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup7,
            this.layoutControlGroup8,
            this.layoutControlGroup2,
            this.layoutControlGroup10,
            this.layoutControlGroup11,
            this.layoutControlGroup12,
            this.emptySpaceItem1,
            this.layoutControlGroup13,
            this.layoutControlGroup9,
            this.layoutControlGroup14});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(602, 1085);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "Время хранения завершенных маршрутов";
            this.layoutControlGroup4.ExpandButtonVisible = true;
            this.layoutControlGroup4.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.simpleLabelItem5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup2";
            this.layoutControlGroup4.Size = new System.Drawing.Size(602, 66);
            this.layoutControlGroup4.Text = "Время хранения завершенных маршрутов и заявок";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtRouteStorageDay;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(289, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chkRouteStorageDelete;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(133, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(156, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chkRouteStorageNotDelete;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem1";
            this.layoutControlItem4.Size = new System.Drawing.Size(133, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.CustomizationFormText = "дней";
            this.simpleLabelItem5.Location = new System.Drawing.Point(350, 0);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(228, 24);
            this.simpleLabelItem5.Text = "дней";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup5.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup5.CustomizationFormText = "Время хранения локаций";
            this.layoutControlGroup5.ExpandButtonVisible = true;
            this.layoutControlGroup5.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.simpleLabelItem4});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 66);
            this.layoutControlGroup5.Name = "layoutControlGroup3";
            this.layoutControlGroup5.Size = new System.Drawing.Size(602, 66);
            this.layoutControlGroup5.Text = "Время хранения локаций";
            this.layoutControlGroup5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkLocationStorageNotDelete;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem4";
            this.layoutControlItem5.Size = new System.Drawing.Size(133, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chkLocationStorageDelete;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem6.Location = new System.Drawing.Point(133, 0);
            this.layoutControlItem6.Name = "layoutControlItem5";
            this.layoutControlItem6.Size = new System.Drawing.Size(156, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtLocationStorageDay;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem7.Location = new System.Drawing.Point(289, 0);
            this.layoutControlItem7.Name = "layoutControlItem6";
            this.layoutControlItem7.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.CustomizationFormText = "дней";
            this.simpleLabelItem4.Location = new System.Drawing.Point(350, 0);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(228, 24);
            this.simpleLabelItem4.Text = "дней";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup6.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup6.CustomizationFormText = "Время хранения сущностей в корзине";
            this.layoutControlGroup6.ExpandButtonVisible = true;
            this.layoutControlGroup6.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.simpleLabelItem3});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 132);
            this.layoutControlGroup6.Name = "layoutControlGroup4";
            this.layoutControlGroup6.Size = new System.Drawing.Size(602, 66);
            this.layoutControlGroup6.Text = "Время хранения сущностей в корзине";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chkArchiveStorageNotDelete;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(85, 23);
            this.layoutControlItem8.Name = "layoutControlItem7";
            this.layoutControlItem8.Size = new System.Drawing.Size(133, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.chkArchiveStorageDelete;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem9.Location = new System.Drawing.Point(133, 0);
            this.layoutControlItem9.Name = "layoutControlItem8";
            this.layoutControlItem9.Size = new System.Drawing.Size(156, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtArchiveStorageDay;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem10.Location = new System.Drawing.Point(289, 0);
            this.layoutControlItem10.Name = "layoutControlItem9";
            this.layoutControlItem10.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.CustomizationFormText = "дней";
            this.simpleLabelItem3.Location = new System.Drawing.Point(350, 0);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(228, 24);
            this.simpleLabelItem3.Text = "дней";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup7.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup7.CustomizationFormText = "Время подачи маршрута в мониторинг";
            this.layoutControlGroup7.ExpandButtonVisible = true;
            this.layoutControlGroup7.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.simpleLabelItem2,
            this.layoutControlItem17,
            this.simpleLabelItem7});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 198);
            this.layoutControlGroup7.Name = "layoutControlGroup5";
            this.layoutControlGroup7.Size = new System.Drawing.Size(602, 90);
            this.layoutControlGroup7.Text = "Время передачи маршрута";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtMonitoringTime;
            this.layoutControlItem11.CustomizationFormText = "За";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem10";
            this.layoutControlItem11.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem11.Text = "В мониторинг за";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(193, 13);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.CustomizationFormText = "минут";
            this.simpleLabelItem2.Location = new System.Drawing.Point(287, 0);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(291, 24);
            this.simpleLabelItem2.Text = "мин. до старта";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtFinishTime;
            this.layoutControlItem17.CustomizationFormText = "Из мониторинга через";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem17.Text = "Из мониторинга через";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(193, 13);
            // 
            // simpleLabelItem7
            // 
            this.simpleLabelItem7.AllowHotTrack = false;
            this.simpleLabelItem7.CustomizationFormText = "мин. после финиша";
            this.simpleLabelItem7.Location = new System.Drawing.Point(287, 24);
            this.simpleLabelItem7.Name = "simpleLabelItem7";
            this.simpleLabelItem7.Size = new System.Drawing.Size(291, 24);
            this.simpleLabelItem7.Text = "мин. после финиша";
            this.simpleLabelItem7.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup8.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup8.CustomizationFormText = "Время блокирования системы при отсутствий действий пользователя";
            this.layoutControlGroup8.ExpandButtonVisible = true;
            this.layoutControlGroup8.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.simpleLabelItem1});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 288);
            this.layoutControlGroup8.Name = "layoutControlGroup6";
            this.layoutControlGroup8.Size = new System.Drawing.Size(602, 66);
            this.layoutControlGroup8.Text = "Время блокирования системы при отсутствии действий пользователя";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.chkIdleNotBlocked;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem11";
            this.layoutControlItem12.Size = new System.Drawing.Size(133, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.chkIdleBlocked;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem13.Location = new System.Drawing.Point(133, 0);
            this.layoutControlItem13.Name = "layoutControlItem12";
            this.layoutControlItem13.Size = new System.Drawing.Size(156, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtIdleBlockedTime;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem14.Location = new System.Drawing.Point(289, 0);
            this.layoutControlItem14.Name = "layoutControlItem13";
            this.layoutControlItem14.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "мин.";
            this.simpleLabelItem1.Location = new System.Drawing.Point(350, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(228, 24);
            this.simpleLabelItem1.Text = "минут";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "Время повторной отправки команды на БК";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.simpleLabelItem6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 354);
            this.layoutControlGroup2.Name = "item0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(602, 66);
            this.layoutControlGroup2.Text = "Время повторной отправки команды на БК";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtTimeoutReply;
            this.layoutControlItem16.CustomizationFormText = "Через";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem16.Text = "Через";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(193, 13);
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.CustomizationFormText = "мин.";
            this.simpleLabelItem6.Location = new System.Drawing.Point(287, 0);
            this.simpleLabelItem6.Name = "simpleLabelItem6";
            this.simpleLabelItem6.Size = new System.Drawing.Size(291, 24);
            this.simpleLabelItem6.Text = "мин.";
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup10.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup10.CustomizationFormText = "Мобильные сотрудники";
            this.layoutControlGroup10.ExpandButtonVisible = true;
            this.layoutControlGroup10.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem28,
            this.emptySpaceItem5});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 420);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(602, 90);
            this.layoutControlGroup10.Text = "Мобильные сотрудники";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtMELogin;
            this.layoutControlItem18.CustomizationFormText = "Пользователь";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(286, 24);
            this.layoutControlItem18.Text = "Пользователь";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtMEPassword;
            this.layoutControlItem19.CustomizationFormText = "Пароль";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(286, 24);
            this.layoutControlItem19.Text = "Пароль";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.spinTimeZone;
            this.layoutControlItem28.CustomizationFormText = "Часовой пояс";
            this.layoutControlItem28.Location = new System.Drawing.Point(286, 0);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Часовой пояс";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(193, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(286, 24);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(292, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlGroup11.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup11.CustomizationFormText = "Телефония";
            this.layoutControlGroup11.ExpandButtonVisible = true;
            this.layoutControlGroup11.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem27,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem26,
            this.layoutControlItem25,
            this.emptySpaceItem4});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 693);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(602, 137);
            this.layoutControlGroup11.Text = "Телефония";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtPrefixCall;
            this.layoutControlItem21.CustomizationFormText = "Префикс разговора";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem21.Text = "Префикс разговора";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtPrefixListen;
            this.layoutControlItem22.CustomizationFormText = "Префикс прослушки";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem22.Text = "Префикс прослушивания";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.chkReverseListen;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(287, 72);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(291, 23);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtPrefixMT;
            this.layoutControlItem23.CustomizationFormText = "Префикс для БК";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem23.Text = "Префикс для БК";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.chkSpeak;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(287, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(291, 23);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.chkListen;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(287, 23);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(291, 23);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.chkReverseSpeak;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(287, 46);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(291, 26);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(287, 23);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup12.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup12.CustomizationFormText = "Параметры карты";
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 510);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(602, 183);
            this.layoutControlGroup12.Text = "Параметры карты";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnMap;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(578, 26);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.mapGoogle;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.mapYandex;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.map2gis;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(578, 23);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.mapMobilepark;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(578, 23);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.mapOSM;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(578, 23);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.mapGoogleSat;
            this.layoutControlItem35.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItem35.Location = new System.Drawing.Point(289, 26);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.mapYandexSat;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(289, 49);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 1075);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(602, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlGroup13.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup13.CustomizationFormText = "Безопасность";
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29,
            this.layoutControlItem15,
            this.emptySpaceItem2});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 830);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(602, 89);
            this.layoutControlGroup13.Text = "Безопасность";
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.chkWebRequest;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(578, 23);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtTryLoginCount;
            this.layoutControlItem15.CustomizationFormText = "Попыток";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem14";
            this.layoutControlItem15.Size = new System.Drawing.Size(286, 24);
            this.layoutControlItem15.Text = "Количество попыток входа в систему";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(193, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(286, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(292, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup9.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup9.CustomizationFormText = "Коммуникатор";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem39,
            this.layoutControlItem38,
            this.emptySpaceItem6});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 919);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(602, 90);
            this.layoutControlGroup9.Text = "Коммуникатор";
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.txtSMSLogin;
            this.layoutControlItem37.CustomizationFormText = "Пользователь";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem37.Text = "Пользователь";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.spinSMSPeriod;
            this.layoutControlItem39.CustomizationFormText = "Макс. период доставки смс (ч)";
            this.layoutControlItem39.Location = new System.Drawing.Point(287, 0);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(54, 24);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(291, 24);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "Макс. период доставки смс (ч)";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.txtSMSPassword;
            this.layoutControlItem38.CustomizationFormText = "Пароль";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem38.Text = "Пароль";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(193, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(287, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(291, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.CustomizationFormText = "Автопланировщик";
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem40});
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 1009);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(602, 66);
            this.layoutControlGroup14.Text = "Автопланировщик";
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.txtAutoplanningToken;
            this.layoutControlItem40.CustomizationFormText = "Токен";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(578, 24);
            this.layoutControlItem40.Text = "Токен";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(193, 13);
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.historyView1);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Size = new System.Drawing.Size(833, 322);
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
            this.historyView1.Size = new System.Drawing.Size(833, 322);
            this.historyView1.TabIndex = 0;
            this.historyView1.Title = null;
            // 
            // AccountEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanDelete = true;
            this.Name = "AccountEdit";
            this.Size = new System.Drawing.Size(625, 742);
            this.Title = "Редактирование компании";
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).EndInit();
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSetting)).EndInit();
            this.tabSetting.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJurName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsecondName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoplanningToken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSMSPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapYandexSat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapGoogleSat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapOSM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapMobilepark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.map2gis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapYandex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapGoogle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebRequest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReverseListen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkListen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReverseSpeak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpeak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefixMT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefixListen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefixCall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMEPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMELogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinishTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeoutReply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTryLoginCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdleBlockedTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIdleBlocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIdleNotBlocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonitoringTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArchiveStorageDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArchiveStorageDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArchiveStorageNotDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationStorageDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocationStorageDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocationStorageNotDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRouteStorageDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRouteStorageDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRouteStorageNotDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            this.tabHistory.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

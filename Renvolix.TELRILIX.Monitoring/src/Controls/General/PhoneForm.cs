/*
 * A small always-on-top window that follows the shared telephony API: it shows the caller's number
 * and any matching vehicle or object, enables the answer and hang-up buttons to suit the line
 * state, and records each call in the cache log. Incoming calls and outgoing rings look the number
 * up in the cached transport devices and then in the geo objects. Only a match opens a log entry.
 * A connected call with no entry yet opens one as external or internal speech. The Guid of that
 * entry is kept until the line is busy or free, when the entry is updated with the result or the
 * call duration.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core.TAPI;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Core;
using System.Threading;

namespace Renvolix.TELRILIX.Monitoring.Controls.General
{
    using Route = Renvolix.Monitoring.Core.b2b.Route;
    using Transport = Renvolix.Monitoring.Core.b2b.Transport;
    using TransportDevice = Renvolix.Monitoring.Core.b2b.TransportDevice;

    /// <summary>
    /// The form hides instead of closing when the user closes it, so one instance keeps its event
    /// subscriptions for the life of the program.
    /// </summary>
    public class PhoneForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton m_btnUp;
        private DevExpress.XtraEditors.SimpleButton m_btnDown;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        /// <summary>
        /// Ticks every 1000 ms while a connection is up and redraws the elapsed time in the title.
        /// </summary>
        private System.Windows.Forms.Timer LineTimer;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set when the connection is established; the tick handler and the Free case measure the
        /// elapsed time from it.
        /// </summary>
        private DateTime TimeStart;
        /// <summary>
        /// Id of the open log entry for the current call; Guid.Empty means no entry is open, so
        /// nothing is updated and a new one may be created.
        /// </summary>
        private System.Guid logId;

        public PhoneForm()
        {
            InitializeComponent();

            // Регистрируем методы для событий от API телефонии
            if (Program.PhoneApi != null)
            {
                // Subscriptions are made only when the API exists; without it the form never
                // changes by itself.
                Program.PhoneApi.OutcommingCall += PhoneApi_OutcommingCall;
                Program.PhoneApi.IncommingCall += PhoneApi_IncommingCall;
                Program.PhoneApi.TapiEvent += PhoneApi_TapiEvent;
            }

            // The designer leaves placeholder texts in the labels, so they are blanked before the
            // form is first shown.
            lblInfo.Text = string.Empty;
            lblName.Text = string.Empty;
            lblPhone.Text = string.Empty;
        }

        #region Обработка событий телефонии

        private void PhoneApi_TapiEvent(TapiEventArgs e)
        {
            // [TapiEvent.Busy] Линия занята
            // [TapiEvent.Esstablish] Соединение
            // [TapiEvent.Finish] Конец соединения
            // [TapiEvent.Free] Линия свободна
            // [TapiEvent.Hold] Трубка поднята
            // [TapiEvent.Ring] Исходящий вызов
            switch (e.Event)
            {
                case TapiEvent.Esstablish:
                    // Соединение установлено
                    TimeStart = DateTime.Now;
                    LineTimer.Enabled = true;
                    Text = "Голосовая связь";
                    m_btnUp.Enabled = false;
                    m_btnDown.Enabled = true;

                    // An entry already opened by an incoming call or a matched ring is kept; only
                    // a call with none yet is logged here, with no ids and as not incoming.
                    if (logId == System.Guid.Empty)
                    {
                        //установлено соединения внешняя речь
                        RegisterCall(e, false, null, null, null, null);
                    }
                    break;
                case TapiEvent.Finish:
                    LineTimer.Enabled = false;
                    Text = "Связь окончена";
                    lblInfo.Text = "";
                    lblName.Text = "";
                    lblPhone.Text = "";
                    break;
                // The busy result closes the open log entry at once, so the later Free event finds
                // logId empty and writes no duration over it.
                case TapiEvent.Busy:
                    if (logId != System.Guid.Empty)
                    {
                        Singleton<Cache>.Instance.UpdateLog(logId, lblPhone.Text + " занято", DateTime.UtcNow);
                        logId = System.Guid.Empty;
                    }
                    LineTimer.Enabled = false;
                    Text = "Зянято";
                    m_btnUp.Enabled = false;
                    m_btnDown.Enabled = true;

                    //подождать секунды четыре,
                    Thread.Sleep(4000);

                    //и разъединить
                    m_btnDown_Click(null, null);
                    break;
                case TapiEvent.Free:
                    // The duration is written only while the timer runs, that is after Esstablish
                    // and before Finish or Hold have stopped it. Elapsed ticks become a DateTime
                    // whose time of day is printed, e.g. 75 s gives "00:01:15"; the value wraps
                    // every 24 hours.
                    if (LineTimer.Enabled && logId != System.Guid.Empty)
                    {
                        Singleton<Cache>.Instance.UpdateLog(logId, lblPhone.Text + " (" + new System.DateTime(System.DateTime.Now.Subtract(TimeStart).Ticks).ToString("HH:mm:ss") + ")", DateTime.UtcNow);
                    }
                    logId = System.Guid.Empty;
                    LineTimer.Enabled = false;
                    Text = "Линия свободна";
                    lblInfo.Text = "";
                    lblName.Text = "";
                    lblPhone.Text = "";
                    m_btnUp.Enabled = false;
                    m_btnDown.Enabled = false;
                    this.Visible = false;
                    break;
                case TapiEvent.Hold:
                    LineTimer.Enabled = false;
                    Text = "Трубка поднята";
                    lblInfo.Text = "";
                    lblName.Text = "";
                    lblPhone.Text = "";
                    m_btnUp.Enabled = false;
                    m_btnDown.Enabled = false;
                    break;
                case TapiEvent.Ring:
                    // Compared before the label is overwritten, so repeated rings to the same
                    // number do not search again or open a second log entry.
                    bool phoneChanged = lblPhone.Text != e.Phone;
                    this.Visible = true;
                    LineTimer.Enabled = false;
                    Text = "Исходящий вызов";
                    lblPhone.Text = e.Phone;
                    lblInfo.Text = string.Empty;
                    lblName.Text = string.Empty;
                    m_btnUp.Enabled = false;
                    m_btnDown.Enabled = true;
                    if (phoneChanged)
                        FindInfo(e, false);
                    break;
            }
        }

        // Отрезание нецифровых символов
        private string Normalize(string phone)
        {
            // A null number becomes empty. Only the listed separators are removed, so "+7 (912)
            // 345-67-89" becomes "+79123456789" with the plus sign kept.
            if (phone == null)
                return string.Empty;
            phone = phone.Replace(" ", "");
            phone = phone.Replace("(", "");
            phone = phone.Replace(")", "");
            phone = phone.Replace("-", "");
            phone = phone.Replace(",", "");
            phone = phone.Replace(";", "");
            phone = phone.Trim();
            return phone;
        }

        // Поиск инфы по входящему вызову
        private void FindInfo(TapiEventArgs e, bool incomming)
        {
            // The search stops at the first match. Transport devices are tried before geo objects,
            // and the ids stay null when a link is missing.
            bool found = false;
            Guid? transportDeviceId = null;
            Guid? driverId = null;
            Guid? transportId = null;
            Guid? routeId = null;
            foreach (TransportDevice transportDevice in Singleton<Cache>.Instance.GetTransportDevices())
            {
                // Matching is by suffix, so a stored "9123456789" matches a caller "89123456789".
                // Empty addresses are skipped because every string ends with an empty one.
                if (!string.IsNullOrEmpty(Normalize(transportDevice.Address)) && Normalize(e.Phone).EndsWith(Normalize(transportDevice.Address)))
                {
                    transportDeviceId = transportDevice.Id;
                    if (transportDevice.TransportId != null)
                    {
                        Transport transport = Singleton<Cache>.Instance.GetTransports(true).GetByKey(transportDevice.TransportId.Value);

                        if (transport != null)
                        {
                            transportId = transport.Id;
                            driverId = transport.DriverId;
                            lblName.Text = transport.Number + " (" + transport.Code + ")";

                            if (transport.RouteId.HasValue)
                            {
                                // The route's driver replaces the transport's driver when the
                                // transport has a route found among the monitored routes.
                                Route route = ((CoreBindingList<Route>)Singleton<Cache>.Instance.GetRoutesInMonitoring()).GetByKey(transport.RouteId.Value);
                                if (route != null)
                                {
                                    routeId = route.Id;
                                    driverId = route.DriverId;
                                    lblInfo.Text = route.Code;
                                }
                            }
                        }
                    }
                    found = true;
                    break;
                }
            }

            if (!found)
                foreach (GeoObject geoObject in Singleton<Cache>.Instance.GetObjects())
                {
                    // ContactPhone holds numbers split by '|'. Only the first three are checked,
                    // and empty ones are skipped.
                    string[] av1 = geoObject.ContactPhone == null ? new string[0] : geoObject.ContactPhone.Split('|');
                    if ((av1.Length > 0 && !string.IsNullOrEmpty(Normalize(av1[0])) && Normalize(e.Phone).EndsWith(Normalize(av1[0]))) ||
                         (av1.Length > 1 && !string.IsNullOrEmpty(Normalize(av1[1])) && Normalize(e.Phone).EndsWith(Normalize(av1[1]))) ||
                         (av1.Length > 2 && !string.IsNullOrEmpty(Normalize(av1[2])) && Normalize(e.Phone).EndsWith(Normalize(av1[2]))))
                    {
                        lblName.Text = geoObject.Code + " (" + geoObject.Name + ")";
                        found = true;
                        break;
                    }
                }

            // Numbers that match nothing are shown but not logged.
            if (found)
                RegisterCall(e, incomming, transportDeviceId, driverId, transportId, routeId);
        }

        // Регистрация вызова
        private void RegisterCall(TapiEventArgs e, bool incomming, Guid? transportDeviceId, Guid? driverId, Guid? transportId, Guid? routeId)
        {
            // Incoming calls are always logged as IncomingCall. For other calls, e.Listen picks
            // internal rather than external speech. The returned id becomes the open entry.
            if (incomming)
                logId = Singleton<Cache>.Instance.SetLog(LogType.IncomingCall, routeId, driverId, transportId, transportDeviceId, e.Phone);
            else
                if (e.Listen)
                logId = Singleton<Cache>.Instance.SetLog(LogType.InternalSpeechEstablish, routeId, driverId, transportId, transportDeviceId, e.Phone);
            else
                logId = Singleton<Cache>.Instance.SetLog(LogType.ExternalSpeechEstablish, routeId, driverId, transportId, transportDeviceId, e.Phone);
        }

        // Входящий вызов
        private void PhoneApi_IncommingCall(TapiEventArgs e)
        {
            // Only answering is allowed until the call is picked up; the lookup may fill the name
            // and info labels and open the log entry.
            this.Visible = true;
            Text = "Входящий вызов";
            lblPhone.Text = e.Phone;
            lblInfo.Text = string.Empty;
            lblName.Text = string.Empty;
            m_btnUp.Enabled = true;
            m_btnDown.Enabled = false;
            FindInfo(e, true);
        }

        // Исходящий вызов
        private void PhoneApi_OutcommingCall(TapiEventArgs e)
        {
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        private void PhoneForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for other reasons, such as application shutdown, go through; a user close
            // only hides the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Visible = false;
            }
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            this.Text = "Голосовая связь (" + new System.DateTime(System.DateTime.Now.Subtract(TimeStart).Ticks).ToString("HH:mm:ss") + ")";
        }

        private void m_btnUp_Click(object sender, System.EventArgs e)
        {
            // Unlike the constructor, these handlers do not check Program.PhoneApi for null.
            Program.PhoneApi.Answer();
        }

        private void m_btnDown_Click(object sender, System.EventArgs e)
        {
            Program.PhoneApi.Hangup();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns LineTimer, so disposing it also stops and frees the timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Two 50-pixel buttons are anchored top-right, with the three labels to their left. The
        /// window has a fixed border, is centred and always on top, and wires the timer, button and
        /// closing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoneForm));
            this.m_btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.LineTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // m_btnDown
            // 
            this.m_btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDown.Image = Properties.Resources.положить_трубку;
            this.m_btnDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.m_btnDown.Location = new System.Drawing.Point(281, 59);
            this.m_btnDown.Name = "m_btnDown";
            this.m_btnDown.Size = new System.Drawing.Size(50, 50);
            this.m_btnDown.TabIndex = 1;
            this.m_btnDown.ToolTip = "Положить трубку";
            this.m_btnDown.Click += new System.EventHandler(this.m_btnDown_Click);
            // 
            // m_btnUp
            // 
            this.m_btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnUp.Image = Properties.Resources.снять_трубку;
            this.m_btnUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.m_btnUp.Location = new System.Drawing.Point(281, 3);
            this.m_btnUp.Name = "m_btnUp";
            this.m_btnUp.Size = new System.Drawing.Size(50, 50);
            this.m_btnUp.TabIndex = 0;
            this.m_btnUp.ToolTip = "Поднять трубку";
            this.m_btnUp.Click += new System.EventHandler(this.m_btnUp_Click);
            // 
            // lblPhone
            // 
            this.lblPhone.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPhone.Appearance.Options.UseFont = true;
            this.lblPhone.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPhone.Location = new System.Drawing.Point(6, 3);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(271, 17);
            this.lblPhone.TabIndex = 2;
            this.lblPhone.Text = "labelControl1";
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.Appearance.Options.UseTextOptions = true;
            this.lblName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblName.Location = new System.Drawing.Point(6, 21);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(271, 34);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "labelControl2";
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblInfo.Appearance.Options.UseFont = true;
            this.lblInfo.Appearance.Options.UseTextOptions = true;
            this.lblInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInfo.Location = new System.Drawing.Point(6, 60);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(271, 34);
            this.lblInfo.TabIndex = 4;
            this.lblInfo.Text = "labelControl3";
            // 
            // LineTimer
            // 
            this.LineTimer.Interval = 1000;
            this.LineTimer.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PhoneForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 112);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.m_btnDown);
            this.Controls.Add(this.m_btnUp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PhoneForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Телефон";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PhoneForm_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

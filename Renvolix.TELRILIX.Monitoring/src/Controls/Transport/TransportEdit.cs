/*
 * Editor view for one transport entity. The constructor fills the lookup sources from Cache and
 * subscribes to enumeration changes. DataBind copies a b2b.Transport into the controls, keeps it
 * in currentItem, and reads the current motor hours and odometer from Cache. Save writes the
 * controls back into the entity, stores it through Cache, and then moves device links to the saved
 * id. ValidateData is meant to pass before Save. The correction buttons, the link button and Print
 * all read currentItem, so they depend on DataBind having run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer;
using b2b = Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    /// <summary>
    /// Редактирование Транспортного средства
    /// </summary>
    public partial class TransportEdit : ViewControl
    {
        /// <summary>
        /// Passes straight through to the map view inside the activity tab, so the setting takes
        /// effect only on that child control.
        /// </summary>
        public bool LoadAllItems
        {
            get { return this.transportActivity1.mapView1.LoadAllItems; }
            set { this.transportActivity1.mapView1.LoadAllItems = value; }
        }

        /// <summary>
        /// Set by DataBind and read by the button handlers and Print; it stays null until a
        /// Transport has been bound.
        /// </summary>
        private b2b.Transport currentItem;

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public TransportEdit()
        {
            InitializeComponent();
            // The remaining setup reads Cache and Program settings, so it runs only outside the
            // designer.
            if (DesignMode)
                return;

            this.entityTypeForPermission = b2b.EntityType.TRANSPORT;
            this.cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));

            this.repositoryItemImageComboBox1.Items.AddRange(Utils.GetEntityStatus(true));

            // Selecting index 0 gives Save a TransportType to cast even when no item has been
            // bound yet.
            this.cmbType.Properties.Items.AddRange(Utils.GetTransportType());
            this.cmbType.SelectedIndex = 0;

            this.bsEnumeration.DataSource = Cache.Instance.GetEnumeration(EntityType.TRANSPORT);
            // Keeps the Тип lookup current when enumerations change elsewhere; the handler
            // re-queries the TRANSPORT subset rather than editing the list in place.
            Cache.Instance.GetEnumerations().ListChanged += new ListChangedEventHandler(EnumerationListChanged);

            this.bsDriver.DataSource = Cache.Instance.GetDrivers();
            this.bsCategory.DataSource = Cache.Instance.GetCategories();
            this.FillGroupControl(this.cmbGroup);

            this.SetNullableControl(this.cmbDriver, false);
            // The browse action casts EditValue to Guid, finds that driver in Cache and opens its
            // editor in a non-modal dialog.
            this.SetBrowsableControl(this.cmbDriver, delegate (BaseEdit control)
            {
                b2b.Entity entity = Cache.Instance.GetDrivers().GetByKey((Guid)control.EditValue);
                new DialogForm(new Driver.DriverEdit(), entity).Show(Cache.AppInstance);
            });

            this.SetEnumerationControl(this.cmdEnumeration);

            this.SetNullableControl(this.cmbCategory, false);
            // Same pattern as the driver lookup, but opens the selected category in CategoryEdit.
            this.SetBrowsableControl(this.cmbCategory, delegate (BaseEdit control)
            {
                b2b.Entity entity = Cache.Instance.GetCategories().GetByKey((Guid)control.EditValue);
                new DialogForm(new Category.CategoryEdit(), entity).Show(Cache.AppInstance);
            });

            this.transportActivity1.mapView1.btnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.transportActivity1.mapView1.UpdateSlider();

            this.transportActivity1.LogCommand += TransportActivity1_LogCommand;

            this.tabWork.TabControl.SelectedTabPage = tabWork;



            this.SetNullableControl(this.cmdScheme, false);
            this.bsSchemes.DataSource = Cache.Instance.GetTranposrtSchemes();

            // At the 192 DPI setting the view is sized 1100x1200; every other setting gets
            // 800x700.
            switch (Properties.Settings.Default.SelectDPI)
            {
                case (int)SelectedDPI.dpi192:
                    {
                        this.Size = new Size(1100, 1200);
                        break;
                    }
                default:
                    {
                        this.Size = new Size(800, 700);
                        break;
                    }
            }

        
        }
        /// <summary>
        /// Фокус на объект.
        /// </summary>
        public override Control FocusControl
        {
            get { return this.txtNumber; }
        }

        /// <summary>
        /// Отображать вкладку DeviceList?
        /// </summary>
        public bool ShowDevices
        {
            get { return tabDevices.PageVisible; }
            set { tabDevices.PageVisible = value; }
        }

        /// <summary>
        /// Режим редактирования
        /// </summary>
        public override bool AllowEdit
        {
            get
            {
                return base.AllowEdit;
            }
            // The child controls are touched only once transportDeviceList1 exists. When editing
            // is turned off, every editor button on the category and driver lookups is disabled,
            // which also blocks their browse actions.
            set
            {
                base.AllowEdit = value;
                if (this.transportDeviceList1 != null)
                {
                    this.transportDeviceList1.AllowEdit = value;
                    this.btnCorrectOdometr.Enabled = value;
                    this.transportActivity1.AllowEdit = value;

                    if (!value)
                    {
                        foreach (EditorButton button in this.cmbCategory.Properties.Buttons)
                            button.Enabled = false;
                        foreach (EditorButton button in this.cmbDriver.Properties.Buttons)
                            button.Enabled = false;
                    }
                }
            }
        }

        private void EnumerationListChanged(object sender, ListChangedEventArgs e)
        {
            this.bsEnumeration.DataSource = Cache.Instance.GetEnumeration(EntityType.TRANSPORT);
        }

        /// <summary>
        /// Режим просмотра/редактирования
        /// </summary>
        public override bool EditMode
        {
            get
            {
                return base.EditMode;
            }
            // Whatever the value, hours, minutes and odometer stay read-only, so they can change
            // only through the correction dialogs.
            set
            {
                base.EditMode = value;
                this.transportDeviceList1.EditMode = value;
                this.txtHour.ReadOnly = true;
                this.txtMinute.ReadOnly = true;
                this.txtOdometr.ReadOnly = true;
            }
        }

        /// <summary>
        /// Заполнение полей данными объекта
        /// </summary>
        /// <param name="item">Объект(Transport)</param>
        public override void DataBind(b2b.Entity item)
        {
            // Entities that are not a Transport are ignored, leaving the controls unchanged.
            // Comment text is first collapsed to "\n" and then expanded to "\r\n": "a\r\nb"
            // becomes "a\nb" and then "a\r\nb", so existing CRLF pairs are not doubled to
            // "\r\r\n".
            if (DesignMode)
                return;

            this.currentItem = item as b2b.Transport;
            if (this.currentItem != null)
            {
                // Guid.Empty marks an item that has not been saved yet, and it gets the "create"
                // title.
                this.Title = this.currentItem.Id == Guid.Empty ? "Создать новое транспортное средство" : "Транспортное средство " + this.currentItem.Number;
                // The playback tab appears only when a camera is configured, meaning a non-empty
                // CameraIP and a positive CameraType.
                tabVideoNew.PageVisible = !string.IsNullOrEmpty(currentItem.CameraIP) && currentItem.CameraType > 0;
                if(currentItem.Id == Guid.Empty)
                    this.tabWork.TabControl.SelectedTabPage = tabMain;
                this.historyView1.SetCommand(CommandEventArgs.DataBind(this.currentItem));
                this.transportActivity1.SetCommand(CommandEventArgs.DataBind(this.currentItem));
                this.transportDeviceList1.DataBind(this.currentItem);
                this.transportVideoNew1.DataBind(this.currentItem);
                this.txtNumber.Text = this.currentItem.Number;
                this.txtCode.Text = this.currentItem.Code;
                this.txtModel.EditValue = this.currentItem.Mark;
                // Stored line breaks may be bare "\n" or "\r\n". The memo needs "\r\n" to show them
                // as separate lines.
                this.txtComent.EditValue = this.currentItem.Comment != null ? this.currentItem.Comment.Replace("\r\n", "\n").Replace("\n", "\r\n") : string.Empty;
                this.txtFuel.EditValue = this.currentItem.Fuel;
                this.chkVideo.Checked = this.currentItem.CameraType != 0;
                this.txtCameraIP.Text = this.currentItem.CameraIP;
                this.txtCameraModel.Text = this.currentItem.CameraModel;

                this.cmbGroup.EditValue = this.currentItem.GroupId;
                this.cmbDriver.EditValue = this.currentItem.DriverId;
                this.cmbCategory.EditValue = this.currentItem.CategoryId;
                this.cmdEnumeration.EditValue = this.currentItem.EnumerationId;
                this.cmdScheme.EditValue = this.currentItem.SchemeId;
                this.cmbType.EditValue = this.currentItem.Type;
                this.chkShowWeb.Checked = this.currentItem.ShowWeb;
                this.chkShowInRoute.Checked = this.currentItem.ShowWebOnRoute;
                this.cmbStatus.EditValue = this.currentItem.Status;

                // Nullable measurements show as 0 when unset; Save writes them back as values, so
                // an empty field is stored as 0.
                this.spinEditTonnage.EditValue = this.currentItem.Tonnage.GetValueOrDefault();
                this.spinEditVolumeOfBody.EditValue = this.currentItem.VolumeOfBody.GetValueOrDefault();
                this.spinEditFuelTank.EditValue = this.currentItem.FuelTank.GetValueOrDefault();

                //Моточасы
                TimeSpan moto = TimeSpan.FromTicks(Cache.Instance.GetTransportMotoHours(DateTime.UtcNow, this.currentItem.Id));
                // The cached value is a tick count. Hours are TotalHours truncated, and minutes
                // are the leftover minutes. Example: 1 day 2 h 30 min gives TotalHours 26.5, so
                // the fields show 26 and 30.
                this.txtHour.EditValue = (int)moto.TotalHours;
                this.txtMinute.EditValue = moto.Minutes;
                // Motor hours can be corrected only for an item that already exists and only while
                // editing is allowed.
                this.btnCorrectMotoHours.Enabled = this.currentItem.Id != Guid.Empty && AllowEdit;



                b2b.UserTransport transportKind = Utils.GetUserTCPermission(this.currentItem.Id, Program.CurrentUser, true);
                // The user's per-transport permission decides whether the whole view is read-only.
                ReadOnly = !transportKind.CanEdit;

                //Одометр
                long odo = Cache.Instance.GetTransportOdometr(DateTime.UtcNow, this.currentItem.Id);
                // The cached odometer is divided by 1000 and shown with one decimal, so 123456
                // displays as 123.5 км; separators follow the current culture.
                this.txtOdometr.Text = string.Format("{0:n1} км", (double)odo / 1000);
                this.btnCorrectOdometr.Enabled = this.currentItem.Id != Guid.Empty && AllowEdit;

                //Сервисное сообщение
                if (currentItem.ServiceMessageDate != null)
                {
                    this.txtServiceMessage.Font = new Font(FontFamily.GenericMonospace, this.txtServiceMessage.Font.Size);
                    // The date is converted to local time as dd-MM-yyyy HH:mm and placed under a
                    // header line. In the message body, "\n\n" pairs become a single line break.
                    this.txtServiceMessage.Text = string.Format("Дата:{1}{0}{1}Сообщение:{1}", ((DateTime)currentItem.ServiceMessageDate).ToLocalTime().ToString("dd-MM-yyyy HH:mm"), Environment.NewLine);
                    this.txtServiceMessage.Text += currentItem.ServiceMessage.Replace("\n\n", "\r\n");
                }
                else this.txtServiceMessage.Text = "";

                TransportStatistics ts = Cache.Instance.GetTransportStatistics(this.currentItem.Id);
            }
        }
        /// <summary>
        /// Сохранение объекта
        /// </summary>
        /// <param name="item">Объект(Transport)</param>
        public override bool Save(b2b.Entity item)
        {
            // The entity is filled from the controls as a whole. Lookups may hand back null ids,
            // and the type, status and numeric fields are cast directly.
            if (DesignMode)
                return true;

            b2b.Transport entiry = item as b2b.Transport;
            entiry.Number = this.txtNumber.Text;
            entiry.Code = this.txtCode.Text;
            entiry.Mark = this.txtModel.Text;
            entiry.Comment = this.txtComent.Text;
            entiry.GroupId = (Guid?)this.cmbGroup.EditValue;
            entiry.DriverId = (Guid?)this.cmbDriver.EditValue;
            entiry.CategoryId = (Guid?)this.cmbCategory.EditValue;
            entiry.EnumerationId = (Guid?)this.cmdEnumeration.EditValue;
            entiry.SchemeId = (int?)this.cmdScheme.EditValue;
            entiry.Fuel = Convert.ToSingle(this.txtFuel.EditValue);
            entiry.Type = (b2b.TransportType)this.cmbType.EditValue;
            entiry.ShowWeb = chkShowWeb.Checked;
            entiry.ShowWebOnRoute = chkShowInRoute.Checked;
            entiry.CameraType = chkVideo.Checked ? 1 : 0;
            entiry.CameraIP = txtCameraIP.Text;
            entiry.CameraModel = txtCameraModel.Text;
            entiry.Tonnage = (float?)this.spinEditTonnage.Value;
            entiry.VolumeOfBody = (float?)this.spinEditVolumeOfBody.Value;
            entiry.FuelTank = (float?)this.spinEditFuelTank.Value;
            // Rebuilds the motor hours from the two read-only fields. For example, 26 h 30 min
            // becomes a TimeSpan of 26.5 hours, which is 954,000,000,000 ticks, matching what
            // DataBind split apart.
            entiry.MotoHourTicks = new TimeSpan(0, (int)this.txtHour.Value, (int)this.txtMinute.Value, 0).Ticks;

            entiry.Status = (b2b.EntityStatus)this.cmbStatus.EditValue;

            // For a new item the returned id is the one just assigned, so the device links below
            // use it rather than the old Guid.Empty.
            Guid newID = Cache.Instance.SaveTransport(entiry);
            if (this.transportDeviceList1.DeletedDevices != null)
            {
                // Devices removed in the list lose their link only if they still point at this
                // transport; links to other transports are left alone.
                foreach (b2b.TransportDevice td in this.transportDeviceList1.DeletedDevices)
                {
                    if (td.TransportId != null && td.TransportId == newID)
                    {
                        td.TransportId = null;
                        Cache.Instance.SaveTransportDevice(td);
                    }
                }
            }

            // Every device in the list that is not yet linked to this transport is relinked to
            // newID and saved. Devices that are already linked are not saved again.
            foreach (b2b.TransportDevice td in this.transportDeviceList1.DataSource)
            {
                if (td.TransportId == null || td.TransportId != newID)
                {
                    td.TransportId = newID;
                    Cache.Instance.SaveTransportDevice(td);
                }
            }

            return true;
        }

        /// <summary>
        /// Удаление объекта
        /// </summary>
        public override void Delete()
        {
            // The item is deleted only after the user confirms the prompt, which shows the current
            // number.
            if (this.DeleteQuestion(Texts.DeleteQuestionTransport, this.txtNumber.Text))
            {
                Cache.Instance.DeleteTransport(this.CurrentItem.Id);
            }
        }

        /// <summary>
        /// Проверка корректности введенных данных
        /// </summary>
        public override bool ValidateData()
        {
            // The checks form an else-if chain, so at most one of the first four errors is
            // reported. The duplicate scans run only when all of those pass.
            bool result = true;
            Regex regex = new Regex(@"^.{1,}$");
            if (txtNumber.EditValue == null || txtNumber.Text.Trim() == string.Empty)
            {
                ValidateError(txtNumber, "Гос номер обязательное поле и не может быть пустым");
                result = false;
            }
            else if (!regex.IsMatch(txtNumber.Text))
            {
                ValidateError(txtNumber, "Гос номер введен в неверном формате, должен содержать хотя бы 1 символ.");
                result = false;
            }
            else if (((b2b.EntityStatus)cmbStatus.EditValue == b2b.EntityStatus.ACTIVE) && (Cache.Instance.GetTransportDevices(CurrentItem.Id).Count == 0 && transportDeviceList1.DataSource.Count == 0))
            {
                ValidateError(null, "Сохранение невозможно. Для ТС не выбран Бортовой комплект.");
                result = false;
            }
            else if (this.chkVideo.Checked && string.IsNullOrEmpty(txtCameraIP.Text))
            {
                ValidateError(null, "Сохранение невозможно. Нужно указать идентификатор для видеокамеры.");
                result = false;
            }
            else
            {
                // Numbers are compared exactly and case-sensitively against every transport other
                // than CurrentItem. The first clash stops the scan.
                b2b.Transports transports = Cache.Instance.GetTransports(true);
                foreach (b2b.Transport transport in transports)
                {
                    if (transport != this.CurrentItem && transport.Number == txtNumber.Text)
                    {
                        ValidateError(txtNumber, string.Format("Сохранение невозможно. Транспортное средство \"{0}\" уже существует", txtNumber.Text));
                        result = false;
                        break;
                    }
                }
                foreach (b2b.Transport transport in transports)
                {
                    // Camera ids must be unique only among transports that have a camera enabled,
                    // and only while this one has its camera checked.
                    if (this.chkVideo.Checked && transport != this.CurrentItem && transport.CameraType > 0 && transport.CameraIP == txtCameraIP.Text)
                    {
                        ValidateError(txtNumber, string.Format("Сохранение невозможно. Транспортное средство \"{0}\" уже иммет такой IP", txtNumber.Text));
                        result = false;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Draws a centered placeholder text in black over an empty grid and marks the paint as
        /// handled, so the default empty drawing is skipped.
        /// </summary>
        private void gridView1_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            StringFormat f = new StringFormat();
            f.Alignment = StringAlignment.Center;
            f.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Нет информации...", e.Appearance.Font, new SolidBrush(Color.Black), e.Bounds, f);
            e.Handled = true;
        }

        //detail click
        private void repositoryVew_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (DesignMode)
                return;

            // The editor's value is taken as a device Guid and looked up in the cached device
            // list, and that device opens in a modal editor.
            ButtonEdit edit = (ButtonEdit)sender;
            b2b.Entity entity = Cache.Instance.GetTransportDevices().GetByKey((Guid)edit.EditValue);
            new DialogForm(new Renvolix.TELRILIX.Monitoring.Controls.TransportDevice.TransportDeviceEdit(), entity).ShowDialog(Cache.AppInstance);
        }

        public static b2b.Transport New()
        {
            // Defaults for a new transport: active status and a fuel rate of 12.
            b2b.Transport res = new b2b.Transport();
            res.Status = b2b.EntityStatus.ACTIVE;
            res.Fuel = 12;
            return res;
        }

        /// <summary>
        /// Печать
        /// </summary>
        public override void Print()
        {
            if (DesignMode)
                return;

            // The print control gets the activity tab's map, the transport's image and its log
            // list, and is shown modally for the current item.
            Print.PrintTransportControl pt = new Print.PrintTransportControl();
            pt.MapView = this.transportActivity1.GetMapView();
            pt.TransportImage = this.transportActivity1.GetTransportImage(currentItem);
            pt.LogList = this.transportActivity1.GetLogList();
            new DialogForm(pt, currentItem).ShowDialog(Cache.AppInstance);
        }

        private void chkShowWeb_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Copies to the clipboard a web map link built from the current item's AccountId.
            Clipboard.SetText(string.Format("http://webmap.example/b2b/webmap.aspx?id={0}", currentItem.AccountId));
        }

        private void chkVideo_CheckedChanged(object sender, EventArgs e)
        {
            // Camera id entry is enabled only while the camera box is checked, mirroring how
            // ValidateData requires an id in that case.
            this.txtCameraIP.Enabled = chkVideo.Checked;
        }

        private void btnCorrectOdometr_Click(object sender, EventArgs e)
        {
            // The correction dialog gets a blank Entity, since the values come from the edit
            // control's own properties after OK.
            TransportOdometrEdit edit = new TransportOdometrEdit(this.currentItem.Id);
            DialogForm form = new DialogForm(edit, new b2b.Entity());
            form.ControlBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedSingle;
            form.Size = new System.Drawing.Size(242, 121);
            if (form.ShowDialog(Cache.AppInstance) == DialogResult.OK)
            {
                // The date is stored in UTC. The new and previous service mark values are passed
                // alongside the reading.
                Cache.Instance.SaveTransportOdometr(new b2b.TransportOdometr() { ActionDate = edit.Date.ToUniversalTime(), Odometr = edit.Odometr, TransportId = this.currentItem.Id }, edit.LastTO, this.currentItem.LastTO);
            }
            // The odometer is re-read even after Cancel, so the display always shows the value
            // currently held in Cache.
            long odo = Cache.Instance.GetTransportOdometr(DateTime.UtcNow, this.currentItem.Id);
            this.txtOdometr.Text = string.Format("{0:n1} км", (double)odo / 1000);
        }

        private void TransportActivity1_LogCommand(object sender, CommandEventArgs e)
        {
            // Only the "LogChanged" command rebuilds the chart, using the activity tab's log for
            // the current item.
            if (e.Name == "LogChanged")
            {
                this.transportChart1.StartedChart(this.transportActivity1.GetLogListForTransportChart(), this.currentItem);
            }
        }

        private void BtnCorrectMotoHours_Click(object sender, EventArgs e)
        {
            TransportMotoHoursEdit edit = new TransportMotoHoursEdit(this.currentItem.Id);
            DialogForm form = new DialogForm(edit, new Entity());
            form.ControlBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedSingle;
            form.Size = new System.Drawing.Size(300, 121);
            if (form.ShowDialog(Cache.AppInstance) == DialogResult.OK)
            {
                // Stores the entered motor hours as ticks with a UTC date, together with the new
                // and previous service mark values.
                Cache.Instance.SaveTransportMotoHours(new TransportMotoHours() { ActionDate = edit.Date.ToUniversalTime(), MotoHours = edit.MotoHoursTicks, TransportId = this.currentItem.Id }, edit.LastTOTicks, this.currentItem.LastTOMotoHours);
            }
            //Моточасы
            TimeSpan moto = TimeSpan.FromTicks(Cache.Instance.GetTransportMotoHours(DateTime.UtcNow, this.currentItem.Id));
            // Refreshes the fields from Cache using the same tick-to-hours split as DataBind,
            // whether or not the dialog was confirmed.
            this.txtHour.EditValue = (int)moto.TotalHours;
            this.txtMinute.EditValue = moto.Minutes;
        }
    }
}

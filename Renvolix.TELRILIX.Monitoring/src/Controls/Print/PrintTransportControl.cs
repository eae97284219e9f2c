/*
 * Turns one bound transport into a print data object and passes it to a print control. Only the
 * sections whose checkboxes are ticked are filled. DataBind stores the entity. Print then reads
 * that entity together with the MapView, TransportImage and LogList properties, and resolves ids
 * to display names through the shared Cache singleton. Those properties must be set before Print
 * runs. The two CheckedChanged handlers keep the "current job" checkbox in step with its three
 * child boxes: map, transport image and event log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.TELRILIX.Monitoring.Controls;

namespace Renvolix.TELRILIX.Monitoring.Controls.Print
{
    public partial class PrintTransportControl : BasePrintControl
    {
        /// <summary>
        /// Set only by DataBind. It is null when the bound entity is not a Transport, and in that
        /// case Print shows an error and stops.
        /// </summary>
        private Renvolix.Monitoring.Core.b2b.Transport currentItem;


        #region Properties

        private Image _mapImage;

        public Image MapImage
        {
            get { return _mapImage; }
            set { _mapImage = value; }
        }

        /// <summary>
        /// Print passes this view to GetMap when the map section is checked.
        /// </summary>
        private GMapView _mapView;

        public GMapView MapView
        {
            get { return _mapView; }
            set { _mapView = value; }
        }


        /// <summary>
        /// Put into the print data only when the transport image box is checked.
        /// </summary>
        private Image _transportImage;

        public Image TransportImage
        {
            get { return _transportImage; }
            set { _transportImage = value; }
        }


        private List<Renvolix.Monitoring.Core.b2b.TransportDevice> _transportDeviceList;

        public List<Renvolix.Monitoring.Core.b2b.TransportDevice> TransportDeviceList
        {
            get { return _transportDeviceList; }
            set { _transportDeviceList = value; }
        }

        /// <summary>
        /// Source entries for the event log section; each is turned into a print log record with
        /// names resolved from the cache.
        /// </summary>
        private List<Renvolix.Monitoring.Core.b2b.Log> _logList;

        public List<Renvolix.Monitoring.Core.b2b.Log> LogList
        {
            get { return _logList; }
            set { _logList = value; }
        }

        private List<Renvolix.Monitoring.Core.b2b.History> _historyList;

        public List<Renvolix.Monitoring.Core.b2b.History> HistoryList
        {
            get { return _historyList; }
            set { _historyList = value; }
        }

        #endregion

        public PrintTransportControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The as-cast turns any other entity type into null, so binding the wrong type does not
        /// fail here; it only shows up later as the error in Print.
        /// </summary>
        public override void DataBind(Renvolix.Monitoring.Core.b2b.Entity item)
        {
            this.currentItem = item as Renvolix.Monitoring.Core.b2b.Transport;
        }

        public override void Print()
        {
            if (currentItem == null)
            {
                MessageBox.Show("Обьект не передан", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Number is always copied; every other field is filled only by a checked section and
            // otherwise keeps its default.
            Renvolix.Telrilix.Print.Data.Transport item = new Renvolix.Telrilix.Print.Data.Transport();
            item.Number = currentItem.Number;

            if (chMain.Checked == true)
            {
                item.Status = Utils.GetStatus(currentItem.Status);
                item.Code = currentItem.Code;
                item.Comment = currentItem.Comment;
                item.Fuel = currentItem.Fuel;
                item.Mark = currentItem.Mark;
                item.Alarm = currentItem.Alarm;
                item.GpsOff = currentItem.GpsOff;
                item.GsmOff = currentItem.GsmOff;

                // Driver, category, object and route are nullable ids resolved through the cache;
                // a null id or a cache miss leaves the matching field unset.
                if (currentItem.DriverId != null)
                {
                    var driver = Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetDrivers().GetByKey(currentItem.DriverId.Value);
                    if (driver != null)
                        item.Driver = driver.Name;
                }

                if (currentItem.CategoryId != null)
                {
                    var catagory = Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetCategories().GetByKey(currentItem.CategoryId.Value);
                    if (catagory != null)
                        item.Category = catagory.Name;
                }

                if (currentItem.ObjectId != null)
                {
                    var geoObject = Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetObjects().GetByKey(currentItem.ObjectId.Value);
                    if (geoObject != null)
                        item.Object = geoObject.Name;
                }

                if (currentItem.RouteId != null)
                {
                    var route = Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetRoutesBase().GetByKey(currentItem.RouteId.Value);
                    if (route != null)
                        item.Route = route.Code;
                }

                // Groups and transport enumerations are scanned in full rather than looked up by
                // key. If more than one entry matches, the last one wins; if none matches, Group
                // or Type stays unset.
                foreach (var group in Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetGroups())
                {
                    if (group.Id == currentItem.GroupId)
                        item.Group = group.Name;
                }

                var ens = Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetEnumeration(Renvolix.Monitoring.Core.b2b.EntityType.transport);
                foreach (var en in ens)
                {
                    if (en.Id == currentItem.EnumerationId)
                        item.Type = en.Name;
                }
            }

            if (chMap.Checked == true)
            {
                // The map is requested at 900x600 when the transport image is printed as well, and
                // at 1080x600 otherwise.
                if (chTransportImage.Checked == true)
                    item.Map = GetMap(_mapView, new Size(900, 600));
                else
                    item.Map = GetMap(_mapView, new Size(1080, 600));
            }

            if (chTransportDevices.Checked == true)
            {
                var transportDevices = new List<Renvolix.Telrilix.Print.Data.TransportDevice>();
                // Devices are read from the cache by this transport's id. Each becomes a print
                // record whose Device is the device code, which stays unset when the device id is
                // not cached.
                foreach (var transportDevice in Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetTransportDevices(currentItem.Id))
                {
                    Renvolix.Telrilix.Print.Data.TransportDevice td = new Renvolix.Telrilix.Print.Data.TransportDevice();

                    td.Address = transportDevice.Address;
                    td.Comment = transportDevice.Comment;
                    td.Identity = transportDevice.Identity;
                    td.InstallDate = transportDevice.InstallDate;
                    td.Version = transportDevice.Version;

                    Renvolix.Monitoring.Core.b2b.Device device = Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetDevices().GetByKey(transportDevice.DeviceId);
                    if (device != null)
                        td.Device = device.Code;

                    transportDevices.Add(td);
                }

                item.TransportDevices = transportDevices;
            }

            if (chTransportImage.Checked == true)
            {
                item.TransportImage = TransportImage;
            }

            if (chHistoryEvents.Checked == true)
            {
                // The list is assigned even when LogList is null, so a checked section yields an
                // empty log rather than a missing one.
                var logs = new List<Renvolix.Telrilix.Print.Data.Log>();
                if (LogList != null)
                {
                    foreach (var log in LogList)
                    {
                        var l = new Renvolix.Telrilix.Print.Data.Log();

                        // Every date in a log record goes through ToLocalTime before printing.
                        l.CreatedDate = log.CreatedDate.ToLocalTime();
                        l.Info = log.Info;
                        l.RouteCode = log.RouteCode;
                        l.Icon = Utils.GetIconLog(log.Type, log.Importance);
                        l.Type = Utils.GetEventTypeName(log.Type);

                        // Location fields are copied only when a location is attached, and speed
                        // is printed as text.
                        if (log.Location != null)
                        {
                            l.ActionDate = log.Location.ActionDate.ToLocalTime();
                            l.GpsDate = log.Location.GpsDate.ToLocalTime();
                            l.LocationAddress = log.Location.Address;
                            l.LocationChanel = log.Channel;
                            l.LocationObject = log.Location.Object;
                            l.LocationSpeed = log.Location.Speed.ToString();
                        }

                        // For command entries, Info is copied into Command as well, and the
                        // channel is set even when there is no location. The state name is added
                        // only when State has a value.
                        if (log.Type == Renvolix.Monitoring.Core.b2b.LogType.info_command)
                        {
                            if (log.State != null)
                                l.State = Utils.GetCommandStateName(log.State.Value);
                            l.LocationChanel = log.Channel;
                            l.Command = log.Info;
                        }

                        if (log.DriverId != null)
                        {
                            var driver = Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetDrivers().GetByKey(log.DriverId.Value);
                            if (driver != null)
                                l.Driver = driver.Name;
                        }

                        if (log.TransportId != null)
                        {
                            var transport = Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetTransports(true).GetByKey(log.TransportId.Value);
                            if (transport != null)
                                l.Transport = transport.Number;
                        }

                        if (log.TransportDeviceId != null)
                        {
                            var transportDevice = Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetTransportDevices().GetByKey(log.TransportDeviceId.Value);
                            if (transportDevice != null)
                                l.TransportDevice = transportDevice.Identity;
                        }

                        if (log.UserId != null)
                        {
                            var user = Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetUsers().GetByKey(log.UserId.Value);
                            if (user != null)
                                l.User = user.Name;
                        }

                        logs.Add(l);
                    }
                }
                item.Logs = logs;
            }

            if (chHistory.Checked == true)
            {
                var history = new List<Renvolix.Telrilix.Print.Data.History>();
                // Both lines use local time in the dd.MM.yyyy HH:mm:ss format, and ModifiedBy
                // stays unset while ModifiedDate is null.
                item.CreatedBy = string.Format("Создан: {0}, пользователем: {1}", currentItem.CreatedDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss"), currentItem.CreatedUser);
                if (currentItem.ModifiedDate != null)
                    item.ModifiedBy = string.Format("Последнее изменение: {0}, пользователем: {1}", currentItem.ModifiedDate.Value.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss"), currentItem.ModifiedUser);

                // History rows come from the cache by transport id, and Utils.GetActionType turns
                // each action into its display name.
                foreach (Renvolix.Monitoring.Core.b2b.History h in Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetHistory(currentItem.Id))
                {
                    Renvolix.Telrilix.Print.Data.History i = new Renvolix.Telrilix.Print.Data.History();
                    i.CreatedDate = h.CreatedDate.ToLocalTime();
                    i.User = h.User;
                    i.Action = Utils.GetActionType(h.Action);
                    i.Workstation = h.Workstation;
                    i.Ip = h.Ip;

                    history.Add(i);
                }

                item.TransportHistory = history;
            }



            // The print control receives the data and whether the main section was included. It is
            // not stored here; the control then issues the "Cancel" command through SetCommand.
            Renvolix.Telrilix.Print.PrintControl control = new Renvolix.Telrilix.Print.PrintControl(item, this.chMain.Checked);
            this.SetCommand("Cancel");
        }

        private void chCurrentJob_CheckedChanged(object sender, EventArgs e)
        {
            // The parent's value is captured first because each child assignment below runs
            // chCurrentJobChildren_CheckedChanged, and that handler rewrites chCurrentJob.Checked.
            // Example: checking the parent while all children are off first sets the parent back
            // to false (only the event log is on), keeps it false after the image is set, and sets
            // it true again once the map is set. The captured true is still what each child
            // receives.
            bool dataType = ((CheckEdit)sender).Checked;
            chHistoryEvents.Checked = dataType;
            chTransportImage.Checked = dataType;
            chMap.Checked = dataType;
        }

        private void chCurrentJobChildren_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is detached while the parent is updated, so writing the parent does not
            // push its value back down. Without this, unchecking only the map would uncheck the
            // other two as well. A new delegate to the same method and target compares equal, so
            // the removal finds the subscription.
            chCurrentJob.CheckedChanged -= new System.EventHandler(this.chCurrentJob_CheckedChanged);

            bool result = false;

            // The parent counts as checked only when all three children are checked; any single
            // unchecked child unchecks it.
            if (chMap.Checked && chHistoryEvents.Checked && chTransportImage.Checked)
                result = true;

            chCurrentJob.Checked = result;
            // The handler is re-attached so that clicks on the parent still cascade to the
            // children afterwards.
            chCurrentJob.CheckedChanged += new System.EventHandler(this.chCurrentJob_CheckedChanged);
        }

    }
}

/*
 * Turns a monitoring log entry into print data and hands it, with the transport image and map
 * given at construction, to a print control. DataBind stores the entity and calls Print at once,
 * so binding always starts printing. Print shows an error box and stops if no log entry is stored.
 * Otherwise it fills the event icon, type name and info, looks up cached sensor data by entry id
 * and action date, and adds the location fields only when the entry has a location.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Renvolix.TELRILIX.Monitoring.Controls.Transport.Info;
using Renvolix.Telrilix.Print;
using Renvolix.Telrilix.Print.Data;
using Renvolix.Monitoring.Core;
using LogType = Renvolix.Monitoring.Core.b2b.LogType;

// ReSharper disable once CheckNamespace
namespace Renvolix.TELRILIX.Monitoring.Controls.Print
{
    public class PrintLogControl : BasePrintControl
    {
        private Renvolix.Monitoring.Core.b2b.Log currentItem;
        private Image _transportImage;
        private Image _map;
        private System.ComponentModel.IContainer components = null;

        public PrintLogControl(Image transportImage, Image map)
        {
            this.InitializeComponent();

            _transportImage = transportImage;
            _map = map;
        }

        public override void DataBind(Renvolix.Monitoring.Core.b2b.Entity item)
        {
            // The `as` cast gives null for any entity that is not a log, and Print then reports it
            // with the error box.
            currentItem = item as Renvolix.Monitoring.Core.b2b.Log;
            this.Print();
        }

        public override void Print()
        {
            if (currentItem == null)
            {
                MessageBox.Show("Обьект не передан", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Image img = null;
            // The stored creation time is converted to local time before printing.
            var logData = new Renvolix.Telrilix.Print.Data.Log
            {
                CreatedDate = currentItem.CreatedDate.ToLocalTime(),
            };

            logData.Icon = Utils.GetIconLog(currentItem.Type, currentItem.Importance);
            logData.Type = Utils.GetEventTypeName(currentItem.Type);
            logData.Info = currentItem.Info;

            var locationData = Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetSensorData(currentItem.Id, currentItem.ActionDate);

            // Command messages put the cached sensor data in Command, and every other type puts it
            // in LocationAddionalOptions.
            if (currentItem.Type == LogType.CommandMessage)
                logData.Command = locationData;
            else
                logData.LocationAddionalOptions = locationData;

            var transportInfo = new InfoTransportFordNew();
            if (currentItem.Location != null)
            {

                transportInfo.SetCommand(CommandEventArgs.DataBind(currentItem));

                // Without a location, img stays null and no transport image is printed.
                img = _transportImage;

                // A GsmRssi of 99 prints as "0%", while any other value prints as a whole number,
                // so 23 becomes "23%".
                if (currentItem.Location.GsmRssi == 99)
                    logData.LocationGsmRssi = "0%";
                else
                    logData.LocationGsmRssi = string.Format("{0:d}%", currentItem.Location.GsmRssi);
            }

            var pc = new PrintControl(logData, img, currentItem.RouteCode, _map);
        }

        protected override void OnLoad(EventArgs e)
        {
            this.SetCommand("Cancel");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}

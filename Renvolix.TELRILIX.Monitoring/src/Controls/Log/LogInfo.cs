/*
 * Shows one log record in an editor frame, with printing on and the status editor off. DataBind
 * looks up the record's transport and driver in the cache by their ids, and formats the time,
 * location and speed. It passes the details through the XML parser when they look like XML. Print
 * opens a log printout in a dialog, adding the vehicle image and map only when Activity is a
 * TransportActivity.
 */
using System;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Log
{
    /// <summary>A log record in full: when and what happened, to which transport, driver and route, where, and its details (a telemetry record decoded line by line).</summary>
    public class LogInfo : ViewControl
    {
        private readonly TextEdit txtDate = new TextEdit();
        private readonly TextEdit txtType = new TextEdit();
        private readonly TextEdit txtTransport = new TextEdit();
        private readonly TextEdit txtDriver = new TextEdit();
        private readonly TextEdit txtRoute = new TextEdit();
        private readonly TextEdit txtAddress = new TextEdit();
        private readonly TextEdit txtSpeed = new TextEdit();
        private readonly MemoEdit txtInfo = new MemoEdit();
        /// <summary>The control whose journal opened the record: a vehicle's activity gives the printout its scheme and map.</summary>
        internal System.Windows.Forms.Control Activity;

        public LogInfo()
        {
            EditorRows.Add(panelContent, "Дата, время", txtDate);
            EditorRows.Add(panelContent, "Событие", txtType);
            EditorRows.Add(panelContent, "ТС", txtTransport);
            EditorRows.Add(panelContent, "Водитель", txtDriver);
            EditorRows.Add(panelContent, "Маршрут", txtRoute);
            EditorRows.Add(panelContent, "Адрес", txtAddress);
            EditorRows.Add(panelContent, "Скорость, координаты", txtSpeed);
            EditorRows.Add(panelContent, "Детали", txtInfo).Height = 150;
            StatusEnabled = false;
            PrintEnabled = true;
            Title = "Событие";
            Size = new System.Drawing.Size(460, EditorRows.Height(8) + 130);
        }

        public override void DataBind(Entity item)
        {
            // The item must be a Log, because anything else fails the cast.
            Renvolix.Monitoring.Core.b2b.Log log = (Renvolix.Monitoring.Core.b2b.Log)item;
            // A missing transport or driver id leaves that entity null, and so its field empty.
            Renvolix.Monitoring.Core.b2b.Transport transport = log.TransportId.HasValue ? Singleton<Cache>.Instance.GetTransports(true).GetByKey(log.TransportId.Value) : null;
            Renvolix.Monitoring.Core.b2b.Driver driver = log.DriverId.HasValue ? Singleton<Cache>.Instance.GetDrivers().GetByKey(log.DriverId.Value) : null;
            // ActionDate is treated as UTC and shown in local time.
            txtDate.EditValue = log.ActionDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss");
            txtType.EditValue = Utils.GetEventTypeName(log.Type);
            txtTransport.EditValue = transport == null ? null : transport.Number;
            txtDriver.EditValue = driver == null ? null : driver.Name;
            txtRoute.EditValue = log.RouteCode;
            txtAddress.EditValue = log.Location == null ? null : log.Location.Address;
            // Y is printed before X, both with six decimals. For example, speed 60, Y 55.5 and X
            // 37.25 give "60 км/ч; 55.500000, 37.250000".
            txtSpeed.EditValue = log.Location == null ? null : string.Format("{0} км/ч; {1:f6}, {2:f6}", log.Location.Speed, log.Location.Y, log.Location.X);
            txtInfo.EditValue = Details(log.Info);
        }

        /// <summary>Prints the record (the print control prints on binding and closes itself).</summary>
        public override void Print()
        {
            // With no Activity, or one that is not a TransportActivity, the printout gets neither
            // the image nor the map.
            Transport.TransportActivity activity = Activity as Transport.TransportActivity;
            new DialogForm(new Renvolix.TELRILIX.Monitoring.Controls.Print.PrintLogControl(activity == null ? null : activity.GetTransportImage(activity.CurrentItem),
                activity == null ? null : activity.GetMap()), CurrentItem).ShowDialog(Cache.AppInstance);
        }

        /// <summary>A telemetry record (XML) decoded line by line; other text as it is.</summary>
        private static string Details(string info)
        {
            // Only text whose first non-blank character is "<" goes to the parser; null, empty and
            // plain text are shown unchanged.
            if (string.IsNullOrEmpty(info) || !info.TrimStart().StartsWith("<"))
                return info;
            try
            {
                return new LogInfoParser().GetFormattedString(info);
            }
            catch (Exception)
            {
                // Any exception from the parser falls back to the raw text, so a record that fails
                // to parse is still shown.
                return info;
            }
        }
    }
}

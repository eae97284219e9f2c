/*
 * Edits the engine hours of a transport. It reads the current hours from the cache as ticks and
 * shows them as whole hours plus minutes. It gives them back as ticks, together with the chosen
 * date and the hours at last maintenance. Date casts EditValue unchecked, so the host must read it
 * only after ValidateData has confirmed a date is set.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    /// <summary>
    /// Engine hours correction of a transport: the hours and minutes at a date and the hours of
    /// the last maintenance. The host saves them as ticks, as the server keeps them.
    /// </summary>
    public class TransportMotoHoursEdit : ViewControl
    {
        private readonly DateEdit txtDate = new DateEdit();
        private readonly SpinEdit txtHours = new SpinEdit();
        private readonly SpinEdit txtMinutes = new SpinEdit();
        private readonly SpinEdit txtLastTO = new SpinEdit();

        public TransportMotoHoursEdit(Guid transportId)
        {
            var transport = Singleton<Cache>.Instance.GetTransports(true).GetByKey(transportId);
            // The hours are requested at the current UTC time, while the date editor starts at
            // local time.
            TimeSpan moto = TimeSpan.FromTicks(Singleton<Cache>.Instance.GetTransportMotoHours(DateTime.UtcNow, transportId));
            txtDate.EditValue = DateTime.Now;
            txtDate.Properties.EditFormat.FormatString = txtDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            // The spinners take integers only, and minutes stop at 59, so MotoHoursTicks never
            // carries minutes over into hours.
            txtHours.Properties.IsFloatValue = txtMinutes.Properties.IsFloatValue = txtLastTO.Properties.IsFloatValue = false;
            txtMinutes.Properties.MaxValue = 59;
            // Truncation splits the total: 125 h 30 min has TotalHours 125.5, giving 125 here and
            // Minutes 30 below.
            txtHours.Value = (int)moto.TotalHours;
            txtMinutes.Value = moto.Minutes;
            // Without a cached transport the maintenance field starts at 0; otherwise its ticks
            // are cut down to whole hours.
            txtLastTO.Value = transport == null ? 0 : (int)TimeSpan.FromTicks(transport.LastTOMotoHours).TotalHours;
            panelContent.Controls.AddRange(new System.Windows.Forms.Control[] {
                new LabelControl { Text = "Дата", Location = new Point(4, 9) }, txtDate,
                new LabelControl { Text = "Моточасы", Location = new Point(4, 35) }, txtHours, txtMinutes,
                new LabelControl { Text = "ТО, ч", Location = new Point(178, 35) }, txtLastTO });
            txtDate.SetBounds(60, 6, 225, 20);
            txtHours.SetBounds(60, 32, 65, 20);
            txtMinutes.SetBounds(128, 32, 45, 20);
            txtLastTO.SetBounds(215, 32, 70, 20);
            StatusEnabled = false;
            Title = "Корректировка моточасов";
            Size = new Size(298, 95);
        }

        public DateTime Date { get { return (DateTime)txtDate.EditValue; } }
        /// <summary>
        /// Rebuilds ticks from the fields: 125 h and 30 min give 451,800 seconds, which is
        /// 4,518,000,000,000 ticks.
        /// </summary>
        public long MotoHoursTicks { get { return new TimeSpan((int)txtHours.Value, (int)txtMinutes.Value, 0).Ticks; } }
        public long LastTOTicks { get { return TimeSpan.FromHours((double)txtLastTO.Value).Ticks; } }

        public override bool ValidateData()
        {
            if (!(txtDate.EditValue is DateTime))
            {
                ValidateError(txtDate, "Укажите дату");
                return false;
            }
            return base.ValidateData();
        }
    }
}

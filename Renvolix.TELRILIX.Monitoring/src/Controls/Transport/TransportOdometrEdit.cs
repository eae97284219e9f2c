/*
 * Edits the odometer of a transport. The cache gives readings in metres, the fields show
 * kilometres, and Odometr and LastTO turn them back into whole metres for the host. Date casts
 * EditValue unchecked, so it is read only after ValidateData has passed.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    /// <summary>
    /// Odometer correction of a transport: the reading (km) at a date and the reading of the last
    /// maintenance. The host saves them; Odometr and LastTO are in metres, as the server keeps them.
    /// </summary>
    public class TransportOdometrEdit : ViewControl
    {
        private readonly DateEdit txtDate = new DateEdit();
        private readonly SpinEdit txtOdometr = new SpinEdit();
        private readonly SpinEdit txtLastTO = new SpinEdit();

        public TransportOdometrEdit(Guid transportId)
        {
            var transport = Singleton<Cache>.Instance.GetTransports(true).GetByKey(transportId);
            txtDate.EditValue = DateTime.Now;
            txtDate.Properties.EditFormat.FormatString = txtDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            // Dividing as a decimal keeps the fraction: 123456 m becomes 123.456 km.
            txtOdometr.Value = (decimal)Singleton<Cache>.Instance.GetTransportOdometr(DateTime.UtcNow, transportId) / 1000;
            // Without a cached transport the last-maintenance reading starts at 0.
            txtLastTO.Value = transport == null ? 0 : (decimal)transport.LastTO / 1000;
            panelContent.Controls.AddRange(new System.Windows.Forms.Control[] {
                new LabelControl { Text = "Дата", Location = new Point(4, 9) }, txtDate,
                new LabelControl { Text = "Пробег", Location = new Point(4, 35) }, txtOdometr,
                new LabelControl { Text = "ТО", Location = new Point(122, 35) }, txtLastTO });
            txtDate.SetBounds(50, 6, 180, 20);
            txtOdometr.SetBounds(50, 32, 68, 20);
            txtLastTO.SetBounds(145, 32, 85, 20);
            StatusEnabled = false;
            Title = "Корректировка пробега";
            Size = new Size(240, 95);
        }

        public DateTime Date { get { return (DateTime)txtDate.EditValue; } }
        /// <summary>
        /// Multiplies by 1000 and truncates toward zero: 123.4567 km gives 123456 m. Above about
        /// 2,147,483.647 km the decimal-to-int cast throws OverflowException.
        /// </summary>
        public int Odometr { get { return (int)(txtOdometr.Value * 1000); } }
        public int LastTO { get { return (int)(txtLastTO.Value * 1000); } }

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

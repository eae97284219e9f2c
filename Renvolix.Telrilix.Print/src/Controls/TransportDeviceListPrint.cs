using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Renvolix.Telrilix.Print.Data;

namespace Renvolix.Telrilix.Print.Controls
{
    /// <summary>
    /// The devices installed on a vehicle, one row each, ordered by Identity. A null or empty list hides the
    /// section.
    /// </summary>
    public class TransportDeviceListPrint : XtraReport
    {
        public TransportDeviceListPrint(List<TransportDevice> devices)
        {
            PrintStyle.Page(this);
            if (devices == null || devices.Count == 0)
            {
                Visible = false;
                return;
            }
            // Sorts the caller's list in place, as HistoryPrint does.
            devices.Sort(new TransportDeviceComparer());
            PrintStyle.List(this, "Оборудование", devices, null,
                ("Устройство", "Device", 0.15), ("Идентификатор", "Identity", 0.17), ("Версия", "Version", 0.12),
                ("Адрес", "Address", 0.16), ("Дата установки", "InstallDate|{0:dd.MM.yyyy}", 0.13), ("Комментарий", "Comment", 0.27));
        }
    }
}

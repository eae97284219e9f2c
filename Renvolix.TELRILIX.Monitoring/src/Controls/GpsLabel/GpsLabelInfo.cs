using System;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.GpsLabel
{
    /// <summary>The GPS label panel: the label, its last valid position (the address is a link, AddressClick) and what its last message reported.</summary>
    public class GpsLabelInfo : InfoPanel
    {
        /// <summary>Run when the address is clicked.</summary>
        public Action AddressClick { get; set; }

        public override void DataBind(Entity item)
        {
            Renvolix.Monitoring.Core.b2b.GpsLabel label = item as Renvolix.Monitoring.Core.b2b.GpsLabel;
            if (label == null)
            {
                ShowRows();
                return;
            }
            Location location = label.CurrentLocation;
            SMSInfo info = label.Info;
            ShowRows("Наименование", label.Name,
                "Комментарий", label.Comment,
                "Последнее местоположение", Time(label.LastValidActionDate),
                "Состояние", label.CurrentInfo,
                "Напряжение", info == null || !info.Voltage.HasValue ? null : info.Voltage.Value.ToString("n2") + " В",
                "Температура", info == null || !info.Temperature.HasValue ? null : info.Temperature.Value.ToString("n1") + " °C");
            AddLink("Адрес", location == null ? null : location.Address, () => AddressClick?.Invoke());
        }
    }
}

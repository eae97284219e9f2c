/*
 * Fills an info panel with rows for a transport: its number and make, its driver and route looked
 * up in cached lists by their ids, and readings from its current location. When the item is not a
 * transport, ShowRows is called with no pairs.
 */
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport.Info
{
    /// <summary>The transport panel of the monitoring view: the transport, its driver and route, and its last known position.</summary>
    public class InfoTransportFordNew : InfoPanel
    {
        public override void DataBind(Entity item)
        {
            Renvolix.Monitoring.Core.b2b.Transport transport = item as Renvolix.Monitoring.Core.b2b.Transport;
            if (transport == null)
            {
                ShowRows();
                return;
            }
            // A transport without a driver id or a route id gets a null driver or route, and that
            // row's value is null. Routes are looked up in the routes-in-monitoring list.
            Renvolix.Monitoring.Core.b2b.Driver driver = transport.DriverId.HasValue ? Singleton<Cache>.Instance.GetDrivers().GetByKey(transport.DriverId.Value) : null;
            Renvolix.Monitoring.Core.b2b.Route route = transport.RouteId.HasValue ? Singleton<Cache>.Instance.GetRoutesInMonitoring().GetByKey(transport.RouteId.Value) : null;
            Location location = transport.CurrentLocation;
            // ShowRows takes caption–value pairs in order. Without a location every position row
            // gets null. Fuel and voltage are also null when their reading has no value. With
            // "n1", a fuel reading of 12.345 shows as "12.3 л", with the culture's separator.
            ShowRows("Гос. номер", transport.Number,
                "Марка", transport.Mark,
                "Водитель", driver == null ? null : driver.Name,
                "Маршрут", route == null ? null : route.Code,
                "Время", location == null ? null : Time(location.ActionDate),
                "Скорость", location == null ? null : location.Speed + " км/ч",
                "Адрес", location == null ? null : location.Address,
                "Топливо", location == null || !location.Fuel.HasValue ? null : location.Fuel.Value.ToString("n1") + " л",
                "Напряжение", location == null || !location.PowerVolt.HasValue ? null : location.PowerVolt.Value.ToString("n1") + " В",
                "Сообщение", transport.ServiceMessage);
        }
    }
}

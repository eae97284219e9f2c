/*
 * Fills the info panel with a GeoObject's card as caption and value pairs, adding the link and
 * ignition states from its sensor flags when the object has a transport.
 */
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Object.Info
{
    /// <summary>The object panel of the monitoring view: the object, its contact and the state its transport's sensors report.</summary>
    public class InfoObjectFord : InfoPanel
    {
        public override void DataBind(Entity item)
        {
            GeoObject geoObject = item as GeoObject;
            if (geoObject == null)
            {
                // Anything other than a GeoObject, null included, gets ShowRows with no pairs.
                ShowRows();
                return;
            }
            // Without a TransportId both sensor rows get null. With one, a set flag bit gives the
            // first text and a clear bit gives the second, for example IPInside set gives "на
            // связи".
            ShowRows("Код", geoObject.Code,
                "Наименование", geoObject.Name,
                "Адрес", geoObject.Address,
                "Контактное лицо", geoObject.ContactName,
                "Телефон", geoObject.ContactPhone,
                "Комментарий", geoObject.Comment,
                "Охрана", geoObject.TransportId.HasValue ? ((geoObject.Sensor & GeoObjectSensor.IPInside) != 0 ? "на связи" : "нет связи") : null,
                "Зажигание", geoObject.TransportId.HasValue ? ((geoObject.Sensor & GeoObjectSensor.Zazhiganie) != 0 ? "включено" : "выключено") : null);
        }
    }
}

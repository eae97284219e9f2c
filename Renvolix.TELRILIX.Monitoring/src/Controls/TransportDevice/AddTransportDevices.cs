using System.Linq;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.TransportDevice
{
    /// <summary>Picks the on-board kits to send a command to (a firmware update): the kits not deleted.</summary>
    public class AddTransportDevices : SelectListControl
    {
        public AddTransportDevices()
        {
            SetList(Singleton<Cache>.Instance.GetTransportDevices().Where(d => d.Status != EntityStatus.Deleted).ToList(),
                "Identity", "Номер БК", "Address", "Телефон/IP");
            Title = "Выбор бортовых комплектов";
        }
    }
}

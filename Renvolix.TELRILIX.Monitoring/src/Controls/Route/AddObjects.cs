using System.Linq;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
    /// <summary>Picks the objects to add to a route as its points: the objects not deleted.</summary>
    public class AddObjects : SelectListControl
    {
        public AddObjects()
        {
            SetList(Singleton<Cache>.Instance.GetObjects().Where(o => o.Status != EntityStatus.Deleted).ToList(),
                "Code", "Код", "Name", "Наименование", "Address", "Адрес");
            Title = "Добавить объекты";
        }
    }
}

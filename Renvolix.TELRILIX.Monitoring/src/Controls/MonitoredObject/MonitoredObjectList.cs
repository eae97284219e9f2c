using System;
using System.Collections.Generic;
using System.Linq;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring.Controls.Object;

namespace Renvolix.TELRILIX.Monitoring.Controls.MonitoredObject
{
	/// <summary>
	/// Банкоматы: список объектов, взятых под наблюдение (Monitored), с тем же редактором объектов
	/// </summary>
	public class MonitoredObjectList : ObjectList
	{
		protected override void OnSetCommand(CommandEventArgs args)
		{
			base.OnSetCommand(args);
			listBindingSource.DataSource = ((List<GeoObject>)listBindingSource.DataSource).Where(o => o.Monitored).ToList();
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(ObjectEdit.New(true));
		}
	}
}

/*
 * Shows the devices from the cache in a grid with status, code, name, provider and type, and turns
 * list actions into editor or cache calls. Each command reloads the grid from the cache. A
 * selection change is raised as a command that carries the current item. New opens the device
 * editor on a fresh device.
 */
using System;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Device
{
	/// <summary>
	/// Список устройств (моделей бортовых устройств)
	/// </summary>
	public class DeviceList : ListControl
	{
		public DeviceList()
		{
			SectionScreen.Column(gridViewList, "Status", "", repositoryStatus, 16);
			SectionScreen.Column(gridViewList, "Code", "Код");
			SectionScreen.Column(gridViewList, "Name", "Наименование");
			SectionScreen.Column(gridViewList, "Provider", "Производитель");
			SectionScreen.Column(gridViewList, "EnumerationId", "Тип", SectionScreen.LookUpItem(Singleton<Cache>.Instance.GetEnumerations()));
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			listBindingSource.DataSource = Singleton<Cache>.Instance.GetDevices();
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(DeviceEdit.New());
		}

		public override void Delete()
		{
			var device = CurrentItem as Renvolix.Monitoring.Core.b2b.Device;
			// The permission is checked before the question, so a user without edit rights is
			// never asked and nothing is deleted.
			if (device != null && Utils.GetUserPermission(Program.CurrentUser, EntityType.Device).CanEdit
				&& DeleteQuestion(Texts.DeleteQuestionDevice, device.Name))
				Singleton<Cache>.Instance.DeleteDevice(device.Id);
		}
	}
}

/*
 * Lists the onboard kits from the cache, showing the stored device and transport ids through
 * lookups over the cached devices and transports. It opens a new kit in TransportDeviceEdit and
 * deletes the selected one after a permission check and a confirmation.
 */
using System;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.TransportDevice
{
	/// <summary>
	/// Список бортовых комплектов (раздел); вкладка комплектов ТС - Transport.TransportDeviceList
	/// </summary>
	public class TransportDeviceList : ListControl
	{
		public TransportDeviceList()
		{
			SectionScreen.Column(gridViewList, "Status", "", repositoryStatus, 16);
			SectionScreen.Column(gridViewList, "Identity", "Идентификатор");
			// The lookup items are built once, here in the constructor, from the cached lists, and
			// they turn the stored ids into readable values.
			SectionScreen.Column(gridViewList, "DeviceId", "Устройство", SectionScreen.LookUpItem(Singleton<Cache>.Instance.GetDevices()));
			// The transport column shows each transport by its Number.
			SectionScreen.Column(gridViewList, "TransportId", "ТС", SectionScreen.LookUpItem(Singleton<Cache>.Instance.GetTransports(false), "Number"));
			SectionScreen.Column(gridViewList, "Version", "Версия");
			SectionScreen.Column(gridViewList, "InstallDate", "Дата установки");
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			// The grid is bound to the cache's kit list again on every command set.
			listBindingSource.DataSource = Singleton<Cache>.Instance.GetTransportDevices();
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(TransportDeviceEdit.New());
		}

		public override void Delete()
		{
			var device = CurrentItem as Renvolix.Monitoring.Core.b2b.TransportDevice;
			// Deletion needs a selected kit, edit rights on kits and a confirmation that names its
			// identity; short-circuiting asks the question only when the first two hold.
			if (device != null && Utils.GetUserPermission(Program.CurrentUser, EntityType.TransportDevice).CanEdit
				&& DeleteQuestion(Texts.DeleteQuestionTransportDevice, device.Identity))
				Singleton<Cache>.Instance.DeleteTransportDevice(device.Id);
		}
	}
}

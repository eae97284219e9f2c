/*
 * Edits an onboard kit: its device, transport, identity, version, address, install date, LBS flag,
 * comment and status, plus its sensors in a nested TransportDeviceSensorList. DataBind fills the
 * editors from the kit. ValidateData requires a device and an identity that is unique after
 * trimming. Save writes the editors back, saves through the cache and copies the result onto
 * CurrentItem, and it relies on ValidateData having passed first. Setting EditMode passes the same
 * value to the nested list, so both switch together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.TransportDevice
{
	/// <summary>
	/// Редактор бортового комплекта: устройство, ТС, идентификатор, датчики комплекта
	/// </summary>
	public class TransportDeviceEdit : ViewControl
	{
		/// <summary>
		/// Field initializers build these lookups from the cache when the editor is created, before
		/// the constructor runs.
		/// </summary>
		private readonly LookUpEdit lookupDevice = SectionScreen.LookUp(Singleton<Cache>.Instance.GetDevices());
		/// <summary>
		/// The transport lookup shows each transport by its Number.
		/// </summary>
		private readonly LookUpEdit lookupTransport = SectionScreen.LookUp(Singleton<Cache>.Instance.GetTransports(false), "Number");
		private readonly TextEdit txtIdentity = new TextEdit();
		private readonly TextEdit txtVersion = new TextEdit();
		private readonly TextEdit txtAddress = new TextEdit();
		private readonly DateEdit dateInstall = new DateEdit();
		private readonly CheckEdit chkGpsLbs = new CheckEdit();
		private readonly MemoEdit txtComment = new MemoEdit();
		private readonly TransportDeviceSensorList sensorList = new TransportDeviceSensorList();

		public TransportDeviceEdit()
		{
			entityTypeForPermission = EntityType.TransportDevice;
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
			// Save reads the transport as Guid?, so a cleared transport is stored as no transport.
			SetNullableControl(lookupTransport);
			chkGpsLbs.Properties.Caption = "Определять положение по LBS";
			EditorRows.Add(panelContent, "Устройство", lookupDevice);
			EditorRows.Add(panelContent, "ТС", lookupTransport);
			EditorRows.Add(panelContent, "Идентификатор (IMEI)", txtIdentity);
			EditorRows.Add(panelContent, "Версия", txtVersion);
			EditorRows.Add(panelContent, "Адрес", txtAddress);
			EditorRows.Add(panelContent, "Дата установки", dateInstall);
			EditorRows.Add(panelContent, "", chkGpsLbs);
			EditorRows.Add(panelContent, "Комментарий", txtComment).Height = 48;
			SectionScreen.Rest(panelContent, sensorList);
		}

		public override Control FocusControl
		{
			get { return lookupDevice; }
		}

		public override bool EditMode
		{
			get { return base.EditMode; }
			set
			{
				base.EditMode = value;
				sensorList.EditMode = value;
			}
		}

		public override void DataBind(Entity item)
		{
			var device = item as Renvolix.Monitoring.Core.b2b.TransportDevice;
			if (device == null)
				return;
			Title = device.Id == Guid.Empty ? "Создать новый бортовой комплект" : "Бортовой комплект " + device.Identity;
			// An empty DeviceId is shown as no selection, so a new kit fails ValidateData until a
			// device is picked.
			lookupDevice.EditValue = device.DeviceId == Guid.Empty ? (object)null : device.DeviceId;
			lookupTransport.EditValue = device.TransportId;
			txtIdentity.EditValue = device.Identity;
			txtVersion.EditValue = device.Version;
			txtAddress.EditValue = device.Address;
			dateInstall.EditValue = device.InstallDate;
			chkGpsLbs.Checked = device.GpsLbs;
			txtComment.EditValue = device.Comment;
			cmbStatus.EditValue = device.Status;
			sensorList.DataSource = Utils.ConvertToList<SensorMap>(device.Sensors);
		}

		public override bool ValidateData()
		{
			if (lookupDevice.EditValue == null)
			{
				ValidateError(lookupDevice, "Устройство - обязательное поле и не может быть не выбрано");
				return false;
			}
			if (string.IsNullOrWhiteSpace(txtIdentity.Text))
			{
				ValidateError(txtIdentity, "Идентификатор - обязательное поле и не может быть пустым");
				return false;
			}
			// Uniqueness is checked on the trimmed text, the same value Save stores, against every
			// cached kit with a different Id. The comparison is case-sensitive.
			if (Singleton<Cache>.Instance.GetTransportDevices().Any(d => d.Id != CurrentItem.Id && d.Identity == txtIdentity.Text.Trim()))
			{
				ValidateError(txtIdentity, string.Format("Сохранение невозможно. Комплект с идентификатором \"{0}\" уже существует", txtIdentity.Text));
				return false;
			}
			return base.ValidateData();
		}

		public override bool Save(Entity item)
		{
			var device = (Renvolix.Monitoring.Core.b2b.TransportDevice)item;
			// The unboxing relies on ValidateData having rejected a null device.
			device.DeviceId = (Guid)lookupDevice.EditValue;
			device.TransportId = (Guid?)lookupTransport.EditValue;
			device.Identity = txtIdentity.Text.Trim();
			device.Version = txtVersion.Text;
			device.Address = txtAddress.Text;
			// A cleared date editor gives null, which is stored as no install date.
			device.InstallDate = (DateTime?)dateInstall.EditValue;
			device.GpsLbs = chkGpsLbs.Checked;
			device.Comment = txtComment.Text;
			device.Status = (EntityStatus)cmbStatus.EditValue;
			// DataSource must still be the List<SensorMap> that DataBind set, or this cast fails.
			device.Sensors = ((List<SensorMap>)sensorList.DataSource).ToArray();
			Singleton<Cache>.Instance.SaveTransportDevice(device);
			// Copy is given CurrentItem and the saved kit. Save returns true without checking any
			// result.
			Singleton<Cache>.Instance.Copy(CurrentItem, device);
			return true;
		}

		public override void Delete()
		{
			// The confirmation shows the identity as it is typed in the editor, and the Id of
			// CurrentItem is deleted.
			if (DeleteQuestion(Texts.DeleteQuestionTransportDevice, txtIdentity.Text))
				Singleton<Cache>.Instance.DeleteTransportDevice(CurrentItem.Id);
		}

		public static Renvolix.Monitoring.Core.b2b.TransportDevice New()
		{
			// A new kit starts as Approved, with today's local date as its install date and an
			// empty Id, which DataBind titles as a new kit.
			return new Renvolix.Monitoring.Core.b2b.TransportDevice { Status = EntityStatus.Approved, InstallDate = DateTime.Today };
		}
	}
}

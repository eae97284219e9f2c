/*
 * Edits a sensor's type, name, on/off captions, number and status. ValidateData requires a name
 * and, when a number is set, a value from 0 to 31 that no other cached sensor uses. Save writes
 * the editors into the item, has the cache save it, and then calls the cache's Copy with
 * CurrentItem and the saved sensor. Delete asks the user, then removes CurrentItem by Id through
 * the cache. New returns an approved sensor with no type selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Sensor
{
	/// <summary>
	/// Редактор датчика: тип, наименование, подписи состояний и номер
	/// </summary>
	public class SensorEdit : ViewControl
	{
		private readonly ImageComboBoxEdit cmbType = new ImageComboBoxEdit();
		private readonly TextEdit txtName = new TextEdit();
		private readonly TextEdit txtSensorOn = new TextEdit();
		private readonly TextEdit txtSensorOff = new TextEdit();
		private readonly SpinEdit spinNumber = new SpinEdit();

		public SensorEdit()
		{
			// The Sensor entity type is the one used when the base class looks up the user's
			// permissions.
			entityTypeForPermission = EntityType.Sensor;
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
			cmbType.Properties.Items.AddRange(Utils.GetSensorType());
			EditorRows.Add(panelContent, "Тип", cmbType);
			EditorRows.Add(panelContent, "Наименование", txtName);
			EditorRows.Add(panelContent, "Включен", txtSensorOn);
			EditorRows.Add(panelContent, "Выключен", txtSensorOff);
			EditorRows.Add(panelContent, "Номер", spinNumber);
		}

		public override Control FocusControl
		{
			get { return txtName; }
		}

		public override void DataBind(Entity item)
		{
			// An item that is not a sensor is ignored, and the editors keep whatever they showed
			// before.
			var sensor = item as Renvolix.Monitoring.Core.b2b.Sensor;
			if (sensor == null)
				return;
			// An empty Id means the sensor has not been saved yet, so the title offers to create
			// one.
			Title = sensor.Id == Guid.Empty ? "Создать новый датчик" : "Датчик " + sensor.Name;
			cmbType.EditValue = sensor.Type;
			txtName.EditValue = sensor.Name;
			txtSensorOn.EditValue = sensor.SensorOn;
			txtSensorOff.EditValue = sensor.SensorOff;
			spinNumber.EditValue = sensor.Number;
			cmbStatus.EditValue = sensor.Status;
		}

		/// <summary>
		/// The number is the sensor's bit in a category's ServiceSensors mask (CategoryEdit), so it
		/// must be 0..31 and unique.
		/// </summary>
		public override bool ValidateData()
		{
			// An empty spin editor gives null. Convert.ToInt32 rounds fractions half to even, so
			// 2.5 becomes 2 and 3.5 becomes 4.
			int? number = spinNumber.EditValue == null ? (int?)null : Convert.ToInt32(spinNumber.EditValue);
			if (string.IsNullOrWhiteSpace(txtName.Text))
			{
				ValidateError(txtName, "Наименование датчика - обязательное поле и не может быть пустым");
				return false;
			}
			// Comparisons with a null int? are false, so an empty number passes this check and the
			// next one.
			if (number < 0 || number > 31)
			{
				ValidateError(spinNumber, "Номер датчика должен быть от 0 до 31");
				return false;
			}
			// The comparison is by reference to CurrentItem, so the sensor being edited is not
			// counted as a duplicate of itself.
			if (number != null && Singleton<Cache>.Instance.GetSensors().Any(s => s != CurrentItem && s.Number == number))
			{
				ValidateError(spinNumber, string.Format("Сохранение невозможно. Датчик с номером {0} уже существует", number));
				return false;
			}
			return base.ValidateData();
		}

		public override bool Save(Entity item)
		{
			var sensor = (Renvolix.Monitoring.Core.b2b.Sensor)item;
			// An empty type is saved as NotSelect.
			sensor.Type = cmbType.EditValue == null ? SensorType.NotSelect : (SensorType)cmbType.EditValue;
			sensor.Name = txtName.Text;
			sensor.SensorOn = txtSensorOn.Text;
			sensor.SensorOff = txtSensorOff.Text;
			sensor.Number = spinNumber.EditValue == null ? (int?)null : Convert.ToInt32(spinNumber.EditValue);
			sensor.Status = (EntityStatus)cmbStatus.EditValue;
			// The cache saves the sensor first. Only then is Copy called with CurrentItem and the
			// edited sensor.
			Singleton<Cache>.Instance.SaveSensor(sensor);
			Singleton<Cache>.Instance.Copy(CurrentItem, sensor);
			return true;
		}

		public override void Delete()
		{
			// The confirmation names the sensor by the text in the name editor, which may be an
			// unsaved edit, while the Id comes from CurrentItem.
			if (DeleteQuestion(Texts.DeleteQuestionSensor, txtName.Text))
				Singleton<Cache>.Instance.DeleteSensor(CurrentItem.Id);
		}

		/// <summary>
		/// A new sensor has an empty Id, which makes DataBind show the title for creating one.
		/// </summary>
		public static Renvolix.Monitoring.Core.b2b.Sensor New()
		{
			return new Renvolix.Monitoring.Core.b2b.Sensor { Status = EntityStatus.Approved, Type = SensorType.NotSelect };
		}
	}
}

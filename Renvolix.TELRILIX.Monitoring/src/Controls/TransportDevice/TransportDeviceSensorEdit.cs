using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring.Controls.Sensor;

namespace Renvolix.TELRILIX.Monitoring.Controls.TransportDevice
{
    /// <summary>
    /// A sensor of an on-board kit (SensorMap) or of a sensor template (SensorTemplateMap): which
    /// sensor, its input number and whether it is direct or inverse. Both classes hold these under
    /// the same names, so the item is read and written through dynamic. A fuel sensor's
    /// calibration table (code to litres, which the fuel reports read) is edited below.
    /// </summary>
    public class TransportDeviceSensorEdit : ViewControl
    {
        private readonly LookUpEdit cmbSensor = new LookUpEdit();
        private readonly SpinEdit txtNumber = new SpinEdit();
        private readonly CheckEdit chkIsNormal = new CheckEdit();
        private readonly FuelCalibrationList calibrationList = new FuelCalibrationList();

        public TransportDeviceSensorEdit()
        {
            cmbSensor.Properties.DataSource = Singleton<Cache>.Instance.GetSensors();
            cmbSensor.Properties.DisplayMember = "Name";
            cmbSensor.Properties.ValueMember = "Id";
            cmbSensor.Properties.NullText = "< не выбрано >";
            txtNumber.Properties.IsFloatValue = false;
            chkIsNormal.Text = "Прямой";
            EditorRows.Add(panelContent, "Датчик", cmbSensor);
            EditorRows.Add(panelContent, "Номер", txtNumber, 100);
            EditorRows.Add(panelContent, "Тип датчика", chkIsNormal, 100);
            StatusEnabled = false;
            Size = new System.Drawing.Size(450, EditorRows.Height(3) + 220);
            SectionScreen.Rest(panelContent, calibrationList).Visible = false;
            cmbSensor.EditValueChanged += (s, e) => calibrationList.Visible = cmbSensor.EditValue is Guid
                && Singleton<Cache>.Instance.GetSensors().GetByKey((Guid)cmbSensor.EditValue)?.Type == SensorType.Fuel;
        }

        public override bool EditMode
        {
            get { return base.EditMode; }
            set
            {
                base.EditMode = value;
                calibrationList.EditMode = value;
            }
        }

        /// <summary>The kit's or template's sensors, to keep one input from being given twice.</summary>
        public IEnumerable<Entity> Sensors { get; set; }

        public override void DataBind(Entity item)
        {
            dynamic map = item;
            Title = item is SensorMap ? "Датчик бортового комплекта" : "Датчик шаблона";
            cmbSensor.EditValue = (Guid)map.SensorId == Guid.Empty ? null : (object)map.SensorId;
            txtNumber.Value = (int?)map.Number ?? 0;
            calibrationList.DataSource = Utils.ConvertToList<FuelCalibration>((FuelCalibration[])map.FuelCalibrations
                ?? (item.Id == Guid.Empty ? null : Singleton<Cache>.Instance.GetFuelCalibration(item.Id)));
            chkIsNormal.Checked = item.Id == Guid.Empty && (Guid)map.SensorId == Guid.Empty || (bool)map.IsNormal;
        }

        public override bool ValidateData()
        {
            if (!(cmbSensor.EditValue is Guid))
            {
                ValidateError(cmbSensor, "Укажите датчик");
                return false;
            }
            if (Sensors != null)
                foreach (dynamic other in Sensors)
                    if (other != CurrentItem && (Guid)other.SensorId == (Guid)cmbSensor.EditValue && (int?)other.Number == (int)txtNumber.Value)
                    {
                        ValidateError(txtNumber, "Этот датчик с этим номером уже есть в " + (CurrentItem is SensorMap ? "комплекте" : "шаблоне"));
                        return false;
                    }
            return base.ValidateData();
        }

        /// <summary>The kit's or template's list keeps the edited sensor itself, so the values go into it.</summary>
        public override bool Save(Entity item)
        {
            dynamic map = CurrentItem;
            map.SensorId = (Guid)cmbSensor.EditValue;
            map.Number = (int)txtNumber.Value;
            map.IsNormal = chkIsNormal.Checked;
            map.FuelCalibrations = ((List<FuelCalibration>)calibrationList.DataSource).ToArray();
            return true;
        }
    }
}

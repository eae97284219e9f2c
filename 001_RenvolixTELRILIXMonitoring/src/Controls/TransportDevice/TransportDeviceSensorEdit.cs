using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.TransportDevice
{
    /// <summary>A sensor of an on-board kit: which sensor, its input number and whether it is direct or inverse.</summary>
    public class TransportDeviceSensorEdit : ViewControl
    {
        private readonly LookUpEdit cmbSensor = new LookUpEdit();
        private readonly SpinEdit txtNumber = new SpinEdit();
        private readonly CheckEdit chkIsNormal = new CheckEdit();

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
            Title = "Датчик бортового комплекта";
            Size = new System.Drawing.Size(450, EditorRows.Height(3));
        }

        /// <summary>The kit's sensors, to keep one input from being given twice.</summary>
        public List<SensorMap> Sensors { get; set; }

        public override void DataBind(Entity item)
        {
            SensorMap map = (SensorMap)item;
            cmbSensor.EditValue = map.SensorId == Guid.Empty ? (object)null : map.SensorId;
            txtNumber.Value = map.Number ?? 0;
            chkIsNormal.Checked = map.Id == Guid.Empty && map.SensorId == Guid.Empty || map.IsNormal;
        }

        public override bool ValidateData()
        {
            if (!(cmbSensor.EditValue is Guid))
            {
                ValidateError(cmbSensor, "Укажите датчик");
                return false;
            }
            if (Sensors != null)
                foreach (SensorMap other in Sensors)
                    if (other != CurrentItem && other.SensorId == (Guid)cmbSensor.EditValue && other.Number == (int)txtNumber.Value)
                    {
                        ValidateError(txtNumber, "Этот датчик с этим номером уже есть в комплекте");
                        return false;
                    }
            return base.ValidateData();
        }

        /// <summary>The kit's list keeps the edited sensor itself, so the values go into it.</summary>
        public override bool Save(Entity item)
        {
            SensorMap map = (SensorMap)CurrentItem;
            map.SensorId = (Guid)cmbSensor.EditValue;
            map.Number = (int)txtNumber.Value;
            map.IsNormal = chkIsNormal.Checked;
            return true;
        }
    }
}

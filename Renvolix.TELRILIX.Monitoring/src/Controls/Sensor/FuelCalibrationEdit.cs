/*
 * Edits one calibration row: the litres, the sensor reading and the tank number. DataBind fills
 * the three spin editors, ValidateData rejects negative litres, and Save writes the values back
 * into CurrentItem.
 */
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Sensor
{
    /// <summary>One row of a fuel sensor's calibration table: the sensor reading, the litres it means and the tank.</summary>
    public class FuelCalibrationEdit : ViewControl
    {
        private readonly SpinEdit txtValue = new SpinEdit();
        private readonly SpinEdit txtCode = new SpinEdit();
        private readonly SpinEdit txtTankNumber = new SpinEdit();

        public FuelCalibrationEdit()
        {
            // The tank number is a whole number from 1 to 10.
            txtTankNumber.Properties.IsFloatValue = false;
            txtTankNumber.Properties.MinValue = 1;
            txtTankNumber.Properties.MaxValue = 10;
            EditorRows.Add(panelContent, "Литраж", txtValue, 150);
            EditorRows.Add(panelContent, "Значение датчика", txtCode, 150);
            EditorRows.Add(panelContent, "Номер бака", txtTankNumber, 150);
            StatusEnabled = false;
            Title = "Тарировка";
            // The height is sized for the three rows added above.
            Size = new System.Drawing.Size(360, EditorRows.Height(3));
        }

        public override void DataBind(Entity item)
        {
            FuelCalibration calibration = (FuelCalibration)item;
            txtValue.Value = (decimal)calibration.Value;
            txtCode.Value = (decimal)calibration.Code;
            // A tank number below 1, such as 0 on a row that never had one, is shown as 1. Saving
            // the row then stores 1.
            txtTankNumber.Value = calibration.TankNumber < 1 ? 1 : calibration.TankNumber;
        }

        public override bool ValidateData()
        {
            // Only negative litres are rejected. The sensor reading is not checked.
            if (txtValue.Value < 0)
            {
                ValidateError(txtValue, "Литраж не может быть отрицательным");
                return false;
            }
            return base.ValidateData();
        }

        /// <summary>The list keeps the edited row itself, so the values go into it.</summary>
        public override bool Save(Entity item)
        {
            // The values are written into CurrentItem, not into the item argument.
            FuelCalibration calibration = (FuelCalibration)CurrentItem;
            calibration.Value = (double)txtValue.Value;
            calibration.Code = (double)txtCode.Value;
            calibration.TankNumber = (int)txtTankNumber.Value;
            return true;
        }
    }
}

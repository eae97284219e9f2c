/*
 * Builds a linear calibration table from five inputs: the tank volume, the readings for an empty
 * and a full tank, the number of steps and the tank number. ValidateData requires a positive
 * volume and a full-tank reading strictly above the empty one. Save does not change the item it is
 * given. It fills Calibrations with steps + 1 evenly spaced rows, which the caller reads after the
 * dialog is confirmed.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Sensor
{
    /// <summary>
    /// Makes a linear calibration table: from an empty tank at the lowest reading to a full tank
    /// at the highest, in equal steps.
    /// </summary>
    public class FuelCalibrationAuto : ViewControl
    {
        private readonly SpinEdit txtVolume = new SpinEdit();
        private readonly SpinEdit txtMinCode = new SpinEdit();
        private readonly SpinEdit txtMaxCode = new SpinEdit();
        private readonly SpinEdit txtSteps = new SpinEdit();
        private readonly SpinEdit txtTankNumber = new SpinEdit();

        public FuelCalibrationAuto()
        {
            // Steps are whole numbers from 1 to 1000, and the tank number is a whole number from 1
            // to 10. A minimum of 1 step keeps Save from dividing by zero.
            txtSteps.Properties.IsFloatValue = txtTankNumber.Properties.IsFloatValue = false;
            txtSteps.Properties.MinValue = 1;
            txtSteps.Properties.MaxValue = 1000;
            txtTankNumber.Properties.MinValue = 1;
            txtTankNumber.Properties.MaxValue = 10;
            // With the defaults (100 L, readings from 0 to 4095, 10 steps), each step adds 409.5
            // to the reading and 10 L to the volume.
            txtVolume.Value = 100;
            txtMinCode.Value = 0;
            txtMaxCode.Value = 4095;
            txtSteps.Value = 10;
            txtTankNumber.Value = 1;
            EditorRows.Add(panelContent, "Объём бака, л", txtVolume, 150);
            EditorRows.Add(panelContent, "Значение датчика (пусто)", txtMinCode, 150);
            EditorRows.Add(panelContent, "Значение датчика (полно)", txtMaxCode, 150);
            EditorRows.Add(panelContent, "Количество шагов", txtSteps, 150);
            EditorRows.Add(panelContent, "Номер бака", txtTankNumber, 150);
            StatusEnabled = false;
            Title = "Задать тарировку";
            Size = new System.Drawing.Size(360, EditorRows.Height(5));
        }

        /// <summary>The rows made, set when the dialog is confirmed.</summary>
        public List<FuelCalibration> Calibrations { get; private set; }

        public override bool ValidateData()
        {
            if (txtVolume.Value <= 0)
            {
                ValidateError(txtVolume, "Укажите объём бака");
                return false;
            }
            // Equal readings are also rejected, because every row would then have the same
            // reading.
            if (txtMaxCode.Value <= txtMinCode.Value)
            {
                ValidateError(txtMaxCode, "Значение полного бака должно быть больше значения пустого");
                return false;
            }
            return base.ValidateData();
        }

        public override bool Save(Entity item)
        {
            int steps = (int)txtSteps.Value;
            double volume = (double)txtVolume.Value, min = (double)txtMinCode.Value, max = (double)txtMaxCode.Value;
            // Each Save builds a new list, so any earlier result is replaced rather than added to.
            Calibrations = new List<FuelCalibration>();
            // The loop includes both ends, giving steps + 1 rows. With the defaults, row 0 is (0,
            // 0 L), row 1 is (409.5, 10 L) and row 10 is (4095, 100 L). The multiplication happens
            // before the division and is done in double, so no integer division occurs.
            for (int i = 0; i <= steps; i++)
                Calibrations.Add(new FuelCalibration { Code = min + (max - min) * i / steps, Value = volume * i / steps, TankNumber = (int)txtTankNumber.Value });
            return true;
        }
    }
}

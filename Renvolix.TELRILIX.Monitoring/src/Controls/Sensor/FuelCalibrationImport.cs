using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Sensor
{
    /// <summary>
    /// Reads a calibration table from a text file (CSV): one row per line, the sensor reading,
    /// the litres and optionally the tank number, separated by ';', ',' (with a decimal point),
    /// tabs or spaces. Lines that are not numbers, such as a header, are skipped.
    /// </summary>
    public class FuelCalibrationImport : ViewControl
    {
        private readonly ButtonEdit txtFile = new ButtonEdit();

        public FuelCalibrationImport()
        {
            txtFile.Properties.Buttons.Clear();
            txtFile.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            txtFile.ButtonClick += (s, e) =>
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Текстовые файлы (*.csv;*.txt)|*.csv;*.txt|Все файлы|*.*" })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        txtFile.EditValue = dialog.FileName;
            };
            EditorRows.Add(panelContent, "Файл", txtFile, 300);
            StatusEnabled = false;
            Title = "Импорт тарировки";
            Size = new System.Drawing.Size(490, EditorRows.Height(1));
        }

        /// <summary>The rows read, set when the dialog is confirmed.</summary>
        public List<FuelCalibration> Calibrations { get; private set; }

        /// <summary>The file to read.</summary>
        public string FileName
        {
            get { return txtFile.EditValue as string; }
            set { txtFile.EditValue = value; }
        }

        public override bool ValidateData()
        {
            if (string.IsNullOrEmpty(FileName) || !File.Exists(FileName))
            {
                ValidateError(txtFile, "Укажите файл тарировки");
                return false;
            }
            if (Read(FileName).Count == 0)
            {
                ValidateError(txtFile, "В файле нет строк тарировки");
                return false;
            }
            return base.ValidateData();
        }

        public override bool Save(Entity item)
        {
            Calibrations = Read(FileName);
            return true;
        }

        /// <summary>The calibration rows of the file, in file order.</summary>
        public static List<FuelCalibration> Read(string fileName)
        {
            List<FuelCalibration> list = new List<FuelCalibration>();
            foreach (string line in File.ReadAllLines(fileName))
            {
                string text = line.Trim();
                // With ';' or tabs a comma is the decimal separator; otherwise it separates values.
                char[] separators = text.IndexOf(';') >= 0 || text.IndexOf('\t') >= 0 ? new[] { ';', '\t' } : new[] { ',', ' ' };
                string[] parts = text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                double code, value;
                int tank = 1;
                if (parts.Length < 2 || !TryParse(parts[0], out code) || !TryParse(parts[1], out value)
                    || (parts.Length > 2 && !int.TryParse(parts[2].Trim(), out tank)))
                    continue;
                list.Add(new FuelCalibration { Code = code, Value = value, TankNumber = tank });
            }
            return list;
        }

        private static bool TryParse(string text, out double value)
        {
            return double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }
    }
}

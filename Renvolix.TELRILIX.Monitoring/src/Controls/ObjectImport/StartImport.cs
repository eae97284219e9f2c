/*
 * Imports GeoObjects from a semicolon-separated text file in two steps. ReadFile decodes the file,
 * parses each line into a new object in the shared list, and shows the list in the grid with
 * counts of objects and bad lines. Import then saves each listed object through Cache and leaves
 * only the failed ones in the list, so a second Import retries just those.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring.Controls.Object;

namespace Renvolix.TELRILIX.Monitoring.Controls.ObjectImport
{
    /// <summary>
    /// "Импорт объектов из файла": a text file (UTF-8 or Windows-1251), one object a line:
    /// Код;Наименование;Адрес;Широта;Долгота (a first line that isn't an object, such as a header, is skipped).
    /// The objects read are shown, then saved through Cache as new active objects.
    /// </summary>
    public class StartImport : XtraForm
    {
        private readonly ButtonEdit txtFile = new ButtonEdit { Dock = DockStyle.Top };
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private readonly LabelControl lblInfo = new LabelControl { Location = new Point(10, 12) };
        private readonly List<GeoObject> objects = new List<GeoObject>();

        public StartImport()
        {
            Text = "Импорт объектов из файла";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ClientSize = new Size(640, 380);
            // The editor gets one button, which opens the file dialog, and a chosen file is read
            // at once.
            txtFile.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            txtFile.Properties.NullValuePrompt = "Выберите файл: Код;Наименование;Адрес;Широта;Долгота";
            txtFile.ButtonClick += (s, e) =>
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Текстовые файлы (*.csv;*.txt)|*.csv;*.txt|Все файлы|*.*" })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        ReadFile(dialog.FileName);
            };
            GridView view = new GridView();
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.Columns.AddRange(new[] {
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Code", Caption = "Код", Visible = true, VisibleIndex = 0 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Name", Caption = "Наименование", Visible = true, VisibleIndex = 1 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Address", Caption = "Адрес", Visible = true, VisibleIndex = 2 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Y", Caption = "Широта", Visible = true, VisibleIndex = 3 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "X", Caption = "Долгота", Visible = true, VisibleIndex = 4 } });
            grid.MainView = view;
            PanelControl panelButtons = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            SimpleButton btnImport = new SimpleButton { Text = "Импортировать", Bounds = new Rectangle(440, 8, 95, 25) };
            SimpleButton btnClose = new SimpleButton { Text = "Закрыть", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(545, 8, 85, 25) };
            btnImport.Click += (s, e) => Import();
            panelButtons.Controls.AddRange(new Control[] { lblInfo, btnImport, btnClose });
            // Docked controls are laid out from the last one added: the button panel takes the
            // bottom, the file box the top, and the grid fills what remains.
            Controls.AddRange(new Control[] { grid, txtFile, panelButtons });
            CancelButton = btnClose;
        }

        /// <summary>The objects read from the file, not saved yet.</summary>
        public List<GeoObject> Objects { get { return objects; } }

        /// <summary>Reads the objects of the file; lines that aren't objects are counted as errors.</summary>
        public void ReadFile(string fileName)
        {
            txtFile.Text = fileName;
            objects.Clear();
            byte[] bytes = File.ReadAllBytes(fileName);
            string text;
            // The decoder is set to throw on invalid bytes, so a file that isn't valid UTF-8
            // raises an ArgumentException-derived error and is decoded again as Windows-1251.
            try { text = new UTF8Encoding(false, true).GetString(bytes); }
            catch (ArgumentException) { text = Encoding.GetEncoding(1251).GetString(bytes); }
            // A failing first line is taken as a header and not counted; each later failing line
            // adds one error.
            int errors = 0, line = 0;
            // Blank lines are dropped before counting, so line numbers only non-empty lines and
            // the header rule applies to the first of them.
            foreach (string row in text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                line++;
                // GetString leaves a byte order mark in the text, so it is stripped before the
                // first field is read.
                string[] f = row.TrimStart('\uFEFF').Split(';');
                double lat, lon;
                // A line is an object when it has at least five fields, a non-blank code and name,
                // and latitude and longitude that parse with either decimal separator. For
                // example, "7;Depot;Main St;55,75;37,62" gives Y 55.75 and X 37.62.
                if (f.Length >= 5 && !string.IsNullOrWhiteSpace(f[0]) && !string.IsNullOrWhiteSpace(f[1])
                    && double.TryParse(f[3].Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                    && double.TryParse(f[4].Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out lon))
                {
                    GeoObject o = ObjectEdit.New(false);
                    o.Code = f[0].Trim();
                    o.Name = f[1].Trim();
                    o.Address = f[2].Trim();
                    o.Y = lat;
                    o.X = lon;
                    objects.Add(o);
                }
                else if (line > 1)
                    errors++;
            }
            // The grid is cleared first so that binding it again to the same list instance shows
            // the new contents.
            grid.DataSource = null;
            grid.DataSource = objects;
            lblInfo.Text = string.Format("Объектов: {0}, ошибочных строк: {1}", objects.Count, errors);
        }

        /// <summary>Saves the objects read; those the server refuses stay in the list.</summary>
        public void Import()
        {
            if (objects.Count == 0)
            {
                XtraMessageBox.Show(this, "Нет объектов для импорта. Выберите файл.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var failed = new List<GeoObject>();
            string error = null;
            foreach (GeoObject o in objects)
            {
                // Each object is saved on its own, so one failure doesn't stop the rest; only the
                // last error's message is kept for the warning.
                try { Singleton<Cache>.Instance.SaveObject(o); }
                catch (Exception ex) { failed.Add(o); error = ex.Message; }
            }
            int saved = objects.Count - failed.Count;
            objects.Clear();
            // For example, if 2 of 10 objects fail, the label reads 8 imported and 2 not saved,
            // and the grid now lists only those 2.
            objects.AddRange(failed);
            grid.DataSource = null;
            grid.DataSource = objects;
            lblInfo.Text = string.Format("Импортировано: {0}, не сохранено: {1}", saved, failed.Count);
            if (error != null)
                XtraMessageBox.Show(this, "Часть объектов не сохранена: " + error, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}

/*
 * Collects a GPS label report's settings with a four-page DevExpress wizard: the period, the
 * labels, the sections and a read-only summary. The Next button on the labels page and the
 * sections page stays off until something is chosen there. Selection_Changed turns it on or off
 * again after each change. Until Finish is clicked, the wizard's state lives only in its controls.
 * The Finish handler then copies it into the public properties that the caller reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Renvolix.Monitoring.Reports.Data;
using Renvolix.Monitoring.Reports.Selectors;

namespace Renvolix.Monitoring.Reports.GpsLabel
{
    /// <summary>
    /// Collects the GPS label report's parameters: the period, the labels and the sections to print. The public
    /// properties are filled only when Finish is clicked.
    /// </summary>
    public class GpsLabelWizard : XtraForm
    {
        /// <summary>
        /// The sections of the report printed for every label.
        /// </summary>
        [Flags]
        public enum Metrycs
        {
            /// <summary>
            /// The values are powers of two so that the sections can be combined. None means no
            /// section is chosen, and Next on the sections page stays off while Checked equals it.
            /// </summary>
            None = 0,
            Messages = 1,
            ALARM = 2,
            Voltage = 4,
            Temperature = 8,
            RSSI = 16,
            Battery = 32,
            Map = 64
        }

        /// <summary>
        /// The order of this array sets the order of the checkboxes and also links each one to its
        /// flag. Checked and the summary match checks[i] with captions[i], so both lists must keep
        /// the same order.
        /// </summary>
        private static readonly KeyValuePair<Metrycs, string>[] captions =
        {
            new KeyValuePair<Metrycs, string>(Metrycs.Messages, "Сообщения"),
            new KeyValuePair<Metrycs, string>(Metrycs.ALARM, "Тревоги"),
            new KeyValuePair<Metrycs, string>(Metrycs.Voltage, "Напряжение"),
            new KeyValuePair<Metrycs, string>(Metrycs.Temperature, "Температура"),
            new KeyValuePair<Metrycs, string>(Metrycs.RSSI, "Уровень сигнала (RSSI)"),
            new KeyValuePair<Metrycs, string>(Metrycs.Battery, "Заряд батареи, %"),
            new KeyValuePair<Metrycs, string>(Metrycs.Map, "Карта перемещений")
        };

        private WizardControl wizardControl1;
        private WizardPage pagePeriod;
        private WizardPage pageLabels;
        private WizardPage pageMetrycs;
        private CompletionWizardPage completionWizardPage1;
        private PeriodSelect periodSelector1;
        private GpsLabelSelect gpsLabelSelect1;
        private MemoEdit txtMemo;
        private readonly List<CheckEdit> checks = new List<CheckEdit>();

        public List<GpsLabelSelector> SelectedGpsLabels { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public Metrycs SelectedMetrycs { get; set; }

        /// <summary>
        /// The given list becomes the label selector's source. The period starts as today from
        /// midnight to the next midnight.
        /// </summary>
        public GpsLabelWizard(List<GpsLabelSelector> list)
        {
            InitializeComponent();
            gpsLabelSelect1.DataSource = list;
            periodSelector1.DateFrom = DateTime.Today;
            periodSelector1.DateTo = DateTime.Today.AddDays(1);
        }

        /// <summary>
        /// Combines the flags of the ticked boxes. For example, ticking the first and the last box
        /// gives Messages | Map = 65.
        /// </summary>
        private Metrycs Checked
        {
            get
            {
                Metrycs result = Metrycs.None;
                for (int i = 0; i < checks.Count; i++)
                    if (checks[i].Checked) result |= captions[i].Key;
                return result;
            }
        }

        /// <summary>
        /// The summary is rebuilt each time the completion page is entered. It reads the controls
        /// directly, because the public properties are set only on Finish.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.Page != completionWizardPage1) return;
            txtMemo.Text = string.Format("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n\r\n",
                periodSelector1.DateFrom, periodSelector1.DateTo);
            txtMemo.Text += "Параметры:\r\n";
            for (int i = 0; i < checks.Count; i++)
                if (checks[i].Checked) txtMemo.Text += " - " + captions[i].Value + "\r\n";
            txtMemo.Text += "\r\nGPS метки:\r\n";
            foreach (var label in gpsLabelSelect1.SelectedGpsLabels)
                txtMemo.Text += " - " + label.Name + "\r\n";
        }

        private void pagePeriod_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            e.Valid = periodSelector1.Validate();
        }

        /// <summary>
        /// One handler serves both the label selector and every checkbox. It recomputes Next for
        /// both pages, and both start as not allowed.
        /// </summary>
        private void Selection_Changed(object sender, EventArgs e)
        {
            pageLabels.AllowNext = gpsLabelSelect1.SelectedGpsLabels.Count > 0;
            pageMetrycs.AllowNext = Checked != Metrycs.None;
        }

        /// <summary>
        /// Until this runs, the properties keep their defaults: a null label list, default dates
        /// and None.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            SelectedGpsLabels = gpsLabelSelect1.SelectedGpsLabels;
            DateFrom = periodSelector1.DateFrom;
            DateTo = periodSelector1.DateTo;
            SelectedMetrycs = Checked;
        }

        /// <summary>
        /// The pages are added as period, labels, sections and completion. One checkbox is built
        /// per caption, 25 px apart, each wired to Selection_Changed.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl1 = new WizardControl();
            this.pagePeriod = new WizardPage();
            this.pageLabels = new WizardPage();
            this.pageMetrycs = new WizardPage();
            this.completionWizardPage1 = new CompletionWizardPage();
            this.periodSelector1 = new PeriodSelect();
            this.gpsLabelSelect1 = new GpsLabelSelect();
            this.txtMemo = new MemoEdit();
            this.SuspendLayout();
            this.wizardControl1.Dock = DockStyle.Fill;
            this.wizardControl1.FinishText = "Готово";
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new BaseWizardPage[] { this.pagePeriod, this.pageLabels, this.pageMetrycs, this.completionWizardPage1 });
            this.wizardControl1.SelectedPageChanged += new WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.FinishClick += new CancelEventHandler(this.wizardControl1_FinishClick);
            this.pagePeriod.Controls.Add(this.periodSelector1);
            this.pagePeriod.Text = "Выбор отчетного периода";
            this.pagePeriod.DescriptionText = "Укажите интересующий Вас период времени";
            this.pagePeriod.PageValidating += new WizardPageValidatingEventHandler(this.pagePeriod_PageValidating);
            this.periodSelector1.Location = new System.Drawing.Point(0, 0);
            this.periodSelector1.Size = new System.Drawing.Size(330, 87);
            this.pageLabels.AllowNext = false;
            this.pageLabels.Controls.Add(this.gpsLabelSelect1);
            this.pageLabels.Text = "Выбор GPS меток";
            this.pageLabels.DescriptionText = "Укажите GPS метки";
            this.gpsLabelSelect1.Dock = DockStyle.Fill;
            this.gpsLabelSelect1.SelectionChanged += new EventHandler(this.Selection_Changed);
            this.pageMetrycs.AllowNext = false;
            this.pageMetrycs.Text = "Выбор параметров";
            this.pageMetrycs.DescriptionText = "Укажите, что показать в отчете по каждой метке";
            for (int i = 0; i < captions.Length; i++)
            {
                var check = new CheckEdit();
                check.Properties.Caption = captions[i].Value;
                check.Location = new System.Drawing.Point(10, 10 + i * 25);
                check.Size = new System.Drawing.Size(250, 19);
                check.CheckedChanged += new EventHandler(this.Selection_Changed);
                checks.Add(check);
                this.pageMetrycs.Controls.Add(check);
            }
            this.completionWizardPage1.Controls.Add(this.txtMemo);
            this.completionWizardPage1.Text = "Завершение формирования отчета";
            this.completionWizardPage1.FinishText = "Проверьте параметры отчета: ";
            this.completionWizardPage1.ProceedText = "Для формирования отчета нажмите Готово";
            this.txtMemo.Dock = DockStyle.Fill;
            this.txtMemo.Properties.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(590, 381);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GpsLabelWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Отчет по GPS меткам";
            this.ResumeLayout(false);
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;

namespace Renvolix.TELRILIX.Monitoring.Controls
{
    /// <summary>
    /// The information panel beside a monitoring map: the bound entity's facts, a caption over
    /// each value, and a link that asks the host (Command "Center") to centre the map on it.
    /// The base of InfoTransportFordNew, InfoObjectFord and GpsLabelInfo.
    /// </summary>
    public class InfoPanel : BaseControl
    {
        private readonly FlowLayoutPanel rows = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        private readonly LinkLabel lnkCenter = new LinkLabel { Text = "Центрировать карту", AutoSize = true, Dock = DockStyle.Bottom };

        public InfoPanel()
        {
            lnkCenter.LinkClicked += (s, e) => OnCommand(new CommandEventArgs("Center"));
            Controls.Add(rows);
            Controls.Add(lnkCenter);
            BackColor = Color.White;
        }

        /// <summary>Shows caption and value pairs; a pair with an empty value is left out.</summary>
        protected void ShowRows(params string[] captionsAndValues)
        {
            rows.SuspendLayout();
            rows.Controls.Clear();
            for (int i = 0; i + 1 < captionsAndValues.Length; i += 2)
            {
                if (string.IsNullOrEmpty(captionsAndValues[i + 1]))
                    continue;
                rows.Controls.Add(new LabelControl { Text = captionsAndValues[i], ForeColor = Color.Gray, AutoSize = true, Margin = new Padding(4, 6, 4, 0) });
                rows.Controls.Add(new LabelControl { Text = captionsAndValues[i + 1], AutoSize = true, Margin = new Padding(4, 0, 4, 0), MaximumSize = new Size(Math.Max(100, Width - 12), 0) });
            }
            rows.ResumeLayout();
            lnkCenter.Visible = rows.Controls.Count > 0;
        }

        /// <summary>Adds a value row that is a link.</summary>
        protected void AddLink(string caption, string value, Action click)
        {
            if (string.IsNullOrEmpty(value))
                return;
            LinkLabel link = new LinkLabel { Text = value, AutoSize = true, Margin = new Padding(4, 0, 4, 0), MaximumSize = new Size(Math.Max(100, Width - 12), 0) };
            link.LinkClicked += (s, e) => { if (click != null) click(); };
            rows.Controls.Add(new LabelControl { Text = caption, ForeColor = Color.Gray, AutoSize = true, Margin = new Padding(4, 6, 4, 0) });
            rows.Controls.Add(link);
        }

        /// <summary>The rows shown, caption then value, for a reader such as a test.</summary>
        public string[] Texts()
        {
            string[] texts = new string[rows.Controls.Count];
            for (int i = 0; i < texts.Length; i++)
                texts[i] = rows.Controls[i].Text;
            return texts;
        }

        protected static string Time(DateTime? utc)
        {
            return utc.HasValue && utc.Value.Year > 1900 ? utc.Value.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss") : null;
        }
    }
}

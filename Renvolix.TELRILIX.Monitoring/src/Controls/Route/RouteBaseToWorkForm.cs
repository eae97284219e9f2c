/*
 * Asks for the name suffix, the day and an optional transport when a working route is made from a
 * base route. The caller passes its RouteBaseToWorkData with starting values. The form shows them
 * and writes them back only when OK passes its check. OK has no DialogResult of its own, so the
 * dialog stays open until the check succeeds.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
    /// <summary>What RouteBaseToWorkForm asks for to make a working route from a base route.</summary>
    public class RouteBaseToWorkData
    {
        /// <summary>
        /// Holds the values the form opens with. The same object receives the user's choices.
        /// </summary>
        public RouteBaseToWorkData(string codePostfix, DateTime dateStart, Guid? transportId)
        {
            CodePostfix = codePostfix;
            DateStart = dateStart;
            TransportId = transportId;
        }

        /// <summary>Added to the base route's code to name the working route.</summary>
        public string CodePostfix { get; set; }
        /// <summary>The day the working route runs.</summary>
        public DateTime DateStart { get; set; }
        /// <summary>
        /// Null means no transport is chosen.
        /// </summary>
        public Guid? TransportId { get; set; }
    }

    /// <summary>Asks for the name suffix, the day and the transport of a working route; fills the given data on OK.</summary>
    public class RouteBaseToWorkForm : XtraForm
    {
        /// <summary>
        /// Written only by a successful OK click. Cancel leaves it unchanged.
        /// </summary>
        private readonly RouteBaseToWorkData data;
        private readonly TextEdit txtCodePostfix = new TextEdit();
        private readonly DateEdit txtDateStart = new DateEdit();
        private readonly LookUpEdit cmbTransport = new LookUpEdit();

        public RouteBaseToWorkForm(RouteBaseToWorkData data)
        {
            this.data = data;
            Text = "Создание рабочего маршрута";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 150);
            // Limits the suffix to 30 characters.
            txtCodePostfix.Properties.MaxLength = 30;
            txtCodePostfix.EditValue = data.CodePostfix;
            txtDateStart.EditValue = data.DateStart;
            // Transports marked deleted are left out of the choices.
            cmbTransport.Properties.DataSource = Singleton<Cache>.Instance.GetTransports(true).Where(t => t.Status != EntityStatus.Deleted).ToList();
            cmbTransport.Properties.DisplayMember = "Number";
            cmbTransport.Properties.ValueMember = "Id";
            cmbTransport.Properties.NullText = "< не выбрано >";
            cmbTransport.EditValue = data.TransportId;
            EditorRows.Add(this, "Код маршрута (суффикс)", txtCodePostfix, 230);
            EditorRows.Add(this, "Дата", txtDateStart, 150);
            EditorRows.Add(this, "Транспортное средство", cmbTransport, 230);
            // Unlike Cancel, this button has no DialogResult. The handler sets it only after the
            // check passes.
            SimpleButton btnOk = new SimpleButton { Text = "OK", Bounds = new Rectangle(250, 115, 75, 25) };
            SimpleButton btnCancel = new SimpleButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(335, 115, 75, 25) };
            btnOk.Click += (s, e) =>
            {
                // Both a non-blank suffix and a date are required. Transport may stay empty.
                if (string.IsNullOrWhiteSpace(txtCodePostfix.Text) || !(txtDateStart.EditValue is DateTime))
                {
                    XtraMessageBox.Show(this, "Укажите код и дату маршрута", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.data.CodePostfix = txtCodePostfix.Text.Trim();
                // Only the date part is kept. The time typed with it is dropped.
                this.data.DateStart = ((DateTime)txtDateStart.EditValue).Date;
                // Gives null when nothing is chosen.
                this.data.TransportId = cmbTransport.EditValue as Guid?;
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }
    }
}

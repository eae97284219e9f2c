/*
 * Lists the cache's subscribers whose ID, as a string, matches no kit identity, with every one
 * checked at the start. Добавить creates a transport for each subscriber still checked, refreshes
 * the cached transport and kit lists, and closes the form with OK. Cancel closes it without
 * changes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    /// <summary>
    /// "Синхронизация с МС": the subscribers of the mobile service that no onboard kit has yet (by its
    /// identity); the checked ones become transports (name as number, subscriber id as the kit's identity).
    /// </summary>
    public class TransportSyncForm : XtraForm
    {
        private readonly CheckedListBox listSubscribers = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, FormattingEnabled = true };

        public TransportSyncForm()
        {
            Text = "Синхронизация с МС";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ClientSize = new Size(380, 320);
            // Each item is shown as its name followed by its ID in brackets, while the item itself
            // stays the Subscriber object that Sync reads.
            listSubscribers.Format += (s, e) => e.Value = ((Subscriber)e.ListItem).Name + " (" + ((Subscriber)e.ListItem).ID + ")";
            // Matching is by exact string, so a kit identity written differently from
            // s.ID.ToString() does not count as a match.
            var identities = Singleton<Cache>.Instance.GetTransportDevices().Select(d => d.Identity).ToList();
            // A null subscriber list is replaced by an empty one, so the list simply shows
            // nothing.
            foreach (Subscriber s in Singleton<Cache>.Instance.GetSubscribers(true) ?? new System.Collections.Generic.List<Subscriber>())
                if (!identities.Contains(s.ID.ToString()))
                    listSubscribers.Items.Add(s, true);
            PanelControl panelButtons = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            SimpleButton btnOk = new SimpleButton { Text = "Добавить", Bounds = new Rectangle(200, 8, 80, 25) };
            SimpleButton btnCancel = new SimpleButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(290, 8, 80, 25) };
            // Добавить has no DialogResult; the form closes only after Sync has created the
            // transports and set OK. No AcceptButton is set.
            btnOk.Click += (s, e) => Sync();
            panelButtons.Controls.AddRange(new Control[] { btnOk, btnCancel });
            Controls.AddRange(new Control[] { listSubscribers, panelButtons });
            CancelButton = btnCancel;
        }

        private void Sync()
        {
            // The subscriber's name becomes the transport number, and its ID string becomes the
            // kit identity.
            foreach (Subscriber s in listSubscribers.CheckedItems)
                Singleton<Cache>.Instance.CreateTransportByNumberIMEI(s.Name, s.ID.ToString());
            // ResetBindings is called on both cached lists so that controls bound to them show the
            // new transports and kits.
            Singleton<Cache>.Instance.GetTransports(true).ResetBindings();
            Singleton<Cache>.Instance.GetTransportDevices().ResetBindings();
            DialogResult = DialogResult.OK;
        }
    }
}

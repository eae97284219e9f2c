using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using b2b = Renvolix.Monitoring.Core.b2b;
using MapLayer = GMap.NET.MapLayer;

namespace Renvolix.TELRILIX.Monitoring.Controls.Print
{
    /// <summary>
    /// The print options panels' base: the options (panelControl3, filled by each panel) over the
    /// "Печать" and "Отмена" buttons, all in panelControl. Печать runs Print, which builds the
    /// document and closes the window; Отмена closes it.
    /// </summary>
    public class BasePrintControl : BaseControl
    {
        protected PanelControl panelControl;
        protected PanelControl panelControl3;

        public BasePrintControl()
        {
            Title = "Печать";
            Size = new Size(580, 380);
            panelControl = new PanelControl { Dock = DockStyle.Fill };
            panelControl3 = new PanelControl { Dock = DockStyle.Fill, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
            var buttons = new PanelControl { Dock = DockStyle.Bottom, Height = 44, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
            var btnPrint = new SimpleButton { Text = "Печать", Size = new Size(90, 26), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            var btnCancel = new SimpleButton { Text = "Отмена", Size = new Size(90, 26), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnCancel.Location = new Point(buttons.Width - 100, 9);
            btnPrint.Location = new Point(btnCancel.Left - 100, 9);
            btnPrint.Click += (s, e) => Print();
            btnCancel.Click += (s, e) => SetCommand("Cancel");
            buttons.Controls.AddRange(new Control[] { btnPrint, btnCancel });
            panelControl.Controls.AddRange(new Control[] { panelControl3, buttons });
            Controls.Add(panelControl);
        }

        /// <summary>
        /// One more section the user may leave out of the document, ticked at first, under the
        /// ones added before it.
        /// </summary>
        protected CheckEdit AddOption(string caption)
        {
            var option = new CheckEdit { Checked = true, Bounds = new Rectangle(20, 16 + 26 * panelControl3.Controls.Count, 400, 22) };
            option.Properties.Caption = caption;
            panelControl3.Controls.Add(option);
            return option;
        }

        /// <summary>
        /// The history section of an entity: who created and last changed it, and its changes.
        /// </summary>
        protected static List<Renvolix.Telrilix.Print.Data.History> GetHistory(b2b.BLEntity entity, out string createdBy, out string modifiedBy)
        {
            createdBy = string.Format("Создан: {0}, пользователем: {1}", entity.CreatedDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss"), entity.CreatedUser);
            modifiedBy = entity.ModifiedDate == null ? null : string.Format("Последнее изменение: {0}, пользователем: {1}", entity.ModifiedDate.Value.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss"), entity.ModifiedUser);
            var history = new List<Renvolix.Telrilix.Print.Data.History>();
            foreach (b2b.History h in Singleton<Cache>.Instance.GetHistory(entity.Id))
                history.Add(new Renvolix.Telrilix.Print.Data.History { CreatedDate = h.CreatedDate.ToLocalTime(), User = h.User, Action = Utils.GetActionType(h.Action), Workstation = h.Workstation, Ip = h.Ip });
            return history;
        }

        /// <summary>
        /// The map as the view shows it (layers, zoom, centre), drawn off screen at the given size.
        /// A screen without a map (null view) prints none.
        /// </summary>
        protected Image GetMap(GMapView view, Size size)
        {
            if (view == null)
                return null;
            var map = new GMapView { MapType = view.MapType, Size = size };
            foreach (MapLayer layer in view.Layers)
            {
                // The markers' pixel positions follow the layer's view, so they are taken on the
                // copy while it draws and given back afterwards.
                layer.MapView = map;
                map.Layers.Add(layer);
            }
            map.Zoom = view.Zoom;
            map.CurrentMarker = view.CurrentMarker;
            map.CurrentPosition = view.CurrentPosition;
            try
            {
                return map.GetImage();
            }
            finally
            {
                foreach (MapLayer layer in view.Layers)
                {
                    layer.MapView = view;
                    layer.UpdateMarkerLocalPosition();
                }
                if (view.CurrentMarker != null)
                    view.CurrentMarker.UpdateLocalPosition(view);
            }
        }
    }
}

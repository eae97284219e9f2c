/*
 * Shows a camera image with a caption: the picture box fills the control and a bold white label
 * sits at one edge. Align moves and aligns the label, Name sets its text and Image sets the
 * picture.
 */
using System.Windows.Forms;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport.Info
{
    public partial class ImageCamera : DevExpress.XtraEditors.XtraUserControl
    {
        private string align;
        public string Align
        {
            get { return align; }
            set
            {
                align = value;

                // Matching is case-sensitive: "top" and "bottom" right-align the text, and any
                // other value, such as "Top" or null, docks the label at the bottom and centers
                // it.
                switch (align)
                {
                    case "top":
                        lblNumber.Dock = System.Windows.Forms.DockStyle.Top;
                        lblNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;
                    case "bottom":
                        lblNumber.Dock = System.Windows.Forms.DockStyle.Bottom;
                        lblNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;
                    default:
                        lblNumber.Dock = System.Windows.Forms.DockStyle.Bottom;
                        lblNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                }
            }
        }
        
        public ImageCamera()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Hides the inherited Control.Name, so code holding a Control reference reads the
        /// control's name, not this caption.
        /// </summary>
        public string Name
        {
            get { return lblNumber.Text; }
            set { lblNumber.Text = value; }
        }

        public System.Drawing.Image Image
        {
            get { return pictureBox1.Image; }
            set { pictureBox1.Image = value; }
        }
    }
}

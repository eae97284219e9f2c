/*
 * Report label that prints its bound value as hours:minutes through Utils.GetDurationHHMM, so a
 * duration of a day or more shows as total hours, e.g. 26:00.
 */
using Renvolix.Monitoring.Core;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Renvolix.Monitoring.Reports.Properties;

namespace Renvolix.Monitoring.Reports
{
    public class XRDurationHHMMLabel : XRLabel
    {

        public XRDurationHHMMLabel() : base() { }

        protected override void SetBrickText(VisualBrick brick, string text, object textValue)
        {
            // The incoming text is discarded and the raw textValue is formatted instead.
            text = Utils.GetDurationHHMM(textValue, false);
            base.SetBrickText(brick, text, textValue);
        }

        public override string Text
        {
            get { return Utils.GetDuration(base.Text, false); }
            set { base.Text = value; }
        }

    }

}

/*
 * Report label that formats its bound value as a duration with seconds through Utils.GetDuration,
 * e.g. 26 hours as "1 д. 02:00:00"; reading Text formats the stored text the same way.
 */
using Renvolix.Monitoring.Core;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Renvolix.Monitoring.Reports.Properties;

namespace Renvolix.Monitoring.Reports
{
    public class XRDurationLabel : XRLabel
    {

        public XRDurationLabel() : base() { }

        protected override void SetBrickText(VisualBrick brick, string text, object textValue)
        {
            text = Utils.GetDuration(textValue, true);
            base.SetBrickText(brick, text, textValue);
        }

        public override string Text
        {
            get { return Utils.GetDuration(base.Text); }
            set { base.Text = value; }
        }

    }

}

/*
 * Holds a display name, a full name and an image for one report type, all three settable after
 * construction.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.UI;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Core.b2b_report;
using Renvolix.Monitoring.Reports.Data;
using Renvolix.Monitoring.Reports.Properties;
using System.Drawing;
using Image = System.Drawing.Image;
using System.Windows.Forms;

namespace Renvolix.Monitoring.Reports
{
    internal class ReportTypeInfo
    {
        /// <summary>
        /// Every argument is optional, so new ReportTypeInfo() gives empty Name and FullName and a
        /// null Image.
        /// </summary>
        public ReportTypeInfo(string name = "", string fullname = "", Image img = null)
        {
            Name = name;
            FullName = fullname;
            Image = img;
        }
        public string Name { get; set; }
        public string FullName { get; set; }
        public Image Image { get; set; }
    }

}

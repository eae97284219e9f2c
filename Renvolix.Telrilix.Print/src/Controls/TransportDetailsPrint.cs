/*
 * Fills a landscape report section with one transport record's fields, or hides the whole report
 * when the main section is not wanted.
 */
using System;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using Renvolix.Telrilix.Print.Data;

namespace Renvolix.Telrilix.Print.Controls
{
    public partial class TransportDetailsPrint : DevExpress.XtraReports.UI.XtraReport
    {
        public TransportDetailsPrint(Transport transport, bool showMain)
        {
            // InitializeComponent must run first, because FillData writes into the labels it
            // creates.
            InitializeComponent();
            FillData(transport, showMain);
        }

        private void FillData(Transport transport, bool showMain)
        {
            // When showMain is false, no label is filled and transport is never read.
            if (!showMain)
                Visible = false;
            else
            {
                this.xrlNumber.Text = transport.Number;
                this.xrlMark.Text = transport.Mark;
                this.xrlCategory.Text = transport.Category;
                this.xrlDriver.Text = transport.Driver;
                this.xrlComments.Text = transport.Comment;
                // Fuel is the only value passed through ToString.
                this.xrlFuel.Text = transport.Fuel.ToString();
                this.xrlGroupName.Text = transport.Group;
                this.xrlType.Text = transport.Type;
                this.xrlStatus.Text = transport.Status;
                this.xrlCode.Text = transport.Code;
            }
        }
    }
}

/*
 * Builds a landscape A4 printout for one transport record. The constructor first lays out the
 * bands and the empty subreport slots, then fills them from the given Transport. Each detail slot
 * gets its own report object, built from part of the transport. The header shows the transport
 * number, and the footer shows the print time and page count.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using Renvolix.Telrilix.Print.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Renvolix.Telrilix.Print.Controls
{
    public class TransportPrint : XtraReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel xrlPageHeader;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrlDatePrint;
        private XRSubreport subReportDevices;
        private XRSubreport subReportHistory;
        private XRSubreport subReportMapAndTransport;
        private XRSubreport subReportMain;
        private XRSubreport subReportEvents;
        private System.ComponentModel.IContainer components = null;

        public TransportPrint(Transport transport, bool showMain)
        {
            // Controls must exist before FillData writes to them, so layout runs first.
            InitializeComponent();
            FillData(transport, showMain);
        }

        private void FillData(Transport transport, bool showMain)
        {
            xrlPageHeader.Text = string.Format("Транспортное средство, гос номер: {0})",
                transport.Number);

            // The time is captured once at construction, so a report printed later still shows
            // when it was built.
            xrlDatePrint.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm");

            subReportMain.ReportSource =
                new TransportDetailsPrint(transport, showMain);

            // Uses the combined report when both map and image exist, and the map report when only
            // the map exists. Otherwise, even when both are null, TransportImagePrint receives
            // TransportImage as it is.
            if (transport.Map != null && transport.TransportImage != null)
                subReportMapAndTransport.ReportSource =
                    new MapANdTransportPrint(transport.Map, transport.TransportImage);
            else if (transport.Map != null)
                subReportMapAndTransport.ReportSource = new MapPrint(transport.Map);
            else subReportMapAndTransport.ReportSource =
                    new TransportImagePrint(transport.TransportImage);

            subReportDevices.ReportSource =
                new TransportDeviceListPrint(transport.TransportDevices);

            subReportHistory.ReportSource =
                new HistoryPrint(transport.TransportHistory, transport.CreatedBy,
                transport.ModifiedBy);

            subReportEvents.ReportSource = new EventListPrint(transport);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The subreports stack vertically at offsets 0, 92, 175, 275 and 375 inside the 440-high
        /// detail band.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            subReportEvents = new XRSubreport();
            subReportDevices = new XRSubreport();
            subReportHistory = new XRSubreport();
            subReportMapAndTransport = new XRSubreport();
            subReportMain = new XRSubreport();
            PageHeader = new PageHeaderBand();
            xrlPageHeader = new XRLabel();
            PageFooter = new PageFooterBand();
            xrPageInfo1 = new XRPageInfo();
            xrlDatePrint = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // Detail
            //
            Detail.Controls.AddRange(new XRControl[] {
                subReportEvents,
                subReportDevices,
                subReportHistory,
                subReportMapAndTransport,
                subReportMain});
            Detail.Height = 440;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // subReportEvents
            //
            subReportEvents.Location = new Point(8, 375);
            subReportEvents.Name = "subReportEvents";
            subReportEvents.Size = new Size(1092, 58);
            //
            // subReportDevices
            //
            subReportDevices.Location = new Point(8, 92);
            subReportDevices.Name = "subReportDevices";
            subReportDevices.Size = new Size(1092, 58);
            //
            // subReportHistory
            //
            subReportHistory.Location = new Point(8, 275);
            subReportHistory.Name = "subReportHistory";
            subReportHistory.Size = new Size(1092, 58);
            //
            // subReportMapAndTransport
            //
            subReportMapAndTransport.Location = new Point(8, 175);
            subReportMapAndTransport.Name = "subReportMapAndTransport";
            subReportMapAndTransport.Size = new Size(1092, 58);
            //
            // subReportMain
            //
            subReportMain.Location = new Point(8, 0);
            subReportMain.Name = "subReportMain";
            subReportMain.Size = new Size(1092, 58);
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new XRControl[] {
                xrlPageHeader});
            PageHeader.Height = 45;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrlPageHeader
            //
            xrlPageHeader.BorderColor = Color.Transparent;
            xrlPageHeader.Borders = BorderSide.None;
            xrlPageHeader.Font = new Font("Times New Roman", 16F, FontStyle.Bold);
            xrlPageHeader.ForeColor = Color.Maroon;
            xrlPageHeader.Location = new Point(8, 0);
            xrlPageHeader.Name = "xrlPageHeader";
            xrlPageHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrlPageHeader.Size = new Size(633, 35);
            xrlPageHeader.StylePriority.UseBorderColor = false;
            xrlPageHeader.StylePriority.UseBorders = false;
            xrlPageHeader.StylePriority.UseFont = false;
            xrlPageHeader.StylePriority.UseForeColor = false;
            xrlPageHeader.Text = "xrlPageHeader";
            //
            // PageFooter
            //
            PageFooter.Controls.AddRange(new XRControl[] {
                xrPageInfo1,
                xrlDatePrint});
            PageFooter.Height = 25;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrPageInfo1
            //
            xrPageInfo1.Borders = BorderSide.None;
            xrPageInfo1.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrPageInfo1.Format = "Страница {0} из {1}";
            xrPageInfo1.Location = new Point(925, 0);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.Size = new Size(183, 25);
            xrPageInfo1.StylePriority.UseBorders = false;
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrlDatePrint
            //
            xrlDatePrint.Borders = BorderSide.None;
            xrlDatePrint.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrlDatePrint.Location = new Point(8, 0);
            xrlDatePrint.Name = "xrlDatePrint";
            xrlDatePrint.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrlDatePrint.Size = new Size(217, 25);
            xrlDatePrint.StylePriority.UseBorders = false;
            xrlDatePrint.StylePriority.UseFont = false;
            xrlDatePrint.Text = "xrlDatePrint";
            //
            // TransportPrint
            //
            Bands.AddRange(new Band[] {
                Detail,
                PageHeader,
                PageFooter});
            Landscape = true;
            Margins = new Margins(30, 30, 40, 40);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = PaperKind.A4;
            Version = "8.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}

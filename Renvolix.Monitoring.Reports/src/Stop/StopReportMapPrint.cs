/*
 * Lays out a landscape A4 printed report of vehicle stops from a list of driving-report records.
 * Each stop gets a row with start time, end time, location and duration, with its map image
 * underneath. The constructor first runs InitializeComponent to build the bands and controls. It
 * then sets the title and hands the caller's list to the report as its data. Rows are grouped and
 * sorted by Name, and durations are summed per group and across the whole report.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Renvolix.Monitoring.Reports.Data;
using System;

namespace Renvolix.Monitoring.Reports.Stop
{
    public class StopReportMapPrint : XtraReport
    {
        private IContainer components = null;
        private DetailBand Detail;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ReportHeaderBand reportHeaderBand1;
        private PageFooterBand pageFooterBand1;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo1;
        private XRControlStyle Title;
        private XRControlStyle FieldCaption;
        private XRControlStyle PageInfo;
        private XRControlStyle DataField;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell3;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell11;
        private PageHeaderBand PageHeader;
        private ReportFooterBand ReportFooter;
        private Parameter DateFrom;
        private Parameter DateTo;
        private XRDurationLabel xrDurationLabel2;
        private GroupHeaderBand GroupHeader;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell8;
        private GroupFooterBand GroupFooter;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell25;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell32;
        private XRDurationLabel xrDurationLabel6;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell17;
        private XRDurationLabel xrDurationLabel4;
        private Parameter Type;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRLabel txtName;
        private XRPictureBox xrPictureBox1;

        public StopReportMapPrint(List<Core.b2b_report.DrivingReport> reports, DateTime from, DateTime to)
        {
            InitializeComponent();
            // This must follow InitializeComponent, because txtName only exists after it runs; the
            // same text becomes both the report's DisplayName and its header label.
            DisplayName = txtName.Text = $"Отчет по стоянкам транспортных средств с {from:dd.MM.yyyy HH:mm} по {to:dd.MM.yyyy HH:mm}";
            // This replaces bindingSource1, which InitializeComponent set as the data source; the
            // bindings look up Name, StartDate, EndDate, StartAddress, ParkingTime and MapImage by
            // name on each list item.
            DataSource = reports;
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
        /// The Detail band uses KeepTogether and a page break before every entry but the first, so
        /// each stop and its 500-high map get their own page. The footer label cell's weight of
        /// 0.8903 equals the header weights 0.1172 + 0.1172 + 0.6560, which keeps the totals under
        /// the duration column.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            Detail = new DetailBand();
            xrPictureBox1 = new XRPictureBox();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell9 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell25 = new XRTableCell();
            xrTableCell11 = new XRTableCell();
            xrDurationLabel2 = new XRDurationLabel();
            reportHeaderBand1 = new ReportHeaderBand();
            txtName = new XRLabel();
            Type = new Parameter();
            DateTo = new Parameter();
            DateFrom = new Parameter();
            pageFooterBand1 = new PageFooterBand();
            xrPageInfo2 = new XRPageInfo();
            xrPageInfo1 = new XRPageInfo();
            Title = new XRControlStyle();
            FieldCaption = new XRControlStyle();
            PageInfo = new XRControlStyle();
            DataField = new XRControlStyle();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell4 = new XRTableCell();
            xrTableCell22 = new XRTableCell();
            xrTableCell23 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            PageHeader = new PageHeaderBand();
            ReportFooter = new ReportFooterBand();
            xrTable3 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell13 = new XRTableCell();
            xrTableCell17 = new XRTableCell();
            xrDurationLabel4 = new XRDurationLabel();
            GroupHeader = new GroupHeaderBand();
            xrTable4 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            GroupFooter = new GroupFooterBand();
            xrTable5 = new XRTable();
            xrTableRow5 = new XRTableRow();
            xrTableCell28 = new XRTableCell();
            xrTableCell32 = new XRTableCell();
            xrDurationLabel6 = new XRDurationLabel();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            bindingSource1 = new System.Windows.Forms.BindingSource();
            ((ISupportInitialize)xrTable2).BeginInit();
            ((ISupportInitialize)xrTable1).BeginInit();
            ((ISupportInitialize)xrTable3).BeginInit();
            ((ISupportInitialize)xrTable4).BeginInit();
            ((ISupportInitialize)xrTable5).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrPictureBox1, xrTable2 });
            Detail.HeightF = 550f;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            Detail.SortFields.AddRange(new GroupField[] { new GroupField("Name", XRColumnSortOrder.Ascending) });
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.Borders = BorderSide.All;
            xrPictureBox1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Image", null, "MapImage") });
            xrPictureBox1.LocationFloat = new PointFloat(0f, 50f);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new SizeF(1067f, 500f);
            xrPictureBox1.Sizing = ImageSizeMode.CenterImage;
            xrPictureBox1.StylePriority.UseBorders = false;
            // 
            // xrTable2
            // 
            xrTable2.BackColor = Color.Empty;
            xrTable2.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTable2.BorderWidth = 1f;
            xrTable2.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            xrTable2.LocationFloat = new PointFloat(0f, 0f);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new SizeF(1067f, 50f);
            xrTable2.StylePriority.UseBackColor = false;
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseBorderWidth = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell9, xrTableCell8, xrTableCell25, xrTableCell11 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1d;
            // 
            // xrTableCell9
            // 
            xrTableCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StartDate", "{0:dd.MM.yyyy HH:mm}") });
            xrTableCell9.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "xrTableCell9";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell9.Weight = 0.11715089034676664;
            // 
            // xrTableCell8
            // 
            xrTableCell8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "EndDate", "{0:dd.MM.yyyy HH:mm}") });
            xrTableCell8.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "xrTableCell8";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell8.Weight = 0.11715089034676664;
            // 
            // xrTableCell25
            // 
            xrTableCell25.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StartAddress") });
            xrTableCell25.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell25.StylePriority.UseFont = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.Text = "xrTableCell25";
            xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell25.Weight = 0.6560449859418932;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Controls.AddRange(new XRControl[] { xrDurationLabel2 });
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell11.Weight = 0.10965323336457357;
            // 
            // xrDurationLabel2
            // 
            xrDurationLabel2.Borders = BorderSide.None;
            xrDurationLabel2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ParkingTime") });
            xrDurationLabel2.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            xrDurationLabel2.LocationFloat = new PointFloat(0f, 0f);
            xrDurationLabel2.Name = "xrDurationLabel2";
            xrDurationLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrDurationLabel2.SizeF = new SizeF(112f, 49f);
            xrDurationLabel2.StylePriority.UseBorders = false;
            xrDurationLabel2.StylePriority.UseFont = false;
            xrDurationLabel2.StylePriority.UseTextAlignment = false;
            xrDurationLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // reportHeaderBand1
            // 
            reportHeaderBand1.Controls.AddRange(new XRControl[] { txtName });
            reportHeaderBand1.HeightF = 41.66667f;
            reportHeaderBand1.Name = "reportHeaderBand1";
            // 
            // txtName
            // 
            txtName.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 204);
            txtName.LocationFloat = new PointFloat(0f, 0f);
            txtName.Name = "txtName";
            txtName.Padding = new PaddingInfo(0, 0, 0, 6, 100f);
            txtName.SizeF = new SizeF(1067f, 41.66667f);
            txtName.StylePriority.UseFont = false;
            txtName.StylePriority.UsePadding = false;
            txtName.StylePriority.UseTextAlignment = false;
            txtName.Text = "txtName";
            txtName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Type
            // 
            Type.Name = "Type";
            // 
            // DateTo
            // 
            DateTo.Name = "DateTo";
            DateTo.Type = typeof(DateTime);
            // 
            // DateFrom
            // 
            DateFrom.Name = "DateFrom";
            DateFrom.Type = typeof(DateTime);
            // 
            // pageFooterBand1
            // 
            pageFooterBand1.Controls.AddRange(new XRControl[] { xrPageInfo2, xrPageInfo1 });
            pageFooterBand1.HeightF = 29f;
            pageFooterBand1.Name = "pageFooterBand1";
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            xrPageInfo2.Format = "Страница {0} из {1}";
            xrPageInfo2.LocationFloat = new PointFloat(540f, 6f);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrPageInfo2.SizeF = new SizeF(522f, 23f);
            xrPageInfo2.StyleName = "PageInfo";
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            xrPageInfo1.LocationFloat = new PointFloat(6f, 6f);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new SizeF(522f, 23f);
            xrPageInfo1.StyleName = "PageInfo";
            xrPageInfo1.StylePriority.UseFont = false;
            // 
            // Title
            // 
            Title.BackColor = Color.White;
            Title.BorderColor = SystemColors.ControlText;
            Title.Borders = BorderSide.None;
            Title.BorderWidth = 1f;
            Title.Font = new Font("Times New Roman", 20f, FontStyle.Bold);
            Title.ForeColor = Color.Maroon;
            Title.Name = "Title";
            // 
            // FieldCaption
            // 
            FieldCaption.BackColor = Color.White;
            FieldCaption.BorderColor = SystemColors.ControlText;
            FieldCaption.Borders = BorderSide.None;
            FieldCaption.BorderWidth = 1f;
            FieldCaption.Font = new Font("Arial", 10f, FontStyle.Bold);
            FieldCaption.ForeColor = Color.Maroon;
            FieldCaption.Name = "FieldCaption";
            // 
            // PageInfo
            // 
            PageInfo.BackColor = Color.White;
            PageInfo.BorderColor = SystemColors.ControlText;
            PageInfo.Borders = BorderSide.None;
            PageInfo.BorderWidth = 1f;
            PageInfo.Font = new Font("Times New Roman", 10f, FontStyle.Bold);
            PageInfo.ForeColor = SystemColors.ControlText;
            PageInfo.Name = "PageInfo";
            // 
            // DataField
            // 
            DataField.BackColor = Color.White;
            DataField.BorderColor = SystemColors.ControlText;
            DataField.Borders = BorderSide.None;
            DataField.BorderWidth = 1f;
            DataField.Font = new Font("Times New Roman", 10f);
            DataField.ForeColor = SystemColors.ControlText;
            DataField.Name = "DataField";
            // 
            // xrTable1
            // 
            xrTable1.BackColor = Color.WhiteSmoke;
            xrTable1.Borders = BorderSide.All;
            xrTable1.BorderWidth = 1f;
            xrTable1.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            xrTable1.LocationFloat = new PointFloat(0f, 0f);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(1067f, 42f);
            xrTable1.StylePriority.UseBackColor = false;
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseBorderWidth = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell4, xrTableCell22, xrTableCell23, xrTableCell3 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1d;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.Text = "Время начала стоянки";
            xrTableCell4.Weight = 0.11715089034676664;
            // 
            // xrTableCell22
            // 
            xrTableCell22.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell22.StylePriority.UseFont = false;
            xrTableCell22.Text = "Время окончания стоянки";
            xrTableCell22.Weight = 0.11715089034676664;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell23.StylePriority.UseFont = false;
            xrTableCell23.Text = "Местоположение";
            xrTableCell23.Weight = 0.6560449859418932;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.Text = "Время стоянки (чч:мм:cc)";
            xrTableCell3.Weight = 0.10965323336457357;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] { xrTable1 });
            PageHeader.HeightF = 42f;
            PageHeader.Name = "PageHeader";
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { xrTable3 });
            ReportFooter.HeightF = 57f;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrTable3
            // 
            xrTable3.BackColor = Color.WhiteSmoke;
            xrTable3.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTable3.BorderWidth = 1f;
            xrTable3.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            xrTable3.LocationFloat = new PointFloat(0f, 0f);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable3.SizeF = new SizeF(1067f, 25f);
            xrTable3.StylePriority.UseBackColor = false;
            xrTable3.StylePriority.UseBorders = false;
            xrTable3.StylePriority.UseBorderWidth = false;
            xrTable3.StylePriority.UseFont = false;
            xrTable3.StylePriority.UseTextAlignment = false;
            xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell13, xrTableCell17 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1d;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.Text = "ИТОГО";
            xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell13.Weight = 0.8903467666354264;
            // 
            // xrTableCell17
            // 
            xrTableCell17.Controls.AddRange(new XRControl[] { xrDurationLabel4 });
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell17.Text = "xrTableCell32";
            xrTableCell17.Weight = 0.10965323336457357;
            // 
            // xrDurationLabel4
            // 
            xrDurationLabel4.Borders = BorderSide.None;
            xrDurationLabel4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ParkingTime") });
            xrDurationLabel4.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            xrDurationLabel4.LocationFloat = new PointFloat(0f, 0f);
            xrDurationLabel4.Name = "xrDurationLabel4";
            xrDurationLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrDurationLabel4.SizeF = new SizeF(112f, 24f);
            xrDurationLabel4.StylePriority.UseBorders = false;
            xrDurationLabel4.StylePriority.UseFont = false;
            xrDurationLabel4.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = SummaryRunning.Report;
            xrDurationLabel4.Summary = xrSummary1;
            xrDurationLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupHeader
            // 
            GroupHeader.Controls.AddRange(new XRControl[] { xrTable4 });
            GroupHeader.GroupFields.AddRange(new GroupField[] { new GroupField("Name", XRColumnSortOrder.Ascending) });
            GroupHeader.GroupUnion = GroupUnion.WithFirstDetail;
            GroupHeader.HeightF = 25f;
            GroupHeader.Name = "GroupHeader";
            // 
            // xrTable4
            // 
            xrTable4.BackColor = Color.Empty;
            xrTable4.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTable4.BorderWidth = 1f;
            xrTable4.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            xrTable4.LocationFloat = new PointFloat(0f, 0f);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            xrTable4.SizeF = new SizeF(1067f, 25f);
            xrTable4.StylePriority.UseBackColor = false;
            xrTable4.StylePriority.UseBorders = false;
            xrTable4.StylePriority.UseBorderWidth = false;
            xrTable4.StylePriority.UseFont = false;
            xrTable4.StylePriority.UseTextAlignment = false;
            xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell1 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1d;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BackColor = Color.Empty;
            xrTableCell1.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Name", "Транспортное средство: {0}") });
            xrTableCell1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell1.StylePriority.UseBackColor = false;
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 1d;
            // 
            // GroupFooter
            // 
            GroupFooter.Controls.AddRange(new XRControl[] { xrTable5 });
            GroupFooter.HeightF = 25f;
            GroupFooter.Name = "GroupFooter";
            // 
            // xrTable5
            // 
            xrTable5.BackColor = Color.WhiteSmoke;
            xrTable5.Borders = BorderSide.All;
            xrTable5.BorderWidth = 1f;
            xrTable5.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            xrTable5.LocationFloat = new PointFloat(0f, 0f);
            xrTable5.Name = "xrTable5";
            xrTable5.Rows.AddRange(new XRTableRow[] { xrTableRow5 });
            xrTable5.SizeF = new SizeF(1067f, 25f);
            xrTable5.StylePriority.UseBackColor = false;
            xrTable5.StylePriority.UseBorders = false;
            xrTable5.StylePriority.UseBorderWidth = false;
            xrTable5.StylePriority.UseFont = false;
            xrTable5.StylePriority.UseTextAlignment = false;
            xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell28, xrTableCell32 });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1d;
            // 
            // xrTableCell28
            // 
            xrTableCell28.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Name", "ИТОГО по {0}") });
            xrTableCell28.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell28.StylePriority.UseFont = false;
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.Text = "xrTableCell28";
            xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell28.Weight = 0.8903467666354264;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Controls.AddRange(new XRControl[] { xrDurationLabel6 });
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell32.Text = "xrTableCell32";
            xrTableCell32.Weight = 0.10965323336457357;
            // 
            // xrDurationLabel6
            // 
            xrDurationLabel6.Borders = BorderSide.None;
            xrDurationLabel6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ParkingTime") });
            xrDurationLabel6.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            xrDurationLabel6.LocationFloat = new PointFloat(0f, 0f);
            xrDurationLabel6.Name = "xrDurationLabel6";
            xrDurationLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrDurationLabel6.SizeF = new SizeF(112f, 24f);
            xrDurationLabel6.StylePriority.UseBorders = false;
            xrDurationLabel6.StylePriority.UseFont = false;
            xrDurationLabel6.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = SummaryRunning.Group;
            xrDurationLabel6.Summary = xrSummary2;
            xrDurationLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // topMarginBand1
            // 
            topMarginBand1.HeightF = 50f;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.HeightF = 50f;
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(DrivingReport);
            // 
            // StopReportMapPrint
            // 
            Bands.AddRange(new Band[] { Detail, reportHeaderBand1, pageFooterBand1, PageHeader, ReportFooter, GroupHeader, GroupFooter, topMarginBand1, bottomMarginBand1 });
            DataSource = bindingSource1;
            ExportOptions.Xls.TextExportMode = TextExportMode.Text;
            ExportOptions.Xlsx.TextExportMode = TextExportMode.Text;
            Landscape = true;
            Margins = new Margins(50, 50, 50, 50);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Parameters.AddRange(new Parameter[] { DateFrom, DateTo, Type });
            RequestParameters = false;
            StyleSheet.AddRange(new XRControlStyle[] { Title, FieldCaption, PageInfo, DataField });
            Version = "14.1";
            ((ISupportInitialize)xrTable2).EndInit();
            ((ISupportInitialize)xrTable1).EndInit();
            ((ISupportInitialize)xrTable3).EndInit();
            ((ISupportInitialize)xrTable4).EndInit();
            ((ISupportInitialize)xrTable5).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}

/*
 * Prints a list of history entries as a landscape A4 DevExpress report: one bound table row per
 * entry under a column header that repeats on every page. The constructor builds the layout, then
 * either hides the whole report for an absent or empty list or sorts the list and binds each data
 * cell to one entry property. Header and data cells are given identical weights so their columns
 * line up.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Renvolix.Telrilix.Print.Data;

namespace Renvolix.Telrilix.Print.Controls {
    public class HistoryPrint : XtraReport {
        private DetailBand Detail;
        private XRTable xrTableHistory;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRLabel xrLabel1;
        private XRControlStyle xrControlStyle1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRControlStyle styleTableHeader;
        private XRControlStyle styleRowOdd;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrlModified;
        private XRLabel xrlCreated;
        private PageHeaderBand PageHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRLabel xrLabel2;
        private ReportFooterBand ReportFooter;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, since every control field is null until it does. For
        /// a null or empty list, no binding happens and the labels keep their design text. The
        /// caller's list is sorted in place.
        /// </summary>
        public HistoryPrint(List<History> list, string createdBy, string modifiedBy) {
            this.InitializeComponent();
            if (list == null || list.Count == 0) {
                this.Visible = false;
            } else {
                this.xrlCreated.Text = createdBy;
                this.xrlModified.Text = modifiedBy;
                list.Sort(new HistoryComparer());

                this.DataSource = list;
                #region Bindings
                // The format prints day, month and four-digit year, then 24-hour time with
                // seconds.
                this.xrTableCell1.DataBindings.Add("Text", list, "CreatedDate", "{0:dd.MM.yyyy HH:mm:ss}");
                this.xrTableCell2.DataBindings.Add("Text", list, "User");
                this.xrTableCell3.DataBindings.Add("Text", list, "Action");
                this.xrTableCell4.DataBindings.Add("Text", list, "Workstation");
                this.xrTableCell5.DataBindings.Add("Text", list, "Ip");
                #endregion
            }//else
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text is only a design placeholder that the binding replaces. Weight is this cell's share
        /// of the row width: 0.24007 of 1083 gives about 260 units.
        /// </summary>
        private static void SetupDataCell(XRTableCell cell, string name, double weight) {
            cell.Name = name;
            cell.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            cell.Text = name;
            cell.Weight = weight;
        }

        /// <summary>
        /// Clearing the style-priority flags lets this cell's own font, color and alignment
        /// override styleTableHeader, while its background still comes from that style.
        /// </summary>
        private static void SetupHeaderCell(XRTableCell cell, string name, string text, double weight) {
            cell.Font = new Font("Times New Roman", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            cell.ForeColor = Color.Black;
            cell.Name = name;
            cell.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            cell.StyleName = "styleTableHeader";
            cell.StylePriority.UseFont = false;
            cell.StylePriority.UseForeColor = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.Text = text;
            cell.TextAlignment = TextAlignment.TopCenter;
            cell.Weight = weight;
        }

        /// <summary>
        /// Style names given as strings on cells must match those added to StyleSheet. The page is
        /// 1169 wide, so 1109 remains inside the 30 margins, and tables from 8 to 1091 fit.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DetailBand();
            this.xrTableHistory = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrLabel1 = new XRLabel();
            this.xrControlStyle1 = new XRControlStyle();
            this.styleTableHeader = new XRControlStyle();
            this.styleRowOdd = new XRControlStyle();
            this.ReportHeader = new ReportHeaderBand();
            this.xrlModified = new XRLabel();
            this.xrlCreated = new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrLabel2 = new XRLabel();
            this.ReportFooter = new ReportFooterBand();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            ((ISupportInitialize)(this.xrTableHistory)).BeginInit();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();

            // Detail
            this.Detail.Borders = BorderSide.None;
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTableHistory });
            this.Detail.HeightF = 25F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseBorders = false;
            this.Detail.TextAlignment = TextAlignment.TopLeft;

            // xrTableHistory
            this.xrTableHistory.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableHistory.LocationFloat = new PointFloat(8F, 0F);
            this.xrTableHistory.Name = "xrTableHistory";
            this.xrTableHistory.OddStyleName = "styleRowOdd";
            this.xrTableHistory.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
            this.xrTableHistory.SizeF = new SizeF(1083F, 25F);
            this.xrTableHistory.StylePriority.UseBorders = false;

            // xrTableRow1
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.xrTableCell3, this.xrTableCell4, this.xrTableCell5 });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;

            SetupDataCell(this.xrTableCell1, "xrTableCell1", 0.24007386888273316D);
            SetupDataCell(this.xrTableCell2, "xrTableCell2", 0.2530009233610342D);
            SetupDataCell(this.xrTableCell3, "xrTableCell3", 0.14773776546629733D);
            SetupDataCell(this.xrTableCell4, "xrTableCell4", 0.18651892890120036D);
            SetupDataCell(this.xrTableCell5, "xrTableCell5", 0.17266851338873498D);

            // xrLabel1
            this.xrLabel1.LocationFloat = new PointFloat(8F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(1083F, 25F);
            this.xrLabel1.StyleName = "xrControlStyle1";
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.Text = "Журнал";

            // xrControlStyle1
            this.xrControlStyle1.BackColor = Color.Gainsboro;
            this.xrControlStyle1.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);

            // styleTableHeader
            this.styleTableHeader.BackColor = Color.LightGray;
            this.styleTableHeader.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.styleTableHeader.Name = "styleTableHeader";
            this.styleTableHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);

            // styleRowOdd
            this.styleRowOdd.BackColor = Color.WhiteSmoke;
            this.styleRowOdd.Name = "styleRowOdd";
            this.styleRowOdd.Padding = new PaddingInfo(0, 0, 0, 0, 100F);

            // ReportHeader
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xrlModified, this.xrlCreated, this.xrLabel1 });
            this.ReportHeader.HeightF = 99F;
            this.ReportHeader.KeepTogether = true;
            this.ReportHeader.Name = "ReportHeader";

            // xrlModified
            this.xrlModified.LocationFloat = new PointFloat(17F, 67F);
            this.xrlModified.Name = "xrlModified";
            this.xrlModified.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlModified.SizeF = new SizeF(1075F, 25F);
            this.xrlModified.Text = "Изменен";

            // xrlCreated
            this.xrlCreated.LocationFloat = new PointFloat(17F, 42F);
            this.xrlCreated.Name = "xrlCreated";
            this.xrlCreated.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCreated.SizeF = new SizeF(1075F, 25F);
            this.xrlCreated.Text = "Создан";

            // PageHeader
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrTable1, this.xrLabel2 });
            this.PageHeader.HeightF = 50F;
            this.PageHeader.Name = "PageHeader";

            // xrTable1
            this.xrTable1.Borders = BorderSide.All;
            this.xrTable1.LocationFloat = new PointFloat(8F, 25F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
            this.xrTable1.SizeF = new SizeF(1083F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;

            // xrTableRow2
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell6, this.xrTableCell7, this.xrTableCell8, this.xrTableCell9, this.xrTableCell10 });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;

            SetupHeaderCell(this.xrTableCell6, "xrTableCell6", "Дата операции", 0.24007386888273316D);
            SetupHeaderCell(this.xrTableCell7, "xrTableCell7", "Пользователь", 0.2530009233610342D);
            SetupHeaderCell(this.xrTableCell8, "xrTableCell8", "Действие", 0.14773776546629733D);
            SetupHeaderCell(this.xrTableCell9, "xrTableCell9", "Рабочее место", 0.18651892890120036D);
            SetupHeaderCell(this.xrTableCell10, "xrTableCell10", "Ip", 0.17266851338873498D);

            // xrLabel2
            this.xrLabel2.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.xrLabel2.LocationFloat = new PointFloat(8F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(225F, 25F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Список изменений";

            // ReportFooter
            this.ReportFooter.HeightF = 30F;
            this.ReportFooter.Name = "ReportFooter";

            // topMarginBand1
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";

            // bottomMarginBand1
            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";

            // HistoryPrint
            this.Bands.AddRange(new Band[] { this.Detail, this.ReportHeader, this.PageHeader, this.ReportFooter, this.topMarginBand1, this.bottomMarginBand1 });
            this.Landscape = true;
            this.Margins = new Margins(30, 30, 40, 40);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = PaperKind.A4;
            this.StyleSheet.AddRange(new XRControlStyle[] { this.xrControlStyle1, this.styleTableHeader, this.styleRowOdd });
            this.Version = "10.1";
            ((ISupportInitialize)(this.xrTableHistory)).EndInit();
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}

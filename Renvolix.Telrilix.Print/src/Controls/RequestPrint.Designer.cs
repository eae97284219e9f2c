namespace Renvolix.Telrilix.Print.Controls
{
    partial class RequestPrint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.subReportEventRow = new DevExpress.XtraReports.UI.XRSubreport();
            this.subReportHistory = new DevExpress.XtraReports.UI.XRSubreport();
            this.subReportMap = new DevExpress.XtraReports.UI.XRSubreport();
            this.subReportMain = new DevExpress.XtraReports.UI.XRSubreport();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrlPageHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrlDatePrint = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreport1,
            this.subReportEventRow,
            this.subReportHistory,
            this.subReportMap,
            this.subReportMain});
            this.Detail.HeightF = 429F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // subReportEventRow
            // 
            this.subReportEventRow.LocationFloat = new DevExpress.Utils.PointFloat(8F, 77.08334F);
            this.subReportEventRow.Name = "subReportEventRow";
            this.subReportEventRow.SizeF = new System.Drawing.SizeF(1092F, 50F);
            // 
            // subReportHistory
            // 
            this.subReportHistory.LocationFloat = new DevExpress.Utils.PointFloat(8F, 278.125F);
            this.subReportHistory.Name = "subReportHistory";
            this.subReportHistory.SizeF = new System.Drawing.SizeF(1092F, 50F);
            // 
            // subReportMap
            // 
            this.subReportMap.LocationFloat = new DevExpress.Utils.PointFloat(8F, 203.125F);
            this.subReportMap.Name = "subReportMap";
            this.subReportMap.SizeF = new System.Drawing.SizeF(1092F, 50F);
            // 
            // subReportMain
            // 
            this.subReportMain.LocationFloat = new DevExpress.Utils.PointFloat(8F, 17F);
            this.subReportMain.Name = "subReportMain";
            this.subReportMain.SizeF = new System.Drawing.SizeF(1092F, 50F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlPageHeader});
            this.PageHeader.HeightF = 35F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlPageHeader
            // 
            this.xrlPageHeader.BorderColor = System.Drawing.Color.Transparent;
            this.xrlPageHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlPageHeader.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.xrlPageHeader.ForeColor = System.Drawing.Color.Maroon;
            this.xrlPageHeader.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrlPageHeader.Name = "xrlPageHeader";
            this.xrlPageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlPageHeader.SizeF = new System.Drawing.SizeF(1092F, 35F);
            this.xrlPageHeader.StylePriority.UseBorderColor = false;
            this.xrlPageHeader.StylePriority.UseBorders = false;
            this.xrlPageHeader.StylePriority.UseFont = false;
            this.xrlPageHeader.StylePriority.UseForeColor = false;
            this.xrlPageHeader.Text = "xrlPageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlDatePrint,
            this.xrPageInfo1});
            this.PageFooter.HeightF = 25F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlDatePrint
            // 
            this.xrlDatePrint.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlDatePrint.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrlDatePrint.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrlDatePrint.Name = "xrlDatePrint";
            this.xrlDatePrint.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDatePrint.SizeF = new System.Drawing.SizeF(217F, 25F);
            this.xrlDatePrint.StylePriority.UseBorders = false;
            this.xrlDatePrint.StylePriority.UseFont = false;
            this.xrlDatePrint.Text = "xrlDatePrint";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPageInfo1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrPageInfo1.Format = "Страница {0} из {1}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(925F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(183F, 25F);
            this.xrPageInfo1.StylePriority.UseBorders = false;
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 139.5833F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(1092F, 50F);
            // 
            // RequestPrint
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(30, 30, 40, 40);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrlPageHeader;
        private DevExpress.XtraReports.UI.XRSubreport subReportMain;
        private DevExpress.XtraReports.UI.XRLabel xrlDatePrint;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRSubreport subReportMap;
        private DevExpress.XtraReports.UI.XRSubreport subReportHistory;
        private DevExpress.XtraReports.UI.XRSubreport subReportEventRow;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
    }
}

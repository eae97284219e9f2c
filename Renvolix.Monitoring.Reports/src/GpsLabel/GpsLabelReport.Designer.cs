namespace Renvolix.Monitoring.Reports.GpsLabel
{
    partial class GpsLabelReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.subReport_Battery = new DevExpress.XtraReports.UI.XRSubreport();
            this.subReport_Alarms = new DevExpress.XtraReports.UI.XRSubreport();
            this.subReport_RSSI = new DevExpress.XtraReports.UI.XRSubreport();
            this.subReport_Temperature = new DevExpress.XtraReports.UI.XRSubreport();
            this.subReport_Voltage = new DevExpress.XtraReports.UI.XRSubreport();
            this.lblNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.subReport_Messages = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gpsLabelSubReport_Messages1 = new Renvolix.Monitoring.Reports.GpsLabel.GpsLabelSubReport_Messages();
            this.subReport_Map = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpsLabelSubReport_Messages1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.subReport_Map,
            this.subReport_Battery,
            this.subReport_Alarms,
            this.subReport_RSSI,
            this.subReport_Temperature,
            this.subReport_Voltage,
            this.lblNoData,
            this.subReport_Messages,
            this.xrLabel2});
            this.Detail.HeightF = 678.8749F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // subReport_Battery
            // 
            this.subReport_Battery.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 501.4582F);
            this.subReport_Battery.Name = "subReport_Battery";
            this.subReport_Battery.ReportSource = new GpsLabelSubReport_BatteryPercent();
            this.subReport_Battery.SizeF = new System.Drawing.SizeF(750F, 88.625F);
            this.subReport_Battery.Visible = false;
            // 
            // subReport_Alarms
            // 
            this.subReport_Alarms.LocationFloat = new DevExpress.Utils.PointFloat(0F, 137.5833F);
            this.subReport_Alarms.Name = "subReport_Alarms";
            this.subReport_Alarms.ReportSource = new GpsLabelSubReport_Alarms();
            this.subReport_Alarms.SizeF = new System.Drawing.SizeF(750F, 97.99995F);
            this.subReport_Alarms.Visible = false;
            // 
            // subReport_RSSI
            // 
            this.subReport_RSSI.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 412.8332F);
            this.subReport_RSSI.Name = "subReport_RSSI";
            this.subReport_RSSI.ReportSource = new GpsLabelSubReport_RSSI();
            this.subReport_RSSI.SizeF = new System.Drawing.SizeF(750F, 88.625F);
            this.subReport_RSSI.Visible = false;
            // 
            // subReport_Temperature
            // 
            this.subReport_Temperature.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 324.2082F);
            this.subReport_Temperature.Name = "subReport_Temperature";
            this.subReport_Temperature.ReportSource = new GpsLabelSubReport_Temperature();
            this.subReport_Temperature.SizeF = new System.Drawing.SizeF(750F, 88.625F);
            this.subReport_Temperature.Visible = false;
            // 
            // subReport_Voltage
            // 
            this.subReport_Voltage.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 235.5832F);
            this.subReport_Voltage.Name = "subReport_Voltage";
            this.subReport_Voltage.ReportSource = new GpsLabelSubReport_Voltage();
            this.subReport_Voltage.SizeF = new System.Drawing.SizeF(750F, 88.625F);
            this.subReport_Voltage.Visible = false;
            // 
            // lblNoData
            // 
            this.lblNoData.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblNoData.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 39.58333F);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblNoData.SizeF = new System.Drawing.SizeF(750F, 21.06668F);
            this.lblNoData.StylePriority.UseFont = false;
            this.lblNoData.StylePriority.UsePadding = false;
            this.lblNoData.StylePriority.UseTextAlignment = false;
            this.lblNoData.Text = "Нет данных за выбранный отчетный период.";
            this.lblNoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // subReport_Messages
            // 
            this.subReport_Messages.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39.58333F);
            this.subReport_Messages.Name = "subReport_Messages";
            this.subReport_Messages.ReportSource = new GpsLabelSubReport_Messages();
            this.subReport_Messages.SizeF = new System.Drawing.SizeF(750F, 97.99995F);
            this.subReport_Messages.Visible = false;
            this.subReport_Messages.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreport1_BeforePrint);
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GpsLabel.Name")});
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.ForeColor = System.Drawing.Color.Maroon;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(750F, 39.58333F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 75F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 24F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.ReportHeader.HeightF = 75F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(750F, 75F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.Text = "Отчет контроля параметров  и работы GPS меток c [Parameters.DateFrom] по [Paramet" +
    "ers.DateTo]";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Renvolix.Monitoring.Core.b2b_report.GpsLabelReport);
            // 
            // gpsLabelSubReport_Messages1
            // 
            this.gpsLabelSubReport_Messages1.Margins = new System.Drawing.Printing.Margins(100, 100, 7, 0);
            this.gpsLabelSubReport_Messages1.Name = "gpsLabelSubReport_Messages1";
            this.gpsLabelSubReport_Messages1.PageHeight = 1100;
            this.gpsLabelSubReport_Messages1.PageWidth = 850;
            this.gpsLabelSubReport_Messages1.Version = "14.1";
            // 
            // subReport_Map
            // 
            this.subReport_Map.LocationFloat = new DevExpress.Utils.PointFloat(0F, 590.0832F);
            this.subReport_Map.Name = "subReport_Map";
            this.subReport_Map.ReportSource = new GpsLabelSubReport_Map();
            this.subReport_Map.SizeF = new System.Drawing.SizeF(750F, 88.625F);
            this.subReport_Map.Visible = false;
            // 
            // GpsLabelReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader});
            this.DataSource = this.bindingSource1;
            this.Margins = new System.Drawing.Printing.Margins(42, 51, 75, 24);
            this.RequestParameters = false;
            this.Version = "14.1";
            this.PrintProgress += new DevExpress.XtraPrinting.PrintProgressEventHandler(this.GpsLabelReport_PrintProgress);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpsLabelSubReport_Messages1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private GpsLabelSubReport_Messages gpsLabelSubReport_Messages1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRSubreport subReport_Messages;
        private DevExpress.XtraReports.UI.XRLabel lblNoData;
        private DevExpress.XtraReports.UI.XRSubreport subReport_Voltage;
        private DevExpress.XtraReports.UI.XRSubreport subReport_RSSI;
        private DevExpress.XtraReports.UI.XRSubreport subReport_Temperature;
        private DevExpress.XtraReports.UI.XRSubreport subReport_Alarms;
        private DevExpress.XtraReports.UI.XRSubreport subReport_Battery;
        private DevExpress.XtraReports.UI.XRSubreport subReport_Map;
    }
}

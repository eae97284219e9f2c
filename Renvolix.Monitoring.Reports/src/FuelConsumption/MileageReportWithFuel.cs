/*
 * Builds a printable A4 report of daily mileage and fuel use, with its title and time-restriction
 * line set from the constructor's range and parameters. The same data object is bound to this
 * report and to the two footer subreports, and the isMap flag goes to the second one. BeforePrint
 * handlers test the list's count, so either the detail and footer bands or the no-data message
 * prints.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using Renvolix.Monitoring.Reports.Data;
using Renvolix.Monitoring.Reports.Helpers;
using DXPrinting = System.Drawing.Printing;

namespace Renvolix.Monitoring.Reports.FuelConsumption
{
    public class MileageReportWithFuel : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private BindingSource bindingSource1;
        private XRSubreport xrSubreport1;
        private PageHeaderBand PageHeader;
        private XRLabel txtName;
        private XRPageInfo xrPageInfo1;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo2;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabel3;
        private XRLabel lblTime;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRLabel xrLabel12;
        private XRSubreport xrSubreport2;
        private System.ComponentModel.IContainer components = null;

        public MileageReportWithFuel(DateTime from, DateTime to, ReportParameters parameters, object ds, bool isMap)
        {
            // InitializeComponent must run first because it creates the labels, bands and
            // subreports that the rest of the constructor sets.
            InitializeComponent();
            // A range within one calendar day is titled with that date alone, while any other
            // range shows both ends with hours and minutes. DisplayName always uses the full form.
            if (from.Date == to.Date)
                txtName.Text = $"Отчет по пробегу и расходу топлива по суткам за {from.Date:dd.MM.yyyy}";
            else
                txtName.Text = $"Отчет по пробегу и расходу топлива по суткам с {from:dd.MM.yyyy HH:mm} по {to:dd.MM.yyyy HH:mm}";
            DisplayName = $"Отчет по пробегу и расходу топлива по суткам с {from:dd.MM.yyyy HH:mm} по {to:dd.MM.yyyy HH:mm}";

            if (parameters.UseTimeConditions)
            {
                lblTime.Visible = true;
                // Both wordings show TimeFrom and TimeTo, and the flag only picks between
                // "restrict to" and "exclude".
                if(parameters.IncludeTimeConditions)
                    lblTime.Text = $"ограничение по времени с {ReportHelper.GetDuration(parameters.TimeFrom, false, "00:00")} по {ReportHelper.GetDuration(parameters.TimeTo, false, "00:00")}";
                else
                    lblTime.Text = $"исключить время с {ReportHelper.GetDuration(parameters.TimeFrom, false, "00:00")} по {ReportHelper.GetDuration(parameters.TimeTo, false, "00:00")}";
            }
            else
            {
                lblTime.Visible = false;
                // The hidden label moves to the origin and the header shrinks by 27.5, its height,
                // so no blank strip is left.
                lblTime.LocationF = new System.Drawing.PointF(0,0);
                PageHeader.HeightF = PageHeader.HeightF - 27.5F;
            }

            DataSource = ds;
            xrSubreport1.ReportSource.DataSource = ds;
            xrSubreport2.ReportSource.DataSource = ds;
            xrSubreport2.ReportSource.Parameters["IsMap"].Value = isMap;
        }

        private void Element_BeforePrint(object sender, DXPrinting.PrintEventArgs e)
        {
            // DataSource must be a list here, since an empty list cancels the detail band.
            e.Cancel = (DataSource as System.Collections.IList).Count == 0;
        }

        private void Empty_BeforePrint(object sender, DXPrinting.PrintEventArgs e)
        {
            // This is the opposite test, so the no-data message prints only for an empty list.
            e.Cancel = (DataSource as System.Collections.IList).Count != 0;
        }

        private void ReportFooter_BeforePrint(object sender, DXPrinting.PrintEventArgs e)
        {
            e.Cancel = (DataSource as System.Collections.IList).Count == 0;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MileageReportWithFuel));
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ReportHeader = new ReportHeaderBand();
            PageHeader = new PageHeaderBand();
            lblTime = new XRLabel();
            txtName = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            PageFooter = new PageFooterBand();
            xrPageInfo2 = new XRPageInfo();
            ReportFooter = new ReportFooterBand();
            xrLabel3 = new XRLabel();
            xrSubreport1 = new XRSubreport();
            xrSubreport2 = new XRSubreport();
            DetailReport = new DetailReportBand();
            Detail1 = new DetailBand();
            xrLabel12 = new XRLabel();
            bindingSource1 = new BindingSource();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.HeightF = 0F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += Element_BeforePrint;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 40F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 40F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            ReportHeader.Expanded = false;
            ReportHeader.HeightF = 0F;
            ReportHeader.Name = "ReportHeader";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] { lblTime, txtName, xrPageInfo1 });
            PageHeader.Expanded = false;
            PageHeader.HeightF = 93.50002F;
            PageHeader.Name = "PageHeader";
            // 
            // lblTime
            // 
            lblTime.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 66.00002F);
            lblTime.Name = "lblTime";
            lblTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            lblTime.SizeF = new System.Drawing.SizeF(746.9999F, 27.50001F);
            lblTime.StylePriority.UseFont = false;
            lblTime.StylePriority.UsePadding = false;
            lblTime.StylePriority.UseTextAlignment = false;
            lblTime.Text = "ограничения по времени нет";
            lblTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtName
            // 
            txtName.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            txtName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.00002F);
            txtName.Name = "txtName";
            txtName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            txtName.SizeF = new System.Drawing.SizeF(747F, 40F);
            txtName.StylePriority.UseFont = false;
            txtName.StylePriority.UsePadding = false;
            txtName.StylePriority.UseTextAlignment = false;
            txtName.Text = "Отчет по пробегу";
            txtName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            xrPageInfo1.Format = "Дата подготовки отчета: {0:dd.MM.yyyy}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(461.5833F, 0F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(285.4167F, 26F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UsePadding = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] { xrPageInfo2 });
            PageFooter.HeightF = 30.83331F;
            PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            xrPageInfo2.Format = "Страница: {0} / {1}";
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(506.3751F, 0F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrPageInfo2.SizeF = new System.Drawing.SizeF(240.6249F, 30.83331F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.StylePriority.UsePadding = false;
            xrPageInfo2.StylePriority.UseTextAlignment = false;
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { xrLabel3, xrSubreport1, xrSubreport2 });
            ReportFooter.HeightF = 109.4167F;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.BeforePrint += ReportFooter_BeforePrint;
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            xrLabel3.ForeColor = System.Drawing.Color.Gray;
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 64.41676F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(746.9999F, 44.99998F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseForeColor = false;
            xrLabel3.StylePriority.UsePadding = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = resources.GetString("xrLabel3.Text");
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSubreport1
            // 
            xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(0.000166893F, 0F);
            xrSubreport1.Name = "xrSubreport1";
            xrSubreport1.ReportSource = new MileageSummaryReportWithFuel();
            xrSubreport1.SizeF = new System.Drawing.SizeF(746.9998F, 23F);
            // 
            // xrSubreport2
            // 
            xrSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(0.0001430511F, 22.99999F);
            xrSubreport2.Name = "xrSubreport2";
            xrSubreport2.ReportSource = new MileageDaysReportWithFuel();
            xrSubreport2.SizeF = new System.Drawing.SizeF(746.9998F, 23F);
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail1 });
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(Empty_BeforePrint);
            // 
            // Detail1
            // 
            Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel12 });
            Detail1.HeightF = 23.07F;
            Detail1.Name = "Detail1";
            // 
            // xrLabel12
            // 
            xrLabel12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(747F, 23.07F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UsePadding = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "Нет данных за выбранный отчетный период.";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(Mileage);
            // 
            // MileageReportWithFuel
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportHeader, PageHeader, PageFooter, ReportFooter, DetailReport });
            Bookmark = "Отчет по пробегу";
            DataSource = bindingSource1;
            ExportOptions.Xls.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
            ExportOptions.Xlsx.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
            Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            SnapGridSize = 5F;
            Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }
    }
}

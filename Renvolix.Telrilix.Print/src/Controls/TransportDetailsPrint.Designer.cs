namespace Renvolix.Telrilix.Print.Controls
{
    partial class TransportDetailsPrint
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrlType;
        private DevExpress.XtraReports.UI.XRLabel xrlStatus;
        private DevExpress.XtraReports.UI.XRLabel xrlFuel;
        private DevExpress.XtraReports.UI.XRLabel xrlGroupName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrlCode;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrlMark;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrlNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrlDriver;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrlCategory;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrlComments;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleFieldName;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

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
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrlCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlComments = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCategory = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlDriver = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlStatus = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlFuel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlGroupName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMark = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.styleGroupHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleFieldName = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPanel1 });
            this.Detail.HeightF = 256F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.xrPanel1.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrPanel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlCode,
            this.xrlComments,
            this.xrLabel9,
            this.xrlCategory,
            this.xrLabel7,
            this.xrlDriver,
            this.xrLabel3,
            this.xrLabel10,
            this.xrLabel12,
            this.xrlType,
            this.xrlStatus,
            this.xrlFuel,
            this.xrlGroupName,
            this.xrLabel13,
            this.xrLabel11,
            this.xrLabel8,
            this.xrLabel6,
            this.xrlMark,
            this.xrLabel2,
            this.xrlNumber,
            this.xrLabel1});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1083F, 242F);
            this.xrPanel1.StylePriority.UseBorderColor = false;
            this.xrPanel1.StylePriority.UseBorders = false;

            this.xrlCode.BorderColor = System.Drawing.Color.Transparent;
            this.xrlCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlCode.LocationFloat = new DevExpress.Utils.PointFloat(475F, 58F);
            this.xrlCode.Name = "xrlCode";
            this.xrlCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCode.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.xrlCode.StylePriority.UseBorderColor = false;
            this.xrlCode.StylePriority.UseBorders = false;
            this.xrlCode.Text = "Позывной";

            this.xrlComments.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlComments.LocationFloat = new DevExpress.Utils.PointFloat(125F, 125F);
            this.xrlComments.Multiline = true;
            this.xrlComments.Name = "xrlComments";
            this.xrlComments.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlComments.SizeF = new System.Drawing.SizeF(942F, 109F);
            this.xrlComments.StylePriority.UseBorders = false;
            this.xrlComments.Text = "Коментарии\r\n";

            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(17F, 125F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel9.StyleName = "styleFieldName";
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.Text = "Коментрарии";

            this.xrlCategory.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlCategory.LocationFloat = new DevExpress.Utils.PointFloat(475F, 83F);
            this.xrlCategory.Name = "xrlCategory";
            this.xrlCategory.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCategory.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.xrlCategory.StylePriority.UseBorders = false;
            this.xrlCategory.Text = "Категория";

            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(375F, 83F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(92F, 25F);
            this.xrLabel7.StyleName = "styleFieldName";
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.Text = "Категория";

            this.xrlDriver.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlDriver.LocationFloat = new DevExpress.Utils.PointFloat(125F, 58F);
            this.xrlDriver.Name = "xrlDriver";
            this.xrlDriver.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDriver.SizeF = new System.Drawing.SizeF(200F, 25F);
            this.xrlDriver.StylePriority.UseBorders = false;
            this.xrlDriver.Text = "Водитель";

            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(17F, 58F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel3.StyleName = "styleFieldName";
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.Text = "Водитель";

            this.xrLabel10.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(783F, 33F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(92F, 25F);
            this.xrLabel10.StyleName = "styleFieldName";
            this.xrLabel10.StylePriority.UseBorderColor = false;
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.Text = "Группа\r\n";

            this.xrLabel12.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(783F, 58F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(92F, 25F);
            this.xrLabel12.StyleName = "styleFieldName";
            this.xrLabel12.StylePriority.UseBorderColor = false;
            this.xrLabel12.StylePriority.UseBorders = false;
            this.xrLabel12.Text = "Расход топ.";

            this.xrlType.BorderColor = System.Drawing.Color.Transparent;
            this.xrlType.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlType.LocationFloat = new DevExpress.Utils.PointFloat(125F, 83F);
            this.xrlType.Multiline = true;
            this.xrlType.Name = "xrlType";
            this.xrlType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlType.SizeF = new System.Drawing.SizeF(200F, 25F);
            this.xrlType.StylePriority.UseBorderColor = false;
            this.xrlType.StylePriority.UseBorders = false;
            this.xrlType.Text = "Тип";

            this.xrlStatus.BorderColor = System.Drawing.Color.Transparent;
            this.xrlStatus.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlStatus.LocationFloat = new DevExpress.Utils.PointFloat(883F, 83F);
            this.xrlStatus.Name = "xrlStatus";
            this.xrlStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlStatus.SizeF = new System.Drawing.SizeF(184F, 25F);
            this.xrlStatus.StylePriority.UseBorderColor = false;
            this.xrlStatus.StylePriority.UseBorders = false;
            this.xrlStatus.Text = "Статус";

            this.xrlFuel.BorderColor = System.Drawing.Color.Transparent;
            this.xrlFuel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlFuel.LocationFloat = new DevExpress.Utils.PointFloat(883F, 58F);
            this.xrlFuel.Name = "xrlFuel";
            this.xrlFuel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlFuel.SizeF = new System.Drawing.SizeF(184F, 25F);
            this.xrlFuel.StylePriority.UseBorderColor = false;
            this.xrlFuel.StylePriority.UseBorders = false;
            this.xrlFuel.Text = "Расход топлива";

            this.xrlGroupName.BorderColor = System.Drawing.Color.Transparent;
            this.xrlGroupName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlGroupName.LocationFloat = new DevExpress.Utils.PointFloat(883F, 33F);
            this.xrlGroupName.Name = "xrlGroupName";
            this.xrlGroupName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlGroupName.SizeF = new System.Drawing.SizeF(184F, 25F);
            this.xrlGroupName.StylePriority.UseBorderColor = false;
            this.xrlGroupName.StylePriority.UseBorders = false;
            this.xrlGroupName.Text = "Группа";

            this.xrLabel13.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(783F, 83F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(93F, 25F);
            this.xrLabel13.StyleName = "styleFieldName";
            this.xrLabel13.StylePriority.UseBorderColor = false;
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.Text = "Статус";

            this.xrLabel11.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(17F, 83F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel11.StyleName = "styleFieldName";
            this.xrLabel11.StylePriority.UseBorderColor = false;
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.Text = "Тип";

            this.xrLabel8.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(375F, 58F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(92F, 25F);
            this.xrLabel8.StyleName = "styleFieldName";
            this.xrLabel8.StylePriority.UseBorderColor = false;
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.Text = "Позывной";

            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(1083F, 25F);
            this.xrLabel6.StyleName = "styleGroupHeader";
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.Text = "Общая информация";

            this.xrlMark.BorderColor = System.Drawing.Color.Transparent;
            this.xrlMark.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlMark.LocationFloat = new DevExpress.Utils.PointFloat(475F, 33F);
            this.xrlMark.Name = "xrlMark";
            this.xrlMark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMark.SizeF = new System.Drawing.SizeF(259F, 25F);
            this.xrlMark.StylePriority.UseBorderColor = false;
            this.xrlMark.StylePriority.UseBorders = false;
            this.xrlMark.Text = "Марка модель авто";

            this.xrLabel2.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(375F, 33F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(92F, 25F);
            this.xrLabel2.StyleName = "styleFieldName";
            this.xrLabel2.StylePriority.UseBorderColor = false;
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.Text = "Марка";

            this.xrlNumber.BorderColor = System.Drawing.Color.Transparent;
            this.xrlNumber.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlNumber.LocationFloat = new DevExpress.Utils.PointFloat(125F, 33F);
            this.xrlNumber.Name = "xrlNumber";
            this.xrlNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNumber.SizeF = new System.Drawing.SizeF(200F, 25F);
            this.xrlNumber.StylePriority.UseBorderColor = false;
            this.xrlNumber.StylePriority.UseBorders = false;
            this.xrlNumber.Text = "Гос номер";

            this.xrLabel1.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(17F, 33F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel1.StyleName = "styleFieldName";
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.Text = "Гос. номер";

            this.styleGroupHeader.BackColor = System.Drawing.Color.Gainsboro;
            this.styleGroupHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.styleGroupHeader.Name = "styleGroupHeader";
            this.styleGroupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);

            this.styleFieldName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.styleFieldName.Name = "styleFieldName";
            this.styleFieldName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);

            this.ReportFooter.HeightF = 30F;
            this.ReportFooter.Name = "ReportFooter";

            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";

            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(30, 30, 40, 40);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.styleGroupHeader,
            this.styleFieldName});
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
    
}

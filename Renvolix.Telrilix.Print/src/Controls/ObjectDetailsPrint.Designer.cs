namespace Renvolix.Telrilix.Print.Controls {
    partial class ObjectDetailsPrint {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrlContactPhoneMED = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlContactPhoneMVD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlContactCall = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlContactPhoneMain = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlContactName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureCode = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlStatus = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlControl = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlGroupName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.styleGroupName = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleFieldName = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel2,
            this.xrPanel1});
            this.Detail.HeightF = 325F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel2
            // 
            this.xrPanel2.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrPanel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlContactPhoneMED,
            this.xrlContactPhoneMVD,
            this.xrLabel15,
            this.xrLabel14,
            this.xrlContactCall,
            this.xrlContactPhoneMain,
            this.xrlContactName,
            this.xrLabel7,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel3});
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 208F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(1083F, 117F);
            this.xrPanel2.StylePriority.UseBorderColor = false;
            this.xrPanel2.StylePriority.UseBorders = false;
            // 
            // xrlContactPhoneMED
            // 
            this.xrlContactPhoneMED.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlContactPhoneMED.LocationFloat = new DevExpress.Utils.PointFloat(650F, 83F);
            this.xrlContactPhoneMED.Name = "xrlContactPhoneMED";
            this.xrlContactPhoneMED.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlContactPhoneMED.SizeF = new System.Drawing.SizeF(425F, 25F);
            this.xrlContactPhoneMED.StylePriority.UseBorders = false;
            this.xrlContactPhoneMED.Text = "Телефон";
            // 
            // xrlContactPhoneMVD
            // 
            this.xrlContactPhoneMVD.BorderColor = System.Drawing.Color.Transparent;
            this.xrlContactPhoneMVD.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlContactPhoneMVD.LocationFloat = new DevExpress.Utils.PointFloat(117F, 83F);
            this.xrlContactPhoneMVD.Name = "xrlContactPhoneMVD";
            this.xrlContactPhoneMVD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlContactPhoneMVD.SizeF = new System.Drawing.SizeF(408F, 25F);
            this.xrlContactPhoneMVD.StylePriority.UseBorderColor = false;
            this.xrlContactPhoneMVD.StylePriority.UseBorders = false;
            this.xrlContactPhoneMVD.Text = "Телефон";
            // 
            // xrLabel15
            // 
            this.xrLabel15.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(17F, 83F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(92F, 25F);
            this.xrLabel15.StyleName = "styleFieldName";
            this.xrLabel15.StylePriority.UseBorderColor = false;
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.Text = "Телефон МВД";
            // 
            // xrLabel14
            // 
            this.xrLabel14.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(550F, 83F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(92F, 25F);
            this.xrLabel14.StyleName = "styleFieldName";
            this.xrLabel14.StylePriority.UseBorderColor = false;
            this.xrLabel14.StylePriority.UseBorders = false;
            this.xrLabel14.Text = "Телефон МЕД";
            // 
            // xrlContactCall
            // 
            this.xrlContactCall.BorderColor = System.Drawing.Color.Transparent;
            this.xrlContactCall.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlContactCall.LocationFloat = new DevExpress.Utils.PointFloat(650F, 58F);
            this.xrlContactCall.Name = "xrlContactCall";
            this.xrlContactCall.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlContactCall.SizeF = new System.Drawing.SizeF(425F, 25F);
            this.xrlContactCall.StylePriority.UseBorderColor = false;
            this.xrlContactCall.StylePriority.UseBorders = false;
            this.xrlContactCall.Text = "Пароль";
            // 
            // xrlContactPhoneMain
            // 
            this.xrlContactPhoneMain.BorderColor = System.Drawing.Color.Transparent;
            this.xrlContactPhoneMain.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlContactPhoneMain.LocationFloat = new DevExpress.Utils.PointFloat(117F, 58F);
            this.xrlContactPhoneMain.Name = "xrlContactPhoneMain";
            this.xrlContactPhoneMain.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlContactPhoneMain.SizeF = new System.Drawing.SizeF(408F, 25F);
            this.xrlContactPhoneMain.StylePriority.UseBorderColor = false;
            this.xrlContactPhoneMain.StylePriority.UseBorders = false;
            this.xrlContactPhoneMain.Text = "Телефон";
            // 
            // xrlContactName
            // 
            this.xrlContactName.BorderColor = System.Drawing.Color.Transparent;
            this.xrlContactName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlContactName.LocationFloat = new DevExpress.Utils.PointFloat(117F, 33F);
            this.xrlContactName.Name = "xrlContactName";
            this.xrlContactName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlContactName.SizeF = new System.Drawing.SizeF(958F, 25F);
            this.xrlContactName.StylePriority.UseBorderColor = false;
            this.xrlContactName.StylePriority.UseBorders = false;
            this.xrlContactName.Text = "Имя контакта";
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(1083F, 24F);
            this.xrLabel7.StyleName = "styleGroupName";
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.Text = "Связь";
            // 
            // xrLabel4
            // 
            this.xrLabel4.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(550F, 58F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(92F, 25F);
            this.xrLabel4.StyleName = "styleFieldName";
            this.xrLabel4.StylePriority.UseBorderColor = false;
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.Text = "Пароль";
            // 
            // xrLabel5
            // 
            this.xrLabel5.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(17F, 58F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(92F, 25F);
            this.xrLabel5.StyleName = "styleFieldName";
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.Text = "Телефон";
            // 
            // xrLabel3
            // 
            this.xrLabel3.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(17F, 33F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(92F, 25F);
            this.xrLabel3.StyleName = "styleFieldName";
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.Text = "ФИО\r\n";
            // 
            // xrPanel1
            // 
            this.xrPanel1.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel10,
            this.xrPictureCode,
            this.xrLabel12,
            this.xrlType,
            this.xrlStatus,
            this.xrlControl,
            this.xrlGroupName,
            this.xrLabel13,
            this.xrLabel11,
            this.xrlCode,
            this.xrLabel8,
            this.xrLabel6,
            this.xrlAddress,
            this.xrLabel2,
            this.xrlName,
            this.xrLabel1});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1083F, 175F);
            this.xrPanel1.StylePriority.UseBorderColor = false;
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // xrLabel10
            // 
            this.xrLabel10.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(742F, 83F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel10.StyleName = "styleFieldName";
            this.xrLabel10.StylePriority.UseBorderColor = false;
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.Text = "Группа\r\n";
            // 
            // xrPictureCode
            // 
            this.xrPictureCode.BorderColor = System.Drawing.Color.Transparent;
            this.xrPictureCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureCode.LocationFloat = new DevExpress.Utils.PointFloat(350F, 83F);
            this.xrPictureCode.Name = "xrPictureCode";
            this.xrPictureCode.SizeF = new System.Drawing.SizeF(92F, 25F);
            this.xrPictureCode.StylePriority.UseBorderColor = false;
            this.xrPictureCode.StylePriority.UseBorders = false;
            this.xrPictureCode.Visible = false;
            // 
            // xrLabel12
            // 
            this.xrLabel12.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(350F, 108F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(92F, 25F);
            this.xrLabel12.StyleName = "styleFieldName";
            this.xrLabel12.StylePriority.UseBorderColor = false;
            this.xrLabel12.StylePriority.UseBorders = false;
            this.xrLabel12.Text = "Контроль";
            // 
            // xrlType
            // 
            this.xrlType.BorderColor = System.Drawing.Color.Transparent;
            this.xrlType.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlType.LocationFloat = new DevExpress.Utils.PointFloat(125F, 108F);
            this.xrlType.Multiline = true;
            this.xrlType.Name = "xrlType";
            this.xrlType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlType.SizeF = new System.Drawing.SizeF(175F, 25F);
            this.xrlType.StylePriority.UseBorderColor = false;
            this.xrlType.StylePriority.UseBorders = false;
            this.xrlType.Text = "Тип";
            // 
            // xrlStatus
            // 
            this.xrlStatus.BorderColor = System.Drawing.Color.Transparent;
            this.xrlStatus.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlStatus.LocationFloat = new DevExpress.Utils.PointFloat(850F, 108F);
            this.xrlStatus.Name = "xrlStatus";
            this.xrlStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlStatus.SizeF = new System.Drawing.SizeF(225F, 25F);
            this.xrlStatus.StylePriority.UseBorderColor = false;
            this.xrlStatus.StylePriority.UseBorders = false;
            this.xrlStatus.Text = "Статус";
            // 
            // xrlControl
            // 
            this.xrlControl.BorderColor = System.Drawing.Color.Transparent;
            this.xrlControl.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlControl.LocationFloat = new DevExpress.Utils.PointFloat(450F, 108F);
            this.xrlControl.Name = "xrlControl";
            this.xrlControl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlControl.SizeF = new System.Drawing.SizeF(250F, 25F);
            this.xrlControl.StylePriority.UseBorderColor = false;
            this.xrlControl.StylePriority.UseBorders = false;
            this.xrlControl.Text = "Контроль";
            // 
            // xrlGroupName
            // 
            this.xrlGroupName.BorderColor = System.Drawing.Color.Transparent;
            this.xrlGroupName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlGroupName.LocationFloat = new DevExpress.Utils.PointFloat(850F, 83F);
            this.xrlGroupName.Name = "xrlGroupName";
            this.xrlGroupName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlGroupName.SizeF = new System.Drawing.SizeF(225F, 25F);
            this.xrlGroupName.StylePriority.UseBorderColor = false;
            this.xrlGroupName.StylePriority.UseBorders = false;
            this.xrlGroupName.Text = "Группа";
            // 
            // xrLabel13
            // 
            this.xrLabel13.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(742F, 108F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(101F, 25F);
            this.xrLabel13.StyleName = "styleFieldName";
            this.xrLabel13.StylePriority.UseBorderColor = false;
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.Text = "Статус";
            // 
            // xrLabel11
            // 
            this.xrLabel11.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(17F, 108F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel11.StyleName = "styleFieldName";
            this.xrLabel11.StylePriority.UseBorderColor = false;
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.Text = "Тип";
            // 
            // xrlCode
            // 
            this.xrlCode.BorderColor = System.Drawing.Color.Transparent;
            this.xrlCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlCode.LocationFloat = new DevExpress.Utils.PointFloat(125F, 83F);
            this.xrlCode.Name = "xrlCode";
            this.xrlCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCode.SizeF = new System.Drawing.SizeF(175F, 25F);
            this.xrlCode.StylePriority.UseBorderColor = false;
            this.xrlCode.StylePriority.UseBorders = false;
            this.xrlCode.Text = "Код";
            // 
            // xrLabel8
            // 
            this.xrLabel8.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(17F, 83F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel8.StyleName = "styleFieldName";
            this.xrLabel8.StylePriority.UseBorderColor = false;
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.Text = "Код";
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(1083F, 25F);
            this.xrLabel6.StyleName = "styleGroupName";
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.Text = "Общая информация";
            // 
            // xrlAddress
            // 
            this.xrlAddress.BorderColor = System.Drawing.Color.Transparent;
            this.xrlAddress.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlAddress.LocationFloat = new DevExpress.Utils.PointFloat(125F, 58F);
            this.xrlAddress.Name = "xrlAddress";
            this.xrlAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAddress.SizeF = new System.Drawing.SizeF(950F, 25F);
            this.xrlAddress.StylePriority.UseBorderColor = false;
            this.xrlAddress.StylePriority.UseBorders = false;
            this.xrlAddress.Text = "Адрес обьекта";
            // 
            // xrLabel2
            // 
            this.xrLabel2.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(17F, 58F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel2.StyleName = "styleFieldName";
            this.xrLabel2.StylePriority.UseBorderColor = false;
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.Text = "Адрес";
            // 
            // xrlName
            // 
            this.xrlName.BorderColor = System.Drawing.Color.Transparent;
            this.xrlName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlName.LocationFloat = new DevExpress.Utils.PointFloat(125F, 33F);
            this.xrlName.Name = "xrlName";
            this.xrlName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlName.SizeF = new System.Drawing.SizeF(950F, 25F);
            this.xrlName.StylePriority.UseBorderColor = false;
            this.xrlName.StylePriority.UseBorders = false;
            this.xrlName.Text = "Название обьекта";
            // 
            // xrLabel1
            // 
            this.xrLabel1.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(17F, 33F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel1.StyleName = "styleFieldName";
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.Text = "Наименование";
            // 
            // styleGroupName
            // 
            this.styleGroupName.BackColor = System.Drawing.Color.Gainsboro;
            this.styleGroupName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.styleGroupName.Name = "styleGroupName";
            this.styleGroupName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            // 
            // styleFieldName
            // 
            this.styleFieldName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.styleFieldName.Name = "styleFieldName";
            this.styleFieldName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.HeightF = 30F;
            this.ReportFooter.Name = "ReportFooter";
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
            // ObjectDetailsPrint
            // 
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
            this.styleGroupName,
            this.styleFieldName});
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureCode;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrlType;
        private DevExpress.XtraReports.UI.XRLabel xrlStatus;
        private DevExpress.XtraReports.UI.XRLabel xrlControl;
        private DevExpress.XtraReports.UI.XRLabel xrlGroupName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrlCode;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrlAddress;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrlName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel xrlContactPhoneMED;
        private DevExpress.XtraReports.UI.XRLabel xrlContactPhoneMVD;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrlContactCall;
        private DevExpress.XtraReports.UI.XRLabel xrlContactPhoneMain;
        private DevExpress.XtraReports.UI.XRLabel xrlContactName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupName;
        private DevExpress.XtraReports.UI.XRControlStyle styleFieldName;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
    }
}

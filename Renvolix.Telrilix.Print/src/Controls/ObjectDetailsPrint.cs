/*
 * Fills a landscape A4 report with one geo object's details and contact phones, or hides the whole
 * report when showMain is false. The constructor builds the designer layout first, then FillData
 * replaces the placeholder texts.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Renvolix.Telrilix.Print.Data;

namespace Renvolix.Telrilix.Print.Controls {
    public partial class ObjectDetailsPrint : XtraReport {
        public ObjectDetailsPrint(Data.GeoObject geoObject, bool showMain) {
            // Must run before FillData, because the labels only exist once the layout is built.
            InitializeComponent();
            FillData(geoObject, showMain);
        }

        private void FillData(Data.GeoObject geoObject, bool showMain) {
            if (!showMain) {
                this.Visible = false;
                return;
            }
            xrlName.Text = geoObject.Name;
            xrlAddress.Text = geoObject.Address;
            xrlGroupName.Text = geoObject.GroupName;
            xrlType.Text = geoObject.ObjectType;
            xrlStatus.Text = geoObject.Status;
            xrlControl.Text = geoObject.ControlType;
            xrlCode.Text = geoObject.Code;
            xrlContactName.Text = geoObject.ContactName;
            xrlContactCall.Text = geoObject.ContactCall;
            const string str0 = "";
            // ContactPhone holds numbers separated by '|': "111|222" fills main and MVD and leaves
            // MED empty; null empties all three, and parts after the third are ignored.
            var mas = geoObject.ContactPhone == null ? new string[] { } : geoObject.ContactPhone.Split('|');
            xrlContactPhoneMain.Text = mas.Length > 0 ? mas[0] : str0;
            xrlContactPhoneMVD.Text = mas.Length > 1 ? mas[1] : str0;
            xrlContactPhoneMED.Text = mas.Length > 2 ? mas[2] : str0;
            // The picture box is hidden in the layout, so it appears only when an icon exists.
            if (geoObject.Icon == null)
                return;
            xrPictureCode.Image = geoObject.Icon;
            xrPictureCode.Visible = true;
        }
    }
}

/*
 * Looks up addresses for typed text and marks the chosen one on the map. Найти, also pressed by
 * Enter, calls Find, which fills the list from the rows the search service returns. Показать or a
 * double click calls ShowSelected, which hands the picked result to the map view, shows the map's
 * clear button and closes the dialog with OK. After a search for non-blank text the list holds at
 * least one item, a placeholder when nothing is found, and its first item is selected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b_search;

namespace Renvolix.TELRILIX.Monitoring.Controls.Map.Search
{
    /// <summary>
    /// The map's address search window (the button on the map): the addresses the search service finds for the
    /// text (Gis.Search); the one picked is marked on the map.
    /// </summary>
    public class SearchView_old : XtraForm
    {
        private readonly MapView map;
        private readonly TextEdit txtAddress = new TextEdit { Bounds = new Rectangle(10, 10, 330, 20) };
        private readonly ListBox listResults = new ListBox { Bounds = new Rectangle(10, 40, 420, 190), DisplayMember = "Address" };

        public SearchView_old(MapView map)
        {
            this.map = map;
            Text = "Поиск адреса";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(440, 275);
            SimpleButton btnFind = new SimpleButton { Text = "Найти", Bounds = new Rectangle(350, 8, 80, 23) };
            SimpleButton btnShow = new SimpleButton { Text = "Показать", Bounds = new Rectangle(260, 240, 80, 25) };
            SimpleButton btnClose = new SimpleButton { Text = "Закрыть", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(350, 240, 80, 25) };
            btnFind.Click += (s, e) => Find(txtAddress.Text);
            btnShow.Click += (s, e) => ShowSelected();
            listResults.DoubleClick += (s, e) => ShowSelected();
            Controls.AddRange(new Control[] { txtAddress, btnFind, listResults, btnShow, btnClose });
            AcceptButton = btnFind;
            CancelButton = btnClose;
        }

        public ListBox Results { get { return listResults; } }

        /// <summary>Lists the addresses found for the text.</summary>
        public void Find(string address)
        {
            listResults.Items.Clear();
            // Blank text leaves the list empty and the service is not called.
            if (string.IsNullOrWhiteSpace(address))
                return;
            DataSet found = Gis.Instance.Search(address.Trim());
            // Each row of the first table becomes a result: column X is read as the longitude and
            // column Y as the latitude.
            if (found != null && found.Tables.Count > 0)
                foreach (DataRow row in found.Tables[0].Rows)
                    listResults.Items.Add(new SearchResult { Address = (string)row["Address"], Lon = Convert.ToDouble(row["X"]), Lat = Convert.ToDouble(row["Y"]) });
            // The placeholder gets only an address, so both of its coordinates stay 0.
            if (listResults.Items.Count == 0)
                listResults.Items.Add(new SearchResult { Address = Texts.SearchReturnedNoResults });
            listResults.SelectedIndex = 0;
        }

        /// <summary>Marks the picked address on the map and closes.</summary>
        public void ShowSelected()
        {
            SearchResult result = listResults.SelectedItem as SearchResult;
            // A result at exactly 0,0 counts as having no location, which is what the no-results
            // placeholder carries, so nothing happens and the dialog stays open.
            if (result == null || (result.Lat == 0 && result.Lon == 0))
                return;
            map.ShowSearchResultOnMap(result);
            map.btnClear.Visible = true;
            DialogResult = DialogResult.OK;
        }
    }
}

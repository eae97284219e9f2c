/*
 * Provides an address search box for a map, with a dropdown grid of results under it. Typing
 * restarts an 800 ms timer whose tick runs an online search, and Enter runs a regular search that
 * also puts the first result on the map. Both go through PerformSearch, which cancels the previous
 * request and passes a SearchState as the web-service user state. The completion handlers hide the
 * spinner and hand results to that state's callback, normally SearchApiCallback, which fills the
 * grid and opens the panel; an empty online result falls back to a regular search. Choosing a row
 * raises SearchResultSelected, and grid cells are drawn with the search words in bold. Map must be
 * set before any keyboard or timer search runs, since those read its position and map type.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Renvolix.Monitoring.Core;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Renvolix.Monitoring.Core.b2b_search;

namespace Renvolix.TELRILIX.Monitoring.Controls.Map.Search
{
    public class SearchView : XtraUserControl
    {
        /// <summary>
        /// Read for CurrentPosition on every keyboard, timer and combo search, and for MapType in
        /// ProviderID.
        /// </summary>
        public System.Windows.Forms.GMapView Map;

        public const int LocaleID = 1049;
        /// <summary>
        /// Caps the visible panel height in rows; more results scroll inside the grid.
        /// </summary>
        private const int ResultsMaxRows = 10;

        /// <summary>
        /// Reads and writes the grid's data source directly. Only this setter sets
        /// SearchResultWasSuppliedFromOutside; internal searches assign gridControl1.DataSource and
        /// leave the flag alone.
        /// </summary>
        public SearchResult[] Results
        {
            get { return (SearchResult[])gridControl1.DataSource; }
            set { gridControl1.DataSource = value; SearchResultWasSuppliedFromOutside = true; }
        }
        public SearchResult SelectedResult = null;
        /// <summary>
        /// Set to true by the Results setter and back to false when a row is chosen in
        /// ConvertGridViewRowAndCallParent.
        /// </summary>
        public bool SearchResultWasSuppliedFromOutside = false;
        public int ProviderID { get { return Map.MapType == System.Windows.Forms.GMapType.sat ? 6 : 7; } }

        public event EventHandler SearchResultSelected;
        public event EventHandler SearchResultsShown;
        public event EventHandler SearchResultsHidden;
        public event EventHandler SearchResultsClear;

        public override string Text { get { return txtSearch.Text; } set { txtSearch.Text = value; } }
        /// <summary>
        /// Hides Control.Tag with a string view of the text box's Tag, where PerformSearch stores
        /// the trimmed address that gridView1_CustomDrawCell highlights.
        /// </summary>
        public string Tag { get { return (string)txtSearch.Tag; } set { txtSearch.Tag = value; } }
        public string Watermark { get { return txtSearch.Properties.NullValuePrompt; } set { txtSearch.Properties.NullValuePrompt = value; } }

        private Renvolix.Monitoring.Core.b2b_search.Search_API SearchApi = null;
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private SearchState _currentSearch = null;
        private bool _resultsPanelVisible = false;
        /// <summary>
        /// Compared in gridView1_MouseMove to tell a real mouse move from the move event raised
        /// when the panel opens under a still cursor.
        /// </summary>
        private System.Drawing.Point _mousePositionWhenPanelWasOpened = MousePosition;
        /// <summary>
        /// Set after an Enter search auto-selects its first result, so a second Enter on unchanged
        /// text only closes the panel; HideResultsPanel clears it.
        /// </summary>
        private bool _hideResultsOnEnter = false;

        public SearchView()
        {
            InitializeComponent();

            // The timer works as a one-shot debounce: every key press restarts it and SearchEvent
            // stops it on the first tick.
            _timer.Interval = 800;
            _timer.Tick += new EventHandler(SearchEvent);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The service client is created only at run time, so the designer never builds it and
            // SearchApi stays null there.
            if (!DesignMode)
            {
                SearchApi = new Search_API();
                SearchApi.Url = Gis.Instance.api.Url;
                SearchApi.SearchOnlineCompleted += new SearchOnlineCompletedEventHandler(AsyncOnlineSearchCompleted);
                SearchApi.SearchCompleted += new SearchCompletedEventHandler(AsyncSearchCompleted);
            }
        }

        /// <summary>
        /// Replaces default cell drawing with Highlight, except for the no-results placeholder row,
        /// which keeps the default look. Words come from the last searched address, not the current
        /// box text.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            string text = e.DisplayText;
            if (text == Texts.SearchReturnedNoResults) return;

            // Trailing spaces and commas are dropped before splitting so they yield no empty
            // words.
            string search_text = txtSearch.Tag.ToString().TrimEnd((char[])" ,".ToCharArray());

            var search_words = System.Text.RegularExpressions.Regex.Split(search_text, "\\s|,|/");
            var cleaned_search_words = new List<string>();
            foreach (var search_word in search_words)
            {
                // Keeps only Latin and Cyrillic letters, digits, dots and hyphens, so "(5)"
                // becomes "5".
                if (!String.IsNullOrEmpty(search_word)) cleaned_search_words.Add(System.Text.RegularExpressions.Regex.Replace(search_word, "[^A-Za-zА-Яа-я0-9.-]", ""));
            }

            var matches = new SortedDictionary<int, string>();
            foreach (var search_word in cleaned_search_words)
            {
                // Group 1 requires the word to start the text or follow a character that is not a
                // letter, digit or '>'; only dots are escaped. For the words "len" and "5" and the
                // text "Lenina st 5", this yields {0:"Len", 10:"5"}, keeping the text's own
                // casing.
                var pattern = new System.Text.RegularExpressions.Regex("([^A-Za-zА-Яа-я0-9>]|^)(" + System.Text.RegularExpressions.Regex.Replace(search_word, "\\.", @"\.") + ")", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                var mc = pattern.Matches(text);
                foreach (System.Text.RegularExpressions.Match m in mc)
                {
                    string existing_match = null;
                    // When two words match at the same index, the longer match is kept.
                    if (matches.TryGetValue(m.Groups[2].Index, out existing_match)) 
                    {
                        if (m.Groups[2].Value.Length > existing_match.Length) 
                        {
                            matches[m.Groups[2].Index] = m.Groups[2].Value;
                        }
                    } 
                    else 
                    {
                        matches.Add(m.Groups[2].Index, m.Groups[2].Value);
                    }
                }
            }
            Highlight(e, matches, text);
            e.Handled = true;
        }

        /// <summary>
        /// Draws the cell as alternating regular and bold runs, walking matches in index order and
        /// advancing an x offset by each run's measured width.
        /// </summary>
        private void Highlight(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e, SortedDictionary<int, string> matches, string text)
        {
            Font regualarFont = txtSearch.Font;
            Font boldFont = new Font(regualarFont, FontStyle.Bold);
            Brush brush = Brushes.Black;
            int lastitemendpos = 0;
            float lastmeasure = 0;
            foreach (KeyValuePair<int, string> item in matches)
            {
                string match = item.Value;
                int startpos = item.Key;
                // Handles overlaps. With the words "a-b" and "b" in the text "a-b", the entries
                // {0:"a-b", 2:"b"} give a second match ending at 3, which is not past 3, so it is
                // skipped.
                if (startpos < lastitemendpos)
                {
                    if (startpos + match.Length <= lastitemendpos) continue;
                    match = match.Substring(lastitemendpos - startpos);
                    startpos = lastitemendpos;
                }
                // At index 0 nothing precedes the match, and when it starts exactly where the last
                // run ended there is no gap to draw.
                if (startpos != 0 && startpos != lastitemendpos)
                {
                    string unmatchedpart = text.Substring(lastitemendpos, startpos - lastitemendpos);
                    e.Graphics.DrawString(unmatchedpart, regualarFont, brush, lastmeasure, e.Bounds.Y);
                    lastmeasure += MeasureStringWidth(unmatchedpart, regualarFont, e.Graphics);
                }
                e.Graphics.DrawString(match, boldFont, brush, lastmeasure, e.Bounds.Y);
                lastmeasure += MeasureStringWidth(match, boldFont, e.Graphics);
                // An overlapping match is cut to the part after the previous run; the next gap is
                // measured from this end.
                lastitemendpos = startpos + match.Length;
            }
            // Any text after the last match is drawn in the regular font.
            if (lastitemendpos < text.Length)
            {
                string unmatchedpart = text.Substring(lastitemendpos);
                e.Graphics.DrawString(unmatchedpart, regualarFont, brush, lastmeasure, e.Bounds.Y);
            }
        }

        /// <summary>
        /// Measures text followed by a dot and subtracts the dot's width, so trailing spaces, which
        /// GDI+ character-range measurement leaves out, still count toward the width.
        /// </summary>
        private static int MeasureStringWidth(string text, Font font, Graphics graphics)
        {
            return MeasureStringWidth2(text + ".", font, graphics) - MeasureStringWidth2(".", font, graphics);
        }

        /// <summary>
        /// Returns the right edge of the measured character range, rounded up by one pixel, inside
        /// a 1000×1000 layout box.
        /// </summary>
        private static int MeasureStringWidth2(string text, Font font, Graphics graphics)
        {
            StringFormat format = new StringFormat();
            RectangleF rect = new RectangleF(0, 0, 1000, 1000);
            CharacterRange[] ranges = { new CharacterRange(0, text.Length) };
            Region[] regions = new Region[1];

            format.SetMeasurableCharacterRanges(ranges);

            regions = graphics.MeasureCharacterRanges(text, font, rect, format);
            rect = regions[0].GetBounds(graphics);
            return (int)(rect.Right + 1.0f);
        }

        /// <summary>
        /// Resets the panel, grid and selection, then cancels any running request before starting a
        /// new one. An empty address clears the search and returns without a request. Online
        /// searches do not auto-select a result; regular ones set ShowFirstResultOnMap. On a
        /// synchronous exception the spinner is hidden and the exception rethrown.
        /// </summary>
        public void PerformSearch(bool isOnline, string address, double lon, double lat, Action<SearchResult[]> callback)
        {
            try
            {
                address = address.TrimEnd((char[])",".ToCharArray());
                HideResultsPanel();
                gridControl1.DataSource = null;
                SelectedResult = null;
                if (String.IsNullOrEmpty(address)) ClearSearch();
                if (_currentSearch != null)
                {
                    HideSearchInProgress();
                    SearchApi.CancelAsync(_currentSearch);
                }
                if (String.IsNullOrEmpty(address)) return;
                // Stored here for gridView1_CustomDrawCell to highlight against.
                txtSearch.Tag = address;
                ShowSearchInProgress();
                _currentSearch = new SearchState() { Address = address, Lat = lat, Lon = lon, Callback = callback, ShowFirstResultOnMap = !isOnline };
                // The URL and proxy are read again on every call, so changes made on Gis.Instance
                // apply to the next search.
                SearchApi.Url = Gis.Instance.api.Url;
                SearchApi.Proxy = Gis.Instance.Proxy;

                if (isOnline) SearchApi.SearchOnlineAsync(address, lon, lat, this.ProviderID, SearchView.LocaleID, _currentSearch);
                else SearchApi.SearchAsync(address, lon, lat, this.ProviderID, SearchView.LocaleID, _currentSearch);
            }
            catch
            {
                HideSearchInProgress();
                throw;
            }
        }

        /// <summary>
        /// Cancelled calls and calls without a SearchState are ignored. An error or an empty result
        /// starts a regular search for the same address and position; the new state leaves
        /// ShowFirstResultOnMap false, so no result is selected automatically and the spinner stays
        /// visible until that search completes.
        /// </summary>
        private void AsyncOnlineSearchCompleted(object sender, SearchOnlineCompletedEventArgs e)
        {
            SearchState url = e.UserState as SearchState;
            if (url == null || e.Cancelled) return;

            try
            {
                if ((e.Error == null && e.Result != null) && e.Result.Length > 0)
                {
                    HideSearchInProgress();
                    url.Callback(e.Result);
                }
                else
                {
                    SearchState search = new SearchState() { Address = _currentSearch.Address, Lat = _currentSearch.Lat, Lon = _currentSearch.Lon, Callback = _currentSearch.Callback };
                    _currentSearch = search;
                    SearchApi.SearchAsync(url.Address, url.Lon, url.Lat, this.ProviderID, SearchView.LocaleID, _currentSearch);
                }
            }
            catch
            {
                HideSearchInProgress();
                throw;
            }
        }
        /// <summary>
        /// An error is passed to the callback as null, which SearchApiCallback turns into the
        /// placeholder row. For an Enter search, row 0 is then selected without closing the panel.
        /// </summary>
        private void AsyncSearchCompleted(object sender, SearchCompletedEventArgs e)
        {
            SearchState url = e.UserState as SearchState;
            if (url == null || e.Cancelled) return;

            try
            {
                HideSearchInProgress();
                SearchResult[] result = e.Error != null ? null : e.Result;
                url.Callback(result);
                if (url.ShowFirstResultOnMap)
                {
                    object selectedResult = gridView1.GetRow(0);
                    ConvertGridViewRowAndCallParent(selectedResult, false);
                    _hideResultsOnEnter = true; 
                }
            }
            catch
            {
                HideSearchInProgress();
                throw;
            }
        }

        private void SearchApiCallback(SearchResult[] results)
        {
            // The placeholder has zero coordinates, so ConvertGridViewRowAndCallParent never
            // selects it.
            if (results == null || results.Length == 0) results = new[] { new SearchResult() { Address = Texts.SearchReturnedNoResults } };
            gridControl1.DataSource = results;
            ShowResultsPanel();
        }

        /// <summary>
        /// Selects a row only when it is a SearchResult with a non-zero Lon or Lat. It then copies
        /// the address into the box, raises SearchResultSelected and puts the caret at the end.
        /// </summary>
        private void ConvertGridViewRowAndCallParent(object row, bool hideResultsPanel)
        {
            if (hideResultsPanel) HideResultsPanel();
            SearchResult selectedResult = row as SearchResult;
            if (selectedResult != null && (selectedResult.Lon != 0 || selectedResult.Lat != 0))
            {
                txtSearch.Text = selectedResult.Address;
                SelectedResult = selectedResult;
                SearchResultWasSuppliedFromOutside = false;
                SearchResultSelected(this, EventArgs.Empty);
                txtSearch.Select(txtSearch.Text.Length, 0);
            }
        }

        /// <summary>
        /// Cancels the pending request, stops the debounce timer and hides both the panel and the
        /// spinner; the grid's data is kept.
        /// </summary>
        public void ClearSearch()
        {
            if (_currentSearch != null) SearchApi.CancelAsync(_currentSearch);
            _timer.Stop();
            HideResultsPanel();
            HideSearchInProgress();
        }

        private void ShowResultsPanel()
        {
            // Opens only when hidden, results exist and focus is inside the control. The height is
            // the row height times at most ResultsMaxRows, plus 2: for 18-pixel rows, 4 results
            // give 74 and 15 results give 182.
            if (!_resultsPanelVisible && gridControl1.DataSource != null && ContainsFocus)
            {
                _resultsPanelVisible = true;

                int rowHeight = 18; // default value
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo = gridView1.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
                if (viewInfo != null && viewInfo.RowsInfo != null && viewInfo.RowsInfo.Count > 0)
                    rowHeight = viewInfo.RowsInfo[0].Bounds.Height;
                gridControl1.Height = rowHeight * ((gridView1.RowCount > ResultsMaxRows) ? ResultsMaxRows : gridView1.RowCount) + 2;
                gridView1.LayoutChanged();
                
                this.Height = txtSearch.Height + gridControl1.Height;
                this.Refresh();

                _mousePositionWhenPanelWasOpened = MousePosition;
                if (SearchResultsShown != null) SearchResultsShown(this, EventArgs.Empty);
            }
        }

        public void HideResultsPanel()
        {
            if (_resultsPanelVisible)
            {
                _hideResultsOnEnter = false;
                _resultsPanelVisible = false;
                this.Height = txtSearch.Height;
                // Focus returns to the text box so typing and arrow keys keep working after the
                // panel closes.
                txtSearch.Focus();
                if (SearchResultsHidden != null) SearchResultsHidden(this, EventArgs.Empty);
            }
        }

        private void ShowSearchInProgress()
        {
            pbSearchInProgress.Visible = true;
        }

        private void HideSearchInProgress()
        {
            pbSearchInProgress.Visible = false;
        }

        private void txtSearch_MouseMove(object sender, MouseEventArgs e)
        {
            // While the panel is open, moving over the box takes focus back from the grid.
            if (_resultsPanelVisible) txtSearch.Focus();
        }

        private void gridView1_MouseLeave(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo = gridView1.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            // Focus is handed back only when the grid has no vertical scrollbar.
            if (_resultsPanelVisible && (viewInfo == null || viewInfo.VScrollBarPresence == DevExpress.XtraGrid.Views.Grid.ViewInfo.ScrollBarPresence.Hidden))
            {
                txtSearch.Focus();
            }
        }

        private void gridView1_MouseMove(object sender, MouseEventArgs e)
        {
            // An unchanged cursor means the grid opened under the mouse, so focus stays in the
            // text box.
            if (_mousePositionWhenPanelWasOpened == MousePosition)
            {
                txtSearch.Focus();
                return;
            }
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo = gridView1.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            if (_resultsPanelVisible && (viewInfo == null || viewInfo.VScrollBarPresence == DevExpress.XtraGrid.Views.Grid.ViewInfo.ScrollBarPresence.Hidden))
                gridView1.Focus();
        }

        /// <summary>
        /// Closes the panel and moves focus to the grandparent if there is one, else to the parent;
        /// Parent must not be null.
        /// </summary>
        private void SearchView_Leave(object sender, EventArgs e)
        {
            HideResultsPanel();
            if (Parent.Parent != null) Parent.Parent.Focus();
            else Parent.Focus();
        }

        private void txtSearch_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking the box reopens the panel for results still in the grid.
            if (gridControl1.DataSource != null)
                ShowResultsPanel();
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            _timer.Stop();
            if (e.KeyChar == '\r')
            {
                // Enter on the text of the auto-selected result only closes the panel; any other
                // Enter runs a regular search.
                if (_hideResultsOnEnter && SelectedResult != null && txtSearch.Text == SelectedResult.Address) HideResultsPanel();
                else PerformSearch(false, txtSearch.Text, Map.CurrentPosition.Lng, Map.CurrentPosition.Lat, SearchApiCallback);
            }
            else if (e.KeyChar == '\u001b')
            {
                ClearSearch();
            }
            else _timer.Start();
        }

        /// <summary>
        /// Delete does not raise KeyPress, so it restarts the timer here. Down or PageDown moves
        /// focus to the first row and Up or PageUp to the last, only while the panel is open.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 46)
            {
                _timer.Stop();
                _timer.Start();
            }
            else if ((e.KeyValue == 40 || e.KeyValue == 34) && _resultsPanelVisible)
            {
                gridView1.Focus();
                gridView1.FocusedRowHandle = gridView1.TopRowIndex = 0;
                e.Handled = true;
            }
            else if ((e.KeyValue == 38 || e.KeyValue == 33) && _resultsPanelVisible)
            {
                gridView1.Focus();
                gridView1.FocusedRowHandle = gridView1.TopRowIndex = (gridView1.RowCount - 1);
                e.Handled = true;
            }
        }

        private void SearchEvent(object sender, EventArgs e)
        {
            _timer.Stop();
            PerformSearch(true, txtSearch.Text, Map.CurrentPosition.Lng, Map.CurrentPosition.Lat, SearchApiCallback);
        }

        /// <summary>
        /// Only clicks on a row select it; clicks on empty grid space do nothing.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            MouseEventArgs m = e as MouseEventArgs;
            if (m != null)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView1.CalcHitInfo(new Point(m.X, m.Y));
                if (hitInfo != null && hitInfo.InRow)
                    ConvertGridViewRowAndCallParent(gridView1.GetRow(hitInfo.RowHandle), true);
            }
        }

        /// <summary>
        /// Enter selects the focused row and Escape clears the search. Down or PageDown on the last
        /// row, or Up or PageUp on the first, returns focus to the text box.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                ConvertGridViewRowAndCallParent(gridView1.GetRow(gridView1.FocusedRowHandle), true);
            }
            else if (e.KeyValue == 27)
            {
                ClearSearch();
            }
            else if (((e.KeyValue == 40 || e.KeyValue == 34) && gridView1.FocusedRowHandle == gridView1.RowCount - 1) ||
                ((e.KeyValue == 38 || e.KeyValue == 33) && gridView1.FocusedRowHandle == 0))
            {
                txtSearch.Focus();
            }
        }

        /// <summary>
        /// The combo box is hidden by default; Enter in it runs a regular search on its text.
        /// </summary>
        private void comboBoxEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                PerformSearch(false, comboBoxEdit1.Text, Map.CurrentPosition.Lng, Map.CurrentPosition.Lat, SearchApiCallback);
            }
        }

        /// <summary>
        /// The offset adds to the current position, so two calls with 10 move the spinner 20
        /// pixels.
        /// </summary>
        public void SetSpinnerOffset(int x)
        {
            pbSearchInProgress.Location = new Point(pbSearchInProgress.Location.X + x, pbSearchInProgress.Location.Y);
            pbSearchInProgress.Refresh();
        }

        /// <summary>
        /// The spinner's visibility serves as the in-progress flag.
        /// </summary>
        public bool SearchInProgress()
        {
            return pbSearchInProgress.Visible;
        }

        /// <summary>
        /// After an online search that fell back to a regular one, the stored state has
        /// ShowFirstResultOnMap false, so this runs an online search again.
        /// </summary>
        public void StartSearch()
        {
            bool isOnline = true;
            if (_currentSearch != null) isOnline = !_currentSearch.ShowFirstResultOnMap; // do an online search if the user has not once hit enter to perform an offline search on the text in the search box
            PerformSearch(isOnline, txtSearch.Text, Map.CurrentPosition.Lng, Map.CurrentPosition.Lat, SearchApiCallback);
        }

        /// <summary>
        /// Clears only the text; it does not cancel a running search or close the panel.
        /// </summary>
        private void txtSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            txtSearch.Text = "";
            if (SearchResultsClear != null) SearchResultsClear(sender, EventArgs.Empty);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn gridColumn1;
        private System.Windows.Forms.PictureBox pbSearchInProgress;
        private ComboBoxEdit comboBoxEdit1;
        private ButtonEdit txtSearch;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a non-editable grid with one Address column and no headers, sorting or filtering,
        /// a hidden spinner, a hidden combo box, and a text box docked to fill with a delete
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new GridColumn();
            this.pbSearchInProgress = new System.Windows.Forms.PictureBox();
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.txtSearch = new ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchInProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.Cursor = Cursors.Arrow;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "Record {0} of {1}";
            this.gridControl1.Location = new Point(0, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new Padding(0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(400, 170);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumn1 });
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsFind.FindNullPrompt = "Enter text to search...";
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.KeyDown += new KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.MouseMove += new MouseEventHandler(this.gridView1_MouseMove);
            this.gridView1.MouseLeave += new EventHandler(this.gridView1_MouseLeave);
            this.gridView1.Click += new EventHandler(this.gridView1_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.Caption = "Адрес";
            this.gridColumn1.FieldName = "Address";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // pbSearchInProgress
            // 
            this.pbSearchInProgress.Image = Images.poisk_loader;
            this.pbSearchInProgress.Location = new Point(351, 7);
            this.pbSearchInProgress.Margin = new Padding(0);
            this.pbSearchInProgress.Name = "pbSearchInProgress";
            this.pbSearchInProgress.Size = new Size(55, 5);
            this.pbSearchInProgress.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbSearchInProgress.TabIndex = 4;
            this.pbSearchInProgress.TabStop = false;
            this.pbSearchInProgress.Visible = false;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new Point(3, 157);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new Size(388, 20);
            this.comboBoxEdit1.TabIndex = 5;
            this.comboBoxEdit1.Visible = false;
            this.comboBoxEdit1.KeyPress += new KeyPressEventHandler(this.comboBoxEdit1_KeyPress);
            // 
            // txtSearch
            // 
            this.txtSearch.Dock = DockStyle.Fill;
            this.txtSearch.Location = new Point(0, 0);
            this.txtSearch.Margin = new Padding(0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Очистить", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtSearch.Properties.NullValuePrompt = "Город улица дом";
            this.txtSearch.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSearch.Size = new Size(400, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSearch_ButtonClick);
            this.txtSearch.KeyDown += new KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.KeyPress += new KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.MouseDown += new MouseEventHandler(this.txtSearch_MouseDown);
            this.txtSearch.MouseMove += new MouseEventHandler(this.txtSearch_MouseMove);
            // 
            // SearchView
            // 
            this.Appearance.BackColor = Color.Transparent;
            this.Appearance.BackColor2 = Color.Transparent;
            this.Appearance.BorderColor = Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseBorderColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.pbSearchInProgress);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.txtSearch);
            this.Name = "SearchView";
            this.Size = new Size(400, 192);
            this.Leave += new EventHandler(this.SearchView_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchInProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Passed as the web-service user state, so each completion handler gets back the address,
        /// position, callback and mode of the request it belongs to.
        /// </summary>
        private class SearchState
        {
            public Action<SearchResult[]> Callback;
            public string Address;
            public double Lat;
            public double Lon;
            public bool ShowFirstResultOnMap;
        }
    }
}

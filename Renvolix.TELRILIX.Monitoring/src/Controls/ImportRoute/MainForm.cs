/*
 * Shows the history of route imports from files as a master-detail grid, where each file-log row
 * expands into the route-log rows whose FileLogId equals its Id. LoadData copies file logs, files
 * and route logs from Cache.Instance into three BindingLists and binds them. The detail, sort,
 * retry and download handlers all read those lists, so they reflect the last load until the reload
 * button or a retry calls LoadData again. The static activeForm makes a second construction show
 * the open form instead. The row context menu requeues a file for import or saves its stored
 * content to disk.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Renvolix.TELRILIX.Monitoring.Controls.General;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.ImportRoute
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Files looked up by Id to resolve a log's FileId in retry, download and custom sort; the
        /// three file lookups in the grid also read it through rIFileBindingSource.
        /// </summary>
        BindingList<RI_File> lstFiles;
        BindingList<RI_FileLog> lstFileLogs;
        /// <summary>
        /// Source of the detail rows, filtered per file log by FileLogId in MasterRowEmpty and
        /// MasterRowGetChildList.
        /// </summary>
        BindingList<RI_RouteLog> lstRouteLogs;

        /// <summary>
        /// Set by the first constructed form and cleared in OnClosed only while it still points at
        /// that form, so closing a different instance leaves it intact.
        /// </summary>
        public static MainForm activeForm { get; protected set; }

        /// <summary>
        /// When a form is already open, that form is shown and this one is closed without
        /// InitializeComponent, so none of its controls exist.
        /// </summary>
        public MainForm()
        {
            if (activeForm != null)
            {
                activeForm.Show();
                this.Close();
            }
            else
            {
                InitializeComponent();

                this.Icon = TELRILIX.Monitoring.MainForm.SingleInstance.Icon;

                this.Text = "История импорта маршрутов из файлов";
                this.MinimumSize = new Size(800, 600);

                activeForm = this;

                // Raises the designer's DetailHeight of 10000 to the largest value; Resize and
                // ViewRegistered reapply the same value.
                this.gridViewFileLog.DetailHeight = Int32.MaxValue;
            }
        }

        /// <summary>
        /// Editor items map enum values to captions and are filled before the first LoadData, so
        /// status and type cells show text rather than raw values.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.riTypeFile.Items.Add(new ImageComboBoxItem("Импорт файла", EFileLogType.Import));
            this.riTypeFile.Items.Add(new ImageComboBoxItem("Отправлен на повторный импорт", EFileLogType.ImportRetry));
            this.riTypeFile.Items.Add(new ImageComboBoxItem("Копирование файла в локальное хранилище", EFileLogType.CopyToLocalStorage));

            this.riStatusFile.Items.Add(new ImageComboBoxItem("ОШИБКА", EFileLogStatus.Error));
            this.riStatusFile.Items.Add(new ImageComboBoxItem("Успешно", EFileLogStatus.Ok));

            // Items of the checked combo used by the route-log Status column, added as value then
            // caption.
            this.riStatusRoute_Checked.Items.Add(ERouteLogStatus.FileStructureError, "Ошибка структуры файла");
            this.riStatusRoute_Checked.Items.Add(ERouteLogStatus.PointsNotFound, "Ошибка. Точки не найдены");
            this.riStatusRoute_Checked.Items.Add(ERouteLogStatus.RouteAlreadyInMonitoring, "Ошибка. Маршрут уже в мониторинге");
            this.riStatusRoute_Checked.Items.Add(ERouteLogStatus.InvalidRouteDate, "Ошибка. Не валидная дата маршрута");
            this.riStatusRoute_Checked.Items.Add(ERouteLogStatus.InternalError, "Ошибка внутренняя приложения");
            this.riStatusRoute_Checked.Items.Add(ERouteLogStatus.Ok, "Успешно");
            this.riStatusRoute_Checked.Items.Add(ERouteLogStatus.DuplicateRoute, "Ошибка. Есть несколько маршрутов с таким именем и датой начала.");

            this.LoadData();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            if (activeForm == this)
                activeForm = null;
        }

        /// <summary>
        /// Builds fresh lists on every call and replaces the old ones, so handlers holding
        /// lstRouteLogs or lstFiles see the new data. The wait dialog closes in finally even if a
        /// cache call throws; the exception still propagates.
        /// </summary>
        void LoadData()
        {
            var dialog = new DevExpress.Utils.WaitDialogForm("Идет загрузка данных...", Texts.Text_Waiting);

            try
            {
                lstFileLogs = new BindingList<RI_FileLog>();
                foreach (var item in Cache.Instance.GetRI_FileLogs())
                    lstFileLogs.Add(item);

                lstFiles = new BindingList<RI_File>();
                foreach (var item in Cache.Instance.GetRI_Files())
                    lstFiles.Add(item);

                lstRouteLogs = new BindingList<RI_RouteLog>();
                foreach (var item in Cache.Instance.GetRI_RouteLogs())
                    lstRouteLogs.Add(item);

                this.rIFileLogBindingSource.DataSource = lstFileLogs;
                this.rIRouteLogBindingSource.DataSource = lstRouteLogs;
                this.rIFileBindingSource.DataSource = lstFiles;

                // Binds the grid straight to the list, replacing the binding source the designer
                // assigned.
                this.gridControl2.DataSource = lstFileLogs;

                lblLastDataUpdateTime.Text = "Актуальность данных на " + DateTime.Now.ToString();

            }
            finally
            {
                dialog.Close();
            }
        }

        /// <summary>
        /// Shows the two file-log date columns in local time with the short "g" pattern; values
        /// that are not DateTime keep the grid's own text.
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ((e.Column == this.colCreatedDate || e.Column == this.colFileLogDate) && e.Value is DateTime)
                e.DisplayText = Convert.ToDateTime(e.Value).ToLocalTime().ToString("g");
        }

        /// <summary>
        /// The as-cast to a nullable gives null for any other value type, so only Error cells turn
        /// red and nothing throws.
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this.colStatus)
                if ((e.CellValue as EFileLogStatus?) == EFileLogStatus.Error)
                    e.Appearance.BackColor = Color.Red;
        }

        /// <summary>
        /// Hides the expand button when no route log references this file log; rows that are not
        /// RI_FileLog leave IsEmpty as the grid set it.
        /// </summary>
        private void gridView2_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            var view = sender as GridView;
            RI_FileLog fLog = view.GetRow(e.RowHandle) as RI_FileLog;

            if (fLog != null)
                e.IsEmpty = !this.lstRouteLogs.Any(x => x.FileLogId == fLog.Id);
        }

        /// <summary>
        /// Supplies a new filtered list per expansion, a snapshot of lstRouteLogs at that moment.
        /// </summary>
        private void gridView2_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            var view = sender as GridView;
            RI_FileLog fLog = view.GetRow(e.RowHandle) as RI_FileLog;

            if (fLog != null)
                e.ChildList = this.lstRouteLogs.Where(x => x.FileLogId == fLog.Id).ToList();
        }

        /// <summary>
        /// Each file-log row has exactly one detail relation, index 0.
        /// </summary>
        private void gridView2_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void gridView2_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "Детали маршрутов";
        }

        /// <summary>
        /// Relation 0 uses gridViewRouteLog as its template and lifts its height limit as well.
        /// </summary>
        private void gridViewFileLog_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            if (e.RelationIndex == 0)
            {
                e.DefaultView = this.gridViewRouteLog;
                e.DefaultView.DetailHeight = Int32.MaxValue;
            }
        }

        /// <summary>
        /// A right-click inside a row replaces the built-in menu with popupMenu1. The actions use
        /// the focused row, not necessarily the row under the cursor.
        /// </summary>
        private void gridViewFileLog_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                e.Allow = false;

                RI_FileLog fLog = this.gridViewFileLog.GetRow(this.gridViewFileLog.FocusedRowHandle) as RI_FileLog;

                if (fLog == null)
                    this.btnRetryImport.Enabled = this.btnDownloadRouteImportFile.Enabled = false;

                if (fLog != null)
                {
                    // Retry needs edit permission on B2B entities; both actions are off for a
                    // failed copy to local storage, e.g. Type CopyToLocalStorage with Status Error
                    // disables both even for an editor.
                    this.btnRetryImport.Enabled = Utils.GetUserPermission(Program.CurrentUser, EntityType.B2B).CanEdit
                        && !(fLog.Type == EFileLogType.CopyToLocalStorage && fLog.Status == EFileLogStatus.Error);
                    this.btnDownloadRouteImportFile.Enabled = !(fLog.Type == EFileLogType.CopyToLocalStorage && fLog.Status == EFileLogStatus.Error);
                }
                
                popupMenu1.ShowPopup(gridControl2.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Requeues the file behind the focused log: saves the file with status Queue, then records
        /// a new ImportRetry log with status Ok whose Id comes back from the save, and reloads so
        /// the new log appears.
        /// </summary>
        private void btnRetryImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            RI_FileLog fLog = this.gridViewFileLog.GetRow(this.gridViewFileLog.FocusedRowHandle) as RI_FileLog;

            if (fLog != null)
            {
                var f = lstFiles.FirstOrDefault(x => x.Id == fLog.FileId);
                f.Status = EFileStatus.Queue;

                Cache.Instance.SaveRI_File(f);

                var newFileLog = new RI_FileLog
                {
                    FileId = f.Id,
                    Status = EFileLogStatus.Ok,
                    Type = EFileLogType.ImportRetry
                };

                newFileLog.Id =
                    Cache.Instance.SaveRI_FileLog(newFileLog);

                this.LoadData();
            }
        }

        /// <summary>
        /// Fetches the stored file content and returns silently when no row is focused or the file
        /// is not in lstFiles; a null download shows an error dialog.
        /// </summary>
        private void btnDownloadRouteImportFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            RI_FileLog fLog = gridViewFileLog.GetRow(gridViewFileLog.FocusedRowHandle) as RI_FileLog;
            if (fLog == null)
                return;
            RI_File file = lstFiles.FirstOrDefault(x => x.Id == fLog.FileId);
            if (file == null)
                return;

            byte[] content = Cache.Instance.DownloadRI_FileContent(file.Id);

            if (content == null)
            {
                new Error("Не удалось скачать файл. Возможно он был удален вручную.", new Exception("Не удалось скачать файл")).ShowDialog();
                return;
            }

            var dlg = new SaveFileDialog();
            dlg.FileName = file.FileName;
            dlg.DefaultExt = Path.GetExtension(file.FileName);
            dlg.Filter = "csv files|*.csv";
            // Writes the bytes to the chosen path and opens it with the program associated with
            // its extension; a failure in either step is shown in an error dialog.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllBytes(dlg.FileName, content);
                    System.Diagnostics.Process.Start(dlg.FileName);
                }
                catch (Exception ex)
                {
                    new Error("Не удалось сохранить файл и запустить его.", ex).ShowDialog();
                }
            }
        }

        /// <summary>
        /// Matches columns by FieldName rather than by instance, converting start and finish dates
        /// to local time.
        /// </summary>
        private void gridViewRouteLog_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ((e.Column.FieldName == this.colRouteStartDate.FieldName || e.Column.FieldName == this.colRouteFinishDate.FieldName) && e.Value is System.DateTime)
                e.DisplayText = Convert.ToDateTime(e.Value).ToLocalTime().ToString("g");
        }

        private void btnReloadData_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// Reapplied on every resize so the master view keeps the largest detail height.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            this.gridViewFileLog.DetailHeight = Int32.MaxValue;
        }

        /// <summary>
        /// Each registered view, including detail views the grid creates while expanding rows, gets
        /// the same unlimited detail height.
        /// </summary>
        private void gridControl2_ViewRegistered(object sender, ViewOperationEventArgs e)
        {
            var view = e.View as GridView;
            if (view != null)
                view.DetailHeight = Int32.MaxValue;
        }

        /// <summary>
        /// Sorts a FileId-bound column by the related files' ExternalCreatedDate; colCreatedDate,
        /// shown as that date through its lookup, is the column set to custom sort. Example: file
        /// dates of 1 March and 5 March give a negative result, so the first row comes first in
        /// ascending order.
        /// </summary>
        private void gridViewFileLog_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "FileId")
                {
                    RI_FileLog dr1 = (this.gridViewFileLog.DataSource as IList<RI_FileLog>)[e.ListSourceRowIndex1];
                    RI_FileLog dr2 = (this.gridViewFileLog.DataSource as IList<RI_FileLog>)[e.ListSourceRowIndex2];

                    RI_File rDr1 = this.lstFiles.FirstOrDefault(x => x.Id == dr1.FileId);
                    RI_File rDr2 = this.lstFiles.FirstOrDefault(x => x.Id == dr2.FileId);

                    // When either file is missing, Handled stays false and the grid uses its
                    // default comparison.
                    if (rDr1 != null && rDr2 != null)
                    {
                        e.Handled = true;
                        e.Result = Comparer.Default.Compare(rDr1.ExternalCreatedDate, rDr2.ExternalCreatedDate);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while comparing is logged as a warning and the default comparison
                // stays in place.
                Program.logger.Warn("Словили эксепшен при кастомной сортировке полей.", ex);
            }
        }
    }
}

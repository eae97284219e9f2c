/*
 * Manages the fuel calibration table, where each row maps a sensor reading (Code) to litres
 * (Value) for a tank. Each action opens a modal DialogForm around an editing control and changes
 * the List<FuelCalibration> behind the grid only when the dialog returns OK, then refreshes the
 * grid. Import and auto-setup replace the whole table; they ask for confirmation only when it
 * already has rows.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Sensor
{
  public partial class FuelCalibrationList : ListInnerControl
  {
    public FuelCalibrationList()
    {
      this.InitializeComponent();
    }

    public override bool EditMode
    {
      get => base.EditMode;
      set
      {
        base.EditMode = value;
        // Only the import button follows edit mode here; the other buttons are left to the base
        // class.
        this.btnImport.Enabled = value;
      }
    }

    /// <summary>
    /// Suggests a litres value 10 above the largest existing one: with existing values 20 and 50,
    /// the loop gives 60, unless the new entity's own starting Value is already higher.
    /// </summary>
    protected override void OnNew(object sender, EventArgs e)
    {
      FuelCalibration entity = new FuelCalibration();
      FuelCalibrationEdit edit = new FuelCalibrationEdit();
      if (this.DataSource != null)
      {
        foreach (FuelCalibration dataSource in (System.Collections.Generic.List<FuelCalibration>) this.DataSource)
          entity.Value = Math.Max(entity.Value, dataSource.Value + 10.0);
      }
      // Cancelling discards the new entity, so the list stays unchanged.
      if (new DialogForm((BaseControl) edit, (Entity) entity).ShowDialog((IWin32Window) Cache.AppInstance) != System.Windows.Forms.DialogResult.OK)
        return;
      ((System.Collections.Generic.List<FuelCalibration>) this.listBindingSource.DataSource).Add(entity);
      this.RefreshData();
    }

    protected override void OnEdit(object sender, EventArgs e)
    {
      FuelCalibration currentItem = this.CurrentItem as FuelCalibration;
      FuelCalibrationEdit edit = new FuelCalibrationEdit();
      // The dialog edits the focused object in place, so on OK only its row needs redrawing;
      // EditMode is passed through to the dialog.
      if (new DialogForm((BaseControl) edit, (Entity) currentItem, this.EditMode).ShowDialog((IWin32Window) Cache.AppInstance) != System.Windows.Forms.DialogResult.OK)
        return;
      this.gridViewList.RefreshRow(this.gridViewList.FocusedRowHandle);
    }

    protected override void OnDelete(object sender, EventArgs e)
    {
      FuelCalibration currentItem = this.CurrentItem as FuelCalibration;
      // Returns silently when no row is focused, without asking the user.
      if (currentItem == null || !this.DeleteQuestion("Удалить тарировку?"))
        return;
      ((System.Collections.Generic.List<FuelCalibration>) this.DataSource).Remove(currentItem);
      this.gridViewList.RefreshData();
    }

    private void btnImport_ItemClick(object sender, ItemClickEventArgs e)
    {
      FuelCalibrationImport control = new FuelCalibrationImport();
      // Stops on cancel, on a null result, or when existing rows are present and the user declines
      // to overwrite them.
      if (new DialogForm((BaseControl) control, new Entity(), true).ShowDialog((IWin32Window) Cache.AppInstance) != System.Windows.Forms.DialogResult.OK || control.Calibrations == null || ((System.Collections.Generic.List<FuelCalibration>) this.DataSource).Count != 0 && !BaseControl.ShowConfirmation("При импорте удалятся уже существующие настройки тарировки. Вы согласны?", string.Empty))
        return;
      ((System.Collections.Generic.List<FuelCalibration>) this.DataSource).Clear();
      foreach (FuelCalibration calibration in control.Calibrations)
        ((System.Collections.Generic.List<FuelCalibration>) this.listBindingSource.DataSource).Add(calibration);
      this.RefreshData();
    }

    private void btnAuto_ItemClick(object sender, ItemClickEventArgs e)
    {
      FuelCalibrationAuto control = new FuelCalibrationAuto();
      // Same replace-all flow as import, but the rows come from the auto-setup control.
      if (new DialogForm((BaseControl) control, new Entity(), true).ShowDialog((IWin32Window) Cache.AppInstance) != System.Windows.Forms.DialogResult.OK || control.Calibrations == null || ((System.Collections.Generic.List<FuelCalibration>) this.DataSource).Count != 0 && !BaseControl.ShowConfirmation("При импорте удалятся уже существующие настройки тарировки. Вы согласны?", string.Empty))
        return;
      ((System.Collections.Generic.List<FuelCalibration>) this.DataSource).Clear();
      foreach (FuelCalibration calibration in control.Calibrations)
        ((System.Collections.Generic.List<FuelCalibration>) this.listBindingSource.DataSource).Add(calibration);
      this.RefreshData();
    }
  }
}

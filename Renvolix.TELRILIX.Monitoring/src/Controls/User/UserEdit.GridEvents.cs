/*
 * Custom drawing and event handling for the user edit control's permission grids. Group rows of
 * the transport and object permission grids are repainted with the group's name and two
 * checkboxes. An empty object grid shows why editing is unavailable. Company lookups keep the
 * user's default account in sync and rebind the transport list. Checkbox clicks and double-clicks
 * change permission flags through CheckedGridDataHelper, and the context menu expands or collapses
 * the transport groups.
 */
using System;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.XtraGrid.Views.BandedGrid;
using Renvolix.TELRILIX.Monitoring.Utils;
using DevExpress.XtraEditors;
using System.Xml.XPath;

using DevExpress.XtraGrid;

namespace Renvolix.TELRILIX.Monitoring.Controls.User
{
    using Group = Renvolix.Monitoring.Core.b2b.Group;
    public partial class UserEdit : ViewControl
    {
        private void gridObjPermissionView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView viewTC = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (viewTC != null)
            {
                // A message is drawn only when the grid has no rows, so a filled grid never shows
                // it.
                if (viewTC.RowCount == 0)
                {
                    System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
                    drawFormat.Alignment = System.Drawing.StringAlignment.Center;
                    drawFormat.LineAlignment = System.Drawing.StringAlignment.Center;
                    //Проверка на то, что аккаунт пользователя равен текущей компании
                    if (this.currentItem.AccountId != Program.CurrentUser.AccountId)
                    {
                        e.Graphics.DrawString(
                          "Редактирование не доступно, необходимо войти под логином данной компании.",
                          e.Appearance.Font,
                          System.Drawing.SystemBrushes.ControlDark,
                          new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height),
                          drawFormat);
                    }
                    //проверка на то, что пользователь редактируется рабочей станции, что пользователь текущей компании, но пользователь был в другой компании
                    Guid account = (Program.Workstation != null && Program.Workstation.AccountId.HasValue)
                        ? Program.Workstation.AccountId.Value
                        : Program.CurrentUser.DefaultAccount.Value;

                    // This applies only when the user is editing their own record and that record
                    // belongs to a different account from the one chosen above.
                    if (this.currentItem.Id == Program.CurrentUser.Id &&
                        (this.currentItem.AccountId != account))
                    {
                        e.Graphics.DrawString(
                            "Редактирование не доступно, Вы из другой компании, войдите в свою компанию.",
                            e.Appearance.Font,
                            System.Drawing.SystemBrushes.ControlDark,
                            new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height),
                            drawFormat);
                    }
                }
            }
        }

        private void gridTCPermissionView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // Only rows grouped by the column captioned "Группа" get new text; the group row is
            // then painted by default and checkboxes are drawn over it.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;

            if (info.Column.Caption == "Группа")
            {
                // The group's id is read from its first child row, so every row in the group is
                // assumed to share that id.
                TransportWithUserPermission item = gridTCPermissionView.GetRow(gridTCPermissionView.GetChildRowHandle(e.RowHandle, 0)) as TransportWithUserPermission;
                if (item.GroupId != null)
                {
                    // The cached groups are scanned in order; if none matches, GroupText keeps its
                    // default value.
                    foreach (Group group in Singleton<Cache>.Instance.GetGroups())
                    {
                        if (group.Id == item.GroupId)
                        {
                            info.GroupText = String.Format("{0}: {1}", info.Column.Caption, group.Name);
                            break;
                        }
                    }
                }
                else
                    info.GroupText = String.Format("{0}: {1}", info.Column.Caption, "< не выбрано >");
            }

            // The default group row is painted first so the checkboxes drawn next appear on top of
            // it.
            e.Info.Painter.DrawObject(e.Info);

            System.Drawing.Rectangle rc = e.Bounds;
            // X starts at 20 and grows by the width of each visible column before the read column;
            // for example, visible widths of 100 and 60 with a hidden column between them give X =
            // 180.
            rc.Width = colTCRead.Width;
            rc.X = 20;
            for (int i = 0; i < colTCRead.AbsoluteIndex; i++)
            {
                if (gridTCPermissionView.Columns[i].Visible)
                    rc.X += gridTCPermissionView.Columns[i].VisibleWidth;
            }
            CheckedGridDataHelper.DrawCheckBox(e.Graphics, rc, CheckedGridDataHelper.IsGroupRowSelected(e.RowHandle, this.gridTCPermissionView, true));

            // The second checkbox sits one read-column width to the right and passes false instead
            // of true to the selection helper.
            rc.X = rc.X + colTCRead.VisibleWidth;
            CheckedGridDataHelper.DrawCheckBox(e.Graphics, rc, CheckedGridDataHelper.IsGroupRowSelected(e.RowHandle, this.gridTCPermissionView, false));

            // This stops the grid from painting the row again over the custom drawing.
            e.Handled = true;
        }

        public void gridObjPermissionView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // Same logic as the transport grid handler, but for object permissions and with a
            // starting X offset of 10.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;

            if (info.Column.Caption == "Группа")
            {
                ObjectWithUserPermission item = gridObjPermissionView.GetRow(gridObjPermissionView.GetChildRowHandle(e.RowHandle, 0)) as ObjectWithUserPermission;
                if (item.GroupId != null)
                {
                    foreach (Group group in Singleton<Cache>.Instance.GetGroups())
                    {
                        if (group.Id == item.GroupId)
                        {
                            info.GroupText = String.Format("{0}: {1}", info.Column.Caption , group.Name);
                            break;
                        }
                    }
                }
                else
                    info.GroupText = String.Format("{0}: {1}", info.Column.Caption, "< не выбрано >");
            }

            e.Info.Painter.DrawObject(e.Info);

            System.Drawing.Rectangle rc = e.Bounds;
            rc.Width = colObjRead.Width;
            rc.X = 10;
            for (int i = 0; i < colObjRead.AbsoluteIndex; i++)
            {
                if (gridObjPermissionView.Columns[i].Visible)
                    rc.X += gridObjPermissionView.Columns[i].VisibleWidth;
            }
            CheckedGridDataHelper.DrawCheckBox(e.Graphics, rc, CheckedGridDataHelper.IsGroupRowSelected(e.RowHandle, this.gridObjPermissionView, true));

            rc.X = rc.X + colObjRead.VisibleWidth;
            CheckedGridDataHelper.DrawCheckBox(e.Graphics, rc, CheckedGridDataHelper.IsGroupRowSelected(e.RowHandle, this.gridObjPermissionView, false));

            e.Handled = true;
        }

        private void lookUpEditCompany_EditValueChanged(object sender, EventArgs e)
        {
            // The default company is filled in only while it is empty, so a default the user has
            // already chosen is kept.
            if (lookUpEditDefaultCompany.EditValue == null)
                lookUpEditDefaultCompany.EditValue = lookUpEditCompany.EditValue;
        }

        private void lookUpEditDefaultCompany_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the default account rebinds the transport permission list against the new
            // account.
            currentItem.DefaultAccount = (Guid?)lookUpEditDefaultCompany.EditValue;
            TransportPermissionListBind();
        }

        private void gridTCPermissionView_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }

        private void gridObjPermissionView_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }

        #region Events

        private void gridTCPermissionView_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicks are ignored outside edit mode. Outside it, the header flags are passed
            // by reference so the helper can update them.
            if (!this.EditMode) return;
            CheckedGridDataHelper.bandedGridView_Click(e, this.gridTCPermissionView, this.colTCRead, this.colTCEdit, ref this.viewTCChecked, ref this.editTCChecked);
        }

        private void gridObjPermissionView_DoubleClick(object sender, EventArgs e)
        {
            if (!this.EditMode) return;
            CheckedGridDataHelper.bandedGridView_Click(e, this.gridObjPermissionView, this.colObjRead, this.colObjEdit, ref this.viewObjChecked, ref this.editObjChecked);
        }

        private void CheckBoxChangeCompany_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void CheckBoxChangeCompany_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox btn = sender as System.Windows.Forms.CheckBox;
            if (btn == null)
                return;

            UserPermission ModulePermission = null;
            int rowCompany = -1;

            // The first row whose entity type is Module is taken as the company permission row. It
            // is refreshed and fetched again before it is used.
            for (int i = 0; i < bandedGridView1.RowCount; i++)
            {
                UserPermission up = bandedGridView1.GetRow(i) as UserPermission;
                if (up != null && up.EntityType == EntityType.Module)
                {
                    bandedGridView1.RefreshRow(i);
                    up = bandedGridView1.GetRow(i) as UserPermission;
                    ModulePermission = up;
                    rowCompany = i;
                    break;
                }
            }

            // Checking the box turns on read access for that row only if it is not already on.
            // Unchecking it leaves the permission unchanged.
            if (btn.Checked && ModulePermission != null && !ModulePermission.CanRead)
            {
                ModulePermission.CanRead = true;

                bandedGridView1.RefreshRow(rowCompany);
                // The row is redrawn and the header checkbox states are recomputed so they match
                // the changed read flag.
                CheckedGridDataHelper.RecalculateHeaderCheckboxes(this.bandedGridView1, this.colView, this.colEdit, ref this.viewChecked, ref this.editChecked);
            }

        }

        private void gridTCPermissionView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e == null) return;
            // A menu is created when the grid supplies none, so the two items can always be added.
            if (e.Menu == null)
                e.Menu = new DevExpress.XtraGrid.Menu.GridViewMenu(this.gridTCPermissionView);

            // Both items act only on the transport permission grid through ExpandGrid and
            // CollapseView.
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Развернуть все", new EventHandler(this.ExpandGrid)));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Свернуть все", new EventHandler(this.CollapseView)));
        }

        private void CollapseView(object sender, EventArgs e)
        {
            this.gridTCPermissionView.CollapseAllGroups();
        }

        private void ExpandGrid(object sender, EventArgs e)
        {
            this.gridTCPermissionView.ExpandAllGroups();
        }

        #endregion Events

        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only during explicit disposal. The
            // base control is disposed in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

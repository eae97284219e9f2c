/*
 * Handles the user edit form: field validation before saving, the user's photo, and three
 * permission grids (role permissions, vehicle permissions and object permissions). ValidateData
 * checks the fields in a fixed order and reports only the first failure. If every field passes, it
 * scans the cached users for a duplicate name within the company or a duplicate login. All the
 * permission checkbox handlers enforce one rule: edit implies read. Clearing read clears edit, and
 * setting edit sets read; after each change the header checkbox state is recomputed. Each grid's
 * header state is kept in a pair of fields that the draw, click and change handlers share through
 * ref arguments.
 */
using System;
using System.Collections.Generic;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Renvolix.Monitoring.Core;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Renvolix.Monitoring.Reports;
using Renvolix.Telrilix.Print;
using DevExpress.XtraGrid.Views.Base;
using Renvolix.TELRILIX.Monitoring.Utils;

namespace Renvolix.TELRILIX.Monitoring.Controls.User
{
    public partial class UserEdit : ViewControl
    {
        /// <summary>
        /// The else-if chain means at most one field check fails, so ValidateError is called once
        /// and the user fixes one problem at a time. The duplicate scan runs only after every field
        /// check has passed, and it returns false at the first duplicate it finds.
        /// </summary>
        public override bool ValidateData()
        {
            bool result = true;

            // Accepts one or more Cyrillic letters (including ё and ъ), Latin letters, digits,
            // dots and spaces. "Petrov A.A." matches; "O'Brien" does not because of the
            // apostrophe.
            System.Text.RegularExpressions.Regex fioRegex = new System.Text.RegularExpressions.Regex("^[0-9а-яА-ЯёЁъЪa-zA-Z. ]{1,}$");
            System.Text.RegularExpressions.Regex mailRegex = new System.Text.RegularExpressions.Regex(@"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$");
            // Login must be 6 to 40 non-whitespace characters; the password pattern below allows 6
            // to 20.
            System.Text.RegularExpressions.Regex loginRegex = new System.Text.RegularExpressions.Regex(@"^\S{6,40}$");
            System.Text.RegularExpressions.Regex passwordRegex = new System.Text.RegularExpressions.Regex(@"^\S{6,20}$");

            // The cast assumes a non-null company value is a Guid. An empty Guid counts as no
            // selection.
            if (lookUpEditCompany.EditValue == null || (Guid)lookUpEditCompany.EditValue == Guid.Empty)
            {
                ValidateError(lookUpEditCompany, "Компания - обязательное поле и не может быть пустым");
                result = false;
            }
            else if (lookUpEditDefaultCompany.EditValue == null || (Guid)lookUpEditDefaultCompany.EditValue == Guid.Empty)
            {
                ValidateError(lookUpEditDefaultCompany, "Компания по умолчанию - обязательное поле и не может быть пустым");
                result = false;
            }
            else if (null == txtName.EditValue || string.Empty == txtName.EditValue.ToString().Trim())
            {
                ValidateError(txtName, "Имя  обязательное поле и не может быть пустым");
                result = false;
            }
            else if (!fioRegex.IsMatch(txtName.Text))
            {
                ValidateError(txtName, "Неверный формат ФИО - допустимы только русские и латинские буквы; минимальный размер - 1 символ. Пример: Иванов Иван Иванович, Петров А.А.");
                result = false;
            }
            else if (null != txtEmail.EditValue && string.Empty != txtEmail.EditValue.ToString() && !mailRegex.IsMatch(txtEmail.EditValue.ToString()))
            {
                ValidateError(txtEmail, "E-mail указан в неверном формате. (Пример: someone@example.com)");
                result = false;
            }
            else if (null != txtPhoneMobile.EditValue && string.Empty != txtPhoneMobile.EditValue.ToString() && !ValidatePhone(txtPhoneMobile))
            {
                ValidateError(txtPhoneMobile, "Телефонный номер указан в неверном формате, допускаются только цифры, пробелы, символы '-' и '()'. (Примеры: 8 (905) 111 22 33; 7 903 111-2233)");
                result = false;
            }
            else if (null != txtPhoneWork.EditValue && string.Empty != txtPhoneWork.EditValue.ToString() && !ValidatePhone(txtPhoneWork))
            {
                ValidateError(txtPhoneWork, "Телефонный номер указан в неверном формате, допускаются только цифры, пробелы, символы '-' и '()'. (Примеры: 8 (905) 111 22 33; 7 903 111-2233)");
                result = false;
            }
            else if (null == txtLogin.EditValue || string.Empty == txtLogin.Text.Trim())
            {
                ValidateError(txtLogin, "Логин обязательное поле и не может быть пустым.");
                result = false;
            }
            else if (!loginRegex.IsMatch(txtLogin.Text))
            {
                ValidateError(txtLogin, "Логин должен быть от 6 до 40 символов и не содержать пробелов.");
                result = false;
            }
            else if(txtLogin.Text.Trim() != currentItem.Login && string.IsNullOrEmpty(txtPassword.Text.Trim()) && chkAuthByLogin.Checked)
            {
                ValidateError(txtLogin, "При смене логина обязательно нужно ввести пароль.");
                result = false;
            }
            else if (!chkAuthByDomain.Checked &&
                ((_createNew || (string.IsNullOrEmpty(currentItem.Password) && chkAuthByLogin.Checked)) && 
                (null == txtPassword.EditValue || string.Empty == txtPassword.Text.Trim())))
            {
                ValidateError(txtPassword, "Пароль обязательное поле и не может быть пустым.");
                result = false;
            }
            else if (null != txtPassword.EditValue && string.Empty != txtPassword.Text.Trim() && !passwordRegex.IsMatch(txtPassword.Text))
            {
                ValidateError(txtPassword, "Пароль должен быть от 6 до 20 символов и не содержать пробелов.");
                result = false;
            }
            else if (null != txtPassword.EditValue && string.Empty != txtPassword.Text.Trim() && 
                (null == txtPasswordReply.EditValue || string.Empty == txtPasswordReply.Text.Trim()))
            {
                ValidateError(txtPasswordReply, "Подтверждение пароля обязательное поле и не может быть пустым.");
                result = false;
            }
            else if (string.Empty != txtPassword.Text.Trim() &&
                string.Empty != txtPasswordReply.Text.Trim() &&
                txtPassword.Text.Trim() != txtPasswordReply.Text.Trim())
            {
                ValidateError(txtPasswordReply, "Пароли не совпадают. Пароль не может быть сохранен. Введите подтверждение пароля еще раз.");
                result = false;
            }
            else if (null != txtPassword.EditValue &&
                txtPassword.Text.Trim() == txtLogin.Text.Trim())
            {
                ValidateError(txtPassword, "Пароль не может совпадать с логином.");
                result = false;
            }
            else
            {
                // Casting to object forces a reference comparison, so the item being edited is
                // skipped. Names clash only within the selected company; logins clash across all
                // cached users. Both comparisons are exact and case-sensitive.
                ICollection users = Cache.Instance.GetUsers();
                foreach (Renvolix.Monitoring.Core.b2b.User user in users)
                {
                    if ((object)user != (object)CurrentItem && user.Name == txtName.Text &&
                        user.AccountId == (Guid?)lookUpEditCompany.EditValue)
                    {
                        ValidateError(txtName, string.Format("Сохранение невозможно. Пользователь \"{0}\" уже существует", txtName.Text));
                        return false;
                    }
                    if ((object)user != (object)CurrentItem && user.Login == txtLogin.Text)
                    {
                        ValidateError(txtLogin, string.Format("Сохранение невозможно. Логин \"{0}\" уже существует", txtLogin.Text));
                        return false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The photo opens the file dialog on click only in edit mode.
        /// </summary>
        private void picturePhoto_Click(object sender, EventArgs e)
        {
            if (!EditMode)
                return;
            LoadImage();
        }

        /// <summary>
        /// Calls ShowPhotoButton(false), which enables both the add and delete buttons.
        /// </summary>
        private void butAddPhoto_Click(object sender, EventArgs e)
        {
            LoadImage();
            ShowPhotoButton(false);
        }

        /// <summary>
        /// Clears the photo and disables the delete button; the add button stays enabled.
        /// </summary>
        private void butDeletePhoto_Click(object sender, EventArgs e)
        {
            picturePhoto.EditValue = null;
            ShowPhotoButton(true);
        }

        /// <summary>
        /// Asks for confirmation before replacing an existing photo; declining leaves it unchanged.
        /// If the dialog is cancelled, nothing changes. Otherwise the bitmap is resized to 100×150
        /// and stored as bytes, with the file extension passed along as the format.
        /// </summary>
        private void LoadImage()
        {
            if (picturePhoto.EditValue != null)
            {
                if (!ShowConfirmation("Добавление фотографии удалить существующую, Вы согласны?"))
                    return;
            }

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = "Выберите файл";
            fileDialog.InitialDirectory = @"C:\";
            fileDialog.Filter = "Images (*.jpg)|*.jpg| Images (*.bmp)|*.bmp| Images (*.png)|*.png| Images (*.gif)|*.gif";
            if (fileDialog.ShowDialog(Cache.AppInstance) == DialogResult.OK)
            {
                Bitmap image = new Bitmap(fileDialog.FileName.ToString());
                Image outImg = Utils.ResizeImage(image , new Size(100, 150));
                picturePhoto.EditValue = Utils.ImageToBytes(outImg, System.IO.Path.GetExtension(fileDialog.FileName.ToString()));
            }     
        }

        /// <summary>
        /// The add button is always enabled; delete is enabled only when showAddButton is false.
        /// </summary>
        private void ShowPhotoButton(bool showAddButton)
        {
            butAddPhoto.Enabled = true;
            butDeletePhoto.Enabled = !showAddButton;
        }
        /// <summary>
        /// Factory for a blank user whose status starts as Enabled.
        /// </summary>
        public static Renvolix.Monitoring.Core.b2b.User New()
        {
            Renvolix.Monitoring.Core.b2b.User user = new Renvolix.Monitoring.Core.b2b.User();
            user.Status = EntityStatus.Enabled;
            return user;
        }

        /// <summary>
        /// For the view and edit columns, the inner elements are cleared and the header background
        /// is painted. A checkbox showing viewChecked or editChecked is drawn over it, and Handled
        /// stops the default caption from drawing.
        /// </summary>
        private void bandedGridView1_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == colEdit || e.Column == colView)
            {
                e.Info.InnerElements.Clear();

                e.Painter.DrawObject(e.Info);
                CheckedGridDataHelper.DrawCheckBox(e.Graphics, e.Bounds, e.Column == colView ? viewChecked : editChecked);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Header clicks are ignored outside edit mode. The helper receives the state fields by ref
        /// so it can update them.
        /// </summary>
        private void bandedGridView1_Click(object sender, EventArgs e)
        {
            if (!EditMode)
                return;
            CheckedGridDataHelper.bandedGridView_Click(e, bandedGridView1, colView, colEdit, ref viewChecked, ref editChecked);
        }

        /// <summary>
        /// CloseEditor commits the checkbox into the row before the row is read. Unchecking read
        /// also clears edit. For the User entity type it also unchecks checkBoxChangeCompany. The
        /// role selector is reset because the grid has been edited by hand.
        /// </summary>
        private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
            bandedGridView1.CloseEditor();
            int index = bandedGridView1.FocusedRowHandle;
            UserPermission rule = (UserPermission)bandedGridView1.GetRow(index);

            if (!(bool)((CheckEdit)sender).EditValue)
            {
                rule.CanEdit = false;
                bandedGridView1.RefreshRow(index);
            }

            if (rule.EntityType == EntityType.User && !(bool)((CheckEdit)sender).EditValue)
            {
                checkBoxChangeCompany.Checked = false;
            }

            CheckedGridDataHelper.RecalculateHeaderCheckboxes(bandedGridView1, colView, colEdit, ref viewChecked, ref editChecked);
            cmbRole.EditValue = null;
        }

        /// <summary>
        /// Checking edit forces read on for the same row, which keeps edit from existing without
        /// read.
        /// </summary>
        private void repositoryItemCheckEdit2_EditValueChanged(object sender, EventArgs e)
        {
            bandedGridView1.CloseEditor();
            int index = bandedGridView1.FocusedRowHandle;
            UserPermission rule = (UserPermission)bandedGridView1.GetRow(index);

            if ((bool)((CheckEdit)sender).EditValue)
            {
                rule.CanRead = true;
                bandedGridView1.RefreshRow(index);
            }

            CheckedGridDataHelper.RecalculateHeaderCheckboxes(bandedGridView1, colView, colEdit, ref viewChecked, ref editChecked);
            cmbRole.EditValue = null;
        }

        private void bandedGridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Supplies the display value for the unbound column by turning the row's entity type into
        /// a name; set requests are ignored.
        /// </summary>
        private void bandedGridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Row != null)
            {
                if (e.IsGetData)
                {
                    UserPermission rule = (UserPermission)e.Row;
                    e.Value = Utils.GetEntityTypeName(rule.EntityType);
                }
            }
        }

        /// <summary>
        /// The selected role's EditValue is bound directly as the permission grid's data source.
        /// The header checkboxes are then recomputed for the new rows.
        /// </summary>
        private void butApply_Click(object sender, EventArgs e)
        {
            gridPermissions.DataSource =  cmbRole.EditValue;
            CheckedGridDataHelper.RecalculateHeaderCheckboxes(bandedGridView1, colView, colEdit, ref viewChecked, ref editChecked);
        }

        /// <summary>
        /// Password fields are editable only while login authentication is checked.
        /// </summary>
        private void chkAuthByLogin_CheckedChanged(object sender, EventArgs e)
        {
            txtPassword.Enabled = chkAuthByLogin.Checked;
            txtPasswordReply.Enabled = chkAuthByLogin.Checked;
        }

        /// <summary>
        /// The null check stops the change handlers' reset of cmbRole from binding an empty data
        /// source.
        /// </summary>
        private void cmbRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRole.EditValue != null)
                butApply_Click(null, null);
        }

        #region Транспорт - права пользователя

        /// <summary>
        /// Resets transportPermList and rebuilds it only when the edited user belongs to the
        /// current account. The user must not be the signed-in user viewing from a different
        /// account. Otherwise the grid is emptied and transportPermList stays null.
        /// </summary>
        private void TransportPermissionListBind()
        {
            transportPermList = null;

            //Определям id аккаунта, аккаунтом может быть юзер *Настройки -> Права доступа -> пользователи -> Выбор пользователя*
            Guid accId = Program.Workstation != null && Program.Workstation.AccountId != null ? (Guid)Program.Workstation.AccountId : (Guid)Program.CurrentUser.DefaultAccount;

            // Example: if the signed-in user edits their own record while the workstation is bound
            // to account B and their DefaultAccount is A, the grid is cleared.
            if (currentItem.DefaultAccount != Program.Account.Id || (currentItem.Id == Program.CurrentUser.Id && currentItem.DefaultAccount != accId))
            {
                //вход под другим логином
                gridTCPermission.DataSource = null;
                gridTCPermission.Update();
            }
            else
            {
                transportPermList = new List<Renvolix.Monitoring.Core.b2b.TransportWithUserPermission>();

                //Собрали всю Техники принадлежавших к компаниям текущего аккаунта
                ICollection transportList = Cache.Instance.GetTransportsWithUserPermissionList();

                foreach (Renvolix.Monitoring.Core.b2b.TransportWithUserPermission item in transportList)
                {
                    //пристегнули права для каждой техники для данного пользователя Юзер + Техника = Права
                    Renvolix.Monitoring.Core.b2b.TransportWithUserPermission transport = item as Renvolix.Monitoring.Core.b2b.TransportWithUserPermission;
                    var permission = Utils.GetUserTCPermission(item.Id, currentItem, false);
                    transport.CanRead = permission.CanRead;
                    transport.CanEdit = permission.CanEdit;

                    transportPermList.Add(transport);
                }

                gridTCPermission.DataSource = transportPermList;
                // Groups are expanded so every row is visible right after binding.
                gridTCPermissionView.ExpandAllGroups();
            }
        }

        #endregion

        #region Объеты - права пользователя

        /// <summary>
        /// Follows the same account rules as TransportPermissionListBind, but for objects;
        /// objectPermList stays null when the grid is cleared.
        /// </summary>
        private void ObjectPermissionListBind()
        {
            objectPermList = null;

            //Определям id аккаунта, аккаунтом может быть юзер *Настройки -> Права доступа -> пользователи -> Выбор пользователя*
            Guid accId = Program.Workstation != null && Program.Workstation.AccountId != null ? (Guid)Program.Workstation.AccountId : (Guid)Program.CurrentUser.DefaultAccount;

            if (currentItem.DefaultAccount != Program.Account.Id || (currentItem.Id == Program.CurrentUser.Id && currentItem.DefaultAccount != accId))
            {
                //вход под другим логином
                gridObjPermission.DataSource = null;
                gridObjPermission.Update();
            }
            else
            {
                objectPermList = new List<Renvolix.Monitoring.Core.b2b.ObjectWithUserPermission>();

                //Собрали все объекты принадлежавших к компаниям текущего аккаунта
                ICollection objectsList = Cache.Instance.GetObjectWithUserPermission();

                foreach (Renvolix.Monitoring.Core.b2b.ObjectWithUserPermission item in objectsList)
                {
                    //пристегнули права для каждого объекта для данного пользователя
                    Renvolix.Monitoring.Core.b2b.ObjectWithUserPermission obj = item as Renvolix.Monitoring.Core.b2b.ObjectWithUserPermission;
                    var permission = Utils.GetUserObjectPermission(item.Id, currentItem, false);
                    obj.CanRead = permission.CanRead;
                    obj.CanEdit = permission.CanEdit;

                    objectPermList.Add(obj);
                }

                gridObjPermission.DataSource = objectPermList;
                gridObjPermissionView.ExpandAllGroups();
            }
        }

        #endregion

        #region Редактирование Техники прав пользователя

        /// <summary>
        /// Vehicle read column changed: unchecking read clears edit on the focused row. A null row,
        /// such as a group row, is skipped.
        /// </summary>
        private void repositoryItemCheckEdit3_EditValueChanged(object sender, EventArgs e)
        {
            gridTCPermissionView.CloseEditor();
            int index = gridTCPermissionView.FocusedRowHandle;
            Renvolix.Monitoring.Core.b2b.TransportWithUserPermission row = (Renvolix.Monitoring.Core.b2b.TransportWithUserPermission)gridTCPermissionView.GetRow(index);

            if (row != null && !(bool)((CheckEdit)sender).EditValue)
            {
                row.CanEdit = false;
                gridTCPermissionView.RefreshRow(index);
            }

            CheckedGridDataHelper.RecalculateHeaderCheckboxes(gridTCPermissionView, colTCRead, colTCEdit, ref viewTCChecked, ref editTCChecked);
        }

        /// <summary>
        /// Object read column changed: unchecking read clears edit on the focused row, and null
        /// rows are skipped.
        /// </summary>
        private void repositoryItemCheckEdit5_EditValueChanged(object sender, EventArgs e)
        {
            gridObjPermissionView.CloseEditor();
            int index = gridObjPermissionView.FocusedRowHandle;
            Renvolix.Monitoring.Core.b2b.ObjectWithUserPermission row = (Renvolix.Monitoring.Core.b2b.ObjectWithUserPermission)gridObjPermissionView.GetRow(index);

            if (row != null && !(bool)((CheckEdit)sender).EditValue)
            {
                row.CanEdit = false;
                gridObjPermissionView.RefreshRow(index);
            }

            CheckedGridDataHelper.RecalculateHeaderCheckboxes(gridObjPermissionView, colObjRead, colObjEdit, ref viewObjChecked, ref editObjChecked);
        }

        /// <summary>
        /// Vehicle edit column changed: checking edit sets read on the same row.
        /// </summary>
        private void repositoryItemCheckEdit4_EditValueChanged(object sender, EventArgs e)
        {
            gridTCPermissionView.CloseEditor();
            int index = gridTCPermissionView.FocusedRowHandle;
            Renvolix.Monitoring.Core.b2b.TransportWithUserPermission row = (Renvolix.Monitoring.Core.b2b.TransportWithUserPermission)gridTCPermissionView.GetRow(index);

            if (row != null && (bool)((CheckEdit)sender).EditValue)
            {
                row.CanRead = true;
                gridTCPermissionView.RefreshRow(index);
            }

            CheckedGridDataHelper.RecalculateHeaderCheckboxes(gridTCPermissionView, colTCRead, colTCEdit, ref viewTCChecked, ref editTCChecked);
        }

        /// <summary>
        /// Object edit column changed: checking edit sets read on the same row.
        /// </summary>
        private void repositoryItemCheckEdit6_EditValueChanged(object sender, EventArgs e)
        {
            gridObjPermissionView.CloseEditor();
            int index = gridObjPermissionView.FocusedRowHandle;
            Renvolix.Monitoring.Core.b2b.ObjectWithUserPermission row = (Renvolix.Monitoring.Core.b2b.ObjectWithUserPermission)gridObjPermissionView.GetRow(index);

            if (row != null && (bool)((CheckEdit)sender).EditValue)
            {
                row.CanRead = true;
                gridObjPermissionView.RefreshRow(index);
            }

            CheckedGridDataHelper.RecalculateHeaderCheckboxes(gridObjPermissionView, colObjRead, colObjEdit, ref viewObjChecked, ref editObjChecked);
        }

        #endregion
        /// <summary>
        /// Draws the vehicle grid's read and edit headers as checkboxes using viewTCChecked and
        /// editTCChecked.
        /// </summary>
        private void gridTCPermissionView_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == colTCEdit || e.Column == colTCRead)
            {
                e.Info.InnerElements.Clear();

                e.Painter.DrawObject(e.Info);
                CheckedGridDataHelper.DrawCheckBox(e.Graphics, e.Bounds, e.Column == colTCRead ? viewTCChecked : editTCChecked);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Draws the object grid's read and edit headers as checkboxes using viewObjChecked and
        /// editObjChecked.
        /// </summary>
        private void gridObjPermissionView_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == colObjEdit || e.Column == colObjRead)
            {
                e.Info.InnerElements.Clear();

                e.Painter.DrawObject(e.Info);
                CheckedGridDataHelper.DrawCheckBox(e.Graphics, e.Bounds, e.Column == colObjRead ? viewObjChecked : editObjChecked);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Header clicks toggle the vehicle grid's column state only in edit mode.
        /// </summary>
        private void gridTCPermissionView_Click(object sender, EventArgs e)
        {
            if (!EditMode)
                return;
            CheckedGridDataHelper.bandedGridView_Click(e, gridTCPermissionView, colTCRead, colTCEdit, ref viewTCChecked, ref editTCChecked);
        }

        /// <summary>
        /// Header clicks toggle the object grid's column state only in edit mode.
        /// </summary>
        private void gridObjPermissionView_Click(object sender, EventArgs e)
        {
            if (!EditMode)
                return;
            CheckedGridDataHelper.bandedGridView_Click(e, gridObjPermissionView, colObjRead, colObjEdit, ref viewObjChecked, ref editObjChecked);
        }

        /// <summary>
        /// Paints an explanation only when the grid has no rows. Both checks compare AccountId,
        /// unlike the bind methods, which compare DefaultAccount. If both conditions hold, both
        /// messages are drawn centred in the same rectangle.
        /// </summary>
        private void gridTCPermissionView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount != 0) return;

            StringFormat format = new StringFormat();
            format.Alignment = format.LineAlignment = StringAlignment.Center;

            if (currentItem.AccountId != Program.CurrentUser.AccountId) e.Graphics.DrawString("Редактирование не доступно, необходимо войти под логином данной компании.", e.Appearance.Font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);

            Guid accId = Program.Workstation != null && Program.Workstation.AccountId != null ? (Guid)Program.Workstation.AccountId : (Guid)Program.CurrentUser.DefaultAccount;

            if (currentItem.Id == Program.CurrentUser.Id && currentItem.AccountId != accId) e.Graphics.DrawString("Редактирование не доступно, Вы из другой компании, войдите в свою компанию.", e.Appearance.Font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
        }
    }
}

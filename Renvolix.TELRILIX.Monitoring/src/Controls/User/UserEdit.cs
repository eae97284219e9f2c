/*
 * Provides the user card editor: the constructor fills the lookups and role list, DataBind copies
 * a user entity into the editors and builds three permission grids, and Save writes the editors
 * back into an entity before passing it to the shared cache. The EditMode setter switches the
 * grids, photo buttons and company lookups between read-only and editable. DataBind must run
 * before Save, because Save reads back the permission lists that DataBind bound as grid data
 * sources. The nullable check flags hold the header checkbox state of each permission column and
 * are recomputed after every bind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Renvolix.TELRILIX.Monitoring.Utils;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Renvolix.TELRILIX.Monitoring.Controls.History;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;

namespace Renvolix.TELRILIX.Monitoring.Controls.User
{
	public partial class UserEdit : ViewControl
	{

		/// <summary>
		/// User last passed to DataBind; it stays null when DataBind receives an entity of another
		/// type, and then no editor is refreshed.
		/// </summary>
		private Renvolix.Monitoring.Core.b2b.User currentItem = null;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage tabMain;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.SimpleButton butDeletePhoto;
		private DevExpress.XtraEditors.ButtonEdit txtPhoneMobile;
		private DevExpress.XtraEditors.TextEdit txtPosition;
		private DevExpress.XtraEditors.DateEdit dateBirthday;
		private DevExpress.XtraEditors.SimpleButton butAddPhoto;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.PictureEdit picturePhoto;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem lFIO;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem lPosition;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem lAddPhoto;
		private DevExpress.XtraLayout.LayoutControlItem lDeletePhoto;
		private DevExpress.XtraTab.XtraTabPage tabHistory;
		private HistoryView historyView1;
		private LayoutControlGroup layoutControlGroup2;
		private TextEdit txtEmail;
		private ButtonEdit txtPhoneWork;
		private LayoutControlItem layoutControlItem4;
		private LayoutControlItem layoutControlItem6;
		private TextEdit txtPassword;
		private TextEdit txtLogin;
		private LayoutControlItem layoutControlItem7;
		private LayoutControlItem layoutControlItem8;
		private TextEdit txtPasswordReply;
		private LayoutControlGroup layoutControlGroup3;
		private LayoutControlItem layoutControlItem9;
		private LookUpEdit lookUpEditCompany;
		private LayoutControlItem layoutControlItem11;
		private System.Windows.Forms.BindingSource bsCompany;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
		private DevExpress.XtraTab.XtraTabPage tabPermission;
		private DevExpress.XtraGrid.GridControl gridPermissions;
		private RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEntityType;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colView;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEdit;
		private ImageCollection imageCollection1;
		private RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private SimpleButton butApply;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private ImageComboBoxEdit cmbRole;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private CheckEdit chkAuthByME;
		private CheckEdit chkAuthByLogin;
		private CheckEdit chkAuthByDomain;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraTab.XtraTabPage xtraTabTCPermission;
		private DevExpress.XtraGrid.GridControl gridTCPermission;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridTCPermissionView;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNumber;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTCRead;
		private RepositoryItemCheckEdit repositoryItemCheckEdit3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTCEdit;
		private RepositoryItemCheckEdit repositoryItemCheckEdit4;
		private System.Windows.Forms.BindingSource bsTransports;
		/// <summary>
		/// Row lists for the transport and object permission grids; Save reads the rows back from
		/// the grids' DataSource, not from these fields.
		/// </summary>
		private List<TransportWithUserPermission> transportPermList;
		private List<ObjectWithUserPermission> objectPermList;
		/// <summary>
		/// Set only by the EditMode setter when editing starts on a user whose Id is empty, which
		/// marks the card as creating a new user.
		/// </summary>
		private bool _createNew = false;
		/// <summary>
		/// Header checkbox states for the view and edit columns of the three permission grids,
		/// passed by reference to CheckedGridDataHelper after each bind.
		/// </summary>
		private bool? editChecked = false;
		private bool? viewChecked = false;
		private bool? editTCChecked = false;
		private bool? viewTCChecked = false;
		private bool? editObjChecked = false;
		private bool? viewObjChecked = false;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCode;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGroupId;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryGroup;
		/// <summary>
		/// One row per entity type offered for permissions, built in DataBind and bound to
		/// gridPermissions.
		/// </summary>
		private List<UserPermission> permissions;
		private LookUpEdit lookUpEditDefaultCompany;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraTab.XtraTabPage xtraTabObjPermission;
		private DevExpress.XtraGrid.GridControl gridObjPermission;
		private BindingSource bsObjects;
		private DevExpress.XtraLayout.LayoutControl layoutControl4;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private RepositoryItemCheckEdit repositoryItemCheckEdit5;
		private RepositoryItemCheckEdit repositoryItemCheckEdit6;
		private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gridObjPermissionView;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCodeObj;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAddress;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGroupIdObj;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjRead;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjEdit;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
		private System.Windows.Forms.CheckBox checkBoxChangeCompany;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private System.ComponentModel.IContainer components = null;

		public UserEdit()
		{
			entityTypeForPermission = EntityType.Groups;
			// The permission entity type is set before the designer code runs.
			InitializeComponent();

			// The status list is filled once here, so the value later set by DataBind must be one
			// of these items.
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));

			// The account list is read from the cache once, when the control is built, and backs
			// both company lookups.
			bsCompany.DataSource = Singleton<Cache>.Instance.GetAccounts();
			SetPhoneControl(this.txtPhoneMobile);
			SetPhoneControl(this.txtPhoneWork);
			// The role items are added in order, because DataBind and Save treat the role value as
			// a position in this list.
			foreach (ImageComboBoxItem item in Utils.GetUserPermissionsRoles())
				this.cmbRole.Properties.Items.Add(item);

			// At 192 DPI (200% scaling) the card opens at 800x800; at any other setting it opens
			// at 550x580.
			switch (Properties.Settings.Default.SelectDPI)
			{
				case 192: this.Size = new System.Drawing.Size(800, 800); break;

				default: this.Size = new System.Drawing.Size(550, 580); break;
			}
		}

		public override Control FocusControl
		{
			get { return txtName; }
		}
		public override bool EditMode
		{
			get { return base.EditMode; }
			set
			{
				base.EditMode = value;
				dateBirthday.Properties.Buttons[0].Enabled = value;
				// Setting the limit on every mode change keeps it on the current day, so a future
				// birth date cannot be entered.
				dateBirthday.Properties.MaxValue = DateTime.Today;
				this.butApply.Enabled = value;
				this.gridTCPermissionView.OptionsBehavior.Editable = value;
				this.gridObjPermissionView.OptionsBehavior.Editable = value;
				this.checkBoxChangeCompany.Enabled = value;
				// Entering edit mode treats a user with no current item or an empty Id as a new
				// user, whose company can be chosen freely. An existing user keeps the company
				// lookup locked.
				if (value)
				{
					if (currentItem != null && currentItem.Id != Guid.Empty)
					{
						ShowPhotoButton(currentItem.Photo == null);
						SetControlEdit(lookUpEditCompany, false);
                        // The default company unlocks only when the edited user's own Users
                        // permission allows editing. Without that permission the lookup keeps its
                        // earlier state.
                        if (Utils.GetUserPermission(currentItem, EntityType.Users).CanEdit) SetControlEdit(lookUpEditDefaultCompany, true);
					}
					else
					{
						_createNew = true;
						ShowPhotoButton(true);
						SetControlEdit(lookUpEditCompany, true);
						SetControlEdit(lookUpEditDefaultCompany, true);
					}
					this.bandedGridView1.OptionsBehavior.Editable = true;
				}
				else
				{
					butAddPhoto.Enabled = false;
					butDeletePhoto.Enabled = false;
					this.bandedGridView1.OptionsBehavior.Editable = false;
				}
			}
		}

		public override void DataBind(Entity item)
		{
			// Clearing the role first keeps the previous user's role from showing when the new one
			// has no role.
			cmbRole.EditValue = null;

			currentItem = item as Renvolix.Monitoring.Core.b2b.User;
			// Permission of the logged-in user, not of the edited one. Without Users edit rights
			// both company lookups are disabled and show the logged-in user's account.
			UserPermission departmentPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Users);
			if (currentItem != null)
			{
				Title = currentItem.Id == Guid.Empty ? "Создать нового пользователя" : "Пользователь " + currentItem.Name;
				historyView1.DataBind(currentItem);

				lookUpEditCompany.Enabled = departmentPermission.CanEdit;
				lookUpEditDefaultCompany.Enabled = departmentPermission.CanEdit;
				lookUpEditCompany.EditValue = departmentPermission.CanEdit ? currentItem.AccountId : Program.CurrentUser.AccountId;
				lookUpEditDefaultCompany.EditValue = departmentPermission.CanEdit ? currentItem.DefaultAccount : Program.CurrentUser.AccountId;
				txtName.EditValue = currentItem.Name;
				txtPosition.EditValue = currentItem.Position;
				// Phones are stored as "mobile|work". For example, "123|456" gives 123 and 456,
				// while "123" alone leaves the work phone empty.
				string[] phones = currentItem.Phone == null ? new string[] { } : currentItem.Phone.Split('|');
				txtPhoneMobile.EditValue = phones.Length == 0 ? "" : phones[0];
				txtPhoneWork.EditValue = phones.Length>1 ? phones[1] : "";
				txtEmail.EditValue = currentItem.Email;
				dateBirthday.EditValue = currentItem.BirthDate;
				picturePhoto.EditValue = currentItem.Photo;
				txtLogin.EditValue = currentItem.Login;
				// The stored password is never shown. The fields start empty and are enabled only
				// when the user already has a non-empty password.
				txtPassword.EditValue = "";
				txtPasswordReply.EditValue = "";
				txtPassword.Enabled = !string.IsNullOrEmpty(currentItem.Password);
				txtPasswordReply.Enabled = !string.IsNullOrEmpty(currentItem.Password);
				// The stored password selects the sign-in mode: null or empty checks chkAuthByME,
				// the literal "domain" checks chkAuthByDomain, and any other value checks
				// chkAuthByLogin.
				chkAuthByLogin.Checked = !string.IsNullOrEmpty(currentItem.Password) && currentItem.Password != "domain";
				chkAuthByME.Checked = string.IsNullOrEmpty(currentItem.Password);
				chkAuthByDomain.Checked = !string.IsNullOrEmpty(currentItem.Password) && currentItem.Password == "domain";
				cmbStatus.EditValue = currentItem.Status;
				checkBoxChangeCompany.Checked = currentItem.CanChangeCompany;

				// permissions
				permissions = new List<UserPermission>();
				// Builds a row for every entity type, defaulting to no rights and an empty Id. The
				// row takes Id and rights from the first stored permission of the same type, so a
				// type with no stored permission still appears as an unchecked row.
				foreach (EntityType type in Utils.GetEntityTypesForUserPermissions())
				{
					UserPermission d = new UserPermission();
					d.Id = Guid.Empty;
					d.UserId = currentItem.Id;
					d.EntityType = type;
					d.CanRead = false;
					d.CanEdit = false;
					if (currentItem.Permissions != null)
					{
						foreach (UserPermission p in currentItem.Permissions)
						{
							if (p.EntityType == type)
							{
								d.Id = p.Id;
								d.CanRead = p.CanRead;
								d.CanEdit = p.CanEdit;
								break;
							}
						}
					}
					permissions.Add(d);
				}
				gridPermissions.DataSource = permissions;
				CheckedGridDataHelper.RecalculateHeaderCheckboxes(bandedGridView1, colView, colEdit, ref viewChecked, ref editChecked);
				// The role number is used directly as an item index, and a null role gives -1,
				// which means no selection.
				cmbRole.SelectedIndex = currentItem.Role == null ? -1 : (int)currentItem.Role;
				TransportPermissionListBind();
				ObjectPermissionListBind();

				// The header states are recomputed only after both lists are bound, so they match
				// the new rows.
				CheckedGridDataHelper.RecalculateHeaderCheckboxes(gridTCPermissionView, colTCRead, colTCEdit, ref viewTCChecked, ref editTCChecked);
				CheckedGridDataHelper.RecalculateHeaderCheckboxes(gridObjPermissionView, colObjRead, colObjEdit, ref viewObjChecked, ref editObjChecked);
			}
		}

		public override void Delete()
		{
			// Deletion runs only when the confirmation, which shows the name in the editor, is
			// accepted.
			if (DeleteQuestion(Texts.DeleteQuestionUser, new string[] { txtName.Text }))
			{
				Singleton<Cache>.Instance.DeleteUser(CurrentItem.Id);
			}
		}
		public override bool Save(Entity item)
		{
			Renvolix.Monitoring.Core.b2b.User user = item as Renvolix.Monitoring.Core.b2b.User;
			user.AccountId = (Guid?)lookUpEditCompany.EditValue;
			user.DefaultAccount = (Guid?)lookUpEditDefaultCompany.EditValue;
			user.Name = txtName.Text;
			// The cast assumes a status is selected, since the editor is filled with this user's
			// status in DataBind.
			user.Status = (EntityStatus)cmbStatus.EditValue;
			user.Position = txtPosition.Text;
			// Joins the phones in the same "mobile|work" shape that DataBind splits. Two empty
			// fields give "|", which reads back as two empty phones.
			user.Phone = string.Format("{0}|{1}", txtPhoneMobile.Text, txtPhoneWork.Text); ;
			user.Email = txtEmail.Text;
			user.Login = txtLogin.Text.Trim();
			user.BirthDate = (DateTime?)dateBirthday.EditValue;
			// Reverses the index mapping from DataBind, so no selection (-1) saves a null role.
			user.Role = cmbRole.SelectedIndex == -1 ? null : (int?)cmbRole.SelectedIndex;
			if (picturePhoto.EditValue != null) user.Photo = (byte[])picturePhoto.EditValue; else user.Photo = null;
			// The sign-in checkboxes are checked in order, so ME wins over domain. A login
			// password is written only when both password fields are non-empty: the value is "!"
			// followed by Crypt.HashString of the lower-cased trimmed login joined to the
			// password. If either field is blank, the password already on the entity is kept.
			if (chkAuthByME.Checked) user.Password = "";
			else if (chkAuthByDomain.Checked) user.Password = "domain";
			else if (txtPassword.Text != string.Empty && txtPasswordReply.Text != string.Empty) user.Password = "!" + Crypt.HashString(user.Login.ToLower() + txtPassword.Text);
            user.CanChangeCompany = checkBoxChangeCompany.Checked;

            // Permissions
            bandedGridView1.CloseEditor();
			List<UserPermission> l = (List<UserPermission>)gridPermissions.DataSource;
			if (l != null)
			{
				List<UserPermission> list = new List<UserPermission>();
				foreach (UserPermission d in l)
				{
					// Only entity types with at least one right are saved, so clearing both boxes
					// drops that permission from the user.
					if (d.CanRead || d.CanEdit) list.Add(d);
				}
				user.Permissions = list.ToArray();
			}
			// Grid
			this.gridTCPermissionView.CloseEditor();
			List<TransportWithUserPermission> transportPerm = (List<TransportWithUserPermission>)this.gridTCPermission.DataSource;
			if (transportPerm != null)
			{
				List<UserTransport> list = new List<UserTransport>();
				// Unlike the entity type rows, every transport row is saved, including rows with
				// both rights cleared.
				foreach (TransportWithUserPermission tp in transportPerm)
				{
					UserTransport p = new UserTransport();
					p.UserId = user.Id;
					p.TransportId = tp.Id;
					p.CanEdit = tp.CanEdit;
					p.CanRead = tp.CanRead;
					list.Add(p);
				}
				user.TransportsPermissions = list.ToArray();
			}

			this.gridObjPermissionView.CloseEditor();
			List<ObjectWithUserPermission> objectPerm = (List<ObjectWithUserPermission>)this.gridObjPermission.DataSource;
			if (objectPerm != null)
			{
				List<UserObject> list = new List<UserObject>();
				// Every object row becomes a UserObject linked to this user, whatever its rights.
				foreach (ObjectWithUserPermission tp in objectPerm)
				{
					UserObject p = new UserObject()
					{
						UserId = user.Id,
						ObjectId = tp.Id,
						CanEdit = tp.CanEdit,
						CanRead = tp.CanRead,
					};
					list.Add(p);
				}
				user.ObjectsPermissions = list.ToArray();
			}

			// Save always reports success once the cache call returns.
			Singleton<Cache>.Instance.SaveUser(user);
			return true;
		}
	}
}

/*
 * Base editing view for entity controls: a toolbar of edit, save, apply, cancel, delete, print and
 * other buttons sits over a content panel and a status strip. EditMode decides which buttons are
 * visible and, through SetControlEdit, whether every nested editor is read-only. Most toolbar
 * clicks become SetCommand calls with a command name such as "Save", "Cancel" or "Delete", which
 * other code handles. ReadOnly is gated by the current user's permission for
 * entityTypeForPermission, and OnSetCommand switches unsaved items (empty Id) straight into edit
 * mode. The static Edit methods pick an editor control from the entity's runtime type name and
 * host it in a DialogForm owned by MainForm.SingleInstance.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using log4net;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring.Controls.Map;
using System.Net;
using System.Net.Sockets;
using System.ComponentModel;
using System.Drawing;
using Renvolix.Telrilix.Print;
using Renvolix.Monitoring.Core;
using Renvolix.TELRILIX.Monitoring.Controls.Account;
using Renvolix.TELRILIX.Monitoring.Controls.Device;
using Renvolix.TELRILIX.Monitoring.Controls.Transport;
using Renvolix.TELRILIX.Monitoring.Controls.TransportDevice;
using Renvolix.TELRILIX.Monitoring.Controls.Enumeration;
using Renvolix.TELRILIX.Monitoring.Controls.Sensor;
using Renvolix.TELRILIX.Monitoring.Controls.User;
using Renvolix.TELRILIX.Monitoring.Controls.Request;
using Renvolix.TELRILIX.Monitoring.Controls.Category;
using Renvolix.TELRILIX.Monitoring.Controls.Driver;
using Renvolix.TELRILIX.Monitoring.Controls.Client;
using Renvolix.TELRILIX.Monitoring.Controls.Dictionary;
using Renvolix.TELRILIX.Monitoring.Controls.Workstation;
using Renvolix.TELRILIX.Monitoring.Controls.Group;
using Renvolix.TELRILIX.Monitoring.Controls.Object;
using Renvolix.TELRILIX.Monitoring.Controls.Route;
using Renvolix.TELRILIX.Monitoring.Controls.SensorTemplate;
using Renvolix.Monitoring.Reports;
using Renvolix.TELRILIX.Monitoring.Controls.GpsLabel;

namespace Renvolix.TELRILIX.Monitoring.Controls
{
	public partial class ViewControl : BaseControl
	{
		/// <summary>
		/// The editor last passed to FillGroupControl. The cache ListChanged handler updates only
		/// this one control, so a second call redirects all later updates to the newer editor.
		/// </summary>
		private ImageComboBoxEdit controlGroup = null;

		/// <summary>
		/// The entity type used to look up the current user's permission in ReadOnly. It stays None
		/// unless a derived control assigns its own type.
		/// </summary>
		protected EntityType entityTypeForPermission;

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public ViewControl()
		{
			InitializeComponent();
			// Set after InitializeComponent so that permission lookups have a defined type even
			// when a derived class never sets one.
			entityTypeForPermission = EntityType.None;
		}

		#region Event

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// FocusControl returns null here, so focus is only moved when a derived control
			// overrides it.
			if (FocusControl != null)
				ActiveControl = FocusControl;

			// Replaces the designer's glyphs with images matching the configured DPI setting. Only
			// 120, 144 and 192 get scaled images; any other value, including 96, falls to the
			// default set. For example, SelectDPI = 144 gives every button its *_144DPI glyph,
			// while 100 gives the unscaled ones.
			switch (Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.SelectDPI)
			{
				case 120:
					btnEdit.Glyph = ImageAllDPI.Edit_120DPI;
					btnSave.Glyph = ImageAllDPI.Save_120DPI;
					btnInnerSave.Glyph = ImageAllDPI.Apply_120DPI;
					btnChangeAccount.Glyph = ImageAllDPI.icon_companies_120DPI;
					btnCancel.Glyph = ImageAllDPI.Cancel_120DPI;
					btnToActive.Glyph = ImageAllDPI.Cancel_120DPI;
					btnPrint.Glyph = ImageAllDPI.Print_120DPI;
					btnDelete.Glyph = ImageAllDPI.Delete_120DPI;
					btnDefault.Glyph = ImageAllDPI.Clear_120DPI;
					break;
				case 144:
					btnEdit.Glyph = ImageAllDPI.Edit_144DPI;
					btnSave.Glyph = ImageAllDPI.Save_144DPI;
					btnInnerSave.Glyph = ImageAllDPI.Apply_144DPI;
					btnChangeAccount.Glyph = ImageAllDPI.icon_companies_144DPI;
					btnCancel.Glyph = ImageAllDPI.Cancel_144DPI;
					btnToActive.Glyph = ImageAllDPI.Cancel_144DPI;
					btnPrint.Glyph = ImageAllDPI.Print_144DPI;
					btnDelete.Glyph = ImageAllDPI.Delete_144DPI;
					btnDefault.Glyph = ImageAllDPI.Clear_144DPI;
					break;
				case 192:
					btnEdit.Glyph = ImageAllDPI.Edit_192DPI;
					btnSave.Glyph = ImageAllDPI.Save_192DPI;
					btnInnerSave.Glyph = ImageAllDPI.Apply_192DPI;
					btnChangeAccount.Glyph = ImageAllDPI.icon_companies_192DPI;
					btnCancel.Glyph = ImageAllDPI.Cancel_192DPI;
					btnToActive.Glyph = ImageAllDPI.Cancel_192DPI;
					btnPrint.Glyph = ImageAllDPI.Print_192DPI;
					btnDelete.Glyph = ImageAllDPI.Delete_192DPI;
					btnDefault.Glyph = ImageAllDPI.Clear_192DPI;
					// Only the 192 DPI branch also enlarges the button captions to 12 pt Tahoma,
					// so they stay readable next to the large glyphs.
					btnEdit.ItemAppearance.SetFont(new Font("Tahoma", 12F, FontStyle.Regular));
					btnSave.ItemAppearance.SetFont(new Font("Tahoma", 12F, FontStyle.Regular));
					btnInnerSave.ItemAppearance.SetFont(new Font("Tahoma", 12F, FontStyle.Regular));
					btnChangeAccount.ItemAppearance.SetFont(new Font("Tahoma", 12F, FontStyle.Regular));
					btnCancel.ItemAppearance.SetFont(new Font("Tahoma", 12F, FontStyle.Regular));
					btnToActive.ItemAppearance.SetFont(new Font("Tahoma", 12F, FontStyle.Regular));
					btnPrint.ItemAppearance.SetFont(new Font("Tahoma", 12F, FontStyle.Regular));
					btnDelete.ItemAppearance.SetFont(new Font("Tahoma", 12F, FontStyle.Regular));
					btnDefault.ItemAppearance.SetFont(new Font("Tahoma", 12F, FontStyle.Regular));
					break;
				default:
					btnEdit.Glyph = ImageAllDPI.Edit;
					btnSave.Glyph = ImageAllDPI.Save;
					btnInnerSave.Glyph = ImageAllDPI.Apply;
					btnChangeAccount.Glyph = ImageAllDPI.icon_companies;
					btnCancel.Glyph = ImageAllDPI.Cancel;
					btnToActive.Glyph = ImageAllDPI.Cancel;
					btnPrint.Glyph = ImageAllDPI.Print;
					btnDelete.Glyph = ImageAllDPI.Delete;
					btnDefault.Glyph = ImageAllDPI.Clear;
					break;
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Фокус при открытии окна
		/// </summary>
		[Browsable(false)]
		public virtual Control FocusControl
		{
			get { return null; }
		}

		/// <summary>
		/// Разрешен ли только для чтения
		/// </summary>
		[Browsable(false)]
		public override bool ReadOnly
		{
			get
			{
				// Skips the permission lookup when running inside the Visual Studio designer
				// process, where no current user exists. There, only the base value applies.
				if (System.Diagnostics.Process.GetCurrentProcess().ProcessName != "devenv")
				{
					UserPermission permission = Utils.GetUserPermission(Program.CurrentUser, entityTypeForPermission);
                    // A user without edit rights always sees the control as read-only, whatever
                    // the base flag holds.
                    if (!permission.CanEdit)
						return true;
				}
				return base.ReadOnly;
			}
			set
			{
				UserPermission permission = Utils.GetUserPermission(Program.CurrentUser, entityTypeForPermission);
				if (permission.CanEdit)
					base.ReadOnly = value;
				else
					base.ReadOnly = false;
			}
		}

		/// <summary>
		/// Разрешено ли редактирование
		/// </summary>
		[Browsable(false)]
		public override bool AllowEdit
		{
			get
			{
				// Edit is reported as allowed only while the toolbar is visible, so hiding bar1
				// elsewhere also turns AllowEdit off.
				return bar1.Visible && base.AllowEdit;
			}
			set
			{
				// Hiding the toolbar along with the flag removes every edit, save and delete
				// button at once.
				base.AllowEdit = value;
				if (bar1 != null)
					bar1.Visible = value;
			}
		}

		#endregion

		#region Methods
		public override void DataRefresh()
		{
			// The button to switch to another company appears only for a signed-in user whose
			// CanChangeCompany is set. A null CurrentUser hides it.
			if (Program.CurrentUser != null && Program.CurrentUser.CanChangeCompany)
				btnChangeAccount.Visibility = BarItemVisibility.Always;
			else
				btnChangeAccount.Visibility = BarItemVisibility.Never;
		}

		protected void FillGroupControl(ImageComboBoxEdit control)
		{
			controlGroup = control;

			// The placeholder item has a null value and image index -1, so it shows no color
			// image. The ListChanged handler skips it because its value is null.
			control.Properties.SmallImages = Utils.GetGroupImages();
			control.Properties.Sorted = true;
			control.Properties.Items.Add(new ImageComboBoxItem("< не выбрано >", null, -1));
			// Deleted groups are left out; each remaining group's Color is used as its image index
			// in the group image list.
			foreach (Renvolix.Monitoring.Core.b2b.Group g in Singleton<Cache>.Instance.GetGroups())
			{
				if (g.Status != EntityStatus.Deleted)
					control.Properties.Items.Add(new ImageComboBoxItem(g.Name, g.Id, g.Color));
			}
			// Subscribes to the shared cache list so that later additions, renames and deletions
			// reach the combo box through GroupControl_ListChanged.
			Singleton<Cache>.Instance.GetGroups().ListChanged += new ListChangedEventHandler(GroupControl_ListChanged);
		}

		void GroupControl_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (controlGroup != null)
			{
				// A deletion notification does not carry the removed item, so the loop scans from
				// the end for the first item whose Guid is no longer in the cache and removes only
				// that one, one item per notification.
				if (e.ListChangedType == ListChangedType.ItemDeleted)
				{
					for (int i = controlGroup.Properties.Items.Count - 1; i >= 0; i--)
					{
						if (controlGroup.Properties.Items[i].Value != null)
							if (Singleton<Cache>.Instance.GetGroups().GetByKey((Guid)controlGroup.Properties.Items[i].Value) == null)
							{
								controlGroup.Properties.Items.RemoveAt(i);
								break;
							}
					}
				}
				else if (e.NewIndex >= 0 && Singleton<Cache>.Instance.GetGroups().Count > e.NewIndex)
				{
					Renvolix.Monitoring.Core.b2b.Group group = Singleton<Cache>.Instance.GetGroups()[e.NewIndex];
					if (e.ListChangedType == ListChangedType.ItemChanged)
					{
						// Finds the combo item by group Id and refreshes its caption and color in
						// place, keeping the user's current selection.
						foreach (ImageComboBoxItem item in controlGroup.Properties.Items)
							if (group.Id.Equals(item.Value))
							{
								item.Description = group.Name;
								item.ImageIndex = group.Color;
								break;
							}
					}
					else if (e.ListChangedType == ListChangedType.ItemAdded)
					{
						controlGroup.Properties.Items.Add(new ImageComboBoxItem(group.Name, group.Id, group.Color));
					}
				}
			}
		}

		/// <summary>
		/// Отобразить статус
		/// </summary>
		public bool StatusEnabled
		{
			// The status strip holds the "Status" label and cmbStatus; hiding the panel hides
			// both.
			get { return panelControl2.Visible; }
			set { panelControl2.Visible = value; }
		}

		/// <summary>
		/// Отобразить печать
		/// </summary>
		public bool PrintEnabled
		{
			get { return btnPrint.Visibility == BarItemVisibility.Always; }
			set { btnPrint.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never; }
		}

		/// <summary>
		/// Значения статуса
		/// </summary>
		public EntityStatus Status
		{
			// In the designer EditValue holds no status, so Unknown is returned instead of
			// casting.
			get { return DesignMode ? EntityStatus.Unknown : (EntityStatus)cmbStatus.EditValue; }
		}

		public override bool EditMode
		{
			get
			{
				// Edit mode is inferred from the toolbar: whichever save button the setter showed
				// marks the control as editing.
				return btnSave.Visibility == BarItemVisibility.Always || btnInnerSave.Visibility == BarItemVisibility.Always;
			}
			set
			{
				// Business entities get Save and a Delete button. Any other item gets Apply
				// (btnInnerSave) in place of Save, and no Delete. Example: a BLEntity with Status
				// Deleted and value false hides Edit, Delete and Save, while Cancel stays visible
				// only when the control is not hosted as a window.
				if (CurrentItem is BLEntity)
				{
					BLEntity entity = (BLEntity)CurrentItem;
					btnEdit.Visibility = (ReadOnly || value || CurrentItem == null || entity.Status == EntityStatus.Deleted) ?
						BarItemVisibility.Never : BarItemVisibility.Always;
					// Delete also needs CanDelete, and it is hidden during editing and for items
					// already marked deleted.
					btnDelete.Visibility = (!CanDelete || ReadOnly || value || CurrentItem == null || entity.Status == EntityStatus.Deleted) ?
						BarItemVisibility.Never : BarItemVisibility.Always;
					btnSave.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
					btnInnerSave.Visibility = BarItemVisibility.Never;
					btnCancel.Visibility = (value || !IsWindow) ? BarItemVisibility.Always : BarItemVisibility.Never;
					if (CurrentItem is Renvolix.Monitoring.Core.b2b.Account)
					{
					}
					else
					{
						btnChangeAccount.Visibility = BarItemVisibility.Never;
					}
				}
				else
				{
					btnEdit.Visibility = (ReadOnly || value) ?
						BarItemVisibility.Never : BarItemVisibility.Always;
					btnSave.Visibility = BarItemVisibility.Never;
					btnInnerSave.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
					btnCancel.Visibility = (value || !IsWindow) ? BarItemVisibility.Always : BarItemVisibility.Never;
					btnChangeAccount.Visibility = BarItemVisibility.Never;
				}
				// Applies the new mode to every nested editor after the buttons are set, so the
				// toolbar and the fields stay consistent.
				SetControlEdit(this, value);
			}
		}

		private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Without a current item there is nothing to edit, so the click does nothing.
			if (CurrentItem != null)
				EditMode = true;
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			if (args.Name == "SelectedChanged" || args.Name == "DataBind")
			{
				if (CurrentItem != null && !EditMode)
				{
					// Runs only when the control is not already editing. A new item, whose Id is
					// still Guid.Empty, opens straight in edit mode; a saved item opens read-only.
					EditMode = CurrentItem.Id == Guid.Empty;
				}
			}
		}

		protected void SetControlEdit(Control control, bool edit)
		{
			BaseEdit edit1 = control as BaseEdit;
			if (edit1 != null)
			{
				// Editors tagged "all" keep their own read-only state and color. CheckEdit keeps
				// its background, while other editors turn white when editable and WhiteSmoke when
				// locked.
				if (edit1.Tag == null || !edit1.Tag.Equals("all"))
				{
					edit1.Properties.ReadOnly = !edit;
					if (!(edit1 is CheckEdit))
						edit1.BackColor = edit ? Color.White : Color.WhiteSmoke;
				}
			}
			foreach (Control ctrl in control.Controls)
			{

				// Map views and everything inside them are skipped, so switching modes never
				// changes the map's own editors.
				if (ctrl is MapView)
				{
					continue;
				}
				else
				{ 
					edit1 = ctrl as BaseEdit;
					if (edit1 != null)
					{
						if (edit1.Tag == null || !edit1.Tag.Equals("all"))
						{
							edit1.Properties.ReadOnly = !edit;
							if (!(edit1 is CheckEdit))
								edit1.BackColor = edit ? Color.White : Color.WhiteSmoke;
						}
					}
					SetControlEdit(ctrl, edit);
				}
			}
		}

		/// <summary>
		/// Bound to both btnSave and btnInnerSave in the designer, so Save and Apply send the same
		/// "Save" command.
		/// </summary>
		private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
		{
			SetCommand("Save");
		}

		private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
		{
			SetCommand("Cancel");
		}

		private void btnToActive_ItemClick(object sender, ItemClickEventArgs e)
		{
			CancelDelete();
		}

		/// <summary>
		/// Empty here. A derived control must override it for the "Cancel delete" button to have
		/// any effect.
		/// </summary>
		protected virtual void CancelDelete()
		{
		}

		/// <summary>
		/// Удалить объект из списка
		/// </summary>
		private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			SetCommand("Delete");
		}

		#endregion

		#region Edit Object

		public static bool Edit(Entity item)
		{
			return Edit(item, false, false);
		}

		public static bool Edit(Entity item, bool edit)
		{
			return Edit(item, edit, false);
		}

		/// <summary>
		/// Only a modal edit reports the dialog result. It returns true when the dialog closes with
		/// OK; non-modal edits, views, null items and unknown types always return false.
		/// </summary>
		public static bool Edit(Entity item, bool edit, bool modal)
		{
			if (item != null)
			{
				BaseControl control = null;
				// Matches on the class name alone, without its namespace. Category and Route also
				// pick between two editors based on their Type.
				switch (item.GetType().Name)
				{
					#region

					case "User":
						control = new UserEdit();
						break;
					case "Transport":
						control = new TransportEdit();
						break;
					case "TransportDevice":
						control = new Renvolix.TELRILIX.Monitoring.Controls.TransportDevice.TransportDeviceEdit();
						break;
					case "Workstation":
						control = new WorkstationEdit();
						break;
					case "GeoObject":
						control = new ObjectEdit();
						break;
					case "Group":
						control = new GroupEdit();
						break;
					case "Category":
						if (((Renvolix.Monitoring.Core.b2b.Category)item).Type == CategoryType.Transport)
							control = new CategoryEdit();
						else
							control = new ObjectCategoryEdit();
						break;
					case "Route":
						if (((Renvolix.Monitoring.Core.b2b.Route)item).Type == Renvolix.Monitoring.Core.b2b.RouteType.Base)
							control = new RouteBaseEdit();
						else
							control = new RouteEdit();
						break;
					case "Driver":
						control = new DriverEdit();
						break;
					case "Account":
						control = new AccountEdit();
						break;
					case "Device":
						control = new DeviceEdit();
						break;
					case "EnumerationType":
						control = new EnumerationTypeEdit();
						break;
					case "Sensor":
						control = new SensorEdit();
						break;
					case "SensorTemplate":
						control = new SensorTemplateEdit();
						break;
					case "Direction":
						control = new DirectionEdit();
						break;
					case "Request":
						control = new RequestEdit();
						break;
					case "RequestFinished":
						control = new RequestFinishedEdit();
						break;
					case "Partner":
						control = new PartnerEdit();
						break;
					case "Client":
						control = new ClientEdit();
						break;
					case "GpsLabel":
						control = new GpsLabelEdit();
						break;
					#endregion
				}
				// An unmatched type leaves control null, so no dialog is opened.
				if (control != null)
				{
					if (edit)
						if (modal == true)
							return (new DialogForm(control, item, edit)).ShowDialog(MainForm.SingleInstance) == DialogResult.OK;
						else
							new DialogForm(control, item, edit).Show(MainForm.SingleInstance);
					else
					{
						// Viewing uses the two-argument DialogForm constructor, which passes no
						// edit flag.
						DialogForm dlgEntity = new DialogForm(control, item);
						dlgEntity.Show(MainForm.SingleInstance);
					}
				}
				return false;
			}
			else
				return false;
		}

		#endregion

		private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.Print();
		}

		private void btnChangeAccount_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Acts only when the current item is an Account, and passes its Id to MainForm.
			if (CurrentItem is Renvolix.Monitoring.Core.b2b.Account)
			{
				Renvolix.Monitoring.Core.b2b.Account account = CurrentItem as Renvolix.Monitoring.Core.b2b.Account;

				try
				{
					MainForm.SingleInstance.ChangeAccount(account.Id);
				}
				catch (WebException webEx)
				{
					MessageBox.Show(this, "Невозможно сменить компанию, соединение с сервером разорвано.", "Ошибка соединения");
					MainForm.SingleInstance.SetConnectionStatus(false, webEx);
				}
				catch (SocketException socketEx)
				{
					MessageBox.Show(this, "Невозможно сменить компанию, соединение с сервером разорвано.", "Ошибка соединения");
					MainForm.SingleInstance.SetConnectionStatus(false, socketEx);
				}
			}
		}

		private void btnDefault_ItemClick(object sender, ItemClickEventArgs e)
		{
            // Sends the "Default" command for a derived control or host to handle; the button
            // stays hidden unless code elsewhere shows it.
            SetCommand("Default");
		}
	}
}

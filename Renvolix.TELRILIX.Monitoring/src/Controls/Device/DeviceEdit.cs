/*
 * Edits a device: its fields sit in rows above a tab control whose first page edits the command
 * list in a grid and whose second hosts the firmware list. DataBind loads the fields, the commands
 * and the firmwares. ValidateData closes any open cell and checks the code, the name and the
 * commands. Save writes everything back, including both lists as arrays, and saves through the
 * cache. DataBind must run before the command buttons, ValidateData or Save, because Commands
 * becomes the grid's data source only once the editor is bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Device
{
	/// <summary>
	/// Редактор устройства: реквизиты, команды устройства и прошивки
	/// </summary>
	public class DeviceEdit : ViewControl
	{
		private readonly TextEdit txtCode = new TextEdit();
		private readonly TextEdit txtName = new TextEdit();
		private readonly TextEdit txtProvider = new TextEdit();
		private readonly LookUpEdit lookupType = SectionScreen.LookUp(Singleton<Cache>.Instance.GetEnumeration(EntityType.Device));
		private readonly MemoEdit txtComment = new MemoEdit();
		private readonly GridControl gridCommands = new GridControl { Dock = DockStyle.Fill };
		private readonly GridView viewCommands = new GridView();
		private readonly SimpleButton btnAddCommand = new SimpleButton { Text = "Добавить команду", Dock = DockStyle.Top };
		private readonly SimpleButton btnDeleteCommand = new SimpleButton { Text = "Удалить команду", Dock = DockStyle.Bottom };
		/// <summary>
		/// Has its own EditMode and DataBind, both driven from this editor.
		/// </summary>
		private readonly DeviceFirmwareList firmwareList = new DeviceFirmwareList { Dock = DockStyle.Fill };

		public DeviceEdit()
		{
			entityTypeForPermission = EntityType.Device;
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
			SetEnumerationControl(lookupType);
			EditorRows.Add(panelContent, "Код", txtCode);
			EditorRows.Add(panelContent, "Наименование", txtName);
			EditorRows.Add(panelContent, "Производитель", txtProvider);
			EditorRows.Add(panelContent, "Тип", lookupType);
			EditorRows.Add(panelContent, "Комментарий", txtComment).Height = 48;

			gridCommands.MainView = viewCommands;
			viewCommands.OptionsView.ShowGroupPanel = false;
			var type = new RepositoryItemImageComboBox();
			type.Items.AddRange(Utils.GetCommandType());
			var channel = new RepositoryItemImageComboBox();
			channel.Items.AddRange(Utils.GetCommandChannel());
			SectionScreen.Column(viewCommands, "Name", "Наименование");
			SectionScreen.Column(viewCommands, "CommandName", "Назначение", type);
			SectionScreen.Column(viewCommands, "CommandText", "Текст команды");
			SectionScreen.Column(viewCommands, "Channel", "Канал", channel);
			// A new command is tied to the current device, defaults to the sms channel and has an
			// empty name, so validation fails until it is named. RefreshData is needed because a
			// plain List raises no change events.
			btnAddCommand.Click += (s, e) => { Commands.Add(new DeviceCommand { DeviceId = CurrentItem.Id, Channel = "sms", CommandName = "" }); viewCommands.RefreshData(); };
			btnDeleteCommand.Click += btnDeleteCommand_Click;

			var tabs = new XtraTabControl();
			var tabCommands = new XtraTabPage { Text = "Команды" };
			tabCommands.Controls.AddRange(new Control[] { gridCommands, btnAddCommand, btnDeleteCommand });
			var tabFirmwares = new XtraTabPage { Text = "Прошивки" };
			tabFirmwares.Controls.Add(firmwareList);
			tabs.TabPages.Add(tabCommands);
			tabs.TabPages.Add(tabFirmwares);
			SectionScreen.Rest(panelContent, tabs);
		}

		/// <summary>
		/// The grid's data source as set by DataBind; null before then.
		/// </summary>
		private List<DeviceCommand> Commands
		{
			get { return (List<DeviceCommand>)gridCommands.DataSource; }
		}

		public override Control FocusControl
		{
			get { return txtCode; }
		}

		/// <summary>
		/// Extends the base lock to the command grid, its two buttons and the firmware list.
		/// </summary>
		public override bool EditMode
		{
			get { return base.EditMode; }
			set
			{
				base.EditMode = value;
				viewCommands.OptionsBehavior.Editable = value;
				btnAddCommand.Enabled = btnDeleteCommand.Enabled = value;
				firmwareList.EditMode = value;
			}
		}

		public override void DataBind(Entity item)
		{
			var device = item as Renvolix.Monitoring.Core.b2b.Device;
			if (device == null)
				return;
			Title = device.Id == Guid.Empty ? "Создать новое устройство" : "Устройство " + device.Name;
			txtCode.EditValue = device.Code;
			txtName.EditValue = device.Name;
			txtProvider.EditValue = device.Provider;
			lookupType.EditValue = device.EnumerationId;
			txtComment.EditValue = device.Comment;
			cmbStatus.EditValue = device.Status;
			gridCommands.DataSource = Utils.ConvertToList<DeviceCommand>(device.Commands);
			firmwareList.DataBind(device);
		}

		private void btnDeleteCommand_Click(object sender, EventArgs e)
		{
			// The as-cast gives null when the focused row is not a command, and then nothing is
			// asked or removed.
			var command = viewCommands.GetRow(viewCommands.FocusedRowHandle) as DeviceCommand;
			if (command != null && DeleteQuestion(Texts.DeleteQuestionDeviceCommand, command.Name))
			{
				Commands.Remove(command);
				viewCommands.RefreshData();
			}
		}

		public override bool ValidateData()
		{
			// Commits a cell that is still being edited into its command before the checks read
			// the list.
			viewCommands.CloseEditor();
			if (string.IsNullOrWhiteSpace(txtCode.Text))
			{
				ValidateError(txtCode, "Код устройства - обязательное поле и не может быть пустым");
				return false;
			}
			if (string.IsNullOrWhiteSpace(txtName.Text))
			{
				ValidateError(txtName, "Наименование устройства - обязательное поле и не может быть пустым");
				return false;
			}
			// Must come before the grouping below, which calls Trim on every name and would fail
			// on a null one.
			if (Commands.Any(c => string.IsNullOrWhiteSpace(c.Name)))
			{
				ValidateError(gridCommands, "Укажите наименование каждой команды устройства");
				return false;
			}
			// Names are compared trimmed and case-sensitively, so "Reset" and "Reset " clash but
			// "reset" does not.
			if (Commands.GroupBy(c => c.Name.Trim()).Any(g => g.Count() > 1))
			{
				ValidateError(gridCommands, Texts.ResourceManager.GetString("Error: duplicate device command name"));
				return false;
			}
			// The code is checked trimmed, the same form Save stores, against every other cached
			// device.
			if (Singleton<Cache>.Instance.GetDevices().Any(d => d != CurrentItem && d.Code == txtCode.Text.Trim()))
			{
				ValidateError(txtCode, string.Format("Сохранение невозможно. Устройство с кодом \"{0}\" уже существует", txtCode.Text));
				return false;
			}
			return base.ValidateData();
		}

		public override bool Save(Entity item)
		{
			var device = (Renvolix.Monitoring.Core.b2b.Device)item;
			device.Code = txtCode.Text.Trim();
			device.Name = txtName.Text;
			device.Provider = txtProvider.Text;
			device.EnumerationId = (Guid?)lookupType.EditValue;
			device.Comment = txtComment.Text;
			device.Status = (EntityStatus)cmbStatus.EditValue;
			device.Commands = Commands.ToArray();
			// The firmware list's data source is taken as a List of Document and stored as an
			// array, like the commands.
			device.Firmwares = ((List<Document>)firmwareList.DataSource).ToArray();
			Singleton<Cache>.Instance.SaveDevice(device);
			Singleton<Cache>.Instance.Copy(CurrentItem, device);
			return true;
		}

		public override void Delete()
		{
			if (DeleteQuestion(Texts.DeleteQuestionDevice, txtName.Text))
				Singleton<Cache>.Instance.DeleteDevice(CurrentItem.Id);
		}

		public static Renvolix.Monitoring.Core.b2b.Device New()
		{
			return new Renvolix.Monitoring.Core.b2b.Device { Status = EntityStatus.Approved };
		}
	}
}

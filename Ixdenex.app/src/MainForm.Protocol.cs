/*
 * Connects MainForm to the device manager's events and turns each protocol notification into UI
 * state: login and logoff results, the alias-based title, progress for image upgrades and topology
 * transfers, and a data rebind after the topology changes. RegisterEvent is the entry point that
 * subscribes the handlers, and UnRegisterEvent detaches most of them. Several handlers read shared
 * state from DevManager, SysConfig, BasicConfig and Service.ViewCollection, so they depend on the
 * current device, user and view collection being set up. The second region holds menu and toolbar
 * click handlers for dialogs, language switching, help, new topology and panel visibility.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Ixdenex.app.Configuration;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using static Ixdenex.app.Configuration.DeviceConfig;

namespace Ixdenex.app
{
	public partial class MainForm : Form
	{
		#region Method Private

		/// <summary>
		/// After a topology change, checks whether the selected input index is still valid, where
		/// the valid count is analog plus digital input channels; for outputs it checks the
		/// selected output index the same way. For example, with 8 analog and 4 digital inputs an
		/// index of 12 is out of range, so the selection drops to 0 and view "InputView0" gets a
		/// simulated click.
		/// </summary>
		private void ChangedTopoEvent_Handle(object sender, NetEventArgs e)
		{
			//初始点击的
			int num = 0;
			// A left button with zero clicks and zero coordinates; it only exists to drive the
			// views' mouse-down handler, which performs the selection.
			MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);

			//在topo发生变化的时候 通过发送模拟MouseDown鼠标事件 使当前被选中的input或者output得以控制 也就是被选中

			if (Service.CurrentIoView.CurrentInNumber >= BasicConfig.ModuleConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleConfig.ModuleInfo.InDigitChnNum)
			{
				// The index is reset before the view is clicked, so the click handler sees the new
				// selection.
				Service.CurrentIoView.CurrentInNumber = num;
				// View keys are the type name plus the index; if no such view is registered, the
				// selection changes without a click.
				InputView view = Service.ViewCollection.GetView<InputView>("InputView" + num);
				if (view != null)
				{
					view.OnControlAndChild_MouseDown(view, args);
				}
			}
			if (Service.CurrentIoView.CurrentOutNumber >= BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleConfig.ModuleInfo.OutDigitChnNum)
			{
				Service.CurrentIoView.CurrentOutNumber = num;
				OutputView view2 = Service.ViewCollection.GetView<OutputView>("OutputView" + num);
				if (view2 != null)
				{
					view2.OnControlAndChild_MouseDown(view2, args);
				}
			}
		}


		/// <summary>
		/// Refreshes the whole UI after the vertex rebinds its data: the mixer index, then the
		/// output and input collection views, whose aggregate flags are copied into the toolbar
		/// toggle buttons, then the main view and, on non-Dante64 models, the USB, play, telephone
		/// and DCA panels.
		/// </summary>
		private void ReBindDataEvent_Handle(object sender, NetEventArgs e)
		{
			//主界面的IO
			Service.ViewCollection.GetView<AllMixerViewControl>().ChangeIndex();
			//输出IO的数据
			OutputCollectionView view = Service.ViewCollection.GetView<OutputCollectionView>();
			// UpdateViewData runs before any flag is read, so each button takes the refreshed
			// value rather than the previous one.
			view.UpdateViewData();
			radioCheckButton11.Value = view.Mute;
			radioCheckButton8.Value = view.EqualizerBypass;
			radioCheckButton9.Value = view.XoverBypass;
			radioCheckButton10.Value = view.DelayBypass;
			radioCheckButton6.Value = view.InvertDisable;
			radioCheckButton7.Value = view.LimitBypass;
			radioCheckButton_showTipOut.Value = view.ShowTip;

			InputCollectionView view2 = Service.ViewCollection.GetView<InputCollectionView>();
			view2.UpdateViewData();
			UpdateQuickScrollEnabled();
			// Quick input button slots are fixed: 0 mute, 1 show tip, 2 phantom, 3 expander, 4
			// equalizer, 5 compressor, 6 AGC; the assignment order below differs but the slots do
			// not.
			_mBtnQuickInput[0].Value = view2.Mute;
			_mBtnQuickInput[1].Value = view2.ShowTip;
			_mBtnQuickInput[2].Value = view2.Phant;
			_mBtnQuickInput[3].Value = view2.ExpanderBypass;
			_mBtnQuickInput[5].Value = view2.CommpressBypass;
			_mBtnQuickInput[4].Value = view2.EqualizerBypass;
			_mBtnQuickInput[6].Value = view2.AgcBypass;
			//写主界面的参数
			Service.ViewCollection.GetView<MainView>().UpdateAllData();
			// Dante64 models skip the extra panels; for the others, each cast takes the panel's
			// first child control as the named view type.
			if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
			{
				((UsbView)panel_USB.Controls[0]).UpdateUsbData();
				((PlayView)panelPlay.Controls[0]).UpdatePlayData();
				// The telephone panel can have no child, so its refresh depends on the count,
				// while its visibility follows IsHaveTEL either way.
				if (panelTel.Controls.Count > 0)
				{
					((TelQicView)panelTel.Controls[0]).UpdateTelData();
				}
				panelTel.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL;

				UpdateDcaViewData();
			}
		}

		/// <summary>
		/// Sets the window title from the device alias when a device is current and IsDefName is
		/// off; otherwise it uses the software name and version.
		/// </summary>
		private void SetAliased_Handle(object sender, NetEventArgs e)
		{
			if ((DevManager.CurrentDevice != null) && (!SysConfig.IsDefName))
			{
				// The swap works on UTF-8 bytes; in UTF-8 the byte 0x0A only ever encodes a line
				// feed, so replacing it cannot split a multibyte character. Example: "Hall\nA"
				// becomes "Hall A".
				byte[] bytes = Encoding.UTF8.GetBytes(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias);

				// 替换别名中的回车为 空格 因外侧回车会生成\n 会导致显示名非法
				for (int i = 0; i < bytes.Length; i++)
				{
					if (bytes[i] == 0x0a)
					{
						bytes[i] = 0x20;
					}
				}
				string name = Encoding.UTF8.GetString(bytes);

				this.Text = name;
			}
			else
			{
				// Each part can be hidden on its own; with both hidden the title is a single
				// space.
				this.Text = (SysConfig.IsHideSoftwareName ? "" : BasicConfig.ModuleInfo.VersionName) + " " + (SysConfig.IsHideSoftwareVer ? "" : SysConfig.DevMainVersion);
			}
		}

		/// <summary>
		/// Shows or hides the GPIO label and its eight checked buttons together.
		/// </summary>
		private void SetGpioView(bool isVisi)
		{
			this.label1.Visible = isVisi;
			this.checkedButton1.Visible = isVisi;
			this.checkedButton2.Visible = isVisi;
			this.checkedButton3.Visible = isVisi;
			this.checkedButton4.Visible = isVisi;
			this.checkedButton5.Visible = isVisi;
			this.checkedButton6.Visible = isVisi;
			this.checkedButton7.Visible = isVisi;
			this.checkedButton8.Visible = isVisi;
		}

		/// <summary>
		/// CurrentVertex handlers attach to whichever vertex instance is current at call time, so a
		/// later replacement of that object would not carry them over.
		/// </summary>
		private void RegisterEvent()
		{
			DevManager.DeviceLogining += DevManager_DeviceLogining;
			DevManager.DeviceLogoff += DevManager_DeviceLogoff;
			DevManager.DeviceLogined += DevManager_DeviceLogined;
			DevManager.UpdateImageing += DevManager_UpdateImageing;
			DevManager.UpdateImaged += DevManager_UpdateImaged;
			DevManager.UpdateDev += DevManager_UpdateDev;
			DevManager.GetLicenced += DevManager_GetLicenced;
			DevManager.DeviceReconnect += this.ReconnectHandle;
			DevManager.DeviceRecSucc += this.RecSuccHandle;
			DevManager.SetAliased += this.SetAliased_Handle;
			DevManager.TopoUpLoading += PresetManager_TopoUpLoading;
			DevManager.TopoUpLoaded += PresetManager_TopoUpLoaded;
			DevManager.TopoDownLoading += PresetManager_TopoDownLoading;
			DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
			ParmControl.ParamModifiedEvent += new EventHandler<EventArgs>(this.ParmControl_ParamModifiedEvent);

			FormClosing += MainForm_FormClosing;
			FormClosed += MainForm_FormClosed;

			DevManager.CurrentUserChanged += new EventHandler<EventArgs>(UserInfoManager_CurrentUserChanged);
			DevManager.CurrentVertex.SysMute += new EventHandler<NetEventArgs>(CurrentVertex_SysMute);
			DevManager.CurrentVertex.ReBindDataEvent += new EventHandler<NetEventArgs>(ReBindDataEvent_Handle);
			DevManager.DanteEvent += new EventHandler<NetEventArgs>(DanteEventPro);
			DevManager.CpuFullEvent += new EventHandler<NetEventArgs>(CpuFullEvent_Handle);

			//新加入的事件 这些事件是在Topo发生变化后 通过事件通知主界面更新相应的内容
			DevManager.CurrentVertex.ChangedTopoEvent += new EventHandler<NetEventArgs>(ChangedTopoEvent_Handle);
		}

		/// <summary>
		/// Detaches the login, image, licence, topology transfer, form closing, user-changed and
		/// system-mute handlers.
		/// </summary>
		private void UnRegisterEvent()
		{
			DevManager.DeviceLogining -= DevManager_DeviceLogining;
			DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
			DevManager.DeviceLogined -= DevManager_DeviceLogined;
			DevManager.UpdateImageing -= DevManager_UpdateImageing;
			DevManager.UpdateImaged -= DevManager_UpdateImaged;
			DevManager.UpdateDev -= DevManager_UpdateDev;
			DevManager.GetLicenced -= DevManager_GetLicenced;
			DevManager.TopoUpLoading -= PresetManager_TopoUpLoading;
			DevManager.TopoUpLoaded -= PresetManager_TopoUpLoaded;
			DevManager.TopoDownLoading -= PresetManager_TopoDownLoading;
			DevManager.TopoDownLoaded -= PresetManager_TopoDownLoaded;

			FormClosing -= MainForm_FormClosing;
			FormClosed -= MainForm_FormClosed;
			// Removing a newly built delegate still detaches the handler, because delegate removal
			// matches on target and method rather than on instance.
			DevManager.CurrentUserChanged -= new EventHandler<EventArgs>(UserInfoManager_CurrentUserChanged);
			DevManager.CurrentVertex.SysMute -= new EventHandler<NetEventArgs>(CurrentVertex_SysMute);
		}

		/// <summary>
		/// Shows "logged in" plus the user name while connected, or the not-logged-in text
		/// otherwise.
		/// </summary>
		private void UserInfoManager_CurrentUserChanged(object sender, EventArgs e)
		{
			labelUserStatus.Text = (DevManager.ConnState) ? g_rs_man.GetString("MainForm_StatusLogin", g_cul) + DevManager.CurrentUser.Name : g_rs_man.GetString("MainForm_StatusUnLogin", g_cul);
		}

		/// <summary>
		/// The event payload is converted to a bool that drives the system mute indicator.
		/// </summary>
		private void CurrentVertex_SysMute(object sender, NetEventArgs e)
		{
			_isSysMute.Value = Convert.ToBoolean(e.Obj);
		}

		/// <summary>
		/// On a successful login, switches the UI to connected, derives the admin flag from the
		/// user type, enables admin-only tools, requests Dante receive channel data when the model
		/// has Dante, and shows the trimmed alias as title.
		/// </summary>
		void DevManager_DeviceLogined(object sender, NetEventArgs e)
		{
			SetUiStatusByDevConnect(true);

			// 若是admin组用户，解锁设置，否则锁定，只有admin权限才可以修改设置
			if (DevManager.CurrentUser.UserType == SubDevice.eUserType.Administrator)
				Win32.IsAdmin = true;
			else
				Win32.IsAdmin = false;

			// Each admin tool is enabled only for an administrator while the control lock is off.
			toolStrip_DevSet.Enabled = Win32.IsAdmin && (!Win32.LockControl);
			toolStrip_Upgrade.Enabled = Win32.IsAdmin && (!Win32.LockControl);
			toolStrip_Panel.Enabled = Win32.IsAdmin && (!Win32.LockControl);
			SceneBtn.Enabled = Win32.IsAdmin && (!Win32.LockControl);


			// Either Dante flag triggers the request, which is issued with argument 0.
			if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveDante || BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
				Presenters.DantePresenters.DanteGetRxChn(0);
			if (DevManager.CurrentDevice != null)
				if (!SysConfig.IsDefName)
					this.Text = DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias.Trim();
		}

		/// <summary>
		/// Maps the login result code to a message box text; success, fileLenTooLong, failed and
		/// any unlisted code show nothing, and a null argument is ignored.
		/// </summary>
		void DevManager_DeviceLogining(object sender, NetEventArgs e)
		{
			if (e != null)
			{
				string message = "";
				switch (e.Result)
				{
					case StrCode.success:
						break;
					case StrCode.deviceAccessDenied:
						message = g_rs_man.GetString("MainForm_LoginFailed", g_cul);
						break;
					case StrCode.deviceHasBeenOccupied:
						message = g_rs_man.GetString("MainForm_LoginOtherUserOnLine", g_cul);
						break;
					case StrCode.txtNull:
						message = g_rs_man.GetString("MainForm_LoginFailed", g_cul);
						break;
					case StrCode.deviceConnectFailed:
						// Without an IP the timeout text leaves the address out.
						if (e.Ip == null)
							message = g_rs_man.GetString("MainForm_Login", g_cul) + g_rs_man.GetString("MainForm_TimeOut", g_cul);
						else
							message = g_rs_man.GetString("MainForm_Login", g_cul) + e.Ip + g_rs_man.GetString("MainForm_TimeOut", g_cul);
						break;
					case StrCode.fileLenTooLong:
						break;
					case StrCode.failed:
						break;
				}
				if (!string.IsNullOrEmpty(message))
					Forms.MessageBoxEx2.Show(message);
			}
		}

		/// <summary>
		/// Handles logoff: only unknownError, otherUserLogined and deviceHasBeenOccupied produce a
		/// message, and only those also call LoginOff; a normal logout or keep-alive timeout is
		/// silent.
		/// </summary>
		void DevManager_DeviceLogoff(object sender, NetEventArgs e)
		{
			string message = "";
			switch (e.Result)
			{
				case StrCode.logoutSuccess:
				case StrCode.overTimeKeepAlive:
					break;
				case StrCode.unknownError:
					message = g_rs_man.GetString("MainForm_LogOutFailed", g_cul);
					break;
				case StrCode.otherUserLogined:
					message = g_rs_man.GetString("MainForm_SomeOneOccupyYourUser", g_cul);
					break;
				case StrCode.deviceHasBeenOccupied:
					message = g_rs_man.GetString("MainForm_HighUserOnLine", g_cul);
					break;
			}

			// 处理非正常退出
			if (!string.IsNullOrEmpty(message))
			{
				Forms.MessageBoxEx2.Show(message);
				DevManager.LoginOff();
			}

			// 若已经在关闭中，则不需要作下面的操作了
			if (!this.Disposing)
			{
				foreach (var button in _btnGpioStatus)
				{
					button.UnEnabledColor = Color.Gray;
					button.Invalidate();
				}
				toolStrip_Panel.Enabled = false;
				toolStrip_DevSet.Enabled = false;
				toolStrip_Upgrade.Enabled = false;
				SetUiStatusByDevConnect(false);//断线更新状态
				// Reloads the default topology so the views no longer show the disconnected
				// device's layout.
				DevManager.CurrentVertex.LoadDefaultTopo();
			}
			this.Text = (SysConfig.IsHideSoftwareName ? "" : BasicConfig.ModuleInfo.VersionName) + " " + (SysConfig.IsHideSoftwareVer ? "" : SysConfig.DevMainVersion);
			toolStrip_Upgrade.Enabled = false;
			SceneBtn.Enabled = false;
			Button_SaveSence.Enabled = false;
			// Called with null arguments only to rerun the resize layout.
			MainForm_Resize(null, null);
		}

		/// <summary>
		/// 是否显示 qic按钮
		/// </summary>
		private void IsShowQicBtn()
		{
			if (_mBtnQuickInput != null)
				if (_mBtnQuickInput.Count > 2)
					_mBtnQuickInput[2].Visible = !SysConfig.IsNotShowQicBtn;
			foreach (var item in _mBtnQuickInput)
			{
				item.Visible = !SysConfig.IsNotShowQicBtn;
			}
			foreach (var item in _mBtnQuickOutput)
			{
				item.Visible = !SysConfig.IsNotShowQicBtn;
			}
		}

		/// <summary>
		/// 设备连接或者未连接状态UI处理
		/// </summary>
		/// <param name="isConnectDev"></param>
		private void SetUiStatusByDevConnect(bool isConnectDev)
		{
			this.ToolStripMenuItem_New.Enabled = !isConnectDev;
			this.toolStrip_Register.Enabled = isConnectDev;

			//状态栏更新
			labelUserStatus.Text = (isConnectDev) ? g_rs_man.GetString("MainForm_StatusLogin", g_cul) + DevManager.CurrentUser.Name : g_rs_man.GetString("MainForm_StatusUnLogin", g_cul);
			labelDevStatus.Text = (isConnectDev) ? g_rs_man.GetString("MainForm_StatusLink", g_cul) + DevManager.CurrentDevice.Ip : g_rs_man.GetString("MainForm_StatusUnlink", g_cul);

			progressBarInfo.MyText = (isConnectDev) ? DevManager.CurrentDevice.Ip.ToString() : g_rs_man.GetString("MainForm_StatusUnlink", g_cul);

			if (!isConnectDev)
			{
				toolStripStatusLabel_Progress.Text = "";
				progressBarInfo.Value = 0;
				progressBarInfoOem.Value = 0;
				toolStripLicenceStatus.Text = "";
				label_DSPStatus.BackColor = Color.Transparent;
				progressBarInfoOem.Visible = false;
				toolStripLicenceStatus.Visible = false;
			}
		}

		/// <summary>
		/// Fills both bars to 100 and hides the OEM bar and progress label; progressBarInfo itself
		/// stays visible.
		/// </summary>
		private void CloseProgressStatus()
		{
			progressBarInfo.Value = 100;
			progressBarInfoOem.Value = 100;

			progressBarInfoOem.Visible = false;
			toolStripStatusLabel_Progress.Visible = false;
		}

		private void DevManager_UpdateImaged(object sender, NetEventArgs e)
		{
			//升级完成关闭升级进度
			CloseProgressStatus();
		}

		/// <summary>
		/// Only transferring messages update progress. The percentage uses integer division, so
		/// message 3 of 8 gives 300 / 8 = 37.
		/// </summary>
		private void DevManager_UpdateImageing(object sender, NetEventArgs e)
		{
			if (e.Result == StrCode.transferring)
			{
				TagNetMsg nMsg = (TagNetMsg)e.Obj;
				int i = nMsg.MsgNum * 100 / nMsg.MsgTotalnum;
				ShowProgressStatus(g_rs_man.GetString("MainForm_DspUpgrade", g_cul), i);
			}
		}

		/// <summary>
		/// Once the topology is downloaded, closes the progress display and then requests licence
		/// information.
		/// </summary>
		void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
		{
			//获取到拓扑后改成PC失联超时为4秒
			SubDevice.MAX_KEEP_ALIVE_TIME = 4;

			//下载Topo完成关闭升级进度
			CloseProgressStatus();
			DevManager.GetLicenceInfo();
		}

		/// <summary>
		/// Same percentage formula as the upgrade progress; 5 of 20 messages shows 25.
		/// </summary>
		void PresetManager_TopoDownLoading(object sender, NetEventArgs e)
		{
			TagNetMsg nMsg = (TagNetMsg)e.Obj;
			int i = nMsg.MsgNum * 100 / nMsg.MsgTotalnum;
			ShowProgressStatus(g_rs_man.GetString("MainForm_DownLoadTopo", g_cul), i);
		}

		void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
		{
			//上传Topo完成关闭进度
			CloseProgressStatus();
		}

		void PresetManager_TopoUpLoading(object sender, NetEventArgs e)
		{
			TagNetMsg nMsg = (TagNetMsg)e.Obj;
			int i = nMsg.MsgNum * 100 / nMsg.MsgTotalnum;
			ShowProgressStatus(g_rs_man.GetString("MainForm_UploadTopo", g_cul), i);
		}


		/// <summary>
		/// Shows both the label and the OEM bar and sets the same value on both bars; the label
		/// reads the caption followed directly by the value and a percent sign, for example caption
		/// plus "45%".
		/// </summary>
		private void ShowProgressStatus(string progressStr, int progressValue)
		{
			toolStripStatusLabel_Progress.Visible = true;
			progressBarInfoOem.Visible = true;
			progressBarInfo.Value = progressValue;
			progressBarInfoOem.Value = progressValue;
			toolStripStatusLabel_Progress.Text = progressStr + progressValue + "%";
		}

		/// <summary>
		/// Rebinds DCA views 0 to 7 to fresh view data; the loop is fixed at 8, so DcaViewList
		/// needs at least eight entries.
		/// </summary>
		private void UpdateDcaViewData()
		{
			for (int i = 0; i < 8; i++)
			{
				Service.ViewCollection.DcaViewList[i].ViewData = Service.ViewDataService.GetViewData(typeof(DcaViewData), i);
			}

		}

		/// <summary>
		/// 更新窗口菜单的信息
		/// </summary>
		public void OpenWindowMenuUpdate(object sender, EventArgs e)
		{
			ToolStripMenuItem tsMenuItem = toolStrip_OpenAll;
			tsMenuItem.Checked = !_panelDetail.IsClosedAll();
			tsMenuItem.Text = tsMenuItem.Checked ? g_rs_man.GetString("MainForm_OpenAllHidded", g_cul) : g_rs_man.GetString("MainForm_OpenAllChecked", g_cul);

			tsMenuItem = toolStrip_OpenOutput;
			tsMenuItem.Checked = !_panelDetail.IsClosedOutput();
			tsMenuItem.Text = tsMenuItem.Checked ? g_rs_man.GetString("MainForm_OpenOutputHidden", g_cul) : g_rs_man.GetString("MainForm_OpenOutputChecked", g_cul);

			tsMenuItem = toolStrip_OpenInput;
			tsMenuItem.Checked = !_panelDetail.IsClosedInput();
			tsMenuItem.Text = tsMenuItem.Checked ? g_rs_man.GetString("MainForm_OpenInputHidden", g_cul) : g_rs_man.GetString("MainForm_OpenInputChecked", g_cul);

			tsMenuItem = toolStrip_OpenSearchList;
			if (SysConfig.IsOem)
			{
			}
			else
			{
				tsMenuItem.Checked = _devListView.ShowList;
			}
			tsMenuItem.Text = tsMenuItem.Checked ? g_rs_man.GetString("MainForm_OpenSearchListHidden", g_cul) : g_rs_man.GetString("MainForm_OpenSearchListChecked", g_cul);

		}

		#endregion



		#region Menu and Toolbar event

		/// <summary>
		/// Shows the OEM or the standard About dialog, modal to this form.
		/// </summary>
		void AboutSubMenuItem_Click(object sender, EventArgs e)
		{
			if (SysConfig.IsOem)
			{
				ThemeForm.FormAboutOem about = new ThemeForm.FormAboutOem();
				about.ShowDialog(this);
			}
			else
			{
				ThemeForm.FormAbout about = new ThemeForm.FormAbout();
				about.ShowDialog(this);
			}
		}

		private void CCGenMenuItem_Click(object sender, EventArgs e)
		{
			ThemeForm.CcDForm ccGenForm = new ThemeForm.CcDForm();

			ccGenForm.StartPosition = FormStartPosition.CenterParent;
			ccGenForm.ShowDialog(this);

		}

		/// <summary>
		/// The clicked item's Tag holds the culture name. Choosing the current language does
		/// nothing. Otherwise the choice is saved, the UI culture is switched, and then the main
		/// form, every view, the config and the matching device list are relabelled.
		/// </summary>
		void ChangeLanguageMenuItem_Click(object sender, EventArgs e)
		{
			string lagname = (sender as ToolStripMenuItem).Tag.ToString();
			if (SysConfig.Language != lagname)
			{
				SysConfig.Language = lagname;
				DeviceConfig.SaveSysConfig();
				Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(SysConfig.Language);
				ChangeLanguage();
				foreach (var baseView in Service.ViewCollection.Views)
				{
					baseView.ChangeLanguage();
				}
				SysConfig.ChangeLanuage();
				if (SysConfig.IsOem)
					_devListViewOem.ChangeLanuage();
				else
					_devListView.ChangeLanuage();
			}
		}

		private void DevSetMenuItem_Click(object sender, EventArgs e)
		{
			SettingForm.DevsetForm devSetForm = new SettingForm.DevsetForm();
			devSetForm.StartPosition = FormStartPosition.CenterParent;
			devSetForm.ShowDialog(this);

		}

		void ExitSubMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// An empty help path does nothing. When starting the document directly throws
		/// Win32Exception, the path is passed, quoted, to xdg-open.
		/// </summary>
		void HelpSubMenuItem_Click(object sender, EventArgs e)
		{
			string helpFile = DeviceConfig.HelpFilePath;

			if (helpFile != string.Empty)
				try
				{
					System.Diagnostics.Process.Start(helpFile);
				}
				catch (System.ComponentModel.Win32Exception)
				{
					// Mono doesn't hand a document to the desktop's opener (it tries to run it: access denied): xdg-open is asked itself.
					System.Diagnostics.Process.Start("xdg-open", "\"" + helpFile + "\"");
				}
		}

		/// <summary>
		/// Delegates to the device list's add-device handler, which receives this menu's sender and
		/// arguments.
		/// </summary>
		private void LinkSubMenuItem_Click(object sender, EventArgs e)
		{
			_devListView.BtAddDev_Click(sender, e);
		}

		void NewSubMenuItem_Click(object sender, EventArgs e)
		{
			var res = Forms.MessageBoxEx2.Show(g_rs_man.GetString("MainForm_NewTopAsk", g_cul), "", MessageBoxButtons.YesNoCancel);
			// Yes saves first, and a cancelled save dialog loads nothing.
			// No loads the default topo without saving. Cancel does nothing.
			if (res != DialogResult.Cancel)
			{
				if (res == DialogResult.Yes)
				{
					SaveFileDialog dlg = new SaveFileDialog();
					// The save dialog offers only .dat scene files, under a localized label.
					dlg.Filter = String.Concat(g_rs_man.GetString("MainForm_SceneFile", g_cul), "(*.dat)|*.dat");
					if (dlg.ShowDialog(this) != DialogResult.OK)
						return;
					DevManager.CurrentVertex.Save(dlg.FileName);
				}
				DevManager.CurrentVertex.LoadDefaultTopo();
			}
		}

		/// <summary>
		/// The check mark is flipped first, and the new state decides whether all forms open or
		/// close; the input and output variants below work the same way.
		/// </summary>
		void OpenAllForm(object sender, EventArgs e)
		{
			ToolStripMenuItem tsMenuItem = (sender as ToolStripMenuItem);
			tsMenuItem.Checked = !tsMenuItem.Checked;
			if (tsMenuItem.Checked)
				_panelDetail.OpenAllForm();
			else
				_panelDetail.CloseAllForm();
		}

		void OpenAllInputForm(object sender, EventArgs e)
		{
			ToolStripMenuItem tsMenuItem = (sender as ToolStripMenuItem);
			tsMenuItem.Checked = !tsMenuItem.Checked;
			if (tsMenuItem.Checked)
				_panelDetail.OpenInputForm();
			else
				_panelDetail.CloseInputForm();
		}

		void OpenAllOutputForm(object sender, EventArgs e)
		{
			ToolStripMenuItem tsMenuItem = (sender as ToolStripMenuItem);
			tsMenuItem.Checked = !tsMenuItem.Checked;
			if (tsMenuItem.Checked)
				_panelDetail.OpenOutputForm();
			else
				_panelDetail.CloseOutputForm();
		}

		/// <summary>
		/// In OEM mode only the check mark flips; otherwise the device list visibility toggles too.
		/// </summary>
		private void OpenSearchList(object sender, EventArgs e)
		{
			ToolStripMenuItem tsMenuItem = (sender as ToolStripMenuItem);
			if (SysConfig.IsOem)
			{
			}
			else
			{
				_devListView.ShowList = !_devListView.ShowList;
			}
			tsMenuItem.Checked = !tsMenuItem.Checked;
		}
		#endregion
	}
}

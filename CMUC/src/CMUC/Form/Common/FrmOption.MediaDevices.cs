/*
 * Drives the media-device pages of the options form: it fills speaker and microphone combos from
 * mixer devices, previews a chosen camera, opens the camera driver's property pages, and loads
 * notification checkboxes from the user INI. Trackbars are tied to mixer volume controls through
 * their Tag property, so the combo handler stores the control and the trackbar handler writes back
 * to it. Tab switches drive most of the flow. Leaving a page stops the camera. Entering the video
 * page lists cameras, and the camera combo's selection handler builds the DirectShow filter and
 * OpenCV capture. Entering the Outlook page starts a background load. Camera state (m_Capture,
 * image, TheDevice) is shared between selection, the timer tick and CameraStop.
 */
using CMUC.Class.Common;
using CMUC.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using log4net;
using CMUC.Services;
using CMUC.Properties;
using DevExpress.XtraGrid.Columns;
using CMUC.DefineClass.INI;
using CMUC.Services.Impl;
using DevExpress.XtraEditors.Controls;
using NAudio.Mixer;
using CMUC.Controls;
using System.Diagnostics.Eventing.Reader;
using System.ComponentModel;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data;
using DevExpress.XtraEditors;
using CMUC.Form.Common;
using DirectShowLib;
using CMUC.Class.Common;
using System.Web.UI;
using CMUC.Form.Main;
using CMUC.Form.Login;
using dorroTra;
using System.Linq.Expressions;

namespace CMUC.Form.Common
{
	public partial class FrmOption : global::DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Unsubscribes from optionService so it no longer calls into a closed form, releases the
		/// camera, then clears the owner's reference to this form: frmMain when set, otherwise
		/// frmLogin.
		/// </summary>
		private void FrmOption_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			optionService.OptionChanged -= new EventHandler<OptionChangedEventArgs>(optionService_OptionChanged);
			CameraStop();
			if (frmMain != null)
				frmMain.frmOption = null;
			else
				frmLogin.frmOption = null;
		}

		/// <summary>
		/// Finds the mixer whose trimmed name equals the selected combo item and stores its
		/// unsigned control in the matching trackbar's Tag, which
		/// TrackBarControlVolumeControl_EditValueChanged later writes to. If no name matches, that
		/// trackbar is disabled. Exceptions are logged and not rethrown.
		/// </summary>
		private void LoadVolume(MixerType mixerType)
		{
			try
			{
				// With no mixer devices at all, both speaker and microphone controls are disabled
				// and nothing is looked up.
				if (DeviceUtil.GetMixerDevicesCount() == 0)
				{
					trackBar.Enabled = false;
					cbSpeaker.Enabled = false;
					trackBarMicrophone.Enabled = false;
					cbMicrophone.Enabled = false;
					return;
				}

				Mixer MyMixer = null;
				UnsignedMixerControl unCtrl = null;

				switch (mixerType)
				{
					case MixerType.Playback:

						// If the combo has no selection, SelectedItem is null and the resulting
						// exception ends up in the catch below.
						MyMixer = DeviceUtil.GetMixers(mixerType)
											.FirstOrDefault(M => M.Name.Trim() == cbSpeaker.SelectedItem.ToString().Trim());

						if (MyMixer != null)
						{
							unCtrl = MyMixer.GetUnsignedMixerControl();

							trackBar.Tag = unCtrl;
							trackBar.Value = (int)unCtrl.Value;
						}
						else
						{
							trackBar.Enabled = false;
						}


						break;

					case MixerType.Recording:

						MyMixer = DeviceUtil.GetMixers(mixerType)
											.FirstOrDefault(M => M.Name.Trim() == cbMicrophone.SelectedItem.ToString().Trim());

						if (MyMixer != null)
						{
							unCtrl = MyMixer.GetUnsignedMixerControl();

							trackBarMicrophone.Tag = unCtrl;
							trackBarMicrophone.Value = (int)unCtrl.Value;
						}
						else
						{
							trackBarMicrophone.Enabled = false;
						}

						break;
				}
			}
			catch (Exception e)
			{
				// 로그 남김

				LOG.Fatal(String.Format("LoadVolume Exception. MixerType=[{0}]", mixerType), e);
			}
		}

		/// <summary>
		/// Fills the speaker and microphone combos with trimmed mixer names and preselects the
		/// first entry of each.
		/// </summary>
		private void InitAudioVolumeControls()
		{
			try
			{
				if (DeviceUtil.GetMixerDevicesCount() == 0)
				{
					// Throwing here routes the zero-device case into the catch, which disables all
					// four volume controls.
					throw new Exception("DeviceUtil.GetMixerDevicesCount() == 0");
				}

				string[] PlaybackMixerItemNames = DeviceUtil.GetMixers(MixerType.Playback).Select(M => M.Name.Trim()).ToArray();

				cbSpeaker.Properties.Items.AddRange(PlaybackMixerItemNames);
				cbSpeaker.SelectedIndex = 0;

				// A trackbar is enabled only when at least one mixer of its kind was listed.
				trackBar.Enabled = PlaybackMixerItemNames.Length > 0;

				string[] RecordingMixerItemNames = DeviceUtil.GetMixers(MixerType.Recording).Select(M => M.Name.Trim()).ToArray();

				cbMicrophone.Properties.Items.AddRange(RecordingMixerItemNames);
				cbMicrophone.SelectedIndex = 0;

				trackBarMicrophone.Enabled = RecordingMixerItemNames.Length > 0;
			}
			catch (Exception e)
			{
				// 로그 남김
				LOG.Fatal("사운드 장치를 찾을 수 없습니다.", e);

				cbSpeaker.Enabled = false;
				cbMicrophone.Enabled = false;
				trackBar.Enabled = false;
				trackBarMicrophone.Enabled = false;
			}
		}

		/// <summary>
		/// One handler serves both combos, and the sender decides whether the playback or the
		/// recording mixer is reloaded.
		/// </summary>
		private void ComboBoxVolumeControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// 스피커 

			if (sender == cbSpeaker)
				LoadVolume(MixerType.Playback);

			// 마이크 

			else if (sender == cbMicrophone)
				LoadVolume(MixerType.Recording);
		}

		/// <summary>
		/// Shared by both trackbars: the trackbar's position is written to the mixer control stored
		/// in its Tag, so a position of 30000 sets the control to 30000u. While Tag holds no
		/// control, the move has no effect.
		/// </summary>
		private void TrackBarControlVolumeControl_EditValueChanged(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.TrackBarControl TrackBar = (DevExpress.XtraEditors.TrackBarControl)sender;

			var UnCtrl = TrackBar.Tag as UnsignedMixerControl;

			if (UnCtrl != null)
			{
				UnCtrl.Value = (uint)TrackBar.Value;
			}
		}

		/// <summary>
		/// Lists playback mixers for the ring-tone device and preselects the first, or disables the
		/// combo when no mixer exists.
		/// </summary>
		private void InitAudioForRingToneControls()
		{
			if (DeviceUtil.GetMixerDevicesCount() == 0)
			{
				ComboBoxDeviceForRingTone.Enabled = false;
			}
			else
			{
				ComboBoxDeviceForRingTone.Properties.Items.AddRange(DeviceUtil.GetMixers(MixerType.Playback).Select(M => M.Name.Trim()).ToArray());
				ComboBoxDeviceForRingTone.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Same pattern for calls: playback mixers feed the speaker combo and recording mixers feed
		/// the microphone combo.
		/// </summary>
		private void InitAudioForCallControls()
		{
			if (DeviceUtil.GetMixerDevicesCount() == 0)
			{
				ComboBoxSpeakerDeviceForCall.Enabled = false;
				ComboBoxMicrophoneDeviceForCall.Enabled = false;
			}
			else
			{
				//통화관련 스피커(재생장치)
				ComboBoxSpeakerDeviceForCall.Properties.Items.AddRange(DeviceUtil.GetMixers(MixerType.Playback).Select(M => M.Name.Trim()).ToArray());
				ComboBoxSpeakerDeviceForCall.SelectedIndex = 0;

				//통화관련 마이크(녹음장치)
				ComboBoxMicrophoneDeviceForCall.Properties.Items.AddRange(DeviceUtil.GetMixers(MixerType.Recording).Select(M => M.Name.Trim()).ToArray());
				ComboBoxMicrophoneDeviceForCall.SelectedIndex = 0;
			}
		}

		private void TabPageControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
		{
			// Runs before every page switch, so the preview never keeps running on a hidden page.
			// It is reopened only on the video page.
			CameraStop();
		}

		private void TabPageControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// If any password field has text when another page is chosen, a warning is shown and
			// the password page is forced back. Because the selection is then the password page,
			// none of the branches below run.
			if (e.Page.TabControl.SelectedTabPage != TabPagePassword)
			{
				//입력내용이 있으면 경고창
				if (TextEditCurrentPassword.Text.Length > 0 ||
					TextEditNewPassword.Text.Length > 0 ||
					TextEditNewPasswordAgain.Text.Length > 0)
				{
					System.Windows.Forms.MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_go_to_tab_after_change_pass"),
						MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Asterisk
						);

					e.Page.TabControl.SelectedTabPage = TabPagePassword;
				}
			}

			if (e.Page.TabControl.SelectedTabPage == TabPageVideo)
			{

				labelCameraWait.Visible = true;
				PictureBoxIplCam.Visible = false;

				labelCameraWait.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_opening_cam_plz_wait");

				// Repaints right away so the wait label shows before device enumeration blocks the
				// UI thread.
				e.Page.TabControl.Refresh();

				// CameraPropertyInit returns false when no camera ended up selected.
				if (!CameraPropertyInit())
				{
					labelCameraWait.Visible = false;
					PictureBoxIplCam.Visible = false;

					System.Windows.Forms.MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_cam_not_connected"),
						MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Asterisk
						);
				}
			}
			else if (e.Page.TabControl.SelectedTabPage == TapPageExcelControl)
			{
				TapPageExcelControlEnter();
			}
			else if (e.Page.TabControl.SelectedTabPage == TabPageOutlookControl)
			{
				chkDeleteContactsBeforeSync.Checked = false;
				gridControlOutlookContacts.Visible = true;
				// Paired with UploadingAddr(true) in the completion handler's finally block.
				UploadingAddr(false);
				LoadOutlook();
			}
		}

		private void LoadOutlook()
		{
			// A new worker is created on each visit to the Outlook page and is disposed in its
			// completion handler.
			LoadOutlookThreadAsync = new BackgroundWorker();
			LoadOutlookThreadAsync.WorkerReportsProgress = true;
			LoadOutlookThreadAsync.WorkerSupportsCancellation = true;
			LoadOutlookThreadAsync.DoWork += new DoWorkEventHandler(LoadOutlookThreadAsync_DoWork);
			LoadOutlookThreadAsync.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LoadOutlookThreadAsync_RunWorkerCompleted);

			LoadOutlookThreadAsync.RunWorkerAsync();
		}

		/*스레드 실행*/
		private void LoadOutlookThreadAsync_DoWork(object sender, DoWorkEventArgs e)
		{
			// Runs on a worker thread. Its result is read back from outlookImportData when the
			// worker completes.
			TabPageOutlookControlEnter();
		}

		/*스레드 종료*/
		private void LoadOutlookThreadAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				//완료메시지
				if (outlookImportData != null)
				{
					// The completion event is raised on the thread that started the worker (the UI
					// thread here), so the grid can be bound directly.
					gridControlOutlookContacts.DataSource = outlookImportData;
				}
				else { LOG.Debug("-------------------------outlookImportData = null --------------------------------------"); }
				LoadOutlookThreadAsync.Dispose();

			}
			catch (Exception ex)
			{
				ExceptionLog.Dump(ex, "LoadOutlookThreadAsync_RunWorkerCompleted");
			}
			finally
			{
				// Runs whether or not binding succeeded, undoing the UploadingAddr(false) made
				// before the load started.
				UploadingAddr(true);
			}
		}

		/// <summary>
		/// Lists DirectShow video input devices by name and selects the camera index saved under
		/// USER_INFO/SELECT_CAMERA. The index defaults to "0", and "0" is always used when there is
		/// no frmMain. A saved index at or beyond the device count falls back to 0. For example, a
		/// saved 2 with one camera gives 2 &gt;= 1, so index 0 is selected.
		/// </summary>
		private bool CameraPropertyInit()
		{
			ComboBoxCam.Properties.Items.Clear();

			DsDevice[] Devices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);

			foreach (var Device in Devices)
			{
				ComboBoxCam.Properties.Items.Add(Device.Name);
			}



			//ini 파일에서 사용자 카메라 정보 읽기
			string INI_NUM = frmMain != null ? iniControl.get_userOptionString("USER_INFO", "SELECT_CAMERA", "0", frmMain.userOptionINI_path) : "0";

			//스트링 형을 int형으로 바꾸기
			int iSelect_cam_Value = int.Parse(INI_NUM);

			// Resetting to -1 first makes even an unchanged index count as a change, so the
			// selection handler reopens the camera that CameraStop closed. That handler returns
			// early for -1.
			ComboBoxCam.SelectedIndex = -1;


			if (iSelect_cam_Value >= DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice).Count())
			{
				ComboBoxCam.SelectedIndex = 0;
			}
			else
			{
				ComboBoxCam.SelectedIndex = iSelect_cam_Value;
			}

			// With no cameras, nothing can be selected, so SelectedItem stays null and false is
			// returned.
			if (ComboBoxCam.SelectedItem == null)
			{
				return false;
			}
			else
				return true;
		}

		private void CameraStop()
		{
			// Returns at once when no capture is open, so it can be called on every tab change and
			// on close.
			if (m_Capture == null)
			{
				return;
			}

			try
			{
				PictureBoxIplCam.Visible = false;
				labelCameraWait.Visible = true;

				labelCameraWait.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_closing_cam_plz_wait");

				TabPageControl.Refresh();

				// The timer is stopped before the capture is disposed so that no tick reads from a
				// released capture.
				TimerCamera.Stop();

				m_Capture.Dispose();
				m_Capture = null;

				image.Dispose();
				image = null;
			}
			catch (Exception ex)
			{
				ExceptionLog.Dump(ex, "CameraStop");
			}
		}

		/// <summary>
		/// Reads one frame into the shared Mat on each tick. Empty frames are skipped, leaving the
		/// last picture on screen.
		/// </summary>
		private void TimerCamera_Tick(object sender, EventArgs e)
		{
			try
			{
				m_Capture.Read(image);

				if (!image.Empty())
				{
					PictureBoxIplCam.ImageIpl = image;
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Dump(ex, "TimerCamera_Tick");
			}

		}

		private bool InitCamera()
		{
			try
			{
				// The combo index is passed as the OpenCV device index, so this relies on OpenCV
				// numbering cameras in the same order as the DirectShow list.
				m_Capture = new OpenCvSharp.VideoCapture(ComboBoxCam.SelectedIndex);

				image = new OpenCvSharp.Mat();

				if (m_Capture == null)
				{
					throw new Exception(string.Format("Can not open Camera. Camera Number=[{0}]", ComboBoxCam.SelectedIndex));
				}

				return true;
			}
			catch (Exception ex)
			{
				ExceptionLog.Dump(ex, "InitCamera");

				return false;
			}
		}

		private void btnCameraOption_Click(object sender, EventArgs e)
		{
			// TheDevice is the filter bound in ComboBoxCam_SelectedIndexChanged.
			DisplayPropertyPage(TheDevice);
		}

		/// <summary>
		/// Gathers the property-page CLSIDs of the filter and of its first output pin and shows
		/// them in one frame. A filter without ISpecifyPropertyPages falls back to its VfW config
		/// dialog. Any failing HRESULT is turned into an exception by DsError.
		/// </summary>
		private void DisplayPropertyPage(IBaseFilter dev)
		{
			// Get the ISpecifyPropertyPages for the filter
			ISpecifyPropertyPages pProp = dev as ISpecifyPropertyPages;
			int hr = 0;

			if (pProp == null)
			{
				// If the filter doesn't implement ISpecifyPropertyPages, try displaying IAMVfwCompressDialogs instead!
				IAMVfwCompressDialogs compressDialog = dev as IAMVfwCompressDialogs;

				if (compressDialog != null)
				{
					hr = compressDialog.ShowDialog(VfwCompressDialogs.Config, IntPtr.Zero);
					DsError.ThrowExceptionForHR(hr);
				}
			}
			else
			{
				// Get the name of the filter from the FilterInfo struct
				FilterInfo filterInfo;
				hr = dev.QueryFilterInfo(out filterInfo);
				DsError.ThrowExceptionForHR(hr);

				// Get the propertypages from the property bag
				DsCAUUID caGUID;
				hr = pProp.GetPages(out caGUID);
				DsError.ThrowExceptionForHR(hr);

				// Get the filter's output pin
				IPin filterPin = DsFindPin.ByDirection(dev, PinDirection.Output, 0);

				ISpecifyPropertyPages pProp2 = filterPin as ISpecifyPropertyPages;
				if (pProp2 != null)
				{
					// Get the propertypages from the property bag
					DsCAUUID caGUID2;
					hr = pProp2.GetPages(out caGUID2);
					DsError.ThrowExceptionForHR(hr);

					// Merge the two
					if (caGUID2.cElems > 0)
					{
						int size = Marshal.SizeOf(typeof(Guid));
						// Allocates room for both page lists, copies the filter's GUIDs first and
						// the pin's after them, then frees both original arrays. For example, 2
						// filter pages plus 1 pin page give 3 × 16 = 48 bytes, with the pin's GUID
						// starting at byte 32.
						IntPtr tempArray = Marshal.AllocCoTaskMem((caGUID.cElems + caGUID2.cElems) * size);
						for (int x = 0; x < (caGUID.cElems * size); x++)
							Marshal.WriteByte(tempArray, x, Marshal.ReadByte(caGUID.pElems, x));

						for (int x = 0; x < (caGUID2.cElems * size); x++)
							Marshal.WriteByte(tempArray, x + (caGUID.cElems * size), Marshal.ReadByte(caGUID2.pElems, x));

						Marshal.FreeCoTaskMem(caGUID.pElems);
						Marshal.FreeCoTaskMem(caGUID2.pElems);

						caGUID.pElems = tempArray;
						caGUID.cElems = caGUID.cElems + caGUID2.cElems;
					}
				}

				// Show the page
				object temp = (object)dev;
				// Shows a modal property frame owned by this form for the one filter object, with
				// the filter's name as caption.
				hr = OleCreatePropertyFrame(this.Handle, 0, 0, filterInfo.achName, 1, ref temp,
					caGUID.cElems, caGUID.pElems, 0, 0, IntPtr.Zero);
				DsError.ThrowExceptionForHR(hr);

				// Release COM objects
				Marshal.FreeCoTaskMem(caGUID.pElems);
				// pProp is the same COM object as dev, so it is released only when dev is not
				// TheDevice, which the camera combo handler releases itself.
				if (!ReferenceEquals(dev, TheDevice))
					Marshal.ReleaseComObject(pProp);

				// QueryFilterInfo adds a reference to the graph it returns, so that reference is
				// released here.
				if (filterInfo.pGraph != null)
				{
					Marshal.ReleaseComObject(filterInfo.pGraph);
				}
			}
		}

		/// <summary>
		/// Stops the camera first, then binds the moniker of the first device whose name compares
		/// equal to friendlyname. Returns null when no device matches.
		/// </summary>
		private IBaseFilter CreateFilter(Guid category, string friendlyname)
		{
			object source = null;
			Guid iid = typeof(IBaseFilter).GUID;

			CameraStop();

			foreach (DsDevice device in DsDevice.GetDevicesOfCat(category))
			{

				if (device.Name.CompareTo(friendlyname) == 0)
				{
					device.Mon.BindToObject(null, null, ref iid, out source);
					break;
				}
			}

			return source as IBaseFilter;
		}

		private void ComboBoxCam_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// -1 is set on purpose by CameraPropertyInit before the real index, and it is
				// ignored here.
				if (ComboBoxCam.SelectedIndex < 0)
				{
					return;
				}

				// Releases the previously bound filter before binding a new one, so switching
				// cameras does not leak COM references.
				if (TheDevice != null)
				{
					Marshal.ReleaseComObject(TheDevice);
					TheDevice = null;
				}

				string str = ComboBoxCam.SelectedItem.ToString();

				TheDevice = CreateFilter(FilterCategory.VideoInputDevice, str);

				if (!InitCamera())
				{
					labelCameraWait.Visible = false;
					PictureBoxIplCam.Visible = false;

					System.Windows.Forms.MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_with_cam_connection"),
						MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Asterisk
						);

					return;
				}

				labelCameraWait.Visible = false;
				PictureBoxIplCam.Visible = true;

				// Polling starts only after both the capture and the Mat exist.
				TimerCamera.Start();
			}
			catch (Exception ex)
			{
				ExceptionLog.Dump(ex, "ComboBoxCam_SelectedIndexChanged");
			}
		}

		/// <summary>
		/// Reads twelve NOTI keys from the user INI and checks a box only when its value is exactly
		/// "true", compared case-sensitively. PopUpView, Sms2 and RevPopUpAfterAlarm default to
		/// false and the rest default to true. Without frmMain nothing is loaded.
		/// </summary>
		private void getNoticeSetting()
		{
			if (frmMain == null)
				return;

			string notiKindPopup = iniControl.get_userOptionString("NOTI", "chkNotiKindPopup", "true", frmMain.userOptionINI_path);
			string notiKindSound = iniControl.get_userOptionString("NOTI", "chkNotiKindSound", "true", frmMain.userOptionINI_path);
			string notiPopUpView = iniControl.get_userOptionString("NOTI", "chkNotiPopUpView", "false", frmMain.userOptionINI_path);
			string notiMissCall = iniControl.get_userOptionString("NOTI", "chkNotiMissCall", "true", frmMain.userOptionINI_path);
			string notiChat = iniControl.get_userOptionString("NOTI", "chkNotiChat", "true", frmMain.userOptionINI_path);
			string notiSms = iniControl.get_userOptionString("NOTI", "chkNotiSms", "true", frmMain.userOptionINI_path);
			string notiNotice = iniControl.get_userOptionString("NOTI", "chkNotiNotice", "true", frmMain.userOptionINI_path);
			string notiReservation = iniControl.get_userOptionString("NOTI", "chkNotiReservation", "true", frmMain.userOptionINI_path);
			string notiTask = iniControl.get_userOptionString("NOTI", "chkNotiTask", "true", frmMain.userOptionINI_path);
			string notiScheduler = iniControl.get_userOptionString("NOTI", "chkNotiScheduler", "true", frmMain.userOptionINI_path);
			string notiSms2 = iniControl.get_userOptionString("NOTI", "chkNotiSms2", "false", frmMain.userOptionINI_path);
			string revPopUpAfterAlarm = iniControl.get_userOptionString("NOTI", "chkRevPopUpAfterAlarm", "false", frmMain.userOptionINI_path);



			if (notiKindPopup == "true")
			{
				chkNotiKindPopup.Checked = true;
			}
			else
			{
				chkNotiKindPopup.Checked = false;
			}

			if (notiKindSound == "true")
			{
				chkNotiKindSound.Checked = true;
			}
			else
			{
				chkNotiKindSound.Checked = false;
			}

			if (notiPopUpView == "true")
			{
				chkNotiPopUpView.Checked = true;
			}
			else
			{
				chkNotiPopUpView.Checked = false;
			}

			if (notiMissCall == "true")
			{
				chkNotiMissCall.Checked = true;
			}
			else
			{
				chkNotiMissCall.Checked = false;
			}

			if (notiChat == "true")
			{
				chkNotiChat.Checked = true;
			}
			else
			{
				chkNotiChat.Checked = false;
			}

			if (notiSms == "true")
			{
				chkNotiSms.Checked = true;
			}
			else
			{
				chkNotiSms.Checked = false;
			}

			if (notiNotice == "true")
			{
				chkNotiNotice.Checked = true;
			}
			else
			{
				chkNotiNotice.Checked = false;
			}

			if (notiReservation == "true")
			{
				chkNotiReservation.Checked = true;
			}
			else
			{
				chkNotiReservation.Checked = false;
			}

			if (notiTask == "true")
			{
				chkNotiTask.Checked = true;
			}
			else
			{
				chkNotiTask.Checked = false;
			}

			if (notiScheduler == "true")
			{
				chkNotiScheduler.Checked = true;
			}
			else
			{
				chkNotiScheduler.Checked = false;
			}

			if (notiSms2 == "true")
			{
				chkNotiSms2.Checked = true;
			}
			else
			{
				chkNotiSms2.Checked = false;
			}

			if (revPopUpAfterAlarm == "true")
			{
				chkRevPopUpAfterAlarm.Checked = true;
			}
			else
			{
				chkRevPopUpAfterAlarm.Checked = false;
			}
		}
	}
}

/*
 * Shows one month of appointments from the main form's shared MA_SCHEDULE table in a DevExpress
 * scheduler, with a date navigator and a side list of the selected day's appointments. Load binds
 * the storage to that table, maps its columns, asks the main form for the current month's data
 * and, when the user option is on, starts a Google Calendar sync. The sync checks that port 80
 * answers, authorizes on a background worker, then on the UI thread copies the primary calendar's
 * events into the same table and rebuilds the side list through RefreshScheduler. Month navigation
 * goes through the two date labels: SetChangeMonth rewrites them and the limit interval, and
 * changeDataTime parses them back into a date to request data. Appointment editors are
 * FrmSetAppointment windows kept in a list, so a second open reuses an editor and all of them
 * close with this window.
 */
#region using Directive
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CMUC.Form.Main;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Exchange;
using DevExpress.XtraScheduler.Outlook;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.ComponentModel;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using System.Configuration;
using System.Diagnostics;
using CMUC.Controls;
using CMUC.DefineClass;
using dorroTra;
using CMUC.Class.Lib;
using DevExpress.XtraEditors.Calendar;
using CMUC.Class.Common;
using Event = Google.Apis.Calendar.v3.Data.Event;
using System.Globalization;

using log4net;
using CMUC.Class.DB;
using System.Drawing.Imaging;
#endregion

namespace CMUC.Form.Schedule
{
    /// <summary>
    /// The form implements IDragDropCompleted by passing on the DragDropCompleted event of every
    /// editor it opens, always with itself as the sender. The static fields below belong to the TCP
    /// probe and are shared by every instance of the form.
    /// </summary>
    public class FrmScheduleManager : DevExpress.XtraEditors.XtraForm, IDragDropCompleted
    {
        /// <summary>
        /// Timeout object for sending UDP broadcast
        /// </summary>
        static ManualResetEvent TimeoutObject = new ManualResetEvent(false);

        /// <summary>
        /// Boolean to check if we are connected successfully.
        /// </summary>
        static bool IsConnectionSuccessful = false;

        /// <summary>
        /// Exception object if any thrown while connecting to server.
        /// </summary>
        static Exception socketexception;

        // start FrmSet Child Form
        public event EventHandler DragDropCompleted;
        /// <summary>
        /// Interval of the most recent appointment lookup. FindAppoints and the double-click
        /// handlers each overwrite it before querying, so no value carries over between them.
        /// </summary>
        private TimeInterval m_TimeInterval;
        /// <summary>
        /// Appointments returned by the most recent lookup. Every reader refills it just before
        /// use, so it is only a scratch result and never a cache of the month.
        /// </summary>
        private AppointmentBaseCollection m_Appointments;
        /// <summary>
        /// Owner main form. It supplies the shared dataset holding MA_SCHEDULE, the user option
        /// file path, the schedule-loading flag, the month data request and the nav bar group
        /// helpers used by the side list.
        /// </summary>
        private FrmMain m_frmMain;

        /// <summary>
        /// Formats a DateTime for WPF binding. A missing or empty parameter falls back to "MM/dd",
        /// and a null value returns null.
        /// </summary>
        public class DateTimeToShortDateStringConverter : System.Windows.Data.IValueConverter
        {
            #region IValueConverter Members

            /// <summary>
            /// A non-null value is cast straight to DateTime, so any other type throws
            /// InvalidCastException. With no parameter a value of March 5 becomes "03/05". The
            /// culture argument is not used, so the "/" separator comes from the thread's current
            /// culture.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                if (value == null)
                    return null;

                DateTime dateTime = (DateTime)value;

                string format = parameter != null ? parameter.ToString() : string.Empty;

                if (format == string.Empty)
                    format = "MM/dd";

                return dateTime.ToString(format);
            }

            /// <summary>
            /// Converting back always returns null, whatever value, type or parameter is passed.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return null;
            }

            #endregion
        }

        /// <summary>
        /// Localizer.Active is set through the type in the constructor, so this localizer serves
        /// every DevExpress editor created afterwards in the process, not only those on this form.
        /// </summary>
        public class EditorLocalizer : DevExpress.XtraEditors.Controls.Localizer
        {
            public override string GetLocalizedString(DevExpress.XtraEditors.Controls.StringId id)
            {
                // Only the date editor's "today" text is replaced. Every other string comes from
                // the default localizer.
                if (id == DevExpress.XtraEditors.Controls.StringId.DateEditToday) return "오늘";
                return base.GetLocalizedString(id);
            }
        }

        /// <summary>
        /// Culture name read when the field is initialized, before the constructor body runs. It
        /// sets the thread culture, builds every CultureInfo used for formatting, and decides the
        /// "ko-KR" branches that parse the month labels and edit the day headers.
        /// </summary>
        private string strMultiLanguage = MultiLanguageUtil.GetCultureInfo();

        private ILog LOG = LogManager.GetLogger(typeof(FrmScheduleManager));
        /// <summary>
        /// Null until SynchronizeGoogleCalendar authorizes successfully on the worker thread. It is
        /// never cleared after that, so a later failed authorization leaves the earlier service in
        /// place. The completion handler then still lists calendars but skips the table update,
        /// because the worker result is null.
        /// </summary>
        CalendarService calService = null;

        /// <summary>
        /// Open appointment editors. CreateFrmSetAppointment adds each one and the editor's own
        /// FormClosed handler removes it. The duplicate check, the limit of 50 and the closing loop
        /// all read this list.
        /// </summary>
        private List<FrmSetAppointment> m_FrmSetAppointmentList = new List<FrmSetAppointment>();
        // -- Backgroud working --
        private BackgroundWorker googleBGWorker = null;
        /// <summary>
        /// Backing table for the hidden tree list. TreeListDataSetting gives it its columns once,
        /// during Load.
        /// </summary>
        private DataTable m_TreeDataTable = new DataTable();
        /// <summary>
        /// Google account ID read from the user options in the constructor. An empty value makes
        /// UpdateGoogleCalendar stop before any network access.
        /// </summary>
        private string goolge_userId = ""; /// 환경설정을 위한 변수
        private string goolge_userPassword = ""; /// 환경설정을 위한 변수
        /// <summary>
        /// Set at Load to the current month in "yyyy-MM" form.
        /// </summary>
        public string clickDateTime = "";

        /// <summary>
        /// True until the first sync attempt at Load returns. It gates the notices in
        /// UpdateGoogleCalendar so later month changes fail without a message box. It does not gate
        /// the notice inside SynchronizeGoogleCalendar.
        /// </summary>
        public bool googleFirstCheck = true;
        #region Font And Multi Language Setting
        /// <summary>
        /// Replaces the designer fonts with the family named by the "font_language" resource at a
        /// DPI-scaled size. It must run after InitializeComponent, because every control it touches
        /// is created there. Each assignment builds a new Font object.
        /// </summary>
        private void SetAllFontChange()
        {
            dtNavigator.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            dtNavigator.AppearanceCalendar.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            dtNavigator.AppearanceDisabledCalendarDate.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            dtNavigator.AppearanceWeekNumber.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            dtNavigator.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));

            // The scheduler's appointment and selection text keep the bold style from the
            // designer. Only the family and size change.
            schedulerControlMain.Appearance.AlternateHeaderCaption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            schedulerControlMain.Appearance.AlternateHeaderCaptionLine.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            schedulerControlMain.Appearance.Appointment.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            schedulerControlMain.Appearance.HeaderCaption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            schedulerControlMain.Appearance.HeaderCaptionLine.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            schedulerControlMain.Appearance.NavigationButton.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            schedulerControlMain.Appearance.NavigationButtonDisabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            schedulerControlMain.Appearance.ResourceHeaderCaption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            schedulerControlMain.Appearance.ResourceHeaderCaptionLine.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            schedulerControlMain.Appearance.Selection.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Bold);
            schedulerControlMain.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9)); 
            schedulerControlMain.Views.MonthView.Appearance.TodayCellHeaderCaption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            schedulerControlMain.Views.MonthView.Appearance.TodayCellHeaderCaptionLine.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            schedulerControlMain.Views.MonthView.Appearance.CellHeaderCaption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            schedulerControlMain.Views.MonthView.Appearance.CellHeaderCaptionLine.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            
            // The tree list is hidden in the designer, but its fonts are still set so it matches
            // the rest if it is ever shown.
            treeListAppointas.Appearance.CustomizationFormHint.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            treeListAppointas.Appearance.Empty.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            treeListAppointas.Appearance.FocusedCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            treeListAppointas.Appearance.FocusedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            treeListAppointas.Appearance.Row.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            treeListAppointas.Appearance.SelectedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            treeListAppointas.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));

            // The button and column fonts that set GraphicsUnit.Point also pass character set 0 in
            // place of the designer's value.
            sbtnNewSchedul.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            sbtToday.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            sbtMonth.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));

            gridControlAppointas.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            colStartTime.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            colAppointImg.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            colTitle.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // The two owner columns stay one step smaller, at 8, as in the designer, so the second
            // line of each grid row reads as secondary text.
            colMasterUserId.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8));
            colMasterUserName.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8));
            colDisplayTime.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // -----------------------------------------
            this.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            
        }
        #endregion

        #region Program Setting
        /// <summary>
        /// Applies the language resources and optional customization after InitializeComponent. The
        /// constructor calls it before the main form is stored, so it must not depend on m_frmMain.
        /// </summary>
        private void UpdateUI()
        {
            sbtnNewSchedul.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_add_new_schedule");
                sbtToday.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_today");
                sbtMonth.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_month");
                // Both month labels get a fixed placeholder here. Load overwrites them with the
                // current month before SetChangeMonth parses them.
                labelDatenavigatorDate.Text = "2015년 12월";
                labelSchedulerControlDate.Text = "2015년 12월";
                this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_title");
            

                // The Customize flag in the ini file switches the icon and skin. Any value other
                // than "1" keeps the defaults.
                bool isJalbeTra = DefineClass.INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";
                // Only an exact "1" in the Customize section switches the icon and skin.
                if (isJalbeTra)
                {
                    this.Icon = CMUC.Properties.Resources.BC_Symbol_32x32;
                    this.LookAndFeel.SkinName = "bravolia_tab";
                    // UseDefaultLookAndFeel must be off for the form's own SkinName to win over
                    // the application default skin.
                    this.LookAndFeel.UseDefaultLookAndFeel = false;
                }

                // Fonts are applied last, so they replace the designer fonts whichever skin was
                // chosen above.
                SetAllFontChange();
        }

        /// <summary>
        /// The thread culture is set before InitializeComponent, so controls created there format
        /// dates with the user's language.
        /// </summary>
        public FrmScheduleManager(FrmMain argMainForm)
        {

            Thread.CurrentThread.CurrentCulture = new CultureInfo(strMultiLanguage);
            // The localizer must be active before the controls are built, so the date editor's
            // today caption uses it.
            DevExpress.XtraEditors.Controls.Localizer.Active = new EditorLocalizer();
            // Controls are built only after the culture and localizer are in place.
            InitializeComponent();
            // UpdateUI touches controls, so it must follow InitializeComponent.
            UpdateUI();
            m_frmMain = argMainForm;
            // As an owned form, this window stays in front of the main form and is minimized and
            // closed along with it.
            this.Owner = argMainForm;
            // Custom Mapping Field Add
            schedulerStorageMain.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("UUID", "UUID"));
            // The Google ID is read once at construction. Changes to the options apply only to a
            // new window.
            goolge_userId = DefineClass.INI.iniControl.get_userOptionString(lpAppName: "MAIL_INFO", lpKeyName: "GID", lpDefault: "", insertFilePath: argMainForm.userOptionINI_path).ToString().Trim();
        }

        /// <summary>
        /// The storage is bound to MA_SCHEDULE before the rows are cleared. The clear then passes
        /// through the binding and the scheduler starts empty before the month request.
        /// </summary>
        private void FormScheduleManager_Load(object sender, EventArgs e)
        {
            // The month button stays hidden until the user leaves month view. The
            // ActiveViewChanging handler then shows it.
            sbtMonth.Visible = false;
            clickDateTime = DateTime.Today.ToString("yyyy-MM");

            // This runs once per form. A second call would add columns that already exist and
            // throw DuplicateNameException.
            TreeListDataSetting();
            schedulerStorageMain.Appointments.DataSource = m_frmMain.m_dsMaster.Tables["MA_SCHEDULE"];
            // From here on, every storage change runs RefreshScheduler and rebuilds the side list
            // and the open editors.
            schedulerStorageMain.AppointmentsChanged += SchedulerStorageMain_AppointmentsChanged;
            m_frmMain.m_dsMaster.Tables["MA_SCHEDULE"].Rows.Clear();
            // The field mappings are set after the data source, so the storage reads MA_SCHEDULE
            // through these column names.
            ScheduleStorage_Init();
            // The first load always requests the current month from day 1, at midnight.
            SchedulerSelect(Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-01 00:00")));
            #region Google Calendar 동기화
            // Only an exact "1" for SyncGoogleCalendar in the MAIL_INFO section turns the sync on.
            // The default "0" or any other value skips it.
            string sync = DefineClass.INI.iniControl.get_userOptionString(lpAppName: "MAIL_INFO", lpKeyName: "SyncGoogleCalendar", lpDefault: "0", insertFilePath: m_frmMain.userOptionINI_path).ToString().Trim();
            if (sync.CompareTo("1") == 0)
            {
                LOG.Debug("syncGoogleCalendar Start");
                UpdateGoogleCalendar(DateTime.Now);
                // The flag is cleared as soon as UpdateGoogleCalendar returns. The background
                // authorization may still be running, so its own failure notice is not affected by
                // this flag.
                googleFirstCheck = false;
            }
            else
            {
                LOG.Debug("syncGoogleCalendar Not Start");
            }
            #endregion

            // Moves the scheduler to today, so the selected day used by the side list is today and
            // not the designer's start date.
            schedulerControlMain.GoToToday();

            // The labels must hold the current month before SetChangeMonth runs, because it parses
            // the label text to find the month.
            labelDatenavigatorDate.Text = labelSchedulerControlDate.Text = DateTime.Today.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm"), (new CultureInfo(strMultiLanguage)));
            // An empty kind moves no month. It only applies the limit interval and selection for
            // the month in the label.
            SetChangeMonth("");
            // Builds the side list and refreshes any editors once the first data request and the
            // limit interval are in place.
            RefreshScheduler();
        }

        /// <summary>
        /// Tries a TCP connection with a timeout and returns true only if the connection completes
        /// within timeoutMSec. The wait handle, result flag and exception are static and shared, so
        /// only one probe should run at a time.
        /// </summary>
        public static bool TcpClientConnect(string address, int port, int timeoutMSec)
        {

            // The shared event and exception are reset before each attempt, so an earlier probe's
            // result is not read as this one's.
            TimeoutObject.Reset();
            socketexception = null;

            String server = Convert.ToString(address);
            Int32 port1 = port;
            // A new client is made for every probe. On timeout it is closed, which ends the
            // pending attempt, so its callback runs late and records failure.
            TcpClient client = new TcpClient();

            // The client goes along as the async state, so CallBackMethod can finish the same
            // connection.
            client.BeginConnect(server, port1, new AsyncCallback(CallBackMethod), client); // Async connect

            // The callback always sets TimeoutObject, success or failure. A signal within the
            // timeout therefore means the attempt finished, and IsConnectionSuccessful says how.
            if (TimeoutObject.WaitOne(timeoutMSec, false))
            {
                // A signal within the timeout can still carry a failure, such as a refused
                // connection. Only the flag set by the callback tells success from failure.
                if (IsConnectionSuccessful)
                    return (true);
                else
                    return (false);
            }
            else
            {
                // timeout
                client.Close();
                return (false);
            }
        }

        /// <summary>
        /// Runs on a worker thread, not the caller's, and reports back only through the static
        /// flag, exception and event.
        /// </summary>
        private static void CallBackMethod(IAsyncResult asyncresult)
        {
            try
            {
                // The flag is cleared first, so every path except a completed EndConnect leaves it
                // false.
                IsConnectionSuccessful = false;
                TcpClient tcpclient = asyncresult.AsyncState as TcpClient;

                // If the client's socket has already been cleared, for example after a timeout
                // close, EndConnect is skipped and the flag stays false.
                if (tcpclient.Client != null)
                {
                    tcpclient.EndConnect(asyncresult);
                    IsConnectionSuccessful = true;
                }
            }
            catch (Exception ex)
            {
                IsConnectionSuccessful = false;
                // The exception is kept for inspection only. TcpClientConnect itself returns false
                // and does not rethrow it.
                socketexception = ex;
            }
            finally
            {
                // The event is set in finally, so a failed connect still wakes the waiting caller
                // instead of letting it run to the full timeout.
                TimeoutObject.Set();
            }
        }


        private void FrmSchedule_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the main form's reference lets it create a new schedule window the next
            // time one is requested.
            m_frmMain.frmSchedule = null;
            // Brings the main form forward after this window has gone.
            m_frmMain.BringToFront();
        }

        private void FrmSchedule_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The loop runs backwards because each Close fires the editor's FormClosed handler,
            // which removes it from m_FrmSetAppointmentList while the loop is still running.
            for (int i = m_FrmSetAppointmentList.Count; i > 0; i--)
            {
                m_FrmSetAppointmentList[i - 1].Close();
            }

            // Asks the main form to set the schedulerMenu entry's imgScheduler image to state 0
            // when this window closes.
            m_frmMain.changeMidMenuImg("schedulerMenu", "imgScheduler", 0);
            // Cancelling and nulling the worker matters because the completion handler does
            // nothing when googleBGWorker is null. A sync that finishes after closing therefore no
            // longer writes into the table.
            if (googleBGWorker != null)
            {
                googleBGWorker.CancelAsync();
                googleBGWorker.Dispose();
                googleBGWorker = null;
            }
        }
        #endregion

        /// <summary>
        /// Also called directly by the two new-schedule buttons with a synthetic
        /// AppointmentFormEventArgs, so it must not rely on the sender being anything other than
        /// the scheduler control.
        /// </summary>
        public void schedulerControl_EditAppointmentFormShowing(object sender,AppointmentFormEventArgs e)
        {
            
            // The recurrence editor opens only for a recurring appointment that is not yet in
            // storage.
            bool openRecurrenceForm = e.Appointment.IsRecurring && schedulerStorageMain.Appointments.IsNewAppointment(e.Appointment);
                // A null result means an editor for this appointment is already open, or the limit
                // was reached and a notice was shown.
                FrmSetAppointment frmSetAppointment = CreateFrmSetAppointment((SchedulerControl)sender, e.Appointment, openRecurrenceForm);
            if (frmSetAppointment != null)
            {
                frmSetAppointment.Show();
            }
            
            // Marking the event handled stops the scheduler from showing its built-in appointment
            // form after the custom editor has been created.
            e.Handled = true;

            // A recurrence pattern stays out of the selection, so the scheduler does not keep the
            // series master highlighted once its editor opens.
            if (e.Appointment.Type == AppointmentType.Pattern)
                if (schedulerControlMain.SelectedAppointments.Contains(e.Appointment))
                    schedulerControlMain.SelectedAppointments.Remove(e.Appointment);
            // Repaints the scheduler so any change to the selection above is drawn at once.
            schedulerControlMain.Refresh();
        }

        /// <summary>
        /// Returns a new editor that the caller must Show, or null when nothing should be shown.
        /// Every editor returned is already in m_FrmSetAppointmentList with its close and drag-drop
        /// handlers attached.
        /// </summary>
        private FrmSetAppointment CreateFrmSetAppointment(SchedulerControl schedulerControl, Appointment appointment, bool openRecurrenceForm)
        {

            // Finds an editor already open for this appointment. Normally that means the same
            // object, but an untitled appointment counts as a match when an untitled editor has
            // the same start, end and duration. So repeated clicks on "new" for the same slot
            // reuse one editor instead of stacking blank ones.
            var existingForm = m_FrmSetAppointmentList.FirstOrDefault(FrmSA => (!string.IsNullOrEmpty(appointment.Subject) || !string.IsNullOrEmpty(FrmSA.apt.Subject) || !appointment.Start.Equals(FrmSA.apt.Start) || !appointment.End.Equals(FrmSA.apt.End) || !appointment.Duration.Equals(FrmSA.apt.Duration)) ? FrmSA.apt == appointment : true);

            //처음 새일정 EMPTY  ,  일반 Appointment.
            if (existingForm != null)
            {
                // Setting TopMost on and then off brings the existing editor to the front without
                // leaving it pinned above other windows. Returning null tells callers not to call
                // Show again.
                existingForm.TopMost = true;
                existingForm.TopMost = false;
                return null;
            }
            // The predicate ignores the editor and tests only the incoming appointment. For an
            // untitled appointment this counts every open editor, and opening stops once more than
            // 50 are open. A titled appointment never hits this limit.
            if(m_FrmSetAppointmentList.Count(FrmSA => string.IsNullOrEmpty(appointment.Subject)) > 50)
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_not_open_any_more"),
                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            // The editor receives the scheduler, the appointment, the recurrence flag, the main
            // form and this window. The final argument is passed as false.
            FrmSetAppointment frm = new FrmSetAppointment(schedulerControl, appointment, openRecurrenceForm, m_frmMain, this, false);
            // The editor inherits this form's parent look and feel, so it draws with the same
            // skin.
            frm.LookAndFeel.ParentLookAndFeel = LookAndFeel.ParentLookAndFeel;
            // A drag-drop finished in any editor is raised again as this form's DragDropCompleted.
            frm.DragDropCompleted += (S, E) => RaiseDragDropCompleted();
            // Each editor removes itself from the list when it closes, so the list only ever holds
            // live editors. The closing loop in FormClosing depends on this.
            frm.FormClosed += (s, e) =>
            {

                // Remove is given the closing form itself. If the cast yields null, Remove finds
                // nothing and the list is unchanged.
                FrmSetAppointment dd = s as FrmSetAppointment;
                m_FrmSetAppointmentList.Remove(dd);

                // The check on Created stops a closing editor from activating this window while
                // the window itself is already being torn down.
                if (this != null && Created)
                {
                    // Ownership goes back to the main form and this window is activated only after
                    // the last editor is gone. This puts the schedule window back on top.
                    if (Application.OpenForms.OfType<FrmSetAppointment>().Count() == 0)
                    {
                        this.Owner = m_frmMain; // schedul 최상위로 보이게 하기 위한 벙법 
                        Activate();
                    }
                }
            };
            // The editor is added only after both handlers are attached. The removal on close
            // therefore always has an entry to remove.
            m_FrmSetAppointmentList.Add(frm);


            return frm;
        }

        /// <summary>
        /// Defines the three columns of the tree list's table. The column names must match the tree
        /// list's KeyFieldName and ParentFieldName set in the designer.
        /// </summary>
        private void TreeListDataSetting()
        {
            // Id and ParentId match the tree list's KeyFieldName and ParentFieldName.
            m_TreeDataTable.Columns.Add("Id", typeof(int));
            m_TreeDataTable.Columns.Add("ParentId", typeof(int));
            m_TreeDataTable.Columns.Add("Subject", typeof(string));
        }

        /// <summary>
        /// Each storage change rebuilds the side list and refreshes open editors through
        /// RefreshScheduler.
        /// </summary>
        private void SchedulerStorageMain_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            RefreshScheduler();
        }

        /// <summary>
        /// Errors from refreshing open editors are logged on their own, so a failing editor does
        /// not undo the list rebuild above.
        /// </summary>
        public void RefreshScheduler()
        {
            try
            {
                // The side list is rebuilt first, so the editors are refreshed against the current
                // storage contents.
                FindAppoints();

                try
                {
                    if (m_FrmSetAppointmentList.Count() > 0)
                    {
                        for (int i = 0; i < m_FrmSetAppointmentList.Count(); i++)
                        {
                            // Each open editor is handed the scheduler control again, in list
                            // order.
                            m_FrmSetAppointmentList[i].SetNewAppointment(schedulerControlMain);
                        }

                    }
                }
                catch (Exception ee)
                {
                    LOG.Error("RefreshScheduler::SetNewAppointment Exception", ee);
                }


            }
            catch (Exception e)
            {
                LOG.Error("RefreshScheduler Exception", e);
            }
        }

        /// <summary>
        /// Creates an Outlook import synchronizer on the storage and runs it with a wait cursor.
        /// AfterSynchronization and the cursor restore sit in finally, so they run even when
        /// Synchronize throws.
        /// </summary>
        private void Synchronize()
        {
            AppointmentImportSynchronizer synchronizer = schedulerStorageMain.CreateOutlookImportSynchronizer();
            synchronizer.AppointmentSynchronizing += new AppointmentSynchronizingEventHandler(synchronizer_AppointmentSynchronizing);

            Cursor save = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                synchronizer.Synchronize();
            }
            finally
            {
                AfterSynchronization();
                Cursor.Current = save;
            }
        }

        /// <summary>
        /// Called once for each appointment the synchronizer is about to create, delete or replace.
        /// Nothing here sets Cancel, so every operation goes ahead unchanged.
        /// </summary>
        private void synchronizer_AppointmentSynchronizing(object sender, AppointmentSynchronizingEventArgs e)
        {
            // The cast assumes Outlook event args and throws for any other kind.
            OutlookAppointmentSynchronizingEventArgs args = (OutlookAppointmentSynchronizingEventArgs)e;
            Appointment appointment = e.Appointment;
            bool needCancel = false;
            if (needCancel)
            {
                e.Cancel = true;
            }
            else
                switch (e.Operation)
                {
                    case SynchronizeOperation.Create:
                        break;
                    case SynchronizeOperation.Delete:
                        break;
                    case SynchronizeOperation.Replace:
                        break;
                }
        }

        /// <summary>
        /// DoEvents processes pending window messages, so the UI can repaint before a batch of
        /// objects is handled.
        /// </summary>
        private void BeforeSynchronization(int objectCount)
        {
            Application.DoEvents();
        }

        private void AfterSynchronization()
        {
        }

        
        private void schedulerControl1_Click(object sender, EventArgs e)
        {
            /// 날짜 체크 하기 위해
            //SchedulerViewType.Day 에서만 
            if (schedulerControlMain.ActiveViewType == SchedulerViewType.Day)
            {
                // Only the day view switches AllDay to the real IsAllDay column. The list-style
                // mapping would show every Google row as all-day.
                schedulerStorageMain.Appointments.Mappings.AllDay = "IsAllDay";
            }
            // Any click on the scheduler, in any view, rebuilds the side list for the day now
            // selected.
            FindAppoints();

        }

        /// <summary>
        /// Rebuilds the side list for the selected day. It clears the nav bar and adds one group
        /// holding a grid with that day's appointments in display order. No group is added when the
        /// day is empty.
        /// </summary>
        public void FindAppoints()
        {
                try
                {
                    // BeginUpdate on both controls holds back repaints while the groups are
                    // cleared and rebuilt. Both EndUpdate calls come at the end of the try.
                    navBarControlAppointas.BeginUpdate();
                    gridControlAppointas.BeginUpdate();
                    navBarControlAppointas.Items.Clear();
                    navBarControlAppointas.Groups.Clear();
                    // Clone copies only the schema of MA_SCHEDULE, so the grid gets a table with
                    // the same columns and no rows yet.
                    var m_DataTable = m_frmMain.m_dsMaster.Tables["MA_SCHEDULE"].Clone();


                    // Only the date part of the selection start is used. A multi-day selection
                    // still lists just its first day.
                    var SelService = schedulerControlMain.SelectedInterval.Start.Date;
                    NavBarGroup navBarGroup;
                    // The interval covers exactly the selected calendar day, from midnight to the
                    // next midnight.
                    m_TimeInterval = new TimeInterval(SelService, SelService.AddDays(1));
                    // The storage returns the appointments that fall in the midnight-to-midnight
                    // interval of that one day.
                    m_Appointments = schedulerStorageMain.GetAppointments(m_TimeInterval);
                    // 한번의 폴더에 여러개의 약속을 넣는다. 
                    if (m_Appointments.Count > 0)
                    {
                        // The leading spaces in the format string indent the date caption in the
                        // group header.
                        navBarGroup = m_frmMain.AddGroups(SelService.ToString("   " + MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm_dd"), new CultureInfo(strMultiLanguage)), navBarControlAppointas, gridControlAppointas, false);
                        navBarGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
                        navBarGroup.ControlContainer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
                        navBarGroup.ControlContainer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                        // The fixed size is a starting value. SettingCallHistoryGroupHeight below
                        // sets the group's final height from its content.
                        navBarGroup.ControlContainer.Size = new System.Drawing.Size(357, 191);
                        navBarGroup.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
                        // The cast relies on AddGroups putting the grid as the container's first
                        // control, with an AdvBandedGridView as its main view.
                        var advgridview = (DevExpress.XtraGrid.GridControl)navBarGroup.ControlContainer.Controls[0];
                        var advbandgridview = (DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)advgridview.MainView;
                        // The double-click handler maps a grid row index back to an appointment by
                        // repeating this same sort. The two sorts must stay identical.
                        advbandgridview.DoubleClick += advbandgridview_DoubleClick;
                        /// appointment.allday 는 여전히 false 임 
                        /// row 넣은 후 변경해주기 때문에 Appointment.allday 는 확인 부적합 
                        var sortedAppointments = m_Appointments
                         .Select(app => new { app, isAllDay = app.GetValue(schedulerStorageMain, "IsAllDay").ToString() })
                         .Select(b => new { allDay = b, isAllDayOrder = (b.isAllDay == "True" || b.isAllDay == "") ? 0 : 1 })
                         .Select(b => new { order = b, scheDateTime = DateTime.Parse(b.allDay.app.GetValue(schedulerStorageMain, "StartTime").ToString()).ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm")) })
                         .OrderBy(b => b.order.isAllDayOrder)
                         .ThenBy(b => b.scheDateTime)
                         .ThenBy(b => b.order.allDay.app.LabelId)
                         .Select(b => b.order.allDay.app);
                        
                        foreach (Appointment appointment in sortedAppointments)
                        {
                            // Rows are copied into a clone of MA_SCHEDULE, so the grid is bound to
                            // a snapshot and not to the live table.
                            m_DataTable.ImportRow((appointment.GetRow(schedulerStorageMain) as DataRowView).Row);
                        }
                        // The grid shows the rows in the order they were imported, which is the
                        // sorted order above.
                        advgridview.DataSource = m_DataTable;
                        // The main form's helper sizes the group to fit the rows now in the grid.
                        m_frmMain.SettingCallHistoryGroupHeight(navBarGroup);

                        navBarGroup.Expanded = true;
                    }

                    // On a day with no appointments the nav bar is left empty after EndUpdate,
                    // with no group and no grid.
                    navBarControlAppointas.EndUpdate();
                    gridControlAppointas.EndUpdate();
                }
                catch (Exception e)
                {
                    String errorMsg = e.Message;
                }
            }

        private void advbandgridview_DoubleClick(object sender, EventArgs e)
        {
            try
            {

                // The sender is the grid view that FindAppoints hooked.
                var gridview = sender as AdvBandedGridView;
                var iTimeInterval = new TimeInterval();
                // The range is rebuilt from midnight to midnight of the selected day. This makes
                // the appointment set match what FindAppoints put in the grid.
                iTimeInterval.Start = DateTime.Parse(schedulerControlMain.SelectedInterval.Start.ToString("yyyy-MM-dd 00:00:00"));
                iTimeInterval.End = DateTime.Parse(schedulerControlMain.SelectedInterval.Start.AddDays(1).ToString("yyyy-MM-dd 00:00:00"));

                // m_TimeInterval takes the raw selection, but the query below uses the
                // midnight-bounded interval.
                m_TimeInterval = schedulerControlMain.SelectedInterval;
                m_Appointments = schedulerStorageMain.GetAppointments(iTimeInterval);

                var cntApp = m_Appointments.Count;
                if (cntApp > 0)
                {
                    // The ordering must match FindAppoints exactly, or the selected row index
                    // points at a different appointment.
                    var allDaycore = m_Appointments
                         .Select(app => new { app, isAllDay = app.GetValue(schedulerStorageMain, "IsAllDay").ToString() })
                         .Select(b => new { allDay = b, isAllDayOrder = (b.isAllDay == "True" || b.isAllDay == "") ? 0 : 1 })
                         .Select(b => new { order = b, scheDateTime = DateTime.Parse(b.allDay.app.GetValue(schedulerStorageMain, "StartTime").ToString()).ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm")) })
                         .OrderBy(b => b.order.isAllDayOrder)
                         .ThenBy(b => b.scheDateTime)
                         .ThenBy(b => b.order.allDay.app.LabelId)
                         .Select(b => b.order.allDay.app);
                    // 선택한 인덱스 row 반환 
                    var selRow = gridview.GetSelectedRows()[0];

                    // The first selected row index is used as a position in the sorted sequence.
                    // Untitled appointments do not open an editor.
                    var selApp = allDaycore.ElementAt(selRow);
                    // An appointment with an empty subject is never opened from the list.
                    if (!string.IsNullOrEmpty(selApp.Subject))
                    {
                        // If an editor for this appointment is already open, it is brought forward
                        // and no second one is made.
                        var frmSetAppointment = CreateFrmSetAppointment(schedulerControlMain, selApp, false);
                        if (frmSetAppointment != null)
                        {
                            frmSetAppointment.Show();
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Works like the grid double-click but for the tree list, which the designer hides. It
        /// queries the raw selected interval instead of rebuilding midnight bounds.
        /// </summary>
        private void TreeListAppoints_DoubleClick(object sender, EventArgs e)
        {
            try
            {

                m_TimeInterval = schedulerControlMain.SelectedInterval;
                m_Appointments = schedulerStorageMain.GetAppointments(m_TimeInterval);

                var cntApp = m_Appointments.Count;
                if (cntApp > 0)
                {
                    // The tree list uses the same ordering, so the focused node index maps to the
                    // same appointment.
                    var allDaycore = m_Appointments
                         .Select(app => new { app, isAllDay = app.GetValue(schedulerStorageMain, "IsAllDay").ToString() })
                         .Select(b => new { allDay = b, isAllDayOrder = (b.isAllDay == "True" || b.isAllDay == "") ? 0 : 1 })
                         .Select(b => new { order = b, scheDateTime = DateTime.Parse(b.allDay.app.GetValue(schedulerStorageMain, "StartTime").ToString()).ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm")) })
                         .OrderBy(b => b.order.isAllDayOrder)
                         .ThenBy(b => b.scheDateTime)
                         .ThenBy(b => b.order.allDay.app.LabelId)
                         .Select(b => b.order.allDay.app);
                    // 선택한 인덱스 row 반환 
                    var selRow = treeListAppointas.GetNodeIndex(treeListAppointas.FocusedNode);

                    var selApp = allDaycore.ElementAt(selRow);
                    if (!string.IsNullOrEmpty(selApp.Subject))
                    {
                        var frmSetAppointment = CreateFrmSetAppointment(schedulerControlMain, selApp, false);
                        if (frmSetAppointment != null)
                        {
                            frmSetAppointment.Show();
                        }
                    }

                }
            }
            catch
            {

            }
        }


        #region 월 스케줄 가져오기
        /// <summary>
        /// Requests one month of schedule data from the main form. The start is always forced to
        /// day 1 of scheDate's month. The end is one month on from scheDate minus a day, so it is
        /// the month's last day only when scheDate is the 1st. March 1 gives March 31, 23:59.
        /// </summary>
        public void SchedulerSelect(DateTime scheDate)
        {


            // An empty user ID goes to the request.
            string p_UserID = "";

            string p_sStartDatetime = scheDate.ToString("yyyy-MM-01 00:00");
            // For an input of Feb 15 the local range is Feb 1 00:00 to Mar 14 23:59, because only
            // the start is forced to day 1.
            string p_sEndDatetime = scheDate.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59");
            // The UTC bounds come from scheDate itself without the day-1 forcing, and they are
            // formatted in sortable "s" form.
            string p_StartUTCDateTime = scheDate.ToUniversalTime().ToString("s");
            // ToUniversalTime treats an unspecified-kind date as local time. The "s" format gives
            // the sortable "yyyy-MM-ddTHH:mm:ss" text with no zone suffix.
            string p_EndUTCDateTime = scheDate.AddMonths(1).AddDays(-1).ToUniversalTime().ToString("s");
            // The time zone sent with the request is always Asia/Seoul.
            string p_Timezone = "Asia/Seoul";

            string p_unChk = p_sStartDatetime + (char)1 + p_sEndDatetime + (char)1 + p_Timezone + (char)1;
            //데이터 적용하는 부분.
            m_frmMain.RequestSchedulerSelect(p_UserID, p_sStartDatetime, p_sEndDatetime, p_Timezone, p_StartUTCDateTime, p_EndUTCDateTime);
            string s_Id = m_frmMain.UserInfo.USER_ID;
        #endregion
        }
        /// <summary>
        /// Maps storage fields to MA_SCHEDULE columns. AllDay starts on AllDayForList, which is
        /// true for every Google row. Views that need the real flag switch the mapping to IsAllDay.
        /// </summary>
        public void ScheduleStorage_Init()
        {
            schedulerStorageMain.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("UUID", "UUID"));
            // EventType decides whether a row is a normal appointment, a recurrence pattern or an
            // occurrence. The pattern check in the edit handler depends on it.
            this.schedulerStorageMain.Appointments.Mappings.Type = "EventType";
            this.schedulerStorageMain.Appointments.Mappings.AllDay = "AllDayForList";
            // IsAllDay is also exposed as a custom field. The list sort reads it this way
            // whichever column AllDay is mapped to.
            this.schedulerStorageMain.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("IsAllDay", "IsAllDay"));
            this.schedulerStorageMain.Appointments.Mappings.Description = "Contents";
            this.schedulerStorageMain.Appointments.Mappings.End = "EndTime";            
            this.schedulerStorageMain.Appointments.Mappings.Label = "Label";
            this.schedulerStorageMain.Appointments.Mappings.RecurrenceInfo = "RecurrenceInfo";
            // ResourceID ties each appointment to a resource whose Id maps to MasterUserId.
            this.schedulerStorageMain.Appointments.Mappings.ResourceId = "ResourceID";
            this.schedulerStorageMain.Appointments.Mappings.Start = "StartTime";
            this.schedulerStorageMain.Appointments.Mappings.Subject = "Title";
            this.schedulerStorageMain.Appointments.Mappings.Location = "Location"; 
            this.schedulerStorageMain.Appointments.Mappings.ReminderInfo = "ReminderInfo";
            this.schedulerStorageMain.Resources.Mappings.Caption = "Caption";
            this.schedulerStorageMain.Resources.Mappings.Id = "MasterUserId";
        }

        #region 버튼 이벤트 
        /// <summary>
        /// Switches to day view with the real all-day column mapped.
        /// </summary>
        private void btnViewDay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The real all-day column is mapped before switching to the day view, so the first
            // render already uses it.
            schedulerStorageMain.Appointments.Mappings.AllDay = "IsAllDay";
            schedulerControlMain.ActiveViewType = SchedulerViewType.Day;
        }

        /// <summary>
        /// Switches the scheduler to week view. The AllDay mapping is left as it is.
        /// </summary>
        private void btnViewWeek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            schedulerControlMain.ActiveViewType = SchedulerViewType.Week;
        }

        /// <summary>
        /// Builds a one-hour appointment starting now and sends it through the same handler as the
        /// scheduler's own edit request. The handler decides whether a new editor opens.
        /// </summary>
        private void btnNewSchedul_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Appointment newAppointment = new Appointment();
            newAppointment.Start = DateTime.Now;
            newAppointment.End = DateTime.Now.AddHours(1);
            AppointmentFormEventArgs eArgs = new AppointmentFormEventArgs(newAppointment);
            schedulerControl_EditAppointmentFormShowing(schedulerControlMain, eArgs);
        }
        #endregion

        /// <summary>
        /// Owner-draws the navigator's day numbers: Sundays in red, Saturdays in blue, and a
        /// hand-drawn border for the selected date.
        /// </summary>
        private void dateNavigator_CustomDrawDayNumberCell(object sender, DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgs e)
        {

            // The sender is the calendar's painter, and its Calendar is the navigator being drawn.
            DevExpress.XtraScheduler.DateNavigator dateNavigator = (DateNavigator)((DevExpress.XtraEditors.Drawing.DateEditPainter)sender).Calendar;
            bool isWeekEnd = (e.Date.DayOfWeek == DayOfWeek.Saturday || e.Date.DayOfWeek == DayOfWeek.Sunday);
            // Cells already drawn light gray keep their color, so only the regular day cells get
            // the weekend colors.
            if (e.Style.ForeColor != Color.LightGray)
            {
                // Sunday is red and Saturday blue. Weekdays keep the style's existing color.
                if (e.Date.DayOfWeek == DayOfWeek.Sunday)
                {
                    e.Style.ForeColor = Color.Red;
                }
                else if (e.Date.DayOfWeek == DayOfWeek.Saturday)
                {
                    e.Style.ForeColor = Color.Blue;
                }

            }
            // Selected dates are drawn by hand with a blue border nudged 3 pixels right. Handled
            // stops the default drawing from painting over it.
            if (dtNavigator.Selection.Contains(e.Date))
            {

                Pen borderPen = e.Cache.GetPen(Color.Blue);
                Rectangle r = e.Bounds;
                // The border is shrunk by one pixel on each side and then shifted 3 pixels right.
                // The number is drawn in the full, unshifted cell bounds.
                r.Inflate(-1, -1);
                r.Offset(3, 0);
                e.Cache.DrawRectangle(borderPen, r);
                e.Style.DrawString(e.Cache, e.Date.Day.ToString(), e.Bounds);


                e.Handled = true;
            }

        }

        /// <summary>
        /// ActiveViewType still holds the view being left when this event fires, not the one being
        /// entered.
        /// </summary>
        private void schedulerControl_ActiveViewChanging(object sender, ActiveViewChangingEventArgs e)
        {
            //기본 잡힌 날짜
            if(schedulerControlMain.ActiveViewType ==SchedulerViewType.Month)
            {
                // Leaving month view puts the real IsAllDay mapping in place and shows the month
                // button, which is the way back.
                schedulerStorageMain.Appointments.Mappings.AllDay = "IsAllDay";
                sbtMonth.Visible = true;
            }
            else
            {
                // Leaving any other view hides the month button again.
                sbtMonth.Visible = false;
            }
        }


        private void changeDateTimeCheck(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the month from the label text, which SetChangeMonth has already updated. The
        /// strKind argument is not read.
        /// </summary>
        private void changeDataTime(string strKind)
        {
            string dateTimeString = string.Empty;
            // Korean labels get " 1일" appended and other cultures get "1 " put in front. Either
            // way Convert.ToDateTime can read the text as the first of the month. This relies on
            // the label format from date_yyyy_mm.
            if(strMultiLanguage.Equals("ko-KR"))
            {
                dateTimeString = labelDatenavigatorDate.Text + " 1일";
            }
            else
            {
                dateTimeString = "1 " + labelDatenavigatorDate.Text;
            }
            // Convert.ToDateTime parses with the thread culture set in the constructor. A Korean
            // label such as "yyyy년 MM월" becomes "yyyy년 MM월 1일", which reads as day 1 of that
            // month.
            DateTime selectDate = Convert.ToDateTime(dateTimeString);
            SchedulerSelect(selectDate);
            #region Google Calendar 동기화
            // The option is read again on every month change. Turning the sync on or off in the
            // options takes effect without reopening this window.
            string sync = DefineClass.INI.iniControl.get_userOptionString(lpAppName: "MAIL_INFO", lpKeyName: "SyncGoogleCalendar", lpDefault: "0", insertFilePath: m_frmMain.userOptionINI_path).ToString().Trim();
            // The sync is passed the first of the month. Its Google window then spans the previous
            // month through the following month.
            if (sync.CompareTo("1") == 0) UpdateGoogleCalendar(selectDate);
            #endregion
            // Rebuilds the side list after the request and any sync have been started.
            RefreshScheduler();
        }

        private void scheduler_CustomDrawDayHeader(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            
                // Only headers whose view info is a selectable interval are changed. Everything
                // else keeps the default drawing.
                SelectableIntervalViewInfo vinfo = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo;
                // Check if current view info is DayHeader
                if (vinfo != null)
                {
                    DayHeader dh = (DayHeader)e.ObjectInfo;

                    // You can set different captions which display in the header.
                    if (vinfo.GetType().FullName.Equals("DevExpress.XtraScheduler.Drawing.DayHeader"))
                    {
                        if(strMultiLanguage.Equals("ko-KR"))
                        {
                            // In Korean, "일" is added to the day header once. The check on the
                            // last character stops it being added again on each repaint.
                            if (!dh.Caption.Substring((dh.Caption.Length - 1), 1).Equals("일"))
                                dh.Caption = dh.Caption + "일";
                        }
                    }

                    // Here you can specify the different caption colors.
                    if (vinfo.Interval.Start.DayOfWeek == DayOfWeek.Saturday || vinfo.Interval.Start.DayOfWeek == DayOfWeek.Sunday)
                    {
                        // Saturday headers are blue and Sunday headers red, matching the date
                        // navigator's colors.
                        if (vinfo.Interval.Start.DayOfWeek == DayOfWeek.Saturday)
                        {
                            dh.Appearance.HeaderCaption.ForeColor = Color.Blue;
                        }
                        else
                        {
                            dh.Appearance.HeaderCaption.ForeColor = Color.Red;
                        }

                        // The default drawing runs with the changed color first. The event is then
                        // marked handled so it is not drawn a second time.
                        e.DrawDefault();

                        // we have to "handle" the event to prevent the control from
                        // using the default drawing algorithm after the event ends
                        e.Handled = true;
                    }
                }
            
        }

        private void SchedulerControlMain_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Runs before the scheduler's context menu opens.
        /// </summary>
        private void SchedulerControlMain_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Every context menu item is removed, so no scheduler actions are offered from a
            // right-click.
            e.Menu.Items.Clear();
            
            e.Menu.RemoveMenuItem(SchedulerMenuItemId.ResourcesFilter);
        }

        private void barDockControl_MouseClick(object sender, MouseEventArgs e)
        {
        }


        /// <summary>
        /// Raised with this form as the sender, whichever editor reported the drag-drop.
        /// </summary>
        private void RaiseDragDropCompleted()
        {
            if (DragDropCompleted != null)
                DragDropCompleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// The lower bound is checked against DateTime and the upper bound against SelectionStart.
        /// </summary>
        private void dtNavigator_EditDateModified(object sender, EventArgs e)
        {
            // Keeps the navigator date within the scheduler's limit interval by snapping it to the
            // nearest bound.
            if (dtNavigator.DateTime < dtNavigator.SchedulerControl.LimitInterval.Start)
            {
                dtNavigator.DateTime = dtNavigator.SchedulerControl.LimitInterval.Start;
            }
            else if (dtNavigator.SelectionStart > dtNavigator.SchedulerControl.LimitInterval.End)
            {
                dtNavigator.DateTime = dtNavigator.SchedulerControl.LimitInterval.End;
            }
        }

        /// <summary>
        /// The designer sets AllowAppointmentCreate to Custom, which makes the scheduler ask this
        /// handler before each create.
        /// </summary>
        private void schedulerControlMain_AllowAppointmentCreate(object sender, AppointmentOperationEventArgs e)
        {
            // New appointments are allowed only when the whole selection lies inside the month
            // limit interval.
            e.Allow = (schedulerControlMain.LimitInterval.Contains(schedulerControlMain.ActiveView.SelectedInterval));
        }

        /// <summary>
        /// 구글 캘린더 추가 
        /// </summary>
        /// <param name="aDatetime"></param>
        private void UpdateGoogleCalendar(DateTime aDatetime)
        {
            int timeoutEvent = 5000;
            int port = 80;
            string ip = "www.google.com";

            // With no Google ID in the user options, nothing is synced. The notice is shown only
            // on the first attempt at load.
            if (goolge_userId.Trim() == "")
            {
                // googleFirstCheck is cleared after the first sync at load. Later month changes
                // then fail quietly instead of showing a message box each time.
                if (googleFirstCheck)
                    MessageBox.Show(m_frmMain.m_msg_main_scheduler_0008, //"Google calendar information is incorrect.",
                        MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            try
            {
                // A failed or timed-out probe never starts the worker, so no authorization window
                // opens while offline.
                bool result = TcpClientConnect(ip, port, timeoutEvent);
                if (result)
                {
                    LOG.Debug("UpdateGoogleCalendar Start");
                    // The actual work runs on a background worker, and the month it covers is
                    // passed along as the worker argument.
                    DoGoogleBackGround(aDatetime);
                }
                else
                {
                    if (googleFirstCheck)
                    {
                        // The console lines are debug output only. The user sees just the message
                        // box, and only on the first attempt.
                        Console.WriteLine("\n+++++++++++++++++++++++++++\n");
                        Console.WriteLine("구글 Ping 테스트 실패 \n");
                        Console.WriteLine("+++++++++++++++++++++++++++\n\n");
                        MessageBox.Show(m_frmMain.m_msg_main_scheduler_0007,  // "Failed to synchronize with Google calendar.\nAuthentication information is not readable.",
				            MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ee)
            {
                // Exceptions from the probe or from starting the worker end up here. Like the
                // other failures, they show a notice only on the first attempt.
                Console.WriteLine("\n+++++++++++++++++++++++++++\n");
                Console.WriteLine("구글 Ping 테스트 Exception : " + ee.Message + "\n");
                Console.WriteLine("+++++++++++++++++++++++++++\n\n");

                if (googleFirstCheck)
                {
                    MessageBox.Show(m_frmMain.m_msg_main_scheduler_0008, //"Google calendar information is incorrect.",
                        MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                
            }
        }

        /// <summary>
        /// Authorizes the configured Google account and stores the resulting Calendar service in
        /// calService. It returns false after any failure. The date argument is not read. It runs
        /// on the background worker.
        /// </summary>
        private bool SynchronizeGoogleCalendar(DateTime aDatetime)
        {
            try
            {
                UserCredential credential = null;
                LOG.Debug("SynchronizeGoogleCalendar");
                // Tokens are cached in a FileDataStore folder named after the Google ID. Each
                // configured account keeps its own authorization.
                string path = String.Format("Google.{0}", goolge_userId);
                LOG.Info("Google Calendar ID : " + goolge_userId);
                // client_secret.json is read from the application's startup folder. If it is
                // missing, opening the file throws and the catch below shows the notice.
                using (var stream =
                                           new System.IO.FileStream(Path.Combine(Application.StartupPath, "client_secret.json"), System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // .Result blocks the calling thread until authorization finishes. That is
                    // acceptable only because this runs inside the background worker.
                    credential = GoogleWebAuthorizationBroker.AuthorizeAsync(
                        GoogleClientSecrets.Load(stream).Secrets,
                        new[] { CalendarService.Scope.Calendar },
                        "user", 
                        CancellationToken.None,
                        new FileDataStore(path)
                        ).Result;
                }

                // Create Google Calendar API service.
                calService = new CalendarService(new BaseClientService.Initializer()
                {
                    HttpClientInitializer = credential,
                    ApplicationName = "Calendar API"
                });
            }
            catch (Exception ee)
            {
                // Any failure, including a missing client_secret.json, shows the "information is
                // incorrect" notice and returns false.
                ExceptionLog.Dump(ee, "SynchronizeGoogleCalendar");
                // This notice is not gated by googleFirstCheck. It appears on every failed
                // authorization, and it is shown from the worker thread.
                MessageBox.Show(m_frmMain.m_msg_main_scheduler_0008, //"Google calendar information is incorrect.",
                        MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                return false;
            }

            // True means calService now holds a service built from the new credential.
            return true;
        }


        /// <summary>
        /// Copies events from the primary Google calendar into MA_SCHEDULE. Calendars that are not
        /// primary are skipped.
        /// </summary>
        private void UpdateCalendarDataTable(DateTime aDatetime, CalendarList aList)
        {

            // For a first-of-month input, the window runs from the first day of the previous month
            // to the last day of the following month. Input May 1 gives April 1 to June 30.
            // Neighbouring months are then already loaded when the user steps one month either
            // way.
            DateTime timeMin = aDatetime.AddMonths(-1);
            DateTime timeMax = aDatetime.AddMonths(2).AddDays(-1);
            #region Google용 DataRow Value 설정
            // One row variable is reused. Each event gets a fresh row from NewRow before it is
            // filled.
            DataRow newrow = null;

            foreach (CalendarListEntry eachCalendar in aList.Items)
            {
                // Primary is a nullable bool. A null value counts as not primary.
                if (eachCalendar.Primary == true)
                {
                    // Events come from the primary calendar's own ID, limited to the window
                    // computed above.
                    EventsResource.ListRequest request = calService.Events.List(eachCalendar.Id);
                    request.TimeMin = timeMin;
                    request.TimeMax = timeMax;
                    // SingleEvents expands recurring events into separate instances. Each instance
                    // arrives as its own row with its own Id.
                    request.SingleEvents = true;
                    // Execute returns the events from one response of the list request.
                    Events events = request.Execute();

                    foreach (Event eachEvent in events.Items)
                    {
                        DataRow[] dRow = null;
                        string uuid = eachEvent.Id;
                        // Single quotes in the Google Id are doubled, so the value cannot break
                        // the DataTable.Select filter expression.
                        dRow = m_frmMain.m_dsMaster.Tables["MA_SCHEDULE"].Select(string.Format("UUID = '{0}'", (uuid ?? "").Replace("'", "''")));
                        if (dRow != null && dRow.Length > 0)
                        {
                            // Any row with the same UUID is removed and committed before the fresh
                            // copy is added. Syncing the same window again replaces rows instead
                            // of duplicating them.
                            dRow[0].Delete();
                            // AcceptChanges applies to the whole table. Any other pending row
                            // changes in MA_SCHEDULE are committed at the same moment as this
                            // deletion.
                            m_frmMain.m_dsMaster.Tables["MA_SCHEDULE"].AcceptChanges();
                        }
                        // NewRow takes the table's schema, so every column set below must already
                        // exist in MA_SCHEDULE.
                        newrow = m_frmMain.m_dsMaster.Tables["MA_SCHEDULE"].NewRow();

                        newrow["UUID"] = eachEvent.Id;
                        newrow["Title"] = eachEvent.Summary;
                        newrow["Contents"] = eachEvent.Description;
                        newrow["Location"] = eachEvent.Location;
                        // AllDayForList is always true for Google rows. The real all-day state
                        // goes into IsAllDay, which the sort and the day and month views read.
                        newrow["AllDayForList"] = true;
                        // Every Google row gets label "5". The side list uses LabelId as its last
                        // sort key.
                        newrow["Label"] = "5";
                        // Google gives a Start.DateTime only for timed events. When it is absent
                        // the event is all-day and only Start.Date is set.
                        if (eachEvent.Start.DateTime == null)
                        {
                            newrow["IsAllDay"] = "True";
                            // Google sends an all-day start as date-only text. It is parsed with
                            // the current culture and stored as "yyyy-MM-dd HH:mm:ss" text, so the
                            // time is always 00:00:00.
                            newrow["StartTime"] = Convert.ToDateTime(eachEvent.Start.Date).ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo(strMultiLanguage));
                            // Google's all-day end date is exclusive. One day is subtracted so the
                            // row ends on the last day the event covers: a one-day event starting
                            // on the 10th ends on the 10th, not the 11th.
                            newrow["EndTime"] = Convert.ToDateTime(eachEvent.End.Date).AddDays(-1);
                            // All-day rows show the resource's whole-day text in place of a time.
                            newrow["DisplayTime"] = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_whole_day");
                        }
                        else
                        {
                            newrow["IsAllDay"] = "False";
                            if (eachEvent.Start.DateTime != null)
                            {
                                DateTime aTime = (DateTime)eachEvent.Start.DateTime;
                                // Timed starts are stored in the same text format as all-day
                                // starts, so both parse the same way in the side list sort.
                                newrow["StartTime"] = aTime.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo(strMultiLanguage));
                                // A trailing space is added to the time text shown in the
                                // DisplayTime column.
                                newrow["DisplayTime"] = aTime.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm"), (new CultureInfo(strMultiLanguage))) + " ";
                            }

                            // The end time is stored as the DateTime Google returned, not as
                            // formatted text.
                            newrow["EndTime"] = eachEvent.End.DateTime;
                        }
                        // An opaque event is stored as status "2" and any other transparency as
                        // "1". No transparency also counts as "2". In the designer, the storage's
                        // status list holds a custom entry, then Free, then Busy.
                        if (eachEvent.Transparency != null)
                        {
                            if (eachEvent.Transparency.CompareTo("opaque") == 0)
                            {
                                newrow["Status"] = "2";
                            }
                            else
                            {
                                newrow["Status"] = "1";
                            }
                        }
                        else newrow["Status"] = "2";

                        // A fresh list for each event, so attendees never carry over between rows.
                        List<string> members = new List<string>();

                        // The creator's email stands in for the name when the display name is
                        // empty. It fills both the id and the name columns.
                        if (String.IsNullOrEmpty(eachEvent.Creator.DisplayName))
                        {
                            // With no display name, the creator's email fills both owner columns.
                            newrow["MasterUserId"] = eachEvent.Creator.Email;
                            newrow["MasterUserName"] = eachEvent.Creator.Email;
                        }
                        else
                        {
                            newrow["MasterUserId"] = eachEvent.Creator.DisplayName;
                            newrow["MasterUserName"] = eachEvent.Creator.DisplayName;
                        }
                        
                        LOG.Info(String.Format("========MasterUserId : {0}, Title : {1}, Contents : {2}", newrow["MasterUserId"], eachEvent.Summary, eachEvent.Description));
                        // Each attendee is listed by display name, or by email when the name is
                        // empty. The Members column is set only when the event has attendees.
                        if (eachEvent.Attendees != null)
                        {
                            foreach (EventAttendee attendee in eachEvent.Attendees)
                            {
                                string id = attendee.Email;
                                string name = attendee.DisplayName;

                                if (String.IsNullOrEmpty(name))
                                    members.Add(id);
                                else
                                    members.Add(name);
                            }
                            // The column holds the list object itself, not joined text.
                            newrow["Members"] = members;
                        }

                        // Alarms is always written. It stays empty when the event uses the
                        // calendar's default reminders or has no overrides.
                        List<string> Alarms = new List<string>();
                        // Custom reminders are converted only when the event does not use the
                        // calendar defaults.
                        if (eachEvent.Reminders.UseDefault == false)
                        {
                            if (eachEvent.Reminders.Overrides != null)
                            {
                                foreach (EventReminder eachReminder in eachEvent.Reminders.Overrides)
                                {
                                    int timespan = (int)eachReminder.Minutes;
                                    string returnValue = "";
                                    int iWeek = -1;
                                    int iDays = -1;
                                    int iHours = -1;
                                    int iMin = -1;

                                    // Minutes are shown in the largest unit that divides them
                                    // exactly: 10080 per week, 1440 per day, 60 per hour.
                                    // Examples: 10080 gives "1주", 2880 gives "2일", 120 gives "2시",
                                    // 90 gives "90분". Zero fails every "> 0" test and gives "0분".
                                    iWeek = timespan / 10080;
                                    if ((iMin = timespan % 10080) == 0 && iWeek > 0)
                                        returnValue = eachReminder.Method + (char)1 + iWeek + "주";
                                    else
                                    {
                                        iDays = timespan / 1440;
                                        if ((iMin = timespan % 1440) == 0 && iDays > 0)
                                            returnValue = eachReminder.Method + (char)1 + iDays + "일";
                                        else
                                        {
                                            // For 1500 minutes: 1500 / 10080 is 0 weeks, 1500 /
                                            // 1440 is 1 day with 60 left over, and 1500 / 60 is 25
                                            // hours with 0 left, so the entry ends in "25시".
                                            iHours = timespan / 60;
                                            if ((iMin = timespan % 60) == 0 && iHours > 0)
                                                returnValue = eachReminder.Method + (char)1 + iHours + "시";
                                            else
                                            {
                                                iMin = timespan;
                                                returnValue = eachReminder.Method + (char)1 + iMin + "분";
                                            }
                                        }
                                    }
                                    // Each entry is the reminder method, a char 1 separator, then
                                    // the count with its unit.
                                    Alarms.Add(returnValue);
                                }
                            }
                        }
                        // Like Members, the column holds the list object.
                        newrow["Alarms"] = Alarms;

                        // Google rows carry the Google calendar icon, so the list can tell them
                        // apart from local entries.
                        newrow.SetImage("AppointImg", CMUC.Properties.Resources.calendar_icon_google);

                        // Adding to the bound table makes the new event visible to the scheduler
                        // storage and the side list.
                        m_frmMain.m_dsMaster.Tables["MA_SCHEDULE"].Rows.Add(newrow);
                    }
                }
            #endregion
            }
        }

        private void DoGoogleBackGround(DateTime aDatetime)
        {
            // Only one sync runs at a time. A call made while a worker exists is dropped, so
            // changing months during a sync does not fetch the new month.
            if (googleBGWorker == null)
            {
                googleBGWorker = new BackgroundWorker();
                // Cancellation support must be on. Otherwise the CancelAsync call in FormClosing
                // would throw InvalidOperationException.
                googleBGWorker.WorkerSupportsCancellation = true;
                googleBGWorker.DoWork += new DoWorkEventHandler(googleBGWorker_DoWork);
                googleBGWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(googleBGWorker_RunWorkerCompleted);
                // Started from the UI thread, so the completion handler runs back on that thread.
                // The date travels as the worker argument and returns as its result.
                googleBGWorker.RunWorkerAsync(aDatetime);
            }
        }

        /// <summary>
        /// Runs on the UI thread, which is why the shared MA_SCHEDULE table and the scheduler are
        /// updated here and not in DoWork.
        /// </summary>
        private void googleBGWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // calService stays null when authorization has never succeeded. In that case there
                // is nothing to fetch.
                if (calService == null) return;
                // The calendar list is fetched before the null-worker test. This request runs even
                // when the result is about to be discarded.
                CalendarListResource.ListRequest calendarlist = calService.CalendarList.List();
                CalendarList summaries = calendarlist.Execute();
                object args = e.Result;
                // A null worker means the form closed or cancelled the sync, so the result is
                // thrown away.
                if (googleBGWorker != null)
                {
                    if (args != null)
                    {
                        // The result is the date the worker was given, so the table update covers
                        // the month that was requested.
                        UpdateCalendarDataTable((DateTime)args, summaries);
                        // Rebuilds the side list and open editors after the new Google rows are in
                        // place.
                        this.RefreshScheduler();
                    }

                    // The worker is disposed and cleared, so DoGoogleBackGround can start a new
                    // one next time.
                    googleBGWorker.Dispose();
                    googleBGWorker = null;
                }
            }
            catch (Exception ee)
            {
                LOG.Error("googleBGWorker_RunWorkerCompleted Exception", ee);
            }
            finally
            {
                // Disposing here as well means an exception above still clears the worker, so the
                // next sync can start.
                if (googleBGWorker != null)
                {
                    googleBGWorker.Dispose();
                    googleBGWorker = null;
                }
            }
        }

        /// <summary>
        /// Runs off the UI thread and only authorizes. A successful run returns the requested date
        /// as its result and a failed one returns null. The completion handler reads this result.
        /// </summary>
        private void googleBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                LOG.Debug("googleBGWorker_DoWork");
                object args = e.Argument;
                LOG.Debug("googleBGWorker_DoWork2 : " + args);
                // Authorization may block for a long time, for example while waiting for the user
                // in a browser. That is why it runs here and not on the UI thread.
                bool bResult = SynchronizeGoogleCalendar((DateTime)args);
                LOG.Debug("googleBGWorker_DoWork3 : " + args);
                if (bResult == true)
                {
                    // The date is handed back as the result, which tells the completion handler
                    // that authorization succeeded.
                    e.Result = args;
                }
                else
                {
                    e.Result = null;
                }
                LOG.Debug("googleBGWorker_DoWork4");
            }
            catch (Exception ee)
            {
                // After an exception e.Result is never set and stays null, so the completion
                // handler skips the table update.
                LOG.Error("googleBGWorker_DoWork Exception", ee);
            }
        }

        #region UI Control

        /// <summary>
        /// Same path as btnNewSchedul_ItemClick: a one-hour appointment from now is passed to the
        /// edit handler. Errors are logged and nothing opens.
        /// </summary>
        private void sbtnNewSchedul_Click(object sender, EventArgs e)
        {
            try
            {
                // 스케줄러 약속 추가 버튼 클릭시 
                Appointment newAppointment = new Appointment();
                newAppointment.Start = DateTime.Now;
                newAppointment.End = DateTime.Now.AddHours(1);
                AppointmentFormEventArgs eArgs = new AppointmentFormEventArgs(newAppointment);
                schedulerControl_EditAppointmentFormShowing(schedulerControlMain, eArgs);
            }
            catch (Exception ee)
            {
                LOG.Error("sbtnNewSchedul_Click Exception", ee);
            }
        }

        private void sbtMonth_Click(object sender, EventArgs e)
        {
            // Returning to month view restores the AllDayForList mapping before the switch, then
            // rebuilds the side list for the selected day.
            schedulerStorageMain.Appointments.Mappings.AllDay = "AllDayForList";
            schedulerControlMain.ActiveViewType = SchedulerViewType.Month;
            FindAppoints();
        }


        /// <summary>
        /// The navigator's before button is wired to this same handler in the designer, so both
        /// left arrows move the month back.
        /// </summary>
        private void btnSchedulerControlBefore_Click(object sender, EventArgs e)
        {
            // Navigation is ignored while the main form is still loading schedule data, so
            // requests for different months do not overlap.
            if (m_frmMain.bScheduleLoading) return;
            // SetChangeMonth must run first, because changeDataTime reads the month label it
            // writes.
            SetChangeMonth("-");
            changeDataTime("-");
        }

        /// <summary>
        /// Wired to both right arrows. It moves one month forward, in the same order as the back
        /// button.
        /// </summary>
        private void btnSchedulerControlAfter_Click(object sender, EventArgs e)
        {
            if (m_frmMain.bScheduleLoading) return;
            SetChangeMonth("+");
            changeDataTime("+");
        }

        private void sbtToday_Click(object sender, EventArgs e)
        {
            // The limit interval keeps the scheduler inside the current month. The end is the
            // first of the next month, so it is exclusive.
            schedulerControlMain.LimitInterval.Start = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"));
            schedulerControlMain.LimitInterval.End = DateTime.Parse(DateTime.Now.AddMonths(1).ToString("yyyy-MM-01"));
            schedulerControlMain.GoToToday();
            // Both labels are reset to today's month before the reload, because changeDataTime
            // reads the month from the label.
            labelDatenavigatorDate.Text = labelSchedulerControlDate.Text = DateTime.Today.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm"), (new CultureInfo(strMultiLanguage)));
            // The argument has no effect here. This reloads the month now shown in the label.
            changeDataTime("+");
        }

        /// <summary>
        /// 월 달력 이동 
        /// </summary>
        /// <param name="strKind"></param>
        private void SetChangeMonth(string strKind)
        {
            string dateTimeString = string.Empty;

            // The label is parsed in the same way as in changeDataTime, so both methods depend on
            // the date_yyyy_mm label format.
            if (strMultiLanguage.Equals("ko-KR"))
            {
                dateTimeString = labelSchedulerControlDate.Text + " 1일";
            }
            else
            {
                dateTimeString = "1 " + labelSchedulerControlDate.Text;
            }
            DateTime selectDate = Convert.ToDateTime(dateTimeString);

            // Any kind other than "+" or "-", including the empty string from Load, leaves the
            // month unchanged.
            switch (strKind)
            {
                case "+":
                    selectDate = selectDate.AddMonths(1);
                    break;
                case "-":
                    selectDate = selectDate.AddMonths(-1);
                    break;
            }

            try
            {
                
                var p_Date = selectDate;
                // Every month move forces month view, even when the user was in day or week view.
                schedulerControlMain.ActiveViewType = SchedulerViewType.Month;
                // Limiting the interval to one month stops the scheduler from scrolling past the
                // month shown in the labels.
                schedulerControlMain.LimitInterval.Start = DateTime.Parse(p_Date.ToString("yyyy-MM-01"));
                schedulerControlMain.LimitInterval.End = DateTime.Parse(p_Date.AddMonths(1).ToString("yyyy-MM-01"));
                // The visible start is set to the first of the month, inside the new limit
                // interval.
                schedulerControlMain.Start = new DateTime(p_Date.Year, p_Date.Month, 1);
                var currentInterval = new TimeInterval(selectDate.Date, selectDate.Date.AddDays(1));
                // A zero-length selection on the first day makes the side list show day 1 of the
                // new month.
                schedulerControlMain.ActiveView.SetSelection(new TimeInterval(selectDate.Date, selectDate.Date), Resource.Empty);
                // Both labels are rewritten together, so the navigator label and the scheduler
                // label always show the same month.
                labelDatenavigatorDate.Text = labelSchedulerControlDate.Text = p_Date.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm"), (new CultureInfo(strMultiLanguage)));
                
            }
            catch (Exception ee)
            {
                LOG.Error("SetChangeMonth Exception", ee);
            }

            // FindAppoints runs even if the block above failed, so the side list follows whatever
            // selection the scheduler now has.
            FindAppoints();
        }

        /// <summary>
        /// In day view, scrolling to another day changes the visible interval, and the side list
        /// follows it.
        /// </summary>
        private void schedulerControlMain_VisibleIntervalChanged(object sender, EventArgs e)
        {
            if (schedulerControlMain.ActiveViewType == SchedulerViewType.Day)
            {
                FindAppoints();
            }
        }

        private void navBarControlAppointas_CustomDrawGroupCaption(object sender, CustomDrawNavBarElementEventArgs e)
        {
            var group = e.ObjectInfo as NavGroupInfoArgs;
            // Moves the group's expand button 3 pixels right and 8 pixels down from the caption's
            // top-left corner.
            group.ButtonBounds = new Rectangle(e.RealBounds.X + 3, e.RealBounds.Y + 8, group.ButtonBounds.Width, group.ButtonBounds.Height);
        }

        /// <summary>
        /// The new-schedule button darkens on hover and darkens further on press. MouseLeave
        /// restores the designer color.
        /// </summary>
        private void sbtnNewSchedul_MouseEnter(object sender, EventArgs e)
        {
            sbtnNewSchedul.Appearance.BackColor = Color.FromArgb(12, 97, 224);
            sbtnNewSchedul.Appearance.BorderColor = Color.FromArgb(12, 97, 224);
        }

        private void sbtnNewSchedul_MouseLeave(object sender, EventArgs e)
        {
            sbtnNewSchedul.Appearance.BackColor = Color.FromArgb(25, 124, 239);
            sbtnNewSchedul.Appearance.BorderColor = Color.FromArgb(25, 124, 239);
        }

        private void sbtnNewSchedul_MouseDown(object sender, MouseEventArgs e)
        {
            sbtnNewSchedul.Appearance.BackColor = Color.FromArgb(4, 77, 186);
            sbtnNewSchedul.Appearance.BorderColor = Color.FromArgb(4, 77, 186);
        }

        /// <summary>
        /// The today and month buttons turn light gray on hover and go back to white on press or
        /// leave.
        /// </summary>
        private void sbtToday_MouseEnter(object sender, EventArgs e)
        {
            sbtToday.Appearance.BackColor = Color.FromArgb(237, 234, 234);
        }

        private void sbtToday_MouseDown(object sender, MouseEventArgs e)
        {
            sbtToday.Appearance.BackColor = Color.White;
        }

        private void sbtToday_MouseLeave(object sender, EventArgs e)
        {
            sbtToday.Appearance.BackColor = Color.White;
        }

        private void sbtMonth_MouseEnter(object sender, EventArgs e)
        {
            sbtMonth.Appearance.BackColor = Color.FromArgb(237, 234, 234);
        }

        private void sbtMonth_MouseDown(object sender, MouseEventArgs e)
        {
            sbtMonth.Appearance.BackColor = Color.White;
        }

        private void sbtMonth_MouseLeave(object sender, EventArgs e)
        {
            sbtMonth.Appearance.BackColor = Color.White;
        }

        /// <summary>
        /// Day-of-week captions come from the resource file, so they follow the user's language
        /// instead of the culture's names.
        /// </summary>
        private void schedulerControlMain_CustomDrawDayOfWeekHeader(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            try
            {
                // The cast assumes every object drawn here is a DayOfWeekHeader. Any other object
                // gives null, and the resulting exception is caught and logged.
                var header = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.DayOfWeekHeader;
                switch (header.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        header.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_mon");
                        break;
                    case DayOfWeek.Tuesday:
                        header.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_tue");
                        break;
                    case DayOfWeek.Wednesday:
                        header.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_wed");
                        break;
                    case DayOfWeek.Thursday:
                        header.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_thu");
                        break;
                    case DayOfWeek.Friday:
                        header.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_fir");
                        break;
                    case DayOfWeek.Saturday:
                        header.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_sat");
                        break;
                    case DayOfWeek.Sunday:
                        header.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_sun");
                        break;
                }
            }
            catch (Exception ee)
            {
                LOG.Error("schedulerControlMain_CustomDrawDayOfWeekHeader Exception", ee);
            }
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraScheduler.SchedulerStorage schedulerStorageMain;
        private CMUC.Controls.LimitedDateNavigator dtNavigator;
        private DevExpress.XtraTreeList.TreeList treeListAppointas;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControlMain;
        public LibNCB_Skin.MySimpleButton sbtnNewSchedul;
        private LibNCB_Skin.SkinButton btnSchedulerControlBefore;
        public LibNCB_Skin.MySimpleButton sbtMonth;
        public LibNCB_Skin.MySimpleButton sbtToday;
        private LibNCB_Skin.SkinButton btnSchedulerControlAfter;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSchedulerControlDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private System.Windows.Forms.Label labelDatenavigatorDate;
        private LibNCB_Skin.SkinButton btnDateNavigatorAfter;
        private LibNCB_Skin.SkinButton btnDateNavigatorBefore;
        private CMUC.Form.Main.NavbarControlUCE navBarControlAppointas;
        private DevExpress.XtraGrid.GridControl gridControlAppointas;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBGViPostitMy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAppointImg;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStartTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTitle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMasterUserId;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxTaskSharing1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit iAppointImg;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDisplayTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsAllDay;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLabel;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEmpty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSelectionChecked;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMasterUserName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;

        /// <summary>
        /// Disposes the designer's component container. The child controls are disposed by the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The scheduler allows only custom creation
        /// and no drag, resize, copy, delete or in-place editing. Weeks start on Sunday, the day
        /// and work-week time rulers use Korea Standard Time, and the grid that FindAppoints fills
        /// starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScheduleManager));
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.schedulerStorageMain = new DevExpress.XtraScheduler.SchedulerStorage();
            this.dtNavigator = new CMUC.Controls.LimitedDateNavigator();
            this.schedulerControlMain = new DevExpress.XtraScheduler.SchedulerControl();
            this.treeListAppointas = new DevExpress.XtraTreeList.TreeList();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.sbtnNewSchedul = new LibNCB_Skin.MySimpleButton();
            this.btnSchedulerControlBefore = new LibNCB_Skin.SkinButton();
            this.btnSchedulerControlAfter = new LibNCB_Skin.SkinButton();
            this.sbtToday = new LibNCB_Skin.MySimpleButton();
            this.sbtMonth = new LibNCB_Skin.MySimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelDatenavigatorDate = new System.Windows.Forms.Label();
            this.btnDateNavigatorAfter = new LibNCB_Skin.SkinButton();
            this.btnDateNavigatorBefore = new LibNCB_Skin.SkinButton();
            this.labelSchedulerControlDate = new System.Windows.Forms.Label();
            this.navBarControlAppointas = new CMUC.Form.Main.NavbarControlUCE();
            this.gridControlAppointas = new DevExpress.XtraGrid.GridControl();
            this.advBGViPostitMy = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colStartTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAppointImg = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.iAppointImg = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTitle = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMasterUserId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMasterUserName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDisplayTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEmpty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsAllDay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLabel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSelectionChecked = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemImageComboBoxTaskSharing1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorageMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAppointas)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlAppointas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAppointas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBGViPostitMy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iAppointImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTaskSharing1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // schedulerStorageMain
            // 
            this.schedulerStorageMain.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, ""));
            this.schedulerStorageMain.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Free, "한가함", "&Free"));
            this.schedulerStorageMain.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Busy, System.Drawing.Color.FromArgb(74, 135, 226), "바쁨", "&Busy"));
            // 
            // dtNavigator
            // 
            this.dtNavigator.AppearanceCalendar.BackColor = System.Drawing.Color.White;
            this.dtNavigator.AppearanceCalendar.BorderColor = System.Drawing.Color.Gray;
            this.dtNavigator.AppearanceCalendar.Font = new System.Drawing.Font("돋움", 9F);
            this.dtNavigator.AppearanceCalendar.Options.UseBackColor = true;
            this.dtNavigator.AppearanceCalendar.Options.UseBorderColor = true;
            this.dtNavigator.AppearanceCalendar.Options.UseFont = true;
            this.dtNavigator.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.dtNavigator.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.dtNavigator.AppearanceHeader.Options.UseBorderColor = true;
            this.dtNavigator.AppearanceHeader.Options.UseFont = true;
            this.dtNavigator.AppearanceWeekNumber.Font = new System.Drawing.Font("돋움", 9F);
            this.dtNavigator.AppearanceWeekNumber.ForeColor = System.Drawing.Color.Gray;
            this.dtNavigator.AppearanceWeekNumber.Options.UseFont = true;
            this.dtNavigator.AppearanceWeekNumber.Options.UseForeColor = true;
            this.dtNavigator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dtNavigator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dtNavigator.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dtNavigator.Font = new System.Drawing.Font("돋움", 9F);
            this.dtNavigator.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.Default;
            this.dtNavigator.HotDate = null;
            this.dtNavigator.Location = new System.Drawing.Point(11, 91);
            this.dtNavigator.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.dtNavigator.Multiselect = false;
            this.dtNavigator.Name = "dtNavigator";
            this.dtNavigator.SchedulerControl = this.schedulerControlMain;
            this.dtNavigator.ShowTodayButton = false;
            this.dtNavigator.Size = new System.Drawing.Size(187, 149);
            this.dtNavigator.TabIndex = 1;
            this.dtNavigator.EditDateModified += new System.EventHandler(this.dtNavigator_EditDateModified);
            this.dtNavigator.CustomDrawDayNumberCell += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.dateNavigator_CustomDrawDayNumberCell);
            this.dtNavigator.MouseClick += new System.Windows.Forms.MouseEventHandler(this.changeDateTimeCheck);
            // 
            // schedulerControlMain
            // 
            this.schedulerControlMain.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            this.schedulerControlMain.Appearance.AlternateHeaderCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerControlMain.Appearance.AlternateHeaderCaption.Options.UseFont = true;
            this.schedulerControlMain.Appearance.AlternateHeaderCaptionLine.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerControlMain.Appearance.AlternateHeaderCaptionLine.Options.UseFont = true;
            this.schedulerControlMain.Appearance.Appointment.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.schedulerControlMain.Appearance.Appointment.Options.UseFont = true;
            this.schedulerControlMain.Appearance.HeaderCaption.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.schedulerControlMain.Appearance.HeaderCaption.Options.UseFont = true;
            this.schedulerControlMain.Appearance.HeaderCaptionLine.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerControlMain.Appearance.HeaderCaptionLine.Options.UseFont = true;
            this.schedulerControlMain.Appearance.NavigationButton.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerControlMain.Appearance.NavigationButton.Options.UseFont = true;
            this.schedulerControlMain.Appearance.NavigationButtonDisabled.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerControlMain.Appearance.NavigationButtonDisabled.Options.UseFont = true;
            this.schedulerControlMain.Appearance.ResourceHeaderCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerControlMain.Appearance.ResourceHeaderCaption.Options.UseFont = true;
            this.schedulerControlMain.Appearance.ResourceHeaderCaptionLine.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerControlMain.Appearance.ResourceHeaderCaptionLine.Options.UseFont = true;
            this.schedulerControlMain.Appearance.Selection.BackColor = System.Drawing.Color.Gainsboro;
            this.schedulerControlMain.Appearance.Selection.BorderColor = System.Drawing.Color.Silver;
            this.schedulerControlMain.Appearance.Selection.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.schedulerControlMain.Appearance.Selection.ForeColor = System.Drawing.Color.Transparent;
            this.schedulerControlMain.Appearance.Selection.Options.UseBackColor = true;
            this.schedulerControlMain.Appearance.Selection.Options.UseBorderColor = true;
            this.schedulerControlMain.Appearance.Selection.Options.UseFont = true;
            this.schedulerControlMain.Appearance.Selection.Options.UseForeColor = true;
            this.schedulerControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.schedulerControlMain.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerControlMain.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.schedulerControlMain.LimitInterval.Duration = System.TimeSpan.Parse("11323.00:00:00");
            this.schedulerControlMain.LimitInterval.Start = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.schedulerControlMain.Location = new System.Drawing.Point(224, 61);
            this.schedulerControlMain.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.schedulerControlMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.schedulerControlMain.Name = "schedulerControlMain";
            this.schedulerControlMain.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControlMain.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.schedulerControlMain.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControlMain.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControlMain.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControlMain.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.schedulerControlMain.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControlMain.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControlMain.OptionsView.FirstDayOfWeek = DevExpress.XtraScheduler.FirstDayOfWeek.Sunday;
            this.schedulerControlMain.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.schedulerControlMain.ResourceNavigator.ShowToolTips = false;
            this.schedulerControlMain.Size = new System.Drawing.Size(550, 400);
            this.schedulerControlMain.Start = new System.DateTime(2000, 1, 2, 0, 0, 0, 0);
            this.schedulerControlMain.Storage = this.schedulerStorageMain;
            this.schedulerControlMain.TabIndex = 2;
            this.schedulerControlMain.Text = "schedulerControl1";
            this.schedulerControlMain.Views.DayView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControlMain.Views.DayView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            timeRuler1.TimeZoneId = "Korea Standard Time";
            timeRuler1.UseClientTimeZone = false;
            this.schedulerControlMain.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControlMain.Views.FullWeekView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControlMain.Views.FullWeekView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControlMain.Views.GanttView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControlMain.Views.GanttView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControlMain.Views.MonthView.Appearance.HeaderCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerControlMain.Views.MonthView.Appearance.HeaderCaption.Options.UseFont = true;
            this.schedulerControlMain.Views.MonthView.Appearance.HeaderCaptionLine.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerControlMain.Views.MonthView.Appearance.HeaderCaptionLine.Options.UseFont = true;
            this.schedulerControlMain.Views.MonthView.Appearance.TodayCellHeaderCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerControlMain.Views.MonthView.Appearance.TodayCellHeaderCaption.Options.UseFont = true;
            this.schedulerControlMain.Views.MonthView.Appearance.TodayCellHeaderCaptionLine.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerControlMain.Views.MonthView.Appearance.TodayCellHeaderCaptionLine.Options.UseFont = true;
            this.schedulerControlMain.Views.MonthView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControlMain.Views.MonthView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControlMain.Views.MonthView.DateTimeScrollbarVisible = false;
            this.schedulerControlMain.Views.MonthView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.schedulerControlMain.Views.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControlMain.Views.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControlMain.Views.WeekView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControlMain.Views.WeekView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControlMain.Views.WorkWeekView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControlMain.Views.WorkWeekView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControlMain.Views.WorkWeekView.ShowFullWeek = true;
            timeRuler2.TimeZoneId = "Korea Standard Time";
            timeRuler2.UseClientTimeZone = false;
            this.schedulerControlMain.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControlMain.VisibleIntervalChanged += new System.EventHandler(this.schedulerControlMain_VisibleIntervalChanged);
            this.schedulerControlMain.ActiveViewChanging += new DevExpress.XtraScheduler.ActiveViewChangingEventHandler(this.schedulerControl_ActiveViewChanging);
            this.schedulerControlMain.AllowAppointmentCreate += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.schedulerControlMain_AllowAppointmentCreate);
            this.schedulerControlMain.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.SchedulerControlMain_PopupMenuShowing);
            this.schedulerControlMain.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl_EditAppointmentFormShowing);
            this.schedulerControlMain.CustomDrawDayHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.scheduler_CustomDrawDayHeader);
            this.schedulerControlMain.CustomDrawDayOfWeekHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerControlMain_CustomDrawDayOfWeekHeader);
            this.schedulerControlMain.Click += new System.EventHandler(this.schedulerControl1_Click);
            this.schedulerControlMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SchedulerControlMain_MouseDown);
            // 
            // treeListAppointas
            // 
            this.treeListAppointas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.treeListAppointas.Appearance.CustomizationFormHint.BackColor = System.Drawing.Color.White;
            this.treeListAppointas.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("돋움", 9F);
            this.treeListAppointas.Appearance.CustomizationFormHint.Options.UseBackColor = true;
            this.treeListAppointas.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.treeListAppointas.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.treeListAppointas.Appearance.Empty.Font = new System.Drawing.Font("돋움", 9F);
            this.treeListAppointas.Appearance.Empty.Options.UseBackColor = true;
            this.treeListAppointas.Appearance.Empty.Options.UseFont = true;
            this.treeListAppointas.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.treeListAppointas.Appearance.FocusedCell.Font = new System.Drawing.Font("돋움", 9F);
            this.treeListAppointas.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeListAppointas.Appearance.FocusedCell.Options.UseFont = true;
            this.treeListAppointas.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.treeListAppointas.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F);
            this.treeListAppointas.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListAppointas.Appearance.FocusedRow.Options.UseFont = true;
            this.treeListAppointas.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.treeListAppointas.Appearance.Row.Font = new System.Drawing.Font("돋움", 9F);
            this.treeListAppointas.Appearance.Row.Options.UseBackColor = true;
            this.treeListAppointas.Appearance.Row.Options.UseFont = true;
            this.treeListAppointas.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.treeListAppointas.Appearance.SelectedRow.Font = new System.Drawing.Font("돋움", 9F);
            this.treeListAppointas.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeListAppointas.Appearance.SelectedRow.Options.UseFont = true;
            this.treeListAppointas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListAppointas.Font = new System.Drawing.Font("돋움", 9F);
            this.treeListAppointas.KeyFieldName = "Id";
            this.treeListAppointas.Location = new System.Drawing.Point(-5, 358);
            this.treeListAppointas.Name = "treeListAppointas";
            this.treeListAppointas.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListAppointas.OptionsView.ShowColumns = false;
            this.treeListAppointas.OptionsView.ShowHorzLines = false;
            this.treeListAppointas.OptionsView.ShowIndicator = false;
            this.treeListAppointas.OptionsView.ShowVertLines = false;
            this.treeListAppointas.ParentFieldName = "ParentId";
            this.treeListAppointas.Size = new System.Drawing.Size(210, 92);
            this.treeListAppointas.TabIndex = 6;
            this.treeListAppointas.Visible = false;
            this.treeListAppointas.DoubleClick += new System.EventHandler(this.TreeListAppoints_DoubleClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.Id = 12;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // sbtnNewSchedul
            // 
            this.sbtnNewSchedul.AllowFocus = false;
            this.sbtnNewSchedul.Appearance.BackColor = System.Drawing.Color.FromArgb(25, 124, 239);
            this.sbtnNewSchedul.Appearance.BorderColor = System.Drawing.Color.FromArgb(25, 124, 239);
            this.sbtnNewSchedul.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtnNewSchedul.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbtnNewSchedul.Appearance.Options.UseBackColor = true;
            this.sbtnNewSchedul.Appearance.Options.UseBorderColor = true;
            this.sbtnNewSchedul.Appearance.Options.UseFont = true;
            this.sbtnNewSchedul.Appearance.Options.UseForeColor = true;
            this.sbtnNewSchedul.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnNewSchedul.Cursor = System.Windows.Forms.Cursors.Default;
            this.sbtnNewSchedul.Location = new System.Drawing.Point(57, 32);
            this.sbtnNewSchedul.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtnNewSchedul.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtnNewSchedul.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnNewSchedul.Name = "sbtnNewSchedul";
            this.sbtnNewSchedul.Size = new System.Drawing.Size(111, 31);
            this.sbtnNewSchedul.TabIndex = 11;
            this.sbtnNewSchedul.Text = "새일정등록";
            this.sbtnNewSchedul.Click += new System.EventHandler(this.sbtnNewSchedul_Click);
            this.sbtnNewSchedul.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sbtnNewSchedul_MouseDown);
            this.sbtnNewSchedul.MouseEnter += new System.EventHandler(this.sbtnNewSchedul_MouseEnter);
            this.sbtnNewSchedul.MouseLeave += new System.EventHandler(this.sbtnNewSchedul_MouseLeave);
            // 
            // btnSchedulerControlBefore
            // 
            this.btnSchedulerControlBefore.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSchedulerControlBefore.BackColor = System.Drawing.Color.Transparent;
            this.btnSchedulerControlBefore.CheckButton = false;
            this.btnSchedulerControlBefore.Checked = false;
            this.btnSchedulerControlBefore.Location = new System.Drawing.Point(454, 20);
            this.btnSchedulerControlBefore.Name = "btnSchedulerControlBefore";
            this.btnSchedulerControlBefore.RadioButton = false;
            this.btnSchedulerControlBefore.SetBackImage = CMUC.Properties.Resources.dropdown_left;
            this.btnSchedulerControlBefore.SetBackImageArrange = true;
            this.btnSchedulerControlBefore.SetBackImageCut = 3;
            this.btnSchedulerControlBefore.Size = new System.Drawing.Size(12, 13);
            this.btnSchedulerControlBefore.TabIndex = 102;
            this.btnSchedulerControlBefore.Text = "123123123";
            this.btnSchedulerControlBefore.UseVisualStyleBackColor = false;
            this.btnSchedulerControlBefore.Click += new System.EventHandler(this.btnSchedulerControlBefore_Click);
            // 
            // btnSchedulerControlAfter
            // 
            this.btnSchedulerControlAfter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSchedulerControlAfter.BackColor = System.Drawing.Color.Transparent;
            this.btnSchedulerControlAfter.CheckButton = false;
            this.btnSchedulerControlAfter.Checked = false;
            this.btnSchedulerControlAfter.Location = new System.Drawing.Point(547, 20);
            this.btnSchedulerControlAfter.Name = "btnSchedulerControlAfter";
            this.btnSchedulerControlAfter.RadioButton = false;
            this.btnSchedulerControlAfter.SetBackImage = CMUC.Properties.Resources.dropdown_right;
            this.btnSchedulerControlAfter.SetBackImageArrange = true;
            this.btnSchedulerControlAfter.SetBackImageCut = 3;
            this.btnSchedulerControlAfter.Size = new System.Drawing.Size(12, 13);
            this.btnSchedulerControlAfter.TabIndex = 107;
            this.btnSchedulerControlAfter.Text = "123123123";
            this.btnSchedulerControlAfter.UseVisualStyleBackColor = false;
            this.btnSchedulerControlAfter.Click += new System.EventHandler(this.btnSchedulerControlAfter_Click);
            // 
            // sbtToday
            // 
            this.sbtToday.AllowFocus = false;
            this.sbtToday.Appearance.BackColor = System.Drawing.Color.White;
            this.sbtToday.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 195, 195);
            this.sbtToday.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.sbtToday.Appearance.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sbtToday.Appearance.Options.UseBackColor = true;
            this.sbtToday.Appearance.Options.UseBorderColor = true;
            this.sbtToday.Appearance.Options.UseFont = true;
            this.sbtToday.Appearance.Options.UseForeColor = true;
            this.sbtToday.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbtToday.Cursor = System.Windows.Forms.Cursors.Default;
            this.sbtToday.Location = new System.Drawing.Point(224, 35);
            this.sbtToday.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtToday.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtToday.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtToday.Name = "sbtToday";
            this.sbtToday.Size = new System.Drawing.Size(60, 20);
            this.sbtToday.TabIndex = 108;
            this.sbtToday.Text = "오늘";
            this.sbtToday.Click += new System.EventHandler(this.sbtToday_Click);
            this.sbtToday.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sbtToday_MouseDown);
            this.sbtToday.MouseEnter += new System.EventHandler(this.sbtToday_MouseEnter);
            this.sbtToday.MouseLeave += new System.EventHandler(this.sbtToday_MouseLeave);
            // 
            // sbtMonth
            // 
            this.sbtMonth.AllowFocus = false;
            this.sbtMonth.Appearance.BackColor = System.Drawing.Color.White;
            this.sbtMonth.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 195, 195);
            this.sbtMonth.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.sbtMonth.Appearance.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sbtMonth.Appearance.Options.UseBackColor = true;
            this.sbtMonth.Appearance.Options.UseBorderColor = true;
            this.sbtMonth.Appearance.Options.UseFont = true;
            this.sbtMonth.Appearance.Options.UseForeColor = true;
            this.sbtMonth.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbtMonth.Cursor = System.Windows.Forms.Cursors.Default;
            this.sbtMonth.Location = new System.Drawing.Point(714, 35);
            this.sbtMonth.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtMonth.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtMonth.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtMonth.Name = "sbtMonth";
            this.sbtMonth.Size = new System.Drawing.Size(60, 20);
            this.sbtMonth.TabIndex = 109;
            this.sbtMonth.Text = "월";
            this.sbtMonth.Click += new System.EventHandler(this.sbtMonth_Click);
            this.sbtMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sbtMonth_MouseDown);
            this.sbtMonth.MouseEnter += new System.EventHandler(this.sbtMonth_MouseEnter);
            this.sbtMonth.MouseLeave += new System.EventHandler(this.sbtMonth_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelDatenavigatorDate);
            this.panel1.Controls.Add(this.btnDateNavigatorAfter);
            this.panel1.Controls.Add(this.btnDateNavigatorBefore);
            this.panel1.Location = new System.Drawing.Point(-1, 79);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(225, 30);
            this.panel1.TabIndex = 110;
            // 
            // labelDatenavigatorDate
            // 
            this.labelDatenavigatorDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDatenavigatorDate.Location = new System.Drawing.Point(81, 9);
            this.labelDatenavigatorDate.Name = "labelDatenavigatorDate";
            this.labelDatenavigatorDate.Size = new System.Drawing.Size(69, 13);
            this.labelDatenavigatorDate.TabIndex = 114;
            this.labelDatenavigatorDate.Text = "2015년 12월";
            this.labelDatenavigatorDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDateNavigatorAfter
            // 
            this.btnDateNavigatorAfter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDateNavigatorAfter.BackColor = System.Drawing.Color.Transparent;
            this.btnDateNavigatorAfter.CheckButton = false;
            this.btnDateNavigatorAfter.Checked = false;
            this.btnDateNavigatorAfter.Location = new System.Drawing.Point(156, 8);
            this.btnDateNavigatorAfter.Name = "btnDateNavigatorAfter";
            this.btnDateNavigatorAfter.RadioButton = false;
            this.btnDateNavigatorAfter.SetBackImage = CMUC.Properties.Resources.dropdown_right;
            this.btnDateNavigatorAfter.SetBackImageArrange = true;
            this.btnDateNavigatorAfter.SetBackImageCut = 3;
            this.btnDateNavigatorAfter.Size = new System.Drawing.Size(12, 13);
            this.btnDateNavigatorAfter.TabIndex = 113;
            this.btnDateNavigatorAfter.Text = "123123123";
            this.btnDateNavigatorAfter.UseVisualStyleBackColor = false;
            this.btnDateNavigatorAfter.Click += new System.EventHandler(this.btnSchedulerControlAfter_Click);
            // 
            // btnDateNavigatorBefore
            // 
            this.btnDateNavigatorBefore.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDateNavigatorBefore.BackColor = System.Drawing.Color.Transparent;
            this.btnDateNavigatorBefore.CheckButton = false;
            this.btnDateNavigatorBefore.Checked = false;
            this.btnDateNavigatorBefore.Location = new System.Drawing.Point(63, 8);
            this.btnDateNavigatorBefore.Name = "btnDateNavigatorBefore";
            this.btnDateNavigatorBefore.RadioButton = false;
            this.btnDateNavigatorBefore.SetBackImage = CMUC.Properties.Resources.dropdown_left;
            this.btnDateNavigatorBefore.SetBackImageArrange = true;
            this.btnDateNavigatorBefore.SetBackImageCut = 3;
            this.btnDateNavigatorBefore.Size = new System.Drawing.Size(12, 13);
            this.btnDateNavigatorBefore.TabIndex = 112;
            this.btnDateNavigatorBefore.Text = "123123123";
            this.btnDateNavigatorBefore.UseVisualStyleBackColor = false;
            this.btnDateNavigatorBefore.Click += new System.EventHandler(this.btnSchedulerControlBefore_Click);
            // 
            // labelSchedulerControlDate
            // 
            this.labelSchedulerControlDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelSchedulerControlDate.Location = new System.Drawing.Point(472, 21);
            this.labelSchedulerControlDate.Name = "labelSchedulerControlDate";
            this.labelSchedulerControlDate.Size = new System.Drawing.Size(69, 13);
            this.labelSchedulerControlDate.TabIndex = 111;
            this.labelSchedulerControlDate.Text = "2015년 12월";
            this.labelSchedulerControlDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // navBarControlAppointas
            // 
            this.navBarControlAppointas.ActiveGroup = null;
            this.navBarControlAppointas.Appearance.Background.BackColor = System.Drawing.Color.Red;
            this.navBarControlAppointas.Appearance.Background.Options.UseBackColor = true;
            this.navBarControlAppointas.Appearance.GroupHeader.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControlAppointas.Appearance.GroupHeader.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.navBarControlAppointas.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarControlAppointas.Appearance.GroupHeader.Options.UseForeColor = true;
            this.navBarControlAppointas.Appearance.NavigationPaneHeader.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControlAppointas.Appearance.NavigationPaneHeader.Options.UseFont = true;
            this.navBarControlAppointas.BackColor = System.Drawing.Color.Transparent;
            this.navBarControlAppointas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControlAppointas.Location = new System.Drawing.Point(0, 0);
            this.navBarControlAppointas.LookAndFeel.SkinName = "BRAVOLIA_UCE_NavGroupBar_Skin";
            this.navBarControlAppointas.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.navBarControlAppointas.Name = "navBarControlAppointas";
            this.navBarControlAppointas.OptionsNavPane.ExpandedWidth = 200;
            this.navBarControlAppointas.Size = new System.Drawing.Size(200, 219);
            this.navBarControlAppointas.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.navBarControlAppointas.StoreDefaultPaintStyleName = true;
            this.navBarControlAppointas.TabIndex = 112;
            this.navBarControlAppointas.Text = "navBarControl1";
            this.navBarControlAppointas.CustomDrawGroupCaption += new DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventHandler(this.navBarControlAppointas_CustomDrawGroupCaption);
            // 
            // gridControlAppointas
            // 
            this.gridControlAppointas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlAppointas.Font = new System.Drawing.Font("돋움", 9F);
            this.gridControlAppointas.Location = new System.Drawing.Point(-1, 405);
            this.gridControlAppointas.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.gridControlAppointas.MainView = this.advBGViPostitMy;
            this.gridControlAppointas.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.gridControlAppointas.Name = "gridControlAppointas";
            this.gridControlAppointas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxTaskSharing1,
            this.iAppointImg});
            this.gridControlAppointas.Size = new System.Drawing.Size(206, 72);
            this.gridControlAppointas.TabIndex = 113;
            this.gridControlAppointas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBGViPostitMy});
            this.gridControlAppointas.Visible = false;
            // 
            // advBGViPostitMy
            // 
            this.advBGViPostitMy.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 233, 255);
            this.advBGViPostitMy.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advBGViPostitMy.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand3,
            this.gridBand1});
            this.advBGViPostitMy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advBGViPostitMy.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colIsAllDay,
            this.colStartTime,
            this.colLabel,
            this.colAppointImg,
            this.colTitle,
            this.colMasterUserId,
            this.colDisplayTime,
            this.colEmpty,
            this.colSelectionChecked,
            this.colMasterUserName});
            this.advBGViPostitMy.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advBGViPostitMy.GridControl = this.gridControlAppointas;
            this.advBGViPostitMy.Name = "advBGViPostitMy";
            this.advBGViPostitMy.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBGViPostitMy.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBGViPostitMy.OptionsBehavior.Editable = false;
            this.advBGViPostitMy.OptionsBehavior.FocusLeaveOnTab = true;
            this.advBGViPostitMy.OptionsBehavior.ReadOnly = true;
            this.advBGViPostitMy.OptionsCustomization.AllowBandMoving = false;
            this.advBGViPostitMy.OptionsCustomization.AllowBandResizing = false;
            this.advBGViPostitMy.OptionsCustomization.AllowColumnMoving = false;
            this.advBGViPostitMy.OptionsCustomization.AllowColumnResizing = false;
            this.advBGViPostitMy.OptionsCustomization.AllowFilter = false;
            this.advBGViPostitMy.OptionsDetail.AllowZoomDetail = false;
            this.advBGViPostitMy.OptionsFilter.AllowFilterEditor = false;
            this.advBGViPostitMy.OptionsFind.AllowFindPanel = false;
            this.advBGViPostitMy.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBGViPostitMy.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advBGViPostitMy.OptionsSelection.UseIndicatorForSelection = false;
            this.advBGViPostitMy.OptionsView.AllowHtmlDrawHeaders = true;
            this.advBGViPostitMy.OptionsView.ColumnAutoWidth = true;
            this.advBGViPostitMy.OptionsView.ShowBands = false;
            this.advBGViPostitMy.OptionsView.ShowColumnHeaders = false;
            this.advBGViPostitMy.OptionsView.ShowDetailButtons = false;
            this.advBGViPostitMy.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advBGViPostitMy.OptionsView.ShowGroupPanel = false;
            this.advBGViPostitMy.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBGViPostitMy.OptionsView.ShowIndicator = false;
            this.advBGViPostitMy.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBGViPostitMy.RowHeight = 20;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "gridBand6";
            this.gridBand6.Columns.Add(this.colStartTime);
            this.gridBand6.Columns.Add(this.colAppointImg);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.OptionsBand.FixedWidth = true;
            this.gridBand6.VisibleIndex = 0;
            this.gridBand6.Width = 20;
            // 
            // colStartTime
            // 
            this.colStartTime.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colStartTime.AppearanceCell.Options.UseFont = true;
            this.colStartTime.AppearanceCell.Options.UseTextOptions = true;
            this.colStartTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStartTime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colStartTime.Caption = "StartTime";
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.OptionsColumn.FixedWidth = true;
            this.colStartTime.Width = 108;
            // 
            // colAppointImg
            // 
            this.colAppointImg.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colAppointImg.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.colAppointImg.AppearanceCell.Image = CMUC.Properties.Resources.calendar_icon;
            this.colAppointImg.AppearanceCell.Options.UseFont = true;
            this.colAppointImg.AppearanceCell.Options.UseForeColor = true;
            this.colAppointImg.AppearanceCell.Options.UseImage = true;
            this.colAppointImg.AppearanceCell.Options.UseTextOptions = true;
            this.colAppointImg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colAppointImg.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.colAppointImg.AutoFillDown = true;
            this.colAppointImg.Caption = "AppointImg";
            this.colAppointImg.ColumnEdit = this.iAppointImg;
            this.colAppointImg.FieldName = "AppointImg";
            this.colAppointImg.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colAppointImg.Name = "colAppointImg";
            this.colAppointImg.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAppointImg.OptionsColumn.AllowSize = false;
            this.colAppointImg.Visible = true;
            this.colAppointImg.Width = 20;
            // 
            // iAppointImg
            // 
            this.iAppointImg.Name = "iAppointImg";
            this.iAppointImg.Padding = new System.Windows.Forms.Padding(2, 10, 2, 10);
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "gridBand3";
            this.gridBand3.Columns.Add(this.colTitle);
            this.gridBand3.Columns.Add(this.colMasterUserId);
            this.gridBand3.Columns.Add(this.colMasterUserName);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 175;
            // 
            // colTitle
            // 
            this.colTitle.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTitle.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.colTitle.AppearanceCell.Options.UseFont = true;
            this.colTitle.AppearanceCell.Options.UseForeColor = true;
            this.colTitle.AppearanceCell.Options.UseTextOptions = true;
            this.colTitle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTitle.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.colTitle.AutoFillDown = true;
            this.colTitle.Caption = "Title";
            this.colTitle.FieldName = "Title";
            this.colTitle.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.Width = 175;
            // 
            // colMasterUserId
            // 
            this.colMasterUserId.AppearanceCell.Font = new System.Drawing.Font("돋움", 8F);
            this.colMasterUserId.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.colMasterUserId.AppearanceCell.Options.UseFont = true;
            this.colMasterUserId.AppearanceCell.Options.UseForeColor = true;
            this.colMasterUserId.AppearanceCell.Options.UseTextOptions = true;
            this.colMasterUserId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMasterUserId.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMasterUserId.AutoFillDown = true;
            this.colMasterUserId.Caption = "MasterUserId";
            this.colMasterUserId.FieldName = "MasterUserId";
            this.colMasterUserId.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colMasterUserId.Name = "colMasterUserId";
            this.colMasterUserId.RowIndex = 1;
            this.colMasterUserId.Width = 175;
            // 
            // colMasterUserName
            // 
            this.colMasterUserName.AppearanceCell.Font = new System.Drawing.Font("돋움", 8F);
            this.colMasterUserName.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.colMasterUserName.AppearanceCell.Options.UseFont = true;
            this.colMasterUserName.AppearanceCell.Options.UseForeColor = true;
            this.colMasterUserName.AppearanceCell.Options.UseTextOptions = true;
            this.colMasterUserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMasterUserName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colMasterUserName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMasterUserName.Caption = "MasterUserName";
            this.colMasterUserName.FieldName = "MasterUserName";
            this.colMasterUserName.Name = "colMasterUserName";
            this.colMasterUserName.RowIndex = 1;
            this.colMasterUserName.Visible = true;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colDisplayTime);
            this.gridBand1.Columns.Add(this.colEmpty);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.FixedWidth = true;
            this.gridBand1.VisibleIndex = 2;
            // 
            // colDisplayTime
            // 
            this.colDisplayTime.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDisplayTime.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.colDisplayTime.AppearanceCell.Options.UseFont = true;
            this.colDisplayTime.AppearanceCell.Options.UseForeColor = true;
            this.colDisplayTime.AppearanceCell.Options.UseTextOptions = true;
            this.colDisplayTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDisplayTime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.colDisplayTime.Caption = "DisplayTime";
            this.colDisplayTime.FieldName = "DisplayTime";
            this.colDisplayTime.Name = "colDisplayTime";
            this.colDisplayTime.Visible = true;
            this.colDisplayTime.Width = 70;
            // 
            // colEmpty
            // 
            this.colEmpty.Caption = "Empty";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.RowIndex = 1;
            this.colEmpty.Visible = true;
            this.colEmpty.Width = 70;
            // 
            // colIsAllDay
            // 
            this.colIsAllDay.Caption = "lIsAllDay";
            this.colIsAllDay.FieldName = "lIsAllDay";
            this.colIsAllDay.Name = "colIsAllDay";
            this.colIsAllDay.Visible = true;
            // 
            // colLabel
            // 
            this.colLabel.Caption = "Label";
            this.colLabel.FieldName = "Label";
            this.colLabel.Name = "colLabel";
            this.colLabel.Visible = true;
            // 
            // colSelectionChecked
            // 
            this.colSelectionChecked.Caption = "SelectionChecked";
            this.colSelectionChecked.FieldName = "SelectionChecked";
            this.colSelectionChecked.Name = "colSelectionChecked";
            this.colSelectionChecked.Visible = true;
            // 
            // repositoryItemImageComboBoxTaskSharing1
            // 
            this.repositoryItemImageComboBoxTaskSharing1.AutoHeight = false;
            this.repositoryItemImageComboBoxTaskSharing1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxTaskSharing1.Name = "repositoryItemImageComboBoxTaskSharing1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.navBarControlAppointas);
            this.panel2.Location = new System.Drawing.Point(12, 246);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 219);
            this.panel2.TabIndex = 114;
            // 
            // FrmScheduleManager
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.BackColor2 = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(792, 477);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gridControlAppointas);
            this.Controls.Add(this.labelSchedulerControlDate);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.sbtMonth);
            this.Controls.Add(this.sbtToday);
            this.Controls.Add(this.btnSchedulerControlAfter);
            this.Controls.Add(this.btnSchedulerControlBefore);
            this.Controls.Add(this.sbtnNewSchedul);
            this.Controls.Add(this.schedulerControlMain);
            this.Controls.Add(this.treeListAppointas);
            this.Controls.Add(this.dtNavigator);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("돋움", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmScheduleManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "일정";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSchedule_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSchedule_FormClosed);
            this.Load += new System.EventHandler(this.FormScheduleManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorageMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAppointas)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlAppointas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAppointas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBGViPostitMy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iAppointImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTaskSharing1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

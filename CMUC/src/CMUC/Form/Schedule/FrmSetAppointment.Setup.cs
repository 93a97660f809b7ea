/*
 * Builds and fills the appointment editor form. The constructor sets the thread culture, creates
 * the appointment controller and builds the controls, then calls UpdateIU to load localized
 * captions, date masks and eight preset choices into each of the five alarm combo boxes. The Load
 * handler creates the attendee table, binds it to the grid and only then hooks the start-time
 * editors' change events. schedulerAlramList later fills one alarm panel per stored alarm, for up
 * to five alarms. Depending on scheServerUC, each alarm appears as a read-only text item or as a
 * selection among the presets, whose values use the same \x0001 separator the method splits on.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Controls.Extensions;
using CMUC.DefineClass;
using CMUC.DefineClass.INI;
using CMUC.Form.Main;
using CMUC.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using log4net;
using dorroTra;

#endregion

namespace CMUC.Form.Schedule
{
    public partial class FrmSetAppointment : DevExpress.XtraEditors.XtraForm, IDragDropCompleted
    {
        #region MultiLanguage

        /// <summary>
        /// Field initializers run before the constructor body, so this culture name is already set
        /// when the constructor applies it to the thread.
        /// </summary>
        private string strMultiLanguage = MultiLanguageUtil.GetCultureInfo(); //다국어 변수 선언

        #endregion
        
        /// <summary>
        /// Runs once from the constructor, right after InitializeComponent, because every control
        /// it touches is created there.
        /// </summary>
        private void UpdateIU() 
        {
            #region MultiLanguage

            // Each preset value joins a leading code and an amount with the \x0001 separator.
            // Items whose resource keys name the same unit share the leading code, so only the
            // amount tells 5, 15 and 30 apart. The third argument is the image index, and -1 shows
            // no image.
            ImageComboBoxItemCollection itemCollection = cbAlarmTime5.Properties.Items;
            ImageComboBoxItem[] itemArray = new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_5minutes"), "1" + "\x0001" + "5", 0),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_15minutes"), "1" + "\x0001" + "15", 1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_30minutes"), "1" + "\x0001" + "30", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1hour"), "2" + "\x0001" + "1", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_2hour"), "2" + "\x0001" + "2", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1day"), "3" + "\x0001" + "1", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_2day"), "3" + "\x0001" + "2", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1week"), "4" + "\x0001" + "1", -1) 
            };
            // AddRange appends, so on a combo with no earlier items these presets take indices 0
            // to 7.
            itemCollection.AddRange(itemArray);

            // These are the same eight presets as above, built as new item objects so that no
            // combo shares its items with another.
            itemCollection = cbAlarmTime4.Properties.Items;
            itemArray = new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_5minutes"), "1" + "\x0001" + "5", 0),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_15minutes"), "1" + "\x0001" + "15", 1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_30minutes"), "1" + "\x0001" + "30", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1hour"), "2" + "\x0001" + "1", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_2hour"), "2" + "\x0001" + "2", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1day"), "3" + "\x0001" + "1", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_2day"), "3" + "\x0001" + "2", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1week"), "4" + "\x0001" + "1", -1)
            };
            itemCollection.AddRange(itemArray);

            // The same eight presets, as separate objects for the third alarm combo.
            itemCollection = cbAlarmTime3.Properties.Items;
            itemArray = new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_5minutes"), "1" + "\x0001" + "5", 0),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_15minutes"), "1" + "\x0001" + "15", 1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_30minutes"), "1" + "\x0001" + "30", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1hour"), "2" + "\x0001" + "1", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_2hour"), "2" + "\x0001" + "2", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1day"), "3" + "\x0001" + "1", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_2day"), "3" + "\x0001" + "2", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1week"), "4" + "\x0001" + "1", -1)
            };
            itemCollection.AddRange(itemArray);

            // The same eight presets, as separate objects for the second alarm combo.
            itemCollection = cbAlarmTime2.Properties.Items;
            itemArray = new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_5minutes"), "1" + "\x0001" + "5", 0),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_15minutes"), "1" + "\x0001" + "15", 1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_30minutes"), "1" + "\x0001" + "30", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1hour"), "2" + "\x0001" + "1", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_2hour"), "2" + "\x0001" + "2", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1day"), "3" + "\x0001" + "1", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_2day"), "3" + "\x0001" + "2", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1week"), "4" + "\x0001" + "1", -1)
            };
            itemCollection.AddRange(itemArray);

            // The same eight presets, as separate objects for the first alarm combo.
            itemCollection = cbAlarmTime1.Properties.Items;
            itemArray = new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_5minutes"), "1" + "\x0001" + "5", 0),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_15minutes"), "1" + "\x0001" + "15", 1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_30minutes"), "1" + "\x0001" + "30", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1hour"), "2" + "\x0001" + "1", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_2hour"), "2" + "\x0001" + "2", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1day"), "3" + "\x0001" + "1", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_2day"), "3" + "\x0001" + "2", -1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_1week"), "4" + "\x0001" + "1", -1) 
            };
            itemCollection.AddRange(itemArray);


            // Captions for labels, radio buttons and buttons are all looked up by resource key
            // under the current language.
            lblWriter.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_creator");
            label3.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_open_setting");
            lblMyStatus.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_my_status");
            lblMembers.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_attendant");
            lblDescription.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_contents");
            label1.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_place");
            lblEnd.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_end_time");
            lblStart.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_start_time");
            lblSubject.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_title");
            radioOpenFlag3.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_not_open");
            radioOpenFlag1.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_defaults");
            radioOpenFlag2.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_appointment_open");

            // All five per-alarm remove buttons share the same delete caption.
            btnAlarmAdd.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm_add");
            btnAlarmPaenlDtlRm5.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");
            btnAlarmPaenlDtlRm4.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");
            btnAlarmPaenlDtlRm3.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");
            btnAlarmPaenlDtlRm2.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");
            btnAlarmPaenlDtlRm1.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");
            lblAlram.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_alarm");
            btnModify.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_modify");
            btnOK.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_ok");
            btnDelete.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");
            btnCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
            
            // Sets the window title.
            Text = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_create");

            checkEditStatus.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_my_status_free");
            checkEditStatusBusy.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_my_status_busy");
            checkEditPre.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_title");
            checkEditOrg.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_organize");
            bandedGridColumn3.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_personal_photo");
            checkAllDay.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_whole_day");
            // The drag-and-drop hint and the no-alarm notice are set as editor values rather than
            // captions, so they appear as the editors' content.
            memoEditDragDrop.EditValue = MultiLanguageUtil.m_ResourceManager.GetString("msg_drag_member_for_sharing_from_favorite_organization");
            txNoAlarmCount.EditValue = MultiLanguageUtil.m_ResourceManager.GetString("msg_no_alarm_set");

            // The date and time input masks come from resources, so the accepted input pattern
            // follows the selected language.
            dtFrom.Properties.Mask.EditMask = MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm_dd");
            dtTo.Properties.Mask.EditMask = MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm_dd");
            tEFromTime.Properties.Mask.EditMask = MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm");
            tEToTime.Properties.Mask.EditMask = MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm");

            #endregion

            #region IU

            // The customer icon and skin are applied only when the Customize section of the INI
            // file sets IsJalbeTra to "1". Any other value, or a missing key, which falls back to
            // the default "0", keeps the default look.
            bool is_jalbetra = iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1" ? true : false;// 20160517

            // Both the icon and the skin change only in the customized mode read above.
            if (is_jalbetra)
            {
                this.Icon = Resources.BC_Symbol_32x32;
                this.LookAndFeel.SkinName = "bravolia_tab";
                // Without turning off the default look and feel, the form would keep the
                // application-wide skin and ignore the SkinName set just before.
                this.LookAndFeel.UseDefaultLookAndFeel = false;
            }

            // Called last, after every caption and mask in this method has been set.
            SetAllFontChange();

            #endregion
        }

        public dorroTraObject m_dorroTra = null;

        public ValidationCheck validationCheck = new ValidationCheck();

        private bool mySchedule = false;
        /// <summary>
        /// Chooses how schedulerAlramList reads each alarm entry. When false, it shows the entry as
        /// a single read-only text item; when true, it selects one of the preset items instead.
        /// </summary>
        private bool scheServerUC = false;
        private bool newSchedule = false;
        private bool updateSchedule = false;
        private bool openRecurrenceForm = false;
        private string makeScheUser = "";
        private string makeScheUserName = "";
        private string uuidVal = "";
        private DataTable maUsersTable = null;
        private List<string> alarmList = null;
        private DataRow[] datarow_AP = null;
        /// <summary>
        /// Copied from Commons.m_scheduleMemberMaxCount once, when the form is created; later
        /// changes to the shared value do not reach an existing form.
        /// </summary>
        public int m_schedulerMaxCount = Commons.m_scheduleMemberMaxCount;
        /// <summary>
        /// The logger is named after this form type.
        /// </summary>
        private ILog LOG = log4net.LogManager.GetLogger(typeof(FrmSetAppointment));
        private bool m_bTaskForm = false;
        /// <summary>
        /// This is null until an interval is recorded.
        /// </summary>
        private TimeSpan? prevAppointmentInterval = null;
        private GridHitInfo downHitInfo = null;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// argMainForm must not be null: the constructor ends by calling ChangeMainTab on it, which
        /// would throw. The controls exist only after InitializeComponent, so UpdateIU and
        /// UpdateForm must follow it.
        /// </summary>
        public FrmSetAppointment(SchedulerControl control, Appointment apt, bool openRecurrenceForm, FrmMain argMainForm, FrmScheduleManager argSchMForm, bool bTaskForm)
        {
            // Changes the culture of the calling thread, not just of this form. Dates and numbers
            // formatted or parsed on this thread afterwards follow it, even after the form closes.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(strMultiLanguage); //다국어 추가
            this.openRecurrenceForm = openRecurrenceForm;
            // The controller wraps the same control and apt that are stored in the fields just
            // below.
            this.controller = new MyAppointmentFormController(control, apt);
            
            this.apt = apt;
            this.control = control;
            this.m_mainFrm = argMainForm;
            this.frmSchedule = argSchMForm;
            this.m_bTaskForm = bTaskForm;
            // Only task forms set the previous main tab here; other forms keep the field's
            // existing value.
            if (this.m_bTaskForm)
            {
                this.prevSelectedMainTab = "xTabiPostit";
            }

            this.SuspendUpdate();
            // SuspendUpdate and ResumeUpdate bracket control creation and localization.
            InitializeComponent();
            UpdateIU();
            this.ResumeUpdate();

            // Runs after ResumeUpdate, once captions, masks and alarm presets are all in place.
            this.UpdateForm();

            // Making the main form the owner keeps this window above it and ties the window to the
            // main form's minimize and close.
            this.Owner = this.m_mainFrm;

            // The schedule manager keeps its owner: under Mono, taking the owner from a shown form
            // (Form.RemoveOwnedForm) moves its window under a hidden parent, and it never shows again.



            this.timeFromHour.DisablePopupMenu(this);
            // The same extension is applied to each of the six hour, minute and text editors
            // listed here.
            this.timeFromMin.DisablePopupMenu(this);
            this.timeToHour.DisablePopupMenu(this);
            this.timeToMin.DisablePopupMenu(this);
            this.textEdit2.DisablePopupMenu(this);
            this.textEdit3.DisablePopupMenu(this);



            // Switches the main window to the presence tab as soon as the editor is built.
            this.m_mainFrm.ChangeMainTab("xTabPresence", false);   
        }

        /// <summary>
        /// Replaces any earlier table, so calling it again drops every attendee row already added.
        /// </summary>
        private void schedulerTableCreate()
        {
            // The two photo and delete columns hold objects, so image values can sit alongside the
            // string fields.
            maUsersTable = new DataTable();
            maUsersTable.Columns.Add("User_Id", typeof(System.String));
            maUsersTable.Columns.Add("User_Name", typeof(System.String));
            maUsersTable.Columns.Add("User_OrganizerId", typeof(System.String));
            maUsersTable.Columns.Add("User_OrganizerName", typeof(System.String));
            maUsersTable.Columns.Add("User_Position", typeof(System.String));
            maUsersTable.Columns.Add("User_Class", typeof(System.String));
            maUsersTable.Columns.Add("ThumbNailURI_Image", typeof(System.Object));
            maUsersTable.Columns.Add("User_View", typeof(System.String));
            maUsersTable.Columns.Add("Delete_Image", typeof(System.Object));
        }

        /// <summary>
        /// This builds only a fresh controller. The apt and control fields set by the constructor
        /// stay unchanged.
        /// </summary>
        public void SetNewAppointment(SchedulerControl control)
        {
            Appointment apt = new Appointment();
            // DateTime.Now is read twice, so the end can fall a few ticks more than an hour after
            // the start. For example, a start of 10:00:00 gives an end just after 11:00:00.
            apt.Start = DateTime.Now;
            apt.End = DateTime.Now.AddHours(1);
            AppointmentFormEventArgs menuInfo = new AppointmentFormEventArgs(apt);
            this.controller = new MyAppointmentFormController(control, menuInfo.Appointment);
        }

        /// <summary>
        /// The table must exist before it is bound, or the grid would get a null data source.
        /// </summary>
        private void FrmSetAppointment_Load(object sender, EventArgs e)
        {
            schedulerTableCreate();
            schedulerGridControl.DataSource = maUsersTable;

            // Runs after the grid is bound to the empty table.
            RefMember_init();

            // These handlers are attached here rather than in the constructor, so values set while
            // the form is built and filled do not fire them. Both start editors share the same
            // changed handler but have separate changing handlers.
            this.timeFromMin.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.timeStartMin_EditValueChanging);
            this.timeFromMin.EditValueChanged += new EventHandler(this.timeStart_EditValueChanged);
            
            this.timeFromHour.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.timeStartHour_EditValueChanging);
            this.timeFromHour.EditValueChanged += new EventHandler(this.timeStart_EditValueChanged);
        }

        /// <summary>
        /// A null list shows the no-alarm notice and adds no panel. Otherwise entry i fills panel
        /// i+1 for i from 0 to 4, and no branch handles entries beyond the fifth.
        /// </summary>
        private void schedulerAlramList(List<string> alarms)
        {
            if (alarms != null)
            {
                for (int i = 0; i < alarmList.Count; i++)
                {
                    // Entries need at least two \x0001-separated fields, or three when
                    // scheServerUC is true; fewer fields make the index reads below throw.
                    string[] alarmArrayed = alarms[i].Split('\x0001');

                    string alarmValue = "";

                    if (alarmArrayed.Length > 0)
                    {
                        // Builds display text: an entry whose first field is "email" starts with
                        // "eMail ", any other starts with "알림  ". Four spaces, the second field
                        // and " 전" follow. For example, "email\x0001X" becomes "eMail " + four
                        // spaces + "X 전".
                        if (!scheServerUC)
                        {
                            alarmValue = (alarmArrayed[0].ToString() == "email" ? "eMail " : "알림  ") + "    " + alarmArrayed[1].ToString() + " 전";
                        }
                        else alarmValue = alarmArrayed[1].ToString() + '\x0001' + alarmArrayed[2].ToString();
                    }                    

                    // Turns the rebuilt value into an index that is used only in the scheServerUC
                    // branches below. For example, an entry "a\x00011\x000115" yields "1\x000115",
                    // the value of the 15-minute preset.
                    var indexs = alramSelectIntex(alarmValue);                    
                                        
                    // Moves the first alarm panel into the alarms container before filling and
                    // showing it.
                    if (i == 0)
                    {
                        this.panelAlarms.Controls.Add(this.panelAlarm1);
                        if (!scheServerUC)
                        {
                            // Appends the text as one extra item. With the eight presets from
                            // UpdateIU at indices 0 to 7, index 8 is this new item. It is made
                            // read-only so the user cannot pick a preset in its place.
                            this.cbAlarmTime1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(alarmValue, "0", 0)});

                            this.cbAlarmTime1.Size = new System.Drawing.Size(130, 21);
                            this.cbAlarmTime1.SelectedIndex = 8;
                            this.cbAlarmTime1.Properties.ReadOnly = true;
                        }
                        else
                        {
                            // In this mode the stored alarm selects one of the existing presets,
                            // and no item is added.
                            this.cbAlarmTime1.SelectedIndex = indexs;
                        }
                        this.panelAlarm1.Visible = true;
                    }
                    // The second, third and fourth panels repeat the same steps as the first,
                    // using their own combo boxes.
                    if (i == 1)
                    {
                        this.panelAlarms.Controls.Add(this.panelAlarm2);
                        if (!scheServerUC)
                        {
                            this.cbAlarmTime2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(alarmValue, "0", 0)});

                            this.cbAlarmTime2.Size = new System.Drawing.Size(130, 21);
                            this.cbAlarmTime2.SelectedIndex = 8;
                            this.cbAlarmTime2.Properties.ReadOnly = true;
                        }
                        else
                        {
                            this.cbAlarmTime2.SelectedIndex = indexs;
                        }
                        this.panelAlarm2.Visible = true;
                    }
                    if (i == 2)
                    {
                        this.panelAlarms.Controls.Add(this.panelAlarm3);
                        if (!scheServerUC)
                        {
                            this.cbAlarmTime3.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(alarmValue, "0", 0)});

                            this.cbAlarmTime3.Size = new System.Drawing.Size(130, 21);
                            this.cbAlarmTime3.SelectedIndex = 8;
                            this.cbAlarmTime3.Properties.ReadOnly = true;
                        }
                        else
                        {
                            this.cbAlarmTime3.SelectedIndex = indexs;
                        }
                        this.panelAlarm3.Visible = true;
                    }
                    if (i == 3)
                    {
                        this.panelAlarms.Controls.Add(this.panelAlarm4);
                        if (!scheServerUC)
                        {
                            this.cbAlarmTime4.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(alarmValue, "0", 0)});
                            this.cbAlarmTime4.Size = new System.Drawing.Size(130, 21);
                            this.cbAlarmTime4.SelectedIndex = 8;
                            this.cbAlarmTime4.Properties.ReadOnly = true;
                        }
                        else
                        {
                            this.cbAlarmTime4.SelectedIndex = indexs;
                        }
                        this.panelAlarm4.Visible = true;
                    }
                    // The fifth and last panel, which holds the fifth entry. An entry beyond it
                    // gets no panel.
                    if (i == 4)
                    {
                        this.panelAlarms.Controls.Add(this.panelAlarm5);
                        if (!scheServerUC)
                        {
                            this.cbAlarmTime5.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(alarmValue, "0", 0)});

                            this.cbAlarmTime5.Size = new System.Drawing.Size(130, 21);
                            this.cbAlarmTime5.SelectedIndex = 8;
                            this.cbAlarmTime5.Properties.ReadOnly = true;
                        }
                        else
                        {
                            this.cbAlarmTime5.SelectedIndex = indexs;
                        }
                        this.panelAlarm5.Visible = true;
                    }
                }
            }
            else
            {
                // This notice is shown only for a null list; an empty list shows no panel and
                // leaves the notice as it is.
                this.txNoAlarmCount.Visible = true;
            }
        }
    }
}

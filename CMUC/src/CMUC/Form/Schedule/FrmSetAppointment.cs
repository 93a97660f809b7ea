/*
 * Declares the fields of one part of a partial DevExpress XtraForm that also implements
 * IDragDropCompleted. The fields hold references to a scheduler control, an appointment, a
 * controller object, the main form and a schedule manager form, plus the grid, editors, buttons
 * and panels the form shows. No methods appear here, so any order of calls lives in the class's
 * other parts. Apart from prevSelectedMainTab, no field is given a value here, so each starts as
 * null or zero.
 */
using System;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using System.Drawing.Drawing2D;
using CMUC.Common;
using DevExpress.XtraGrid;
using LibNCB_Skin;
using CMUCPresence;
using CMUC.Form.Main;


namespace CMUC.Form.Schedule {
    public partial class FrmSetAppointment : DevExpress.XtraEditors.XtraForm, IDragDropCompleted {
        #region Creating Control

        /// <summary>
        /// Has no initializer, so it is null until assigned and any use before that throws
        /// NullReferenceException.
        /// </summary>
        SchedulerControl control;
		/// <summary>
		/// An int field with no initializer, so it starts at zero.
		/// </summary>
		int suspendUpdateCount;

        /// <summary>
        /// Public, so code outside the form can read or replace the appointment this field refers
        /// to.
        /// </summary>
        public DevExpress.XtraScheduler.Appointment apt;

        /// <summary>
        /// Typed as MyAppointmentFormController and starts null, like the other reference fields
        /// here.
        /// </summary>
        MyAppointmentFormController controller;

        /// <summary>
        /// Private, unlike frmSchedule below, so only this class can reach the main form through
        /// this reference.
        /// </summary>
        private CMUC.Form.Main.FrmMain m_mainFrm;

        /// <summary>
        /// Public, so another class can assign the schedule manager form to it from outside.
        /// </summary>
        public FrmScheduleManager frmSchedule;

        #region @@@@@@
        /// <summary>
        /// Starts as an empty string rather than null, so string methods can be called on it before
        /// anything else is assigned.
        /// </summary>
        string prevSelectedMainTab = string.Empty;
        #endregion

        /// <summary>
        /// A delegate field that starts null; invoking it directly before a handler is attached
        /// throws NullReferenceException.
        /// </summary>
        EventHandler bbb;


       #endregion




        /// <summary>
        /// The grid control and its banded view below are public, while the columns and bands that
        /// follow are private to this class.
        /// </summary>
        public DevExpress.XtraGrid.GridControl schedulerGridControl;
        public DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advScheduler;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repImage;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUserViewPrivate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Delete_Image;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraEditors.TextEdit UUID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblMyStatus;
        private System.Windows.Forms.Label lblMembers;
        private System.Windows.Forms.Label lblDescription;
        private DevExpress.XtraEditors.TextEdit txLocation;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit checkAllDay;
        private DevExpress.XtraEditors.DateEdit dtTo;
        private DevExpress.XtraEditors.DateEdit dtFrom;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gBSpace;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gBPresenceMini;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gBPresenceBig;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gBSubject1;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblStart;
        private DevExpress.XtraEditors.TextEdit txSubject;
        private System.Windows.Forms.Label lblSubject;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gBSubject2;
        private System.Windows.Forms.GroupBox groupRadioOpenFlag;
        private System.Windows.Forms.RadioButton radioOpenFlag3;
        private System.Windows.Forms.RadioButton radioOpenFlag1;
        private System.Windows.Forms.RadioButton radioOpenFlag2;
        /// <summary>
        /// The OK button is public, as are the delete, cancel, modify, alarm-add and per-alarm
        /// remove buttons declared later.
        /// </summary>
        public LibNCB_Skin.MySimpleButton btnOK;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gBImage;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraEditors.PanelControl panelbtnLayout;
	

        #region 일정 알림 설정 추가에 따른 컨트롤 변수들

        public LibNCB_Skin.MySimpleButton btnDelete;
        public LibNCB_Skin.MySimpleButton btnCancel;
        /// <summary>
        /// A text editor kept apart from the alarm panels and combo boxes that follow.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txNoAlarmCount;
        private DevExpress.XtraEditors.MemoEdit rtbDescription;
        private System.Windows.Forms.TextBox SCHEDULE_SERVER;
        private DevExpress.XtraEditors.TextEdit txtWriter;
        private System.Windows.Forms.Label lblWriter;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Panel panelAlarms;
        public LibNCB_Skin.MySimpleButton btnAlarmAdd;
        /// <summary>
        /// Of the five alarm time combo boxes, only this first one is public; numbers two to five
        /// are private.
        /// </summary>
        public DevExpress.XtraEditors.ImageComboBoxEdit cbAlarmTime1;
        /// <summary>
        /// Each numbered panel from one to five has a matching time combo box and remove button
        /// among these fields.
        /// </summary>
        private System.Windows.Forms.Panel panelAlarm1;
        public LibNCB_Skin.MySimpleButton btnAlarmPaenlDtlRm1;
        private System.Windows.Forms.Panel panelAlarm2;
        public LibNCB_Skin.MySimpleButton btnAlarmPaenlDtlRm2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbAlarmTime2;
        private System.Windows.Forms.Panel panelAlarm3;
        public LibNCB_Skin.MySimpleButton btnAlarmPaenlDtlRm3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbAlarmTime3;
        private System.Windows.Forms.Panel panelAlarm4;
        public LibNCB_Skin.MySimpleButton btnAlarmPaenlDtlRm4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbAlarmTime4;
        private System.Windows.Forms.Panel panelAlarm5;
        public LibNCB_Skin.MySimpleButton btnAlarmPaenlDtlRm5;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbAlarmTime5;
        /// <summary>
        /// Unlike panels one to five, this sixth panel has no matching combo box or remove button
        /// among these fields.
        /// </summary>
        private System.Windows.Forms.Panel panelAlarm6;
        private System.Windows.Forms.Label lblAlram;
        private DevExpress.XtraEditors.PanelControl panelControlTimeTo;
        /// <summary>
        /// Hour and minute text editors for the start and end times sit beside the TimeEdit fields
        /// tEFromTime and tEToTime and the DateEdit fields dtFrom and dtTo, so start and end values
        /// can come from more than one editor.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit timeToMin;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.PanelControl panelControlTimeFrom;
        private DevExpress.XtraEditors.TextEdit timeFromMin;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit timeToHour;
        private DevExpress.XtraEditors.PanelControl panelControlDescription;
        private DevExpress.XtraEditors.TextEdit timeFromHour;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn blank1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn blank2;
        private DevExpress.XtraEditors.TimeEdit tEFromTime;
        private DevExpress.XtraEditors.TimeEdit tEToTime;
        /// <summary>
        /// Two panel controls each have a pair of check editors declared right after them.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pcCheckEditGroup;
        private DevExpress.XtraEditors.CheckEdit checkEditPre;
        private DevExpress.XtraEditors.CheckEdit checkEditOrg;
        private DevExpress.XtraEditors.PanelControl pcCheckEditStatusGroup;
        private DevExpress.XtraEditors.CheckEdit checkEditStatus;
        private DevExpress.XtraEditors.CheckEdit checkEditStatusBusy;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Pairs with the memo editor below, both named for drag and drop, the operation the
        /// IDragDropCompleted interface on this class refers to.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlDragDrop;
        private DevExpress.XtraEditors.MemoEdit memoEditDragDrop;
        public LibNCB_Skin.MySimpleButton btnModify;

        #endregion
    }
}

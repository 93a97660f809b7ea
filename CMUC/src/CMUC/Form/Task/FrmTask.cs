/*
 * Shows one shared task in a window that can view it, switch to editing and save it, delete it, or
 * create a new one, with a grid of sharer users under the title and content. The mode lives in
 * three flags, isNewTask, isUpdateTask and myTask, which the constructor sets and the first
 * register click changes. Sharers arrive as dragged user rows, are checked against the main form's
 * MA_USERS table, and are held in iPostitUsersTable, which the save path serializes for
 * RequestTaskUpdate or RequestTaskCreate. A separate id list, filled once from the stored task,
 * feeds the chat, call, message and schedule buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Threading;
using DevExpress.XtraScheduler;
using DevExpress.Utils.Menu;
using log4net;
using CMUC.Services;
using CMUC.Services.Impl;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using dorroTra;
using CMUC.DefineClass.INI;
using CMUC.Form.IStart;
using CMUC.Form.Schedule;
using CMUC.Properties;
using System.Linq;
using CMUC.Form.Main;

namespace CMUC.Form.Task
{
	/// <summary>
	/// Implements IDragDropCompleted by raising DragDropCompleted after drops on the sharer grid
	/// and after drops reported by the appointment window it opens.
	/// </summary>
	public class FrmTask : XtraForm, IDragDropCompleted
	{
		private const string dfaultActiveFilter = "[User_Id] = 'null'";
		private PanelControl panelControlTop;
		private ImageComboBoxEdit cbCheckComplete;
		private LabelControl lblIPostitDate;
		private LabelControl labelIPostitDate;
		private TextEdit textWhoIsMaking;
		private TextEdit textSubject;
		private LabelControl labelWhoIsMaking;
		private LabelControl labelSubject;
		private PanelControl panelControl1;
		private PanelControl panelControl2;
		public LibNCB_Skin.MySimpleButton sbtCancel;
		public LibNCB_Skin.MySimpleButton sbtRegister;
		private PanelControl panelControlBottom2;
		private FlowLayoutPanel flowlplFunctions;
		public LibNCB_Skin.MySimpleButton sbtChat;
		public LibNCB_Skin.MySimpleButton sbtGroupCall;
		public LibNCB_Skin.MySimpleButton sbtISms;
		public LibNCB_Skin.MySimpleButton sbtScheduler;
		private LabelControl labelWithMember;
		private PanelControl panelControlMember;
		public DevExpress.XtraGrid.GridControl iPostitGridControl;
		private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advIPostit;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThumbNailURI_Image;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit iPostitThumImg;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn blank2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_Name;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_OrganizerName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_Position;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDelete;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit iPostitDeleteImg;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_Id;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_OrganizerId;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn blank;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private PanelControl panelControl3;
		private PanelControl panelControlBottom;
		private PanelControl pcIPostitDescription;
		private MemoEdit description;
		private LabelControl labelDescription;
		private PanelControl pcCheckEditGroup;
		private CheckEdit checkEditPre;
		private CheckEdit checkEditOrg;
		private SchedulerControl SchedulerControlMain;
		private SchedulerStorage SchedulerStorageMain;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOtherName;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
		private PanelControl panelControlDragDrop;
		private MemoEdit memoEditDragDrop;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Culture name used to build the CultureInfo that formats every displayed time, together
		/// with a format string taken from the resources.
		/// </summary>
		private string strMultiLanguage = MultiLanguageUtil.GetCultureInfo();
		/// <summary>
		/// Logger for this form; the task constructor writes the designed client height to it.
		/// </summary>
		private ILog LOG = LogManager.GetLogger(typeof(FrmTask));
		/// <summary>
		/// The main window, which supplies the master dataset tables, the signed-in user, the
		/// message texts and the create, update and delete requests; its frmTask reference is
		/// cleared when this form closes.
		/// </summary>
		private FrmMain m_mainFrm;
		/// <summary>
		/// True when the signed-in user owns the task or is creating it; it gates the delete
		/// caption, whether drops add sharers, and self-exclusion in addUsersTableMy.
		/// </summary>
		private bool myTask = false;
		/// <summary>
		/// TaskId of the shown task, used for the MA_TASK lookups and the update and delete
		/// requests; a new task never sets it.
		/// </summary>
		public string iPostitId;
		/// <summary>
		/// Data source of the sharer grid with one row per user id; it stays null until
		/// iPostitTableCreate runs.
		/// </summary>
		private DataTable iPostitUsersTable = null;
		/// <summary>
		/// Set only by the null-row constructor; while true, the register button sends a create
		/// request.
		/// </summary>
		private bool isNewTask = false;
		/// <summary>
		/// Becomes true on the first register click in view mode; with both flags false the form is
		/// in view mode and refuses drops.
		/// </summary>
		private bool isUpdateTask = false;
		/// <summary>
		/// User ids for the chat, call, message and schedule buttons. They are filled only in the
		/// constructor from the stored member string, so adding or removing sharers in the grid
		/// does not change this list.
		/// </summary>
		private List<string> iPostitListMemeber = new List<string>();
		/// <summary>
		/// Copied from the shared setting when the form is built; the drop handler stops adding
		/// once the grid holds one row fewer than this.
		/// </summary>
		public int m_iPostitMaxCount = Commons.m_iPostitMemberMaxCount;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_Class;
		/// <summary>
		/// Client height right after the designer layout, used to restore the full window or to
		/// subtract the member panel from it.
		/// </summary>
		private int iPostitHeight = 0;
		/// <summary>
		/// Hit info of the last left click on a data row; every mouse down resets it to null first.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo downHitInfo = null;
		/// <summary>
		/// The one appointment window opened by the schedule button; it is null when none is open.
		/// </summary>
		private FrmSetAppointment frmAppointment;
		/// <summary>
		/// Service whose MenuLevels are applied when the form loads.
		/// </summary>
		private IMenuService menuService;

		/// <summary>
		/// components owns SchedulerStorageMain, which was created with this.components, so
		/// disposing the container releases it; the base call disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed layout: a top panel with creator, time, status and title, then a fill
		/// panel with the content box, the sharer function row, the member grid with its drop hint,
		/// and the button row holding a hidden scheduler control. It also wires every handler
		/// below. DragDrop and DragEnter go to both the grid and the overlapping hint panel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
			DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
			this.panelControlTop = new DevExpress.XtraEditors.PanelControl();
			this.cbCheckComplete = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lblIPostitDate = new DevExpress.XtraEditors.LabelControl();
			this.labelIPostitDate = new DevExpress.XtraEditors.LabelControl();
			this.textWhoIsMaking = new DevExpress.XtraEditors.TextEdit();
			this.textSubject = new DevExpress.XtraEditors.TextEdit();
			this.labelWhoIsMaking = new DevExpress.XtraEditors.LabelControl();
			this.labelSubject = new DevExpress.XtraEditors.LabelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.sbtCancel = new LibNCB_Skin.MySimpleButton();
			this.sbtRegister = new LibNCB_Skin.MySimpleButton();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.panelControlBottom = new DevExpress.XtraEditors.PanelControl();
			this.pcIPostitDescription = new DevExpress.XtraEditors.PanelControl();
			this.description = new DevExpress.XtraEditors.MemoEdit();
			this.labelDescription = new DevExpress.XtraEditors.LabelControl();
			this.panelControlBottom2 = new DevExpress.XtraEditors.PanelControl();
			this.labelWithMember = new DevExpress.XtraEditors.LabelControl();
			this.flowlplFunctions = new System.Windows.Forms.FlowLayoutPanel();
			this.sbtChat = new LibNCB_Skin.MySimpleButton();
			this.sbtGroupCall = new LibNCB_Skin.MySimpleButton();
			this.sbtISms = new LibNCB_Skin.MySimpleButton();
			this.sbtScheduler = new LibNCB_Skin.MySimpleButton();
			this.pcCheckEditGroup = new DevExpress.XtraEditors.PanelControl();
			this.checkEditPre = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditOrg = new DevExpress.XtraEditors.CheckEdit();
			this.panelControlMember = new DevExpress.XtraEditors.PanelControl();
			this.panelControlDragDrop = new DevExpress.XtraEditors.PanelControl();
			this.memoEditDragDrop = new DevExpress.XtraEditors.MemoEdit();
			this.iPostitGridControl = new DevExpress.XtraGrid.GridControl();
			this.advIPostit = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colThumbNailURI_Image = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.iPostitThumImg = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.blank2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colOtherName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colUser_Name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colDelete = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.iPostitDeleteImg = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.colUser_OrganizerName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colUser_Position = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colUser_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colUser_OrganizerId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.blank = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colUser_Class = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.SchedulerControlMain = new DevExpress.XtraScheduler.SchedulerControl();
			this.SchedulerStorageMain = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
			((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).BeginInit();
			this.panelControlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbCheckComplete.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textWhoIsMaking.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textSubject.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).BeginInit();
			this.panelControlBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pcIPostitDescription)).BeginInit();
			this.pcIPostitDescription.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.description.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBottom2)).BeginInit();
			this.panelControlBottom2.SuspendLayout();
			this.flowlplFunctions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pcCheckEditGroup)).BeginInit();
			this.pcCheckEditGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOrg.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlMember)).BeginInit();
			this.panelControlMember.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlDragDrop)).BeginInit();
			this.panelControlDragDrop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEditDragDrop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iPostitGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.advIPostit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iPostitThumImg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iPostitDeleteImg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SchedulerControlMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SchedulerStorageMain)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControlTop
			// 
			this.panelControlTop.Appearance.BackColor = System.Drawing.Color.White;
			this.panelControlTop.Appearance.Options.UseBackColor = true;
			this.panelControlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlTop.Controls.Add(this.cbCheckComplete);
			this.panelControlTop.Controls.Add(this.lblIPostitDate);
			this.panelControlTop.Controls.Add(this.labelIPostitDate);
			this.panelControlTop.Controls.Add(this.textWhoIsMaking);
			this.panelControlTop.Controls.Add(this.textSubject);
			this.panelControlTop.Controls.Add(this.labelWhoIsMaking);
			this.panelControlTop.Controls.Add(this.labelSubject);
			this.panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControlTop.Location = new System.Drawing.Point(0, 0);
			this.panelControlTop.Name = "panelControlTop";
			this.panelControlTop.Size = new System.Drawing.Size(366, 115);
			this.panelControlTop.TabIndex = 6;
			// 
			// cbCheckComplete
			// 
			this.cbCheckComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbCheckComplete.EditValue = "false";
			this.cbCheckComplete.Location = new System.Drawing.Point(247, 38);
			this.cbCheckComplete.Name = "cbCheckComplete";
			this.cbCheckComplete.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.cbCheckComplete.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
			this.cbCheckComplete.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbCheckComplete.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
			this.cbCheckComplete.Properties.Appearance.Options.UseBackColor = true;
			this.cbCheckComplete.Properties.Appearance.Options.UseBorderColor = true;
			this.cbCheckComplete.Properties.Appearance.Options.UseFont = true;
			this.cbCheckComplete.Properties.Appearance.Options.UseForeColor = true;
			this.cbCheckComplete.Properties.Appearance.Options.UseTextOptions = true;
			this.cbCheckComplete.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.cbCheckComplete.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.cbCheckComplete.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbCheckComplete.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
			this.cbCheckComplete.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cbCheckComplete.Properties.AppearanceDropDown.Options.UseForeColor = true;
			this.cbCheckComplete.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			this.cbCheckComplete.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.cbCheckComplete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.cbCheckComplete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbCheckComplete.Properties.DropDownRows = 8;
			this.cbCheckComplete.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
			this.cbCheckComplete.Properties.ReadOnly = true;
			this.cbCheckComplete.Size = new System.Drawing.Size(103, 22);
			this.cbCheckComplete.TabIndex = 38;
			// 
			// lblIPostitDate
			// 
			this.lblIPostitDate.Appearance.Font = new System.Drawing.Font("돋움", 9.75F);
			this.lblIPostitDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
			this.lblIPostitDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblIPostitDate.Location = new System.Drawing.Point(79, 40);
			this.lblIPostitDate.Name = "lblIPostitDate";
			this.lblIPostitDate.Size = new System.Drawing.Size(163, 18);
			this.lblIPostitDate.TabIndex = 37;
			this.lblIPostitDate.Text = "-";
			// 
			// labelIPostitDate
			// 
			this.labelIPostitDate.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelIPostitDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.labelIPostitDate.Location = new System.Drawing.Point(16, 43);
			this.labelIPostitDate.Name = "labelIPostitDate";
			this.labelIPostitDate.Size = new System.Drawing.Size(60, 15);
			this.labelIPostitDate.TabIndex = 36;
			this.labelIPostitDate.Text = "등록시간";
			// 
			// textWhoIsMaking
			// 
			this.textWhoIsMaking.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textWhoIsMaking.Location = new System.Drawing.Point(79, 12);
			this.textWhoIsMaking.Name = "textWhoIsMaking";
			this.textWhoIsMaking.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textWhoIsMaking.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
			this.textWhoIsMaking.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textWhoIsMaking.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
			this.textWhoIsMaking.Properties.Appearance.Options.UseBackColor = true;
			this.textWhoIsMaking.Properties.Appearance.Options.UseBorderColor = true;
			this.textWhoIsMaking.Properties.Appearance.Options.UseFont = true;
			this.textWhoIsMaking.Properties.Appearance.Options.UseForeColor = true;
			this.textWhoIsMaking.Properties.Appearance.Options.UseTextOptions = true;
			this.textWhoIsMaking.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.textWhoIsMaking.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.textWhoIsMaking.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
			this.textWhoIsMaking.Properties.ReadOnly = true;
			this.textWhoIsMaking.Size = new System.Drawing.Size(271, 22);
			this.textWhoIsMaking.TabIndex = 32;
			// 
			// textSubject
			// 
			this.textSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textSubject.Location = new System.Drawing.Point(17, 89);
			this.textSubject.Name = "textSubject";
			this.textSubject.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textSubject.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
			this.textSubject.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textSubject.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.textSubject.Properties.Appearance.Options.UseBackColor = true;
			this.textSubject.Properties.Appearance.Options.UseBorderColor = true;
			this.textSubject.Properties.Appearance.Options.UseFont = true;
			this.textSubject.Properties.Appearance.Options.UseForeColor = true;
			this.textSubject.Properties.Appearance.Options.UseTextOptions = true;
			this.textSubject.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.textSubject.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.textSubject.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
			this.textSubject.Properties.MaxLength = 20;
			this.textSubject.Properties.ReadOnly = true;
			this.textSubject.Size = new System.Drawing.Size(333, 22);
			this.textSubject.TabIndex = 0;
			// 
			// labelWhoIsMaking
			// 
			this.labelWhoIsMaking.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelWhoIsMaking.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.labelWhoIsMaking.Location = new System.Drawing.Point(16, 14);
			this.labelWhoIsMaking.Name = "labelWhoIsMaking";
			this.labelWhoIsMaking.Size = new System.Drawing.Size(45, 15);
			this.labelWhoIsMaking.TabIndex = 34;
			this.labelWhoIsMaking.Text = "등록자";
			// 
			// labelSubject
			// 
			this.labelSubject.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelSubject.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.labelSubject.Location = new System.Drawing.Point(16, 71);
			this.labelSubject.Name = "labelSubject";
			this.labelSubject.Size = new System.Drawing.Size(30, 15);
			this.labelSubject.TabIndex = 33;
			this.labelSubject.Text = "제목";
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.panelControlTop);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(366, 115);
			this.panelControl1.TabIndex = 12;
			// 
			// sbtCancel
			// 
			this.sbtCancel.AllowFocus = false;
			this.sbtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.sbtCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.sbtCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.sbtCancel.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.sbtCancel.Appearance.ForeColor = System.Drawing.Color.White;
			this.sbtCancel.Appearance.Options.UseBackColor = true;
			this.sbtCancel.Appearance.Options.UseBorderColor = true;
			this.sbtCancel.Appearance.Options.UseFont = true;
			this.sbtCancel.Appearance.Options.UseForeColor = true;
			this.sbtCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.sbtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.sbtCancel.Location = new System.Drawing.Point(280, 6);
			this.sbtCancel.LookAndFeel.SkinName = "bravolia_tab";
			this.sbtCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.sbtCancel.LookAndFeel.UseDefaultLookAndFeel = false;
			this.sbtCancel.Name = "sbtCancel";
			this.sbtCancel.Size = new System.Drawing.Size(70, 31);
			this.sbtCancel.TabIndex = 39;
			this.sbtCancel.Text = "취소";
			this.sbtCancel.Click += new System.EventHandler(this.sbtClose_Click);
			this.sbtCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
			this.sbtCancel.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
			this.sbtCancel.MouseLeave += new System.EventHandler(this.GrayMouseLeave);
			// 
			// sbtRegister
			// 
			this.sbtRegister.AllowFocus = false;
			this.sbtRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.sbtRegister.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.sbtRegister.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.sbtRegister.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.sbtRegister.Appearance.ForeColor = System.Drawing.Color.White;
			this.sbtRegister.Appearance.Options.UseBackColor = true;
			this.sbtRegister.Appearance.Options.UseBorderColor = true;
			this.sbtRegister.Appearance.Options.UseFont = true;
			this.sbtRegister.Appearance.Options.UseForeColor = true;
			this.sbtRegister.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.sbtRegister.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.sbtRegister.Location = new System.Drawing.Point(204, 6);
			this.sbtRegister.LookAndFeel.SkinName = "bravolia_tab";
			this.sbtRegister.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.sbtRegister.LookAndFeel.UseDefaultLookAndFeel = false;
			this.sbtRegister.Name = "sbtRegister";
			this.sbtRegister.Size = new System.Drawing.Size(70, 31);
			this.sbtRegister.TabIndex = 38;
			this.sbtRegister.Text = "수정";
			this.sbtRegister.Click += new System.EventHandler(this.sbtRegister_Click);
			this.sbtRegister.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
			this.sbtRegister.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
			this.sbtRegister.MouseLeave += new System.EventHandler(this.GrayMouseLeave);
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.panelControlBottom);
			this.panelControl2.Controls.Add(this.panelControlBottom2);
			this.panelControl2.Controls.Add(this.panelControlMember);
			this.panelControl2.Controls.Add(this.panelControl3);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl2.Location = new System.Drawing.Point(0, 115);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(366, 451);
			this.panelControl2.TabIndex = 13;
			// 
			// panelControlBottom
			// 
			this.panelControlBottom.Appearance.BackColor = System.Drawing.Color.White;
			this.panelControlBottom.Appearance.Options.UseBackColor = true;
			this.panelControlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlBottom.Controls.Add(this.pcIPostitDescription);
			this.panelControlBottom.Controls.Add(this.labelDescription);
			this.panelControlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControlBottom.Location = new System.Drawing.Point(0, 0);
			this.panelControlBottom.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
			this.panelControlBottom.Name = "panelControlBottom";
			this.panelControlBottom.Size = new System.Drawing.Size(366, 204);
			this.panelControlBottom.TabIndex = 16;
			// 
			// pcIPostitDescription
			// 
			this.pcIPostitDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pcIPostitDescription.Appearance.BackColor = System.Drawing.Color.White;
			this.pcIPostitDescription.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
			this.pcIPostitDescription.Appearance.Options.UseBackColor = true;
			this.pcIPostitDescription.Appearance.Options.UseBorderColor = true;
			this.pcIPostitDescription.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.pcIPostitDescription.Controls.Add(this.description);
			this.pcIPostitDescription.Location = new System.Drawing.Point(16, 24);
			this.pcIPostitDescription.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.pcIPostitDescription.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pcIPostitDescription.Name = "pcIPostitDescription";
			this.pcIPostitDescription.Padding = new System.Windows.Forms.Padding(1, 2, 0, 3);
			this.pcIPostitDescription.Size = new System.Drawing.Size(334, 174);
			this.pcIPostitDescription.TabIndex = 19;
			// 
			// description
			// 
			this.description.Dock = System.Windows.Forms.DockStyle.Fill;
			this.description.Location = new System.Drawing.Point(3, 4);
			this.description.Name = "description";
			this.description.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.description.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
			this.description.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
			this.description.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.description.Properties.Appearance.Options.UseBackColor = true;
			this.description.Properties.Appearance.Options.UseBorderColor = true;
			this.description.Properties.Appearance.Options.UseFont = true;
			this.description.Properties.Appearance.Options.UseForeColor = true;
			this.description.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.description.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
			this.description.Properties.ReadOnly = true;
			this.description.Properties.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(this.description_Properties_BeforeShowMenu);
			this.description.Size = new System.Drawing.Size(329, 165);
			this.description.TabIndex = 3;
			this.description.TabStop = false;
			this.description.EditValueChanged += new System.EventHandler(this.description_EditValueChanged);
			this.description.KeyUp += new System.Windows.Forms.KeyEventHandler(this.description_KeyUp);
			// 
			// labelDescription
			// 
			this.labelDescription.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.labelDescription.Location = new System.Drawing.Point(16, 5);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(30, 15);
			this.labelDescription.TabIndex = 15;
			this.labelDescription.Text = "내용";
			// 
			// panelControlBottom2
			// 
			this.panelControlBottom2.Appearance.BackColor = System.Drawing.Color.White;
			this.panelControlBottom2.Appearance.Options.UseBackColor = true;
			this.panelControlBottom2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlBottom2.Controls.Add(this.labelWithMember);
			this.panelControlBottom2.Controls.Add(this.flowlplFunctions);
			this.panelControlBottom2.Controls.Add(this.pcCheckEditGroup);
			this.panelControlBottom2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControlBottom2.Location = new System.Drawing.Point(0, 204);
			this.panelControlBottom2.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
			this.panelControlBottom2.Name = "panelControlBottom2";
			this.panelControlBottom2.Size = new System.Drawing.Size(366, 37);
			this.panelControlBottom2.TabIndex = 15;
			// 
			// labelWithMember
			// 
			this.labelWithMember.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelWithMember.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.labelWithMember.Location = new System.Drawing.Point(16, 14);
			this.labelWithMember.Name = "labelWithMember";
			this.labelWithMember.Size = new System.Drawing.Size(45, 15);
			this.labelWithMember.TabIndex = 37;
			this.labelWithMember.Text = "공유자";
			// 
			// flowlplFunctions
			// 
			this.flowlplFunctions.BackColor = System.Drawing.Color.White;
			this.flowlplFunctions.Controls.Add(this.sbtChat);
			this.flowlplFunctions.Controls.Add(this.sbtGroupCall);
			this.flowlplFunctions.Controls.Add(this.sbtISms);
			this.flowlplFunctions.Controls.Add(this.sbtScheduler);
			this.flowlplFunctions.Location = new System.Drawing.Point(62, 6);
			this.flowlplFunctions.Name = "flowlplFunctions";
			this.flowlplFunctions.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.flowlplFunctions.Size = new System.Drawing.Size(291, 25);
			this.flowlplFunctions.TabIndex = 27;
			this.flowlplFunctions.WrapContents = false;
			// 
			// sbtChat
			// 
			this.sbtChat.AllowFocus = false;
			this.sbtChat.Appearance.BackColor = System.Drawing.Color.White;
			this.sbtChat.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
			this.sbtChat.Appearance.Font = new System.Drawing.Font("돋움", 8F);
			this.sbtChat.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.sbtChat.Appearance.Options.UseBackColor = true;
			this.sbtChat.Appearance.Options.UseBorderColor = true;
			this.sbtChat.Appearance.Options.UseFont = true;
			this.sbtChat.Appearance.Options.UseForeColor = true;
			this.sbtChat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.sbtChat.Location = new System.Drawing.Point(3, 3);
			this.sbtChat.LookAndFeel.SkinName = "bravolia_tab";
			this.sbtChat.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.sbtChat.LookAndFeel.UseDefaultLookAndFeel = false;
			this.sbtChat.Name = "sbtChat";
			this.sbtChat.Size = new System.Drawing.Size(67, 20);
			this.sbtChat.TabIndex = 109;
			this.sbtChat.Text = "채팅";
			this.sbtChat.Click += new System.EventHandler(this.sbtChat_Click);
			this.sbtChat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
			this.sbtChat.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
			this.sbtChat.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
			// 
			// sbtGroupCall
			// 
			this.sbtGroupCall.AllowFocus = false;
			this.sbtGroupCall.Appearance.BackColor = System.Drawing.Color.White;
			this.sbtGroupCall.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
			this.sbtGroupCall.Appearance.Font = new System.Drawing.Font("돋움", 8F);
			this.sbtGroupCall.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.sbtGroupCall.Appearance.Options.UseBackColor = true;
			this.sbtGroupCall.Appearance.Options.UseBorderColor = true;
			this.sbtGroupCall.Appearance.Options.UseFont = true;
			this.sbtGroupCall.Appearance.Options.UseForeColor = true;
			this.sbtGroupCall.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.sbtGroupCall.Location = new System.Drawing.Point(76, 3);
			this.sbtGroupCall.LookAndFeel.SkinName = "bravolia_tab";
			this.sbtGroupCall.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.sbtGroupCall.LookAndFeel.UseDefaultLookAndFeel = false;
			this.sbtGroupCall.Name = "sbtGroupCall";
			this.sbtGroupCall.Size = new System.Drawing.Size(67, 20);
			this.sbtGroupCall.TabIndex = 110;
			this.sbtGroupCall.Text = "그룹통화";
			this.sbtGroupCall.Click += new System.EventHandler(this.sbtGroupCall_Click);
			this.sbtGroupCall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
			this.sbtGroupCall.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
			this.sbtGroupCall.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
			// 
			// sbtISms
			// 
			this.sbtISms.AllowFocus = false;
			this.sbtISms.Appearance.BackColor = System.Drawing.Color.White;
			this.sbtISms.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
			this.sbtISms.Appearance.Font = new System.Drawing.Font("돋움", 8F);
			this.sbtISms.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.sbtISms.Appearance.Options.UseBackColor = true;
			this.sbtISms.Appearance.Options.UseBorderColor = true;
			this.sbtISms.Appearance.Options.UseFont = true;
			this.sbtISms.Appearance.Options.UseForeColor = true;
			this.sbtISms.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.sbtISms.Location = new System.Drawing.Point(149, 3);
			this.sbtISms.LookAndFeel.SkinName = "bravolia_tab";
			this.sbtISms.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.sbtISms.LookAndFeel.UseDefaultLookAndFeel = false;
			this.sbtISms.Name = "sbtISms";
			this.sbtISms.Size = new System.Drawing.Size(67, 20);
			this.sbtISms.TabIndex = 111;
			this.sbtISms.Text = "쪽지";
			this.sbtISms.Click += new System.EventHandler(this.sbtISms_Click);
			this.sbtISms.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
			this.sbtISms.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
			this.sbtISms.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
			// 
			// sbtScheduler
			// 
			this.sbtScheduler.AllowFocus = false;
			this.sbtScheduler.Appearance.BackColor = System.Drawing.Color.White;
			this.sbtScheduler.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
			this.sbtScheduler.Appearance.Font = new System.Drawing.Font("돋움", 8F);
			this.sbtScheduler.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.sbtScheduler.Appearance.Options.UseBackColor = true;
			this.sbtScheduler.Appearance.Options.UseBorderColor = true;
			this.sbtScheduler.Appearance.Options.UseFont = true;
			this.sbtScheduler.Appearance.Options.UseForeColor = true;
			this.sbtScheduler.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.sbtScheduler.Location = new System.Drawing.Point(222, 3);
			this.sbtScheduler.LookAndFeel.SkinName = "bravolia_tab";
			this.sbtScheduler.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.sbtScheduler.LookAndFeel.UseDefaultLookAndFeel = false;
			this.sbtScheduler.Name = "sbtScheduler";
			this.sbtScheduler.Size = new System.Drawing.Size(67, 20);
			this.sbtScheduler.TabIndex = 112;
			this.sbtScheduler.Text = "일정";
			this.sbtScheduler.Click += new System.EventHandler(this.sbtScheduler_Click);
			this.sbtScheduler.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
			this.sbtScheduler.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
			this.sbtScheduler.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
			// 
			// pcCheckEditGroup
			// 
			this.pcCheckEditGroup.Appearance.BackColor = System.Drawing.Color.White;
			this.pcCheckEditGroup.Appearance.Options.UseBackColor = true;
			this.pcCheckEditGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pcCheckEditGroup.Controls.Add(this.checkEditPre);
			this.pcCheckEditGroup.Controls.Add(this.checkEditOrg);
			this.pcCheckEditGroup.Location = new System.Drawing.Point(65, 7);
			this.pcCheckEditGroup.Name = "pcCheckEditGroup";
			this.pcCheckEditGroup.Size = new System.Drawing.Size(244, 23);
			this.pcCheckEditGroup.TabIndex = 70;
			this.pcCheckEditGroup.Visible = false;
			// 
			// checkEditPre
			// 
			this.checkEditPre.EditValue = true;
			this.checkEditPre.Location = new System.Drawing.Point(2, 3);
			this.checkEditPre.Name = "checkEditPre";
			this.checkEditPre.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.checkEditPre.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkEditPre.Properties.Appearance.Options.UseBackColor = true;
			this.checkEditPre.Properties.Appearance.Options.UseFont = true;
			this.checkEditPre.Properties.Caption = "즐겨찾기";
			this.checkEditPre.Properties.RadioGroupIndex = 0;
			this.checkEditPre.Size = new System.Drawing.Size(109, 19);
			this.checkEditPre.TabIndex = 1;
			this.checkEditPre.CheckedChanged += new System.EventHandler(this.checkEditPre_CheckedChanged);
			this.checkEditPre.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkEditPre_MouseClick);
			// 
			// checkEditOrg
			// 
			this.checkEditOrg.Location = new System.Drawing.Point(117, 3);
			this.checkEditOrg.Name = "checkEditOrg";
			this.checkEditOrg.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.checkEditOrg.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkEditOrg.Properties.Appearance.Options.UseBackColor = true;
			this.checkEditOrg.Properties.Appearance.Options.UseFont = true;
			this.checkEditOrg.Properties.Caption = "조직도";
			this.checkEditOrg.Properties.RadioGroupIndex = 0;
			this.checkEditOrg.Size = new System.Drawing.Size(124, 19);
			this.checkEditOrg.TabIndex = 2;
			this.checkEditOrg.TabStop = false;
			this.checkEditOrg.CheckedChanged += new System.EventHandler(this.checkEditOrg_CheckedChanged);
			this.checkEditOrg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkEditOrg_MouseClick);
			// 
			// panelControlMember
			// 
			this.panelControlMember.Appearance.BackColor = System.Drawing.Color.White;
			this.panelControlMember.Appearance.Options.UseBackColor = true;
			this.panelControlMember.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlMember.Controls.Add(this.panelControlDragDrop);
			this.panelControlMember.Controls.Add(this.iPostitGridControl);
			this.panelControlMember.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControlMember.Location = new System.Drawing.Point(0, 241);
			this.panelControlMember.Name = "panelControlMember";
			this.panelControlMember.Size = new System.Drawing.Size(366, 166);
			this.panelControlMember.TabIndex = 14;
			// 
			// panelControlDragDrop
			// 
			this.panelControlDragDrop.AllowDrop = true;
			this.panelControlDragDrop.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panelControlDragDrop.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.panelControlDragDrop.Appearance.Options.UseBackColor = true;
			this.panelControlDragDrop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlDragDrop.Controls.Add(this.memoEditDragDrop);
			this.panelControlDragDrop.Location = new System.Drawing.Point(84, 65);
			this.panelControlDragDrop.Name = "panelControlDragDrop";
			this.panelControlDragDrop.Padding = new System.Windows.Forms.Padding(5);
			this.panelControlDragDrop.Size = new System.Drawing.Size(199, 54);
			this.panelControlDragDrop.TabIndex = 33;
			this.panelControlDragDrop.DragDrop += new System.Windows.Forms.DragEventHandler(this.iPostitGridControl_DragDrop);
			this.panelControlDragDrop.DragEnter += new System.Windows.Forms.DragEventHandler(this.iPostitGridControl_DragEnter);
			// 
			// memoEditDragDrop
			// 
			this.memoEditDragDrop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memoEditDragDrop.EditValue = "대상을 즐겨찾기 또는 조직도에서 선택하여 드래그 하세요.";
			this.memoEditDragDrop.Enabled = false;
			this.memoEditDragDrop.Location = new System.Drawing.Point(5, 5);
			this.memoEditDragDrop.Name = "memoEditDragDrop";
			this.memoEditDragDrop.Properties.AllowFocused = false;
			this.memoEditDragDrop.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoEditDragDrop.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
			this.memoEditDragDrop.Properties.Appearance.ForeColor = System.Drawing.Color.LightGray;
			this.memoEditDragDrop.Properties.Appearance.Options.UseBackColor = true;
			this.memoEditDragDrop.Properties.Appearance.Options.UseFont = true;
			this.memoEditDragDrop.Properties.Appearance.Options.UseForeColor = true;
			this.memoEditDragDrop.Properties.Appearance.Options.UseTextOptions = true;
			this.memoEditDragDrop.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.memoEditDragDrop.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEditDragDrop.Properties.ReadOnly = true;
			this.memoEditDragDrop.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoEditDragDrop.Size = new System.Drawing.Size(189, 44);
			this.memoEditDragDrop.TabIndex = 32;
			// 
			// iPostitGridControl
			// 
			this.iPostitGridControl.AllowDrop = true;
			this.iPostitGridControl.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
			this.iPostitGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.iPostitGridControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			// 
			// iPostitGridControl.EmbeddedNavigator
			// 
			this.iPostitGridControl.EmbeddedNavigator.AllowDrop = true;
			this.iPostitGridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("돋움", 9F);
			this.iPostitGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
			this.iPostitGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0);
			this.iPostitGridControl.Font = new System.Drawing.Font("돋움", 9F);
			this.iPostitGridControl.Location = new System.Drawing.Point(16, 3);
			this.iPostitGridControl.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
			this.iPostitGridControl.MainView = this.advIPostit;
			this.iPostitGridControl.Margin = new System.Windows.Forms.Padding(0);
			this.iPostitGridControl.Name = "iPostitGridControl";
			this.iPostitGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.iPostitThumImg,
            this.iPostitDeleteImg});
			this.iPostitGridControl.Size = new System.Drawing.Size(334, 160);
			this.iPostitGridControl.TabIndex = 13;
			this.iPostitGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advIPostit,
            this.gridView1});
			this.iPostitGridControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.iPostitGridControl_DragDrop);
			this.iPostitGridControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.iPostitGridControl_DragEnter);
			// 
			// advIPostit
			// 
			this.advIPostit.Appearance.BandPanel.Font = new System.Drawing.Font("돋움", 9F);
			this.advIPostit.Appearance.BandPanel.Options.UseFont = true;
			this.advIPostit.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
			this.advIPostit.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F);
			this.advIPostit.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
			this.advIPostit.Appearance.FocusedRow.Options.UseBackColor = true;
			this.advIPostit.Appearance.FocusedRow.Options.UseFont = true;
			this.advIPostit.Appearance.FocusedRow.Options.UseForeColor = true;
			this.advIPostit.Appearance.Row.Font = new System.Drawing.Font("돋움", 9F);
			this.advIPostit.Appearance.Row.Options.UseFont = true;
			this.advIPostit.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.advIPostit.Appearance.SelectedRow.Font = new System.Drawing.Font("돋움", 9F);
			this.advIPostit.Appearance.SelectedRow.Options.UseBackColor = true;
			this.advIPostit.Appearance.SelectedRow.Options.UseFont = true;
			this.advIPostit.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand7,
            this.gridBand2,
            this.gridBand5});
			this.advIPostit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.advIPostit.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colThumbNailURI_Image,
            this.colUser_Name,
            this.colUser_OrganizerName,
            this.colUser_Position,
            this.colDelete,
            this.colUser_Id,
            this.colUser_OrganizerId,
            this.blank,
            this.blank2,
            this.colOtherName,
            this.colUser_Class});
			this.advIPostit.DetailHeight = 60;
			this.advIPostit.FixedLineWidth = 1;
			this.advIPostit.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.advIPostit.GridControl = this.iPostitGridControl;
			this.advIPostit.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
			this.advIPostit.Name = "advIPostit";
			this.advIPostit.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.advIPostit.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			this.advIPostit.OptionsBehavior.Editable = false;
			this.advIPostit.OptionsBehavior.FocusLeaveOnTab = true;
			this.advIPostit.OptionsCustomization.AllowBandMoving = false;
			this.advIPostit.OptionsCustomization.AllowBandResizing = false;
			this.advIPostit.OptionsCustomization.AllowColumnMoving = false;
			this.advIPostit.OptionsCustomization.AllowColumnResizing = false;
			this.advIPostit.OptionsCustomization.AllowSort = false;
			this.advIPostit.OptionsPrint.PrintBandHeader = false;
			this.advIPostit.OptionsPrint.PrintFooter = false;
			this.advIPostit.OptionsPrint.PrintGroupFooter = false;
			this.advIPostit.OptionsPrint.PrintHeader = false;
			this.advIPostit.OptionsPrint.PrintHorzLines = false;
			this.advIPostit.OptionsPrint.PrintVertLines = false;
			this.advIPostit.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.advIPostit.OptionsSelection.EnableAppearanceHideSelection = false;
			this.advIPostit.OptionsSelection.UseIndicatorForSelection = false;
			this.advIPostit.OptionsView.AllowHtmlDrawHeaders = true;
			this.advIPostit.OptionsView.ColumnAutoWidth = true;
			this.advIPostit.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
			this.advIPostit.OptionsView.ShowBands = false;
			this.advIPostit.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
			this.advIPostit.OptionsView.ShowColumnHeaders = false;
			this.advIPostit.OptionsView.ShowDetailButtons = false;
			this.advIPostit.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.advIPostit.OptionsView.ShowGroupPanel = false;
			this.advIPostit.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.advIPostit.OptionsView.ShowIndicator = false;
			this.advIPostit.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
			this.advIPostit.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.advIPostit.RowHeight = 37;
			this.advIPostit.RowSeparatorHeight = 1;
			this.advIPostit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.advIPostit_MouseDown);
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "gridBand1";
			this.gridBand1.Columns.Add(this.colThumbNailURI_Image);
			this.gridBand1.ImageAlignment = System.Drawing.StringAlignment.Center;
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.OptionsBand.AllowMove = false;
			this.gridBand1.OptionsBand.AllowSize = false;
			this.gridBand1.OptionsBand.FixedWidth = true;
			this.gridBand1.VisibleIndex = 0;
			this.gridBand1.Width = 40;
			// 
			// colThumbNailURI_Image
			// 
			this.colThumbNailURI_Image.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.colThumbNailURI_Image.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
			this.colThumbNailURI_Image.AppearanceCell.Options.UseBackColor = true;
			this.colThumbNailURI_Image.AppearanceCell.Options.UseFont = true;
			this.colThumbNailURI_Image.AutoFillDown = true;
			this.colThumbNailURI_Image.Caption = "ThumbNailURI_Image";
			this.colThumbNailURI_Image.ColumnEdit = this.iPostitThumImg;
			this.colThumbNailURI_Image.FieldName = "ThumbNailURI_Image";
			this.colThumbNailURI_Image.ImageAlignment = System.Drawing.StringAlignment.Far;
			this.colThumbNailURI_Image.MinWidth = 40;
			this.colThumbNailURI_Image.Name = "colThumbNailURI_Image";
			this.colThumbNailURI_Image.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colThumbNailURI_Image.Visible = true;
			this.colThumbNailURI_Image.Width = 40;
			// 
			// iPostitThumImg
			// 
			this.iPostitThumImg.InitialImage = null;
			this.iPostitThumImg.Name = "iPostitThumImg";
			this.iPostitThumImg.NullText = " ";
			this.iPostitThumImg.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// gridBand7
			// 
			this.gridBand7.Caption = "gridBand7";
			this.gridBand7.Columns.Add(this.blank2);
			this.gridBand7.Name = "gridBand7";
			this.gridBand7.OptionsBand.AllowMove = false;
			this.gridBand7.OptionsBand.AllowSize = false;
			this.gridBand7.OptionsBand.FixedWidth = true;
			this.gridBand7.VisibleIndex = 1;
			this.gridBand7.Width = 10;
			// 
			// blank2
			// 
			this.blank2.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.blank2.AppearanceCell.Options.UseBackColor = true;
			this.blank2.Caption = "blank2";
			this.blank2.MinWidth = 10;
			this.blank2.Name = "blank2";
			this.blank2.Visible = true;
			this.blank2.Width = 10;
			// 
			// gridBand2
			// 
			this.gridBand2.Caption = "gridBand2";
			this.gridBand2.Columns.Add(this.colOtherName);
			this.gridBand2.Columns.Add(this.colUser_Name);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 2;
			this.gridBand2.Width = 75;
			// 
			// colOtherName
			// 
			this.colOtherName.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.colOtherName.AppearanceCell.Options.UseBackColor = true;
			this.colOtherName.AppearanceCell.Options.UseTextOptions = true;
			this.colOtherName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colOtherName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colOtherName.Caption = "OtherName";
			this.colOtherName.FieldName = "OtherName";
			this.colOtherName.Name = "colOtherName";
			this.colOtherName.Visible = true;
			// 
			// colUser_Name
			// 
			this.colUser_Name.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.colUser_Name.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
			this.colUser_Name.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
			this.colUser_Name.AppearanceCell.Options.UseBackColor = true;
			this.colUser_Name.AppearanceCell.Options.UseFont = true;
			this.colUser_Name.AppearanceCell.Options.UseForeColor = true;
			this.colUser_Name.Caption = "User_Name";
			this.colUser_Name.FieldName = "User_Name";
			this.colUser_Name.MinWidth = 70;
			this.colUser_Name.Name = "colUser_Name";
			this.colUser_Name.Width = 95;
			// 
			// gridBand5
			// 
			this.gridBand5.Caption = "gridBand5";
			this.gridBand5.Columns.Add(this.colDelete);
			this.gridBand5.Name = "gridBand5";
			this.gridBand5.OptionsBand.AllowMove = false;
			this.gridBand5.OptionsBand.AllowSize = false;
			this.gridBand5.OptionsBand.FixedWidth = true;
			this.gridBand5.VisibleIndex = 3;
			this.gridBand5.Width = 36;
			// 
			// colDelete
			// 
			this.colDelete.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.colDelete.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
			this.colDelete.AppearanceCell.Options.UseBackColor = true;
			this.colDelete.AppearanceCell.Options.UseFont = true;
			this.colDelete.AutoFillDown = true;
			this.colDelete.Caption = "Delete";
			this.colDelete.ColumnEdit = this.iPostitDeleteImg;
			this.colDelete.FieldName = "Delete_Image";
			this.colDelete.MinWidth = 35;
			this.colDelete.Name = "colDelete";
			this.colDelete.Visible = true;
			this.colDelete.Width = 36;
			// 
			// iPostitDeleteImg
			// 
			this.iPostitDeleteImg.Name = "iPostitDeleteImg";
			// 
			// colUser_OrganizerName
			// 
			this.colUser_OrganizerName.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.colUser_OrganizerName.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
			this.colUser_OrganizerName.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
			this.colUser_OrganizerName.AppearanceCell.Options.UseBackColor = true;
			this.colUser_OrganizerName.AppearanceCell.Options.UseFont = true;
			this.colUser_OrganizerName.AppearanceCell.Options.UseForeColor = true;
			this.colUser_OrganizerName.Caption = "User_OrganizerName";
			this.colUser_OrganizerName.FieldName = "User_OrganizerName";
			this.colUser_OrganizerName.MinWidth = 70;
			this.colUser_OrganizerName.Name = "colUser_OrganizerName";
			this.colUser_OrganizerName.Visible = true;
			this.colUser_OrganizerName.Width = 85;
			// 
			// colUser_Position
			// 
			this.colUser_Position.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.colUser_Position.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
			this.colUser_Position.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
			this.colUser_Position.AppearanceCell.Options.UseBackColor = true;
			this.colUser_Position.AppearanceCell.Options.UseFont = true;
			this.colUser_Position.AppearanceCell.Options.UseForeColor = true;
			this.colUser_Position.Caption = "User_Position";
			this.colUser_Position.FieldName = "User_Position";
			this.colUser_Position.MinWidth = 70;
			this.colUser_Position.Name = "colUser_Position";
			this.colUser_Position.Visible = true;
			this.colUser_Position.Width = 80;
			// 
			// colUser_Id
			// 
			this.colUser_Id.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.colUser_Id.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
			this.colUser_Id.AppearanceCell.Options.UseBackColor = true;
			this.colUser_Id.AppearanceCell.Options.UseFont = true;
			this.colUser_Id.Caption = "User_Id";
			this.colUser_Id.FieldName = "User_Id";
			this.colUser_Id.Name = "colUser_Id";
			// 
			// colUser_OrganizerId
			// 
			this.colUser_OrganizerId.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.colUser_OrganizerId.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
			this.colUser_OrganizerId.AppearanceCell.Options.UseBackColor = true;
			this.colUser_OrganizerId.AppearanceCell.Options.UseFont = true;
			this.colUser_OrganizerId.Caption = "User_OrganizerId";
			this.colUser_OrganizerId.FieldName = "User_OrganizerId";
			this.colUser_OrganizerId.Name = "colUser_OrganizerId";
			// 
			// blank
			// 
			this.blank.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.blank.AppearanceCell.Options.UseBackColor = true;
			this.blank.Caption = "blank";
			this.blank.MinWidth = 10;
			this.blank.Name = "blank";
			this.blank.Visible = true;
			this.blank.Width = 10;
			// 
			// colUser_Class
			// 
			this.colUser_Class.Caption = "User_Class";
			this.colUser_Class.FieldName = "User_Class";
			this.colUser_Class.Name = "colUser_Class";
			this.colUser_Class.Visible = true;
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.iPostitGridControl;
			this.gridView1.Name = "gridView1";
			// 
			// panelControl3
			// 
			this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
			this.panelControl3.Appearance.Options.UseBackColor = true;
			this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl3.Controls.Add(this.SchedulerControlMain);
			this.panelControl3.Controls.Add(this.sbtCancel);
			this.panelControl3.Controls.Add(this.sbtRegister);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl3.Location = new System.Drawing.Point(0, 407);
			this.panelControl3.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(366, 44);
			this.panelControl3.TabIndex = 13;
			// 
			// SchedulerControlMain
			// 
			this.SchedulerControlMain.Location = new System.Drawing.Point(29, 15);
			this.SchedulerControlMain.Name = "SchedulerControlMain";
			this.SchedulerControlMain.Size = new System.Drawing.Size(35, 17);
			this.SchedulerControlMain.Start = new System.DateTime(2015, 6, 30, 0, 0, 0, 0);
			this.SchedulerControlMain.Storage = this.SchedulerStorageMain;
			this.SchedulerControlMain.TabIndex = 40;
			this.SchedulerControlMain.Text = "schedulerControl1";
			timeRuler1.TimeZoneId = "Korea Standard Time";
			timeRuler1.UseClientTimeZone = false;
			this.SchedulerControlMain.Views.DayView.TimeRulers.Add(timeRuler1);
			this.SchedulerControlMain.Views.FullWeekView.Enabled = true;
			timeRuler2.TimeZoneId = "Korea Standard Time";
			timeRuler2.UseClientTimeZone = false;
			this.SchedulerControlMain.Views.FullWeekView.TimeRulers.Add(timeRuler2);
			this.SchedulerControlMain.Views.WeekView.Enabled = false;
			this.SchedulerControlMain.Visible = false;
			// 
			// FrmTask
			// 
			this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
			this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.Appearance.Options.UseForeColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(366, 566);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.panelControl1);
			this.Font = new System.Drawing.Font("돋움", 9F);
			this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(349, 465);
			this.Name = "FrmTask";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "업무 보기";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_closing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTask_FormClosed);
			this.Load += new System.EventHandler(this.FrmTask_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).EndInit();
			this.panelControlTop.ResumeLayout(false);
			this.panelControlTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbCheckComplete.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textWhoIsMaking.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textSubject.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).EndInit();
			this.panelControlBottom.ResumeLayout(false);
			this.panelControlBottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pcIPostitDescription)).EndInit();
			this.pcIPostitDescription.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.description.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBottom2)).EndInit();
			this.panelControlBottom2.ResumeLayout(false);
			this.panelControlBottom2.PerformLayout();
			this.flowlplFunctions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pcCheckEditGroup)).EndInit();
			this.pcCheckEditGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditPre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOrg.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlMember)).EndInit();
			this.panelControlMember.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlDragDrop)).EndInit();
			this.panelControlDragDrop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.memoEditDragDrop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iPostitGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.advIPostit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iPostitThumImg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iPostitDeleteImg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SchedulerControlMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SchedulerStorageMain)).EndInit();
			this.ResumeLayout(false);

		}

		private void SetAllFontChange()
		{
			// The designer fonts are replaced by the localized font family, scaled for DPI. This
			// runs after captions are set, and the grid columns use the same sizes.
			this.cbCheckComplete.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.5f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// The drop-down list uses the bold style at the same scaled size as the closed box.
			this.cbCheckComplete.Properties.AppearanceDropDown.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.5f), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIPostitDate.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.5f));
			this.labelIPostitDate.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textWhoIsMaking.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textSubject.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelWhoIsMaking.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelSubject.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbtCancel.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbtRegister.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.description.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			this.labelDescription.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkEditPre.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkEditOrg.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelWithMember.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// The four function-row buttons use the smaller 8 pt base, scaled by the same DPI
			// helper.
			this.sbtChat.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
			this.sbtGroupCall.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
			this.sbtISms.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
			this.sbtScheduler.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
			this.memoEditDragDrop.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			// The grid control and its navigator get the scaled 9 pt font, as do the view's band,
			// row, focused and selected appearances below.
			this.iPostitGridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			this.iPostitGridControl.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			this.advIPostit.Appearance.BandPanel.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			this.advIPostit.Appearance.FocusedRow.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			this.advIPostit.Appearance.Row.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			this.advIPostit.Appearance.SelectedRow.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			this.colThumbNailURI_Image.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			this.colUser_Name.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			this.colDelete.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			this.colUser_OrganizerName.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			this.colUser_Position.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			this.colUser_Id.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			this.colUser_OrganizerId.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
			// The form's own appearance font is replaced last; the designer set UseFont on it, so
			// this font takes effect.
			this.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
		}

		private void UpdateUI()
		{
			// The date label is reset to a dash here; each constructor path then overwrites it
			// with a stored or current time.
			this.lblIPostitDate.Text = "-";
			this.labelIPostitDate.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_create_time");
			this.labelWhoIsMaking.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_creator");
			this.labelSubject.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_title");
			this.sbtCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
			// The register button starts with the modify caption for view mode; the new-task path
			// and the switch to edit mode replace it.
			this.sbtRegister.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_modify");
			this.labelDescription.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_contents");
			this.labelWithMember.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_sharer");
			this.sbtChat.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_chat_title");
			this.sbtGroupCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_group_call");
			this.sbtISms.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_isms");
			this.sbtScheduler.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_title");
			// The title defaults to the read caption; new and edit modes set their own.
			this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_read");
			this.checkEditPre.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_title");
			this.checkEditOrg.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_organize");
			// The drag hint text is localized here; the visibility of its panel is decided
			// separately by iPostioPanelControlDragDropVisible.
			this.memoEditDragDrop.EditValue = MultiLanguageUtil.m_ResourceManager.GetString("msg_drag_member_for_sharing_from_favorite_organization");
			// Index 0 must stay "ongoing" and index 1 "completed", because SelectedIndex is set by
			// position elsewhere. The values "false" and "True" differ in case.
			this.cbCheckComplete.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_memo_on_going"), "false", 0),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_memo_completed"), "True", 1)
			});

			// The custom icon and skin apply only when the ini value is exactly "1".
			bool isJalbeTra = iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";
			if (isJalbeTra)
			{
				this.Icon = Resources.BC_Symbol_32x32;							// ICO 적용
				this.LookAndFeel.SkinName = "bravolia_tab";						// bravolia_tab Skin 직접지정											
				this.LookAndFeel.UseDefaultLookAndFeel = false;					// default skin 설정 False													
			}
			SetAllFontChange();
		}

		/// <summary>
		/// Base setup shared by both constructors: it sets captions, fonts and owner, and sets the
		/// empty-list hint's visibility from the grid.
		/// </summary>
		public FrmTask(FrmMain argMainForm)
		{
			// The designer layout must exist before UpdateUI, which writes captions and items into
			// its controls. UpdateUI adds the status items, so it runs once per form.
			InitializeComponent();
			UpdateUI();
			// Setting Owner makes this an owned window of the main form, so it stays above the
			// main form and minimizes with it.
			this.Owner = argMainForm;
			m_mainFrm = argMainForm;

			// The menu service is captured now but used only in FrmTask_Load.
			menuService = UCServiceManager.SharedManager.MenuService;

			// Without SIP, the group-call button is relabelled as a plain call.
			if(m_mainFrm.IsCallServiceSIP == false) {
				sbtGroupCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_call");
			}

			// This constructor creates no sharer table, so the grid is still empty here and the
			// hint is shown.
			iPostioPanelControlDragDropVisible();
		}

		/// <summary>
		/// A taskRow with Master_UserId opens an existing task in view mode. A null row opens an
		/// empty new task in edit mode. The sharer table must exist before any row is added.
		/// </summary>
		public FrmTask(FrmMain mainFrm, DataRow taskRow) : this(mainFrm)
		{
			// The table is created and bound before any branch below, because addUsersTableMy
			// selects from it and adds rows to it.
			iPostitTableCreate();
			iPostitGridControl.DataSource = iPostitUsersTable;

			// The full designed height is kept here, so later size changes can restore it or
			// subtract the member panel.
			iPostitHeight = this.ClientSize.Height;
			LOG.InfoFormat("@@@@@@FrmTask Memo Original ClientSize.Height:{0}", this.ClientSize.Height);
			
			// masterUserId becomes the task owner in view mode, or the current user for a new
			// task, and it chooses the creator name shown at the top.
			string masterUserId = "";
			if (taskRow != null && taskRow["Master_UserId"] != null)
			{
				// Both flags false means view mode until the register button is clicked.
				isNewTask = false;
				isUpdateTask = false;

				// Every path restores the full height first. Only the owner-with-no-sharers case
				// shrinks it afterwards.
				this.ClientSize = new Size(this.ClientSize.Width, iPostitHeight);
				masterUserId = taskRow["Master_UserId"].ToString();
				// The task id is kept for the later MA_TASK lookup, the update request and the
				// delete request.
				iPostitId = taskRow["TaskId"].ToString();

				// The task's row in the main form's MA_TASK table supplies the member ids for the
				// contact list.
				DataRow[] m_TaskUserDr = m_mainFrm.m_dsMaster.Tables["MA_TASK"].Select(string.Format("TaskId = '{0}'", iPostitId));
                string member = m_TaskUserDr[0]["Member_UserId"].ToString();

				if (m_TaskUserDr.Length > 0)
				{
                    string[] member2 = member.Split(new char[] { '\u0002' }, StringSplitOptions.RemoveEmptyEntries);
					foreach (string memberString  in member2)
					{
						if( memberString != m_mainFrm.UserInfo.USER_ID )
							iPostitListMemeber.Add(memberString);
					}
				}

				// UpdateDateTime is parsed with the current culture and shown with the localized
				// date pattern.
				DateTime dtCreate = DateTime.Parse(taskRow["UpdateDateTime"].ToString());
                lblIPostitDate.Text = dtCreate.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mmm_dd_tt_hh_mm"), new CultureInfo(strMultiLanguage));
				
				textSubject.Text = taskRow["TaskName"].ToString();
                // Status is matched against the localized "completed" text. Index 1 is the item
                // whose value is "True", and anything else shows as ongoing.
                if (taskRow["IsComplete"].ToString() == MultiLanguageUtil.m_ResourceManager.GetString("text_memo_completed"))
					cbCheckComplete.SelectedIndex = 1;
				else
					cbCheckComplete.SelectedIndex = 0;

				// The grid is filled from the passed row's own Member_UserId. This is separate
				// from the contact list built above from MA_TASK.
				string dataMemeber = taskRow["Member_UserId"].ToString();

                string[] member3 = dataMemeber.Split(new char[] {'\u0002'}, StringSplitOptions.RemoveEmptyEntries);
				foreach (string memberString3 in member3)
                {
                    if (memberString3 == null || memberString3 == string.Empty)
                    {
                        continue;
                    }
                    // Each id goes through addUsersTableMy, which drops duplicates and users that
                    // are missing from MA_USERS or not enabled.
                    addUsersTableMy(memberString3);

                }

				// Stored text uses \n, which is turned into \r\n for display. On save, Lines are
				// joined back with \n.
				description.Text = m_mainFrm.contentsReplaceString(taskRow["Description"].ToString().Replace("\n", "\r\n"));

				// The delete band stays hidden in view mode. It is shown again when edit mode
				// starts.
				advIPostit.Bands["gridBand5"].Visible = false;
				// Ownership is decided by comparing the owner id with the signed-in user's id.
				if (masterUserId == m_mainFrm.UserInfo.USER_ID)
				{
					myTask = true;
					// With the delete caption, sbtClose_Click asks for confirmation and deletes
					// instead of just closing.
					sbtCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");
					// The contact list leaves out the current user, so a count of zero means the
					// owner shares the task with nobody else.
					if (iPostitListMemeber.Count == 0)
                    {
                        iPostitGridControl.Visible = false;
                        panelControlMember.Visible = false;
                        panelControlBottom2.Visible = false;
                        // With no sharers, the owner sees no member area. The window shrinks by
                        // that panel's height, for example 566 - 166 = 400.
                        this.ClientSize = new Size(this.ClientSize.Width, iPostitHeight - panelControlMember.Height); 
                    }
                    

				}
				else
				{
					// A non-owner can only view: the register button is hidden, so edit mode
					// cannot be reached.
					myTask = false;
					sbtRegister.Visible = false;
					// Only the cancel button remains, so it is centred horizontally. It is placed
					// 45 px below the description box.
					sbtCancel.Location = new Point((this.ClientSize.Width / 2) - (this.sbtCancel.Width/2), this.description.Location.Y + this.description.Height + 45);
					
					// A non-owner's contact list also includes the task owner, so chat, call and
					// message reach the creator too.
					iPostitListMemeber.Add(masterUserId);
				}
			}
			else
			{
				// A new task switches the main window to the presence tab, a source members can be
				// dragged from.
				m_mainFrm.ChangeMainTab("xTabPresence");
                masterUserId = m_mainFrm.UserInfo.USER_ID;
                // The current user owns a new task, and isNewTask makes the first register click
                // send a create request.
                myTask = true;
                isNewTask = true;
                isUpdateTask = false;
                // Index 0 is the not-completed item added in UpdateUI.
                cbCheckComplete.SelectedIndex = 0;
                // For a new task the delete column is visible at once, because editing starts
                // immediately.
                advIPostit.Columns["Delete_Image"].Visible = true;
                this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_task_registration");
                
                // The time shown is when the window opened; the create request sends the click
                // time instead.
                lblIPostitDate.Text = DateTime.Now.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mmm_dd_tt_hh_mm"), new CultureInfo(strMultiLanguage));
				sbtRegister.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_create_abbre");
				// The status combo is hidden because a new task is created with completion
				// "false".
				cbCheckComplete.Visible = false;

				// Title and content are editable at once, with no separate edit step.
				textSubject.Properties.ReadOnly = false;
				description.Properties.ReadOnly = false;
				iPostitGridControl.Visible = true;
				this.ClientSize = new Size(this.ClientSize.Width, iPostitHeight);
			}

            // The creator's name comes from MA_USERS. If the user is missing, the creator box
            // keeps its empty default.
            DataRow[] drs = m_mainFrm.m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", masterUserId));
            if (drs.Length > 0)
            {
                // A blank or whitespace-only name leaves display_name empty rather than padded.
                string display_name = "";
                if (drs[0]["User_Name"].ToString().Trim() != "")
                    display_name = drs[0]["User_Name"].ToString().Trim();
                
                textWhoIsMaking.Text = display_name;
                // The creator box is disabled so it cannot be focused, and its text colour is set
                // explicitly.
                textWhoIsMaking.Enabled = false;
                textWhoIsMaking.ForeColor = Color.FromArgb(40, 40, 40);
            }
            // This runs after the rows are loaded, so a task with sharers hides the hint and a
            // task without them shows it.
            iPostioPanelControlDragDropVisible();
        }

		// 테이블 생성
		private void iPostitTableCreate()
		{
			// Column names match the grid columns' FieldName values; the two image columns are
			// typed object so they can hold Image values.
			iPostitUsersTable = new DataTable();
			iPostitUsersTable.Columns.Add("User_Id", typeof(string));
			iPostitUsersTable.Columns.Add("User_Name", typeof(string));
			iPostitUsersTable.Columns.Add("User_OrganizerId", typeof(string));
			iPostitUsersTable.Columns.Add("User_OrganizerName", typeof(string));
			iPostitUsersTable.Columns.Add("User_Position", typeof(string));
			iPostitUsersTable.Columns.Add("User_Class", typeof(string));
			iPostitUsersTable.Columns.Add("ThumbNailURI_Image", typeof(object));
			iPostitUsersTable.Columns.Add("Delete_Image", typeof(object));		
			iPostitUsersTable.Columns.Add("OtherName", typeof(string));
		}

		/// <summary>
		/// This runs after the constructor, so menu levels act on the button row the constructor
		/// has already laid out.
		/// </summary>
		private void FrmTask_Load(object sender, EventArgs e)
		{
			// Menu levels are applied on load. The value "H" hides the button and shifts the rest.
			InitMenuControlByMenuLevel(menuService.MenuLevels);
		}

		private void FrmTask_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clearing the main form's reference lets it open a fresh task window later.
			m_mainFrm.frmTask = null;
		}

		private void InitMenuControlByMenuLevel(IEnumerable<KeyValuePair<MenuName, string>> menuLevels)
		{
			// Entries other than the message and schedule menus fall through the switch and change
			// nothing.
			foreach (var kv in menuLevels)
			{
				switch (kv.Key)
				{
					case MenuName.즐겨찾기_iSMS_보내기:
						// SetMenuLevel receives the raw level string; only "H" also changes the
						// padding here.
						this.sbtISms.SetMenuLevel(kv.Value);

						if (kv.Value == "H")
						{
							// Each hidden menu entry adds 41 px of left padding. This keeps the
							// remaining buttons shifted right, so hiding both adds 82.
							flowlplFunctions.Padding = new Padding(flowlplFunctions.Padding.Left + 41, 0, 0, 0);
						}
						break;
					case MenuName.툴바_일정:
						this.sbtScheduler.SetMenuLevel(kv.Value);

						if (kv.Value == "H")
						{
							flowlplFunctions.Padding = new Padding(flowlplFunctions.Padding.Left + 41, 0, 0, 0);
						}
						break;
				}
			}
		}

		// 등록
		private void sbtRegister_Click(object sender, EventArgs e)
		{
			// Accumulates one record per sharer row for the update or create request.
			string strUsersId = "";

			// The click time is taken once and sent in the sortable "s" format, which has no zone
			// offset.
			DateTime dtCurrent = System.DateTime.Now;

			for (int i = 0; i < advIPostit.DataRowCount; i++)
			{
				// Handles 0 to DataRowCount - 1 are the grid's data rows in displayed order.
				DataRow dr = advIPostit.GetDataRow(i);

				strUsersId += string.Format("{0}{1}{2}{3}{4}{5}", dr["User_Id"].ToString().Trim(), '\u0002', dr["User_Name"].ToString().Trim(), '\u0002', dr["User_OrganizerId"].ToString().Trim(), '\u0001');
			}

			// The button runs a three-state flow. From view mode, the first click switches to edit
			// mode and saves nothing. In edit mode a click validates and sends an update. For a
			// new task a click validates and sends a create. The list is built before the branch,
			// so the view-mode click builds it and never uses it.
			if (!isUpdateTask && !isNewTask)
			{
				// The next click takes the isUpdateTask branch below.
				isUpdateTask = true;
				
                // Edit mode shows the delete band, the member grid and the favorite/organization
                // toggles. It hides the chat, call, message and schedule buttons.
                advIPostit.Bands["gridBand5"].Visible = true;
				this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_edit");
                // The displayed time switches to now, matching the time sent on save.
                lblIPostitDate.Text = DateTime.Now.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mmm_dd_tt_hh_mm"), new CultureInfo(strMultiLanguage));
				// The register button now reads save.
				sbtRegister.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_save");
				// Renaming the cancel button back from delete makes sbtClose_Click just close, so
				// no delete prompt appears while editing.
				sbtCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
                 
                // The main window moves to the presence tab so members can be dragged in.
                m_mainFrm.ChangeMainTab("xTabPresence");

				// The completion status can change only in edit mode; a new task keeps the combo
				// hidden.
				cbCheckComplete.Properties.ReadOnly = false;
				textSubject.Properties.ReadOnly = false;
				description.Properties.ReadOnly = false;
                // The member area and its panels are shown again even when the owner view had
                // hidden them for having no sharers.
                panelControlBottom2.Visible = true;
                iPostitGridControl.Visible = true;
                panelControlMember.Visible = true;
                // The contact buttons are hidden while editing; the favorite and organization
                // toggles take their place.
                flowlplFunctions.Visible = false;
                pcCheckEditGroup.Visible = true;
               // Restores the full designed height, undoing the shrink applied to an owner with no
               // sharers.
               this.ClientSize = new Size(this.ClientSize.Width, iPostitHeight);

            } 
			else if(isUpdateTask)
			{
				// Both fields empty gives one combined message. Otherwise the title is checked
				// before the content. Focus returns to the title only for the title messages.
				if (string.IsNullOrWhiteSpace(textSubject.Text) && string.IsNullOrWhiteSpace(description.Text))
				{
					// Message texts come from fields preloaded on the main form; the caption is
					// the localized notice title.
					MessageBox.Show(m_mainFrm.m_msg_main_memo_0015, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					textSubject.Focus();
				}
				else if (string.IsNullOrWhiteSpace(textSubject.Text))
				{
					MessageBox.Show(m_mainFrm.m_msg_main_memo_0002, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					textSubject.Focus();
				}	
				else if (string.IsNullOrWhiteSpace(description.Text))
				{
					// The content-only message leaves focus where it was.
					MessageBox.Show(m_mainFrm.m_msg_main_memo_0003, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{

                    // The owner's id, name and organization are read from the master row, not from
                    // the signed-in user, so the update keeps the stored owner.
                    DataRow[] masterRows = m_mainFrm.m_dsMaster.Tables["MA_TASK"].Select(string.Format("TaskId = '{0}'", iPostitId));
					// If the task row has gone from the master table, nothing is sent and the
					// window stays open.
					if (masterRows.Length == 0) return;
					string strMember = string.Format("{0}{1}{2}{3}{4}",
													masterRows[0]["Master_UserId"],
													'\u0002',
													masterRows[0]["Master_UserName"],
													'\u0002',
													masterRows[0]["Master_OrganizerId"]);
					// Completion is sent as lowercase text, "true" or "false".
					string checkComlete = "false";
					// Completion is read from the combo's displayed text, not its value, so it
					// depends on the localized caption.
					if(cbCheckComplete.Text.ToString() == MultiLanguageUtil.m_ResourceManager.GetString("text_memo_completed"))
					   checkComlete = "true";

					// Content is Lines joined with \n, so the editor's \r\n line breaks go back as
					// \n; the fifth and seventh arguments are fixed values.
					m_mainFrm.RequestTaskUpdate(iPostitId,
												textSubject.Text,
												string.Join("\n",description.Lines),
												checkComlete,
												"false",
												dtCurrent.ToString("s"),
												"",
												strMember,
												strUsersId);
					// Closing runs form_closing, which changes the main tab, and
					// FrmTask_FormClosed, which clears the main form's reference.
					this.Close();
				}				
			}
			else if (isNewTask)
			{
				isUpdateTask = false;

				if (string.IsNullOrWhiteSpace(textSubject.Text) && string.IsNullOrWhiteSpace(description.Text))
				{
					MessageBox.Show(m_mainFrm.m_msg_main_memo_0015, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					textSubject.Focus();
				}
				else if (string.IsNullOrWhiteSpace(textSubject.Text))
				{
					MessageBox.Show(m_mainFrm.m_msg_main_memo_0002, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					textSubject.Focus();
				}
				else if (string.IsNullOrWhiteSpace(description.Text))
				{
					MessageBox.Show(m_mainFrm.m_msg_main_memo_0003, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					// For a create, the owner record is built from the signed-in user in the same
					// id, name, organization shape.
					string strMember = string.Format("{0}{1}{2}{3}{4}",
													m_mainFrm.UserInfo.USER_ID,
													'\u0002',
													m_mainFrm.UserInfo.USER_NAME,
													'\u0002',
													m_mainFrm.UserInfo.USER_ORGANIZERID);
					// Sends the same fields as an update, but without a task id and with
					// completion "false".
					m_mainFrm.RequestTaskCreate(textSubject.Text, string.Join("\n",description.Lines), "false", "false", dtCurrent.ToString("s"), "", strMember, strUsersId);

					this.Close();
				}
			}
		}

		// 삭제
		private void sbtClose_Click(object sender, EventArgs e)
		{
			// The button's role is decided by its caption. The "cancel" caption just closes, and
			// any other caption ("delete" for an owner in view mode) asks and then deletes.
			// Changing these resource strings or captions changes the behaviour.
			if (sbtCancel.Text == MultiLanguageUtil.m_ResourceManager.GetString("text_cancel"))							// 데이터 수정중이며 데이터를 수정하지 않기로 한 경우
			{
				this.Close();
			}
			else
			{
				// Answering No leaves the window open and sends nothing.
				if (MessageBox.Show(m_mainFrm.m_msg_main_memo_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
				{
					// RequestTaskDelete takes an array; a single id is passed.
					m_mainFrm.RequestTaskDelete(new string[] { iPostitId });
					this.Close();
				}
			}
		}

		// 참가자를 추가한다. 나 자신은 참여자앞면에 두지 않는다.
		private void addUsersTableMy(string addedUserId)
		{
			// For the owner's own task, the current user is never added. Empty ids, ids already in
			// the table, and users missing from MA_USERS or not enabled are silently ignored.
			if ((myTask && addedUserId == m_mainFrm.UserInfo.USER_ID) || addedUserId == null || addedUserId == "") return;

			// The filter is built by quoting the id inside a DataTable Select expression.
			DataRow[] iPostitRow = iPostitUsersTable.Select(string.Format("User_Id = '{0}'", addedUserId));
			if (iPostitRow.Length > 0) return;

            // User_Enable is compared as the text "1", so only users stored as enabled are added.
            DataRow[] drs = m_mainFrm.m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}' AND User_Enable = '1'", addedUserId));
            if (drs.Length == 0) return;

			// The new row copies identity and organization fields from the MA_USERS row, not from
			// the dragged row.
			DataRow iPostitDr = iPostitUsersTable.NewRow();
            iPostitDr["User_Id"] = drs[0]["User_Id"];
            iPostitDr["User_Name"] = drs[0]["User_Name"];
            iPostitDr["User_OrganizerId"] = drs[0]["User_OrganizerId"];
            iPostitDr["User_OrganizerName"] = drs[0]["User_OrganizerName"];
            iPostitDr["User_Position"] = drs[0]["User_Position"];
			iPostitDr["User_Class"] = drs[0]["User_Class"];

			string sEmp = string.Empty;
			// g_ServerinfoConfig_911 picks which user field follows the name in OtherName.
			if(iniControl.g_ServerinfoConfig_911)
			{
				sEmp = drs[0]["User_Class"].ToString();
			} else {
				sEmp= drs[0]["User_Position"].ToString();
			}
			// The second part of the display name is User_Class when the 911 server setting is on,
			// otherwise User_Position. For example: "Name Position/Organizer".
			iPostitDr["OtherName"] = drs[0]["User_Name"] + " " + sEmp + "/" + drs[0]["User_OrganizerName"];
			// The thumbnail comes from the main form's image loader for the user's ThumbNailURI.
			iPostitDr["ThumbNailURI_Image"] = m_mainFrm.ImageLoading("organizer", drs[0]["ThumbNailURI"].ToString(), "");
			// Each row gets its own delete icon in the Delete_Image column; clicks on it are
			// handled in advIPostit_MouseDown.
			iPostitDr["Delete_Image"] = Resources.delete_btn_1;
			iPostitUsersTable.Rows.Add(iPostitDr);
			// AcceptChanges leaves the row Unchanged. A later Delete followed by AcceptChanges
			// then removes it from the table outright.
			iPostitUsersTable.AcceptChanges();
		}

		// Bitmap 크기를 조정한다.
		public Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
		{
			// The caller owns the returned bitmap. The source image is only drawn, never disposed.
			Bitmap newsize = new Bitmap(nWidth, nHeight);
			// The Graphics object is disposed by the using block, while newsize is returned to the
			// caller.
			using (Graphics temp = Graphics.FromImage(newsize))
			{
				// The whole source is stretched into the target size without keeping its aspect
				// ratio, so an 80 by 60 source drawn at 40 by 40 gets squeezed horizontally.
				temp.DrawImage(b, 0, 0, nWidth, nHeight);
			}
			return newsize;
		}

		/// <summary>
		/// Wired to both the grid and the hint panel, so the hint lying over the grid still accepts
		/// drags.
		/// </summary>
		private void iPostitGridControl_DragEnter(object sender, DragEventArgs ev)
		{
			try
			{
				// In view mode no drag effect is offered.
				if (!isUpdateTask && !isNewTask)
				{
                    ev.Effect = DragDropEffects.None;
                    return;
				}

				// A drag is refused when not editing or when the data is not a list of rows. A
				// single-row drag is also refused when that user is already a sharer. Multi-row
				// drags are allowed; duplicates in them are skipped on drop.
				var dataRows = m_mainFrm.restructureUserDataRows(ev.Data.GetData(typeof(List<DataRow>)) as List<DataRow>);

				// A null result means the drag carried no usable list of user rows.
				if (dataRows == null)
				{
					ev.Effect = DragDropEffects.None;
					return;
				}

				if (dataRows.Count == 1)
				{
					// For a single row, the sharer table is checked for that id before allowing
					// the copy.
					string userId = dataRows[0]["User_Id"].ToString();
					DataRow[] groupRow = iPostitUsersTable.Select(string.Format("User_Id = '{0}'", userId));
					if (groupRow.Length > 0)
					{
						ev.Effect = DragDropEffects.None;
						return;
					}
				}
				// Copy is the only effect this form offers, matching rows being added rather than
				// moved.
				ev.Effect = DragDropEffects.Copy;
			}
			catch (Exception ex)
			{
				// On an exception the error is logged, and Effect keeps whatever value it had
				// before.
				dorroTra.ExceptionLog.Dump(ex, "iPostitGridControl_DragEnter");
			}
		}

		private void iPostitGridControl_DragLeave(object sender, EventArgs e)
		{
			// Shows the hint again when the pointer leaves an empty grid.
			if (iPostitGridControl.MainView.DataRowCount == 0)
				panelControlDragDrop.Visible = true;
		}

		/// <summary>
		/// Also wired to both the grid and the hint panel.
		/// </summary>
		private void iPostitGridControl_DragDrop(object sender, DragEventArgs ev)
		{
			// Drops are ignored unless the window is creating or editing a task.
			if (!isUpdateTask && !isNewTask) return;

			// The hint panel is hidden before adding rows. It is shown again by the visibility
			// check if nothing was added.
			panelControlDragDrop.Visible = false;
			// The cast targets the banded view that the designer set as MainView.
			var view = iPostitGridControl.MainView as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;

			IEnumerable<string> userIds = null;

			try
			{
				// Only the owner can add sharers. A non-owner's drop still raises
				// DragDropCompleted from the finally block.
				if (!myTask) return;

				// The same conversion as in DragEnter turns the drag data into user rows.
				var dataRows = m_mainFrm.restructureUserDataRows(ev.Data.GetData(typeof(List<DataRow>)) as List<DataRow>);

				if (dataRows == null) return;

				// The query runs lazily inside the loop. It drops the current user and blank ids,
				// so the owner is never listed as a sharer.
				userIds = dataRows.Select(D => D.Field<string>("User_Id"))
								  .Where(userId => userId != m_mainFrm.UserInfo.USER_ID && !string.IsNullOrWhiteSpace(userId));
				foreach (var userId in userIds)
				{
					// Sharer rows stop at m_iPostitMaxCount - 1. With a maximum of 10, adding
					// stops once 9 rows exist. Users already added from the same drag stay in the
					// grid.
					if (view.DataRowCount >= m_iPostitMaxCount - 1)
					{
						// The limit message appears once and ends the drop; the remaining dragged
						// users are not added.
						MessageBox.Show(m_mainFrm.m_msg_main_iPostit_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
						return;
					}

					// addUsersTableMy may still skip the id as a duplicate, missing or disabled,
					// so the count check only counts rows actually added.
					addUsersTableMy(userId);
					// Sleep(0) only gives up the rest of the time slice between additions. It does
					// not pump messages.
					Thread.Sleep(0);
				}

				// Reached only when the loop completes; the early returns inside the try skip this
				// refresh.
				iPostioPanelControlDragDropVisible();
			}
			catch
			{
			}
			finally
			{
                // The event is raised on every path inside the try, including the early returns
                // and a swallowed exception. The return above the try, taken when not editing,
                // raises nothing.
                RaiseDragDropCompleted();
			}			
		}

        /// <summary>
        /// The hint panel is shown exactly when the grid has no sharer rows.
        /// </summary>
        private void iPostioPanelControlDragDropVisible()
        {
            // DataRowCount counts only data rows, so a row deleted and accepted no longer counts.
            if (advIPostit.DataRowCount > 0)
                panelControlDragDrop.Visible = false;
            else
                panelControlDragDrop.Visible = true;
        }

        // Column 을 클릭한 경우 이벤트 발생
		private void advIPostit_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The handler is attached to advIPostit, so sender is that view.
			DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			downHitInfo = null;
			// Hit info is computed before the modifier check, so a modified click still clears
			// downHitInfo.
			GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
			// Clicks with Ctrl, Shift or Alt held are ignored entirely.
			if (ModifierKeys != Keys.None)
				return;
			// Row handles below zero are not data rows, so only clicks on real sharer rows are
			// handled.
			if (e.Button == System.Windows.Forms.MouseButtons.Left && hitInfo.RowHandle >= 0)
			{
				downHitInfo = hitInfo;
				try
				{
					// The delete column appears only in edit or new mode, because view mode hides
					// its band.
					if (downHitInfo.Column.Name == "colDelete")
					{
						// The row is found by the displayed text of the hidden User_Id column,
						// then deleted and committed.
						string userId = advIPostit.GetRowCellDisplayText(hitInfo.RowHandle, "User_Id").ToString();
						DataRow[] collectionR = iPostitUsersTable.Select(string.Format("User_Id = '{0}'", userId));
						// If no row matches, the method returns before the hint refresh.
						if (collectionR.Length == 0) return;
						collectionR[0].Delete();
						// Accepting right after Delete removes the row from the table, so it no
						// longer appears in the grid or in the save list.
						iPostitUsersTable.AcceptChanges();
					}
					else
					{
						// A click on any other column resets the grid cursor.
						iPostitGridControl.Cursor = Cursors.Default;
					}
                    // Removing the last sharer brings the drop hint back.
                    iPostioPanelControlDragDropVisible();
				}
				catch { }
			}
		}

        // 닫기 이벤트
        private void form_closing(object sender, FormClosingEventArgs e)
		{
			// Closing always returns the main window to the memo tab, whichever action closed it.
			m_mainFrm.ChangeMainTab("xTabiPostit");
		}

		/// <summary>
		/// Opens a chat with the contact list, reusing a one-to-one room from the chat history when
		/// one matches.
		/// </summary>
		private void sbtChat_Click(object sender, EventArgs e)
		{         
			FrmIStart frmIStart;
           
			// All chat history rows are scanned; an empty table skips the lookup.
			DataRow[] cDr = m_mainFrm.m_dsMaster.Tables["MA_CHATHISTORY"].Select();
			List<string> src = new List<string>();
            // Stays empty unless a matching one-to-one room is found, which decides between
            // reopening and a new chat.
            string groupUUId = "";
			// An existing chat room is looked up only when there is exactly one contact.
			if (iPostitListMemeber.Count == 1)
			{
				if (cDr.Length > 0)
				{
					for (int i = 0; i < cDr.Length; i++)
					{
						// If any history row has the current user in column 3, the method returns
						// and opens no chat at all.
						if (m_mainFrm.UserInfo.USER_ID == cDr[i][3].ToString())
							return;
						// The memberList column holds a List<string> of that room's members.
						src = cDr[i]["memberList"] as List<string>;
						// With one contact, the inner loop looks at that single member; the scan
						// continues over later rows, so the last match wins.
						if (iPostitListMemeber.Count == src.Count)
						{
							foreach (string member in src)
							{
								if (!iPostitListMemeber.Contains(member))
									break;
                                // Only one-to-one rooms (MultiUserFlag "0") supply a GroupUUID to
                                // reuse.
                                if (cDr[i]["MultiUserFlag"].ToString().Equals("0"))
                                    groupUUId = cDr[i]["GroupUUID"].ToString();
                                break;
							}
						}
					}
				}
			}
            // A found GroupUUID leads to reuse; otherwise a fresh chat window is built.
            if (groupUUId != "")
            {
                // An open window for that room is restored and activated instead of creating a
                // second one.
                frmIStart = m_mainFrm.IsExistOpenedIStartForm(groupUUId);
                if (frmIStart != null)
                {
                    frmIStart.WindowState = FormWindowState.Normal;
                    frmIStart.Activate();
                    return;
                }
                // If the room is already open, it is brought forward. Otherwise the room is
                // reopened by its GroupUUID.
                frmIStart = new FrmIStart(m_mainFrm, "0.1.1.0.0", null, this.iPostitListMemeber, "IMROOM", null, groupUUId, null);
            }
            else
            {
                // A new chat window is built for the contact list in plain IM mode before checking
                // for duplicates.
                frmIStart = new FrmIStart(m_mainFrm, "0.1.1.0.0", null, this.iPostitListMemeber, "IM");
                // When a matching chat window already exists, SearchSameIStartForm returns false
                // and no new window is shown.
                if (!m_mainFrm.SearchSameIStartForm(frmIStart, iPostitListMemeber))
                {
                    return;
                }
            }
			
			// The new chat window is given the members' status, registered with the main form,
			// positioned, then shown and brought forward.
			m_mainFrm.updateMemberIMStatus(iPostitListMemeber, frmIStart);     
			m_mainFrm.AddIStartForm(frmIStart);
			m_mainFrm.position_iStart_left_Click(frmIStart);
			frmIStart.Show();
			frmIStart.WindowState = FormWindowState.Normal;
			frmIStart.Activate();
		}

		private void sbtISms_Click(object sender, EventArgs e)
		{
			// Opens the message form addressed to the contact list.
			m_mainFrm.CreateISmsForm(null, iPostitListMemeber, null, false);
		}

		// 그룹통화 버튼 클릭
		private void sbtGroupCall_Click(object sender, EventArgs e)
		{
			// An empty contact list shows a notice instead of calling.
			if (iPostitListMemeber.Count > 0)
			{
				// The main form's dialing check can refuse the call, and nothing else happens
				// then.
				if (!m_mainFrm.canDoDialing(true))
				{
					return;
				}

                FrmIStart frmIStart = null;
                // With SIP, the whole contact list goes into one group-call window.
                if (m_mainFrm.IsCallServiceSIP)
                {
                    // The dialing status is set before the window is created, for both call paths.
                    m_mainFrm.DialingStatus = FrmMain.DIALING_STATUS.DIALING_REQUEST;
                    frmIStart = new FrmIStart(m_mainFrm, "1.0.1.0.0", null, iPostitListMemeber, "groupCall");
                }
                else
                {
                    // Without SIP call service, only a single contact can be dialled; more than
                    // one shows an error.
                    if (iPostitListMemeber.Count == 1)
                    {
                        m_mainFrm.DialingStatus = FrmMain.DIALING_STATUS.DIALING_REQUEST;

                        // The single contact's number is looked up in the master dataset and
                        // passed in the window's mode string.
                        var dn = UriUtility.GetUserDN(iPostitListMemeber.First(), m_mainFrm.m_dsMaster);
                        frmIStart = new FrmIStart(m_mainFrm, "1.0.1.0.0", null, iPostitListMemeber, string.Format("makeCall:{0}", dn));
                    }
                    else
                    {
                        MessageBox.Show(m_mainFrm.m_msg_main_call_error_1000, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // Both call paths that reach this point have built a window, which is registered,
                // positioned and shown.
                if (frmIStart != null)
                {
                    m_mainFrm.AddIStartForm(frmIStart);
                    m_mainFrm.position_iStart_left_Click(frmIStart);
                    frmIStart.Show();
                }
			}
			else
			{
				MessageBox.Show(m_mainFrm.m_msg_main_memo_0011, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		// 일정 추가하기 폼 띄우기
		private void sbtScheduler_Click(object sender, EventArgs e)
		{
		    // A schedule manager is built on every click and passed to a new appointment window.
		    var schedule = new FrmScheduleManager(m_mainFrm);
            Appointment appt = new Appointment();
			// The new appointment starts now and ends one hour later, for example 14:20 to 15:20.
			appt.Start = System.DateTime.Now;
			appt.End = System.DateTime.Now.AddHours(1);
			AppointmentFormEventArgs args = new AppointmentFormEventArgs(appt);
            // batdtypegroup is passed as false to the appointment window.
            bool batdtypegroup = false;

			if (frmAppointment != null)
			{
				// Toggling TopMost brings the open appointment window to the front without keeping
				// it above other windows. Only one appointment window exists at a time.
				frmAppointment.TopMost = true;
				frmAppointment.TopMost = false;

				return;
			}
            // The hidden SchedulerControlMain is the scheduler the appointment window is built on.
            frmAppointment = new FrmSetAppointment(SchedulerControlMain, appt, batdtypegroup, m_mainFrm, schedule, true);
            // The appointment window follows the same parent skin as this form.
            frmAppointment.LookAndFeel.ParentLookAndFeel = this.LookAndFeel.ParentLookAndFeel;
			// Drops inside the appointment window are reported through this form's
			// DragDropCompleted as well.
			frmAppointment.DragDropCompleted += (S, E) => RaiseDragDropCompleted();
			// Clearing the reference on close lets the next click create a new appointment window.
			frmAppointment.FormClosed += (S, E) => frmAppointment = null;
			frmAppointment.Show();

			// Sharers are added to the appointment only after it is shown.
			foreach (string userId in iPostitListMemeber)
			{
				frmAppointment.AddSchedulerGridControl(userId);
			}
		}

		// 즐겨찾기 탭으로 이동
		private void checkEditPre_CheckedChanged(object sender, EventArgs e)
		{
			// Choosing a source switches the main window to the favorites tab, where members are
			// dragged from.
			m_mainFrm.ChangeMainTab("xTabPresence", true);
		}

		// 조직도 탭으로 이동
		private void checkEditOrg_CheckedChanged(object sender, EventArgs e)
		{
			// The organization toggle switches the main window to the directory tab.
			m_mainFrm.ChangeMainTab("xTabDirectory", true);
		}

		// 드래그-드롭 작업이 완료되었을 때 발생하는 이벤트
		[Description("드래그-드롭 작업이 완료되었을 때 발생하는 이벤트")]
		public event EventHandler DragDropCompleted;

		// 지정된 EventHanler를 호출합니다.
		private void RaiseDragDropCompleted()
		{
			// With no subscribers nothing happens; otherwise this form is the sender with empty
			// arguments.
			if (this.DragDropCompleted != null)
				this.DragDropCompleted(this, EventArgs.Empty);
		}

		// 체크하면 라디오가 체크되도록
		private void checkEditPre_MouseClick(object sender, MouseEventArgs e)
		{
			// The check edits act as a radio pair. Clicking a checked one keeps it checked, so one
			// view is always chosen.
			if (!checkEditPre.Checked)
				checkEditPre.Checked = true;
		}

		// 체크하면 라디오가 체크되도록
		private void checkEditOrg_MouseClick(object sender, MouseEventArgs e)
		{
			if (!checkEditOrg.Checked)
				checkEditOrg.Checked = true;
		}

		private void description_EditValueChanged(object sender, EventArgs e)
		{

		}

		// 회색버튼 Mouse Enter or Leave 이벤트 핸들러
		private void GrayMouseEnter(object sender, EventArgs e)
		{
            // The handler is shared by both gray buttons, so the sender is cast back to the button
            // that raised it.
            LibNCB_Skin.MySimpleButton b = (LibNCB_Skin.MySimpleButton)sender;
			// Hover darkens the gray button.
			b.Appearance.BackColor = Color.FromArgb(102, 102, 102);
		}

		private void GrayMouseLeave(object sender, EventArgs e)
		{
            LibNCB_Skin.MySimpleButton b = (LibNCB_Skin.MySimpleButton)sender;
		    // Leaving restores the designer's gray.
		    b.Appearance.BackColor = Color.FromArgb(153, 153, 153);
		}

		private void GrayMouseDown(object sender, MouseEventArgs e)
		{
            LibNCB_Skin.MySimpleButton b = (LibNCB_Skin.MySimpleButton)sender;
			// Pressing darkens further; there is no mouse-up handler, so this shade stays until
			// the pointer leaves.
			b.Appearance.BackColor = Color.FromArgb(51, 51, 51);
		}

		// 흰색바탕버튼 Mouse Enter or Leave 이벤트 핸들러
		private void WhiteMouseEnter(object sender, EventArgs e)
		{
            LibNCB_Skin.MySimpleButton b = (LibNCB_Skin.MySimpleButton)sender;
			// Hover gives the white buttons a light gray tint.
			b.Appearance.BackColor = Color.FromArgb(237, 234, 234);
		}

		private void WhiteMouseLeave(object sender, EventArgs e)
		{
            LibNCB_Skin.MySimpleButton b = (LibNCB_Skin.MySimpleButton)sender;
			b.Appearance.BackColor = Color.White;
		}

		private void WhiteMouseDown(object sender, MouseEventArgs e)
		{
            LibNCB_Skin.MySimpleButton b = (LibNCB_Skin.MySimpleButton)sender;
			// Pressing resets the white button to plain white.
			b.Appearance.BackColor = Color.White;
		}

		// 텍스트변경
		private void description_KeyUp(object sender, KeyEventArgs e)
		{
			// 최대글자수 체크
			if (description.Text.Length > Commons.m_memoEditMaxLength)
			{
				// The check runs after each key is released, so the text has already gone over the
				// limit; the message shows the limit.
				MessageBox.Show(string.Format(m_mainFrm.m_msg_main_memo_0017, Commons.m_memoEditMaxLength),
								MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);

				// 텍스트박스의 글자가 최대글자보다 큰 경우, 텍스트박스를 뿌려줌
				description.Text = ValidationCheck.CheckTextMaxLength(description.Text, Commons.m_memoEditMaxLength);
				// The caret is moved to the end of the shortened text, with no selection.
				description.Select(description.Text.Length, 0);
				description.DeselectAll();
				// Scrolls so the caret at the end stays in view.
				description.ScrollToCaret();
			}
		}

		/// <summary>
		/// Runs before the content box's context menu opens, to hook the paste item.
		/// </summary>
		private void description_Properties_BeforeShowMenu(object sender, BeforeShowMenuEventArgs e)
		{
			// The menu is cast to DXSubMenuItem to reach its items.
			foreach (DXMenuItem item in ((DXSubMenuItem)e.Menu).Items)
			{
				// The paste item is found by its caption with the accelerator "&" removed, so a
				// localized caption would not match.
				if (item.Caption.ToString().Replace("&", "").Equals("Paste"))
				{
					// The paste item gets the same length check as typing.
					item.Click += new EventHandler(this.PasteItem_Click);
				}
			}
		}

		/// <summary>
		/// Applies the KeyUp length limit to text that arrives through the context-menu paste.
		/// </summary>
		private void PasteItem_Click(object sender, EventArgs e)
		{
			// 최대글자수 체크
			if (description.Text.Length > Commons.m_memoEditMaxLength)
			{
				MessageBox.Show(string.Format(m_mainFrm.m_msg_main_memo_0017, Commons.m_memoEditMaxLength),
								MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);

				// 텍스트박스의 글자가 최대글자보다 큰 경우, 텍스트박스를 뿌려줌
				description.Text = ValidationCheck.CheckTextMaxLength(description.Text, Commons.m_memoEditMaxLength);
				description.Select(description.Text.Length, 0);
				description.DeselectAll();
				description.ScrollToCaret();
			}
		}
	}
}

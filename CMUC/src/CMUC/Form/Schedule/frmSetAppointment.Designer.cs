namespace CMUC.Form.Schedule
{
    partial class FrmSetAppointment
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetAppointment));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.checkAllDay = new DevExpress.XtraEditors.CheckEdit();
            this.tEToTime = new DevExpress.XtraEditors.TimeEdit();
            this.tEFromTime = new DevExpress.XtraEditors.TimeEdit();
            this.panelControlTimeFrom = new DevExpress.XtraEditors.PanelControl();
            this.timeFromMin = new DevExpress.XtraEditors.TextEdit();
            this.timeFromHour = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.panelControlTimeTo = new DevExpress.XtraEditors.PanelControl();
            this.timeToHour = new DevExpress.XtraEditors.TextEdit();
            this.timeToMin = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.panelControlDragDrop = new DevExpress.XtraEditors.PanelControl();
            this.memoEditDragDrop = new DevExpress.XtraEditors.MemoEdit();
            this.pcCheckEditStatusGroup = new DevExpress.XtraEditors.PanelControl();
            this.checkEditStatus = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditStatusBusy = new DevExpress.XtraEditors.CheckEdit();
            this.pcCheckEditGroup = new DevExpress.XtraEditors.PanelControl();
            this.checkEditPre = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOrg = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlDescription = new DevExpress.XtraEditors.PanelControl();
            this.rtbDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtWriter = new DevExpress.XtraEditors.TextEdit();
            this.lblWriter = new System.Windows.Forms.Label();
            this.SCHEDULE_SERVER = new System.Windows.Forms.TextBox();
            this.schedulerGridControl = new DevExpress.XtraGrid.GridControl();
            this.advScheduler = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gBSpace = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gBPresenceMini = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gBPresenceBig = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.blank1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gBImage = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.blank2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gBSubject1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gBSubject2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUserViewPrivate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Delete_Image = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.UUID = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMyStatus = new System.Windows.Forms.Label();
            this.lblMembers = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txLocation = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.dtTo = new DevExpress.XtraEditors.DateEdit();
            this.dtFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.txSubject = new DevExpress.XtraEditors.TextEdit();
            this.lblSubject = new System.Windows.Forms.Label();
            this.groupRadioOpenFlag = new System.Windows.Forms.GroupBox();
            this.radioOpenFlag3 = new System.Windows.Forms.RadioButton();
            this.radioOpenFlag1 = new System.Windows.Forms.RadioButton();
            this.radioOpenFlag2 = new System.Windows.Forms.RadioButton();
            this.panelbtnLayout = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelAlarms = new System.Windows.Forms.Panel();
            this.panelAlarm6 = new System.Windows.Forms.Panel();
            this.btnAlarmAdd = new LibNCB_Skin.MySimpleButton();
            this.panelAlarm5 = new System.Windows.Forms.Panel();
            this.btnAlarmPaenlDtlRm5 = new LibNCB_Skin.MySimpleButton();
            this.cbAlarmTime5 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelAlarm4 = new System.Windows.Forms.Panel();
            this.btnAlarmPaenlDtlRm4 = new LibNCB_Skin.MySimpleButton();
            this.cbAlarmTime4 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelAlarm3 = new System.Windows.Forms.Panel();
            this.btnAlarmPaenlDtlRm3 = new LibNCB_Skin.MySimpleButton();
            this.cbAlarmTime3 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelAlarm2 = new System.Windows.Forms.Panel();
            this.btnAlarmPaenlDtlRm2 = new LibNCB_Skin.MySimpleButton();
            this.cbAlarmTime2 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelAlarm1 = new System.Windows.Forms.Panel();
            this.cbAlarmTime1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnAlarmPaenlDtlRm1 = new LibNCB_Skin.MySimpleButton();
            this.lblAlram = new System.Windows.Forms.Label();
            this.txNoAlarmCount = new DevExpress.XtraEditors.TextEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnModify = new LibNCB_Skin.MySimpleButton();
            this.btnOK = new LibNCB_Skin.MySimpleButton();
            this.btnDelete = new LibNCB_Skin.MySimpleButton();
            this.btnCancel = new LibNCB_Skin.MySimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEToTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEFromTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTimeFrom)).BeginInit();
            this.panelControlTimeFrom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeFromMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeFromHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTimeTo)).BeginInit();
            this.panelControlTimeTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeToHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeToMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDragDrop)).BeginInit();
            this.panelControlDragDrop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDragDrop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcCheckEditStatusGroup)).BeginInit();
            this.pcCheckEditStatusGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStatusBusy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcCheckEditGroup)).BeginInit();
            this.pcCheckEditGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDescription)).BeginInit();
            this.panelControlDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtbDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWriter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advScheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UUID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txSubject.Properties)).BeginInit();
            this.groupRadioOpenFlag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelbtnLayout)).BeginInit();
            this.panelbtnLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelAlarms.SuspendLayout();
            this.panelAlarm6.SuspendLayout();
            this.panelAlarm5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAlarmTime5.Properties)).BeginInit();
            this.panelAlarm4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAlarmTime4.Properties)).BeginInit();
            this.panelAlarm3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAlarmTime3.Properties)).BeginInit();
            this.panelAlarm2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAlarmTime2.Properties)).BeginInit();
            this.panelAlarm1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAlarmTime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txNoAlarmCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.Options.UseBorderColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.checkAllDay);
            this.panelControl2.Controls.Add(this.tEToTime);
            this.panelControl2.Controls.Add(this.tEFromTime);
            this.panelControl2.Controls.Add(this.panelControlTimeFrom);
            this.panelControl2.Controls.Add(this.panelControlTimeTo);
            this.panelControl2.Controls.Add(this.panelControlDragDrop);
            this.panelControl2.Controls.Add(this.pcCheckEditStatusGroup);
            this.panelControl2.Controls.Add(this.pcCheckEditGroup);
            this.panelControl2.Controls.Add(this.panelControlDescription);
            this.panelControl2.Controls.Add(this.txtWriter);
            this.panelControl2.Controls.Add(this.lblWriter);
            this.panelControl2.Controls.Add(this.SCHEDULE_SERVER);
            this.panelControl2.Controls.Add(this.schedulerGridControl);
            this.panelControl2.Controls.Add(this.UUID);
            this.panelControl2.Controls.Add(this.label3);
            this.panelControl2.Controls.Add(this.lblMyStatus);
            this.panelControl2.Controls.Add(this.lblMembers);
            this.panelControl2.Controls.Add(this.lblDescription);
            this.panelControl2.Controls.Add(this.txLocation);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.dtTo);
            this.panelControl2.Controls.Add(this.dtFrom);
            this.panelControl2.Controls.Add(this.lblEnd);
            this.panelControl2.Controls.Add(this.lblStart);
            this.panelControl2.Controls.Add(this.txSubject);
            this.panelControl2.Controls.Add(this.lblSubject);
            this.panelControl2.Controls.Add(this.groupRadioOpenFlag);
            this.panelControl2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(437, 553);
            this.panelControl2.TabIndex = 43;
            // 
            // checkAllDay
            // 
            this.checkAllDay.Location = new System.Drawing.Point(275, 96);
            this.checkAllDay.Name = "checkAllDay";
            this.checkAllDay.Properties.AllowFocused = false;
            this.checkAllDay.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkAllDay.Properties.Appearance.Options.UseFont = true;
            this.checkAllDay.Properties.Caption = "하루 종일";
            this.checkAllDay.Size = new System.Drawing.Size(72, 19);
            this.checkAllDay.TabIndex = 8;
            this.checkAllDay.CheckedChanged += new System.EventHandler(this.checkAllDay_CheckedChanged);
            // 
            // tEToTime
            // 
            this.tEToTime.EditValue = new System.DateTime(2013, 8, 10, 12, 0, 0, 0);
            this.tEToTime.Location = new System.Drawing.Point(193, 96);
            this.tEToTime.Name = "tEToTime";
            this.tEToTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tEToTime.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.tEToTime.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.tEToTime.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.tEToTime.Properties.Appearance.Options.UseBackColor = true;
            this.tEToTime.Properties.Appearance.Options.UseBorderColor = true;
            this.tEToTime.Properties.Appearance.Options.UseFont = true;
            this.tEToTime.Properties.Appearance.Options.UseForeColor = true;
            this.tEToTime.Properties.Appearance.Options.UseTextOptions = true;
            this.tEToTime.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tEToTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tEToTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tEToTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tEToTime.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.tEToTime.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tEToTime.Properties.Mask.EditMask = "tt hh:mm";
            this.tEToTime.Properties.MaxLength = 16;
            this.tEToTime.Size = new System.Drawing.Size(80, 18);
            this.tEToTime.TabIndex = 74;
            // 
            // tEFromTime
            // 
            this.tEFromTime.EditValue = new System.DateTime(2013, 8, 10, 12, 0, 0, 0);
            this.tEFromTime.Location = new System.Drawing.Point(193, 70);
            this.tEFromTime.Name = "tEFromTime";
            this.tEFromTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tEFromTime.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.tEFromTime.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.tEFromTime.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.tEFromTime.Properties.Appearance.Options.UseBackColor = true;
            this.tEFromTime.Properties.Appearance.Options.UseBorderColor = true;
            this.tEFromTime.Properties.Appearance.Options.UseFont = true;
            this.tEFromTime.Properties.Appearance.Options.UseForeColor = true;
            this.tEFromTime.Properties.Appearance.Options.UseTextOptions = true;
            this.tEFromTime.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tEFromTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tEFromTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tEFromTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tEFromTime.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.tEFromTime.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tEFromTime.Properties.Mask.EditMask = "tt hh:mm";
            this.tEFromTime.Properties.MaxLength = 16;
            this.tEFromTime.Size = new System.Drawing.Size(80, 18);
            this.tEFromTime.TabIndex = 73;
            this.tEFromTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tEFromTime_KeyPress);
            // 
            // panelControlTimeFrom
            // 

            this.panelControlTimeFrom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlTimeFrom.Controls.Add(timeFromMin);
            this.panelControlTimeFrom.Controls.Add(timeFromHour);
            this.panelControlTimeFrom.Controls.Add(textEdit3);
            this.panelControlTimeFrom.Location = new System.Drawing.Point(283, 254);
            this.panelControlTimeFrom.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.panelControlTimeFrom.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControlTimeFrom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlTimeFrom.Name = "panelControlTimeFrom";
            this.panelControlTimeFrom.Size = new System.Drawing.Size(50, 21);
            this.panelControlTimeFrom.TabIndex = 68;
            this.panelControlTimeFrom.Visible = false;

            this.panelControlTimeFrom.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlTimeFrom.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.panelControlTimeFrom.Appearance.Options.UseBackColor = true;
            this.panelControlTimeFrom.Appearance.Options.UseBorderColor = true;
            // 
            // timeFromMin
            // 
            this.timeFromMin.EditValue = "00";
            this.timeFromMin.Location = new System.Drawing.Point(27, 1);
            this.timeFromMin.Name = "timeFromMin";
            this.timeFromMin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.timeFromMin.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.timeFromMin.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.timeFromMin.Properties.Appearance.Options.UseBackColor = true;
            this.timeFromMin.Properties.Appearance.Options.UseBorderColor = true;
            this.timeFromMin.Properties.Appearance.Options.UseFont = true;
            this.timeFromMin.Properties.Appearance.Options.UseTextOptions = true;
            this.timeFromMin.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeFromMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.timeFromMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.timeFromMin.Properties.Mask.EditMask = "\\d+";
            this.timeFromMin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.timeFromMin.Properties.MaxLength = 2;
            this.timeFromMin.ShowToolTips = false;
            this.timeFromMin.Size = new System.Drawing.Size(20, 16);
            this.timeFromMin.TabIndex = 4;
            this.timeFromMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeHourMinCheck_KeyDown);
            this.timeFromMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timeMinCheck_KeyPress);
            this.timeFromMin.Leave += new System.EventHandler(this.scheTimeCheck_Leave);
            this.timeFromMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.timeHourMinCheck_MouseDown);
            // 
            // timeFromHour
            // 
            this.timeFromHour.EditValue = "00";
            this.timeFromHour.Location = new System.Drawing.Point(2, 1);
            this.timeFromHour.Name = "timeFromHour";
            this.timeFromHour.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.timeFromHour.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.timeFromHour.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.timeFromHour.Properties.Appearance.Options.UseBackColor = true;
            this.timeFromHour.Properties.Appearance.Options.UseBorderColor = true;
            this.timeFromHour.Properties.Appearance.Options.UseFont = true;
            this.timeFromHour.Properties.Appearance.Options.UseTextOptions = true;
            this.timeFromHour.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeFromHour.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.timeFromHour.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.timeFromHour.Properties.Mask.EditMask = "\\d+";
            this.timeFromHour.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.timeFromHour.Properties.MaxLength = 2;
            this.timeFromHour.Size = new System.Drawing.Size(20, 16);
            this.timeFromHour.TabIndex = 3;
            this.timeFromHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeHourMinCheck_KeyDown);
            this.timeFromHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timeHourCheck_KeyPress);
            this.timeFromHour.Leave += new System.EventHandler(this.scheTimeCheck_Leave);
            this.timeFromHour.MouseDown += new System.Windows.Forms.MouseEventHandler(this.timeHourMinCheck_MouseDown);
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = ":";
            this.textEdit3.Location = new System.Drawing.Point(18, 2);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit3.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("돋움", 8F, System.Drawing.FontStyle.Bold);
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit3.Properties.MaxLength = 1;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(11, 16);
            this.textEdit3.TabIndex = 66;
            // 
            // panelControlTimeTo
            // 

            this.panelControlTimeTo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlTimeTo.Controls.Add(timeToHour);
            this.panelControlTimeTo.Controls.Add(timeToMin);
            this.panelControlTimeTo.Controls.Add(textEdit2);
            this.panelControlTimeTo.Location = new System.Drawing.Point(227, 254);
            this.panelControlTimeTo.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.panelControlTimeTo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControlTimeTo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlTimeTo.Name = "panelControlTimeTo";
            this.panelControlTimeTo.Size = new System.Drawing.Size(50, 21);
            this.panelControlTimeTo.TabIndex = 66;
            this.panelControlTimeTo.Visible = false;

            this.panelControlTimeTo.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlTimeTo.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.panelControlTimeTo.Appearance.Options.UseBackColor = true;
            this.panelControlTimeTo.Appearance.Options.UseBorderColor = true;
            // 
            // timeToHour
            // 
            this.timeToHour.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.timeToHour.EditValue = "00";
            this.timeToHour.Location = new System.Drawing.Point(2, 1);
            this.timeToHour.Name = "timeToHour";
            this.timeToHour.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.timeToHour.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.timeToHour.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.timeToHour.Properties.Appearance.Options.UseBackColor = true;
            this.timeToHour.Properties.Appearance.Options.UseBorderColor = true;
            this.timeToHour.Properties.Appearance.Options.UseFont = true;
            this.timeToHour.Properties.Appearance.Options.UseTextOptions = true;
            this.timeToHour.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeToHour.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.timeToHour.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.timeToHour.Properties.Mask.EditMask = "\\d+";
            this.timeToHour.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.timeToHour.Properties.MaxLength = 2;
            this.timeToHour.Size = new System.Drawing.Size(20, 16);
            this.timeToHour.TabIndex = 6;
            this.timeToHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeHourMinCheck_KeyDown);
            this.timeToHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timeHourCheck_KeyPress);
            this.timeToHour.Leave += new System.EventHandler(this.scheTimeCheck_Leave);
            this.timeToHour.MouseDown += new System.Windows.Forms.MouseEventHandler(this.timeHourMinCheck_MouseDown);
            // 
            // timeToMin
            // 
            this.timeToMin.EditValue = "00";
            this.timeToMin.Location = new System.Drawing.Point(27, 1);
            this.timeToMin.Name = "timeToMin";
            this.timeToMin.Properties.AllowFocused = false;
            this.timeToMin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.timeToMin.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.timeToMin.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.timeToMin.Properties.Appearance.Options.UseBackColor = true;
            this.timeToMin.Properties.Appearance.Options.UseBorderColor = true;
            this.timeToMin.Properties.Appearance.Options.UseFont = true;
            this.timeToMin.Properties.Appearance.Options.UseTextOptions = true;
            this.timeToMin.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeToMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.timeToMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.timeToMin.Properties.Mask.EditMask = "\\d+";
            this.timeToMin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.timeToMin.Properties.MaxLength = 2;
            this.timeToMin.Size = new System.Drawing.Size(20, 16);
            this.timeToMin.TabIndex = 7;
            this.timeToMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeHourMinCheck_KeyDown);
            this.timeToMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timeMinCheck_KeyPress);
            this.timeToMin.Leave += new System.EventHandler(this.scheTimeCheck_Leave);
            this.timeToMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.timeHourMinCheck_MouseDown);
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = ":";
            this.textEdit2.Location = new System.Drawing.Point(18, 2);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit2.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("돋움", 8F, System.Drawing.FontStyle.Bold);
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit2.Properties.MaxLength = 1;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(11, 16);
            this.textEdit2.TabIndex = 66;
            // 
            // panelControlDragDrop
            // 
            this.panelControlDragDrop.AllowDrop = true;
            this.panelControlDragDrop.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlDragDrop.Appearance.Options.UseBackColor = true;
            this.panelControlDragDrop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDragDrop.Controls.Add(this.memoEditDragDrop);
            this.panelControlDragDrop.Location = new System.Drawing.Point(71, 186);
            this.panelControlDragDrop.Name = "panelControlDragDrop";
            this.panelControlDragDrop.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlDragDrop.Size = new System.Drawing.Size(205, 50);
            this.panelControlDragDrop.TabIndex = 48;
            this.panelControlDragDrop.DragDrop += new System.Windows.Forms.DragEventHandler(this.schedulerGridControl_DragDrop);
            this.panelControlDragDrop.DragEnter += new System.Windows.Forms.DragEventHandler(this.schedulerGridControl_DragEnter);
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
            this.memoEditDragDrop.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.memoEditDragDrop.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditDragDrop.Properties.Appearance.Options.UseFont = true;
            this.memoEditDragDrop.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditDragDrop.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEditDragDrop.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memoEditDragDrop.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditDragDrop.Properties.ReadOnly = true;
            this.memoEditDragDrop.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditDragDrop.Size = new System.Drawing.Size(195, 40);
            this.memoEditDragDrop.TabIndex = 32;
            // 
            // pcCheckEditStatusGroup
            // 
            this.pcCheckEditStatusGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pcCheckEditStatusGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pcCheckEditStatusGroup.Appearance.Options.UseBackColor = true;
            this.pcCheckEditStatusGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcCheckEditStatusGroup.Controls.Add(this.checkEditStatus);
            this.pcCheckEditStatusGroup.Controls.Add(this.checkEditStatusBusy);
            this.pcCheckEditStatusGroup.Location = new System.Drawing.Point(81, 525);
            this.pcCheckEditStatusGroup.Name = "pcCheckEditStatusGroup";
            this.pcCheckEditStatusGroup.Size = new System.Drawing.Size(155, 24);
            this.pcCheckEditStatusGroup.TabIndex = 72;
            // 
            // checkEditStatus
            // 
            this.checkEditStatus.EditValue = true;
            this.checkEditStatus.Location = new System.Drawing.Point(2, 3);
            this.checkEditStatus.Name = "checkEditStatus";
            this.checkEditStatus.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.checkEditStatus.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditStatus.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditStatus.Properties.Appearance.Options.UseFont = true;
            this.checkEditStatus.Properties.Caption = "한가함";
            this.checkEditStatus.Properties.RadioGroupIndex = ((int)(0));
            this.checkEditStatus.Size = new System.Drawing.Size(72, 19);
            this.checkEditStatus.TabIndex = 10;
            // 
            // checkEditStatusBusy
            // 
            this.checkEditStatusBusy.Location = new System.Drawing.Point(76, 3);
            this.checkEditStatusBusy.Name = "checkEditStatusBusy";
            this.checkEditStatusBusy.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.checkEditStatusBusy.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditStatusBusy.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditStatusBusy.Properties.Appearance.Options.UseFont = true;
            this.checkEditStatusBusy.Properties.Caption = "바쁨";
            this.checkEditStatusBusy.Properties.RadioGroupIndex = ((int)(0));
            this.checkEditStatusBusy.Size = new System.Drawing.Size(71, 19);
            this.checkEditStatusBusy.TabIndex = 11;
            this.checkEditStatusBusy.TabStop = false;
            // 
            // pcCheckEditGroup
            // 
            this.pcCheckEditGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pcCheckEditGroup.Appearance.Options.UseBackColor = true;
            this.pcCheckEditGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcCheckEditGroup.Controls.Add(this.checkEditPre);
            this.pcCheckEditGroup.Controls.Add(this.checkEditOrg);
            this.pcCheckEditGroup.Location = new System.Drawing.Point(82, 144);
            this.pcCheckEditGroup.Name = "pcCheckEditGroup";
            this.pcCheckEditGroup.Size = new System.Drawing.Size(253, 23);
            this.pcCheckEditGroup.TabIndex = 71;
            // 
            // checkEditPre
            // 
            this.checkEditPre.EditValue = true;
            this.checkEditPre.Location = new System.Drawing.Point(2, 3);
            this.checkEditPre.Name = "checkEditPre";
            this.checkEditPre.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditPre.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkEditPre.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditPre.Properties.Appearance.Options.UseFont = true;
            this.checkEditPre.Properties.Caption = "즐겨찾기";
            this.checkEditPre.Properties.RadioGroupIndex = ((int)(0));
            this.checkEditPre.Size = new System.Drawing.Size(104, 19);
            this.checkEditPre.TabIndex = 63;
            this.checkEditPre.CheckedChanged += new System.EventHandler(this.checkEditPre_CheckedChanged);
            // 
            // checkEditOrg
            // 
            
            this.checkEditOrg.Location = new System.Drawing.Point(112, 3);
            this.checkEditOrg.Name = "checkEditOrg";
            this.checkEditOrg.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditOrg.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkEditOrg.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditOrg.Properties.Appearance.Options.UseFont = true;
            this.checkEditOrg.Properties.Caption = "조직도";
            this.checkEditOrg.Properties.RadioGroupIndex = ((int)(0));
            this.checkEditOrg.Size = new System.Drawing.Size(125, 19);
            this.checkEditOrg.TabIndex = 66;
            this.checkEditOrg.TabStop = false;
            this.checkEditOrg.CheckedChanged += new System.EventHandler(this.checkEditOrg_CheckedChanged);
            
            // 
            // panelControlDescription
            // 
            this.panelControlDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControlDescription.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlDescription.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.panelControlDescription.Appearance.Options.UseBackColor = true;
            this.panelControlDescription.Appearance.Options.UseBorderColor = true;
            this.panelControlDescription.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlDescription.Controls.Add(this.rtbDescription);
            this.panelControlDescription.Location = new System.Drawing.Point(20, 277);
            this.panelControlDescription.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControlDescription.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlDescription.Name = "panelControlDescription";
            this.panelControlDescription.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.panelControlDescription.Size = new System.Drawing.Size(395, 244);
            this.panelControlDescription.TabIndex = 69;
            // 
            // rtbDescription
            // 
            this.rtbDescription.AllowDrop = true;
            this.rtbDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDescription.Location = new System.Drawing.Point(5, 5);
            this.rtbDescription.Name = "rtbDescription";
            this.rtbDescription.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.rtbDescription.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.rtbDescription.Properties.Appearance.Options.UseBorderColor = true;
            this.rtbDescription.Properties.Appearance.Options.UseFont = true;
            this.rtbDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rtbDescription.Properties.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(this.rtbDescription_Properties_BeforeShowMenu);
            this.rtbDescription.Properties.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtbDescription_Properties_KeyUp);
            this.rtbDescription.Size = new System.Drawing.Size(388, 234);
            this.rtbDescription.TabIndex = 9;
            this.rtbDescription.EditValueChanged += new System.EventHandler(this.rtbDescription_EditValueChanged);
            // 
            // txtWriter
            // 
            this.txtWriter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWriter.Location = new System.Drawing.Point(84, 122);
            this.txtWriter.Name = "txtWriter";
            this.txtWriter.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWriter.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.txtWriter.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtWriter.Properties.Appearance.Options.UseBackColor = true;
            this.txtWriter.Properties.Appearance.Options.UseBorderColor = true;
            this.txtWriter.Properties.Appearance.Options.UseFont = true;
            this.txtWriter.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWriter.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtWriter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtWriter.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.txtWriter.Properties.MaxLength = 100;
            this.txtWriter.Properties.ReadOnly = true;
            this.txtWriter.Size = new System.Drawing.Size(331, 18);
            this.txtWriter.TabIndex = 4;
            // 
            // lblWriter
            // 
            this.lblWriter.AutoSize = true;
            this.lblWriter.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblWriter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblWriter.Location = new System.Drawing.Point(18, 125);
            this.lblWriter.Name = "lblWriter";
            this.lblWriter.Size = new System.Drawing.Size(41, 12);
            this.lblWriter.TabIndex = 64;
            this.lblWriter.Text = "등록자";
            // 
            // SCHEDULE_SERVER
            // 
            this.SCHEDULE_SERVER.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SCHEDULE_SERVER.Location = new System.Drawing.Point(241, 528);
            this.SCHEDULE_SERVER.Name = "SCHEDULE_SERVER";
            this.SCHEDULE_SERVER.Size = new System.Drawing.Size(29, 22);
            this.SCHEDULE_SERVER.TabIndex = 47;
            this.SCHEDULE_SERVER.Visible = false;
            // 
            // schedulerGridControl
            // 
            this.schedulerGridControl.AllowDrop = true;
            this.schedulerGridControl.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.schedulerGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.schedulerGridControl.EmbeddedNavigator.AllowDrop = true;
            this.schedulerGridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.schedulerGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.schedulerGridControl.Font = new System.Drawing.Font("돋움", 9F);
            this.schedulerGridControl.Location = new System.Drawing.Point(20, 170);
            this.schedulerGridControl.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.schedulerGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.schedulerGridControl.MainView = this.advScheduler;
            this.schedulerGridControl.Margin = new System.Windows.Forms.Padding(0);
            this.schedulerGridControl.Name = "schedulerGridControl";
            this.schedulerGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repImage,
            this.repositoryItemPictureEdit1});
            this.schedulerGridControl.Size = new System.Drawing.Size(395, 79);
            this.schedulerGridControl.TabIndex = 44;
            this.schedulerGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advScheduler});
            this.schedulerGridControl.EnabledChanged += new System.EventHandler(this.schedulerGridControl_EnabledChanged);
            this.schedulerGridControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.schedulerGridControl_DragDrop);
            this.schedulerGridControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.schedulerGridControl_DragEnter);
            this.schedulerGridControl.DragLeave += new System.EventHandler(this.schedulerGridControl_DragLeave);
            // 
            // advScheduler
            // 
            this.advScheduler.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advScheduler.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F);
            this.advScheduler.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advScheduler.Appearance.FocusedRow.Options.UseFont = true;
            this.advScheduler.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.advScheduler.Appearance.SelectedRow.Options.UseBackColor = true;
            this.advScheduler.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gBSpace,
            this.gBPresenceMini,
            this.gBPresenceBig,
            this.gridBand1,
            this.gBImage,
            this.gridBand2,
            this.gBSubject1,
            this.gBSubject2,
            this.gridBand9,
            this.gridBand11});
            this.advScheduler.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.advScheduler.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn3,
            this.bandedGridColumn10,
            this.bandedGridColumn11,
            this.bandedGridColumn12,
            this.bandedGridColumn8,
            this.bandedGridColumn13,
            this.Delete_Image,
            this.colUserViewPrivate,
            this.bandedGridColumn14,
            this.blank1,
            this.blank2});
            this.advScheduler.DetailHeight = 60;
            this.advScheduler.FixedLineWidth = 1;
            this.advScheduler.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advScheduler.GridControl = this.schedulerGridControl;
            this.advScheduler.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advScheduler.Name = "advScheduler";
            this.advScheduler.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.advScheduler.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.advScheduler.OptionsBehavior.Editable = false;
            this.advScheduler.OptionsBehavior.FocusLeaveOnTab = true;
            this.advScheduler.OptionsCustomization.AllowBandResizing = false;
            this.advScheduler.OptionsPrint.PrintBandHeader = false;
            this.advScheduler.OptionsPrint.PrintFooter = false;
            this.advScheduler.OptionsPrint.PrintGroupFooter = false;
            this.advScheduler.OptionsPrint.PrintHeader = false;
            this.advScheduler.OptionsPrint.PrintHorzLines = false;
            this.advScheduler.OptionsPrint.PrintVertLines = false;
            this.advScheduler.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advScheduler.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advScheduler.OptionsSelection.UseIndicatorForSelection = false;
            this.advScheduler.OptionsView.AllowHtmlDrawHeaders = true;
            this.advScheduler.OptionsView.ColumnAutoWidth = true;
            this.advScheduler.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.advScheduler.OptionsView.ShowBands = false;
            this.advScheduler.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.advScheduler.OptionsView.ShowColumnHeaders = false;
            this.advScheduler.OptionsView.ShowDetailButtons = false;
            this.advScheduler.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advScheduler.OptionsView.ShowGroupPanel = false;
            this.advScheduler.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advScheduler.OptionsView.ShowIndicator = false;
            this.advScheduler.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.advScheduler.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advScheduler.RowHeight = 37;
            this.advScheduler.RowSeparatorHeight = 1;
           
            this.advScheduler.MouseDown += new System.Windows.Forms.MouseEventHandler(this.advGrid_iStart_MouseDown);
            // 
            // gBSpace
            // 
            this.gBSpace.Caption = "gridBand7";
            this.gBSpace.Name = "gBSpace";
            this.gBSpace.Visible = false;
            this.gBSpace.VisibleIndex = -1;
            this.gBSpace.Width = 15;
            // 
            // gBPresenceMini
            // 
            this.gBPresenceMini.Caption = "gridBand1";
            this.gBPresenceMini.Name = "gBPresenceMini";
            this.gBPresenceMini.Visible = false;
            this.gBPresenceMini.VisibleIndex = -1;
            this.gBPresenceMini.Width = 10;
            // 
            // gBPresenceBig
            // 
            this.gBPresenceBig.Caption = "pBig";
            this.gBPresenceBig.Name = "gBPresenceBig";
            this.gBPresenceBig.Visible = false;
            this.gBPresenceBig.VisibleIndex = -1;
            this.gBPresenceBig.Width = 20;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand6";
            this.gridBand1.Columns.Add(this.blank1);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Visible = false;
            this.gridBand1.VisibleIndex = -1;
            this.gridBand1.Width = 10;
            // 
            // blank1
            // 
            this.blank1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.blank1.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.blank1.AppearanceCell.Options.UseBackColor = true;
            this.blank1.AppearanceCell.Options.UseFont = true;
            this.blank1.Caption = "bandedGridColumn1";
            this.blank1.MinWidth = 10;
            this.blank1.Name = "blank1";
            this.blank1.Visible = true;
            this.blank1.Width = 10;
            // 
            // gBImage
            // 
            this.gBImage.Caption = "gridBand2";
            this.gBImage.Columns.Add(this.bandedGridColumn3);
            this.gBImage.Name = "gBImage";
            this.gBImage.VisibleIndex = 0;
            this.gBImage.Width = 34;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.bandedGridColumn3.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn3.AppearanceCell.Options.UseBackColor = true;
            this.bandedGridColumn3.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn3.AutoFillDown = true;
            this.bandedGridColumn3.Caption = "개인사진";
            this.bandedGridColumn3.ColumnEdit = this.repImage;
            this.bandedGridColumn3.FieldName = "ThumbNailURI_Image";
            this.bandedGridColumn3.MinWidth = 34;
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 34;
            // 
            // repImage
            // 
            this.repImage.InitialImage = global::CMUC.Properties.Resources.user_profile_gridbox;
            this.repImage.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repImage.Name = "repImage";
            this.repImage.Padding = new System.Windows.Forms.Padding(1, 2, -1, 2);
            this.repImage.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand1";
            this.gridBand2.Columns.Add(this.blank2);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 10;
            // 
            // blank2
            // 
            this.blank2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.blank2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.blank2.AppearanceCell.Options.UseBackColor = true;
            this.blank2.AppearanceCell.Options.UseFont = true;
            this.blank2.Caption = "bandedGridColumn2";
            this.blank2.MinWidth = 10;
            this.blank2.Name = "blank2";
            this.blank2.Visible = true;
            this.blank2.Width = 10;
            // 
            // gBSubject1
            // 
            this.gBSubject1.Caption = "gridBand3";
            this.gBSubject1.Name = "gBSubject1";
            this.gBSubject1.Visible = false;
            this.gBSubject1.VisibleIndex = -1;
            this.gBSubject1.Width = 215;
            // 
            // gBSubject2
            // 
            this.gBSubject2.Caption = "gridBand12";
            this.gBSubject2.Columns.Add(this.colUserViewPrivate);
            this.gBSubject2.Name = "gBSubject2";
            this.gBSubject2.VisibleIndex = 2;
            this.gBSubject2.Width = 231;
            // 
            // colUserViewPrivate
            // 
            this.colUserViewPrivate.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colUserViewPrivate.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colUserViewPrivate.AppearanceCell.Options.UseBackColor = true;
            this.colUserViewPrivate.AppearanceCell.Options.UseFont = true;
            this.colUserViewPrivate.AppearanceCell.Options.UseTextOptions = true;
            this.colUserViewPrivate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUserViewPrivate.Caption = "colUserViewPrivate";
            this.colUserViewPrivate.FieldName = "User_View";
            this.colUserViewPrivate.MinWidth = 150;
            this.colUserViewPrivate.Name = "colUserViewPrivate";
            this.colUserViewPrivate.Visible = true;
            this.colUserViewPrivate.Width = 231;
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "gridBand5";
            this.gridBand9.Columns.Add(this.bandedGridColumn8);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 3;
            this.gridBand9.Width = 10;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.bandedGridColumn8.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn8.AppearanceCell.Options.UseBackColor = true;
            this.bandedGridColumn8.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn8.AutoFillDown = true;
            this.bandedGridColumn8.Caption = "colBGTail";
            this.bandedGridColumn8.MinWidth = 10;
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 10;
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = "gridBand7";
            this.gridBand11.Columns.Add(this.Delete_Image);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 4;
            this.gridBand11.Width = 30;
            // 
            // Delete_Image
            // 
            this.Delete_Image.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.Delete_Image.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.Delete_Image.AppearanceCell.Options.UseBackColor = true;
            this.Delete_Image.AppearanceCell.Options.UseFont = true;
            this.Delete_Image.AutoFillDown = true;
            this.Delete_Image.Caption = "delete";
            this.Delete_Image.ColumnEdit = this.repositoryItemPictureEdit1;
            this.Delete_Image.FieldName = "Delete_Image";
            this.Delete_Image.MinWidth = 30;
            this.Delete_Image.Name = "Delete_Image";
            this.Delete_Image.Visible = true;
            this.Delete_Image.Width = 30;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.bandedGridColumn10.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.bandedGridColumn10.AppearanceCell.Options.UseBackColor = true;
            this.bandedGridColumn10.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn10.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn10.AutoFillDown = true;
            this.bandedGridColumn10.Caption = "user name";
            this.bandedGridColumn10.FieldName = "User_Name";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.RowIndex = 3;
            this.bandedGridColumn10.Width = 220;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.bandedGridColumn11.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn11.AppearanceCell.Options.UseBackColor = true;
            this.bandedGridColumn11.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn11.Caption = "UserID";
            this.bandedGridColumn11.FieldName = "User_Id";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            // 
            // bandedGridColumn12
            // 
            this.bandedGridColumn12.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.bandedGridColumn12.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn12.AppearanceCell.Options.UseBackColor = true;
            this.bandedGridColumn12.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn12.Caption = "ExtenstionID";
            this.bandedGridColumn12.FieldName = "Extension_id";
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            // 
            // bandedGridColumn13
            // 
            this.bandedGridColumn13.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.bandedGridColumn13.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn13.AppearanceCell.Options.UseBackColor = true;
            this.bandedGridColumn13.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn13.Caption = "Relation_UUID";
            this.bandedGridColumn13.FieldName = "Relation_UUID";
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            // 
            // bandedGridColumn14
            // 
            this.bandedGridColumn14.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.bandedGridColumn14.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn14.AppearanceCell.Options.UseBackColor = true;
            this.bandedGridColumn14.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn14.Caption = "bandedGridColumn14";
            this.bandedGridColumn14.FieldName = "User_OrganizerId";
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.Visible = true;
            // 
            // UUID
            // 
            this.UUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UUID.Location = new System.Drawing.Point(276, 529);
            this.UUID.Name = "UUID";
            this.UUID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.UUID.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.UUID.Properties.Appearance.Options.UseBackColor = true;
            this.UUID.Properties.Appearance.Options.UseFont = true;
            this.UUID.Size = new System.Drawing.Size(54, 18);
            this.UUID.TabIndex = 60;
            this.UUID.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.label3.Location = new System.Drawing.Point(28, 499);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 12);
            this.label3.TabIndex = 57;
            this.label3.Text = "공개 설정";
            this.label3.Visible = false;
            // 
            // lblMyStatus
            // 
            this.lblMyStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMyStatus.AutoSize = true;
            this.lblMyStatus.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMyStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMyStatus.Location = new System.Drawing.Point(18, 532);
            this.lblMyStatus.Name = "lblMyStatus";
            this.lblMyStatus.Size = new System.Drawing.Size(45, 12);
            this.lblMyStatus.TabIndex = 56;
            this.lblMyStatus.Text = "내 상태";
            // 
            // lblMembers
            // 
            this.lblMembers.AutoSize = true;
            this.lblMembers.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMembers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMembers.Location = new System.Drawing.Point(18, 152);
            this.lblMembers.Name = "lblMembers";
            this.lblMembers.Size = new System.Drawing.Size(41, 12);
            this.lblMembers.TabIndex = 55;
            this.lblMembers.Text = "참석자";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDescription.Location = new System.Drawing.Point(18, 260);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(29, 12);
            this.lblDescription.TabIndex = 54;
            this.lblDescription.Text = "내용";
            // 
            // txLocation
            // 
            this.txLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txLocation.Location = new System.Drawing.Point(84, 44);
            this.txLocation.Name = "txLocation";
            this.txLocation.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txLocation.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.txLocation.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txLocation.Properties.Appearance.Options.UseBackColor = true;
            this.txLocation.Properties.Appearance.Options.UseBorderColor = true;
            this.txLocation.Properties.Appearance.Options.UseFont = true;
            this.txLocation.Properties.Appearance.Options.UseTextOptions = true;
            this.txLocation.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txLocation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txLocation.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.txLocation.Properties.MaxLength = 100;
            this.txLocation.Size = new System.Drawing.Size(331, 18);
            this.txLocation.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(18, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 53;
            this.label1.Text = "장소";
            // 
            // dtTo
            // 
            this.dtTo.EditValue = new System.DateTime(2010, 6, 27, 0, 0, 0, 0);
            this.dtTo.Location = new System.Drawing.Point(84, 96);
            this.dtTo.Name = "dtTo";
            this.dtTo.Properties.AllowFocused = false;
            this.dtTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtTo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dtTo.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.dtTo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dtTo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dtTo.Properties.Appearance.Options.UseBackColor = true;
            this.dtTo.Properties.Appearance.Options.UseBorderColor = true;
            this.dtTo.Properties.Appearance.Options.UseFont = true;
            this.dtTo.Properties.Appearance.Options.UseForeColor = true;
            this.dtTo.Properties.Appearance.Options.UseTextOptions = true;
            this.dtTo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtTo.Properties.Mask.EditMask = "yyyy\uB144MM\uC6D4dd\uC77C";
            this.dtTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtTo.Properties.MaxValue = new System.DateTime(2030, 12, 31, 0, 0, 0, 0);
            this.dtTo.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtTo.Properties.ShowWeekNumbers = true;
            this.dtTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtTo.Size = new System.Drawing.Size(108, 18);
            this.dtTo.TabIndex = 5;
            this.dtTo.DrawItem += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.dtTo_DrawItem);
            // 
            // dtFrom
            // 
            this.dtFrom.EditValue = new System.DateTime(2010, 6, 27, 0, 0, 0, 0);
            this.dtFrom.Location = new System.Drawing.Point(84, 70);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.AllowFocused = false;
            this.dtFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtFrom.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dtFrom.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.dtFrom.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dtFrom.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dtFrom.Properties.Appearance.Options.UseBackColor = true;
            this.dtFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dtFrom.Properties.Appearance.Options.UseFont = true;
            this.dtFrom.Properties.Appearance.Options.UseForeColor = true;
            this.dtFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.dtFrom.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtFrom.Properties.Mask.EditMask = "yyyy\uB144MM\uC6D4dd\uC77C";
            this.dtFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtFrom.Properties.MaxValue = new System.DateTime(2030, 12, 31, 0, 0, 0, 0);
            this.dtFrom.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtFrom.Properties.ShowWeekNumbers = true;
            this.dtFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtFrom.Size = new System.Drawing.Size(108, 18);
            this.dtFrom.TabIndex = 2;
            this.dtFrom.DrawItem += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.dtFrom_DrawItem);
            this.dtFrom.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dtStart_EditValueChanging);
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEnd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblEnd.Location = new System.Drawing.Point(18, 99);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(53, 12);
            this.lblEnd.TabIndex = 52;
            this.lblEnd.Text = "종료시간";
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblStart.Location = new System.Drawing.Point(18, 73);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(53, 12);
            this.lblStart.TabIndex = 51;
            this.lblStart.Text = "시작시간";
            // 
            // txSubject
            // 
            this.txSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txSubject.Location = new System.Drawing.Point(84, 18);
            this.txSubject.Name = "txSubject";
            this.txSubject.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txSubject.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.txSubject.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txSubject.Properties.Appearance.Options.UseBackColor = true;
            this.txSubject.Properties.Appearance.Options.UseBorderColor = true;
            this.txSubject.Properties.Appearance.Options.UseFont = true;
            this.txSubject.Properties.Appearance.Options.UseTextOptions = true;
            this.txSubject.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txSubject.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txSubject.Properties.MaxLength = 50;
            this.txSubject.Size = new System.Drawing.Size(331, 18);
            this.txSubject.TabIndex = 0;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSubject.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSubject.Location = new System.Drawing.Point(18, 21);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(29, 12);
            this.lblSubject.TabIndex = 46;
            this.lblSubject.Text = "제목";
            // 
            // groupRadioOpenFlag
            // 
            this.groupRadioOpenFlag.BackColor = System.Drawing.Color.Transparent;
            this.groupRadioOpenFlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupRadioOpenFlag.Controls.Add(this.radioOpenFlag3);
            this.groupRadioOpenFlag.Controls.Add(this.radioOpenFlag1);
            this.groupRadioOpenFlag.Controls.Add(this.radioOpenFlag2);
            this.groupRadioOpenFlag.Font = new System.Drawing.Font("돋움", 9F);
            this.groupRadioOpenFlag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.groupRadioOpenFlag.Location = new System.Drawing.Point(94, 481);
            this.groupRadioOpenFlag.Name = "groupRadioOpenFlag";
            this.groupRadioOpenFlag.Size = new System.Drawing.Size(224, 41);
            this.groupRadioOpenFlag.TabIndex = 59;
            this.groupRadioOpenFlag.TabStop = false;
            this.groupRadioOpenFlag.Visible = false;
            // 
            // radioOpenFlag3
            // 
            this.radioOpenFlag3.AutoSize = true;
            this.radioOpenFlag3.Location = new System.Drawing.Point(149, 14);
            this.radioOpenFlag3.Name = "radioOpenFlag3";
            this.radioOpenFlag3.Size = new System.Drawing.Size(59, 16);
            this.radioOpenFlag3.TabIndex = 11;
            this.radioOpenFlag3.Text = "비공개";
            this.radioOpenFlag3.UseVisualStyleBackColor = true;
            // 
            // radioOpenFlag1
            // 
            this.radioOpenFlag1.AutoSize = true;
            this.radioOpenFlag1.Checked = true;
            this.radioOpenFlag1.Location = new System.Drawing.Point(7, 14);
            this.radioOpenFlag1.Name = "radioOpenFlag1";
            this.radioOpenFlag1.Size = new System.Drawing.Size(59, 16);
            this.radioOpenFlag1.TabIndex = 9;
            this.radioOpenFlag1.TabStop = true;
            this.radioOpenFlag1.Text = "기본값";
            this.radioOpenFlag1.UseVisualStyleBackColor = true;
            // 
            // radioOpenFlag2
            // 
            this.radioOpenFlag2.AutoSize = true;
            this.radioOpenFlag2.Location = new System.Drawing.Point(84, 14);
            this.radioOpenFlag2.Name = "radioOpenFlag2";
            this.radioOpenFlag2.Size = new System.Drawing.Size(47, 16);
            this.radioOpenFlag2.TabIndex = 10;
            this.radioOpenFlag2.Text = "공개";
            this.radioOpenFlag2.UseVisualStyleBackColor = true;
            // 
            // panelbtnLayout
            // 
            

            this.panelbtnLayout.Appearance.BackColor = System.Drawing.Color.White;
            this.panelbtnLayout.Appearance.Options.UseBackColor = true;
            this.panelbtnLayout.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelbtnLayout.Controls.Add(this.panelControl1);
            this.panelbtnLayout.Controls.Add(this.lblAlram);
            this.panelbtnLayout.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelbtnLayout.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbtnLayout.Location = new System.Drawing.Point(0, 553);
            this.panelbtnLayout.Name = "panelbtnLayout";
            this.panelbtnLayout.Size = new System.Drawing.Size(437, 158);
            this.panelbtnLayout.TabIndex = 44;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelAlarms);
            this.panelControl1.Location = new System.Drawing.Point(78, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(213, 156);
            this.panelControl1.TabIndex = 73;
            // 
            // panelAlarms
            // 
            this.panelAlarms.AutoSize = true;
            this.panelAlarms.Controls.Add(this.panelAlarm6);
            this.panelAlarms.Controls.Add(this.panelAlarm5);
            this.panelAlarms.Controls.Add(this.panelAlarm4);
            this.panelAlarms.Controls.Add(this.panelAlarm3);
            this.panelAlarms.Controls.Add(this.panelAlarm2);
            this.panelAlarms.Controls.Add(this.panelAlarm1);
            this.panelAlarms.Location = new System.Drawing.Point(3, 0);
            this.panelAlarms.Name = "panelAlarms";
            this.panelAlarms.Size = new System.Drawing.Size(207, 156);
            this.panelAlarms.TabIndex = 47;
            // 
            // panelAlarm6
            // 

            this.panelAlarm6.Controls.Add(this.btnAlarmAdd);
            this.panelAlarm6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAlarm6.Location = new System.Drawing.Point(0, 130);
            this.panelAlarm6.Name = "panelAlarm6";
            this.panelAlarm6.Size = new System.Drawing.Size(207, 26);
            this.panelAlarm6.TabIndex = 20;
            // 
            // btnAlarmAdd
            // 
            this.btnAlarmAdd.AllowFocus = false;
            this.btnAlarmAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAlarmAdd.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btnAlarmAdd.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.btnAlarmAdd.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnAlarmAdd.Appearance.Options.UseBackColor = true;
            this.btnAlarmAdd.Appearance.Options.UseBorderColor = true;
            this.btnAlarmAdd.Appearance.Options.UseFont = true;
            this.btnAlarmAdd.Appearance.Options.UseForeColor = true;
            this.btnAlarmAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAlarmAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAlarmAdd.Location = new System.Drawing.Point(3, 4);
            this.btnAlarmAdd.LookAndFeel.SkinName = "bravolia_tab";
            this.btnAlarmAdd.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnAlarmAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAlarmAdd.Name = "btnAlarmAdd";
            this.btnAlarmAdd.Size = new System.Drawing.Size(66, 20);
            this.btnAlarmAdd.TabIndex = 109;
            this.btnAlarmAdd.Text = "알람 추가";
            this.btnAlarmAdd.Click += new System.EventHandler(this.btnAlarmAdd_Click);
            this.btnAlarmAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAlarmAdd_MouseDown);
            this.btnAlarmAdd.MouseEnter += new System.EventHandler(this.btnAlarmAdd_MouseEnter);
            this.btnAlarmAdd.MouseLeave += new System.EventHandler(this.btnAlarmAdd_MouseLeave);
            // 
            // panelAlarm5
            // 

            this.panelAlarm5.Controls.Add(this.btnAlarmPaenlDtlRm5);
            this.panelAlarm5.Controls.Add(this.cbAlarmTime5);
            this.panelAlarm5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAlarm5.Location = new System.Drawing.Point(0, 104);
            this.panelAlarm5.Name = "panelAlarm5";
            this.panelAlarm5.Size = new System.Drawing.Size(207, 26);
            this.panelAlarm5.TabIndex = 21;
            // 
            // btnAlarmPaenlDtlRm5
            // 
            this.btnAlarmPaenlDtlRm5.AllowFocus = false;
            this.btnAlarmPaenlDtlRm5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlarmPaenlDtlRm5.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAlarmPaenlDtlRm5.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btnAlarmPaenlDtlRm5.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.btnAlarmPaenlDtlRm5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnAlarmPaenlDtlRm5.Appearance.Options.UseBackColor = true;
            this.btnAlarmPaenlDtlRm5.Appearance.Options.UseBorderColor = true;
            this.btnAlarmPaenlDtlRm5.Appearance.Options.UseFont = true;
            this.btnAlarmPaenlDtlRm5.Appearance.Options.UseForeColor = true;
            this.btnAlarmPaenlDtlRm5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAlarmPaenlDtlRm5.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAlarmPaenlDtlRm5.Location = new System.Drawing.Point(146, 3);
            this.btnAlarmPaenlDtlRm5.LookAndFeel.SkinName = "bravolia_tab";
            this.btnAlarmPaenlDtlRm5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnAlarmPaenlDtlRm5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAlarmPaenlDtlRm5.Name = "btnAlarmPaenlDtlRm5";
            this.btnAlarmPaenlDtlRm5.Size = new System.Drawing.Size(60, 20);
            this.btnAlarmPaenlDtlRm5.TabIndex = 112;
            this.btnAlarmPaenlDtlRm5.Text = "삭제";
            this.btnAlarmPaenlDtlRm5.Click += new System.EventHandler(this.btnAlarmPaenlDtlRm5_Click);
            this.btnAlarmPaenlDtlRm5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAlarmAdd_MouseDown);
            this.btnAlarmPaenlDtlRm5.MouseEnter += new System.EventHandler(this.btnAlarmAdd_MouseEnter);
            this.btnAlarmPaenlDtlRm5.MouseLeave += new System.EventHandler(this.btnAlarmAdd_MouseLeave);
            // 
            // cbAlarmTime5
            // 
            
            this.cbAlarmTime5.Location = new System.Drawing.Point(4, 2);
            this.cbAlarmTime5.Name = "cbAlarmTime5";
            this.cbAlarmTime5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbAlarmTime5.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.cbAlarmTime5.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAlarmTime5.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.cbAlarmTime5.Properties.Appearance.Options.UseBackColor = true;
            this.cbAlarmTime5.Properties.Appearance.Options.UseBorderColor = true;
            this.cbAlarmTime5.Properties.Appearance.Options.UseFont = true;
            this.cbAlarmTime5.Properties.Appearance.Options.UseForeColor = true;
            this.cbAlarmTime5.Properties.Appearance.Options.UseTextOptions = true;
            this.cbAlarmTime5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbAlarmTime5.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAlarmTime5.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.Silver;
            this.cbAlarmTime5.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbAlarmTime5.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.cbAlarmTime5.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cbAlarmTime5.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbAlarmTime5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbAlarmTime5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAlarmTime5.Properties.DropDownRows = 8;
            this.cbAlarmTime5.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cbAlarmTime5.Size = new System.Drawing.Size(136, 20);
            this.cbAlarmTime5.TabIndex = 28;
            // 
            // panelAlarm4
            // 

            this.panelAlarm4.Controls.Add(this.btnAlarmPaenlDtlRm4);
            this.panelAlarm4.Controls.Add(this.cbAlarmTime4);
            this.panelAlarm4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAlarm4.Location = new System.Drawing.Point(0, 78);
            this.panelAlarm4.Name = "panelAlarm4";
            this.panelAlarm4.Size = new System.Drawing.Size(207, 26);
            this.panelAlarm4.TabIndex = 73;
            // 
            // btnAlarmPaenlDtlRm4
            // 
            this.btnAlarmPaenlDtlRm4.AllowFocus = false;
            this.btnAlarmPaenlDtlRm4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlarmPaenlDtlRm4.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAlarmPaenlDtlRm4.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btnAlarmPaenlDtlRm4.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.btnAlarmPaenlDtlRm4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnAlarmPaenlDtlRm4.Appearance.Options.UseBackColor = true;
            this.btnAlarmPaenlDtlRm4.Appearance.Options.UseBorderColor = true;
            this.btnAlarmPaenlDtlRm4.Appearance.Options.UseFont = true;
            this.btnAlarmPaenlDtlRm4.Appearance.Options.UseForeColor = true;
            this.btnAlarmPaenlDtlRm4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAlarmPaenlDtlRm4.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAlarmPaenlDtlRm4.Location = new System.Drawing.Point(146, 3);
            this.btnAlarmPaenlDtlRm4.LookAndFeel.SkinName = "bravolia_tab";
            this.btnAlarmPaenlDtlRm4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnAlarmPaenlDtlRm4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAlarmPaenlDtlRm4.Name = "btnAlarmPaenlDtlRm4";
            this.btnAlarmPaenlDtlRm4.Size = new System.Drawing.Size(60, 20);
            this.btnAlarmPaenlDtlRm4.TabIndex = 112;
            this.btnAlarmPaenlDtlRm4.Text = "삭제";
            this.btnAlarmPaenlDtlRm4.Click += new System.EventHandler(this.btnAlarmPaenlDtlRm4_Click);
            this.btnAlarmPaenlDtlRm4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAlarmAdd_MouseDown);
            this.btnAlarmPaenlDtlRm4.MouseEnter += new System.EventHandler(this.btnAlarmAdd_MouseEnter);
            this.btnAlarmPaenlDtlRm4.MouseLeave += new System.EventHandler(this.btnAlarmAdd_MouseLeave);
            // 
            // cbAlarmTime4
            // 
          
            this.cbAlarmTime4.Location = new System.Drawing.Point(4, 3);
            this.cbAlarmTime4.Name = "cbAlarmTime4";
            this.cbAlarmTime4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbAlarmTime4.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.cbAlarmTime4.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAlarmTime4.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.cbAlarmTime4.Properties.Appearance.Options.UseBackColor = true;
            this.cbAlarmTime4.Properties.Appearance.Options.UseBorderColor = true;
            this.cbAlarmTime4.Properties.Appearance.Options.UseFont = true;
            this.cbAlarmTime4.Properties.Appearance.Options.UseForeColor = true;
            this.cbAlarmTime4.Properties.Appearance.Options.UseTextOptions = true;
            this.cbAlarmTime4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbAlarmTime4.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAlarmTime4.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.Silver;
            this.cbAlarmTime4.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbAlarmTime4.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.cbAlarmTime4.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cbAlarmTime4.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbAlarmTime4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbAlarmTime4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAlarmTime4.Properties.DropDownRows = 8;
            this.cbAlarmTime4.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cbAlarmTime4.Size = new System.Drawing.Size(136, 20);
            this.cbAlarmTime4.TabIndex = 26;
            // 
            // panelAlarm3
            // 

            this.panelAlarm3.Controls.Add(this.btnAlarmPaenlDtlRm3);
            this.panelAlarm3.Controls.Add(this.cbAlarmTime3);
            this.panelAlarm3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAlarm3.Location = new System.Drawing.Point(0, 52);
            this.panelAlarm3.Name = "panelAlarm3";
            this.panelAlarm3.Size = new System.Drawing.Size(207, 26);
            this.panelAlarm3.TabIndex = 20;
            // 
            // btnAlarmPaenlDtlRm3
            // 
            this.btnAlarmPaenlDtlRm3.AllowFocus = false;
            this.btnAlarmPaenlDtlRm3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlarmPaenlDtlRm3.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAlarmPaenlDtlRm3.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btnAlarmPaenlDtlRm3.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.btnAlarmPaenlDtlRm3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnAlarmPaenlDtlRm3.Appearance.Options.UseBackColor = true;
            this.btnAlarmPaenlDtlRm3.Appearance.Options.UseBorderColor = true;
            this.btnAlarmPaenlDtlRm3.Appearance.Options.UseFont = true;
            this.btnAlarmPaenlDtlRm3.Appearance.Options.UseForeColor = true;
            this.btnAlarmPaenlDtlRm3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAlarmPaenlDtlRm3.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAlarmPaenlDtlRm3.Location = new System.Drawing.Point(146, 3);
            this.btnAlarmPaenlDtlRm3.LookAndFeel.SkinName = "bravolia_tab";
            this.btnAlarmPaenlDtlRm3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnAlarmPaenlDtlRm3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAlarmPaenlDtlRm3.Name = "btnAlarmPaenlDtlRm3";
            this.btnAlarmPaenlDtlRm3.Size = new System.Drawing.Size(60, 20);
            this.btnAlarmPaenlDtlRm3.TabIndex = 112;
            this.btnAlarmPaenlDtlRm3.Text = "삭제";
            this.btnAlarmPaenlDtlRm3.Click += new System.EventHandler(this.btnAlarmPaenlDtlRm3_Click);
            this.btnAlarmPaenlDtlRm3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAlarmAdd_MouseDown);
            this.btnAlarmPaenlDtlRm3.MouseEnter += new System.EventHandler(this.btnAlarmAdd_MouseEnter);
            this.btnAlarmPaenlDtlRm3.MouseLeave += new System.EventHandler(this.btnAlarmAdd_MouseLeave);
            // 
            // cbAlarmTime3
            // 
           
            this.cbAlarmTime3.Location = new System.Drawing.Point(4, 2);
            this.cbAlarmTime3.Name = "cbAlarmTime3";
            this.cbAlarmTime3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbAlarmTime3.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.cbAlarmTime3.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAlarmTime3.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.cbAlarmTime3.Properties.Appearance.Options.UseBackColor = true;
            this.cbAlarmTime3.Properties.Appearance.Options.UseBorderColor = true;
            this.cbAlarmTime3.Properties.Appearance.Options.UseFont = true;
            this.cbAlarmTime3.Properties.Appearance.Options.UseForeColor = true;
            this.cbAlarmTime3.Properties.Appearance.Options.UseTextOptions = true;
            this.cbAlarmTime3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbAlarmTime3.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAlarmTime3.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.Silver;
            this.cbAlarmTime3.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbAlarmTime3.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.cbAlarmTime3.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cbAlarmTime3.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbAlarmTime3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbAlarmTime3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAlarmTime3.Properties.DropDownRows = 8;
            this.cbAlarmTime3.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cbAlarmTime3.Size = new System.Drawing.Size(136, 20);
            this.cbAlarmTime3.TabIndex = 24;
            // 
            // panelAlarm2
            // 

            this.panelAlarm2.Controls.Add(this.btnAlarmPaenlDtlRm2);
            this.panelAlarm2.Controls.Add(this.cbAlarmTime2);
            this.panelAlarm2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAlarm2.Location = new System.Drawing.Point(0, 26);
            this.panelAlarm2.Name = "panelAlarm2";
            this.panelAlarm2.Size = new System.Drawing.Size(207, 26);
            this.panelAlarm2.TabIndex = 20;
            // 
            // btnAlarmPaenlDtlRm2
            // 
            this.btnAlarmPaenlDtlRm2.AllowFocus = false;
            this.btnAlarmPaenlDtlRm2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlarmPaenlDtlRm2.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAlarmPaenlDtlRm2.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btnAlarmPaenlDtlRm2.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.btnAlarmPaenlDtlRm2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnAlarmPaenlDtlRm2.Appearance.Options.UseBackColor = true;
            this.btnAlarmPaenlDtlRm2.Appearance.Options.UseBorderColor = true;
            this.btnAlarmPaenlDtlRm2.Appearance.Options.UseFont = true;
            this.btnAlarmPaenlDtlRm2.Appearance.Options.UseForeColor = true;
            this.btnAlarmPaenlDtlRm2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAlarmPaenlDtlRm2.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAlarmPaenlDtlRm2.Location = new System.Drawing.Point(146, 3);
            this.btnAlarmPaenlDtlRm2.LookAndFeel.SkinName = "bravolia_tab";
            this.btnAlarmPaenlDtlRm2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnAlarmPaenlDtlRm2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAlarmPaenlDtlRm2.Name = "btnAlarmPaenlDtlRm2";
            this.btnAlarmPaenlDtlRm2.Size = new System.Drawing.Size(60, 20);
            this.btnAlarmPaenlDtlRm2.TabIndex = 111;
            this.btnAlarmPaenlDtlRm2.Text = "삭제";
            this.btnAlarmPaenlDtlRm2.Click += new System.EventHandler(this.btnAlarmPaenlDtlRm2_Click);
            this.btnAlarmPaenlDtlRm2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAlarmAdd_MouseDown);
            this.btnAlarmPaenlDtlRm2.MouseEnter += new System.EventHandler(this.btnAlarmAdd_MouseEnter);
            this.btnAlarmPaenlDtlRm2.MouseLeave += new System.EventHandler(this.btnAlarmAdd_MouseLeave);
            // 
            // cbAlarmTime2
            // 
           
            this.cbAlarmTime2.Location = new System.Drawing.Point(4, 3);
            this.cbAlarmTime2.Name = "cbAlarmTime2";
            this.cbAlarmTime2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbAlarmTime2.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.cbAlarmTime2.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAlarmTime2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.cbAlarmTime2.Properties.Appearance.Options.UseBackColor = true;
            this.cbAlarmTime2.Properties.Appearance.Options.UseBorderColor = true;
            this.cbAlarmTime2.Properties.Appearance.Options.UseFont = true;
            this.cbAlarmTime2.Properties.Appearance.Options.UseForeColor = true;
            this.cbAlarmTime2.Properties.Appearance.Options.UseTextOptions = true;
            this.cbAlarmTime2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbAlarmTime2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAlarmTime2.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.Silver;
            this.cbAlarmTime2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbAlarmTime2.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.cbAlarmTime2.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cbAlarmTime2.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbAlarmTime2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbAlarmTime2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAlarmTime2.Properties.DropDownRows = 8;
            this.cbAlarmTime2.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cbAlarmTime2.Size = new System.Drawing.Size(136, 20);
            this.cbAlarmTime2.TabIndex = 22;
            // 
            // panelAlarm1
            // 

            this.panelAlarm1.Controls.Add(this.cbAlarmTime1);
            this.panelAlarm1.Controls.Add(this.btnAlarmPaenlDtlRm1);
            this.panelAlarm1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAlarm1.Location = new System.Drawing.Point(0, 0);
            this.panelAlarm1.Name = "panelAlarm1";
            this.panelAlarm1.Size = new System.Drawing.Size(207, 26);
            this.panelAlarm1.TabIndex = 2;
            // 
            // cbAlarmTime1
            // 
            
            this.cbAlarmTime1.Location = new System.Drawing.Point(4, 3);
            this.cbAlarmTime1.Name = "cbAlarmTime1";
            this.cbAlarmTime1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbAlarmTime1.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.cbAlarmTime1.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAlarmTime1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.cbAlarmTime1.Properties.Appearance.Options.UseBackColor = true;
            this.cbAlarmTime1.Properties.Appearance.Options.UseBorderColor = true;
            this.cbAlarmTime1.Properties.Appearance.Options.UseFont = true;
            this.cbAlarmTime1.Properties.Appearance.Options.UseForeColor = true;
            this.cbAlarmTime1.Properties.Appearance.Options.UseTextOptions = true;
            this.cbAlarmTime1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbAlarmTime1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAlarmTime1.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.Silver;
            this.cbAlarmTime1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbAlarmTime1.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.cbAlarmTime1.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cbAlarmTime1.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbAlarmTime1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbAlarmTime1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAlarmTime1.Properties.DropDownRows = 8;
            this.cbAlarmTime1.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cbAlarmTime1.Size = new System.Drawing.Size(136, 20);
            this.cbAlarmTime1.TabIndex = 111;
            // 
            // btnAlarmPaenlDtlRm1
            // 
            this.btnAlarmPaenlDtlRm1.AllowFocus = false;
            this.btnAlarmPaenlDtlRm1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlarmPaenlDtlRm1.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAlarmPaenlDtlRm1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btnAlarmPaenlDtlRm1.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.btnAlarmPaenlDtlRm1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnAlarmPaenlDtlRm1.Appearance.Options.UseBackColor = true;
            this.btnAlarmPaenlDtlRm1.Appearance.Options.UseBorderColor = true;
            this.btnAlarmPaenlDtlRm1.Appearance.Options.UseFont = true;
            this.btnAlarmPaenlDtlRm1.Appearance.Options.UseForeColor = true;
            this.btnAlarmPaenlDtlRm1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAlarmPaenlDtlRm1.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAlarmPaenlDtlRm1.Location = new System.Drawing.Point(146, 3);
            this.btnAlarmPaenlDtlRm1.LookAndFeel.SkinName = "bravolia_tab";
            this.btnAlarmPaenlDtlRm1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnAlarmPaenlDtlRm1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAlarmPaenlDtlRm1.Name = "btnAlarmPaenlDtlRm1";
            this.btnAlarmPaenlDtlRm1.Size = new System.Drawing.Size(60, 20);
            this.btnAlarmPaenlDtlRm1.TabIndex = 110;
            this.btnAlarmPaenlDtlRm1.Text = "삭제";
            this.btnAlarmPaenlDtlRm1.Click += new System.EventHandler(this.btnAlarmPaenlDtlRm1_Click);
            this.btnAlarmPaenlDtlRm1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAlarmAdd_MouseDown);
            this.btnAlarmPaenlDtlRm1.MouseEnter += new System.EventHandler(this.btnAlarmAdd_MouseEnter);
            this.btnAlarmPaenlDtlRm1.MouseLeave += new System.EventHandler(this.btnAlarmAdd_MouseLeave);
            // 
            // lblAlram
            // 
            this.lblAlram.AutoSize = true;
            this.lblAlram.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblAlram.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblAlram.Location = new System.Drawing.Point(19, 7);
            this.lblAlram.Name = "lblAlram";
            this.lblAlram.Size = new System.Drawing.Size(29, 12);
            this.lblAlram.TabIndex = 65;
            this.lblAlram.Text = "알람";
            // 
            // txNoAlarmCount
            // 
            this.txNoAlarmCount.EditValue = "설정된 알림 없음";
            this.txNoAlarmCount.Location = new System.Drawing.Point(10, 8);
            this.txNoAlarmCount.Name = "txNoAlarmCount";
            this.txNoAlarmCount.Size = new System.Drawing.Size(99, 20);
            this.txNoAlarmCount.TabIndex = 47;
            // 
            // panelControl3
            // 

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnModify);
            this.panelControl3.Controls.Add(this.btnOK);
            this.panelControl3.Controls.Add(this.btnDelete);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 711);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(437, 53);
            this.panelControl3.TabIndex = 47;
            // 
            // btnModify
            // 
            this.btnModify.AllowFocus = false;
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnModify.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnModify.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnModify.Appearance.Options.UseBackColor = true;
            this.btnModify.Appearance.Options.UseBorderColor = true;
            this.btnModify.Appearance.Options.UseFont = true;
            this.btnModify.Appearance.Options.UseForeColor = true;
            this.btnModify.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModify.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnModify.Location = new System.Drawing.Point(265, 6);
            this.btnModify.LookAndFeel.SkinName = "bravolia_tab";
            this.btnModify.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnModify.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(70, 31);
            this.btnModify.TabIndex = 19;
            this.btnModify.Text = "수정";
            this.btnModify.Visible = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            this.btnModify.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.btnModify.MouseEnter += new System.EventHandler(this.MouseEnter);
            this.btnModify.MouseLeave += new System.EventHandler(this.MouseLeave);
            // 
            // btnOK
            // 
            this.btnOK.AllowFocus = false;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnOK.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnOK.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseBorderColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(265, 6);
            this.btnOK.LookAndFeel.SkinName = "bravolia_tab";
            this.btnOK.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnOK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 31);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.btnOK.MouseEnter += new System.EventHandler(this.MouseEnter);
            this.btnOK.MouseLeave += new System.EventHandler(this.MouseLeave);
            // 
            // btnDelete
            // 
            this.btnDelete.AllowFocus = false;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnDelete.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseBorderColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDelete.Location = new System.Drawing.Point(341, 6);
            this.btnDelete.LookAndFeel.SkinName = "bravolia_tab";
            this.btnDelete.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnDelete.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 31);
            this.btnDelete.TabIndex = 18;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.btnDelete.MouseEnter += new System.EventHandler(this.MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.AllowFocus = false;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(341, 6);
            this.btnCancel.LookAndFeel.SkinName = "bravolia_tab";
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 31);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.btnCancel.MouseEnter += new System.EventHandler(this.MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.MouseLeave);
            // 
            // FrmSetAppointment
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(437, 764);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelbtnLayout);
            this.Controls.Add(this.panelControl3);
            this.Font = new System.Drawing.Font("돋움", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(377, 627);
            this.Name = "FrmSetAppointment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "일정 등록";
            this.Activated += new System.EventHandler(this.MyAppointmentEditForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSetAppointment_FormClosing);
            this.Load += new System.EventHandler(this.FrmSetAppointment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEToTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEFromTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTimeFrom)).EndInit();
            this.panelControlTimeFrom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeFromMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeFromHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTimeTo)).EndInit();
            this.panelControlTimeTo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeToHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeToMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDragDrop)).EndInit();
            this.panelControlDragDrop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDragDrop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcCheckEditStatusGroup)).EndInit();
            this.pcCheckEditStatusGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStatusBusy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcCheckEditGroup)).EndInit();
            this.pcCheckEditGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDescription)).EndInit();
            this.panelControlDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rtbDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWriter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advScheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UUID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txSubject.Properties)).EndInit();
            this.groupRadioOpenFlag.ResumeLayout(false);
            this.groupRadioOpenFlag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelbtnLayout)).EndInit();
            this.panelbtnLayout.ResumeLayout(false);
            this.panelbtnLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.panelAlarms.ResumeLayout(false);
            this.panelAlarm6.ResumeLayout(false);
            this.panelAlarm5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbAlarmTime5.Properties)).EndInit();
            this.panelAlarm4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbAlarmTime4.Properties)).EndInit();
            this.panelAlarm3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbAlarmTime3.Properties)).EndInit();
            this.panelAlarm2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbAlarmTime2.Properties)).EndInit();
            this.panelAlarm1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbAlarmTime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txNoAlarmCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

namespace CMUC.Form.Task
{
    partial class FrmTaskRegister
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaskRegister));
            this.panelControlBottom = new DevExpress.XtraEditors.PanelControl();
            this.SchedulerControlMain = new DevExpress.XtraScheduler.SchedulerControl();
            this.SchedulerStorageMain = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.sbtCancel = new LibNCB_Skin.MySimpleButton();
            this.sbtRegister = new LibNCB_Skin.MySimpleButton();
            this.pcIPostitDescription = new DevExpress.XtraEditors.PanelControl();
            this.description = new DevExpress.XtraEditors.MemoEdit();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.textSubject = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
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
            this.panelControlMemberLb = new DevExpress.XtraEditors.PanelControl();
            this.pcCheckEditGroup = new DevExpress.XtraEditors.PanelControl();
            this.checkEditPre = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOrg = new DevExpress.XtraEditors.CheckEdit();
            this.labelWithMember = new DevExpress.XtraEditors.LabelControl();
            this.panelControlTop = new DevExpress.XtraEditors.PanelControl();
            this.labelSubject = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).BeginInit();
            this.panelControlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerStorageMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcIPostitDescription)).BeginInit();
            this.pcIPostitDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMemberLb)).BeginInit();
            this.panelControlMemberLb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcCheckEditGroup)).BeginInit();
            this.pcCheckEditGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).BeginInit();
            this.panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlBottom
            // 
            this.panelControlBottom.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlBottom.Appearance.Options.UseBackColor = true;
            this.panelControlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBottom.Controls.Add(this.SchedulerControlMain);
            this.panelControlBottom.Controls.Add(this.sbtCancel);
            this.panelControlBottom.Controls.Add(this.sbtRegister);
            this.panelControlBottom.Controls.Add(this.pcIPostitDescription);
            this.panelControlBottom.Controls.Add(this.labelDescription);
            this.panelControlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlBottom.Location = new System.Drawing.Point(0, 244);
            this.panelControlBottom.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.panelControlBottom.Name = "panelControlBottom";
            this.panelControlBottom.Size = new System.Drawing.Size(359, 304);
            this.panelControlBottom.TabIndex = 16;
            // 
            // SchedulerControlMain
            // 
            this.SchedulerControlMain.Location = new System.Drawing.Point(19, 274);
            this.SchedulerControlMain.Name = "SchedulerControlMain";
            this.SchedulerControlMain.Size = new System.Drawing.Size(43, 16);
            this.SchedulerControlMain.Start = new System.DateTime(2015, 6, 30, 0, 0, 0, 0);
            this.SchedulerControlMain.Storage = this.SchedulerStorageMain;
            this.SchedulerControlMain.TabIndex = 22;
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
            // sbtCancel
            // 
            this.sbtCancel.AllowFocus = false;
            this.sbtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sbtCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sbtCancel.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbtCancel.Appearance.Options.UseBackColor = true;
            this.sbtCancel.Appearance.Options.UseBorderColor = true;
            this.sbtCancel.Appearance.Options.UseFont = true;
            this.sbtCancel.Appearance.Options.UseForeColor = true;
            this.sbtCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtCancel.Location = new System.Drawing.Point(273, 259);
            this.sbtCancel.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(70, 31);
            this.sbtCancel.TabIndex = 21;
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
            this.sbtRegister.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sbtRegister.Appearance.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sbtRegister.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtRegister.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbtRegister.Appearance.Options.UseBackColor = true;
            this.sbtRegister.Appearance.Options.UseBorderColor = true;
            this.sbtRegister.Appearance.Options.UseFont = true;
            this.sbtRegister.Appearance.Options.UseForeColor = true;
            this.sbtRegister.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtRegister.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbtRegister.Location = new System.Drawing.Point(197, 259);
            this.sbtRegister.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtRegister.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtRegister.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtRegister.Name = "sbtRegister";
            this.sbtRegister.Size = new System.Drawing.Size(70, 31);
            this.sbtRegister.TabIndex = 20;
            this.sbtRegister.Text = "수정";
            this.sbtRegister.Click += new System.EventHandler(this.sbtRegister_Click);
            this.sbtRegister.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
            this.sbtRegister.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
            this.sbtRegister.MouseLeave += new System.EventHandler(this.GrayMouseLeave);
            // 
            // pcIPostitDescription
            // 
            this.pcIPostitDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcIPostitDescription.Appearance.BackColor = System.Drawing.Color.White;
            this.pcIPostitDescription.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.pcIPostitDescription.Appearance.Options.UseBackColor = true;
            this.pcIPostitDescription.Appearance.Options.UseBorderColor = true;
            this.pcIPostitDescription.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pcIPostitDescription.Controls.Add(this.description);
            this.pcIPostitDescription.Location = new System.Drawing.Point(16, 24);
            this.pcIPostitDescription.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pcIPostitDescription.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pcIPostitDescription.Name = "pcIPostitDescription";
            this.pcIPostitDescription.Padding = new System.Windows.Forms.Padding(1, 2, 0, 3);
            this.pcIPostitDescription.Size = new System.Drawing.Size(327, 222);
            this.pcIPostitDescription.TabIndex = 19;
            // 
            // description
            // 
            this.description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.description.Location = new System.Drawing.Point(3, 4);
            this.description.Name = "description";
            this.description.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.description.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.description.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.description.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.description.Properties.Appearance.Options.UseBackColor = true;
            this.description.Properties.Appearance.Options.UseBorderColor = true;
            this.description.Properties.Appearance.Options.UseFont = true;
            this.description.Properties.Appearance.Options.UseForeColor = true;
            this.description.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.description.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.description.Properties.ReadOnly = true;
            this.description.Properties.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(this.description_Properties_BeforeShowMenu);
            this.description.Size = new System.Drawing.Size(322, 213);
            this.description.TabIndex = 3;
            this.description.TabStop = false;
            this.description.EditValueChanged += new System.EventHandler(this.description_EditValueChanged);
            this.description.KeyUp += new System.Windows.Forms.KeyEventHandler(this.description_KeyUp);
            // 
            // labelDescription
            // 
            this.labelDescription.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelDescription.Location = new System.Drawing.Point(16, 5);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(30, 15);
            this.labelDescription.TabIndex = 15;
            this.labelDescription.Text = "내용";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControlBottom);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Controls.Add(this.panelControlMember);
            this.panelControl2.Controls.Add(this.panelControlMemberLb);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(359, 548);
            this.panelControl2.TabIndex = 15;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 192);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(359, 52);
            this.panelControl3.TabIndex = 15;
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.textSubject);
            this.panelControl4.Controls.Add(this.textEdit1);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(359, 52);
            this.panelControl4.TabIndex = 6;
            // 
            // textSubject
            // 
            this.textSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textSubject.Location = new System.Drawing.Point(16, 24);
            this.textSubject.Name = "textSubject";
            this.textSubject.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textSubject.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.textSubject.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textSubject.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.textSubject.Properties.Appearance.Options.UseBackColor = true;
            this.textSubject.Properties.Appearance.Options.UseBorderColor = true;
            this.textSubject.Properties.Appearance.Options.UseFont = true;
            this.textSubject.Properties.Appearance.Options.UseForeColor = true;
            this.textSubject.Properties.Appearance.Options.UseTextOptions = true;
            this.textSubject.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.textSubject.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textSubject.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.textSubject.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textSubject.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.textSubject.Properties.MaxLength = 20;
            this.textSubject.Properties.ReadOnly = true;
            this.textSubject.Size = new System.Drawing.Size(327, 22);
            this.textSubject.TabIndex = 34;
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit1.Location = new System.Drawing.Point(16, 24);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit1.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.textEdit1.Properties.MaxLength = 20;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(327, 22);
            this.textEdit1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelControl1.Location = new System.Drawing.Point(17, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 15);
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "제목";
            // 
            // panelControlMember
            // 
            this.panelControlMember.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlMember.Appearance.Options.UseBackColor = true;
            this.panelControlMember.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMember.Controls.Add(this.panelControlDragDrop);
            this.panelControlMember.Controls.Add(this.iPostitGridControl);
            this.panelControlMember.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlMember.Location = new System.Drawing.Point(0, 35);
            this.panelControlMember.Name = "panelControlMember";
            this.panelControlMember.Size = new System.Drawing.Size(359, 157);
            this.panelControlMember.TabIndex = 9;
            // 
            // panelControlDragDrop
            // 
            this.panelControlDragDrop.AllowDrop = true;
            this.panelControlDragDrop.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelControlDragDrop.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlDragDrop.Appearance.Options.UseBackColor = true;
            this.panelControlDragDrop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDragDrop.Controls.Add(this.memoEditDragDrop);
            this.panelControlDragDrop.Location = new System.Drawing.Point(78, 48);
            this.panelControlDragDrop.Name = "panelControlDragDrop";
            this.panelControlDragDrop.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlDragDrop.Size = new System.Drawing.Size(198, 52);
            this.panelControlDragDrop.TabIndex = 31;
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
            this.memoEditDragDrop.Size = new System.Drawing.Size(188, 42);
            this.memoEditDragDrop.TabIndex = 32;
            // 
            // iPostitGridControl
            // 
            this.iPostitGridControl.AllowDrop = true;
            this.iPostitGridControl.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.iPostitGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.iPostitGridControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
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
            this.iPostitGridControl.Size = new System.Drawing.Size(327, 149);
            this.iPostitGridControl.TabIndex = 13;
            this.iPostitGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advIPostit,
            this.gridView1});
            this.iPostitGridControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.iPostitGridControl_DragDrop);
            this.iPostitGridControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.iPostitGridControl_DragEnter);
            this.iPostitGridControl.DragLeave += new System.EventHandler(this.iPostitGridControl_DragLeave);
            // 
            // advIPostit
            // 
            this.advIPostit.Appearance.BandPanel.Font = new System.Drawing.Font("돋움", 9F);
            this.advIPostit.Appearance.BandPanel.Options.UseFont = true;
            this.advIPostit.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 233, 255);
            this.advIPostit.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F);
            this.advIPostit.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(49, 49, 49);
            this.advIPostit.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advIPostit.Appearance.FocusedRow.Options.UseFont = true;
            this.advIPostit.Appearance.FocusedRow.Options.UseForeColor = true;
            this.advIPostit.Appearance.Row.Font = new System.Drawing.Font("돋움", 9F);
            this.advIPostit.Appearance.Row.Options.UseFont = true;
            this.advIPostit.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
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
            this.iPostitThumImg.InitialImage = ((System.Drawing.Image)(resources.GetObject("iPostitThumImg.InitialImage")));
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
            this.colUser_Name.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(49, 49, 49);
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
            this.colUser_OrganizerName.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(49, 49, 49);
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
            this.colUser_Position.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(49, 49, 49);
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
            // panelControlMemberLb
            // 
            this.panelControlMemberLb.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlMemberLb.Appearance.Options.UseBackColor = true;
            this.panelControlMemberLb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMemberLb.Controls.Add(this.pcCheckEditGroup);
            this.panelControlMemberLb.Controls.Add(this.labelWithMember);
            this.panelControlMemberLb.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlMemberLb.Location = new System.Drawing.Point(0, 0);
            this.panelControlMemberLb.Name = "panelControlMemberLb";
            this.panelControlMemberLb.Size = new System.Drawing.Size(359, 35);
            this.panelControlMemberLb.TabIndex = 10;
            // 
            // pcCheckEditGroup
            // 
            this.pcCheckEditGroup.Appearance.BackColor = System.Drawing.Color.White;
            this.pcCheckEditGroup.Appearance.Options.UseBackColor = true;
            this.pcCheckEditGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcCheckEditGroup.Controls.Add(this.checkEditPre);
            this.pcCheckEditGroup.Controls.Add(this.checkEditOrg);
            this.pcCheckEditGroup.Location = new System.Drawing.Point(71, 7);
            this.pcCheckEditGroup.Name = "pcCheckEditGroup";
            this.pcCheckEditGroup.Size = new System.Drawing.Size(252, 23);
            this.pcCheckEditGroup.TabIndex = 69;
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
            this.checkEditPre.Size = new System.Drawing.Size(102, 19);
            this.checkEditPre.TabIndex = 1;
            this.checkEditPre.CheckedChanged += new System.EventHandler(this.checkEditPre_CheckedChanged);
            // 
            // checkEditOrg
            // 
            this.checkEditOrg.Location = new System.Drawing.Point(110, 3);
            this.checkEditOrg.Name = "checkEditOrg";
            this.checkEditOrg.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.checkEditOrg.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditOrg.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditOrg.Properties.Appearance.Options.UseFont = true;
            this.checkEditOrg.Properties.Caption = "조직도";
            this.checkEditOrg.Properties.RadioGroupIndex = 0;
            this.checkEditOrg.Size = new System.Drawing.Size(123, 19);
            this.checkEditOrg.TabIndex = 2;
            this.checkEditOrg.TabStop = false;
            this.checkEditOrg.CheckedChanged += new System.EventHandler(this.checkEditOrg_CheckedChanged);
            // 
            // labelWithMember
            // 
            this.labelWithMember.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelWithMember.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelWithMember.Location = new System.Drawing.Point(16, 14);
            this.labelWithMember.Name = "labelWithMember";
            this.labelWithMember.Size = new System.Drawing.Size(45, 15);
            this.labelWithMember.TabIndex = 35;
            this.labelWithMember.Text = "공유자";
            // 
            // panelControlTop
            // 
            this.panelControlTop.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlTop.Appearance.Options.UseBackColor = true;
            this.panelControlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTop.Controls.Add(this.labelSubject);
            this.panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlTop.Location = new System.Drawing.Point(0, 0);
            this.panelControlTop.Name = "panelControlTop";
            this.panelControlTop.Size = new System.Drawing.Size(359, 42);
            this.panelControlTop.TabIndex = 6;
            // 
            // labelSubject
            // 
            this.labelSubject.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelSubject.Appearance.ForeColor = System.Drawing.Color.FromArgb(69, 69, 69);
            this.labelSubject.Location = new System.Drawing.Point(17, 14);
            this.labelSubject.Name = "labelSubject";
            this.labelSubject.Size = new System.Drawing.Size(36, 17);
            this.labelSubject.TabIndex = 33;
            this.labelSubject.Text = "제목";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControlTop);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(359, 69);
            this.panelControl1.TabIndex = 14;
            // 
            // FrmTaskRegister
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 232, 237);
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(359, 548);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("돋움", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(375, 380);
            this.Name = "FrmTaskRegister";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "업무등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_closing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTask_FormClosed);
            this.Load += new System.EventHandler(this.FrmTask_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).EndInit();
            this.panelControlBottom.ResumeLayout(false);
            this.panelControlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerStorageMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcIPostitDescription)).EndInit();
            this.pcIPostitDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMemberLb)).EndInit();
            this.panelControlMemberLb.ResumeLayout(false);
            this.panelControlMemberLb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcCheckEditGroup)).EndInit();
            this.pcCheckEditGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).EndInit();
            this.panelControlTop.ResumeLayout(false);
            this.panelControlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControlBottom;
        public LibNCB_Skin.MySimpleButton sbtCancel;
        public LibNCB_Skin.MySimpleButton sbtRegister;
        private DevExpress.XtraEditors.PanelControl pcIPostitDescription;
        private DevExpress.XtraEditors.MemoEdit description;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.TextEdit textSubject;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControlMember;
        private DevExpress.XtraEditors.PanelControl panelControlDragDrop;
        private DevExpress.XtraEditors.MemoEdit memoEditDragDrop;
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
        private DevExpress.XtraEditors.PanelControl panelControlMemberLb;
        private DevExpress.XtraEditors.PanelControl pcCheckEditGroup;
        private DevExpress.XtraEditors.CheckEdit checkEditPre;
        private DevExpress.XtraEditors.CheckEdit checkEditOrg;
        private DevExpress.XtraEditors.LabelControl labelWithMember;
        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.LabelControl labelSubject;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraScheduler.SchedulerControl SchedulerControlMain;
        private DevExpress.XtraScheduler.SchedulerStorage SchedulerStorageMain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOtherName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_Class;
    }
}

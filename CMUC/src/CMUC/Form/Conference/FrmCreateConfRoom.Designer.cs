namespace CMUC.Form.Conference
{
    partial class FrmCreateConfRoom
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreateConfRoom));
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tEStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelConfMake = new DevExpress.XtraEditors.LabelControl();
            this.labelConfTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtConfTitle = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pcCheckEditGroup = new DevExpress.XtraEditors.PanelControl();
            this.checkEditPre = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOrg = new DevExpress.XtraEditors.CheckEdit();
            this.labelConfDate = new DevExpress.XtraEditors.LabelControl();
            this.cbConfMake = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelRoomInfo = new DevExpress.XtraEditors.LabelControl();
            this.cbRoomInfo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.tEPasswrod = new DevExpress.XtraEditors.TextEdit();
            this.labelPW = new DevExpress.XtraEditors.LabelControl();
            this.bMPublic = new DevExpress.XtraBars.BarButtonItem();
            this.bMPrivate = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.sBtnClose = new LibNCB_Skin.MySimpleButton();
            this.sBtnCancel = new LibNCB_Skin.MySimpleButton();
            this.sBtnRegister = new LibNCB_Skin.MySimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.confGridControl = new DevExpress.XtraGrid.GridControl();
            this.advConf = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colThumbNailURI_Image = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.confThumImg = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.blank2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colOtherName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser_OrganizerName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser_Position = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandUserConfStatus = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.userConfStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandDelete = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUser_Delete = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.confDeleteImg = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colUser_Name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser_OrganizerId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.blank = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControlDragDrop = new DevExpress.XtraEditors.PanelControl();
            this.memoEditDragDrop = new DevExpress.XtraEditors.MemoEdit();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcCheckEditGroup)).BeginInit();
            this.pcCheckEditGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbConfMake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRoomInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEPasswrod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.confGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advConf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.confThumImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.confDeleteImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDragDrop)).BeginInit();
            this.panelControlDragDrop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDragDrop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // tEStartTime
            // 
            this.tEStartTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tEStartTime.EditValue = new System.DateTime(2013, 8, 10, 12, 0, 0, 0);
            this.tEStartTime.Location = new System.Drawing.Point(246, 36);
            this.tEStartTime.Name = "tEStartTime";
            this.tEStartTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tEStartTime.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.tEStartTime.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.tEStartTime.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.tEStartTime.Properties.Appearance.Options.UseBackColor = true;
            this.tEStartTime.Properties.Appearance.Options.UseBorderColor = true;
            this.tEStartTime.Properties.Appearance.Options.UseFont = true;
            this.tEStartTime.Properties.Appearance.Options.UseForeColor = true;
            this.tEStartTime.Properties.Appearance.Options.UseTextOptions = true;
            this.tEStartTime.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tEStartTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tEStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tEStartTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tEStartTime.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.tEStartTime.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tEStartTime.Properties.Mask.EditMask = "yyyy년MM월dd일 tt hh:mm";
            this.tEStartTime.Properties.MaxLength = 16;
            this.tEStartTime.Size = new System.Drawing.Size(169, 18);
            this.tEStartTime.TabIndex = 2;
            this.tEStartTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tEStartTime_KeyPress);
            // 
            // labelConfMake
            // 
            this.labelConfMake.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelConfMake.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelConfMake.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelConfMake.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelConfMake.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelConfMake.Location = new System.Drawing.Point(10, 38);
            this.labelConfMake.Name = "labelConfMake";
            this.labelConfMake.Size = new System.Drawing.Size(67, 15);
            this.labelConfMake.TabIndex = 30;
            this.labelConfMake.Text = "개설방법";
            // 
            // labelConfTitle
            // 
            this.labelConfTitle.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelConfTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelConfTitle.Location = new System.Drawing.Point(10, 14);
            this.labelConfTitle.Name = "labelConfTitle";
            this.labelConfTitle.Size = new System.Drawing.Size(24, 12);
            this.labelConfTitle.TabIndex = 4;
            this.labelConfTitle.Text = "제목";
            // 
            // txtConfTitle
            // 
            this.txtConfTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtConfTitle.Location = new System.Drawing.Point(83, 11);
            this.txtConfTitle.Name = "txtConfTitle";
            this.txtConfTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtConfTitle.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.txtConfTitle.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtConfTitle.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtConfTitle.Properties.Appearance.Options.UseBackColor = true;
            this.txtConfTitle.Properties.Appearance.Options.UseBorderColor = true;
            this.txtConfTitle.Properties.Appearance.Options.UseFont = true;
            this.txtConfTitle.Properties.Appearance.Options.UseForeColor = true;
            this.txtConfTitle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtConfTitle.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtConfTitle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtConfTitle.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.txtConfTitle.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtConfTitle.Properties.MaxLength = 20;
            this.txtConfTitle.Size = new System.Drawing.Size(332, 18);
            this.txtConfTitle.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.pcCheckEditGroup);
            this.panelControl1.Controls.Add(this.labelConfDate);
            this.panelControl1.Controls.Add(this.cbConfMake);
            this.panelControl1.Controls.Add(this.labelRoomInfo);
            this.panelControl1.Controls.Add(this.cbRoomInfo);
            this.panelControl1.Controls.Add(this.tEPasswrod);
            this.panelControl1.Controls.Add(this.txtConfTitle);
            this.panelControl1.Controls.Add(this.labelConfTitle);
            this.panelControl1.Controls.Add(this.labelPW);
            this.panelControl1.Controls.Add(this.labelConfMake);
            this.panelControl1.Controls.Add(this.tEStartTime);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(423, 114);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.TabStop = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelControl1.Location = new System.Drawing.Point(10, 89);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 12);
            this.labelControl1.TabIndex = 69;
            this.labelControl1.Text = "참석자";
            // 
            // pcCheckEditGroup
            // 
            this.pcCheckEditGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pcCheckEditGroup.Appearance.Options.UseBackColor = true;
            this.pcCheckEditGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcCheckEditGroup.Controls.Add(this.checkEditPre);
            this.pcCheckEditGroup.Controls.Add(this.checkEditOrg);
            this.pcCheckEditGroup.Location = new System.Drawing.Point(83, 82);
            this.pcCheckEditGroup.Name = "pcCheckEditGroup";
            this.pcCheckEditGroup.Size = new System.Drawing.Size(316, 27);
            this.pcCheckEditGroup.TabIndex = 68;
            // 
            // checkEditPre
            // 
            this.checkEditPre.EditValue = true;
            this.checkEditPre.Location = new System.Drawing.Point(2, 3);
            this.checkEditPre.Name = "checkEditPre";
            this.checkEditPre.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditPre.Properties.Appearance.Options.UseFont = true;
            this.checkEditPre.Properties.Caption = "즐겨찾기";
            this.checkEditPre.Properties.RadioGroupIndex = 0;
            this.checkEditPre.Size = new System.Drawing.Size(100, 19);
            this.checkEditPre.TabIndex = 63;
            this.checkEditPre.CheckedChanged += new System.EventHandler(this.checkEditPre_CheckedChanged);
            // 
            // checkEditOrg
            // 
            this.checkEditOrg.Location = new System.Drawing.Point(115, 3);
            this.checkEditOrg.Name = "checkEditOrg";
            this.checkEditOrg.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditOrg.Properties.Appearance.Options.UseFont = true;
            this.checkEditOrg.Properties.Caption = "조직도";
            this.checkEditOrg.Properties.RadioGroupIndex = 0;
            this.checkEditOrg.Size = new System.Drawing.Size(136, 19);
            this.checkEditOrg.TabIndex = 66;
            this.checkEditOrg.TabStop = false;
            this.checkEditOrg.CheckedChanged += new System.EventHandler(this.checkEditOrg_CheckedChanged);
            // 
            // labelConfDate
            // 
            this.labelConfDate.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelConfDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelConfDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelConfDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelConfDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelConfDate.Location = new System.Drawing.Point(178, 38);
            this.labelConfDate.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelConfDate.Name = "labelConfDate";
            this.labelConfDate.Size = new System.Drawing.Size(65, 15);
            this.labelConfDate.TabIndex = 62;
            this.labelConfDate.Text = "개설날짜";
            // 
            // cbConfMake
            // 
            this.cbConfMake.EditValue = "1";
            this.cbConfMake.Location = new System.Drawing.Point(83, 34);
            this.cbConfMake.Name = "cbConfMake";
            this.cbConfMake.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbConfMake.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.cbConfMake.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbConfMake.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbConfMake.Properties.Appearance.Options.UseBackColor = true;
            this.cbConfMake.Properties.Appearance.Options.UseBorderColor = true;
            this.cbConfMake.Properties.Appearance.Options.UseFont = true;
            this.cbConfMake.Properties.Appearance.Options.UseForeColor = true;
            this.cbConfMake.Properties.Appearance.Options.UseTextOptions = true;
            this.cbConfMake.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbConfMake.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbConfMake.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbConfMake.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbConfMake.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbConfMake.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.cbConfMake.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cbConfMake.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbConfMake.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbConfMake.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbConfMake.Properties.DropDownRows = 8;
            this.cbConfMake.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cbConfMake.Size = new System.Drawing.Size(95, 20);
            this.cbConfMake.TabIndex = 1;
            this.cbConfMake.SelectedIndexChanged += new System.EventHandler(this.cbDateInfo_SelectedIndexChanged);
            // 
            // labelRoomInfo
            // 
            this.labelRoomInfo.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelRoomInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelRoomInfo.Location = new System.Drawing.Point(10, 63);
            this.labelRoomInfo.Name = "labelRoomInfo";
            this.labelRoomInfo.Size = new System.Drawing.Size(48, 12);
            this.labelRoomInfo.TabIndex = 59;
            this.labelRoomInfo.Text = "회의방식";
            // 
            // cbRoomInfo
            // 
            this.cbRoomInfo.EditValue = "1";
            this.cbRoomInfo.Location = new System.Drawing.Point(83, 59);
            this.cbRoomInfo.Name = "cbRoomInfo";
            this.cbRoomInfo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbRoomInfo.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.cbRoomInfo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbRoomInfo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbRoomInfo.Properties.Appearance.Options.UseBackColor = true;
            this.cbRoomInfo.Properties.Appearance.Options.UseBorderColor = true;
            this.cbRoomInfo.Properties.Appearance.Options.UseFont = true;
            this.cbRoomInfo.Properties.Appearance.Options.UseForeColor = true;
            this.cbRoomInfo.Properties.Appearance.Options.UseTextOptions = true;
            this.cbRoomInfo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbRoomInfo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbRoomInfo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbRoomInfo.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.Silver;
            this.cbRoomInfo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbRoomInfo.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.cbRoomInfo.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cbRoomInfo.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbRoomInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbRoomInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRoomInfo.Properties.DropDownRows = 8;
            this.cbRoomInfo.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cbRoomInfo.Size = new System.Drawing.Size(96, 20);
            this.cbRoomInfo.TabIndex = 3;
            // 
            // tEPasswrod
            // 
            this.tEPasswrod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tEPasswrod.Location = new System.Drawing.Point(246, 59);
            this.tEPasswrod.Name = "tEPasswrod";
            this.tEPasswrod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tEPasswrod.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.tEPasswrod.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.tEPasswrod.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tEPasswrod.Properties.Appearance.Options.UseBackColor = true;
            this.tEPasswrod.Properties.Appearance.Options.UseBorderColor = true;
            this.tEPasswrod.Properties.Appearance.Options.UseFont = true;
            this.tEPasswrod.Properties.Appearance.Options.UseForeColor = true;
            this.tEPasswrod.Properties.Appearance.Options.UseTextOptions = true;
            this.tEPasswrod.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tEPasswrod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tEPasswrod.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.tEPasswrod.Properties.Mask.EditMask = "f0";
            this.tEPasswrod.Properties.MaxLength = 6;
            this.tEPasswrod.Properties.NullValuePromptShowForEmptyValue = true;
            this.tEPasswrod.Properties.PasswordChar = '*';
            this.tEPasswrod.Size = new System.Drawing.Size(169, 18);
            this.tEPasswrod.TabIndex = 4;
            // 
            // labelPW
            // 
            this.labelPW.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelPW.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelPW.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPW.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelPW.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPW.Location = new System.Drawing.Point(186, 60);
            this.labelPW.Name = "labelPW";
            this.labelPW.Size = new System.Drawing.Size(56, 14);
            this.labelPW.TabIndex = 30;
            this.labelPW.Text = "비밀번호";
            // 
            // bMPublic
            // 
            this.bMPublic.Caption = "공용주소록";
            this.bMPublic.Id = 2;
            this.bMPublic.Name = "bMPublic";
            // 
            // bMPrivate
            // 
            this.bMPrivate.Caption = "개인주소록";
            this.bMPrivate.Id = 3;
            this.bMPrivate.Name = "bMPrivate";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.sBtnClose);
            this.panelControl2.Controls.Add(this.sBtnCancel);
            this.panelControl2.Controls.Add(this.sBtnRegister);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 204);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(423, 44);
            this.panelControl2.TabIndex = 2;
            this.panelControl2.TabStop = true;
            // 
            // sBtnClose
            // 
            this.sBtnClose.AllowFocus = false;
            this.sBtnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sBtnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sBtnClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sBtnClose.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sBtnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.sBtnClose.Appearance.Options.UseBackColor = true;
            this.sBtnClose.Appearance.Options.UseBorderColor = true;
            this.sBtnClose.Appearance.Options.UseFont = true;
            this.sBtnClose.Appearance.Options.UseForeColor = true;
            this.sBtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sBtnClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.sBtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sBtnClose.Location = new System.Drawing.Point(340, 4);
            this.sBtnClose.LookAndFeel.SkinName = "bravolia_tab";
            this.sBtnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sBtnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnClose.Name = "sBtnClose";
            this.sBtnClose.Size = new System.Drawing.Size(70, 31);
            this.sBtnClose.TabIndex = 42;
            this.sBtnClose.Text = "닫기";
            this.sBtnClose.Click += new System.EventHandler(this.sBtnClose_Click);
            this.sBtnClose.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
            this.sBtnClose.MouseLeave += new System.EventHandler(this.GrayMouseLeave);
            this.sBtnClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
            // 
            // sBtnCancel
            // 
            this.sBtnCancel.AllowFocus = false;
            this.sBtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sBtnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sBtnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sBtnCancel.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sBtnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.sBtnCancel.Appearance.Options.UseBackColor = true;
            this.sBtnCancel.Appearance.Options.UseBorderColor = true;
            this.sBtnCancel.Appearance.Options.UseFont = true;
            this.sBtnCancel.Appearance.Options.UseForeColor = true;
            this.sBtnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sBtnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.sBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sBtnCancel.Location = new System.Drawing.Point(340, 4);
            this.sBtnCancel.LookAndFeel.SkinName = "bravolia_tab";
            this.sBtnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sBtnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnCancel.Name = "sBtnCancel";
            this.sBtnCancel.Size = new System.Drawing.Size(70, 31);
            this.sBtnCancel.TabIndex = 41;
            this.sBtnCancel.Text = "취소";
            this.sBtnCancel.Click += new System.EventHandler(this.sBtnCancel_Click);
            this.sBtnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
            this.sBtnCancel.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
            this.sBtnCancel.MouseLeave += new System.EventHandler(this.GrayMouseLeave);
            // 
            // sBtnRegister
            // 
            this.sBtnRegister.AllowFocus = false;
            this.sBtnRegister.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sBtnRegister.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sBtnRegister.Appearance.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sBtnRegister.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sBtnRegister.Appearance.ForeColor = System.Drawing.Color.White;
            this.sBtnRegister.Appearance.Options.UseBackColor = true;
            this.sBtnRegister.Appearance.Options.UseBorderColor = true;
            this.sBtnRegister.Appearance.Options.UseFont = true;
            this.sBtnRegister.Appearance.Options.UseForeColor = true;
            this.sBtnRegister.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sBtnRegister.Cursor = System.Windows.Forms.Cursors.Default;
            this.sBtnRegister.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sBtnRegister.Location = new System.Drawing.Point(265, 4);
            this.sBtnRegister.LookAndFeel.SkinName = "bravolia_tab";
            this.sBtnRegister.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sBtnRegister.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnRegister.Name = "sBtnRegister";
            this.sBtnRegister.Size = new System.Drawing.Size(70, 31);
            this.sBtnRegister.TabIndex = 40;
            this.sBtnRegister.Text = "확인";
            this.sBtnRegister.Click += new System.EventHandler(this.sBtnRegister_Click);
            this.sBtnRegister.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
            this.sBtnRegister.MouseLeave += new System.EventHandler(this.GrayMouseLeave);
            this.sBtnRegister.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.xtraScrollableControl1);
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 114);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(423, 248);
            this.panelControl3.TabIndex = 7;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.confGridControl);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(423, 204);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // confGridControl
            // 
            this.confGridControl.AllowDrop = true;
            this.confGridControl.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.confGridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.confGridControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.confGridControl.EmbeddedNavigator.AllowDrop = true;
            this.confGridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.confGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.confGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.confGridControl.Font = new System.Drawing.Font("돋움", 9F);
            this.confGridControl.Location = new System.Drawing.Point(9, 4);
            this.confGridControl.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.confGridControl.MainView = this.advConf;
            this.confGridControl.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.confGridControl.Name = "confGridControl";
            this.confGridControl.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.confGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.confThumImg,
            this.confDeleteImg});
            this.confGridControl.Size = new System.Drawing.Size(402, 194);
            this.confGridControl.TabIndex = 0;
            this.confGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advConf});
            this.confGridControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.confGridControl_DragDrop);
            this.confGridControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.confGridControl_DragEnter);
            this.confGridControl.DragLeave += new System.EventHandler(this.confGridControl_DragLeave);
            // 
            // advConf
            // 
            this.advConf.Appearance.BandPanel.Font = new System.Drawing.Font("돋움", 9F);
            this.advConf.Appearance.BandPanel.Options.UseFont = true;
            this.advConf.Appearance.FocusedCell.Font = new System.Drawing.Font("돋움", 9F);
            this.advConf.Appearance.FocusedCell.Options.UseFont = true;
            this.advConf.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 233, 255);
            this.advConf.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F);
            this.advConf.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advConf.Appearance.FocusedRow.Options.UseFont = true;
            this.advConf.Appearance.Row.Font = new System.Drawing.Font("돋움", 9F);
            this.advConf.Appearance.Row.Options.UseFont = true;
            this.advConf.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(224, 239, 254);
            this.advConf.Appearance.SelectedRow.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advConf.Appearance.SelectedRow.Options.UseBackColor = true;
            this.advConf.Appearance.SelectedRow.Options.UseFont = true;
            this.advConf.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand9,
            this.gridBand3,
            this.gridBand11,
            this.gridBand2,
            this.gridBandUserConfStatus,
            this.gridBandDelete});
            this.advConf.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.advConf.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colThumbNailURI_Image,
            this.colUser_Name,
            this.colUser_OrganizerName,
            this.colUser_Position,
            this.colUser_Delete,
            this.colUser_Id,
            this.colUser_OrganizerId,
            this.blank,
            this.blank2,
            this.userConfStatus,
            this.colOtherName});
            this.advConf.DetailHeight = 60;
            this.advConf.FixedLineWidth = 1;
            this.advConf.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advConf.GridControl = this.confGridControl;
            this.advConf.Name = "advConf";
            this.advConf.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.advConf.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.advConf.OptionsBehavior.Editable = false;
            this.advConf.OptionsBehavior.FocusLeaveOnTab = true;
            this.advConf.OptionsCustomization.AllowBandResizing = false;
            this.advConf.OptionsCustomization.AllowColumnMoving = false;
            this.advConf.OptionsCustomization.AllowColumnResizing = false;
            this.advConf.OptionsCustomization.AllowSort = false;
            this.advConf.OptionsPrint.PrintBandHeader = false;
            this.advConf.OptionsPrint.PrintFooter = false;
            this.advConf.OptionsPrint.PrintGroupFooter = false;
            this.advConf.OptionsPrint.PrintHeader = false;
            this.advConf.OptionsPrint.PrintHorzLines = false;
            this.advConf.OptionsPrint.PrintVertLines = false;
            this.advConf.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advConf.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advConf.OptionsSelection.UseIndicatorForSelection = false;
            this.advConf.OptionsView.AllowHtmlDrawHeaders = true;
            this.advConf.OptionsView.ColumnAutoWidth = true;
            this.advConf.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.advConf.OptionsView.ShowBands = false;
            this.advConf.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.advConf.OptionsView.ShowColumnHeaders = false;
            this.advConf.OptionsView.ShowDetailButtons = false;
            this.advConf.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advConf.OptionsView.ShowGroupPanel = false;
            this.advConf.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advConf.OptionsView.ShowIndicator = false;
            this.advConf.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.advConf.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advConf.RowHeight = 37;
            this.advConf.RowSeparatorHeight = 1;
            this.advConf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.advConf_MouseDown);
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "gridBand1";
            this.gridBand9.Columns.Add(this.colThumbNailURI_Image);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.OptionsBand.FixedWidth = true;
            this.gridBand9.VisibleIndex = 0;
            this.gridBand9.Width = 37;
            // 
            // colThumbNailURI_Image
            // 
            this.colThumbNailURI_Image.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colThumbNailURI_Image.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colThumbNailURI_Image.AppearanceCell.Options.UseBackColor = true;
            this.colThumbNailURI_Image.AppearanceCell.Options.UseFont = true;
            this.colThumbNailURI_Image.AutoFillDown = true;
            this.colThumbNailURI_Image.Caption = "ThumbNailURI_Image";
            this.colThumbNailURI_Image.ColumnEdit = this.confThumImg;
            this.colThumbNailURI_Image.FieldName = "ThumbNailURI_Image";
            this.colThumbNailURI_Image.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.colThumbNailURI_Image.MinWidth = 34;
            this.colThumbNailURI_Image.Name = "colThumbNailURI_Image";
            this.colThumbNailURI_Image.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colThumbNailURI_Image.Visible = true;
            this.colThumbNailURI_Image.Width = 37;
            // 
            // confThumImg
            // 
            this.confThumImg.InitialImage = ((System.Drawing.Image)(resources.GetObject("confThumImg.InitialImage")));
            this.confThumImg.Name = "confThumImg";
            this.confThumImg.NullText = " ";
            this.confThumImg.Padding = new System.Windows.Forms.Padding(1, 2, -1, 2);
            this.confThumImg.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "gridBand3";
            this.gridBand3.Columns.Add(this.blank2);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.FixedWidth = true;
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 10;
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
            // gridBand11
            // 
            this.gridBand11.Caption = "gridBand3";
            this.gridBand11.Columns.Add(this.colOtherName);
            this.gridBand11.Columns.Add(this.colUser_OrganizerName);
            this.gridBand11.Columns.Add(this.colUser_Position);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 2;
            this.gridBand11.Width = 75;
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
            // colUser_OrganizerName
            // 
            this.colUser_OrganizerName.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colUser_OrganizerName.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colUser_OrganizerName.AppearanceCell.Options.UseBackColor = true;
            this.colUser_OrganizerName.AppearanceCell.Options.UseFont = true;
            this.colUser_OrganizerName.Caption = "User_OrganizerName";
            this.colUser_OrganizerName.FieldName = "User_OrganizerName";
            this.colUser_OrganizerName.MinWidth = 70;
            this.colUser_OrganizerName.Name = "colUser_OrganizerName";
            this.colUser_OrganizerName.Width = 73;
            // 
            // colUser_Position
            // 
            this.colUser_Position.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colUser_Position.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colUser_Position.AppearanceCell.Options.UseBackColor = true;
            this.colUser_Position.AppearanceCell.Options.UseFont = true;
            this.colUser_Position.Caption = "User_Position";
            this.colUser_Position.FieldName = "User_Position";
            this.colUser_Position.MinWidth = 70;
            this.colUser_Position.Name = "colUser_Position";
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Visible = false;
            this.gridBand2.VisibleIndex = -1;
            // 
            // gridBandUserConfStatus
            // 
            this.gridBandUserConfStatus.Caption = "gridBandUserConfStatus";
            this.gridBandUserConfStatus.Columns.Add(this.userConfStatus);
            this.gridBandUserConfStatus.Name = "gridBandUserConfStatus";
            this.gridBandUserConfStatus.OptionsBand.FixedWidth = true;
            this.gridBandUserConfStatus.VisibleIndex = 3;
            this.gridBandUserConfStatus.Width = 60;
            // 
            // userConfStatus
            // 
            this.userConfStatus.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.userConfStatus.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.userConfStatus.AppearanceCell.Options.UseBackColor = true;
            this.userConfStatus.AppearanceCell.Options.UseFont = true;
            this.userConfStatus.AppearanceCell.Options.UseTextOptions = true;
            this.userConfStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.userConfStatus.Caption = "userConfStatus";
            this.userConfStatus.FieldName = "User_ConfStatus";
            this.userConfStatus.MinWidth = 50;
            this.userConfStatus.Name = "userConfStatus";
            this.userConfStatus.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.userConfStatus.Visible = true;
            this.userConfStatus.Width = 60;
            // 
            // gridBandDelete
            // 
            this.gridBandDelete.Caption = "gridBandDelete";
            this.gridBandDelete.Columns.Add(this.colUser_Delete);
            this.gridBandDelete.Name = "gridBandDelete";
            this.gridBandDelete.OptionsBand.FixedWidth = true;
            this.gridBandDelete.VisibleIndex = 4;
            this.gridBandDelete.Width = 35;
            // 
            // colUser_Delete
            // 
            this.colUser_Delete.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colUser_Delete.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colUser_Delete.AppearanceCell.Options.UseBackColor = true;
            this.colUser_Delete.AppearanceCell.Options.UseFont = true;
            this.colUser_Delete.AutoFillDown = true;
            this.colUser_Delete.Caption = "Delete";
            this.colUser_Delete.ColumnEdit = this.confDeleteImg;
            this.colUser_Delete.FieldName = "Delete_Image";
            this.colUser_Delete.MinWidth = 35;
            this.colUser_Delete.Name = "colUser_Delete";
            this.colUser_Delete.Visible = true;
            this.colUser_Delete.Width = 35;
            // 
            // confDeleteImg
            // 
            this.confDeleteImg.InitialImage = CMUC.Properties.Resources.delete_btn_1;
            this.confDeleteImg.Name = "confDeleteImg";
            // 
            // colUser_Name
            // 
            this.colUser_Name.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colUser_Name.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colUser_Name.AppearanceCell.Options.UseBackColor = true;
            this.colUser_Name.AppearanceCell.Options.UseFont = true;
            this.colUser_Name.Caption = "User_Name";
            this.colUser_Name.FieldName = "User_Name";
            this.colUser_Name.MinWidth = 80;
            this.colUser_Name.Name = "colUser_Name";
            this.colUser_Name.Width = 84;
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
            this.colUser_Id.Width = 20;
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
            this.colUser_OrganizerId.Width = 20;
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
            // panelControlDragDrop
            // 
            this.panelControlDragDrop.AllowDrop = true;
            this.panelControlDragDrop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlDragDrop.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlDragDrop.Appearance.Options.UseBackColor = true;
            this.panelControlDragDrop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDragDrop.Controls.Add(this.memoEditDragDrop);
            this.panelControlDragDrop.Location = new System.Drawing.Point(118, 203);
            this.panelControlDragDrop.Name = "panelControlDragDrop";
            this.panelControlDragDrop.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlDragDrop.Size = new System.Drawing.Size(206, 51);
            this.panelControlDragDrop.TabIndex = 32;
            this.panelControlDragDrop.DragDrop += new System.Windows.Forms.DragEventHandler(this.confGridControl_DragDrop);
            this.panelControlDragDrop.DragEnter += new System.Windows.Forms.DragEventHandler(this.confGridControl_DragEnter);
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
            this.memoEditDragDrop.Size = new System.Drawing.Size(196, 41);
            this.memoEditDragDrop.TabIndex = 32;
            // 
            // FrmCreateConfRoom
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 232, 237);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(423, 362);
            this.Controls.Add(this.panelControlDragDrop);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("돋움", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(370, 350);
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(439, 400);
            this.Name = "FrmCreateConfRoom";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "회의방 개설";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_closing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCreateConfRoom_FormClosed);
            this.Load += new System.EventHandler(this.FrmCreateConfRoom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcCheckEditGroup)).EndInit();
            this.pcCheckEditGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbConfMake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRoomInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEPasswrod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.confGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advConf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.confThumImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.confDeleteImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDragDrop)).EndInit();
            this.panelControlDragDrop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDragDrop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelConfTitle;
        private DevExpress.XtraEditors.TextEdit txtConfTitle;
        private DevExpress.XtraEditors.LabelControl labelConfMake;
        private DevExpress.XtraEditors.TimeEdit tEStartTime;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraBars.BarButtonItem bMPublic;
        private DevExpress.XtraBars.BarButtonItem bMPrivate;
        private DevExpress.XtraEditors.TextEdit tEPasswrod;
        private DevExpress.XtraEditors.LabelControl labelRoomInfo;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbRoomInfo;
        private DevExpress.XtraEditors.LabelControl labelConfDate;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbConfMake;
        public DevExpress.XtraGrid.GridControl confGridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advConf;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThumbNailURI_Image;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_Name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_OrganizerName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_Position;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_Delete;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_OrganizerId;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit confThumImg;
        private DevExpress.XtraEditors.LabelControl labelPW;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn blank;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn blank2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn userConfStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit confDeleteImg;
        private DevExpress.XtraEditors.CheckEdit checkEditOrg;
        private DevExpress.XtraEditors.CheckEdit checkEditPre;
        private DevExpress.XtraEditors.PanelControl pcCheckEditGroup;
        private DevExpress.XtraEditors.PanelControl panelControlDragDrop;
        private DevExpress.XtraEditors.MemoEdit memoEditDragDrop;
        public LibNCB_Skin.MySimpleButton sBtnClose;
        public LibNCB_Skin.MySimpleButton sBtnCancel;
        public LibNCB_Skin.MySimpleButton sBtnRegister;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOtherName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandUserConfStatus;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandDelete;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
    }
}

using LibNCB_Skin;

namespace CMUC.Form.Common
{
    partial class FrmiSMS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmiSMS));
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.pcCheckEditGroup = new DevExpress.XtraEditors.PanelControl();
            this.checkEditPre = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOrg = new DevExpress.XtraEditors.CheckEdit();
            this.labelWithMember = new DevExpress.XtraEditors.LabelControl();
            this.blank = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser_OrganizerId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.textEditTime = new DevExpress.XtraEditors.TextEdit();
            this.labelTime = new DevExpress.XtraEditors.LabelControl();
            this.sbtReply = new LibNCB_Skin.MySimpleButton();
            this.sbtDelete = new LibNCB_Skin.MySimpleButton();
            this.panelReciveMemText = new DevExpress.XtraEditors.PanelControl();
            this.panelTimeInfo = new DevExpress.XtraEditors.PanelControl();
            this.ismsDeleteImg = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colDelete = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advGridViewiSMS = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colThumbNailURI_Image = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ismsThumImg = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.blank2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colOtherName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser_Name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUser_OrganizerName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser_Position = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser_Class = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.iSMSGridControl = new DevExpress.XtraGrid.GridControl();
            this.panelRecieveMemInfo = new DevExpress.XtraEditors.PanelControl();
            this.panelControlDragDrop = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.labelSendMember = new DevExpress.XtraEditors.LabelControl();
            this.panelSendMemInfo = new DevExpress.XtraEditors.PanelControl();
            this.textEditSendName = new DevExpress.XtraEditors.TextEdit();
            this.panelDescriptionInfo = new DevExpress.XtraEditors.PanelControl();
            this.pcISMSDescription = new DevExpress.XtraEditors.PanelControl();
            this.description = new CMUC.Form.MyMemoEdit();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.sbtCancel = new LibNCB_Skin.MySimpleButton();
            this.sbtRegister = new LibNCB_Skin.MySimpleButton();
            this.panelAttachedfile = new DevExpress.XtraEditors.PanelControl();
            this.btnAttachedFileCancel = new LibNCB_Skin.MySimpleButton();
            this.panelControlDragDropAttachFile = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.iSMSAttachedfileGridControl = new DevExpress.XtraGrid.GridControl();
            this.advGridViewAttachedFile = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFileName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFileSize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFileDelete = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.deleteImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFilePercent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFileDownLoad = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.downLoadImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colFilePath = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFileUUID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFileUri = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFileFormat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFileRealSize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.labelAttachedfile = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcCheckEditGroup)).BeginInit();
            this.pcCheckEditGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelReciveMemText)).BeginInit();
            this.panelReciveMemText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTimeInfo)).BeginInit();
            this.panelTimeInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ismsDeleteImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advGridViewiSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ismsThumImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iSMSGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRecieveMemInfo)).BeginInit();
            this.panelRecieveMemInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDragDrop)).BeginInit();
            this.panelControlDragDrop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSendMemInfo)).BeginInit();
            this.panelSendMemInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSendName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDescriptionInfo)).BeginInit();
            this.panelDescriptionInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcISMSDescription)).BeginInit();
            this.pcISMSDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelAttachedfile)).BeginInit();
            this.panelAttachedfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDragDropAttachFile)).BeginInit();
            this.panelControlDragDropAttachFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iSMSAttachedfileGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advGridViewAttachedFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.downLoadImage)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.InitialImage = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit3.InitialImage")));
            this.repositoryItemPictureEdit3.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            this.repositoryItemPictureEdit3.NullText = " ";
            this.repositoryItemPictureEdit3.Padding = new System.Windows.Forms.Padding(1, 2, -1, 2);
            this.repositoryItemPictureEdit3.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.InitialImage = global::CMUC.Properties.Resources.delete_btn_1;
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // pcCheckEditGroup
            // 
            this.pcCheckEditGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pcCheckEditGroup.Appearance.Options.UseBackColor = true;
            this.pcCheckEditGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcCheckEditGroup.Controls.Add(this.checkEditPre);
            this.pcCheckEditGroup.Controls.Add(this.checkEditOrg);
            this.pcCheckEditGroup.Location = new System.Drawing.Point(83, 0);
            this.pcCheckEditGroup.Name = "pcCheckEditGroup";
            this.pcCheckEditGroup.Size = new System.Drawing.Size(221, 23);
            this.pcCheckEditGroup.TabIndex = 70;
            // 
            // checkEditPre
            // 
            this.checkEditPre.Location = new System.Drawing.Point(2, 3);
            this.checkEditPre.Name = "checkEditPre";
            this.checkEditPre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.checkEditPre.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.checkEditPre.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditPre.Properties.Appearance.Options.UseFont = true;
            this.checkEditPre.Properties.Caption = "즐겨찾기";
            this.checkEditPre.Properties.RadioGroupIndex = 0;
            this.checkEditPre.Size = new System.Drawing.Size(97, 19);
            this.checkEditPre.TabIndex = 0;
            this.checkEditPre.TabStop = false;
            this.checkEditPre.CheckedChanged += new System.EventHandler(this.checkEditPre_CheckedChanged);
            // 
            // checkEditOrg
            // 
            this.checkEditOrg.Location = new System.Drawing.Point(105, 3);
            this.checkEditOrg.Name = "checkEditOrg";
            this.checkEditOrg.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.checkEditOrg.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.checkEditOrg.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditOrg.Properties.Appearance.Options.UseFont = true;
            this.checkEditOrg.Properties.Caption = "조직도";
            this.checkEditOrg.Properties.RadioGroupIndex = 0;
            this.checkEditOrg.Size = new System.Drawing.Size(98, 19);
            this.checkEditOrg.TabIndex = 1;
            this.checkEditOrg.TabStop = false;
            this.checkEditOrg.CheckedChanged += new System.EventHandler(this.checkEditOrg_CheckedChanged);
            // 
            // labelWithMember
            // 
            this.labelWithMember.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelWithMember.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelWithMember.Location = new System.Drawing.Point(15, 7);
            this.labelWithMember.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelWithMember.Name = "labelWithMember";
            this.labelWithMember.Size = new System.Drawing.Size(65, 15);
            this.labelWithMember.TabIndex = 10;
            this.labelWithMember.Text = "받는 사람";
            // 
            // blank
            // 
            this.blank.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.blank.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.blank.AppearanceCell.Options.UseBackColor = true;
            this.blank.AppearanceCell.Options.UseFont = true;
            this.blank.Caption = "blank";
            this.blank.MinWidth = 10;
            this.blank.Name = "blank";
            this.blank.OptionsColumn.AllowMove = false;
            this.blank.Visible = true;
            this.blank.Width = 10;
            // 
            // colUser_OrganizerId
            // 
            this.colUser_OrganizerId.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colUser_OrganizerId.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colUser_OrganizerId.AppearanceCell.Options.UseBackColor = true;
            this.colUser_OrganizerId.AppearanceCell.Options.UseFont = true;
            this.colUser_OrganizerId.Caption = "User_OrganizerId";
            this.colUser_OrganizerId.FieldName = "User_OrganizerId";
            this.colUser_OrganizerId.Name = "colUser_OrganizerId";
            this.colUser_OrganizerId.OptionsColumn.AllowMove = false;
            // 
            // colUser_Id
            // 
            this.colUser_Id.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colUser_Id.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colUser_Id.AppearanceCell.Options.UseBackColor = true;
            this.colUser_Id.AppearanceCell.Options.UseFont = true;
            this.colUser_Id.Caption = "User_Id";
            this.colUser_Id.FieldName = "User_Id";
            this.colUser_Id.Name = "colUser_Id";
            this.colUser_Id.OptionsColumn.AllowMove = false;
            // 
            // textEditTime
            // 
            this.textEditTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditTime.Location = new System.Drawing.Point(16, 26);
            this.textEditTime.Name = "textEditTime";
            this.textEditTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditTime.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.textEditTime.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.textEditTime.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.textEditTime.Properties.Appearance.Options.UseBackColor = true;
            this.textEditTime.Properties.Appearance.Options.UseBorderColor = true;
            this.textEditTime.Properties.Appearance.Options.UseFont = true;
            this.textEditTime.Properties.Appearance.Options.UseForeColor = true;
            this.textEditTime.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditTime.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEditTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditTime.Properties.ReadOnly = true;
            this.textEditTime.Size = new System.Drawing.Size(305, 22);
            this.textEditTime.TabIndex = 0;
            // 
            // labelTime
            // 
            this.labelTime.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelTime.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelTime.Location = new System.Drawing.Point(15, 8);
            this.labelTime.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(65, 15);
            this.labelTime.TabIndex = 16;
            this.labelTime.Text = "받은 시간";
            // 
            // sbtReply
            // 
            this.sbtReply.AllowFocus = false;
            this.sbtReply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtReply.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.sbtReply.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.sbtReply.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtReply.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbtReply.Appearance.Options.UseBackColor = true;
            this.sbtReply.Appearance.Options.UseBorderColor = true;
            this.sbtReply.Appearance.Options.UseFont = true;
            this.sbtReply.Appearance.Options.UseForeColor = true;
            this.sbtReply.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtReply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtReply.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbtReply.Location = new System.Drawing.Point(174, 188);
            this.sbtReply.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtReply.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtReply.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtReply.Name = "sbtReply";
            this.sbtReply.Size = new System.Drawing.Size(70, 31);
            this.sbtReply.TabIndex = 31;
            this.sbtReply.Text = "답장";
            this.sbtReply.Click += new System.EventHandler(this.sbtReply_Click);
            this.sbtReply.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
            this.sbtReply.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
            this.sbtReply.MouseLeave += new System.EventHandler(this.GrayMouseLeave);
            // 
            // sbtDelete
            // 
            this.sbtDelete.AllowFocus = false;
            this.sbtDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.sbtDelete.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.sbtDelete.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbtDelete.Appearance.Options.UseBackColor = true;
            this.sbtDelete.Appearance.Options.UseBorderColor = true;
            this.sbtDelete.Appearance.Options.UseFont = true;
            this.sbtDelete.Appearance.Options.UseForeColor = true;
            this.sbtDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtDelete.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbtDelete.Location = new System.Drawing.Point(248, 188);
            this.sbtDelete.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtDelete.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtDelete.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtDelete.Name = "sbtDelete";
            this.sbtDelete.Size = new System.Drawing.Size(70, 31);
            this.sbtDelete.TabIndex = 32;
            this.sbtDelete.Text = "삭제";
            this.sbtDelete.Click += new System.EventHandler(this.sbtDelete_Click);
            this.sbtDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
            this.sbtDelete.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
            this.sbtDelete.MouseLeave += new System.EventHandler(this.GrayMouseLeave);
            // 
            // panelReciveMemText
            // 
            this.panelReciveMemText.Appearance.BackColor = System.Drawing.Color.White;
            this.panelReciveMemText.Appearance.Options.UseBackColor = true;
            this.panelReciveMemText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelReciveMemText.Controls.Add(this.pcCheckEditGroup);
            this.panelReciveMemText.Controls.Add(this.labelWithMember);
            this.panelReciveMemText.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelReciveMemText.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelReciveMemText.Location = new System.Drawing.Point(0, 52);
            this.panelReciveMemText.Name = "panelReciveMemText";
            this.panelReciveMemText.Size = new System.Drawing.Size(337, 25);
            this.panelReciveMemText.TabIndex = 26;
            // 
            // panelTimeInfo
            // 
            this.panelTimeInfo.Appearance.BackColor = System.Drawing.Color.White;
            this.panelTimeInfo.Appearance.Options.UseBackColor = true;
            this.panelTimeInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTimeInfo.Controls.Add(this.textEditTime);
            this.panelTimeInfo.Controls.Add(this.labelTime);
            this.panelTimeInfo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelTimeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTimeInfo.Location = new System.Drawing.Point(0, 0);
            this.panelTimeInfo.Name = "panelTimeInfo";
            this.panelTimeInfo.Size = new System.Drawing.Size(337, 52);
            this.panelTimeInfo.TabIndex = 27;
            this.panelTimeInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTimeInfo_Paint);
            // 
            // ismsDeleteImg
            // 
            this.ismsDeleteImg.InitialImage = global::CMUC.Properties.Resources.delete_btn_1;
            this.ismsDeleteImg.Name = "ismsDeleteImg";
            // 
            // colDelete
            // 
            this.colDelete.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colDelete.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colDelete.AppearanceCell.Options.UseBackColor = true;
            this.colDelete.AppearanceCell.Options.UseFont = true;
            this.colDelete.AutoFillDown = true;
            this.colDelete.Caption = "Delete";
            this.colDelete.ColumnEdit = this.ismsDeleteImg;
            this.colDelete.FieldName = "Delete_Image";
            this.colDelete.MinWidth = 35;
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.AllowMove = false;
            this.colDelete.OptionsColumn.FixedWidth = true;
            this.colDelete.Visible = true;
            this.colDelete.Width = 35;
            // 
            // advGridViewiSMS
            // 
            this.advGridViewiSMS.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advGridViewiSMS.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F);
            this.advGridViewiSMS.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advGridViewiSMS.Appearance.FocusedRow.Options.UseFont = true;
            this.advGridViewiSMS.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.advGridViewiSMS.Appearance.SelectedRow.Options.UseBackColor = true;
            this.advGridViewiSMS.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand7,
            this.gridBand2,
            this.gridBand5,
            this.gridBand6});
            this.advGridViewiSMS.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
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
            this.advGridViewiSMS.DetailHeight = 60;
            this.advGridViewiSMS.FixedLineWidth = 1;
            this.advGridViewiSMS.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advGridViewiSMS.GridControl = this.iSMSGridControl;
            this.advGridViewiSMS.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advGridViewiSMS.Name = "advGridViewiSMS";
            this.advGridViewiSMS.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.advGridViewiSMS.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.advGridViewiSMS.OptionsBehavior.Editable = false;
            this.advGridViewiSMS.OptionsBehavior.FocusLeaveOnTab = true;
            this.advGridViewiSMS.OptionsCustomization.AllowBandMoving = false;
            this.advGridViewiSMS.OptionsCustomization.AllowBandResizing = false;
            this.advGridViewiSMS.OptionsCustomization.AllowColumnMoving = false;
            this.advGridViewiSMS.OptionsCustomization.AllowColumnResizing = false;
            this.advGridViewiSMS.OptionsCustomization.AllowSort = false;
            this.advGridViewiSMS.OptionsPrint.PrintBandHeader = false;
            this.advGridViewiSMS.OptionsPrint.PrintFooter = false;
            this.advGridViewiSMS.OptionsPrint.PrintGroupFooter = false;
            this.advGridViewiSMS.OptionsPrint.PrintHeader = false;
            this.advGridViewiSMS.OptionsPrint.PrintHorzLines = false;
            this.advGridViewiSMS.OptionsPrint.PrintVertLines = false;
            this.advGridViewiSMS.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advGridViewiSMS.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advGridViewiSMS.OptionsSelection.UseIndicatorForSelection = false;
            this.advGridViewiSMS.OptionsView.AllowHtmlDrawHeaders = true;
            this.advGridViewiSMS.OptionsView.ColumnAutoWidth = true;
            this.advGridViewiSMS.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.advGridViewiSMS.OptionsView.ShowBands = false;
            this.advGridViewiSMS.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.advGridViewiSMS.OptionsView.ShowColumnHeaders = false;
            this.advGridViewiSMS.OptionsView.ShowDetailButtons = false;
            this.advGridViewiSMS.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advGridViewiSMS.OptionsView.ShowGroupPanel = false;
            this.advGridViewiSMS.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advGridViewiSMS.OptionsView.ShowIndicator = false;
            this.advGridViewiSMS.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.advGridViewiSMS.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advGridViewiSMS.RowHeight = 37;
            this.advGridViewiSMS.RowSeparatorHeight = 1;
            this.advGridViewiSMS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.adviSMS_MouseDown);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colThumbNailURI_Image);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.OptionsBand.AllowSize = false;
            this.gridBand1.OptionsBand.FixedWidth = true;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 40;
            // 
            // colThumbNailURI_Image
            // 
            this.colThumbNailURI_Image.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colThumbNailURI_Image.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colThumbNailURI_Image.AppearanceCell.Options.UseBackColor = true;
            this.colThumbNailURI_Image.AppearanceCell.Options.UseFont = true;
            this.colThumbNailURI_Image.AutoFillDown = true;
            this.colThumbNailURI_Image.Caption = "ThumbNailURI_Image";
            this.colThumbNailURI_Image.ColumnEdit = this.ismsThumImg;
            this.colThumbNailURI_Image.FieldName = "ThumbNailURI_Image";
            this.colThumbNailURI_Image.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.colThumbNailURI_Image.MinWidth = 34;
            this.colThumbNailURI_Image.Name = "colThumbNailURI_Image";
            this.colThumbNailURI_Image.OptionsColumn.AllowSize = false;
            this.colThumbNailURI_Image.OptionsColumn.FixedWidth = true;
            this.colThumbNailURI_Image.Visible = true;
            this.colThumbNailURI_Image.Width = 40;
            // 
            // ismsThumImg
            // 
            this.ismsThumImg.InitialImage = ((System.Drawing.Image)(resources.GetObject("ismsThumImg.InitialImage")));
            this.ismsThumImg.Name = "ismsThumImg";
            this.ismsThumImg.NullText = " ";
            this.ismsThumImg.Padding = new System.Windows.Forms.Padding(1, 2, -1, 2);
            this.ismsThumImg.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "gridBand7";
            this.gridBand7.Columns.Add(this.blank2);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.OptionsBand.AllowMove = false;
            this.gridBand7.OptionsBand.FixedWidth = true;
            this.gridBand7.VisibleIndex = 1;
            this.gridBand7.Width = 10;
            // 
            // blank2
            // 
            this.blank2.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.blank2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.blank2.AppearanceCell.Options.UseBackColor = true;
            this.blank2.AppearanceCell.Options.UseFont = true;
            this.blank2.Caption = "blank2";
            this.blank2.MinWidth = 10;
            this.blank2.Name = "blank2";
            this.blank2.OptionsColumn.AllowMove = false;
            this.blank2.Visible = true;
            this.blank2.Width = 10;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Columns.Add(this.colOtherName);
            this.gridBand2.Columns.Add(this.colUser_Name);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.VisibleIndex = 2;
            this.gridBand2.Width = 75;
            // 
            // colOtherName
            // 
            this.colOtherName.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colOtherName.AppearanceCell.Options.UseFont = true;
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
            this.colUser_Name.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colUser_Name.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colUser_Name.AppearanceCell.Options.UseBackColor = true;
            this.colUser_Name.AppearanceCell.Options.UseFont = true;
            this.colUser_Name.Caption = "User_Name";
            this.colUser_Name.FieldName = "User_Name";
            this.colUser_Name.MinWidth = 70;
            this.colUser_Name.Name = "colUser_Name";
            this.colUser_Name.OptionsColumn.AllowMove = false;
            this.colUser_Name.OptionsColumn.FixedWidth = true;
            this.colUser_Name.Width = 95;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "gridBand5";
            this.gridBand5.Columns.Add(this.colDelete);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.AllowMove = false;
            this.gridBand5.OptionsBand.FixedWidth = true;
            this.gridBand5.VisibleIndex = 3;
            this.gridBand5.Width = 35;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "gridBand6";
            this.gridBand6.Columns.Add(this.blank);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.OptionsBand.AllowMove = false;
            this.gridBand6.OptionsBand.FixedWidth = true;
            this.gridBand6.Visible = false;
            this.gridBand6.VisibleIndex = -1;
            this.gridBand6.Width = 10;
            // 
            // colUser_OrganizerName
            // 
            this.colUser_OrganizerName.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colUser_OrganizerName.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colUser_OrganizerName.AppearanceCell.Options.UseBackColor = true;
            this.colUser_OrganizerName.AppearanceCell.Options.UseFont = true;
            this.colUser_OrganizerName.Caption = "User_OrganizerName";
            this.colUser_OrganizerName.FieldName = "User_OrganizerName";
            this.colUser_OrganizerName.MinWidth = 70;
            this.colUser_OrganizerName.Name = "colUser_OrganizerName";
            this.colUser_OrganizerName.OptionsColumn.AllowMove = false;
            this.colUser_OrganizerName.OptionsColumn.FixedWidth = true;
            this.colUser_OrganizerName.Visible = true;
            this.colUser_OrganizerName.Width = 85;
            // 
            // colUser_Position
            // 
            this.colUser_Position.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colUser_Position.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colUser_Position.AppearanceCell.Options.UseBackColor = true;
            this.colUser_Position.AppearanceCell.Options.UseFont = true;
            this.colUser_Position.Caption = "User_Position";
            this.colUser_Position.FieldName = "User_Position";
            this.colUser_Position.MinWidth = 70;
            this.colUser_Position.Name = "colUser_Position";
            this.colUser_Position.OptionsColumn.FixedWidth = true;
            this.colUser_Position.Visible = true;
            this.colUser_Position.Width = 80;
            // 
            // colUser_Class
            // 
            this.colUser_Class.Caption = "User_Class";
            this.colUser_Class.FieldName = "User_Class";
            this.colUser_Class.Name = "colUser_Class";
            this.colUser_Class.Visible = true;
            // 
            // iSMSGridControl
            // 
            this.iSMSGridControl.AllowDrop = true;
            this.iSMSGridControl.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            this.iSMSGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.iSMSGridControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.iSMSGridControl.EmbeddedNavigator.AllowDrop = true;
            this.iSMSGridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.iSMSGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.iSMSGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.iSMSGridControl.Font = new System.Drawing.Font("돋움", 9F);
            this.iSMSGridControl.Location = new System.Drawing.Point(15, 3);
            this.iSMSGridControl.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.iSMSGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.iSMSGridControl.MainView = this.advGridViewiSMS;
            this.iSMSGridControl.Margin = new System.Windows.Forms.Padding(0);
            this.iSMSGridControl.Name = "iSMSGridControl";
            this.iSMSGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ismsThumImg,
            this.ismsDeleteImg});
            this.iSMSGridControl.Size = new System.Drawing.Size(305, 131);
            this.iSMSGridControl.TabIndex = 0;
            this.iSMSGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advGridViewiSMS});
            this.iSMSGridControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.iSMSGridControl_DragDrop);
            this.iSMSGridControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.iSMSGridControl_DragEnter);
            this.iSMSGridControl.DragLeave += new System.EventHandler(this.iSMSGridControl_DragLeave);
            // 
            // panelRecieveMemInfo
            // 
            this.panelRecieveMemInfo.Appearance.BackColor = System.Drawing.Color.White;
            this.panelRecieveMemInfo.Appearance.Options.UseBackColor = true;
            this.panelRecieveMemInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelRecieveMemInfo.Controls.Add(this.panelControlDragDrop);
            this.panelRecieveMemInfo.Controls.Add(this.iSMSGridControl);
            this.panelRecieveMemInfo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelRecieveMemInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRecieveMemInfo.Location = new System.Drawing.Point(0, 77);
            this.panelRecieveMemInfo.Name = "panelRecieveMemInfo";
            this.panelRecieveMemInfo.Size = new System.Drawing.Size(337, 138);
            this.panelRecieveMemInfo.TabIndex = 28;
            // 
            // panelControlDragDrop
            // 
            this.panelControlDragDrop.AllowDrop = true;
            this.panelControlDragDrop.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelControlDragDrop.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlDragDrop.Appearance.Options.UseBackColor = true;
            this.panelControlDragDrop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDragDrop.Controls.Add(this.memoEdit1);
            this.panelControlDragDrop.Location = new System.Drawing.Point(69, 50);
            this.panelControlDragDrop.Name = "panelControlDragDrop";
            this.panelControlDragDrop.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlDragDrop.Size = new System.Drawing.Size(199, 46);
            this.panelControlDragDrop.TabIndex = 33;
            this.panelControlDragDrop.DragDrop += new System.Windows.Forms.DragEventHandler(this.iSMSGridControl_DragDrop);
            this.panelControlDragDrop.DragEnter += new System.Windows.Forms.DragEventHandler(this.iSMSGridControl_DragEnter);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.EditValue = "대상을 즐겨찾기 또는 조직도에서 선택하여 드래그 하세요.";
            this.memoEdit1.Enabled = false;
            this.memoEdit1.Location = new System.Drawing.Point(5, 5);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.AllowFocused = false;
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.memoEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.LightGray;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit1.Size = new System.Drawing.Size(189, 36);
            this.memoEdit1.TabIndex = 32;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // labelSendMember
            // 
            this.labelSendMember.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelSendMember.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelSendMember.Location = new System.Drawing.Point(15, 8);
            this.labelSendMember.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelSendMember.Name = "labelSendMember";
            this.labelSendMember.Size = new System.Drawing.Size(65, 15);
            this.labelSendMember.TabIndex = 14;
            this.labelSendMember.Text = "보낸 사람";
            // 
            // panelSendMemInfo
            // 
            this.panelSendMemInfo.Appearance.BackColor = System.Drawing.Color.White;
            this.panelSendMemInfo.Appearance.Options.UseBackColor = true;
            this.panelSendMemInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSendMemInfo.Controls.Add(this.textEditSendName);
            this.panelSendMemInfo.Controls.Add(this.labelSendMember);
            this.panelSendMemInfo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelSendMemInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSendMemInfo.Location = new System.Drawing.Point(0, 215);
            this.panelSendMemInfo.Name = "panelSendMemInfo";
            this.panelSendMemInfo.Size = new System.Drawing.Size(337, 55);
            this.panelSendMemInfo.TabIndex = 25;
            // 
            // textEditSendName
            // 
            this.textEditSendName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditSendName.Location = new System.Drawing.Point(15, 26);
            this.textEditSendName.Name = "textEditSendName";
            this.textEditSendName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditSendName.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.textEditSendName.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.textEditSendName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.textEditSendName.Properties.Appearance.Options.UseBackColor = true;
            this.textEditSendName.Properties.Appearance.Options.UseBorderColor = true;
            this.textEditSendName.Properties.Appearance.Options.UseFont = true;
            this.textEditSendName.Properties.Appearance.Options.UseForeColor = true;
            this.textEditSendName.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditSendName.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEditSendName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditSendName.Properties.ReadOnly = true;
            this.textEditSendName.Size = new System.Drawing.Size(305, 22);
            this.textEditSendName.TabIndex = 0;
            // 
            // panelDescriptionInfo
            // 
            this.panelDescriptionInfo.Appearance.BackColor = System.Drawing.Color.White;
            this.panelDescriptionInfo.Appearance.Options.UseBackColor = true;
            this.panelDescriptionInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDescriptionInfo.Controls.Add(this.pcISMSDescription);
            this.panelDescriptionInfo.Controls.Add(this.labelDescription);
            this.panelDescriptionInfo.Controls.Add(this.sbtCancel);
            this.panelDescriptionInfo.Controls.Add(this.sbtRegister);
            this.panelDescriptionInfo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelDescriptionInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDescriptionInfo.Location = new System.Drawing.Point(0, 388);
            this.panelDescriptionInfo.Name = "panelDescriptionInfo";
            this.panelDescriptionInfo.Size = new System.Drawing.Size(337, 218);
            this.panelDescriptionInfo.TabIndex = 30;
            // 
            // pcISMSDescription
            // 
            this.pcISMSDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pcISMSDescription.Appearance.BackColor = System.Drawing.Color.White;
            this.pcISMSDescription.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.pcISMSDescription.Appearance.Options.UseBackColor = true;
            this.pcISMSDescription.Appearance.Options.UseBorderColor = true;
            this.pcISMSDescription.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pcISMSDescription.Controls.Add(this.description);
            this.pcISMSDescription.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pcISMSDescription.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pcISMSDescription.Location = new System.Drawing.Point(15, 24);
            this.pcISMSDescription.Name = "pcISMSDescription";
            this.pcISMSDescription.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pcISMSDescription.Size = new System.Drawing.Size(305, 136);
            this.pcISMSDescription.TabIndex = 20;
            // 
            // description
            // 
            this.description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.description.Location = new System.Drawing.Point(5, 5);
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
            this.description.Properties.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(this.description_Properties_BeforeShowMenu);
            this.description.Size = new System.Drawing.Size(298, 126);
            this.description.TabIndex = 2;
            this.description.EditValueChanged += new System.EventHandler(this.description_EditValueChanged);
            this.description.KeyUp += new System.Windows.Forms.KeyEventHandler(this.description_KeyUp);
            // 
            // labelDescription
            // 
            this.labelDescription.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelDescription.Location = new System.Drawing.Point(15, 5);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(30, 15);
            this.labelDescription.TabIndex = 13;
            this.labelDescription.Text = "내용";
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
            this.sbtCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtCancel.Location = new System.Drawing.Point(250, 177);
            this.sbtCancel.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(70, 31);
            this.sbtCancel.TabIndex = 22;
            this.sbtCancel.Text = "취소";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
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
            this.sbtRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtRegister.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbtRegister.Location = new System.Drawing.Point(174, 177);
            this.sbtRegister.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtRegister.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtRegister.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtRegister.Name = "sbtRegister";
            this.sbtRegister.Size = new System.Drawing.Size(70, 31);
            this.sbtRegister.TabIndex = 21;
            this.sbtRegister.Text = "보내기";
            this.sbtRegister.Click += new System.EventHandler(this.sbtRegister_Click);
            this.sbtRegister.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
            this.sbtRegister.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
            this.sbtRegister.MouseLeave += new System.EventHandler(this.GrayMouseLeave);
            // 
            // panelAttachedfile
            // 
            this.panelAttachedfile.Appearance.BackColor = System.Drawing.Color.White;
            this.panelAttachedfile.Appearance.Options.UseBackColor = true;
            this.panelAttachedfile.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelAttachedfile.Controls.Add(this.btnAttachedFileCancel);
            this.panelAttachedfile.Controls.Add(this.panelControlDragDropAttachFile);
            this.panelAttachedfile.Controls.Add(this.iSMSAttachedfileGridControl);
            this.panelAttachedfile.Controls.Add(this.labelAttachedfile);
            this.panelAttachedfile.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelAttachedfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAttachedfile.Location = new System.Drawing.Point(0, 270);
            this.panelAttachedfile.Name = "panelAttachedfile";
            this.panelAttachedfile.Size = new System.Drawing.Size(337, 118);
            this.panelAttachedfile.TabIndex = 31;
            // 
            // btnAttachedFileCancel
            // 
            this.btnAttachedFileCancel.AllowFocus = false;
            this.btnAttachedFileCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAttachedFileCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btnAttachedFileCancel.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.btnAttachedFileCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnAttachedFileCancel.Appearance.Options.UseBackColor = true;
            this.btnAttachedFileCancel.Appearance.Options.UseBorderColor = true;
            this.btnAttachedFileCancel.Appearance.Options.UseFont = true;
            this.btnAttachedFileCancel.Appearance.Options.UseForeColor = true;
            this.btnAttachedFileCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAttachedFileCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAttachedFileCancel.Location = new System.Drawing.Point(261, 0);
            this.btnAttachedFileCancel.LookAndFeel.SkinName = "bravolia_tab";
            this.btnAttachedFileCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnAttachedFileCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAttachedFileCancel.Name = "btnAttachedFileCancel";
            this.btnAttachedFileCancel.Size = new System.Drawing.Size(60, 20);
            this.btnAttachedFileCancel.TabIndex = 110;
            this.btnAttachedFileCancel.Text = "취소";
            this.btnAttachedFileCancel.Click += new System.EventHandler(this.btnAttachedFileCancel_Click);
            this.btnAttachedFileCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
            this.btnAttachedFileCancel.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
            this.btnAttachedFileCancel.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
            // 
            // panelControlDragDropAttachFile
            // 
            this.panelControlDragDropAttachFile.AllowDrop = true;
            this.panelControlDragDropAttachFile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelControlDragDropAttachFile.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlDragDropAttachFile.Appearance.Options.UseBackColor = true;
            this.panelControlDragDropAttachFile.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDragDropAttachFile.Controls.Add(this.memoEdit2);
            this.panelControlDragDropAttachFile.Location = new System.Drawing.Point(69, 55);
            this.panelControlDragDropAttachFile.Name = "panelControlDragDropAttachFile";
            this.panelControlDragDropAttachFile.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlDragDropAttachFile.Size = new System.Drawing.Size(199, 46);
            this.panelControlDragDropAttachFile.TabIndex = 34;
            this.panelControlDragDropAttachFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.iSMSAttachedfileGridControl_DragDrop);
            this.panelControlDragDropAttachFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.iSMSAttachedfileGridControl_DragEnter);
            // 
            // memoEdit2
            // 
            this.memoEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit2.EditValue = "파일을 선택하여 드래그 하세요.";
            this.memoEdit2.Enabled = false;
            this.memoEdit2.Location = new System.Drawing.Point(5, 5);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Properties.AllowFocused = false;
            this.memoEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit2.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.memoEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.LightGray;
            this.memoEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit2.Properties.Appearance.Options.UseFont = true;
            this.memoEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memoEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit2.Properties.ReadOnly = true;
            this.memoEdit2.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit2.Size = new System.Drawing.Size(189, 36);
            this.memoEdit2.TabIndex = 32;
            // 
            // iSMSAttachedfileGridControl
            // 
            this.iSMSAttachedfileGridControl.AllowDrop = true;
            this.iSMSAttachedfileGridControl.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            this.iSMSAttachedfileGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.iSMSAttachedfileGridControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.iSMSAttachedfileGridControl.EmbeddedNavigator.AllowDrop = true;
            this.iSMSAttachedfileGridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.iSMSAttachedfileGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.iSMSAttachedfileGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.iSMSAttachedfileGridControl.Font = new System.Drawing.Font("돋움", 9F);
            this.iSMSAttachedfileGridControl.Location = new System.Drawing.Point(16, 23);
            this.iSMSAttachedfileGridControl.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.iSMSAttachedfileGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.iSMSAttachedfileGridControl.MainView = this.advGridViewAttachedFile;
            this.iSMSAttachedfileGridControl.Margin = new System.Windows.Forms.Padding(0);
            this.iSMSAttachedfileGridControl.Name = "iSMSAttachedfileGridControl";
            this.iSMSAttachedfileGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.deleteImage,
            this.downLoadImage});
            this.iSMSAttachedfileGridControl.Size = new System.Drawing.Size(305, 92);
            this.iSMSAttachedfileGridControl.TabIndex = 15;
            this.iSMSAttachedfileGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advGridViewAttachedFile});
            this.iSMSAttachedfileGridControl.Click += new System.EventHandler(this.iSMSAttachedfileGridControl_Click);
            this.iSMSAttachedfileGridControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.iSMSAttachedfileGridControl_DragDrop);
            this.iSMSAttachedfileGridControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.iSMSAttachedfileGridControl_DragEnter);
            // 
            // advGridViewAttachedFile
            // 
            this.advGridViewAttachedFile.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advGridViewAttachedFile.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F);
            this.advGridViewAttachedFile.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advGridViewAttachedFile.Appearance.FocusedRow.Options.UseFont = true;
            this.advGridViewAttachedFile.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.advGridViewAttachedFile.Appearance.SelectedRow.Font = new System.Drawing.Font("돋움", 9F);
            this.advGridViewAttachedFile.Appearance.SelectedRow.Options.UseBackColor = true;
            this.advGridViewAttachedFile.Appearance.SelectedRow.Options.UseFont = true;
            this.advGridViewAttachedFile.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.gridBand3,
            this.gridBand4});
            this.advGridViewAttachedFile.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colFileName,
            this.colFileSize,
            this.colFileDelete,
            this.colFilePath,
            this.colFileUUID,
            this.colFilePercent,
            this.colFileUri,
            this.colFileFormat,
            this.colFileRealSize,
            this.colFileDownLoad});
            this.advGridViewAttachedFile.DetailHeight = 60;
            this.advGridViewAttachedFile.FixedLineWidth = 1;
            this.advGridViewAttachedFile.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advGridViewAttachedFile.GridControl = this.iSMSAttachedfileGridControl;
            this.advGridViewAttachedFile.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advGridViewAttachedFile.Name = "advGridViewAttachedFile";
            this.advGridViewAttachedFile.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.advGridViewAttachedFile.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.advGridViewAttachedFile.OptionsBehavior.Editable = false;
            this.advGridViewAttachedFile.OptionsBehavior.FocusLeaveOnTab = true;
            this.advGridViewAttachedFile.OptionsCustomization.AllowBandMoving = false;
            this.advGridViewAttachedFile.OptionsCustomization.AllowBandResizing = false;
            this.advGridViewAttachedFile.OptionsCustomization.AllowColumnMoving = false;
            this.advGridViewAttachedFile.OptionsCustomization.AllowColumnResizing = false;
            this.advGridViewAttachedFile.OptionsCustomization.AllowSort = false;
            this.advGridViewAttachedFile.OptionsPrint.PrintBandHeader = false;
            this.advGridViewAttachedFile.OptionsPrint.PrintFooter = false;
            this.advGridViewAttachedFile.OptionsPrint.PrintGroupFooter = false;
            this.advGridViewAttachedFile.OptionsPrint.PrintHeader = false;
            this.advGridViewAttachedFile.OptionsPrint.PrintHorzLines = false;
            this.advGridViewAttachedFile.OptionsPrint.PrintVertLines = false;
            this.advGridViewAttachedFile.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advGridViewAttachedFile.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advGridViewAttachedFile.OptionsSelection.UseIndicatorForSelection = false;
            this.advGridViewAttachedFile.OptionsView.AllowHtmlDrawHeaders = true;
            this.advGridViewAttachedFile.OptionsView.ColumnAutoWidth = true;
            this.advGridViewAttachedFile.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.advGridViewAttachedFile.OptionsView.ShowBands = false;
            this.advGridViewAttachedFile.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.advGridViewAttachedFile.OptionsView.ShowColumnHeaders = false;
            this.advGridViewAttachedFile.OptionsView.ShowDetailButtons = false;
            this.advGridViewAttachedFile.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advGridViewAttachedFile.OptionsView.ShowGroupPanel = false;
            this.advGridViewAttachedFile.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advGridViewAttachedFile.OptionsView.ShowIndicator = false;
            this.advGridViewAttachedFile.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.advGridViewAttachedFile.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advGridViewAttachedFile.RowHeight = 37;
            this.advGridViewAttachedFile.RowSeparatorHeight = 1;
            this.advGridViewAttachedFile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.advGridViewAttachedFile_MouseDown);
            this.advGridViewAttachedFile.DoubleClick += new System.EventHandler(this.advGridViewAttachedFile_DoubleClick);
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = "gridBand11";
            this.gridBand11.Columns.Add(this.colFileName);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 0;
            this.gridBand11.Width = 132;
            // 
            // colFileName
            // 
            this.colFileName.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colFileName.AppearanceCell.Options.UseFont = true;
            this.colFileName.AppearanceCell.Options.UseTextOptions = true;
            this.colFileName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colFileName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colFileName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFileName.Caption = "FileName";
            this.colFileName.FieldName = "FileName";
            this.colFileName.Name = "colFileName";
            this.colFileName.Visible = true;
            this.colFileName.Width = 132;
            // 
            // gridBand12
            // 
            this.gridBand12.Caption = "gridBand12";
            this.gridBand12.Columns.Add(this.colFileSize);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.OptionsBand.AllowSize = false;
            this.gridBand12.OptionsBand.FixedWidth = true;
            this.gridBand12.VisibleIndex = 1;
            this.gridBand12.Width = 61;
            // 
            // colFileSize
            // 
            this.colFileSize.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colFileSize.AppearanceCell.Options.UseFont = true;
            this.colFileSize.AppearanceCell.Options.UseTextOptions = true;
            this.colFileSize.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFileSize.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFileSize.Caption = "FileSize";
            this.colFileSize.FieldName = "FileSize";
            this.colFileSize.Name = "colFileSize";
            this.colFileSize.Visible = true;
            this.colFileSize.Width = 61;
            // 
            // gridBand13
            // 
            this.gridBand13.Caption = "gridBand13";
            this.gridBand13.Columns.Add(this.colFileDelete);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.OptionsBand.AllowMove = false;
            this.gridBand13.OptionsBand.FixedWidth = true;
            this.gridBand13.VisibleIndex = 2;
            this.gridBand13.Width = 35;
            // 
            // colFileDelete
            // 
            this.colFileDelete.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colFileDelete.AppearanceCell.Options.UseFont = true;
            this.colFileDelete.Caption = "FileDelete";
            this.colFileDelete.ColumnEdit = this.deleteImage;
            this.colFileDelete.FieldName = "FileDelete";
            this.colFileDelete.MinWidth = 35;
            this.colFileDelete.Name = "colFileDelete";
            this.colFileDelete.Visible = true;
            this.colFileDelete.Width = 35;
            // 
            // deleteImage
            // 
            this.deleteImage.Name = "deleteImage";
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "gridBand3";
            this.gridBand3.Columns.Add(this.colFilePercent);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.FixedWidth = true;
            this.gridBand3.Visible = false;
            this.gridBand3.VisibleIndex = -1;
            this.gridBand3.Width = 35;
            // 
            // colFilePercent
            // 
            this.colFilePercent.AppearanceCell.Options.UseTextOptions = true;
            this.colFilePercent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFilePercent.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFilePercent.Caption = "FilePercent";
            this.colFilePercent.FieldName = "FilePercent";
            this.colFilePercent.Name = "colFilePercent";
            this.colFilePercent.Visible = true;
            this.colFilePercent.Width = 45;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "gridBand4";
            this.gridBand4.Columns.Add(this.colFileDownLoad);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.FixedWidth = true;
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 35;
            // 
            // colFileDownLoad
            // 
            this.colFileDownLoad.Caption = "FileDownLoad";
            this.colFileDownLoad.ColumnEdit = this.downLoadImage;
            this.colFileDownLoad.FieldName = "FileDownLoad";
            this.colFileDownLoad.MinWidth = 35;
            this.colFileDownLoad.Name = "colFileDownLoad";
            this.colFileDownLoad.Visible = true;
            this.colFileDownLoad.Width = 35;
            // 
            // downLoadImage
            // 
            this.downLoadImage.Name = "downLoadImage";
            // 
            // colFilePath
            // 
            this.colFilePath.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colFilePath.AppearanceCell.Options.UseFont = true;
            this.colFilePath.Caption = "FilePath";
            this.colFilePath.FieldName = "FilePath";
            this.colFilePath.Name = "colFilePath";
            this.colFilePath.Visible = true;
            // 
            // colFileUUID
            // 
            this.colFileUUID.Caption = "FileUUID";
            this.colFileUUID.FieldName = "FileUUID";
            this.colFileUUID.Name = "colFileUUID";
            this.colFileUUID.Visible = true;
            // 
            // colFileUri
            // 
            this.colFileUri.Caption = "FileUri";
            this.colFileUri.FieldName = "FileUri";
            this.colFileUri.Name = "colFileUri";
            this.colFileUri.Visible = true;
            // 
            // colFileFormat
            // 
            this.colFileFormat.Caption = "FileFormat";
            this.colFileFormat.FieldName = "FileFormat";
            this.colFileFormat.Name = "colFileFormat";
            this.colFileFormat.Visible = true;
            // 
            // colFileRealSize
            // 
            this.colFileRealSize.Caption = "FileRealSize";
            this.colFileRealSize.FieldName = "FileRealSize";
            this.colFileRealSize.Name = "colFileRealSize";
            this.colFileRealSize.Visible = true;
            // 
            // labelAttachedfile
            // 
            this.labelAttachedfile.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelAttachedfile.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelAttachedfile.Location = new System.Drawing.Point(15, 4);
            this.labelAttachedfile.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelAttachedfile.Name = "labelAttachedfile";
            this.labelAttachedfile.Size = new System.Drawing.Size(65, 15);
            this.labelAttachedfile.TabIndex = 14;
            this.labelAttachedfile.Text = "첨부 파일";
            // 
            // FrmiSMS
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(337, 606);
            this.Controls.Add(this.panelDescriptionInfo);
            this.Controls.Add(this.panelAttachedfile);
            this.Controls.Add(this.panelSendMemInfo);
            this.Controls.Add(this.panelRecieveMemInfo);
            this.Controls.Add(this.panelReciveMemText);
            this.Controls.Add(this.panelTimeInfo);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("돋움", 9F);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(345, 500);
            this.Name = "FrmiSMS";
            this.ShowIcon = false;
            this.Text = "쪽지";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_closing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmISMS_FormClosed);
            this.Load += new System.EventHandler(this.FrmiSMS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcCheckEditGroup)).EndInit();
            this.pcCheckEditGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelReciveMemText)).EndInit();
            this.panelReciveMemText.ResumeLayout(false);
            this.panelReciveMemText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTimeInfo)).EndInit();
            this.panelTimeInfo.ResumeLayout(false);
            this.panelTimeInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ismsDeleteImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advGridViewiSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ismsThumImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iSMSGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRecieveMemInfo)).EndInit();
            this.panelRecieveMemInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDragDrop)).EndInit();
            this.panelControlDragDrop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSendMemInfo)).EndInit();
            this.panelSendMemInfo.ResumeLayout(false);
            this.panelSendMemInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSendName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDescriptionInfo)).EndInit();
            this.panelDescriptionInfo.ResumeLayout(false);
            this.panelDescriptionInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcISMSDescription)).EndInit();
            this.pcISMSDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelAttachedfile)).EndInit();
            this.panelAttachedfile.ResumeLayout(false);
            this.panelAttachedfile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDragDropAttachFile)).EndInit();
            this.panelControlDragDropAttachFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iSMSAttachedfileGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advGridViewAttachedFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.downLoadImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

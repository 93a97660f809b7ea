using System.Drawing;
using System.Windows.Forms;

namespace CMUC.Form.IStart
{
    partial class FrmIStart
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIStart));
            //
            // btnCallVoice
            //
            this.btnCallVoice.Location = new System.Drawing.Point(223, 47);
            this.btnCallVoice.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnCallVoice.Name = "btnCallVoice";
            this.btnCallVoice.RadioButton = false;
            this.btnCallVoice.SetBackImage = CMUC.Properties.Resources.call_voice_btn;
            this.btnCallVoice.SetBackImageArrange = true;
            this.btnCallVoice.SetBackImageCut = 4;
            this.btnCallVoice.Size = new System.Drawing.Size(68, 26);
            this.btnCallVoice.TabIndex = 11;
            this.btnCallVoice.UseVisualStyleBackColor = false;
            this.btnCallVoice.Visible = false;
            this.btnCallVoice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCallVoice_MouseClick);
            //
            // pDepth2Fx3TopVideo
            //
            this.pDepth2Fx3TopVideo.Appearance.BackColor = System.Drawing.Color.White;
            this.pDepth2Fx3TopVideo.Appearance.Options.UseBackColor = true;
            this.pDepth2Fx3TopVideo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pDepth2Fx3TopVideo.Controls.Add(this.pbSingleLocalVideoDisplayHide);
            this.pDepth2Fx3TopVideo.Controls.Add(this.pbSingleLocalVideoDisplay);
            this.pDepth2Fx3TopVideo.Controls.Add(this.pbSingleLocalVideo);
            this.pDepth2Fx3TopVideo.Controls.Add(this.pbSingleRemoteVideoDisplay);
            this.pDepth2Fx3TopVideo.Controls.Add(this.pbSingleRemoteVideo);
            this.pDepth2Fx3TopVideo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pDepth2Fx3TopVideo.Location = new System.Drawing.Point(0, 0);
            this.pDepth2Fx3TopVideo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pDepth2Fx3TopVideo.Margin = new System.Windows.Forms.Padding(0);
            this.pDepth2Fx3TopVideo.Name = "pDepth2Fx3TopVideo";
            this.pDepth2Fx3TopVideo.Padding = new System.Windows.Forms.Padding(9, 0, 11, 0);
            this.pDepth2Fx3TopVideo.Size = new System.Drawing.Size(conThisWidth, 296);
            this.pDepth2Fx3TopVideo.TabIndex = 0;
            this.pDepth2Fx3TopVideo.Visible = false;
            this.pDepth2Fx3TopVideo.VisibleChanged += new System.EventHandler(this.pDepth2Fx3TopVideo_VisibleChanged);
            //
            // pbSingleLocalVideoDisplayHide
            //
            this.pbSingleLocalVideoDisplayHide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pbSingleLocalVideoDisplayHide.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSingleLocalVideoDisplayHide.BackgroundImage")));
            this.pbSingleLocalVideoDisplayHide.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbSingleLocalVideoDisplayHide.Location = new System.Drawing.Point(254, 203);
            this.pbSingleLocalVideoDisplayHide.Name = "pbSingleLocalVideoDisplayHide";
            this.pbSingleLocalVideoDisplayHide.Size = new System.Drawing.Size(103, 84);
            this.pbSingleLocalVideoDisplayHide.TabIndex = 12;
            this.pbSingleLocalVideoDisplayHide.Text = "elementHost1";
            this.pbSingleLocalVideoDisplayHide.Visible = false;
            this.pbSingleLocalVideoDisplayHide.Child = null;
            //
            // pbSingleLocalVideoDisplay
            //
            this.pbSingleLocalVideoDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pbSingleLocalVideoDisplay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSingleLocalVideoDisplay.BackgroundImage")));
            this.pbSingleLocalVideoDisplay.BackgroundImageLayout = ImageLayout.Stretch;
			this.pbSingleLocalVideoDisplay.Location = new System.Drawing.Point(254, 203);
            this.pbSingleLocalVideoDisplay.Name = "pbSingleLocalVideoDisplay";
            this.pbSingleLocalVideoDisplay.Size = new System.Drawing.Size(103, 84);
            this.pbSingleLocalVideoDisplay.TabIndex = 11;
            this.pbSingleLocalVideoDisplay.Text = "elementHost1";
            this.pbSingleLocalVideoDisplay.VisibleChanged += new System.EventHandler(this.pbSingleLocalVideoDisplay_VisibleChanged);
            this.pbSingleLocalVideoDisplay.Child = null;
            //
            // pbSingleLocalVideo
            //
            this.pbSingleLocalVideo.Image = global::CMUC.Properties.Resources.my_pic;
            this.pbSingleLocalVideo.InitialImage = global::CMUC.Properties.Resources.my_pic;
            this.pbSingleLocalVideo.Location = new System.Drawing.Point(254, 203);
            this.pbSingleLocalVideo.Name = "pbSingleLocalVideo";
            this.pbSingleLocalVideo.Size = new System.Drawing.Size(103, 84);
            this.pbSingleLocalVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSingleLocalVideo.TabIndex = 14;
            this.pbSingleLocalVideo.TabStop = false;
            this.pbSingleLocalVideo.Visible = false;
            //
            // pbSingleRemoteVideoDisplay
            //
            this.pbSingleRemoteVideoDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pbSingleRemoteVideoDisplay.Location = new System.Drawing.Point(9, 3);
            this.pbSingleRemoteVideoDisplay.Name = "pbSingleRemoteVideoDisplay";
            this.pbSingleRemoteVideoDisplay.Size = new System.Drawing.Size(352, 288);
            this.pbSingleRemoteVideoDisplay.TabIndex = 10;
            this.pbSingleRemoteVideoDisplay.Text = "elementHost1";
            this.pbSingleRemoteVideoDisplay.VisibleChanged += new System.EventHandler(this.pbSingleRemoteVideoDisplay_VisibleChanged);
            this.pbSingleRemoteVideoDisplay.Child = null;
            //
            // pbSingleRemoteVideo
            //
            this.pbSingleRemoteVideo.Image = global::CMUC.Properties.Resources.my_pic;
            this.pbSingleRemoteVideo.InitialImage = global::CMUC.Properties.Resources.my_pic;
            this.pbSingleRemoteVideo.Location = new System.Drawing.Point(9, 3);
            this.pbSingleRemoteVideo.Name = "pbSingleRemoteVideo";
            this.pbSingleRemoteVideo.Size = new System.Drawing.Size(352, 288);
            this.pbSingleRemoteVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSingleRemoteVideo.TabIndex = 13;
            this.pbSingleRemoteVideo.TabStop = false;
            this.pbSingleRemoteVideo.Visible = false;
            this.pbSingleRemoteVideo.Click += new System.EventHandler(this.pbSingleRemoteVideo_Click);
            //
            // pDepth1Lx2Top
            //
            this.pDepth1Lx2Top.Appearance.BackColor = System.Drawing.Color.White;
            this.pDepth1Lx2Top.Appearance.Options.UseBackColor = true;
            this.pDepth1Lx2Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pDepth1Lx2Top.Controls.Add(this.pDepth2Tx3TopList);
            this.pDepth1Lx2Top.Controls.Add(this.pDepth2Tx3Top);
            this.pDepth1Lx2Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pDepth1Lx2Top.Location = new System.Drawing.Point(0, 0);
            this.pDepth1Lx2Top.Margin = new System.Windows.Forms.Padding(0);
            this.pDepth1Lx2Top.Name = "pDepth1Lx2Top";
            this.pDepth1Lx2Top.Size = new System.Drawing.Size(conThisWidth, 108);
            this.pDepth1Lx2Top.TabIndex = 0;
            //
            // pDepth2Tx3TopList
            //
            this.pDepth2Tx3TopList.AllowDrop = true;
            this.pDepth2Tx3TopList.Appearance.BackColor = System.Drawing.Color.White;
            this.pDepth2Tx3TopList.Appearance.Options.UseBackColor = true;
            this.pDepth2Tx3TopList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pDepth2Tx3TopList.Controls.Add(this.panelControlDragDrop);
            this.pDepth2Tx3TopList.Controls.Add(this.gridUsers);
            this.pDepth2Tx3TopList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDepth2Tx3TopList.Location = new System.Drawing.Point(0, 0);
            this.pDepth2Tx3TopList.Margin = new System.Windows.Forms.Padding(0);
            this.pDepth2Tx3TopList.Name = "pDepth2Tx3TopList";
            this.pDepth2Tx3TopList.Padding = new System.Windows.Forms.Padding(10, 5, 1, 1);
            this.pDepth2Tx3TopList.Size = new System.Drawing.Size(conThisWidth, 77);
            this.pDepth2Tx3TopList.TabIndex = 4;
            //
            // panelControlDragDrop
            //
            this.panelControlDragDrop.AllowDrop = true;
            this.panelControlDragDrop.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelControlDragDrop.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlDragDrop.Appearance.Options.UseBackColor = true;
            this.panelControlDragDrop.AutoSize = true;
            this.panelControlDragDrop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDragDrop.Controls.Add(this.memoEditDragDrop);
            this.panelControlDragDrop.Location = new System.Drawing.Point(88, 20);
            this.panelControlDragDrop.Name = "panelControlDragDrop";
            this.panelControlDragDrop.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlDragDrop.Size = new System.Drawing.Size(203, 47);
            this.panelControlDragDrop.TabIndex = 32;
            this.panelControlDragDrop.Visible = false;
            this.panelControlDragDrop.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridCtlIStart_DragDrop);
            this.panelControlDragDrop.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridCtlIStart_DragEnter);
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
            this.memoEditDragDrop.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.memoEditDragDrop.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditDragDrop.Properties.ReadOnly = true;
            this.memoEditDragDrop.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditDragDrop.Size = new System.Drawing.Size(193, 37);
            this.memoEditDragDrop.TabIndex = 32;
            this.memoEditDragDrop.Visible = false;
            //
            // gridUsers
            //
            // 화상회의 그룹원 목록을 표시하기 위해 드래그앤드롭을 설정함
            this.gridUsers.AllowDrop = true;
            this.gridUsers.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUsers.EmbeddedNavigator.AllowDrop = true;
            this.gridUsers.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.gridUsers.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridUsers.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.gridUsers.Font = new System.Drawing.Font("돋움", 9F);
            this.gridUsers.Location = new System.Drawing.Point(10, 5);
            this.gridUsers.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.gridUsers.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridUsers.MainView = ((DevExpress.XtraGrid.Views.Base.BaseView)(this.advGrid_iStart));
            this.gridUsers.Margin = new System.Windows.Forms.Padding(0);
            this.gridUsers.Name = "gridUsers";
            this.gridUsers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repPresences,
            this.repImage,
            this.repCall,
            this.repVideo,
            this.repDelete,
            this.repPresenceBig});
            this.gridUsers.Size = new System.Drawing.Size(359, 71);
            this.gridUsers.TabIndex = 5;
            this.gridUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advGrid_iStart,
            this.gridView8,
            this.bandedGridView1,
            this.advBandedGridView1,
            this.gridView6});
            this.gridUsers.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridCtlIStart_DragDrop);
            this.gridUsers.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridCtlIStart_DragEnter);
            this.gridUsers.DragLeave += new System.EventHandler(this.gridUsers_DragLeave);
            //
            // advGrid_iStart
            //
            this.advGrid_iStart.Appearance.BandPanel.FontStyleDelta = FontStyle.Bold;
            this.advGrid_iStart.Appearance.BandPanel.Options.UseFont = true;
            this.advGrid_iStart.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gBSpace,
            this.gBPresenceBig,
            this.gBPresenceMini,
            this.gBImage,
            this.gridBand33,
            this.gBSubject1,
            this.gBSubject2,
            this.gBEmpty,
            this.gridBand8,
            this.gridBand3,
            this.gridBand11,
            this.gridBand9});
            this.advGrid_iStart.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advGrid_iStart.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colColor,
            this.colColorBig,
            this.colPhoto,
            this.colUser,
            this.colStatus,
            this.colIcon1,
            this.colIcon2,
            this.UserID,
            this.ExtenstionID,
            this.colUserView,
            this.colClassAndOrganizerNameMini,
            this.colBGMiddle,
            this.colBGTail,
            this.Relation_UUID,
            this.colDelete,
            this.colUserViewPrivate,
            this.colClassAndOrganizerName,
            this.colCallStatus,
            this.colVideoStatus,
            this.OrganizerId,
            this.colBGempty1,
            this.colBGempty2,
            this.colType,this.colBGempty3});
            this.advGrid_iStart.DetailHeight = 50;
            this.advGrid_iStart.FixedLineWidth = 1;
            this.advGrid_iStart.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advGrid_iStart.GridControl = this.gridUsers;
            this.advGrid_iStart.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advGrid_iStart.Name = "advGrid_iStart";
            this.advGrid_iStart.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.advGrid_iStart.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.advGrid_iStart.OptionsBehavior.Editable = false;
            this.advGrid_iStart.OptionsBehavior.FocusLeaveOnTab = true;
            this.advGrid_iStart.OptionsCustomization.AllowBandResizing = false;
            this.advGrid_iStart.OptionsFind.AllowFindPanel = false;
            this.advGrid_iStart.OptionsPrint.PrintBandHeader = false;
            this.advGrid_iStart.OptionsPrint.PrintFooter = false;
            this.advGrid_iStart.OptionsPrint.PrintGroupFooter = false;
            this.advGrid_iStart.OptionsPrint.PrintHeader = false;
            this.advGrid_iStart.OptionsPrint.PrintHorzLines = false;
            this.advGrid_iStart.OptionsPrint.PrintVertLines = false;
            this.advGrid_iStart.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advGrid_iStart.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.advGrid_iStart.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advGrid_iStart.OptionsSelection.UseIndicatorForSelection = false;
            this.advGrid_iStart.OptionsView.AllowHtmlDrawHeaders = true;
            this.advGrid_iStart.OptionsView.ColumnAutoWidth = true;
            this.advGrid_iStart.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.advGrid_iStart.OptionsView.ShowBands = false;
            this.advGrid_iStart.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.advGrid_iStart.OptionsView.ShowColumnHeaders = false;
            this.advGrid_iStart.OptionsView.ShowDetailButtons = false;
            this.advGrid_iStart.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advGrid_iStart.OptionsView.ShowGroupPanel = false;
            this.advGrid_iStart.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advGrid_iStart.OptionsView.ShowIndicator = false;
            this.advGrid_iStart.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.advGrid_iStart.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advGrid_iStart.RowHeight = 29;
            this.advGrid_iStart.RowSeparatorHeight = 4;
            this.advGrid_iStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.advGrid_iStart_MouseDown);
            this.advGrid_iStart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.advGrid_iStart_MouseMove);
            //
            // gBSpace
            //
            this.gBSpace.Caption = "gridBand7";
            this.gBSpace.MinWidth = 20;
            this.gBSpace.Name = "gBSpace";
            this.gBSpace.Visible = false;
            this.gBSpace.VisibleIndex = -1;
            this.gBSpace.Width = 121;
            //
            // gBPresenceBig
            //
            this.gBPresenceBig.Caption = "pBig";
            this.gBPresenceBig.Columns.Add(this.colColorBig);
            this.gBPresenceBig.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gBPresenceBig.Name = "gBPresenceBig";
            this.gBPresenceBig.OptionsBand.AllowMove = false;
            this.gBPresenceBig.OptionsBand.AllowSize = false;
            this.gBPresenceBig.OptionsBand.FixedWidth = true;
            this.gBPresenceBig.VisibleIndex = 0;
            this.gBPresenceBig.Width = 12;
            //
            // colColorBig
            //
            this.colColorBig.AppearanceCell.BackColor = Color.White;
            this.colColorBig.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.colColorBig.AppearanceCell.Options.UseBackColor = true;
            this.colColorBig.AppearanceCell.Options.UseFont = true;
            this.colColorBig.AutoFillDown = true;
            this.colColorBig.Caption = "Presence 상태";
            this.colColorBig.ColumnEdit = this.repPresenceBig;
            this.colColorBig.FieldName = "Ime_image";
            this.colColorBig.MinWidth = 12;
            this.colColorBig.Name = "colColorBig";
            this.colColorBig.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colColorBig.OptionsColumn.AllowSize = false;
            this.colColorBig.OptionsEditForm.ColumnSpan = 0;
            this.colColorBig.OptionsEditForm.RowSpan = 0;
            this.colColorBig.Visible = true;
            this.colColorBig.Width = 12;
            //
            // repPresenceBig
            //
            this.repPresenceBig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repPresenceBig.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repPresenceBig.Name = "repPresenceBig";
            this.repPresenceBig.Padding = new System.Windows.Forms.Padding(0, 0, -1, 0);
            this.repPresenceBig.PictureAlignment = ContentAlignment.MiddleRight;
            //
            // gBPresenceMini
            //
            this.gBPresenceMini.Caption = "gridBand1";
            this.gBPresenceMini.Columns.Add(this.colColor);
            this.gBPresenceMini.MinWidth = 15;
            this.gBPresenceMini.Name = "gBPresenceMini";
            this.gBPresenceMini.OptionsBand.FixedWidth = true;
            this.gBPresenceMini.VisibleIndex = 1;
            this.gBPresenceMini.Width = 15;
            //
            // colColor
            //
            this.colColor.AppearanceCell.BackColor = Color.White;
            this.colColor.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.colColor.AppearanceCell.Options.UseBackColor = true;
            this.colColor.AppearanceCell.Options.UseFont = true;
            this.colColor.AutoFillDown = true;
            this.colColor.Caption = "Presence Mini 상태";
            this.colColor.ColumnEdit = this.repPresences;
            this.colColor.FieldName = "Ime_mini_Image";
            this.colColor.MinWidth = 15;
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colColor.Visible = true;
            this.colColor.Width = 15;
            //
            // repPresences
            //
            this.repPresences.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repPresences.InitialImage = null;
            this.repPresences.Name = "repPresences";
            this.repPresences.Padding = new System.Windows.Forms.Padding(0, -1, 0, 0);
            this.repPresences.PictureAlignment = ContentAlignment.MiddleLeft;
            //
            // gBImage
            //
            this.gBImage.Caption = "gridBand2";
            this.gBImage.Columns.Add(this.colPhoto);
            this.gBImage.MinWidth = 53;
            this.gBImage.Name = "gBImage";
            this.gBImage.OptionsBand.AllowSize = false;
            this.gBImage.OptionsBand.FixedWidth = true;
            this.gBImage.VisibleIndex = 2;
            this.gBImage.Width = 53;
            //
            // colPhoto
            //
            this.colPhoto.AppearanceCell.BackColor = Color.White;
            this.colPhoto.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.colPhoto.AppearanceCell.Options.UseBackColor = true;
            this.colPhoto.AppearanceCell.Options.UseFont = true;
            this.colPhoto.AutoFillDown = true;
            this.colPhoto.Caption = "개인사진";
            this.colPhoto.ColumnEdit = this.repImage;
            this.colPhoto.FieldName = "ThumbNailURI_Image";
            this.colPhoto.MinWidth = 53;
            this.colPhoto.Name = "colPhoto";
            this.colPhoto.OptionsColumn.FixedWidth = true;
            this.colPhoto.OptionsEditForm.ColumnSpan = 0;
            this.colPhoto.OptionsEditForm.RowSpan = 0;
            this.colPhoto.Visible = true;
            this.colPhoto.Width = 53;
            //
            // repImage
            //
            this.repImage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repImage.InitialImage = ((System.Drawing.Image)(resources.GetObject("repImage.InitialImage")));
            this.repImage.Name = "repImage";
            this.repImage.NullText = " ";
            this.repImage.Padding = new System.Windows.Forms.Padding(-2, 0, 3, 0);
            this.repImage.PictureAlignment = ContentAlignment.MiddleLeft;
            //
            // gridBand33
            //
            this.gridBand33.Caption = "gridBand33";
            this.gridBand33.Columns.Add(this.colBGempty2);
            this.gridBand33.Name = "gridBand33";
            this.gridBand33.Visible = false;
            this.gridBand33.VisibleIndex = -1;
            this.gridBand33.Width = 10;
            //
            // colBGempty2
            //
            this.colBGempty2.AppearanceCell.BackColor = Color.White;
            this.colBGempty2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.colBGempty2.AppearanceCell.Options.UseBackColor = true;
            this.colBGempty2.AppearanceCell.Options.UseFont = true;
            this.colBGempty2.AutoFillDown = true;
            this.colBGempty2.Caption = "colBGempty2";
            this.colBGempty2.MinWidth = 10;
            this.colBGempty2.Name = "colBGempty2";
            this.colBGempty2.Visible = true;
            this.colBGempty2.Width = 10;
            //
            // gBSubject1
            //
            this.gBSubject1.Caption = "gridBand3";
            this.gBSubject1.Columns.Add(this.colUserView);
            this.gBSubject1.Columns.Add(this.colClassAndOrganizerNameMini);
            this.gBSubject1.MinWidth = 100;
            this.gBSubject1.Name = "gBSubject1";
            this.gBSubject1.VisibleIndex = 3;
            this.gBSubject1.Width = 100;
            //
            // colUserView
            //
            this.colUserView.AppearanceCell.BackColor = Color.White;
            this.colUserView.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colUserView.AppearanceCell.ForeColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.colUserView.AppearanceCell.Options.UseBackColor = true;
            this.colUserView.AppearanceCell.Options.UseFont = true;
            this.colUserView.AppearanceCell.Options.UseForeColor = true;
            this.colUserView.AppearanceCell.Options.UseTextOptions = true;
            this.colUserView.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUserView.AutoFillDown = true;
            this.colUserView.Caption = "UserView";
            this.colUserView.FieldName = "User_View";
            this.colUserView.Name = "colUserView";
            this.colUserView.Visible = true;
            this.colUserView.Width = 100;
            //
            // colClassAndOrganizerNameMini
            //
            this.colClassAndOrganizerNameMini.AppearanceCell.BackColor = Color.White;
            this.colClassAndOrganizerNameMini.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colClassAndOrganizerNameMini.AppearanceCell.Options.UseBackColor = true;
            this.colClassAndOrganizerNameMini.AppearanceCell.Options.UseFont = true;
            this.colClassAndOrganizerNameMini.AppearanceCell.Options.UseTextOptions = true;
            this.colClassAndOrganizerNameMini.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colClassAndOrganizerNameMini.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colClassAndOrganizerNameMini.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colClassAndOrganizerNameMini.AutoFillDown = true;
            this.colClassAndOrganizerNameMini.Caption = "colClassAndOrganizerNameMini";
            this.colClassAndOrganizerNameMini.FieldName = "User_ClassAndOrganizerName";
            this.colClassAndOrganizerNameMini.MinWidth = 30;
            this.colClassAndOrganizerNameMini.Name = "colClassAndOrganizerNameMini";
            this.colClassAndOrganizerNameMini.Width = 80;
            //
            // gBSubject2
            //
            this.gBSubject2.Caption = "gridBand12";
            this.gBSubject2.Columns.Add(this.colUserViewPrivate);
            this.gBSubject2.Columns.Add(this.colClassAndOrganizerName);
            this.gBSubject2.Columns.Add(this.colStatus);
            this.gBSubject2.MinWidth = 50;
            this.gBSubject2.Name = "gBSubject2";
            this.gBSubject2.VisibleIndex = 4;
            this.gBSubject2.Width = 91;
            //
            // colUserViewPrivate
            //
            this.colUserViewPrivate.AppearanceCell.BackColor = Color.White;
            this.colUserViewPrivate.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colUserViewPrivate.AppearanceCell.ForeColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.colUserViewPrivate.AppearanceCell.Options.UseBackColor = true;
            this.colUserViewPrivate.AppearanceCell.Options.UseFont = true;
            this.colUserViewPrivate.AppearanceCell.Options.UseForeColor = true;
            this.colUserViewPrivate.AppearanceCell.Options.UseTextOptions = true;
            this.colUserViewPrivate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUserViewPrivate.AutoFillDown = true;
            this.colUserViewPrivate.Caption = "colUserViewPrivate";
            this.colUserViewPrivate.FieldName = "User_View";
            this.colUserViewPrivate.Name = "colUserViewPrivate";
            this.colUserViewPrivate.Visible = true;
            this.colUserViewPrivate.Width = 91;
            //
            // colClassAndOrganizerName
            //
            this.colClassAndOrganizerName.AppearanceCell.BackColor = Color.White;
            this.colClassAndOrganizerName.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colClassAndOrganizerName.AppearanceCell.Options.UseBackColor = true;
            this.colClassAndOrganizerName.AppearanceCell.Options.UseFont = true;
            this.colClassAndOrganizerName.AppearanceCell.Options.UseTextOptions = true;
            this.colClassAndOrganizerName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colClassAndOrganizerName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colClassAndOrganizerName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colClassAndOrganizerName.AutoFillDown = true;
            this.colClassAndOrganizerName.Caption = "colClassAndOrganizerName";
            this.colClassAndOrganizerName.FieldName = "User_ClassAndOrganizerName";
            this.colClassAndOrganizerName.MinWidth = 30;
            this.colClassAndOrganizerName.Name = "colClassAndOrganizerName";
            this.colClassAndOrganizerName.Width = 30;
            //
            // colStatus
            //
            this.colStatus.AppearanceCell.BackColor = Color.White;
            this.colStatus.AppearanceCell.Font = new System.Drawing.Font("돋움", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.colStatus.AppearanceCell.ForeColor = Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.colStatus.AppearanceCell.Options.UseBackColor = true;
            this.colStatus.AppearanceCell.Options.UseFont = true;
            this.colStatus.AppearanceCell.Options.UseForeColor = true;
            this.colStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colStatus.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colStatus.Caption = "status";
            this.colStatus.FieldName = "User_Today";
            this.colStatus.Name = "colStatus";
            this.colStatus.RowIndex = 1;
            this.colStatus.Width = 72;
            //
            // gBEmpty
            //
            this.gBEmpty.Caption = "gridBand3";
            this.gBEmpty.Columns.Add(this.colBGempty1);
            this.gBEmpty.Columns.Add(this.colBGempty3);
            this.gBEmpty.Name = "gBEmpty";
            this.gBEmpty.OptionsBand.AllowMove = false;
            this.gBEmpty.OptionsBand.AllowSize = false;
            this.gBEmpty.OptionsBand.FixedWidth = true;
            this.gBEmpty.VisibleIndex = 5;
            this.gBEmpty.Width = 20;
            //
            // colBGempty1
            //
            this.colBGempty1.AppearanceCell.BackColor = Color.White;
            this.colBGempty1.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.colBGempty1.AppearanceCell.Options.UseBackColor = true;
            this.colBGempty1.AppearanceCell.Options.UseFont = true;
            this.colBGempty1.AutoFillDown = true;
            this.colBGempty1.Caption = "colBGempty1";
            this.colBGempty1.MinWidth = 10;
            this.colBGempty1.Name = "colBGempty1";
            this.colBGempty1.Visible = true;
            this.colBGempty1.Width = 20;
            //
            // colBGempty3
            //
            this.colBGempty3.AppearanceCell.BackColor = Color.White;
            this.colBGempty3.AppearanceCell.Options.UseBackColor = true;
            this.colBGempty3.Caption = "colBGempty3";
            this.colBGempty3.Name = "colBGempty3";
            this.colBGempty3.RowIndex = 1;
            this.colBGempty3.Visible = true;
            this.colBGempty3.Width = 20;
            //
            // gridBand8
            //
            this.gridBand8.Caption = "gridBand4";
            this.gridBand8.Columns.Add(this.colIcon1);
            this.gridBand8.MinWidth = 30;
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.OptionsBand.FixedWidth = true;
            this.gridBand8.VisibleIndex = 6;
            this.gridBand8.Width = 30;
            //
            // colIcon1
            //
            this.colIcon1.AppearanceCell.BackColor = Color.White;
            this.colIcon1.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.colIcon1.AppearanceCell.Options.UseBackColor = true;
            this.colIcon1.AppearanceCell.Options.UseFont = true;
            this.colIcon1.AutoFillDown = true;
            this.colIcon1.Caption = "call";
            this.colIcon1.ColumnEdit = this.repCall;
            this.colIcon1.FieldName = "Call_Image";
            this.colIcon1.MinWidth = 30;
            this.colIcon1.Name = "colIcon1";
            this.colIcon1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.colIcon1.Visible = true;
            this.colIcon1.Width = 30;
            //
            // repCall
            //
            this.repCall.Name = "repCall";
            this.repCall.Padding = new System.Windows.Forms.Padding(0, 0, 0, -1);
            //
            // gridBand3
            //
            this.gridBand3.Caption = "gridBand3";
            this.gridBand3.Columns.Add(this.colIcon2);
            this.gridBand3.MinWidth = 30;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.FixedWidth = true;
            this.gridBand3.VisibleIndex = 7;
            this.gridBand3.Width = 30;
            //
            // colIcon2
            //
            this.colIcon2.AppearanceCell.BackColor = Color.White;
            this.colIcon2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.colIcon2.AppearanceCell.Options.UseBackColor = true;
            this.colIcon2.AppearanceCell.Options.UseFont = true;
            this.colIcon2.AutoFillDown = true;
            this.colIcon2.Caption = "video";
            this.colIcon2.ColumnEdit = this.repVideo;
            this.colIcon2.FieldName = "Video_Image";
            this.colIcon2.MinWidth = 30;
            this.colIcon2.Name = "colIcon2";
            this.colIcon2.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.colIcon2.Visible = true;
            this.colIcon2.Width = 30;
            //
            // repVideo
            //
            this.repVideo.Name = "repVideo";
            this.repVideo.Padding = new System.Windows.Forms.Padding(0, 0, 0, -1);
            //
            // gridBand11
            //
            this.gridBand11.Caption = "gridBand7";
            this.gridBand11.Columns.Add(this.colDelete);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.OptionsBand.FixedWidth = true;
            this.gridBand11.VisibleIndex = 8;
            this.gridBand11.Width = 20;
            //
            // colDelete
            //
            this.colDelete.AppearanceCell.BackColor = Color.White;
            this.colDelete.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.colDelete.AppearanceCell.Options.UseBackColor = true;
            this.colDelete.AppearanceCell.Options.UseFont = true;
            this.colDelete.AutoFillDown = true;
            this.colDelete.Caption = "delete";
            this.colDelete.ColumnEdit = this.repDelete;
            this.colDelete.FieldName = "Delete_Image";
            this.colDelete.Name = "colDelete";
            this.colDelete.Visible = true;
            this.colDelete.Width = 20;
            //
            // repDelete
            //
            this.repDelete.Name = "repDelete";
            //
            // gridBand9
            //
            this.gridBand9.Caption = "gridBand5";
            this.gridBand9.Columns.Add(this.colBGTail);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Visible = false;
            this.gridBand9.VisibleIndex = -1;
            this.gridBand9.Width = 10;
            //
            // colBGTail
            //
            this.colBGTail.AppearanceCell.BackColor = Color.White;
            this.colBGTail.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.colBGTail.AppearanceCell.Options.UseBackColor = true;
            this.colBGTail.AppearanceCell.Options.UseFont = true;
            this.colBGTail.AutoFillDown = true;
            this.colBGTail.Caption = "colBGTail";
            this.colBGTail.MinWidth = 10;
            this.colBGTail.Name = "colBGTail";
            this.colBGTail.Visible = true;
            this.colBGTail.Width = 10;
            //
            // colUser
            //
            this.colUser.AppearanceCell.BackColor = Color.White;
            this.colUser.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.colUser.AppearanceCell.ForeColor = Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.colUser.AppearanceCell.Options.UseBackColor = true;
            this.colUser.AppearanceCell.Options.UseFont = true;
            this.colUser.AppearanceCell.Options.UseForeColor = true;
            this.colUser.AppearanceCell.Options.UseTextOptions = true;
            this.colUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUser.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUser.AutoFillDown = true;
            this.colUser.Caption = "user name";
            this.colUser.FieldName = "User_Name";
            this.colUser.MinWidth = 50;
            this.colUser.Name = "colUser";
            this.colUser.RowIndex = 3;
            this.colUser.Width = 100;
            //
            // UserID
            //
            this.UserID.AppearanceCell.BackColor = Color.White;
            this.UserID.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.UserID.AppearanceCell.Options.UseBackColor = true;
            this.UserID.AppearanceCell.Options.UseFont = true;
            this.UserID.Caption = "UserID";
            this.UserID.FieldName = "User_Id";
            this.UserID.Name = "UserID";
            //
            // ExtenstionID
            //
            this.ExtenstionID.AppearanceCell.BackColor = Color.White;
            this.ExtenstionID.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.ExtenstionID.AppearanceCell.Options.UseBackColor = true;
            this.ExtenstionID.AppearanceCell.Options.UseFont = true;
            this.ExtenstionID.Caption = "ExtenstionID";
            this.ExtenstionID.FieldName = "Extension_Id";
            this.ExtenstionID.Name = "ExtenstionID";
            //
            // colBGMiddle
            //
            this.colBGMiddle.AppearanceCell.BackColor = Color.White;
            this.colBGMiddle.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.colBGMiddle.AppearanceCell.Options.UseBackColor = true;
            this.colBGMiddle.AppearanceCell.Options.UseFont = true;
            this.colBGMiddle.AutoFillDown = true;
            this.colBGMiddle.Caption = "colBGMiddle";
            this.colBGMiddle.MinWidth = 10;
            this.colBGMiddle.Name = "colBGMiddle";
            this.colBGMiddle.Visible = true;
            this.colBGMiddle.Width = 10;
            //
            // Relation_UUID
            //
            this.Relation_UUID.AppearanceCell.BackColor = Color.White;
            this.Relation_UUID.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.Relation_UUID.AppearanceCell.Options.UseBackColor = true;
            this.Relation_UUID.AppearanceCell.Options.UseFont = true;
            this.Relation_UUID.Caption = "Relation_UUID";
            this.Relation_UUID.FieldName = "Relation_UUID";
            this.Relation_UUID.Name = "Relation_UUID";
            //
            // colCallStatus
            //
            this.colCallStatus.AppearanceCell.BackColor = Color.White;
            this.colCallStatus.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.colCallStatus.AppearanceCell.Options.UseBackColor = true;
            this.colCallStatus.AppearanceCell.Options.UseFont = true;
            this.colCallStatus.Caption = "call_status";
            this.colCallStatus.FieldName = "Call";
            this.colCallStatus.Name = "colCallStatus";
            this.colCallStatus.Visible = true;
            //
            // colVideoStatus
            //
            this.colVideoStatus.AppearanceCell.BackColor = Color.White;
            this.colVideoStatus.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, FontStyle.Bold);
            this.colVideoStatus.AppearanceCell.Options.UseBackColor = true;
            this.colVideoStatus.AppearanceCell.Options.UseFont = true;
            this.colVideoStatus.Caption = "vidoe_status";
            this.colVideoStatus.FieldName = "Video";
        }

        #endregion
    }
}

using System;

namespace CMUC.Form.Main
{
    public partial class FrmMain
    {
        /// <summary>
        /// Builds the conference search bar and directory tab; search fires 500 ms after typing
        /// stops.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            ReservedDate_VideoConf.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;

            //
            //panelControl13
            //
            panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 232, 237);
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl13.Controls.Add(panelControl14);
            panelControl13.Controls.Add(sbt_makeroom);
            panelControl13.Controls.Add(sbt_refresh);
            panelControl13.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl13.Location = new System.Drawing.Point(0, 0);
            panelControl13.Name = "panelControl13";
            panelControl13.Size = new System.Drawing.Size(337, 40);
            panelControl13.TabIndex = 29;

            //
            //panelControl14
            //
            panelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            panelControl14.Appearance.BackColor = System.Drawing.Color.White;
            panelControl14.Appearance.BorderColor = System.Drawing.Color.Silver;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl14.Appearance.Options.UseBorderColor = true;
            panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl14.Controls.Add(btnConferenceSearchX);
            panelControl14.Controls.Add(TextEdit_Conf_Search);
            panelControl14.Controls.Add(pictureEdit6);
            panelControl14.Location = new System.Drawing.Point(0, 4);
            panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl14.Name = "panelControl14";
            panelControl14.Size = new System.Drawing.Size(300, 30);
            panelControl14.TabIndex = 28;

            //
            //btnConferenceSearchX
            //
            btnConferenceSearchX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnConferenceSearchX.BackColor = System.Drawing.Color.Transparent;
            btnConferenceSearchX.CheckButton = false;
            btnConferenceSearchX.Checked = false;
            btnConferenceSearchX.Location = new System.Drawing.Point(279, 7);
            btnConferenceSearchX.Name = "btnConferenceSearchX";
            btnConferenceSearchX.RadioButton = false;
            btnConferenceSearchX.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnConferenceSearchX.SetBackImage")));
            btnConferenceSearchX.SetBackImageArrange = true;
            btnConferenceSearchX.SetBackImageCut = 3;
            btnConferenceSearchX.Size = new System.Drawing.Size(15, 15);
            btnConferenceSearchX.TabIndex = 15;
            btnConferenceSearchX.UseVisualStyleBackColor = false;
            btnConferenceSearchX.Visible = false;
            btnConferenceSearchX.Click += btnConferenceSearchX_Click;

            //
            //TextEdit_Conf_Search
            //
            TextEdit_Conf_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            TextEdit_Conf_Search.Location = new System.Drawing.Point(29, 6);
            TextEdit_Conf_Search.Name = "TextEdit_Conf_Search";
            TextEdit_Conf_Search.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TextEdit_Conf_Search.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            TextEdit_Conf_Search.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            TextEdit_Conf_Search.Properties.Appearance.Options.UseBackColor = true;
            TextEdit_Conf_Search.Properties.Appearance.Options.UseBorderColor = true;
            TextEdit_Conf_Search.Properties.Appearance.Options.UseFont = true;
            TextEdit_Conf_Search.Properties.Appearance.Options.UseTextOptions = true;
            TextEdit_Conf_Search.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            TextEdit_Conf_Search.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            TextEdit_Conf_Search.Properties.EditValueChangedDelay = 500;
            TextEdit_Conf_Search.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            TextEdit_Conf_Search.Properties.MaxLength = 20;
            TextEdit_Conf_Search.Properties.NullValuePrompt = "검색어를 입력해주세요.";
            TextEdit_Conf_Search.Properties.NullValuePromptShowForEmptyValue = true;
            TextEdit_Conf_Search.Size = new System.Drawing.Size(246, 16);
            TextEdit_Conf_Search.TabIndex = 8;
            TextEdit_Conf_Search.EditValueChanged += TextEdit_Conf_Search_EditValueChanged;

            //
            //pictureEdit6
            //
            pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            pictureEdit6.Location = new System.Drawing.Point(3, 1);
            pictureEdit6.Name = "pictureEdit6";
            pictureEdit6.Properties.AllowFocused = false;
            pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit6.Properties.ShowMenu = false;
            pictureEdit6.Size = new System.Drawing.Size(27, 27);
            pictureEdit6.TabIndex = 13;

            //
            //ImageCollectionConference
            //
            ImageCollectionConference.ImageSize = new System.Drawing.Size(41, 41);
            ImageCollectionConference.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImageCollectionConference.ImageStream")));

            //
            //xTabDirectory
            //
            xTabDirectory.AllowDrop = true;
            xTabDirectory.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            xTabDirectory.Appearance.PageClient.Options.UseBackColor = true;
            xTabDirectory.Controls.Add(panel4);
            xTabDirectory.Controls.Add(panelControl11);
            xTabDirectory.Image = (System.Drawing.Image)resources.GetObject("xTabDirectory.Image");
            xTabDirectory.ImagePadding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            xTabDirectory.Margin = new System.Windows.Forms.Padding(0);
            xTabDirectory.Name = "xTabDirectory";
            xTabDirectory.Size = new System.Drawing.Size(337, 470);
            xTabDirectory.TabPageWidth = 24;
            xTabDirectory.Tooltip = "주소록";

            //
            //panel4
            //
            panel4.BackColor = System.Drawing.Color.White;
            panel4.Controls.Add(organizer_tab);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(0, 40);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(337, 430);
            panel4.TabIndex = 26;

            //
            //organizer_tab
            //
            organizer_tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            organizer_tab.Appearance.BackColor = System.Drawing.Color.White;
            organizer_tab.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            organizer_tab.Appearance.Options.UseBackColor = true;
            organizer_tab.Appearance.Options.UseFont = true;
            organizer_tab.AppearancePage.Header.BackColor = System.Drawing.Color.White;
            organizer_tab.AppearancePage.Header.Options.UseBackColor = true;
            organizer_tab.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            organizer_tab.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            organizer_tab.Location = new System.Drawing.Point(0, 7);
            organizer_tab.LookAndFeel.SkinName = "bravolia_tab";
            organizer_tab.LookAndFeel.UseDefaultLookAndFeel = false;
            organizer_tab.Margin = new System.Windows.Forms.Padding(0);
            organizer_tab.Name = "organizer_tab";
            organizer_tab.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Center;
            organizer_tab.PaintStyleName = "Skin";
            organizer_tab.SelectedTabPage = xTabOrg;
            organizer_tab.Size = new System.Drawing.Size(341, 427);
            organizer_tab.TabIndex = 25;
            organizer_tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xTabOrg,
            xTabPublic,
            xTabPrivate});
            organizer_tab.SelectedPageChanged += organizer_tab_SelectedPageChanged;
            organizer_tab.TabIndexChanged += organizer_tab_TabIndexChanged;
            organizer_tab.MouseDown += tctrol_PrivateAddr_MousesDown;

            //
            //xTabOrg
            //
            xTabOrg.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F);
            xTabOrg.Appearance.Header.Options.UseFont = true;
            xTabOrg.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F);
            xTabOrg.Appearance.HeaderActive.Options.UseFont = true;
            xTabOrg.Appearance.HeaderDisabled.Font = new System.Drawing.Font("돋움", 9F);
            xTabOrg.Appearance.HeaderDisabled.Options.UseFont = true;
            xTabOrg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            xTabOrg.Controls.Add(uctreeOrg);
            xTabOrg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            xTabOrg.Margin = new System.Windows.Forms.Padding(0);
            xTabOrg.Name = "xTabOrg";
            xTabOrg.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            xTabOrg.Size = new System.Drawing.Size(335, 407);
            xTabOrg.Text = "조직도";

            //
            //uctreeOrg
            //
            uctreeOrg.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(210, 233, 255);
            uctreeOrg.Appearance.FocusedCell.Font = new System.Drawing.Font("돋움", 9F);
            uctreeOrg.Appearance.FocusedCell.Options.UseBackColor = true;
            uctreeOrg.Appearance.FocusedCell.Options.UseFont = true;
            uctreeOrg.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 233, 255);
            uctreeOrg.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F);
            uctreeOrg.Appearance.FocusedRow.Options.UseBackColor = true;
            uctreeOrg.Appearance.FocusedRow.Options.UseFont = true;
            uctreeOrg.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(210, 233, 255);
            uctreeOrg.Appearance.SelectedRow.Options.UseBackColor = true;
            uctreeOrg.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            uctreeOrg.ColumnPanelRowHeight = 6;
            uctreeOrg.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            colTreeKey,
            colTreeNodeType,
            colTitle_or_IM_Image,
            colCall_Image,
            colVideo_Image,
            colMemberName,
            colThumbNailURI_Image,
            colTelNo,
            colOrgId,
            colTodayMessage,
            colUser_Name_Hangle_Initial,
            colIme,
            colCall,
            colVideo,
            colBeforeExpand,
            colOrgMemberCount,
            colClosedTelephone});
            uctreeOrg.CustomizationFormBounds = new System.Drawing.Rectangle(808, 390, 216, 185);
            uctreeOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            uctreeOrg.Font = new System.Drawing.Font("돋움", 10F);
            uctreeOrg.Location = new System.Drawing.Point(10, 10);
            uctreeOrg.LookAndFeel.SkinName = "bravolia_tab";
            uctreeOrg.LookAndFeel.UseDefaultLookAndFeel = false;
            uctreeOrg.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            uctreeOrg.Name = "uctreeOrg";
            uctreeOrg.OptionsBehavior.AllowRecursiveNodeChecking = true;
            uctreeOrg.OptionsBehavior.AutoNodeHeight = false;
            uctreeOrg.OptionsMenu.EnableColumnMenu = false;
            uctreeOrg.OptionsMenu.EnableFooterMenu = false;
            uctreeOrg.OptionsSelection.MultiSelect = true;
            uctreeOrg.OptionsView.ShowCheckBoxes = true;
            uctreeOrg.OptionsView.ShowColumns = false;
            uctreeOrg.OptionsView.ShowHorzLines = false;
            uctreeOrg.OptionsView.ShowIndicator = false;
            uctreeOrg.OptionsView.ShowVertLines = false;
            uctreeOrg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCheckEdit4,
            repositoryItemTextEdit1,
            repositoryItemPictureEdit14,
            repositoryItemPictureEdit19,
            repositoryItemPictureEdit20,
            repositoryItemTextEdit2,
            repositoryItemTextEdit3,
            repositoryItemTextEdit4,
            repositoryItemTextEdit15});
            uctreeOrg.Size = new System.Drawing.Size(325, 397);
            uctreeOrg.TabIndex = 0;
            uctreeOrg.CustomNodeCellEdit += uctreeOrg_CustomNodeCellEdit;
            uctreeOrg.BeforeExpand += uctreeOrg_BeforeExpand;
            uctreeOrg.BeforeCollapse += uctreeOrg_BeforeCollapse;
            uctreeOrg.BeforeCheckNode += uctreeOrg_BeforeCheckNode;
            uctreeOrg.AfterCheckNode += uctreeOrg_AfterCheckNode;
            uctreeOrg.CalcNodeHeight += uctreeOrg_CalcNodeHeight;
            uctreeOrg.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(uctreeOrg_NodeChanged);
            uctreeOrg.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(uctreeOrg_FocusedNodeChanged);
            uctreeOrg.SelectionChanged += new EventHandler(uctreeOrg_SelectionChanged_1);
            uctreeOrg.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(uctreeOrg_CustomDrawNodeCell);
            uctreeOrg.CustomDrawNodeCheckBox += uctreeOrg_CustomDrawNodeCheckBox;
            uctreeOrg.KeyDown += uctreeOrg_KeyDown;
            uctreeOrg.MouseClick += new System.Windows.Forms.MouseEventHandler(uctreeOrg_MouseClick);
            uctreeOrg.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(uctreeOrg_MouseDoubleClick);
            uctreeOrg.MouseDown += uctreeOrg_MouseDown;
            uctreeOrg.MouseLeave += new EventHandler(uctreeOrg_MouseLeave);
            uctreeOrg.MouseMove += orgTreeList_MouseMove;
            uctreeOrg.MouseUp += uctreeOrg_MouseUp;
            
            //
            //colTreeKey
            //
            colTreeKey.Caption = "TreeKey";
            colTreeKey.FieldName = "TreeKey";
            colTreeKey.Name = "colTreeKey";

            //
            //colTreeNodeType
            //
            colTreeNodeType.AppearanceCell.BorderColor = System.Drawing.Color.Black;
            colTreeNodeType.AppearanceCell.Options.UseBorderColor = true;
            colTreeNodeType.AppearanceCell.Options.UseTextOptions = true;
            colTreeNodeType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTreeNodeType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colTreeNodeType.Caption = "TreeNodeType";
            colTreeNodeType.ColumnEdit = repositoryItemCheckEdit4;
            colTreeNodeType.FieldName = "TreeNodeType";
            colTreeNodeType.Name = "colTreeNodeType";
            colTreeNodeType.OptionsColumn.AllowEdit = false;
            colTreeNodeType.Width = 20;

            //
            //repositoryItemCheckEdit4
            //
            repositoryItemCheckEdit4.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            repositoryItemCheckEdit4.Appearance.Options.UseFont = true;
            repositoryItemCheckEdit4.Appearance.Options.UseTextOptions = true;
            repositoryItemCheckEdit4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemCheckEdit4.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            repositoryItemCheckEdit4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            repositoryItemCheckEdit4.AppearanceFocused.Options.UseTextOptions = true;
            repositoryItemCheckEdit4.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemCheckEdit4.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            repositoryItemCheckEdit4.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            repositoryItemCheckEdit4.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";

            //
            //colTitle_or_IM_Image
            //
            colTitle_or_IM_Image.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            colTitle_or_IM_Image.AppearanceCell.Options.UseFont = true;
            colTitle_or_IM_Image.AppearanceCell.Options.UseTextOptions = true;
            colTitle_or_IM_Image.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            colTitle_or_IM_Image.Caption = "Title_or_IM_Image";
            colTitle_or_IM_Image.FieldName = "Title_or_IM_Image";
            colTitle_or_IM_Image.MinWidth = 186;
            colTitle_or_IM_Image.Name = "colTitle_or_IM_Image";
            colTitle_or_IM_Image.OptionsColumn.AllowEdit = false;
            colTitle_or_IM_Image.OptionsColumn.AllowFocus = false;
            colTitle_or_IM_Image.Visible = true;
            colTitle_or_IM_Image.VisibleIndex = 0;
            colTitle_or_IM_Image.Width = 186;

            //
            //colCall_Image
            //
            colCall_Image.Caption = "Call_Image";
            colCall_Image.ColumnEdit = repositoryItemPictureEdit14;
            colCall_Image.FieldName = "Call_Image";
            colCall_Image.ImageAlignment = System.Drawing.StringAlignment.Center;
            colCall_Image.MinWidth = 35;
            colCall_Image.Name = "colCall_Image";
            colCall_Image.OptionsColumn.AllowEdit = false;
            colCall_Image.OptionsColumn.AllowFocus = false;
            colCall_Image.OptionsColumn.AllowMove = false;
            colCall_Image.OptionsColumn.FixedWidth = true;
            colCall_Image.Visible = true;
            colCall_Image.VisibleIndex = 1;
            colCall_Image.Width = 40;

            //
            //repositoryItemPictureEdit14
            //
            repositoryItemPictureEdit14.Name = "repositoryItemPictureEdit14";
            repositoryItemPictureEdit14.NullText = " ";

            //
            //colVideo_Image
            //
            colVideo_Image.Caption = "Video_Image";
            colVideo_Image.ColumnEdit = repositoryItemPictureEdit19;
            colVideo_Image.FieldName = "Video_Image";
            colVideo_Image.ImageAlignment = System.Drawing.StringAlignment.Center;
            colVideo_Image.MinWidth = 35;
            colVideo_Image.Name = "colVideo_Image";
            colVideo_Image.OptionsColumn.AllowEdit = false;
            colVideo_Image.OptionsColumn.AllowFocus = false;
            colVideo_Image.OptionsColumn.AllowMove = false;
            colVideo_Image.OptionsColumn.FixedWidth = true;
            colVideo_Image.Visible = true;
            colVideo_Image.VisibleIndex = 2;
            colVideo_Image.Width = 40;

            //
            //repositoryItemPictureEdit19
            //
            repositoryItemPictureEdit19.Name = "repositoryItemPictureEdit19";
            repositoryItemPictureEdit19.NullText = " ";
            repositoryItemPictureEdit19.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;

            //
            //colMemberName
            //
            colMemberName.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            colMemberName.AppearanceCell.Options.UseFont = true;
            colMemberName.AppearanceCell.Options.UseTextOptions = true;
            colMemberName.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            colMemberName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            colMemberName.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            colMemberName.AppearanceHeader.Options.UseFont = true;
            colMemberName.AppearanceHeader.Options.UseTextOptions = true;
            colMemberName.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            colMemberName.ColumnEdit = repositoryItemTextEdit1;
            colMemberName.FieldName = "User_Name";
            colMemberName.Name = "colMemberName";
            colMemberName.OptionsColumn.AllowEdit = false;
            colMemberName.OptionsColumn.AllowFocus = false;
            colMemberName.OptionsColumn.AllowMoveToCustomizationForm = false;
            colMemberName.Width = 94;

            //
            //repositoryItemTextEdit1
            //
            repositoryItemTextEdit1.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            repositoryItemTextEdit1.Appearance.Options.UseFont = true;
            repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
            repositoryItemTextEdit1.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";

            //
            //colThumbNailURI_Image
            //
            colThumbNailURI_Image.AllowIncrementalSearch = false;
            colThumbNailURI_Image.ColumnEdit = repositoryItemPictureEdit20;
            colThumbNailURI_Image.FieldName = "ThumbNailURI_Image";
            colThumbNailURI_Image.ImageAlignment = System.Drawing.StringAlignment.Center;
            colThumbNailURI_Image.MinWidth = 40;
            colThumbNailURI_Image.Name = "colThumbNailURI_Image";
            colThumbNailURI_Image.RowFooterSummary = DevExpress.XtraTreeList.SummaryItemType.Min;
            colThumbNailURI_Image.Width = 40;

            //
            //repositoryItemPictureEdit20
            //
            repositoryItemPictureEdit20.ErrorImage = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit20.ErrorImage")));
            repositoryItemPictureEdit20.InitialImage = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit20.InitialImage")));
            repositoryItemPictureEdit20.Name = "repositoryItemPictureEdit20";

            //
            //colTelNo
            //
            colTelNo.Caption = "TelNo";
            colTelNo.ColumnEdit = repositoryItemTextEdit2;
            colTelNo.FieldName = "Telno";
            colTelNo.Name = "colTelNo";

            //
            //repositoryItemTextEdit2
            //
            repositoryItemTextEdit2.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            repositoryItemTextEdit2.Appearance.Options.UseFont = true;
            repositoryItemTextEdit2.Appearance.Options.UseTextOptions = true;
            repositoryItemTextEdit2.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            repositoryItemTextEdit2.AutoHeight = false;
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";

            //
            //colOrgId
            //
            colOrgId.Caption = "OrgId";
            colOrgId.ColumnEdit = repositoryItemTextEdit3;
            colOrgId.FieldName = "OrgId";
            colOrgId.Name = "colOrgId";

            //
            //repositoryItemTextEdit3
            //
            repositoryItemTextEdit3.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            repositoryItemTextEdit3.Appearance.Options.UseFont = true;
            repositoryItemTextEdit3.Appearance.Options.UseTextOptions = true;
            repositoryItemTextEdit3.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            repositoryItemTextEdit3.AutoHeight = false;
            repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";

            //
            //colTodayMessage
            //
            colTodayMessage.Caption = "TodayMessage";
            colTodayMessage.ColumnEdit = repositoryItemTextEdit4;
            colTodayMessage.FieldName = "TodayMessage";
            colTodayMessage.Name = "colTodayMessage";

            //
            //repositoryItemTextEdit4
            //
            repositoryItemTextEdit4.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            repositoryItemTextEdit4.Appearance.Options.UseFont = true;
            repositoryItemTextEdit4.Appearance.Options.UseTextOptions = true;
            repositoryItemTextEdit4.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            repositoryItemTextEdit4.AutoHeight = false;
            repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";

            //
            //colUser_Name_Hangle_Initial
            //
            colUser_Name_Hangle_Initial.Caption = "User_Name_Hangle_Initial";
            colUser_Name_Hangle_Initial.ColumnEdit = repositoryItemTextEdit15;
            colUser_Name_Hangle_Initial.FieldName = "User_Name_Hangle_Initial";
            colUser_Name_Hangle_Initial.Name = "colUser_Name_Hangle_Initial";

            //
            //repositoryItemTextEdit15
            //
            repositoryItemTextEdit15.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            repositoryItemTextEdit15.Appearance.Options.UseFont = true;
            repositoryItemTextEdit15.Appearance.Options.UseTextOptions = true;
            repositoryItemTextEdit15.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            repositoryItemTextEdit15.AutoHeight = false;
            repositoryItemTextEdit15.Name = "repositoryItemTextEdit15";

            //
            //colIme
            //
            colIme.Caption = "colIme";
            colIme.FieldName = "Ime";
            colIme.Name = "colIme";

            //
            //colCall
            //
            colCall.Caption = "colCall";
            colCall.FieldName = "Call";
            colCall.Name = "colCall";

            //
            //colVideo
            //
            colVideo.Caption = "colVideo";
            colVideo.FieldName = "Video";
            colVideo.Name = "colVideo";

            //
            //colBeforeExpand
            //
            colBeforeExpand.Caption = "BeforeExpand";
            colBeforeExpand.FieldName = "BeforeExpand";
            colBeforeExpand.Name = "colBeforeExpand";

            //
            //colOrgMemberCount
            //
            colOrgMemberCount.Caption = "OrgMemberCount";
            colOrgMemberCount.FieldName = "OrgMemberCount";
            colOrgMemberCount.Name = "colOrgMemberCount";

            //
            //colClosedTelephone
            //
            colClosedTelephone.Caption = "ClosedTelephone";
            colClosedTelephone.FieldName = "ClosedTelephone";
            colClosedTelephone.Name = "colClosedTelephone";

            //
            //xTabPublic
            //
            xTabPublic.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F);
            xTabPublic.Appearance.Header.Options.UseFont = true;
            xTabPublic.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F);
            xTabPublic.Appearance.HeaderActive.Options.UseFont = true;
            xTabPublic.Appearance.HeaderDisabled.Font = new System.Drawing.Font("돋움", 9F);
            xTabPublic.Appearance.HeaderDisabled.Options.UseFont = true;
            xTabPublic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            xTabPublic.Controls.Add(panelPublicAddrText);
            xTabPublic.Controls.Add(gridControlPublicAddress);
            xTabPublic.Margin = new System.Windows.Forms.Padding(0);
            xTabPublic.Name = "xTabPublic";
            xTabPublic.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            xTabPublic.Size = new System.Drawing.Size(335, 407);
            xTabPublic.Text = "공용 주소록";

            //
            //panelPublicAddrText
            //
            panelPublicAddrText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            panelPublicAddrText.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelPublicAddrText.Appearance.Options.UseBackColor = true;
            panelPublicAddrText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelPublicAddrText.Controls.Add(labelPublicAddrText);
            panelPublicAddrText.Location = new System.Drawing.Point(61, 163);
            panelPublicAddrText.Name = "panelPublicAddrText";
            panelPublicAddrText.Size = new System.Drawing.Size(222, 33);
            panelPublicAddrText.TabIndex = 184;
            panelPublicAddrText.Visible = false;

            //
            //labelPublicAddrText
            //
            labelPublicAddrText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            labelPublicAddrText.Font = new System.Drawing.Font("돋움", 9F);
            labelPublicAddrText.Location = new System.Drawing.Point(14, 4);
            labelPublicAddrText.Name = "labelPublicAddrText";
            labelPublicAddrText.Size = new System.Drawing.Size(194, 26);
            labelPublicAddrText.TabIndex = 0;
            labelPublicAddrText.Text = "공용주소록 목록이 없습니다.";
            labelPublicAddrText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //gridControlPublicAddress
            //
            gridControlPublicAddress.AllowDrop = true;
            gridControlPublicAddress.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            gridControlPublicAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlPublicAddress.Font = new System.Drawing.Font("굴림", 9F);
            gridControlPublicAddress.Location = new System.Drawing.Point(10, 10);
            gridControlPublicAddress.MainView = advPublicAddressView;
            gridControlPublicAddress.Name = "gridControlPublicAddress";
            gridControlPublicAddress.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItem_photo,
            repositoryItemPictureEdit15});
            gridControlPublicAddress.Size = new System.Drawing.Size(325, 397);
            gridControlPublicAddress.TabIndex = 43;
            gridControlPublicAddress.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            advPublicAddressView});
            gridControlPublicAddress.Paint += gridControl_Paint_bottom;
            gridControlPublicAddress.MouseDoubleClick += gridControlPublicAddress_MouseDoubleClick;
            gridControlPublicAddress.MouseUp += gridControlPublicAddress_MouseUp;

            //
            //advPublicAddressView
            //
            advPublicAddressView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 233, 255);
            advPublicAddressView.Appearance.FocusedRow.Options.UseBackColor = true;
            advPublicAddressView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(210, 233, 255);
            advPublicAddressView.Appearance.SelectedRow.Options.UseBackColor = true;
            advPublicAddressView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            gridBand16,
            gridBand21,
            gridBand22,
            gridBand23,
            iStartCall});
            advPublicAddressView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            advPublicAddressView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            colAddress_Key,
            colAddress_ThumbNailURI_Image,
            colAddress_Name,
            colAddress_Position,
            colAddress_Company,
            colTelno1,
            colUser_Name_Hangle_Initial1});
            advPublicAddressView.FixedLineWidth = 1;
            advPublicAddressView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            advPublicAddressView.GridControl = gridControlPublicAddress;
            advPublicAddressView.Name = "advPublicAddressView";
            advPublicAddressView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            advPublicAddressView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            advPublicAddressView.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            advPublicAddressView.OptionsCustomization.AllowFilter = false;
            advPublicAddressView.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            advPublicAddressView.OptionsMenu.EnableColumnMenu = false;
            advPublicAddressView.OptionsPrint.PrintBandHeader = false;
            advPublicAddressView.OptionsPrint.PrintFooter = false;
            advPublicAddressView.OptionsPrint.PrintGroupFooter = false;
            advPublicAddressView.OptionsPrint.PrintHeader = false;
            advPublicAddressView.OptionsPrint.PrintHorzLines = false;
            advPublicAddressView.OptionsPrint.PrintVertLines = false;
            advPublicAddressView.OptionsSelection.EnableAppearanceFocusedCell = false;
            advPublicAddressView.OptionsSelection.EnableAppearanceHideSelection = false;
            advPublicAddressView.OptionsSelection.UseIndicatorForSelection = false;
            advPublicAddressView.OptionsView.ColumnAutoWidth = true;
            advPublicAddressView.OptionsView.ShowBands = false;
            advPublicAddressView.OptionsView.ShowDetailButtons = false;
            advPublicAddressView.OptionsView.ShowGroupPanel = false;
            advPublicAddressView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            advPublicAddressView.OptionsView.ShowIndicator = false;
            advPublicAddressView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            advPublicAddressView.RowHeight = 40;
            advPublicAddressView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colAddress_Name, DevExpress.Data.ColumnSortOrder.Ascending)});
            advPublicAddressView.EndSorting += new EventHandler(advPublicAddressView_EndSorting);

            //
            //gridBand16
            //
            gridBand16.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            gridBand16.AppearanceHeader.Options.UseFont = true;
            gridBand16.AppearanceHeader.Options.UseTextOptions = true;
            gridBand16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridBand16.Caption = "사진";
            gridBand16.Columns.Add(colAddress_ThumbNailURI_Image);
            gridBand16.MinWidth = 41;
            gridBand16.Name = "gridBand16";
            gridBand16.OptionsBand.AllowHotTrack = false;
            gridBand16.OptionsBand.AllowMove = false;
            gridBand16.OptionsBand.AllowPress = false;
            gridBand16.OptionsBand.AllowSize = false;
            gridBand16.OptionsBand.FixedWidth = true;
            gridBand16.OptionsBand.ShowInCustomizationForm = false;
            gridBand16.VisibleIndex = 0;
            gridBand16.Width = 41;

            //
            //colAddress_ThumbNailURI_Image
            //
            colAddress_ThumbNailURI_Image.AppearanceCell.Options.UseTextOptions = true;
            colAddress_ThumbNailURI_Image.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colAddress_ThumbNailURI_Image.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            colAddress_ThumbNailURI_Image.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            colAddress_ThumbNailURI_Image.AppearanceHeader.Options.UseFont = true;
            colAddress_ThumbNailURI_Image.AppearanceHeader.Options.UseForeColor = true;
            colAddress_ThumbNailURI_Image.AppearanceHeader.Options.UseTextOptions = true;
            colAddress_ThumbNailURI_Image.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colAddress_ThumbNailURI_Image.AutoFillDown = true;
            colAddress_ThumbNailURI_Image.Caption = "사진";
            colAddress_ThumbNailURI_Image.ColumnEdit = repositoryItem_photo;
            colAddress_ThumbNailURI_Image.FieldName = "ThumbNailURI_Image";
            colAddress_ThumbNailURI_Image.MinWidth = 40;
            colAddress_ThumbNailURI_Image.Name = "colAddress_ThumbNailURI_Image";
            colAddress_ThumbNailURI_Image.OptionsColumn.AllowEdit = false;
            colAddress_ThumbNailURI_Image.OptionsColumn.AllowFocus = false;
            colAddress_ThumbNailURI_Image.OptionsColumn.AllowMove = false;
            colAddress_ThumbNailURI_Image.OptionsColumn.AllowSize = false;
            colAddress_ThumbNailURI_Image.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colAddress_ThumbNailURI_Image.OptionsColumn.ReadOnly = true;
            colAddress_ThumbNailURI_Image.Visible = true;
            colAddress_ThumbNailURI_Image.Width = 41;

            //
            //repositoryItem_photo
            //
            repositoryItem_photo.ErrorImage = ((System.Drawing.Image)(resources.GetObject("repositoryItem_photo.ErrorImage")));
            repositoryItem_photo.InitialImage = ((System.Drawing.Image)(resources.GetObject("repositoryItem_photo.InitialImage")));
            repositoryItem_photo.Name = "repositoryItem_photo";
            repositoryItem_photo.Padding = new System.Windows.Forms.Padding(-1, 0, 0, 0);

            //
            //gridBand21
            //
            gridBand21.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            gridBand21.AppearanceHeader.Options.UseFont = true;
            gridBand21.AppearanceHeader.Options.UseTextOptions = true;
            gridBand21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridBand21.Caption = "이름";
            gridBand21.Columns.Add(colAddress_Name);
            gridBand21.MinWidth = 60;
            gridBand21.Name = "gridBand21";
            gridBand21.OptionsBand.AllowHotTrack = false;
            gridBand21.OptionsBand.AllowMove = false;
            gridBand21.OptionsBand.AllowPress = false;
            gridBand21.OptionsBand.ShowInCustomizationForm = false;
            gridBand21.VisibleIndex = 1;
            gridBand21.Width = 89;

            //
            //colAddress_Name
            //
            colAddress_Name.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            colAddress_Name.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            colAddress_Name.AppearanceCell.Options.UseFont = true;
            colAddress_Name.AppearanceCell.Options.UseForeColor = true;
            colAddress_Name.AppearanceCell.Options.UseTextOptions = true;
            colAddress_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colAddress_Name.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            colAddress_Name.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            colAddress_Name.AppearanceHeader.Options.UseFont = true;
            colAddress_Name.AppearanceHeader.Options.UseForeColor = true;
            colAddress_Name.AppearanceHeader.Options.UseTextOptions = true;
            colAddress_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colAddress_Name.Caption = "이름";
            colAddress_Name.FieldName = "Name";
            colAddress_Name.MinWidth = 60;
            colAddress_Name.Name = "colAddress_Name";
            colAddress_Name.OptionsColumn.AllowEdit = false;
            colAddress_Name.OptionsColumn.AllowMove = false;
            colAddress_Name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            colAddress_Name.Visible = true;
            colAddress_Name.Width = 89;

            //
            //gridBand22
            //
            gridBand22.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            gridBand22.AppearanceHeader.Options.UseFont = true;
            gridBand22.AppearanceHeader.Options.UseTextOptions = true;
            gridBand22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridBand22.Caption = "직책";
            gridBand22.Columns.Add(colAddress_Position);
            gridBand22.Name = "gridBand22";
            gridBand22.OptionsBand.AllowHotTrack = false;
            gridBand22.OptionsBand.AllowMove = false;
            gridBand22.OptionsBand.AllowPress = false;
            gridBand22.OptionsBand.ShowInCustomizationForm = false;
            gridBand22.VisibleIndex = 2;
            gridBand22.Width = 87;

            //
            //colAddress_Position
            //
            colAddress_Position.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            colAddress_Position.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            colAddress_Position.AppearanceCell.Options.UseFont = true;
            colAddress_Position.AppearanceCell.Options.UseForeColor = true;
            colAddress_Position.AppearanceCell.Options.UseTextOptions = true;
            colAddress_Position.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colAddress_Position.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            colAddress_Position.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            colAddress_Position.AppearanceHeader.Options.UseFont = true;
            colAddress_Position.AppearanceHeader.Options.UseForeColor = true;
            colAddress_Position.AppearanceHeader.Options.UseTextOptions = true;
            colAddress_Position.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colAddress_Position.Caption = "직책";
            colAddress_Position.FieldName = "Position";
            colAddress_Position.MinWidth = 60;
            colAddress_Position.Name = "colAddress_Position";
            colAddress_Position.OptionsColumn.AllowEdit = false;
            colAddress_Position.OptionsColumn.AllowMove = false;
            colAddress_Position.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            colAddress_Position.Visible = true;
            colAddress_Position.Width = 87;

            //
            //gridBand23
            //
            gridBand23.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            gridBand23.AppearanceHeader.Options.UseFont = true;
            gridBand23.Caption = "회사";
            gridBand23.Columns.Add(colAddress_Company);
            gridBand23.Name = "gridBand23";
            gridBand23.VisibleIndex = 3;
            gridBand23.Width = m_iPresenceSearchLayoutHeight;

            //
            //colAddress_Company
            //
            colAddress_Company.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            colAddress_Company.AppearanceCell.Options.UseFont = true;
            colAddress_Company.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            colAddress_Company.AppearanceHeader.Options.UseFont = true;
            colAddress_Company.AppearanceHeader.Options.UseTextOptions = true;
            colAddress_Company.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colAddress_Company.Caption = "회사";
            colAddress_Company.FieldName = "Company";
            colAddress_Company.MinWidth = 60;
            colAddress_Company.Name = "colAddress_Company";
            colAddress_Company.OptionsColumn.AllowEdit = false;
            colAddress_Company.OptionsColumn.AllowFocus = false;
            colAddress_Company.OptionsColumn.AllowMove = false;
            colAddress_Company.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            colAddress_Company.Visible = true;

            //
            //iStartCall
            //
            iStartCall.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            iStartCall.AppearanceHeader.Options.UseFont = true;
            iStartCall.AppearanceHeader.Options.UseTextOptions = true;
            iStartCall.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            iStartCall.Caption = "전화번호";
            iStartCall.Columns.Add(colTelno1);
            iStartCall.Name = "iStartCall";
            iStartCall.OptionsBand.AllowHotTrack = false;
            iStartCall.OptionsBand.AllowMove = false;
            iStartCall.OptionsBand.AllowPress = false;
            iStartCall.OptionsBand.ShowInCustomizationForm = false;
            iStartCall.VisibleIndex = 4;
            iStartCall.Width = 100;

            //
            //colTelno1
            //
            colTelno1.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            colTelno1.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            colTelno1.AppearanceCell.Options.UseFont = true;
            colTelno1.AppearanceCell.Options.UseForeColor = true;
        }
    }
}

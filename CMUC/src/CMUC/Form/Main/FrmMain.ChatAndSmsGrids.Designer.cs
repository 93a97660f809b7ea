using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using CMUC.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTab;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        /// <summary>
        /// Chat list sorts newest-first by ChatLastDate; search edits fire after a 500 ms pause.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            // 
            // advBGVchatHistory
            // 
            this.advBGVchatHistory.Appearance.SelectedRow.Options.UseBackColor = true;
            this.advBGVchatHistory.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand14,
            this.gridBand15,
            this.gridBand19,
            this.gridBand20,
            this.gridBand10});
            this.advBGVchatHistory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advBGVchatHistory.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.UnreadMessageImg,
            this.UserNameGroup,
            this.chatHistoryEnter,
            this.chatHistoryDelete,
            this.GroupUUID,
            this.UserNameCount,
            this.ChatLastDate,
            this.UnreadMessage,
            this.colUserNameCountImg,
            this.colMembersImg,
            this.colLastChatMessage,
            this.colEmpty,
            this.colViewChatRoomTitle,
            this.colMultiUserFlag});
            this.advBGVchatHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advBGVchatHistory.GridControl = this.gridControlChatHistory;
            this.advBGVchatHistory.Name = "advBGVchatHistory";
            this.advBGVchatHistory.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBGVchatHistory.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBGVchatHistory.OptionsBehavior.Editable = false;
            this.advBGVchatHistory.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.advBGVchatHistory.OptionsBehavior.ReadOnly = true;
            this.advBGVchatHistory.OptionsCustomization.AllowBandMoving = false;
            this.advBGVchatHistory.OptionsCustomization.AllowBandResizing = false;
            this.advBGVchatHistory.OptionsCustomization.AllowColumnMoving = false;
            this.advBGVchatHistory.OptionsCustomization.AllowColumnResizing = false;
            this.advBGVchatHistory.OptionsCustomization.AllowFilter = false;
            this.advBGVchatHistory.OptionsCustomization.AllowGroup = false;
            this.advBGVchatHistory.OptionsCustomization.AllowQuickHideColumns = false;
            this.advBGVchatHistory.OptionsCustomization.AllowSort = false;
            this.advBGVchatHistory.OptionsDetail.AllowZoomDetail = false;
            this.advBGVchatHistory.OptionsFilter.AllowFilterEditor = false;
            this.advBGVchatHistory.OptionsFind.AllowFindPanel = false;
            this.advBGVchatHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBGVchatHistory.OptionsSelection.MultiSelect = true;
            this.advBGVchatHistory.OptionsSelection.UseIndicatorForSelection = false;
            this.advBGVchatHistory.OptionsView.AllowHtmlDrawHeaders = true;
            this.advBGVchatHistory.OptionsView.BestFitMaxRowCount = 100;
            this.advBGVchatHistory.OptionsView.ColumnAutoWidth = true;
            this.advBGVchatHistory.OptionsView.ShowBands = false;
            this.advBGVchatHistory.OptionsView.ShowColumnHeaders = false;
            this.advBGVchatHistory.OptionsView.ShowDetailButtons = false;
            this.advBGVchatHistory.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advBGVchatHistory.OptionsView.ShowGroupPanel = false;
            this.advBGVchatHistory.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBGVchatHistory.OptionsView.ShowIndicator = false;
            this.advBGVchatHistory.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBGVchatHistory.RowHeight = 30;
            this.advBGVchatHistory.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ChatLastDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.advBGVchatHistory.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.advBGVchatHistory.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.advBGVchatHistory_CustomDrawCell);
            this.advBGVchatHistory.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.advBGVchatHistory_RowCellStyle);
            this.advBGVchatHistory.TopRowChanged += new System.EventHandler(this.advBandedGridViewHotTrack_MouseLeave);
            this.advBGVchatHistory.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.advBGVchatHistory_CustomColumnDisplayText);
            this.advBGVchatHistory.MouseMove += new System.Windows.Forms.MouseEventHandler(this.advBandedGridView_MouseMove);
            this.advBGVchatHistory.MouseLeave += new System.EventHandler(this.advBandedGridViewHotTrack_MouseLeave);
            this.advBGVchatHistory.DoubleClick += new System.EventHandler(this.advBGVchatHistory_MouseDoubleClick);
            // 
            // gridBand14
            // 
            this.gridBand14.Caption = "gridBand14";
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Visible = false;
            this.gridBand14.VisibleIndex = -1;
            this.gridBand14.Width = 81;
            // 
            // gridBand15
            // 
            this.gridBand15.Caption = "gridBand15";
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Visible = false;
            this.gridBand15.VisibleIndex = -1;
            // 
            // gridBand19
            // 
            this.gridBand19.Caption = "gridBand19";
            this.gridBand19.Columns.Add(this.colMembersImg);
            this.gridBand19.MinWidth = 53;
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.OptionsBand.AllowPress = false;
            this.gridBand19.OptionsBand.AllowSize = false;
            this.gridBand19.OptionsBand.FixedWidth = true;
            this.gridBand19.VisibleIndex = 0;
            this.gridBand19.Width = 53;
            // 
            // colMembersImg
            // 
            this.colMembersImg.AutoFillDown = true;
            this.colMembersImg.Caption = "MembersImg";
            this.colMembersImg.ColumnEdit = this.MembersImg;
            this.colMembersImg.FieldName = "MembersImg";
            this.colMembersImg.MinWidth = 53;
            this.colMembersImg.Name = "colMembersImg";
            this.colMembersImg.OptionsColumn.AllowEdit = false;
            this.colMembersImg.OptionsColumn.AllowFocus = false;
            this.colMembersImg.Visible = true;
            this.colMembersImg.Width = 53;
            // 
            // MembersImg
            // 
            this.MembersImg.Name = "MembersImg";
            this.MembersImg.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.MembersImg.PictureAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridBand20
            // 
            this.gridBand20.Caption = "gridBand20";
            this.gridBand20.Columns.Add(this.colViewChatRoomTitle);
            this.gridBand20.Columns.Add(this.UserNameGroup);
            this.gridBand20.Columns.Add(this.colUserNameCountImg);
            this.gridBand20.Columns.Add(this.colLastChatMessage);
            this.gridBand20.Columns.Add(this.UnreadMessage);
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.VisibleIndex = 1;
            this.gridBand20.Width = m_iPresenceSearchLayoutHeight;
            // 
            // colViewChatRoomTitle
            // 
            this.colViewChatRoomTitle.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colViewChatRoomTitle.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.colViewChatRoomTitle.AppearanceCell.Options.UseFont = true;
            this.colViewChatRoomTitle.AppearanceCell.Options.UseForeColor = true;
            this.colViewChatRoomTitle.AppearanceCell.Options.UseTextOptions = true;
            this.colViewChatRoomTitle.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colViewChatRoomTitle.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.colViewChatRoomTitle.Caption = "ViewChatRoomTitle";
            this.colViewChatRoomTitle.FieldName = "ViewChatRoomTitle";
            this.colViewChatRoomTitle.Name = "colViewChatRoomTitle";
            this.colViewChatRoomTitle.OptionsColumn.AllowEdit = false;
            this.colViewChatRoomTitle.OptionsColumn.AllowFocus = false;
            this.colViewChatRoomTitle.Visible = true;
            // 
            // UserNameGroup
            // 
            this.UserNameGroup.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.UserNameGroup.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.UserNameGroup.AppearanceCell.Options.UseFont = true;
            this.UserNameGroup.AppearanceCell.Options.UseForeColor = true;
            this.UserNameGroup.AppearanceCell.Options.UseTextOptions = true;
            this.UserNameGroup.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.UserNameGroup.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.UserNameGroup.Caption = "UserNameGroup";
            this.UserNameGroup.FieldName = "UserNameGroup";
            this.UserNameGroup.Name = "UserNameGroup";
            this.UserNameGroup.OptionsColumn.AllowEdit = false;
            this.UserNameGroup.OptionsColumn.AllowFocus = false;
            this.UserNameGroup.RowIndex = 1;
            this.UserNameGroup.Width = 45;
            // 
            // colUserNameCountImg
            // 
            this.colUserNameCountImg.Caption = "UserNameCountImg";
            this.colUserNameCountImg.ColumnEdit = this.chatMemberCountImg;
            this.colUserNameCountImg.FieldName = "UserNameCountImg";
            this.colUserNameCountImg.MinWidth = 30;
            this.colUserNameCountImg.Name = "colUserNameCountImg";
            this.colUserNameCountImg.OptionsColumn.FixedWidth = true;
            this.colUserNameCountImg.RowIndex = 1;
            this.colUserNameCountImg.Width = 30;
            // 
            // chatMemberCountImg
            // 
            this.chatMemberCountImg.Name = "chatMemberCountImg";
            this.chatMemberCountImg.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.chatMemberCountImg.PictureAlignment = System.Drawing.ContentAlignment.BottomRight;
            // 
            // colLastChatMessage
            // 
            this.colLastChatMessage.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colLastChatMessage.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.colLastChatMessage.AppearanceCell.Options.UseFont = true;
            this.colLastChatMessage.AppearanceCell.Options.UseForeColor = true;
            this.colLastChatMessage.Caption = "LastChatMessage";
            this.colLastChatMessage.FieldName = "LastChatMessage";
            this.colLastChatMessage.Name = "colLastChatMessage";
            this.colLastChatMessage.OptionsColumn.AllowEdit = false;
            this.colLastChatMessage.OptionsColumn.AllowFocus = false;
            this.colLastChatMessage.RowIndex = 1;
            this.colLastChatMessage.Visible = true;
            // 
            // UnreadMessage
            // 
            this.UnreadMessage.Caption = "UnreadMessage";
            this.UnreadMessage.FieldName = "UnreadMessage";
            this.UnreadMessage.Name = "UnreadMessage";
            this.UnreadMessage.RowIndex = 2;
            this.UnreadMessage.Width = 143;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "gridBand10";
            this.gridBand10.Columns.Add(this.ChatLastDate);
            this.gridBand10.Columns.Add(this.UnreadMessageImg);
            this.gridBand10.MinWidth = 78;
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.OptionsBand.AllowPress = false;
            this.gridBand10.OptionsBand.AllowSize = false;
            this.gridBand10.OptionsBand.FixedWidth = true;
            this.gridBand10.VisibleIndex = 2;
            this.gridBand10.Width = 78;
            // 
            // ChatLastDate
            // 
            this.ChatLastDate.AppearanceCell.Font = new System.Drawing.Font("돋움", 8F);
            this.ChatLastDate.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.ChatLastDate.AppearanceCell.Options.UseFont = true;
            this.ChatLastDate.AppearanceCell.Options.UseForeColor = true;
            this.ChatLastDate.AppearanceCell.Options.UseTextOptions = true;
            this.ChatLastDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ChatLastDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.ChatLastDate.Caption = "ChatLastDate";
            this.ChatLastDate.FieldName = "ChatLastDate";
            this.ChatLastDate.MinWidth = 78;
            this.ChatLastDate.Name = "ChatLastDate";
            this.ChatLastDate.OptionsColumn.AllowEdit = false;
            this.ChatLastDate.OptionsColumn.AllowFocus = false;
            this.ChatLastDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.ChatLastDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.ChatLastDate.Visible = true;
            this.ChatLastDate.Width = 78;
            // 
            // UnreadMessageImg
            // 
            this.UnreadMessageImg.AppearanceCell.Options.UseTextOptions = true;
            this.UnreadMessageImg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.UnreadMessageImg.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.UnreadMessageImg.AutoFillDown = true;
            this.UnreadMessageImg.Caption = "UnreadMessageImg";
            this.UnreadMessageImg.ColumnEdit = this.chatUnReadImg;
            this.UnreadMessageImg.FieldName = "UnreadMessageImg";
            this.UnreadMessageImg.MinWidth = 78;
            this.UnreadMessageImg.Name = "UnreadMessageImg";
            this.UnreadMessageImg.RowIndex = 1;
            this.UnreadMessageImg.Visible = true;
            this.UnreadMessageImg.Width = 78;
            // 
            // chatUnReadImg
            // 
            this.chatUnReadImg.ErrorImage = ((System.Drawing.Image)(resources.GetObject("chatUnReadImg.ErrorImage")));
            this.chatUnReadImg.InitialImage = ((System.Drawing.Image)(resources.GetObject("chatUnReadImg.InitialImage")));
            this.chatUnReadImg.Name = "chatUnReadImg";
            this.chatUnReadImg.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.chatUnReadImg.PictureAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // chatHistoryEnter
            // 
            this.chatHistoryEnter.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.chatHistoryEnter.AppearanceCell.Options.UseFont = true;
            this.chatHistoryEnter.AppearanceCell.Options.UseTextOptions = true;
            this.chatHistoryEnter.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chatHistoryEnter.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.chatHistoryEnter.AppearanceHeader.Options.UseFont = true;
            this.chatHistoryEnter.AutoFillDown = true;
            this.chatHistoryEnter.Caption = "chatHistoryEnter";
            this.chatHistoryEnter.ColumnEdit = this.chatEnterImg;
            this.chatHistoryEnter.FieldName = "enterImg";
            this.chatHistoryEnter.Name = "chatHistoryEnter";
            this.chatHistoryEnter.OptionsColumn.AllowEdit = false;
            this.chatHistoryEnter.Visible = true;
            this.chatHistoryEnter.Width = 31;
            // 
            // chatEnterImg
            // 
            this.chatEnterImg.Name = "chatEnterImg";
            // 
            // chatHistoryDelete
            // 
            this.chatHistoryDelete.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.chatHistoryDelete.AppearanceCell.Options.UseFont = true;
            this.chatHistoryDelete.AppearanceCell.Options.UseTextOptions = true;
            this.chatHistoryDelete.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chatHistoryDelete.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.chatHistoryDelete.AppearanceHeader.Options.UseFont = true;
            this.chatHistoryDelete.AutoFillDown = true;
            this.chatHistoryDelete.Caption = "chatHistoryDelete";
            this.chatHistoryDelete.ColumnEdit = this.chatDeleteImg;
            this.chatHistoryDelete.FieldName = "deleteImg";
            this.chatHistoryDelete.Name = "chatHistoryDelete";
            this.chatHistoryDelete.OptionsColumn.AllowEdit = false;
            this.chatHistoryDelete.OptionsColumn.AllowFocus = false;
            this.chatHistoryDelete.Visible = true;
            this.chatHistoryDelete.Width = 35;
            // 
            // chatDeleteImg
            // 
            this.chatDeleteImg.Name = "chatDeleteImg";
            // 
            // GroupUUID
            // 
            this.GroupUUID.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupUUID.AppearanceHeader.Options.UseFont = true;
            this.GroupUUID.Caption = "GroupUUID";
            this.GroupUUID.FieldName = "GroupUUID";
            this.GroupUUID.Name = "GroupUUID";
            this.GroupUUID.RowIndex = 1;
            this.GroupUUID.Visible = true;
            // 
            // UserNameCount
            // 
            this.UserNameCount.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.UserNameCount.AppearanceCell.Options.UseFont = true;
            this.UserNameCount.AppearanceCell.Options.UseTextOptions = true;
            this.UserNameCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UserNameCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.UserNameCount.AutoFillDown = true;
            this.UserNameCount.Caption = "UserNameCount";
            this.UserNameCount.FieldName = "UserNameCount";
            this.UserNameCount.Name = "UserNameCount";
            this.UserNameCount.Width = 190;
            // 
            // colEmpty
            // 
            this.colEmpty.Caption = "Empty";
            this.colEmpty.MinWidth = 10;
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.OptionsColumn.AllowEdit = false;
            this.colEmpty.OptionsColumn.AllowFocus = false;
            this.colEmpty.Visible = true;
            this.colEmpty.Width = 30;
            // 
            // colMultiUserFlag
            // 
            this.colMultiUserFlag.Caption = "MultiUserFlag";
            this.colMultiUserFlag.FieldName = "MultiUserFlag";
            this.colMultiUserFlag.Name = "colMultiUserFlag";
            this.colMultiUserFlag.OptionsColumn.AllowEdit = false;
            this.colMultiUserFlag.OptionsColumn.AllowFocus = false;
            this.colMultiUserFlag.Visible = true;
            // 
            // chatTextEditTime
            // 
            this.chatTextEditTime.AutoHeight = false;
            this.chatTextEditTime.Name = "chatTextEditTime";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.btnMakeChat);
            this.panelControl4.Controls.Add(this.panelControl15);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(337, 40);
            this.panelControl4.TabIndex = 13;
            // 
            // panelControl15
            // 
            this.panelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl15.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl15.Appearance.Options.UseBorderColor = true;
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Controls.Add(this.btnChatListSearchX);
            this.panelControl15.Controls.Add(this.TextEdit_Chat_Search);
            this.panelControl15.Controls.Add(this.pictureEdit7);
            this.panelControl15.Location = new System.Drawing.Point(0, 4);
            this.panelControl15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(300, 30);
            this.panelControl15.TabIndex = 29;
            // 
            // btnChatListSearchX
            // 
            this.btnChatListSearchX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChatListSearchX.BackColor = System.Drawing.Color.Transparent;
            this.btnChatListSearchX.CheckButton = false;
            this.btnChatListSearchX.Checked = false;
            this.btnChatListSearchX.Location = new System.Drawing.Point(279, 7);
            this.btnChatListSearchX.Name = "btnChatListSearchX";
            this.btnChatListSearchX.RadioButton = false;
            this.btnChatListSearchX.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnChatListSearchX.SetBackImage")));
            this.btnChatListSearchX.SetBackImageArrange = true;
            this.btnChatListSearchX.SetBackImageCut = 3;
            this.btnChatListSearchX.Size = new System.Drawing.Size(15, 15);
            this.btnChatListSearchX.TabIndex = 15;
            this.btnChatListSearchX.UseVisualStyleBackColor = false;
            this.btnChatListSearchX.Visible = false;
            this.btnChatListSearchX.Click += new System.EventHandler(this.btnChatListSearchX_Click);
            // 
            // TextEdit_Chat_Search
            // 
            this.TextEdit_Chat_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEdit_Chat_Search.Location = new System.Drawing.Point(29, 6);
            this.TextEdit_Chat_Search.Name = "TextEdit_Chat_Search";
            this.TextEdit_Chat_Search.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TextEdit_Chat_Search.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.TextEdit_Chat_Search.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.TextEdit_Chat_Search.Properties.Appearance.Options.UseBackColor = true;
            this.TextEdit_Chat_Search.Properties.Appearance.Options.UseBorderColor = true;
            this.TextEdit_Chat_Search.Properties.Appearance.Options.UseFont = true;
            this.TextEdit_Chat_Search.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEdit_Chat_Search.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEdit_Chat_Search.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextEdit_Chat_Search.Properties.EditValueChangedDelay = 500;
            this.TextEdit_Chat_Search.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.TextEdit_Chat_Search.Properties.MaxLength = 20;
            this.TextEdit_Chat_Search.Properties.NullValuePrompt = "검색어를 입력해주세요.";
            this.TextEdit_Chat_Search.Properties.NullValuePromptShowForEmptyValue = true;
            this.TextEdit_Chat_Search.Size = new System.Drawing.Size(245, 16);
            this.TextEdit_Chat_Search.TabIndex = 11;
            this.TextEdit_Chat_Search.EditValueChanged += new System.EventHandler(this.TextEdit_Chat_Search_EditValueChanged);
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = ((object)(resources.GetObject("pictureEdit7.EditValue")));
            this.pictureEdit7.Location = new System.Drawing.Point(3, 1);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.AllowFocused = false;
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Properties.ShowMenu = false;
            this.pictureEdit7.Size = new System.Drawing.Size(27, 27);
            this.pictureEdit7.TabIndex = 13;
            // 
            // xTabSms
            // 
            this.xTabSms.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabSms.Appearance.PageClient.Options.UseBackColor = true;
            this.xTabSms.Controls.Add(this.panel13);
            this.xTabSms.Controls.Add(this.panelControl9);
            this.xTabSms.Image = ((System.Drawing.Image)(resources.GetObject("xTabSms.Image")));
            this.xTabSms.ImagePadding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xTabSms.Name = "xTabSms";
            this.xTabSms.Size = new System.Drawing.Size(337, 470);
            this.xTabSms.TabPageWidth = 24;
            this.xTabSms.Tooltip = "쪽지";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.White;
            this.panel13.Controls.Add(this.xTabSmsHistory);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 40);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(337, 430);
            this.panel13.TabIndex = 17;
            // 
            // xTabSmsHistory
            // 
            this.xTabSmsHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xTabSmsHistory.Appearance.BackColor = System.Drawing.Color.White;
            this.xTabSmsHistory.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTabSmsHistory.Appearance.Options.UseBackColor = true;
            this.xTabSmsHistory.Appearance.Options.UseFont = true;
            this.xTabSmsHistory.Location = new System.Drawing.Point(0, 5);
            this.xTabSmsHistory.LookAndFeel.SkinName = "bravolia_tab";
            this.xTabSmsHistory.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xTabSmsHistory.Margin = new System.Windows.Forms.Padding(0);
            this.xTabSmsHistory.Name = "xTabSmsHistory";
            this.xTabSmsHistory.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.xTabSmsHistory.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Near;
            this.xTabSmsHistory.SelectedTabPage = this.xTabAllSms;
            this.xTabSmsHistory.ShowToolTips = DevExpress.Utils.DefaultBoolean.False;
            this.xTabSmsHistory.Size = new System.Drawing.Size(342, 423);
            this.xTabSmsHistory.TabIndex = 16;
            this.xTabSmsHistory.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabAllSms});
            this.xTabSmsHistory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tctrol_CallHistory_MousesDown);
            // 
            // xTabAllSms
            // 
            this.xTabAllSms.Appearance.Header.Image = ((System.Drawing.Image)(resources.GetObject("xTabAllSms.Appearance.Header.Image")));
            this.xTabAllSms.Appearance.Header.Options.UseImage = true;
            this.xTabAllSms.Controls.Add(this.panelCallHistorySMSText1);
            this.xTabAllSms.Controls.Add(this.gridControlSms);
            this.xTabAllSms.Controls.Add(this.panelControl25);
            this.xTabAllSms.Controls.Add(this.navBarControlSms);
            this.xTabAllSms.ImagePadding = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.xTabAllSms.Margin = new System.Windows.Forms.Padding(0);
            this.xTabAllSms.Name = "xTabAllSms";
            this.xTabAllSms.Padding = new System.Windows.Forms.Padding(7, 10, 0, 0);
            this.xTabAllSms.Size = new System.Drawing.Size(336, 401);
            this.xTabAllSms.Text = "쪽지";
            this.xTabAllSms.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tctrol_CallHistory_MousesDown);
            // 
            // panelCallHistorySMSText1
            // 
            this.panelCallHistorySMSText1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCallHistorySMSText1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelCallHistorySMSText1.Appearance.Options.UseBackColor = true;
            this.panelCallHistorySMSText1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCallHistorySMSText1.Controls.Add(this.labelCallHistorySMSText);
            this.panelCallHistorySMSText1.Location = new System.Drawing.Point(29, 164);
            this.panelCallHistorySMSText1.Name = "panelCallHistorySMSText1";
            this.panelCallHistorySMSText1.Size = new System.Drawing.Size(270, 30);
            this.panelCallHistorySMSText1.TabIndex = 184;
            // 
            // gridControlSms
            // 
            this.gridControlSms.Location = new System.Drawing.Point(32, 96);
            this.gridControlSms.LookAndFeel.SkinName = "bravolia_tab";
            this.gridControlSms.MainView = this.advBandedGridView2;
            this.gridControlSms.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlSms.Name = "gridControlSms";
            this.gridControlSms.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit5,
            this.repositoryItemCheckEdit2,
            this.repositoryItemPictureEdit26,
            this.repositoryItemPictureEdit21,
            this.Attachment,
            this.repositoryItemTextEdit6,
            this.repositoryItemMemoEdit3});
            this.gridControlSms.Size = new System.Drawing.Size(255, 211);
            this.gridControlSms.TabIndex = 33;
            this.gridControlSms.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView2});
            this.gridControlSms.Visible = false;
            // 
            // advBandedGridView2
            // 
            this.advBandedGridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advBandedGridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advBandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand4,
            this.gridBand29,
            this.gridBand30});
            this.advBandedGridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advBandedGridView2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn23,
            this.bandedGridColumn21,
            this.bandedGridColumn28,
            this.bandedGridColumn25,
            this.bandedGridColumn24,
            this.bandedGridColumn26,
            this.bandedGridColumn29,
            this.bandedGridColumn30,
            this.bandedGridColumn31,
            this.bandedGridColumn32,
            this.bandedGridColumn33,
            this.bandedGridColumn22,
            this.bandedGridColumn34,
            this.bandedGridColumn35,
            this.bandedGridColumn36,
            this.bandedGridColumn27,
            this.colAttachment_Image});
            this.advBandedGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advBandedGridView2.GridControl = this.gridControlSms;
            this.advBandedGridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advBandedGridView2.Name = "advBandedGridView2";
            this.advBandedGridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridView2.OptionsBehavior.Editable = false;
            this.advBandedGridView2.OptionsBehavior.ReadOnly = true;
            this.advBandedGridView2.OptionsFilter.AllowColumnMRUFilterList = false;
            this.advBandedGridView2.OptionsFilter.AllowFilterEditor = false;
            this.advBandedGridView2.OptionsFilter.AllowMRUFilterList = false;
            this.advBandedGridView2.OptionsPrint.PrintSelectedRowsOnly = true;
            this.advBandedGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBandedGridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.advBandedGridView2.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advBandedGridView2.OptionsSelection.UseIndicatorForSelection = false;
            this.advBandedGridView2.OptionsView.AllowHtmlDrawHeaders = true;
            this.advBandedGridView2.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridView2.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridView2.OptionsView.ShowBands = false;
            this.advBandedGridView2.OptionsView.ShowColumnHeaders = false;
            this.advBandedGridView2.OptionsView.ShowDetailButtons = false;
            this.advBandedGridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advBandedGridView2.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridView2.OptionsView.ShowIndicator = false;
            this.advBandedGridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridView2.RowHeight = 25;
            this.advBandedGridView2.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.advBandedGridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bandedGridColumn36, DevExpress.Data.ColumnSortOrder.Descending)});
            this.advBandedGridView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advBandedGridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.advBandedGridView2_CustomDrawCell);
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "gridBand1";
            this.gridBand4.Columns.Add(this.bandedGridColumn21);
            this.gridBand4.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.FixedWidth = true;
            this.gridBand4.VisibleIndex = 0;
            this.gridBand4.Width = 50;
            // 
            // bandedGridColumn21
            // 
            this.bandedGridColumn21.AutoFillDown = true;
            this.bandedGridColumn21.Caption = "ThumbNailURI_Image";
            this.bandedGridColumn21.ColumnEdit = this.repositoryItemPictureEdit16;
            this.bandedGridColumn21.FieldName = "ThumbNailURI_Image";
            this.bandedGridColumn21.MinWidth = 50;
            this.bandedGridColumn21.Name = "bandedGridColumn21";
            this.bandedGridColumn21.OptionsColumn.AllowSize = false;
            this.bandedGridColumn21.OptionsColumn.FixedWidth = true;
            this.bandedGridColumn21.Visible = true;
            this.bandedGridColumn21.Width = 50;
            // 
            // gridBand29
            // 
            this.gridBand29.Caption = "gridBand2";
            this.gridBand29.Columns.Add(this.bandedGridColumn22);
            this.gridBand29.Columns.Add(this.bandedGridColumn23);
            this.gridBand29.Columns.Add(this.bandedGridColumn24);
            this.gridBand29.Columns.Add(this.bandedGridColumn25);
            this.gridBand29.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridBand29.Name = "gridBand29";
            this.gridBand29.VisibleIndex = 1;
            this.gridBand29.Width = 155;
            // 
            // bandedGridColumn22
            // 
            this.bandedGridColumn22.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn22.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn22.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bandedGridColumn22.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.bandedGridColumn22.Caption = "colUserView";
            this.bandedGridColumn22.FieldName = "UserView";
            this.bandedGridColumn22.Name = "bandedGridColumn22";
            this.bandedGridColumn22.Visible = true;
            this.bandedGridColumn22.Width = 155;
            // 
            // bandedGridColumn23
            // 
            this.bandedGridColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn23.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bandedGridColumn23.AutoFillDown = true;
            this.bandedGridColumn23.Caption = "CallType_Image";
            this.bandedGridColumn23.ColumnEdit = this.repositoryItemPictureEdit23;
            this.bandedGridColumn23.FieldName = "CallType_Image";
            this.bandedGridColumn23.MinWidth = 16;
            this.bandedGridColumn23.Name = "bandedGridColumn23";
            this.bandedGridColumn23.OptionsColumn.AllowSize = false;
            this.bandedGridColumn23.OptionsColumn.FixedWidth = true;
            this.bandedGridColumn23.RowIndex = 1;
            this.bandedGridColumn23.Visible = true;
            this.bandedGridColumn23.Width = 16;
            // 
            // bandedGridColumn24
            // 
            this.bandedGridColumn24.AppearanceCell.Font = new System.Drawing.Font("돋움", 8F);
            this.bandedGridColumn24.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.bandedGridColumn24.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn24.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn24.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn24.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.bandedGridColumn24.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bandedGridColumn24.Caption = "Content";
            this.bandedGridColumn24.FieldName = "Content";
            this.bandedGridColumn24.MinWidth = 50;
            this.bandedGridColumn24.Name = "bandedGridColumn24";
            this.bandedGridColumn24.OptionsColumn.AllowSize = false;
            this.bandedGridColumn24.RowIndex = 1;
            this.bandedGridColumn24.Visible = true;
            this.bandedGridColumn24.Width = 139;
            // 
            // bandedGridColumn25
            // 
            this.bandedGridColumn25.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn25.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.bandedGridColumn25.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn25.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn25.Caption = "OtherOrganizer_Position";
            this.bandedGridColumn25.ColumnEdit = this.repositoryItemTextEdit19;
            this.bandedGridColumn25.FieldName = "OtherOrganizer_Position";
            this.bandedGridColumn25.MinWidth = 50;
            this.bandedGridColumn25.Name = "bandedGridColumn25";
            this.bandedGridColumn25.RowIndex = 2;
            this.bandedGridColumn25.Width = 83;
            // 
            // gridBand30
            // 
            this.gridBand30.Caption = "gridBand3";
            this.gridBand30.Columns.Add(this.bandedGridColumn26);
            this.gridBand30.Columns.Add(this.bandedGridColumn27);
            this.gridBand30.Columns.Add(this.colAttachment_Image);
            this.gridBand30.Columns.Add(this.bandedGridColumn28);
            this.gridBand30.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridBand30.Name = "gridBand30";
            this.gridBand30.OptionsBand.FixedWidth = true;
            this.gridBand30.VisibleIndex = 2;
            // 
            // bandedGridColumn26
            // 
            this.bandedGridColumn26.AppearanceCell.Font = new System.Drawing.Font("돋움", 8F);
            this.bandedGridColumn26.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.bandedGridColumn26.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn26.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn26.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumn26.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.bandedGridColumn26.AutoFillDown = true;
            this.bandedGridColumn26.Caption = "SendTime";
        }
    }
}

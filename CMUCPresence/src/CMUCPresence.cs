/*
 * Shows member groups in a DevExpress NavBarControl, giving each group its own banded grid copied
 * from a template view, and turns mouse, timer and drag-and-drop input on those grids into
 * selection changes and events for the host. Row selection lives in two bool columns of each
 * group's DataTable, SelectionChecked and CheckBox. These are mirrored in tempselectedMemberList
 * and published through SelectedMemberList, while each group's check state is kept as text in
 * NavBarGroup.Hint. A single click arms timer1 for one double-click interval, and its tick raises
 * ViewMemberDetail unless a double click cleared needHandleMouseClick first. Drags carry a
 * List<DataRow>, and drop targets report only the rows that CanInsertDataRowToGridControl accepts,
 * leaving the data change to the host.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System.Resources;

using CMUCPresence.Extensions;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;

using log4net;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;


namespace CMUCPresence
{
    /// <summary>
    /// Each NavBarGroup added by AddGroupPresence is a control container holding one GridControl,
    /// and that grid's DataSource is the caller's DataTable for that group.
    /// </summary>
    public class CMUCPresence : NavBarControl
    {
        public List<DataRow> CMUCPresenceSelectedUserList;

        [Category("Action")]
        [Description("전화를 더블클릭하면 발생한다.")]
        public event EventHandler<CMUCPresenceEventArgs> CallDoubleClicked;
        /// <summary>
        /// Raised by advBandedGridView_RowCellClick on a single unmodified left click in the column
        /// captioned "call", and not for rows whose Relation_Option is "DEP".
        /// </summary>
        private void RaiseCalldoubleClicked(GridHitInfo hitInfo, DataRow dataRow)
        {
            // The delegate is copied to a local before the null test, so a handler removed between
            // the test and the call cannot leave a null invocation; every Raise method here
            // follows the same pattern.
            EventHandler<CMUCPresenceEventArgs> handler = CallDoubleClicked;
            if (handler != null) handler(this, new CMUCPresenceEventArgs(hitInfo, dataRow));
        }

        [Category("Action")]
        [Description("비디오를 더블클릭하면 발생한다.")]
        public event EventHandler<CMUCPresenceEventArgs> VideoDoubleClicked;
        /// <summary>
        /// Raised by advBandedGridView_RowCellClick on a single unmodified left click in the column
        /// captioned "video", with the same "DEP" exclusion as the call column.
        /// </summary>
        private void RaiseVideoDoubleClicked(GridHitInfo hitInfo, DataRow dataRow)
        {
            EventHandler<CMUCPresenceEventArgs> handler = VideoDoubleClicked;
            if (handler != null) handler(this, new CMUCPresenceEventArgs(hitInfo, dataRow));
        }

        [Category("Action")]
        [Description("멤버를 더블클릭하면 발생한다.")]
        public event EventHandler<CMUCPresenceEventArgs> MemberDoubleClicked;
        /// <summary>
        /// Raised by advBandedGridView_DoubleClick for an unmodified left double click on a row
        /// cell outside the check, call and video columns; the row passed is the grid's focused
        /// row.
        /// </summary>
        private void RaiseMemberDoubleClicked(GridHitInfo hitInfo, DataRow dataRow)
        {
            EventHandler<CMUCPresenceEventArgs> handler = MemberDoubleClicked;
            if (handler != null) handler(this, new CMUCPresenceEventArgs(hitInfo,dataRow));
        }

        [Category("Action")]
        [Description("멤버를 클릭하면 상세정보 화면을 발생한다.")]
        public event EventHandler<CMUCPresenceViewMemberDetailEventArgs> ViewMemberDetail;
        /// <summary>
        /// Called only from timer1_Tick, after a single click or a drag that no double click
        /// followed. bVisible is true when the stored click hit a presence icon column.
        /// </summary>
        private void RaiseViewMemberDetail(MouseEventArgs mouseEventArgs, IEnumerable<DataRow> memberList,bool bVisible)
        {
            EventHandler<CMUCPresenceViewMemberDetailEventArgs> handler = ViewMemberDetail;
            if (handler != null) handler(this, new CMUCPresenceViewMemberDetailEventArgs(mouseEventArgs, memberList,bVisible));

        }

        [Category("Action")]
        [Description("멤버 Thumbnail를 더블클릭하면 발생한다.")]
        public event EventHandler<CMUCPresenceEventArgs> MemberThumbnailDoubleClicked;
        /// <summary>
        /// Raised by advBandedGridView_RowCellClick when the hit column's Caption equals
        /// "ThumbNailURI_Image" and the click count is 2.
        /// </summary>
        private void RaiseMemberThumbnailDoubleClicked(GridHitInfo hitInfo, DataRow dataRow)
        {
            EventHandler<CMUCPresenceEventArgs> handler = MemberThumbnailDoubleClicked;
            if (handler != null) handler(this, new CMUCPresenceEventArgs(hitInfo, dataRow));
        }

        [Category("Action")]
        [Description("체크박스 선택시 발생한다.")]
        public event EventHandler<CMUCPresenceEventArgs> CheckBoxClicked;
        /// <summary>
        /// Raised on a single left click in the column captioned "CheckBox". MouseDown skips that
        /// column, so this event is the host's only signal for it.
        /// </summary>
        private void RaiseCheckBoxClicked(GridHitInfo hitInfo, DataRow dataRow)
        {
            EventHandler<CMUCPresenceEventArgs> handler = CheckBoxClicked;
            if (handler != null) handler(this, new CMUCPresenceEventArgs(hitInfo, dataRow));
        }

        [Category("Action")]
        [Description("그룹을 클릭하면 발생한다.")]
        public event EventHandler<CMUCPresenceGroupClickEventArgs> GroupClick;
        /// <summary>
        /// Raised by CMUCPresence_MouseUp when the release is on a group caption but not on its
        /// check box; the name and UUID are the values saved at MouseDown.
        /// </summary>
        private void RaiseGroupClick(MouseEventArgs mouseEventArgs, string groupName, string groupRelationUUID)
        {
            EventHandler<CMUCPresenceGroupClickEventArgs> handler = GroupClick;
            if (handler != null) handler(this, new CMUCPresenceGroupClickEventArgs(mouseEventArgs, groupName, groupRelationUUID));
        }

        [Category("Action")]
        [Description("그룹의 체크박스를 클릭하면 발생한다.")]
        public event EventHandler<CMUCPresenceGroupCheckBoxClickEventArgs> GroupCheckBoxClick;
        /// <summary>
        /// Raised by ToggleGroupState with the state the group has just been set to.
        /// </summary>
        private void RaiseGroupCheckBoxClick(bool isChecked, string groupName)
        {
            EventHandler<CMUCPresenceGroupCheckBoxClickEventArgs> handler = GroupCheckBoxClick;
            if (handler != null) handler(this, new CMUCPresenceGroupCheckBoxClickEventArgs(isChecked,groupName));
        }


        [Category("Action")]
        [Description("그룹을 드레그 하면 발생한다.")]
        public event EventHandler<CMUCPresenceGroupDragEventArgs> GroupDragDrop;
        private void RaiseGroupDrag(DragEventArgs dragEventArgs,string groupName, string groupRelationUUID)
        {
            EventHandler<CMUCPresenceGroupDragEventArgs> handler = GroupDragDrop;
            if (handler != null) handler(this,new CMUCPresenceGroupDragEventArgs(dragEventArgs,groupName, groupRelationUUID));
        }

        [Category("Action")]
        [Description("멤버를 클릭하면 발생한다.")]
        public event EventHandler<CMUCPresenceMemberClickEventArgs> MemberClick;
        /// <summary>
        /// Raised by advBandedGridView_Click and at drag start in advBandedGridView_MouseMove;
        /// groupName comes from the clicked row's Relation_GroupName column.
        /// </summary>
        private void RaiseMemberClick(MouseEventArgs mouseEventArgs, IEnumerable<DataRow> memberList, string groupName)
        {
            EventHandler<CMUCPresenceMemberClickEventArgs> handler = MemberClick;
            if (handler != null) handler(this, new CMUCPresenceMemberClickEventArgs(mouseEventArgs, memberList, groupName));
        }

        /// <summary>
        /// Name of the bool DataTable column that holds per-row selection. Every group table must
        /// have it and keep it non-null, since rows are read with Field&lt;bool&gt;.
        /// AddGroupPresence attaches a check editor to the grid column of the same name.
        /// </summary>
        private const string SELECTION_CHECKED_COLUMN_NAME = "SelectionChecked";

        [Category("Data")]
        [Description("선택된 멤버의 리스트가 변경될때 발생한다.")]
        public event EventHandler<CMUCPresenceSelectedMemberListChangedEventArgs> SelectedMemberListChanged;
        /// <summary>
        /// Called only from the SelectedMemberList setter, so every path that publishes a selection
        /// goes through that property.
        /// </summary>
        private void RaiseSelectedMemberListChanged(IEnumerable<DataRow> selectedMembers)
        {
            EventHandler<CMUCPresenceSelectedMemberListChangedEventArgs> handler = SelectedMemberListChanged;
            if (handler != null) handler(this, new CMUCPresenceSelectedMemberListChangedEventArgs(selectedMembers));
        }
        /// <summary>
        /// The constructor assigns the backing field directly, so the first empty list raises no
        /// SelectedMemberListChanged.
        /// </summary>
        private List<DataRow> selectedMemberList;
        /// <summary>
        /// Setting a new list raises SelectedMemberListChanged; every caller passes a fresh list,
        /// so it fires on each update even when the contents match.
        /// </summary>
        public List<DataRow> SelectedMemberList
        {
            get { return selectedMemberList; }
            private set
            {
                if (selectedMemberList != value)
                {
                    selectedMemberList = value;
                    RaiseSelectedMemberListChanged(selectedMemberList);
                }
            }
        }

        [Category("Data")]
        [Description("멤버의 그룹 변경 요청이 일어날때 발생한다.")]
        public event EventHandler<CMUCPresenceRequestMemberGroupChangeEventArgs> RequestMemberGroupChange;
        /// <summary>
        /// Called once for each accepted row by both drop handlers. groupName is the target
        /// container's Name and groupRelationUUID is the target group's Tag.
        /// </summary>
        private void RasieRequestMemberGroupChange(string groupName,string groupRelationUUID,DataRow member)
        {
            EventHandler<CMUCPresenceRequestMemberGroupChangeEventArgs> handler = RequestMemberGroupChange;
            if (handler != null) handler(this, new CMUCPresenceRequestMemberGroupChangeEventArgs(groupName, groupRelationUUID, member));
        }


        public int MaxGroupCount { get; set; }
        /// <summary>
        /// Read by CanInsertDataRowToGridControl, which refuses a drop when the target table
        /// already holds this many rows; the constructor sets it to 100.
        /// </summary>
        public int MaxMemberCountInGroup { get; set; }

        private bool isDragging = false;
        #region _mouseDownPoint
        /// <summary>
        /// Press point in grid-view coordinates. MouseDown sets it only when the press hits a
        /// column, MouseUp clears it, and MouseMove measures the drag threshold from it.
        /// </summary>
        private Point? _dragStartedPoint = null;
        /// <summary>
        /// Both drag start properties share isDragging, so setting either one to null clears it for
        /// both.
        /// </summary>
        private Point? DragStartedPoint
        {
            get
            {
                return _dragStartedPoint;
            }
            set
            {
                isDragging = value.HasValue;
                _dragStartedPoint = value;
            }
        }

        /// <summary>
        /// Press point in nav bar client coordinates, set on every CMUCPresence_MouseDown and read
        /// by CMUCPresence_MouseMove to decide when a group header drag starts.
        /// </summary>
        private Point? _dragStartedPointCMUCPresence = null;
        private Point? DragStartedPointCMUCPresence
        {
            get
            {
                return _dragStartedPointCMUCPresence;
            }
            set
            {
                isDragging = value.HasValue;
                _dragStartedPointCMUCPresence = value;
            }
        }
        #endregion

        /// <summary>
        /// Working selection built by MouseDown and MouseUp. Its first element is the anchor for
        /// Shift ranges, and it is copied into SelectedMemberList after MouseDown re-applies the
        /// row flags.
        /// </summary>
        public List<DataRow> tempselectedMemberList = new List<DataRow>();
        private ILog LOG = LogManager.GetLogger(typeof(CMUCPresence));
        /// <summary>
        /// Null until LanguageSetting runs; GetCallToolTip reads it for call status codes 21 to 25.
        /// </summary>
        public ResourceManager m_ResourceManager = null;

        #region constructor
        /// <summary>
        /// InitializeComponent runs first, so the designer fields exist before the selection list
        /// and limits are set.
        /// </summary>
        public CMUCPresence()
        {
            InitializeComponent();

            selectedMemberList = new List<DataRow>();

            ScrollMode = NavBarScrollMode.ScrollAndDrag;
            MaxGroupCount = 20;
            MaxMemberCountInGroup = 100;
        }

        /// <summary>
        /// Registers the control with the given container, which then disposes it along with the
        /// container.
        /// </summary>
        public CMUCPresence(IContainer container)
            : this()
        {
            container.Add(this);
        }
        #endregion

        #region 언어상황발생시 처리
        /// <summary>
        /// Only the exact value "ko-KR" makes GetIMStatus return Korean text; any other value gives
        /// English.
        /// </summary>
        private String m_strLanguage = "ko-KR";
        /// <summary>
        /// Font family used by AddGroupPresence for group captions. Groups added before a
        /// LanguageSetting call keep the font they were created with.
        /// </summary>
        private String fontStyle = "Dotum";

        /// <summary>
        /// Scales a point size against 96 DPI. Example: 9 at 120 DPI gives 7.2.
        /// </summary>
        public float DpiFontSizeChange(float fontSize)
        {
            float newFontSize = 0;
            newFontSize = (fontSize * 96) / this.CreateGraphics().DpiX;
            return newFontSize;
        }

        /// <summary>
        /// Sets the fonts of every column, the tooltip and the nav bar headers to the given font
        /// scaled for DPI; call it before tooltips use the ResourceManager.
        /// </summary>
        public void LanguageSetting(String strLanguage, String strFont,ResourceManager m_resourceManager)
        {
            // The ResourceManager is stored first; the rest of the method only assigns fonts.
            m_ResourceManager = m_resourceManager;
            m_strLanguage = strLanguage;
            fontStyle = strFont;

            // These fonts go to the template grid and its columns. Each group holds its own view
            // copy, so the column fonts reach only groups added after this call.
            this.gridControlPresence.Font = new Font(strFont, DpiFontSizeChange(9));
            this.colColor.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            this.colPhoto.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            this.colUserView.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            // The status column keeps a smaller 8-point size than the 9 used elsewhere, as in the
            // designer setup.
            this.colStatus.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(8));
            this.colIcon1.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            this.colIcon2.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            this.colBlank.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            this.colUser.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            this.UserID.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            this.ExtenstionID.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            this.colBGMiddle.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            this.Relation_UUID.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            this.Relation_GroupName.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            this.User_Name_Hangle_Initial.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));

            this.colCallStatus.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            this.colVideoStatus.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
            this.colImeStaus.AppearanceCell.Font = new Font(strFont, DpiFontSizeChange(9));
           

            
            // The tooltip controller is shared by all group grids, so these fonts apply to every
            // hint shown by MouseMove.
            this.presenceToolTipController.Appearance.Font = new Font(strFont, DpiFontSizeChange(9));
            this.presenceToolTipController.AppearanceTitle.Font = new Font(strFont, DpiFontSizeChange(9));


            //theme 폰트 특정언어로 변경
            this.Appearance.GroupHeader.Font = new Font(strFont, DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.NavigationPaneHeader.Font = new Font(strFont, DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.GroupHeader.Font = new Font(strFont, DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }
        #endregion

        #region _AddGroupPresence group 추가
        /// <summary>
        /// Each group gets its own GridControl whose view copies the template view, including
        /// columns and bands, with its own event handlers and the group UUID as Tag.
        /// </summary>
        public NavBarGroup AddGroupPresence(string groupName, string groupUUID, DataTable groupMemberSource, String showHideColumnPhoto, String showHideColumnVideo)
        {
            // Groups.Add appends, so group order follows call order. GetVisibleDataRows and
            // Shift-click ranges walk groups in that order.
            var navBarItem = Groups.Add();
            navBarItem.Caption = groupName;
            // The Tag holds the UUID. CanInsertDataRowToGridControl compares it with "PRI_UUID",
            // and GroupClick and RequestMemberGroupChange pass it to the host.
            navBarItem.Tag = groupUUID;
            // New groups start unchecked; see isGroupBoxUnChecked.
            navBarItem.Hint = "UnChecked";

            navBarItem.GroupStyle = NavBarGroupStyle.ControlContainer;
            navBarItem.ControlContainer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            navBarItem.ControlContainer.AllowDrop = true;

            // The container Name is the group key: GetNavBarGroup, GetSelectGroupAllDataRows,
            // UnCheckAll and the drop checks all match on it, and with duplicate names
            // GetNavBarGroup returns the first.
            navBarItem.ControlContainer.Name = groupName;

            navBarItem.ControlContainer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         
            navBarItem.ControlContainer.Size = new Size(357, 191);


            // Uses fontStyle, so the caption font comes from the last LanguageSetting call made
            // before this group was added.
            navBarItem.Appearance.Font = new System.Drawing.Font(fontStyle, DpiFontSizeChange(9));

            var gridControl = new GridControl();
            // The view is created on the template grid, and Assign then copies the template view's
            // columns, bands and options into it. gridControl.MainView is switched to this view
            // below.
            var goalGridViewForGroups = new AdvBandedGridView(gridControlPresence);
            goalGridViewForGroups.Assign(gridControlPresence.MainView, true);
            // RowCellStyle compares this Tag to tell group views apart when tinting hovered rows,
            // and MouseMove uses it to refuse drags from the "PRI_UUID" group.
            goalGridViewForGroups.Tag = groupUUID;

            // Each group view gets its own check editor for the SelectionChecked column.
            var repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            repositoryItemCheckEdit.AutoHeight = false;
            repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";

            (goalGridViewForGroups.Columns[SELECTION_CHECKED_COLUMN_NAME] as GridColumn).ColumnEdit = repositoryItemCheckEdit;
            // Handlers are attached to each copied view here. All group views share this control's
            // hover, drag and click state fields.
            goalGridViewForGroups.RowCellStyle += advBandedGridView_RowCellStyle;
            goalGridViewForGroups.MouseDown += advBandedGridView_MouseDown;
            goalGridViewForGroups.MouseUp += advBandedGridView_MouseUp;
            goalGridViewForGroups.MouseMove += new MouseEventHandler(advBandedGridView_MouseMove);
            goalGridViewForGroups.RowCellClick += advBandedGridView_RowCellClick; ;

            goalGridViewForGroups.Click += advBandedGridView_Click;
            goalGridViewForGroups.DoubleClick += advBandedGridView_DoubleClick;

            // "0" hides the photo band and collapses column index 2; other values leave it shown.
            // Indexes follow the column order set in InitializeComponent.
            if (showHideColumnPhoto.CompareTo("0") == 0)
            {
                goalGridViewForGroups.Bands["gridBand2"].Visible = false; // gridBand2 = Thumbnail
                // Index 2 is colPhoto, bound to ThumbNailURI_Image, in the designer's column
                // order.
                goalGridViewForGroups.Columns[2].Visible = false;
                goalGridViewForGroups.Columns[2].MinWidth = 0;
                goalGridViewForGroups.Columns[2].Width = 0;
            }

            // "0" hides the video band and collapses column index 6.
            if (showHideColumnVideo.CompareTo("0") == 0)
            {
                goalGridViewForGroups.Bands["gridBand8"].Visible = false;
                // Index 6 is colIcon2, bound to Video_Image, and gridBand8 is the band that holds
                // it.
                goalGridViewForGroups.Columns[6].Visible = false;
                goalGridViewForGroups.Columns[6].MinWidth = 0;
                goalGridViewForGroups.Columns[6].Width = 0;
            }


            // The view is set before the DataSource, so the table binds to the copied view rather
            // than to a default one.
            gridControl.MainView = goalGridViewForGroups;
            // The caller's table is bound as is. This control reads and writes its
            // SelectionChecked and CheckBox bool columns, and also reads User_Id,
            // Relation_GroupName, Relation_TargetUserId, Relation_Option, Ime, Call and
            // ClosedTelephone.
            gridControl.DataSource = groupMemberSource;

            gridControl.Name = "gridControl";
            gridControl.Dock = DockStyle.Fill;          
            gridControl.AllowDrop = true;
            gridControl.Paint += new PaintEventHandler(gridControl_Paint);
            // Forwards wheel input to the nav bar so the wheel scrolls the whole list, not only
            // the inner grid.
            gridControl.MouseWheel += (s, e) => OnMouseWheelCore(e);
            // Drops onto a group grid are judged in gridControl_DragEnter and reported in
            // gridControl_DragDrop.
            gridControl.DragEnter += new DragEventHandler(gridControl_DragEnter);
            gridControl.DragDrop += new DragEventHandler(gridControl_DragDrop);
            // Leaving the grid clears the hover tint and hides any presence hint.
            gridControl.MouseLeave += new EventHandler(gridControl_MouseLeave);
            gridControl.MouseDown += new MouseEventHandler(gridControl_MouseDown);
            // The 14-pixel left padding leaves room to the left of the grid.
            navBarItem.ControlContainer.Padding = new Padding(14,0,0,0);
            navBarItem.ControlContainer.Controls.Add(gridControl);
            // The group is returned so the caller can adjust it further.
            return navBarItem;
        }

        private void gridControl_MouseDown(object sender, MouseEventArgs e)
        {
        }
        #endregion

        #region _gridControl Drag and Drop
        /// <summary>
        /// Returns false with a reason when the member's group matches this group, the user is
        /// already present, the group has reached MaxMemberCountInGroup, or the target is the
        /// "PRI_UUID" group. Any exception, such as a grid outside a group container, also returns
        /// false.
        /// </summary>
        private bool CanInsertDataRowToGridControl(GridControl gridControl, DataRow dataRow, out string reason)
        {
            try
            {
                // A grid that is not inside a group container gives null here, and the next line
                // throws into the catch, which returns false.
                var navBarControlContainer = gridControl.Parent as NavBarGroupControlContainer;
                var sequenceName = navBarControlContainer.Name;
                // A group Tag that is not a string leaves sequenceTag null, and the "PRI_UUID"
                // test below then throws into the catch.
                var sequenceTag = navBarControlContainer.OwnerGroup.Tag as string;

                var dataSource = gridControl.DataSource as DataTable;

                string dragUserId = dataRow.Field<string>("User_Id");

                // The checks run in a fixed order, so reason names the first that fails; a row
                // dropped on its own full group reports "Same GridControl".
                if (string.Equals(sequenceName, dataRow.Field<string>("Relation_GroupName")))
                {
                    reason = "Same GridControl";
                    return false;
                }

                // Duplicates are found by matching the dragged User_Id against
                // Relation_TargetUserId in the target table.
                if (dataSource.AsEnumerable().Any(D => D.Field<string>("Relation_TargetUserId") == dragUserId))
                {
                    reason = "Already Exist Member";
                    return false;
                }

                // The count is read from the table as it stands. The control adds no rows itself,
                // so dropping 5 rows on a group holding 99 with the limit at 100 passes each row
                // against 99.
                if (dataSource.Rows.Count >= MaxMemberCountInGroup)
                {
                    reason = "MaxMemberCount in Group";
                    return false;
                }

                if (sequenceTag.Equals("PRI_UUID"))
                {
                    reason = "Cannnot be Insert Member in PRI Group";
                    return false;
                }

                reason = null;
                return true;
            }
            catch (Exception ex)
            {
                LOG.Error("CanInsertDataRowToGridControl Exception", ex);
                // On an exception the reason is the exception message rather than one of the fixed
                // texts.
                reason = ex.Message;
                return false;
            }
        }
        #endregion

        #region gridControl이벤트처리
        //선행 : advBandedGridView_RowCellStyle => advBandedGridView_MouseMove 
        private int hotTrackRow = int.MinValue;
        /// <summary>
        /// True when the next timer tick should raise ViewMemberDetail. MouseDown and RowCellClick
        /// set it from the click count, DoubleClick clears it, and timer1_Tick sets it back to
        /// true.
        /// </summary>
        private bool needHandleMouseClick = true;
        /// <summary>
        /// hotTrackRow is one field shared by all group grids, so leaving any grid clears the hover
        /// state for all of them.
        /// </summary>
        private void gridControl_MouseLeave(object sender, EventArgs e)
        {
            var gridControlSender = sender as GridControl;
            var advBandedGridView = gridControlSender.MainView as AdvBandedGridView;


            // Clearing hotTrackRow before refreshing makes the previously hovered row repaint
            // without the hover color when the pointer leaves the grid.
            int prevRow = hotTrackRow;
            hotTrackRow = int.MinValue;
            advBandedGridView.RefreshRow(hotTrackRow);
            advBandedGridView.RefreshRow(prevRow); 

            presenceToolTipController.HideHint();
        }

        /// <summary>
        /// View last hovered or clicked, set by MouseMove, Click, DoubleClick and RowCellClick;
        /// RowCellStyle tints a row only in the view whose Tag matches this one.
        /// </summary>
        private AdvBandedGridView advBandedGridViewSelected = null;
        /// <summary>
        /// Called by the grid for each cell it paints, so a row's colour follows its
        /// SelectionChecked value on every repaint and refresh.
        /// </summary>
        private void advBandedGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var gridView = sender as AdvBandedGridView;
            var dataRow = gridView.GetDataRow(e.RowHandle);
            try
            { 
                // SELECTION_CHECKED_COLUMN_NAME must hold a non-null bool; Field<bool> throws on
                // DBNull, which is logged and leaves the default color.
                if (dataRow.Field<bool>(SELECTION_CHECKED_COLUMN_NAME))
                {
                    // The designer turns the view's own focused-row appearance off, so this colour
                    // is how selection shows; the designer sets it to a light blue.
                    e.Appearance.BackColor = gridView.Appearance.FocusedRow.BackColor;
                }
                else
                {
                    e.Appearance.BackColor = Color.Empty;
                }

                // Hover color applies only in the grid last hovered or clicked; Tag holds the
                // group UUID, so rows in other groups with the same handle are not tinted. It
                // overrides the selection color.
                if (advBandedGridViewSelected != null && advBandedGridViewSelected.Tag == gridView.Tag && e.RowHandle == hotTrackRow)
                    e.Appearance.BackColor = Color.FromArgb(245, 245, 245);
            }
            catch (Exception photoException)
            {
                LOG.Error("advBandedGridView_RowCellStyle Exception", photoException);
            }
        }

        #endregion

        #region advBandedGridView 그룹의 멤버을 제어 (MouseMove Drag And Drop)
        private void advBandedGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // A double click clears needHandleMouseClick so the pending timer tick does not also
            // raise ViewMemberDetail for the first click.
            if (e.Clicks == 2)
            {
                LOG.Debug("-----------------advBandedGridView_MouseDown -> " + e.Clicks);
                needHandleMouseClick = false;
            }
            else if(e.Clicks == 1)
            {
                LOG.Debug("-----------------CMUCPresence_MouseDown -> " + e.Clicks);
                needHandleMouseClick = true;
            }
         
            try
            {
                // Presses with the right button return before any change, so the existing
                // selection stays in place for them.
                var gridView = sender as AdvBandedGridView;
                var mouseArgs = e as DXMouseEventArgs;
                if (gridView == null || mouseArgs == null || e.Button == MouseButtons.Right)
                    return;

                var hitInfo = (gridView as BandedGridView).CalcHitInfo(new Point(mouseArgs.X, mouseArgs.Y));
                // Presses outside any column return before a drag start point is set, so they
                // cannot start a member drag.
                if (hitInfo == null || hitInfo.Column == null)
                    return;

                // Setting DragStartedPoint also sets isDragging; MouseMove starts a drag only
                // after the pointer moves more than 20 pixels from here.
                DragStartedPoint = e.Location;

                DataRow dataRow = gridView.GetDataRow(hitInfo.RowHandle);
                if (dataRow == null)
                    return;

                // Records whether the row was selected before this press. MouseUp reads it, and
                // the plain-click branch below returns early on it.
                isCheckedDataRow = dataRow.Field<bool>(SELECTION_CHECKED_COLUMN_NAME);
                
                // Clicks on the check box, call or video cells do not change the selection;
                // RowCellClick handles those cells.
                if (hitInfo.Column.Caption.Equals("CheckBox") || hitInfo.Column.Caption.Equals("call") || hitInfo.Column.Caption.Equals("video"))
                {
                    return;
                }
                
                // Exact equality means Ctrl+Shift or Ctrl+Alt match neither modifier branch and
                // are handled as a plain click.
                if(Control.ModifierKeys == Keys.Control)
                {
                    // Remembers the Ctrl-clicked row as the anchor for a following Shift-click,
                    // which restarts its range from it.
                    ctrlSelectDataRow = dataRow;
                    // Ctrl-click toggles: an unselected row is added to the working list and a
                    // selected one removed. The flags are rebuilt from the list after the
                    // branches.
                    if(!isCheckedDataRow)
                    {
                        if(!tempselectedMemberList.Contains(dataRow))
                        {
                            this.tempselectedMemberList.Add(dataRow);
                        }
                    }
                    else
                    {
                        if (tempselectedMemberList.Contains(dataRow))
                        {
                            this.tempselectedMemberList.Remove(dataRow);
                        }
                    }

                    dataRow.AcceptChanges();

                }else if(Control.ModifierKeys == Keys.Shift)
                {
                    // Shift-click needs an anchor; with nothing selected yet there is no start
                    // row, so the click is ignored.
                    if(tempselectedMemberList.Count() == 0) return;
                    // The snapshot is taken once, so both indexes below refer to the same ordering
                    // of visible rows across all groups.
                    var dataSource = this.GetVisibleDataRows().ToList();
                    DataRow startDataRow = null;
                    // When a Ctrl-click anchor exists, the Shift range restarts from that anchor:
                    // the list is reduced to the anchor row and the range is rebuilt from it.
                    if(this.ctrlSelectDataRow != null && tempselectedMemberList.Contains(tempselectedMemberList.FirstOrDefault()))
                    {
                        this.tempselectedMemberList.Clear();
                        this.tempselectedMemberList.Add(ctrlSelectDataRow);
                    }
                  
                    startDataRow = tempselectedMemberList.FirstOrDefault();

                    // Indexes come from GetVisibleDataRows, which walks every group in order, so a
                    // Shift range can span several groups.
                    int startIndex = dataSource.ToList().IndexOf(startDataRow);
                    int endIndex = dataSource.ToList().IndexOf(dataRow);

                    // Only the anchor at index 0 is kept; the range rows are added again below so
                    // a shorter range drops rows from a longer earlier one.
                    if (tempselectedMemberList.Count() > 1)
                    {
                        this.tempselectedMemberList.RemoveRange(1, tempselectedMemberList.Count() - 1);
                    }

                    // Range upward: Skip(endIndex).Take(startIndex - endIndex) covers the clicked
                    // row up to, but not including, the anchor, which is already first in the
                    // list. Example: anchor 5, click 2 adds rows 2, 3, 4.
                    if (startIndex > endIndex)
                    {
                        foreach(DataRow model in dataSource.Skip(endIndex).Take(startIndex - endIndex))
                        {
                            if (!tempselectedMemberList.Contains(model))
                            {
                               
                                this.tempselectedMemberList.Add(model);
                            }
                        }

                    }else if(startIndex < endIndex)
                    {
                        // Range downward takes the anchor through the clicked row inclusive.
                        // Example: anchor 2, click 5 gives Skip(2).Take(4), which is rows 2 to 5;
                        // row 2 is already listed, so rows 3, 4 and 5 are added.
                        foreach (DataRow model in dataSource.Skip(startIndex).Take((endIndex - startIndex) + 1))
                        {
                            if (!tempselectedMemberList.Contains(model))
                            {
                                this.tempselectedMemberList.Add(model);
                            }
                        }
                    }

                    // The anchor is cleared, so the next Shift-click extends from the first list
                    // element without another reset.
                    ctrlSelectDataRow = null;

                }
                else
                {
                    // A plain click on an already selected row keeps the multi-selection so it can
                    // be dragged; MouseUp reduces it to the single row if no drag happened.
                    if (isCheckedDataRow)
                        return;

                    // A plain click on an unselected row clears the Ctrl anchor and makes the
                    // working list hold only that row.
                    ctrlSelectDataRow = null;

                    foreach (DataRow model in this.GetVisibleDataRows())
                    {
                        if (model == dataRow)
                        {
                            if (!tempselectedMemberList.Contains(model))
                            {
                                this.tempselectedMemberList.Add(model);
                            }
                        }
                        else
                        {
                            if (tempselectedMemberList.Contains(model))
                            {
                                this.tempselectedMemberList.Remove(model);
                            }
                        }
                        model.AcceptChanges();
                    }
                }
                
                // ClearSelectedMembers clears every flag and group check and publishes an empty
                // selection. Listeners therefore see an empty list first, then the rebuilt one
                // below.
                this.ClearSelectedMembers();
                //이전 DataRow들을 모두 초기화한 후 다 지워줌.

                foreach(DataRow model in tempselectedMemberList)
                {
                    // Rows are matched by reference against the visible rows. A listed row that is
                    // no longer visible stays in the list but gets no flags.
                    foreach (DataRow target in this.GetVisibleDataRows())
                    {
                        if(model == target)
                        {
                            target.SetField(SELECTION_CHECKED_COLUMN_NAME, true);
                            target.SetField("CheckBox", true);
                        }
                        target.AcceptChanges();
                    }
                }

                // Group checks are recomputed from the CheckBox column after the flags are re-set.
                isCheckAll();

                // A fresh copy is assigned, so the setter's reference test passes and
                // SelectedMemberListChanged is raised.
                SelectedMemberList = this.tempselectedMemberList.ToList();

                // Reached only when the selection was rebuilt, so MouseUp does not narrow it again
                // afterwards.
                isCheckedDataRow = false;
            }
            catch (Exception ex)
            {
                LOG.Error("advBandedGridView_MouseDown Exception", ex);
            }
        }

        /// <summary>
        /// A group check is set only when every visible row in it is checked; an empty group is
        /// always unchecked.
        /// </summary>
        public void isCheckAll()
        {
            foreach (NavBarGroup navBarGroup in Groups.OfType<NavBarGroup>())
            {
                var gridControl = navBarGroup.ControlContainer.Controls.OfType<GridControl>().FirstOrDefault();
                if (gridControl != null)
                {
                    var advBandedGridView = gridControl.MainView as AdvBandedGridView;
                    if (advBandedGridView != null)
                    {
                        int cnt = 0;
                        int totalCnt = 0;

                        foreach (DataRow dataRow in advBandedGridView.GetVisibleDataRows())
                        {
                            
                            // Counts the CheckBox column; every method here that sets selection
                            // sets CheckBox and SelectionChecked together.
                            if (dataRow.Field<bool>("CheckBox"))
                            {
                                cnt++;
                            }
                            totalCnt++;
                        }

                        if (totalCnt != 0)
                        {
                            if (totalCnt == cnt)
                            {
                                SetGroupState(navBarGroup, true);
                            }
                            else
                            {
                                SetGroupState(navBarGroup, false);
                            }
                        }
                        else
                        {
                            SetGroupState(navBarGroup, false);
                        }
                    }
                }
            }
        }
        
        private void advBandedGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button ends any pending drag, because MouseMove checks
            // DragStartedPoint before dragging.
            DragStartedPoint = null;

            // isCheckedDataRow is true only when MouseDown landed on an already selected row
            // without modifiers and returned early; if the button is released without a drag, the
            // selection narrows to that one row.
            if (isCheckedDataRow)
            {
                var gridView = sender as AdvBandedGridView;
                var mouseArgs = e as DXMouseEventArgs;
                if (gridView == null || mouseArgs == null || e.Button == MouseButtons.Right)
                    return;

                var hitInfo = (gridView as BandedGridView).CalcHitInfo(new Point(mouseArgs.X, mouseArgs.Y));
                if (hitInfo == null || hitInfo.Column == null)
                    return;

                if (hitInfo.Column.Caption.Equals("CheckBox") || hitInfo.Column.Caption.Equals("call") || hitInfo.Column.Caption.Equals("video"))
                {
                    return;
                }

                // Re-arms the drag start point that was cleared at the top of this handler.
                DragStartedPoint = e.Location;

                DataRow mouseDownDataRow = gridView.GetDataRow(hitInfo.RowHandle);
                if (mouseDownDataRow == null)
                    return;

                // Only tempselectedMemberList is narrowed here; no SelectionChecked or CheckBox
                // flag is set and no event is raised in this handler.
                foreach (DataRow model in this.GetVisibleDataRows())
                {
                    if(model == mouseDownDataRow)
                    {
                        if(!tempselectedMemberList.Contains(model))
                        {
                            this.tempselectedMemberList.Add(model);
                        }
                    }else
                    {
                        if(tempselectedMemberList.Contains(model))
                        {
                            this.tempselectedMemberList.Remove(model);
                        }
                    }
                    model.AcceptChanges();
                }
              
            }
               
        }

        /// <summary>
        /// advBandedGridView, mouseEventArgs and hitInfo hold the last click or drag start, and
        /// timer1_Tick reads them when it fires.
        /// </summary>
        private AdvBandedGridView advBandedGridView = null;
        private MouseEventArgs mouseEventArgs;
        private GridHitInfo hitInfo = null;
        private bool isCheckedDataRow = false;
        /// <summary>
        /// Ctrl-click anchor; Shift-clicks and plain clicks on unselected rows clear it.
        /// </summary>
        private DataRow ctrlSelectDataRow = null;

        private void advBandedGridView_MouseMove(object sender, MouseEventArgs e)
        {

            try
            {
                var gridView = sender as AdvBandedGridView;

                // Every move records the view under the pointer, so the hover tint follows the
                // grid being hovered.
                advBandedGridViewSelected = gridView;

                var gridControlSender = sender as GridView;

                GridHitInfo hitInfos = (sender as AdvBandedGridView).CalcHitInfo(new Point(e.X, e.Y));

                // For a pointer outside any row the cast gives null; the hit-test check below
                // returns before the row is read.
                var dataRow = gridControlSender.GetRow(hitInfos.RowHandle) as DataRowView;
               

                
                // ToolTip Setting  통신방식 체크
                if (!(hitInfos.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell) || hitInfos.Column == null)
                { // Check for the HitTest property & Column property 
                    this.Cursor = Cursors.Default; presenceToolTipController.HideHint();
                    return;
                }

                int ime_status = 1;
                int call_relation_status = 1;
                string closedTelephone = string.Empty;

                // TryParse sets the value to 0 on failure, so the 1 initial values are replaced; a
                // missing or non-numeric status yields 0 and shows the offline IM text and no call
                // text.
                int.TryParse(dataRow.Row.Field<string>("Ime"), out ime_status);
                int.TryParse(dataRow.Row.Field<string>("Call"), out call_relation_status);

                // 전화종료(강제 오프라인 상태처리)

                if (dataRow.Row.Field<string>("ClosedTelephone") == null)
                {
                    closedTelephone = "N";
                }
                else
                {

                    closedTelephone = String.IsNullOrEmpty(dataRow.Row.Field<string>("ClosedTelephone")) ? "N" : dataRow.Row.Field<string>("ClosedTelephone").ToString();
                }

                // A closed telephone forces call status 21 so the call tooltip shows the offline
                // text whatever the "Call" column holds.
                if (closedTelephone == "Y")
                {
                    call_relation_status = 21;
                }     

                string imToolTip = GetIMStatus(ime_status);
                string callToolTip = GetCallToolTip(call_relation_status);

                // IM tooltip for both presence columns; the call tooltip is shared by the call and
                // video columns and is shown only when not empty.
                if (hitInfos.Column.FieldName == "Ime_Image" || hitInfos.Column.FieldName.Equals("Ime_Mini_Image"))
                {
                    presenceToolTipController.ShowHint(imToolTip, DevExpress.Utils.ToolTipLocation.BottomRight, Control.MousePosition);
                }
                else if (hitInfos.Column.FieldName == "Call_Image" || hitInfos.Column.FieldName == "Video_Image")
                {
                    if (callToolTip != "")
                    {
                        presenceToolTipController.ShowHint(callToolTip, DevExpress.Utils.ToolTipLocation.BottomRight, Control.MousePosition);
                    }
                }
                else
                {
                    presenceToolTipController.HideHint(); // Hiding the floating tooltip when your mouse is not on any cell.. 
                }
                
              
                // The previous and new hot-track rows are both refreshed so RowCellStyle repaints
                // the old row without and the new row with the hover color.
                if (hitInfos.InRowCell)
                {
                    int prevRow = hotTrackRow;
                    hotTrackRow = hitInfos.RowHandle;
                    gridView.RefreshRow(hotTrackRow);
                    gridView.RefreshRow(prevRow);
                }
                else
                {
                    int prevRow = hotTrackRow;
                    hotTrackRow = int.MinValue;
                    gridView.RefreshRow(hotTrackRow);
                    gridView.RefreshRow(prevRow);
                }
              
                DXMouseEventArgs mouseArgs = e as DXMouseEventArgs;
                // The drag check below runs only while the left button is held.
                if (gridView == null || mouseArgs == null || e.Button != MouseButtons.Left) return;
                if (DragStartedPoint.HasValue)
                {
                    int xDiff = Math.Abs(DragStartedPoint.Value.X - e.Location.X);
                    int yDiff = Math.Abs(DragStartedPoint.Value.Y - e.Location.Y);

                    // Manhattan distance threshold: moving 12 px right and 9 px down gives 21 and
                    // starts the drag; 10 and 10 gives 20 and does not.
                    if (xDiff + yDiff > 20)
                    {
                        // The drag stores the view, the event args and the hit info as the state
                        // timer1_Tick later reads.
                        advBandedGridView = sender as AdvBandedGridView;

                        // Groups tagged "PRI_UUID" cannot be dragged from.
                        if (gridView.Tag.Equals("PRI_UUID"))
                        {
                            return;
                        }
                      
                        mouseEventArgs = e;
                        // The hit is taken at the current pointer, whereas group header drags use
                        // the press point.
                        hitInfo = (gridView as BandedGridView).CalcHitInfo(new Point(mouseEventArgs.X, mouseEventArgs.Y));
                        DataRow focusedRow = gridView.GetDataRow(hitInfo.RowHandle);
                      
                        // Selection is re-read from the check column across all groups, so the
                        // drag carries every selected member, not only those of this grid.
                        SelectedMemberList = this.GetVisibleDataRows().Where(D => D.Field<bool>(SELECTION_CHECKED_COLUMN_NAME)).ToList();
                        // MemberClick reports the selection before the drag starts, with the group
                        // name of the row under the pointer.
                        RaiseMemberClick(mouseEventArgs, SelectedMemberList, dataRow.Row.Field<string>("Relation_GroupName")); // mouse reset
                        // Rows with Relation_Option "PRI" are left out of the drag payload.
                        // DoDragDrop blocks until the drop ends.
                        gridView.GridControl.DoDragDrop(this.GetVisibleDataRows().Where(D => D.Field<bool>(SELECTION_CHECKED_COLUMN_NAME) && D.Field<string>("Relation_Option")!="PRI").ToList(), DragDropEffects.Copy);
                       
                        // The timer runs for one double-click interval after the drag; if no
                        // second click arrives, timer1_Tick raises ViewMemberDetail.
                        timer1.Interval = SystemInformation.DoubleClickTime;
                        timer1.Start();
                    }
                }
                    
            }
            catch (Exception ex)
            {
                LOG.Error("advBandedGridView_MouseMove Exception", ex);
            }
        }

        //IM 상태 
        public string GetIMStatus(int imStatus)
        {
            string reStatus = "";
            if (m_strLanguage.Equals("ko-KR"))
            {
                switch (imStatus)
                {
                    case 2: // 대화가능
                        reStatus = "대화가능";
                        break;

                    case 3: // 다른 용무 중 
                        reStatus = "다른 용무 중";
                        break;

                    case 4: // 부재중  
                        reStatus = "부재중";
                        break;

                    case 5: // 곧 돌아오겠음  
                        reStatus = "곧 돌아오겠음";
                        break;

                    case 6: // 자리비움  
                        reStatus = "자리비움";
                        break;

                    case 7: // 약속있음  
                        reStatus = "약속있음";
                        break;

                    case 8: // 수신거부  
                        reStatus = "수신거부";
                        break;

                    default:    // 1.오프라인  10.미등록 
                        reStatus = "오프라인";
                        break;
                }
            }
            else
            {
                switch (imStatus)
                {
                    case 2: // 대화가능
                        reStatus = "On-Line";
                        break;

                    case 3: // 다른 용무 중 
                        reStatus = "Busy";
                        break;

                    case 4: // 부재중  
                        reStatus = "Out of Office";
                        break;

                    case 5: // 곧 돌아오겠음  
                        reStatus = "Be Right Back";
                        break;

                    case 6: // 자리비움  
                        reStatus = "Away";
                        break;

                    case 7: // 약속있음  
                        reStatus = "In a Meeting";
                        break;

                    case 8: // 수신거부  
                        reStatus = "DND";
                        break;

                    default:    // 1.오프라인  10.미등록 
                        reStatus = "Off-Line";
                        break;
                }
            }

            return reStatus;
        }

        /// <summary>
        /// Status codes 21 to 25 map to resource text and need LanguageSetting to have set the
        /// ResourceManager; 0, 20 and unknown codes give an empty string, which hides the tooltip.
        /// </summary>
        public string GetCallToolTip(int callStatus)
        {
            string reStatus = "";

            switch (callStatus)
            {
                case 0:
                    reStatus = "";
                    break;

                case 20:
                    reStatus = "";
                    break;

                case 21:
                    reStatus = m_ResourceManager.GetString("text_im_offline");
                    break;

                case 22:
                    reStatus = m_ResourceManager.GetString("text_call");
                    break;

                case 23:
                    reStatus = m_ResourceManager.GetString("text_call_presence_busy");
                    break;

                case 24:
                    reStatus = m_ResourceManager.GetString("text_favorite_call_forward");
                    break;

                case 25:
                    reStatus = m_ResourceManager.GetString("text_call_presence_dnd");
                    break;

                default:
                    reStatus = "";
                    break;
            }

            return reStatus;
        }

        /// <summary>
        /// The designer starts timer1 enabled at 190 ms. The first tick after construction finds no
        /// click state, returns at the null check below and leaves the timer stopped until a click
        /// starts it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                bool visibleChange = false;
                timer1.Stop();
                // The timer is stopped first so each click gives at most one tick;
                // needHandleMouseClick is reset afterwards for the next click.
                if (needHandleMouseClick)
                {
                    LOG.Debug("timer1_Tick -> 0000000000");
                    if (advBandedGridView == null || hitInfo == null || mouseEventArgs == null)
                        return;

                    // Selection is re-read from the flags across visible rows, so the host gets
                    // the state as it stands when the tick fires.
                    SelectedMemberList = this.GetVisibleDataRows().Where(D => D.Field<bool>(SELECTION_CHECKED_COLUMN_NAME)).ToList();
                   
                    // A click on a presence icon asks the host to show the detail view with the
                    // visible flag set.
                    if ((hitInfo.Column.FieldName.Equals("Ime_Image") || hitInfo.Column.FieldName.Equals("Ime_Mini_Image")))
                        visibleChange = true;

                    RaiseViewMemberDetail(mouseEventArgs, SelectedMemberList,visibleChange); // mouse reset
                }
                needHandleMouseClick = true;
            }
            catch (Exception) { }
        }
        public void advBandedGridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            MessageBox.Show("advBandedGridView_RowUpdated");
        }
        public void advBandedGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            MessageBox.Show("advBandedGridView_CellValueChanged");
        }
        private void advBandedGridView_DoubleClick(object sender, EventArgs e)
        {
            // The flag is cleared before any check, so even a double click that is rejected below
            // cancels the pending tick's detail view.
            needHandleMouseClick = false;
            var args = e as MouseEventArgs;

            var gridView = sender as AdvBandedGridView;
            advBandedGridViewSelected = gridView;
            if (gridView == null || Control.ModifierKeys != Keys.None || args.Button != MouseButtons.Left)
                return;

            var hitInfo = (gridView as BandedGridView).CalcHitInfo(new Point(args.X, args.Y));


            if (hitInfo == null || hitInfo.Column == null || !hitInfo.InRowCell)
                return;
            try
            {
           
                DataRow row = gridView.GetFocusedDataRow();
               
                LOG.Debug("-----------------advBandedGridView_DoubleClick -> " + args.Clicks);
                
                // This handler filters by FieldName (CheckBox, Call_Image, Video_Image), while the
                // single-click handlers filter by Caption (CheckBox, call, video); both name the
                // same three designer columns.
                if (hitInfo.Column.FieldName.Equals("CheckBox") || hitInfo.Column.FieldName.Equals("Call_Image") || hitInfo.Column.FieldName.Equals("Video_Image"))
                {
                    return;
                }

                RaiseMemberDoubleClicked(hitInfo,row);
            }
            catch (Exception ex)
            {
                LOG.Error("advBandedGridView_DoubleClick Exception", ex);
            }
        }

        private void advBandedGridView_Click(object sender, EventArgs e)
        {
            // The view, the args and the hit info are stored before the try, so timer1_Tick reads
            // this click's state when it fires.
            advBandedGridView = sender as AdvBandedGridView;
            mouseEventArgs = e as MouseEventArgs;
            hitInfo = (advBandedGridView as BandedGridView).CalcHitInfo(new Point(mouseEventArgs.X, mouseEventArgs.Y));
            LOG.Debug("-----------------advBandedGridView_Click -> " + mouseEventArgs.Clicks);
            try
            {
                advBandedGridViewSelected = advBandedGridView;
                if (advBandedGridView == null || mouseEventArgs == null || hitInfo == null)
                    return;

                if (hitInfo.Column.Caption.Equals("CheckBox") || hitInfo.Column.Caption.Equals("call") || hitInfo.Column.Caption.Equals("video"))
                {
                    return;
                }
                
                DataRow dataRow = advBandedGridView.GetFocusedDataRow();

                // Only unmodified clicks reset the selection; Ctrl and Shift clicks keep what
                // MouseDown built and are just republished below.
                if (Control.ModifierKeys == Keys.None)
                {
                    if (dataRow != null)
                    {
                        bool check = dataRow.Field<bool>(SELECTION_CHECKED_COLUMN_NAME);
                        // A right click on a row that is already selected keeps the current
                        // multi-selection; any other plain click selects only this row.
                        if (!check || mouseEventArgs.Button != MouseButtons.Right)
                        {
                            // All rows in every group are reset, including rows that are not
                            // visible, so only one member stays selected.
                            foreach (DataRow model in this.GetAllDataRows())
                            {

                                if (model == dataRow)
                                {
                                    model.SetField(SELECTION_CHECKED_COLUMN_NAME, true);
                                    model.SetField("CheckBox", true);
                                }
                                else
                                {
                                    model.SetField(SELECTION_CHECKED_COLUMN_NAME, false);
                                    model.SetField("CheckBox", false);
                                }
                                model.AcceptChanges();
                            }
                        }
                    }
                }

                SelectedMemberList = this.GetVisibleDataRows().Where(D => D.Field<bool>(SELECTION_CHECKED_COLUMN_NAME)).ToList();
                RaiseMemberClick(mouseEventArgs, SelectedMemberList, dataRow.Field<string>("Relation_GroupName")); // mouse reset

                // Single click arms the timer for one double-click interval; a double click in
                // that time clears needHandleMouseClick so the tick skips the detail view.
                timer1.Interval = SystemInformation.DoubleClickTime;
                timer1.Start();
            }
            catch (Exception ex)
            {
                LOG.Error("advBandedGridView_Click Exception", ex);
            }
        }

        private void MemberMouseClick(AdvBandedGridView m_advBandedGridView, GridHitInfo m_hitInfo, MouseEventArgs m_e)
        {
            try
            {
                LOG.Debug("-----------------MemberMouseClick -> " + m_e.Clicks);
                AdvBandedGridView gridView = m_advBandedGridView;
                advBandedGridViewSelected = gridView;

                MouseEventArgs mouseEventArgs = m_e;
                GridHitInfo hitInfo = m_hitInfo;

                if (gridView == null || mouseEventArgs == null || hitInfo == null)
                    return;

                if (hitInfo.Column.Caption.Equals("CheckBox") || hitInfo.Column.Caption.Equals("call") || hitInfo.Column.Caption.Equals("video"))
                {
                    return;
                }

                if (Control.ModifierKeys == Keys.None)
                {
                    var dataRow = gridView.GetFocusedDataRow();
                    if (dataRow != null)
                    {
                        bool check = dataRow.Field<bool>(SELECTION_CHECKED_COLUMN_NAME);

                        if (!check || mouseEventArgs.Button != MouseButtons.Right)
                        {
                            foreach (DataRow model in this.GetAllDataRows())
                            {
                                if (model == dataRow)
                                {
                                    model.SetField(SELECTION_CHECKED_COLUMN_NAME, true);
                                    model.SetField("CheckBox", true);
                                }
                                else
                                {
                                    model.SetField(SELECTION_CHECKED_COLUMN_NAME, false);
                                    model.SetField("CheckBox", false);
                                }
                                model.AcceptChanges();
                            }
                        }
                    }
                }

                SelectedMemberList = this.GetVisibleDataRows().Where(D => D.Field<bool>(SELECTION_CHECKED_COLUMN_NAME)).ToList();

                RaiseMemberClick(mouseEventArgs, SelectedMemberList, "");
            
            }
            catch (Exception ex)
            {
                LOG.Error("advBandedGridView_Click Exception", ex);
            }
        }

        private void advBandedGridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Same click-count handling as MouseDown, so whichever handler runs last for a double
            // click leaves needHandleMouseClick false.
            if (e.Clicks == 2)
            {
                LOG.Debug("-----------------advBandedGridView_RowCellClick -> " + e.Clicks);
                needHandleMouseClick = false;
            }
            else if(e.Clicks == 1)
            {
                LOG.Debug("-----------------advBandedGridView_RowCellClick -> " + e.Clicks);
                needHandleMouseClick = true;
            }
            var gridView = sender as AdvBandedGridView;
            advBandedGridViewSelected = gridView;

            // Modified or non-left clicks are marked handled so the grid does not act on them;
            // selection for those is done in MouseDown.
            if (gridView == null || Control.ModifierKeys != Keys.None || e.Button != MouseButtons.Left)
            {
                e.Handled = true;
                return;
            }
            

            var hitInfo = (gridView as BandedGridView).CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo == null || hitInfo.Column == null || !hitInfo.InRowCell)
            {
                e.Handled = true;
                return;
            }
          
            try
            {
                var dataRow = gridView.GetFocusedDataRow();
                
                // Cases are matched on the column Caption set in the designer, not on the
                // FieldName.
                switch (hitInfo.Column.Caption)
                {
                    // Call and video act on a single click and are skipped for rows whose
                    // Relation_Option is "DEP"; the thumbnail acts only on a double click.
                    case "call": if (e.Clicks == 1 && !gridView.GetRowCellValue(hitInfo.RowHandle, "Relation_Option").Equals("DEP")) RaiseCalldoubleClicked(hitInfo, dataRow); break;
                    case "video": if (e.Clicks == 1 && !gridView.GetRowCellValue(hitInfo.RowHandle, "Relation_Option").Equals("DEP")) RaiseVideoDoubleClicked(hitInfo, dataRow); break;
                    case "ThumbNailURI_Image": if (e.Clicks == 2) RaiseMemberThumbnailDoubleClicked(hitInfo, dataRow); break;
                    // A single click in the check column is passed to the host; this control
                    // changes no flags for it.
                    case "CheckBox": if (e.Clicks == 1) RaiseCheckBoxClicked(hitInfo, dataRow); break;
                }
            }
            catch (Exception ex)
            {
                LOG.Error("advBandedGridView_RowCellClick",ex);
            }
            // Marking every handled click prevents the grid from opening its own editor in these
            // read-only cells.
            e.Handled = true;
        }
        #endregion

        #region gridControl Paint
        private void gridControl_Paint(object sender, PaintEventArgs e)
        {
            var gridControlSender = sender as GridControl;
            var gridMainView = gridControlSender.MainView as AdvBandedGridView;
        }
        /// <summary>
        /// Draws a light grey outline around each visible row, 1 pixel inside the right and bottom
        /// edges.
        /// </summary>
        private void gridControl_GridLine(AdvBandedGridView gridView, PaintEventArgs e)
        {
            if (gridView == null) return;

            var viewInfo = gridView.GetViewInfo() as AdvBandedGridViewInfo;

            if (viewInfo == null) return;
            var lineWidth = 1;
            
            var pen = new Pen(Color.LightGray);

            Point startPoint = Point.Empty, endPoint = Point.Empty;
            foreach (GridRowInfo rowInfo in viewInfo.RowsInfo)
            {
                startPoint = new Point(rowInfo.Bounds.Left, rowInfo.Bounds.Y);
                endPoint = new Point(rowInfo.Bounds.Right - lineWidth, rowInfo.Bounds.Y);
                e.Graphics.DrawLine(pen, startPoint, endPoint); // 좌-우

                startPoint = new Point(rowInfo.Bounds.Left, rowInfo.Bounds.Y);
                endPoint = new Point(rowInfo.Bounds.Left, rowInfo.Bounds.Bottom - lineWidth);
                e.Graphics.DrawLine(pen, startPoint, endPoint); // 좌-하

                startPoint = new Point(rowInfo.Bounds.Right - lineWidth, rowInfo.Bounds.Y);
                endPoint = new Point(rowInfo.Bounds.Right - lineWidth, rowInfo.Bounds.Bottom - lineWidth);
                e.Graphics.DrawLine(pen, startPoint, endPoint); // 우-하
                
                startPoint = new Point(rowInfo.Bounds.Left, rowInfo.Bounds.Bottom - lineWidth);
                endPoint = new Point(rowInfo.Bounds.Right - lineWidth, rowInfo.Bounds.Bottom - lineWidth);
                e.Graphics.DrawLine(pen, startPoint, endPoint); // 하-우
            }
        }
        #endregion

        #region Drap And Drop Event
        private void gridControl_DragEnter(object sender, DragEventArgs e)
        {
            LOG.Debug("gridControl_DragEnter");
            var gridControl = sender as GridControl;
            // Only a List<DataRow> payload is accepted, which is the type both drag sources in
            // this control produce.
            var dataRows = e.Data.GetData(typeof(List<DataRow>)) as List<DataRow>;
            if (dataRows == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            string reason = null;
            // All() stops at the first refused row, so one refused member blocks the whole drop;
            // reason then holds that row's reason.
            if (dataRows.All(D => CanInsertDataRowToGridControl(gridControl, D, out reason)))
            {
                e.Effect = DragDropEffects.Copy;
                return;
            }

            e.Effect = DragDropEffects.None;
        }

        private void gridControl_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                var gridControl = sender as GridControl;
                var navBarControlContainer = gridControl.Parent as NavBarGroupControlContainer;
                var navBarGroup = navBarControlContainer.OwnerGroup;
                var dataRows = e.Data.GetData(typeof(List<DataRow>)) as List<DataRow>;
                if (dataRows == null)
                {
                    return;
                }

                string reason = null;
                // On drop each row is checked again and only the rows that pass are reported; the
                // control changes no data itself and leaves the move to the
                // RequestMemberGroupChange handler.
                foreach (DataRow dataRow in dataRows)
                {
                    if (CanInsertDataRowToGridControl(gridControl, dataRow, out reason))
                    {
                        var groupName = navBarControlContainer.Name;
                        var groupTag = navBarGroup.Tag as string;
                        RasieRequestMemberGroupChange(groupName, groupTag, dataRow);
                        // Thread.Sleep(0) gives up the rest of the current time slice after each
                        // request.
                        Thread.Sleep(0);
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error("gridControl_DragDrop Exception", ex);
            }
        }
        
        /// <summary>
        /// The nav bar surface itself shows no drop effect on entry; drops onto group grids are
        /// judged by gridControl_DragEnter.
        /// </summary>
        private void CMUCPresence_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Drops on a group caption use that group's grid as the target, with the same checks as a
        /// drop on the grid.
        /// </summary>
        private void CMUCPresence_DragDrop(object sender, DragEventArgs e)
        {
            // Drag event coordinates are in screen space, so they are converted to client
            // coordinates before the hit test.
            var hitInfo = CalcHitInfo(PointToClient(new Point(e.X, e.Y)));
            if (hitInfo == null || !hitInfo.InGroupCaption || hitInfo.Group == null)
            {
                return;
            }
            // The first GridControl in the group's container is the target, the same grid
            // AddGroupPresence placed there.
            var gridControl = hitInfo.Group.ControlContainer.Controls.OfType<GridControl>().FirstOrDefault();
            if (gridControl == null)
            {
                return;
            }
            var dataRows = e.Data.GetData(typeof(List<DataRow>)) as List<DataRow>;
            if (dataRows == null)
            {
                return;
            }

            string reason = null;
            foreach (DataRow dataRow in dataRows)
            {
                if (CanInsertDataRowToGridControl(gridControl, dataRow, out reason))
                {
                    var groupName = hitInfo.Group.ControlContainer.Name;
                    var groupTag = hitInfo.Group.Tag as string;
                    RasieRequestMemberGroupChange(groupName, groupTag, dataRow);
                    Thread.Sleep(0);
                }
            }
        }

        /// <summary>
        /// Dragging a group header drags every visible non-"PRI" member of that group, except from
        /// the "PRI_UUID" group.
        /// </summary>
        private void CMUCPresence_MouseMove(object sender, MouseEventArgs e)
        {
            NavBarControl navBarControl = (NavBarControl)sender;
            if(navBarControl == null)
            {
                return;
            }

            try
            { 
                if (e.Button == MouseButtons.Left)
                {
                    if (DragStartedPointCMUCPresence.HasValue)
                    {
                        int xDiff = Math.Abs(DragStartedPointCMUCPresence.Value.X - e.Location.X);
                        int yDiff = Math.Abs(DragStartedPointCMUCPresence.Value.Y - e.Location.Y);
                        // Same 20-pixel Manhattan threshold as member drags inside a grid.
                        if (xDiff + yDiff > 20)
                        {
                            // Hit testing uses the press point, not the current point, so the
                            // dragged group is the one the press landed on.
                            NavBarHitInfo hitInfo = navBarControl.CalcHitInfo(DragStartedPointCMUCPresence.Value);
                            if (hitInfo == null) return;

                            List<DataRow> dataRowCollection = new List<DataRow>();
                            NavBarGroup navGroup = hitInfo.Group;
                            if (navGroup == null) return;

                            GridControl gridControl = navGroup.ControlContainer.Controls.OfType<GridControl>().FirstOrDefault();
                            if (gridControl == null) return;

                            AdvBandedGridView gridView = gridControl.MainView as AdvBandedGridView;
                            if (gridView == null) return;
                            if (gridView.Tag.Equals("PRI_UUID")) return;

                            // The whole group is dragged, not only the selected rows, and rows
                            // with Relation_Option "PRI" are left out.
                            dataRowCollection = gridView.GetVisibleDataRows().Where(D => D.Field<string>("Relation_Option") != "PRI").ToList();
                            navBarControl.DoDragDrop(dataRowCollection, DragDropEffects.Copy);
                        }
                    }
                }
            }
            catch (Exception photoException)
            {
                LOG.Error("CMUCPresence_MouseMove Exception", photoException);
            }
        }

        private string selectGroupName = string.Empty;
        private string selectGroupRelationUUID = string.Empty;

        /// <summary>
        /// The group under the pointer is saved at press time; MouseUp uses it and does nothing
        /// when either saved value is empty.
        /// </summary>
        private void CMUCPresence_MouseDown(object sender, MouseEventArgs e)
        {
            // The press point is stored before any check, so a drag can be measured even when no
            // group is hot-tracked.
            DragStartedPointCMUCPresence = e.Location;   //drag and drop reset
            selectGroupName = "";
            selectGroupRelationUUID = "";

            NavBarControl navBarControl = sender as NavBarControl;

            // HotTrackedGroup is the group the nav bar is tracking under the pointer; with none,
            // the saved name and UUID stay empty.
            if (navBarControl == null || navBarControl.HotTrackedGroup == null || navBarControl.HotTrackedGroup.ControlContainer == null)
            {
                return;
            }

            try
            {
                selectGroupName = navBarControl.HotTrackedGroup.ControlContainer.Name;
                selectGroupRelationUUID = navBarControl.HotTrackedGroup.Tag as string;
            }
            catch (Exception ex)
            {
                LOG.Error("CMUCPresence_MouseDown Exception", ex);
            }
        }
        #endregion

        #region GetVisibleDataRows
        /// <summary>
        /// Yields the rows each group grid currently shows, in group order then display order;
        /// GetAllDataRows yields every DataTable row.
        /// </summary>
        public IEnumerable<DataRow> GetVisibleDataRows()
        {
            foreach (NavBarGroup navBarGroup in Groups.OfType<NavBarGroup>())
            {
                var gridControl = navBarGroup.ControlContainer.Controls.OfType<GridControl>().FirstOrDefault();
                if (gridControl != null)
                {
                    var advBandedGridView = gridControl.MainView as AdvBandedGridView;
                    if (advBandedGridView != null)
                    {
                        foreach (var dataRow in advBandedGridView.GetVisibleDataRows())
                        {
                            yield return dataRow;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Unlike GetVisibleDataRows, this yields every row of every group table, including rows
        /// the grid is not showing.
        /// </summary>
        private IEnumerable<DataRow> GetAllDataRows()
        {
            foreach (NavBarGroup navBarGroup in Groups.OfType<NavBarGroup>())
            {
                var gridControl = navBarGroup.ControlContainer.Controls.OfType<GridControl>().FirstOrDefault();
                if (gridControl != null)
                {
                    var dataTable = gridControl.DataSource as DataTable;
                    if (dataTable != null)
                    {
                        foreach (var dataRow in dataTable.AsEnumerable())
                        {
                            yield return dataRow;
                        }
                    }
                }
            }
        }
        #endregion

        #region GetAllDataRows
        /// <summary>
        /// Does nothing when the group check boxes are hidden, because GroupEdit is null then.
        /// </summary>
        public void SetSelectAllSetting(bool selectKind,string selectGroupName)
        {
            try
            {
                if (GroupEdit == null)
                    return;

                // Only the named group's rows change; other groups keep their flags.
                foreach (DataRow dataRow in GetSelectGroupAllDataRows(selectGroupName))
                {
                    dataRow.SetField(SELECTION_CHECKED_COLUMN_NAME, selectKind);
                    dataRow.SetField("CheckBox", selectKind);

                    if(selectKind)
                    {
                        if (!tempselectedMemberList.Contains(dataRow))
                        {
                            tempselectedMemberList.Add(dataRow);
                        }
                    }
                    else
                    {
                        if (tempselectedMemberList.Contains(dataRow))
                        {
                            tempselectedMemberList.Remove(dataRow);
                        }
                    }

                    dataRow.AcceptChanges();
                }
                // Publishes the selection from visible rows across all groups, not only the named
                // group.
                SelectedMemberList = this.GetVisibleDataRows().Where(D => D.Field<bool>(SELECTION_CHECKED_COLUMN_NAME)).ToList();
            }
            catch (Exception ex)
            {
                LOG.Error("SetSelectAllSetting Exception", ex);
            }
        }

        /// <summary>
        /// Returns the SelectionChecked value of the last row whose Relation_UUID equals uuid, or
        /// false when no row matches.
        /// </summary>
        public bool GetSelectedMember(string uuid)
        {
            bool result = false;
            try
            {
                foreach (DataRow dataRow in GetAllDataRows())
                {
                    string dataRow_uuid = dataRow.Field<string>("Relation_UUID");

                    // Dataset rows with a null Relation_UUID throw here, and the exception is
                    // logged so the result stays false.
                    if (dataRow_uuid.Equals(uuid) && dataRow_uuid.Equals(uuid))
                    {
                        result = dataRow.Field<bool>(SELECTION_CHECKED_COLUMN_NAME);
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error("GetSelectedMember Exception", ex);
            }

            return result;
        }

        /// <summary>
        /// Returns the first group whose container Name equals groupName, or null when none
        /// matches.
        /// </summary>
        private NavBarGroup GetNavBarGroup(string groupName)
        {
            NavBarGroup result = null;
            foreach (NavBarGroup navBarGroup in Groups.OfType<NavBarGroup>())
            {
                if (groupName.Equals(navBarGroup.ControlContainer.Name))
                {
                    result = navBarGroup;
                    break;
                }
            }


            return result;
        }
        /// <summary>
        /// No break follows a match, so if two groups share a name, both groups' rows are yielded
        /// in group order.
        /// </summary>
        private IEnumerable<DataRow> GetSelectGroupAllDataRows(string groupName)
        {
            foreach (NavBarGroup navBarGroup in Groups.OfType<NavBarGroup>())
            {
                if (groupName.Equals(navBarGroup.ControlContainer.Name))
                {
                    var gridControl = navBarGroup.ControlContainer.Controls.OfType<GridControl>().FirstOrDefault();
                    if (gridControl != null)
                    {
                        var dataTable = gridControl.DataSource as DataTable;
                        if (dataTable != null)
                        {
                            foreach (var dataRow in dataTable.AsEnumerable())
                            {
                                yield return dataRow;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Group checks are cleared first, then row flags. AcceptChanges is not called, so the rows
        /// keep a modified state.
        /// </summary>
        public void ClearSelectedMembers()
        {
            foreach (NavBarGroup navBarGroup in Groups.OfType<NavBarGroup>())
            {
                // Only checked groups are changed, since SetGroupState also invalidates the
                // control each time.
                if(!isGroupBoxUnChecked(navBarGroup))
                {
                    SetGroupState(navBarGroup, false);
                }
            }
            foreach (DataRow dataRow in GetAllDataRows())
            {
                if (dataRow.Field<bool>(SELECTION_CHECKED_COLUMN_NAME))
                {
                    dataRow.SetField(SELECTION_CHECKED_COLUMN_NAME, false);
                    dataRow.SetField("CheckBox", false);
                }
            }
            // The list is rebuilt from the flags just cleared, and the new list reference makes
            // the setter raise the event.
            SelectedMemberList = GetAllDataRows().Where(D => D.Field<bool>(SELECTION_CHECKED_COLUMN_NAME)).ToList();
        }

        /// <summary>
        /// Returns an empty list if a row read fails; the error is logged.
        /// </summary>
        public List<DataRow> GetSelectMembers()
        {
            List<DataRow> rows = new List<DataRow>();

            try
            {
                rows = GetAllDataRows().Where(D => D.Field<bool>(SELECTION_CHECKED_COLUMN_NAME)).ToList();
            }
            catch (Exception ex)
            {
                LOG.Error("GetSelectMembers Exception", ex);
            }

            return rows;
        }


        #endregion

        /// <summary>
        /// Shows the check band and turns on group caption check boxes; turning them off also stops
        /// the custom caption drawing.
        /// </summary>
        public void CheckBoxDisplay(bool flag)
        {
            try
            {
                // Changes the template view only, so the check band appears in groups added after
                // this call, since each group copies the template.
                advBandedGridView1.Bands["gridBand9"].Visible = flag;

                if (flag)
                {
                    // The 10-pixel shift makes room for the caption check box; a non-null
                    // GroupEdit turns on custom caption drawing and SetSelectAllSetting.
                    this.extraCaptionBoundsX = 10;
                    GroupEdit = new RepositoryItemCheckEdit();
                }
                else
                {
                    this.extraCaptionBoundsX = 0;
                    GroupEdit = null;
                }
            }
            catch (Exception ex)
            {
                LOG.Error("CheckBoxDisplay Exception", ex);
            }
        }

        /// <summary>
        /// Switches to the compact layout: photo, status line and large presence band hidden, mini
        /// presence band shown, name centred vertically.
        /// </summary>
        public void UnThumnailDisplay()
        {
            advBandedGridView1.Bands["gridBand2"].Visible = false;
            advBandedGridView1.Bands["gridBand3"].Columns["colStatus"].Visible = false;
            advBandedGridView1.Bands["gridBand3"].Columns["colUserView"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            advBandedGridView1.Bands["gridBand1"].Visible = false;
            advBandedGridView1.Bands["gridBand6"].Visible = true;
        }
        /// <summary>
        /// Hides the video band on the template view, so groups added afterwards start without it.
        /// </summary>
        public void UnVideoCallDisplay()
        {
            advBandedGridView1.Bands["gridBand8"].Visible = false;
        }
        /// <summary>
        /// Undoes UnThumnailDisplay.
        /// </summary>
        public void ThumnailDisplay()
        {
            advBandedGridView1.Bands["gridBand2"].Visible = true;
            advBandedGridView1.Bands["gridBand3"].Columns["colStatus"].Visible = true;
            advBandedGridView1.Bands["gridBand3"].Columns["colUserView"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            advBandedGridView1.Bands["gridBand1"].Visible = true;
            advBandedGridView1.Bands["gridBand6"].Visible = false;
          
        }

        private void advBandedGridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            Console.WriteLine(e.ControllerRow);
        }

        /// <summary>
        /// The button is moved down by 3 pixels on every draw; the check box is drawn only when
        /// group check boxes are on and no draw is already running.
        /// </summary>
        private void CMUCPresence_CustomDrawGroupCaption(object sender, DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventArgs e)
        {
            var obj = e.ObjectInfo as NavGroupInfoArgs;

            obj.ButtonBounds = new Rectangle(e.RealBounds.X, e.RealBounds.Y + 3, obj.ButtonBounds.Width, obj.ButtonBounds.Height);

            if (!IsCustomDrawNeeded()) return;
            try
            {
                // isLocked stops re-entry while the group painter draws, because it can raise
                // CustomDrawGroupCaption again.
                isLocked = true;
                BaseNavGroupPainter painter = View.CreateGroupPainter(this);

                NavGroupInfoArgs args = e.ObjectInfo as NavGroupInfoArgs;
                // Caption width loses the expand button width and shifts right by
                // extraCaptionBoundsX.
                Rectangle captionBounds = new Rectangle(args.CaptionClientBounds.X + extraCaptionBoundsX, args.CaptionClientBounds.Y, args.CaptionClientBounds.Width - args.ButtonBounds.Width, args.CaptionClientBounds.Height);
                Rectangle fixedCaptionBounds = GetCaptionBounds(captionBounds);
                // Example: caption X 20, width 200, button width 16 and extraCaptionBoundsX 10
                // give captionBounds X 30, width 184; with CheckIndent 0 the narrowed caption is X
                // 40, width 164, and the check box sits at X 30 with width 10.
                Rectangle checkBoxBounds = GetCheckBoxBounds(fixedCaptionBounds);

                // The box shows checked when the group's Hint is "Checked".
                DrawCheckBox(e.Graphics, checkBoxBounds, !isGroupBoxUnChecked(args.Group));

                // The painter draws the caption text in the narrowed bounds so it does not cover
                // the check box; the original bounds are restored afterwards.
                args.CaptionBounds = fixedCaptionBounds;
                painter.DrawObject(args);
                args.CaptionBounds = captionBounds;

                e.Handled = true;
            }
            finally
            {
                isLocked = false;
            }
        }

        /// <summary>
        /// Group check state is kept in NavBarGroup.Hint as "Checked" or "UnChecked"; any other
        /// value counts as unchecked.
        /// </summary>
        private bool isGroupBoxUnChecked(NavBarGroup group)
        {
            bool result = false;

            if (group.Hint.Equals("Checked") )
            {
                result = false;
            }
            else
            {
                result = true;
            }
            
            return result;
        }


        /// <summary>
        /// Both saved values come from CMUCPresence_MouseDown, so a release without a press on a
        /// group caption does nothing.
        /// </summary>
        private void CMUCPresence_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(selectGroupName) || String.IsNullOrEmpty(selectGroupRelationUUID))
                {
                    return;
                }

                // A release over the caption check box toggles the group check; elsewhere on the
                // caption it reports a group click.
                if (IsCheckBox(e.Location))
                {
                    // hotGroup is assigned inside IsCheckBox, so it names the group under the
                    // release point, which may differ from the group saved at press time.
                    ToggleGroupState(hotGroup);
                }
                else
                {
                    RaiseGroupClick(e, selectGroupName, selectGroupRelationUUID);
                }
                    
            }
            catch (Exception ex)
            {
                LOG.Error("CMUCPresence_MouseUp Exception", ex);
            }
        }

        /// <summary>
        /// Clears every group check except the named group's.
        /// </summary>
        public void UnCheckAll(string selectGroupName) // 전체 설정 때
        {
            foreach (NavBarGroup navBarGroup in Groups.OfType<NavBarGroup>())
            {
               if(!selectGroupName.Equals(navBarGroup.ControlContainer.Name))
                {
                    SetGroupState(navBarGroup, false);
                }
                
            }
        }
        // 재전체_설정 체크
        public void IsCheckAll(int compareCnt, string selectGroupName)
        {
            // compareCnt is the expected number of selected members; the group check is set only
            // when the checked count in the group matches it.
            int cnt = 0; // 표준그룹 선택된 인원 


            foreach (DataRow dataRow in GetSelectGroupAllDataRows(selectGroupName))
            {
                if (dataRow.Field<bool>("CheckBox"))
                {
                    cnt++;
                }
            }

            NavBarGroup temp;

            temp = this.GetNavBarGroup(selectGroupName);


            // Example: a group with 5 rows, 3 of them with CheckBox true, becomes checked when
            // compareCnt is 3 and unchecked when it is 5.
            if (compareCnt == cnt)
            {
                SetGroupState(temp, true);
            }
            else
            {
                SetGroupState(temp, false);
            }
        }

        private void CMUCPresence_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void gridControl_DataSourceChanged(object sender, EventArgs e)
        {
            MessageBox.Show("gridControl_DataSourceChanged");
        }

        #region CustomDarow 전용 
        /// <summary>
        /// Null means no caption check boxes; CheckBoxDisplay creates or clears it, and
        /// IsCustomDrawNeeded and SetSelectAllSetting test it.
        /// </summary>
        public RepositoryItemCheckEdit GroupEdit
        {
            get { return _GroupEdit; }
            set
            {
                _GroupEdit = value;
            }
        }

        /// <summary>
        /// Widens the caption check box: its width is CheckIndent * 2 + 10, so an indent of 3 gives
        /// 16.
        /// </summary>
        public int CheckIndent
        {
            get { return _CheckIndent; }
            set
            {
                _CheckIndent = value;
            }
        }

        private RepositoryItemCheckEdit _GroupEdit = null;
        private bool isLocked = false;
        int _CheckIndent = 0;
        Rectangle hotRectangle;
        /// <summary>
        /// Set by IsCheckBox to the group under the tested point; CMUCPresence_MouseUp toggles it.
        /// </summary>
        NavBarGroup hotGroup;
        /// <summary>
        /// 10 while group check boxes are shown and 0 otherwise; both drawing and hit testing add
        /// it to the caption X.
        /// </summary>
        int extraCaptionBoundsX = 0;

        private Rectangle GetCaptionBounds(Rectangle originalCaptionBounds)
        {
            // Removes the check box width from both sides. Example: CheckIndent 0 gives a width of
            // 10, so a 200-wide caption becomes 180 wide, starting 10 pixels to the right.
            return new Rectangle(originalCaptionBounds.Left + GetCheckBoxWidth(), originalCaptionBounds.Top, originalCaptionBounds.Width - GetCheckBoxWidth() * 2, originalCaptionBounds.Height);
        }

        private Rectangle GetCheckBoxBounds(Rectangle fixedCaptionBounds)
        {
            return new Rectangle(fixedCaptionBounds.Left - extraCaptionBoundsX, fixedCaptionBounds.Top, GetCheckBoxWidth(), fixedCaptionBounds.Height);
        }

        private int GetCheckBoxWidth()
        {
            return this.CheckIndent * 2 + 10;
        }

        /// <summary>
        /// False while isLocked, so a nested draw raised by the group painter falls back to default
        /// caption painting.
        /// </summary>
        private bool IsCustomDrawNeeded()
        {
            return GroupEdit != null && this != null && !isLocked;
        }

        /// <summary>
        /// Paints a standalone check box with the GroupEdit painter; the GraphicsCache is disposed
        /// once drawn.
        /// </summary>
        protected void DrawCheckBox(Graphics g, Rectangle r, bool Checked)
        {
            CheckEditPainter painter = GroupEdit.CreatePainter() as CheckEditPainter;
            CheckEditViewInfo info = GroupEdit.CreateViewInfo() as CheckEditViewInfo;

            // The value and bounds are set before CalcViewInfo, so the painter lays out the box
            // for this state and rectangle.
            info.EditValue = Checked;
            info.Bounds = r;
            info.CalcViewInfo(g);

            ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);
            painter.Draw(args);
            args.Cache.Dispose();
        }

        private static NavBarViewInfo GetNavBarView(NavBarControl NavBar)
        {
            // Reads the non-public ViewInfo property through reflection.
            PropertyInfo pi = typeof(NavBarControl).GetProperty("ViewInfo", BindingFlags.NonPublic | BindingFlags.Instance);
            return pi.GetValue(NavBar, null) as NavBarViewInfo;
        }


        private bool IsCheckBox(Point p)
        {
            // A point outside any group returns false before the reflected view info is read.
            NavBarHitInfo hitInfo = CalcHitInfo(p);
            if (hitInfo.Group == null) return false;
            // The internal NavBarControl ViewInfo is read through reflection to get caption
            // bounds; a renamed property would make pi null.
            NavBarViewInfo vi = GetNavBarView(this);
            // Recalculates the layout so the bounds match the current client size.
            vi.Calc(ClientRectangle);
            NavGroupInfoArgs args = vi.GetGroupInfo(hitInfo.Group);
            // Hit bounds are computed like the drawn ones but 2 pixels further right, so they can
            // differ slightly from the drawn box.
            Rectangle captionBounds = new Rectangle(args.CaptionClientBounds.X + extraCaptionBoundsX + 2, args.CaptionClientBounds.Y, args.CaptionClientBounds.Width - args.ButtonBounds.Width, args.CaptionClientBounds.Height);
            Rectangle fixedCaptionBounds = GetCaptionBounds(captionBounds);
            Rectangle checkBoxBounds = GetCheckBoxBounds(fixedCaptionBounds);

            hotGroup = hitInfo.Group;

            return checkBoxBounds.Contains(p);
        }

        private static bool IsGroupEnabled(NavBarGroup group)
        {
            string groupState = group.Hint;

            return groupState.Equals("Checked");
        }

        /// <summary>
        /// Reading "unchecked" as the new value flips the state; the host gets the new value.
        /// </summary>
        private void ToggleGroupState(NavBarGroup group)
        {
            bool enabled = isGroupBoxUnChecked(group);
            SetGroupState(group, enabled);
            RaiseGroupCheckBoxClick(enabled,group.ControlContainer.Name);
        }

        /// <summary>
        /// Sets the group Hint state and enables or disables its item links, then invalidates
        /// hotRectangle.
        /// </summary>
        private void SetGroupState(NavBarGroup group, bool enabled)
        {
            foreach (NavBarItemLink link in group.ItemLinks)
                link.Item.Enabled = enabled;

            if (enabled)
            {
                group.Hint = "Checked";
            }
            else
            {
                group.Hint = "UnChecked";
            }
               
            Invalidate(hotRectangle);
        }
     
        #endregion

        #region Dispose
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
        #endregion

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItem_photo;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMUCPresence));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.repositoryItem_icon1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItem_icon2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repItemPresences = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repImgComBoxCall = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCheckBox = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colColor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMiniColor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBlank3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPhoto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUserView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIcon1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMultiCall = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIcon2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBlank = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBlank2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.UserID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ExtenstionID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBGMiddle = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Relation_UUID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Relation_GroupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.User_Name_Hangle_Initial = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCallStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVideoStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImeStaus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSelectionChecked = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Inner_Tanent_Cid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Outer_Tanent_Cid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colClosedTelephone = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridControlPresence = new DevExpress.XtraGrid.GridControl();
            this.presenceToolTipController = new DevExpress.Utils.ToolTipController();
            this.timer1 = new System.Windows.Forms.Timer();
            repositoryItem_photo = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItem_photo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_icon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_icon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemPresences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImgComBoxCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPresence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItem_photo
            // 
            repositoryItem_photo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            repositoryItem_photo.InitialImage = ((System.Drawing.Image)(resources.GetObject("repositoryItem_photo.InitialImage")));
            repositoryItem_photo.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            repositoryItem_photo.Name = "repositoryItem_photo";
            repositoryItem_photo.Padding = new System.Windows.Forms.Padding(-2, 0, 0, 0);
            repositoryItem_photo.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // repositoryItem_icon1
            // 
            this.repositoryItem_icon1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItem_icon1.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repositoryItem_icon1.Name = "repositoryItem_icon1";
            // 
            // repositoryItem_icon2
            // 
            this.repositoryItem_icon2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItem_icon2.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repositoryItem_icon2.Name = "repositoryItem_icon2";
            // 
            // repItemPresences
            // 
            this.repItemPresences.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repItemPresences.InitialImage = ((System.Drawing.Image)(resources.GetObject("repItemPresences.InitialImage")));
            this.repItemPresences.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repItemPresences.Name = "repItemPresences";
            this.repItemPresences.PictureAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // repImgComBoxCall
            // 
            this.repImgComBoxCall.AutoHeight = false;
            this.repImgComBoxCall.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repImgComBoxCall.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1", null, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2", null, -1)});
            this.repImgComBoxCall.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repImgComBoxCall.Name = "repImgComBoxCall";
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advBandedGridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Transparent;
            this.advBandedGridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand9,
            this.gridBand1,
            this.gridBand6,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand8,
            this.gridBand7});
            this.advBandedGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colColor,
            this.colMiniColor,
            this.colPhoto,
            this.colUser,
            this.colStatus,
            this.colIcon1,
            this.colIcon2,
            this.UserID,
            this.ExtenstionID,
            this.colUserView,
            this.colBGMiddle,
            this.Relation_UUID,
            this.Relation_GroupName,
            this.User_Name_Hangle_Initial,
            this.colCallStatus,
            this.colVideoStatus,
            this.colImeStaus,
            this.colBlank,
            this.colMultiCall,
            this.colSelectionChecked,
            this.Inner_Tanent_Cid,
            this.Outer_Tanent_Cid,
            this.colBlank2,
            this.colBlank3,
            this.colCheckBox,
            this.colClosedTelephone});
            this.advBandedGridView1.DetailHeight = 50;
            this.advBandedGridView1.FixedLineWidth = 1;
            this.advBandedGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advBandedGridView1.GridControl = this.gridControlPresence;
            this.advBandedGridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridView1.OptionsBehavior.Editable = false;
            this.advBandedGridView1.OptionsBehavior.ReadOnly = true;
            this.advBandedGridView1.OptionsCustomization.AllowBandMoving = false;
            this.advBandedGridView1.OptionsCustomization.AllowBandResizing = false;
            this.advBandedGridView1.OptionsCustomization.AllowFilter = false;
            this.advBandedGridView1.OptionsDetail.AllowZoomDetail = false;
            this.advBandedGridView1.OptionsFilter.AllowFilterEditor = false;
            this.advBandedGridView1.OptionsFind.AllowFindPanel = false;
            this.advBandedGridView1.OptionsNavigation.UseAdvHorzNavigation = false;
            this.advBandedGridView1.OptionsNavigation.UseAdvVertNavigation = false;
            this.advBandedGridView1.OptionsPrint.PrintBandHeader = false;
            this.advBandedGridView1.OptionsPrint.PrintFooter = false;
            this.advBandedGridView1.OptionsPrint.PrintGroupFooter = false;
            this.advBandedGridView1.OptionsPrint.PrintHeader = false;
            this.advBandedGridView1.OptionsPrint.PrintHorzLines = false;
            this.advBandedGridView1.OptionsPrint.PrintVertLines = false;
            this.advBandedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBandedGridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.advBandedGridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advBandedGridView1.OptionsView.AllowHtmlDrawHeaders = true;
            this.advBandedGridView1.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.advBandedGridView1.OptionsView.ShowBands = false;
            this.advBandedGridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.advBandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.advBandedGridView1.OptionsView.ShowDetailButtons = false;
            this.advBandedGridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridView1.OptionsView.ShowIndicator = false;
            this.advBandedGridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridView1.RowHeight = 14;
            this.advBandedGridView1.RowSeparatorHeight = 1;
            this.advBandedGridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.advBandedGridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advBandedGridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.advBandedGridView1_SelectionChanged);
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "gridBand9";
            this.gridBand9.Columns.Add(this.colCheckBox);
            this.gridBand9.MinWidth = 16;
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.OptionsBand.AllowMove = false;
            this.gridBand9.OptionsBand.AllowSize = false;
            this.gridBand9.OptionsBand.FixedWidth = true;
            this.gridBand9.VisibleIndex = 0;
            this.gridBand9.Width = 16;
            // 
            // colCheckBox
            // 
            this.colCheckBox.AutoFillDown = true;
            this.colCheckBox.Caption = "CheckBox";
            this.colCheckBox.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheckBox.FieldName = "CheckBox";
            this.colCheckBox.MinWidth = 16;
            this.colCheckBox.Name = "colCheckBox";
            this.colCheckBox.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colCheckBox.Visible = true;
            this.colCheckBox.Width = 16;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colColor);
            this.gridBand1.MinWidth = 15;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.OptionsBand.AllowSize = false;
            this.gridBand1.OptionsBand.FixedWidth = true;
            this.gridBand1.VisibleIndex = 1;
            this.gridBand1.Width = 15;
            // 
            // colColor
            // 
            this.colColor.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colColor.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colColor.AppearanceCell.Options.UseBackColor = true;
            this.colColor.AppearanceCell.Options.UseFont = true;
            this.colColor.AppearanceCell.Options.UseTextOptions = true;
            this.colColor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colColor.AutoFillDown = true;
            this.colColor.Caption = "Presence 상태";
            this.colColor.ColumnEdit = this.repItemPresences;
            this.colColor.FieldName = "Ime_Image";
            this.colColor.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colColor.MinWidth = 15;
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowSize = false;
            this.colColor.Visible = true;
            this.colColor.Width = 15;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "gridBand6";
            this.gridBand6.Columns.Add(this.colMiniColor);
            this.gridBand6.Columns.Add(this.colBlank3);
            this.gridBand6.MinWidth = 15;
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.OptionsBand.AllowMove = false;
            this.gridBand6.OptionsBand.AllowSize = false;
            this.gridBand6.OptionsBand.FixedWidth = true;
            this.gridBand6.VisibleIndex = 2;
            this.gridBand6.Width = 15;
            // 
            // colMiniColor
            // 
            this.colMiniColor.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colMiniColor.AppearanceCell.Options.UseBackColor = true;
            this.colMiniColor.AppearanceCell.Options.UseFont = true;
            this.colMiniColor.AppearanceCell.Options.UseTextOptions = true;
            this.colMiniColor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMiniColor.AutoFillDown = true;
            this.colMiniColor.Caption = "Mini Presence 상태";
            this.colMiniColor.ColumnEdit = this.repItemPresences;
            this.colMiniColor.FieldName = "Ime_Mini_Image";
            this.colMiniColor.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colMiniColor.MinWidth = 15;
            this.colMiniColor.Name = "colMiniColor";
            this.colMiniColor.OptionsColumn.AllowSize = false;
            this.colMiniColor.OptionsColumn.FixedWidth = true;
            this.colMiniColor.Visible = true;
            this.colMiniColor.Width = 15;
            // 
            // colBlank3
            // 
            this.colBlank3.Caption = "colBlank3";
            this.colBlank3.MinWidth = 10;
            this.colBlank3.Name = "colBlank3";
            this.colBlank3.RowIndex = 2;
            this.colBlank3.Width = 10;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Columns.Add(this.colPhoto);
            this.gridBand2.MinWidth = 40;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.OptionsBand.FixedWidth = true;
            this.gridBand2.VisibleIndex = 3;
            this.gridBand2.Width = 40;
            // 
            // colPhoto
            // 
            this.colPhoto.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colPhoto.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colPhoto.AppearanceCell.Options.UseBackColor = true;
            this.colPhoto.AppearanceCell.Options.UseFont = true;
            this.colPhoto.AppearanceCell.Options.UseTextOptions = true;
            this.colPhoto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPhoto.AutoFillDown = true;
            this.colPhoto.Caption = "개인사진";
            this.colPhoto.ColumnEdit = repositoryItem_photo;
            this.colPhoto.FieldName = "ThumbNailURI_Image";
            this.colPhoto.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colPhoto.MinWidth = 40;
            this.colPhoto.Name = "colPhoto";
            this.colPhoto.OptionsColumn.AllowSize = false;
            this.colPhoto.Visible = true;
            this.colPhoto.Width = 40;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "gridBand3";
            this.gridBand3.Columns.Add(this.colUserView);
            this.gridBand3.Columns.Add(this.colStatus);
            this.gridBand3.MinWidth = 30;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.OptionsBand.AllowSize = false;
            this.gridBand3.VisibleIndex = 4;
            this.gridBand3.Width = 159;
            // 
            // colUserView
            // 
            this.colUserView.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colUserView.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colUserView.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.colUserView.AppearanceCell.Options.UseBackColor = true;
            this.colUserView.AppearanceCell.Options.UseFont = true;
            this.colUserView.AppearanceCell.Options.UseForeColor = true;
            this.colUserView.AppearanceCell.Options.UseTextOptions = true;
            this.colUserView.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.colUserView.AutoFillDown = true;
            this.colUserView.Caption = "UserView";
            this.colUserView.FieldName = "User_View";
            this.colUserView.MinWidth = 50;
            this.colUserView.Name = "colUserView";
            this.colUserView.OptionsColumn.AllowSize = false;
            this.colUserView.Visible = true;
            this.colUserView.Width = 159;
            // 
            // colStatus
            // 
            this.colStatus.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colStatus.AppearanceCell.Font = new System.Drawing.Font("돋움", 8F);
            this.colStatus.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.colStatus.AppearanceCell.Options.UseBackColor = true;
            this.colStatus.AppearanceCell.Options.UseFont = true;
            this.colStatus.AppearanceCell.Options.UseForeColor = true;
            this.colStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colStatus.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colStatus.Caption = "status";
            this.colStatus.FieldName = "User_Today";
            this.colStatus.MinWidth = 50;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowSize = false;
            this.colStatus.RowIndex = 1;
            this.colStatus.Visible = true;
            this.colStatus.Width = 159;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "gridBand4";
            this.gridBand4.Columns.Add(this.colIcon1);
            this.gridBand4.Columns.Add(this.colMultiCall);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.FixedWidth = true;
            this.gridBand4.VisibleIndex = 5;
            this.gridBand4.Width = 30;
            // 
            // colIcon1
            // 
            this.colIcon1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colIcon1.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colIcon1.AppearanceCell.Options.UseBackColor = true;
            this.colIcon1.AppearanceCell.Options.UseFont = true;
            this.colIcon1.AutoFillDown = true;
            this.colIcon1.Caption = "call";
            this.colIcon1.ColumnEdit = this.repositoryItem_icon1;
            this.colIcon1.FieldName = "Call_Image";
            this.colIcon1.MinWidth = 30;
            this.colIcon1.Name = "colIcon1";
            this.colIcon1.OptionsColumn.AllowSize = false;
            this.colIcon1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.colIcon1.Visible = true;
            this.colIcon1.Width = 30;
            // 
            // colMultiCall
            // 
            this.colMultiCall.Caption = "colMultiCall";
            this.colMultiCall.ColumnEdit = this.repImgComBoxCall;
            this.colMultiCall.FieldName = "Call_Multis";
            this.colMultiCall.Name = "colMultiCall";
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "gridBand5";
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Visible = false;
            this.gridBand5.VisibleIndex = -1;
            this.gridBand5.Width = 10;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "gridBand8";
            this.gridBand8.Columns.Add(this.colIcon2);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.OptionsBand.AllowMove = false;
            this.gridBand8.OptionsBand.AllowSize = false;
            this.gridBand8.OptionsBand.FixedWidth = true;
            this.gridBand8.VisibleIndex = 6;
            this.gridBand8.Width = 30;
            // 
            // colIcon2
            // 
            this.colIcon2.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colIcon2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colIcon2.AppearanceCell.Options.UseBackColor = true;
            this.colIcon2.AppearanceCell.Options.UseFont = true;
            this.colIcon2.AutoFillDown = true;
            this.colIcon2.Caption = "video";
            this.colIcon2.ColumnEdit = this.repositoryItem_icon2;
            this.colIcon2.FieldName = "Video_Image";
            this.colIcon2.MinWidth = 30;
            this.colIcon2.Name = "colIcon2";
            this.colIcon2.OptionsColumn.AllowSize = false;
            this.colIcon2.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.colIcon2.Visible = true;
            this.colIcon2.Width = 30;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "gridBand7";
            this.gridBand7.Columns.Add(this.colBlank);
            this.gridBand7.Columns.Add(this.colBlank2);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.OptionsBand.FixedWidth = true;
            this.gridBand7.VisibleIndex = 7;
            this.gridBand7.Width = 13;
            // 
            // colBlank
            // 
            this.colBlank.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colBlank.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colBlank.AppearanceCell.Options.UseBackColor = true;
            this.colBlank.AppearanceCell.Options.UseFont = true;
            this.colBlank.AutoFillDown = true;
            this.colBlank.Caption = "colBlank";
            this.colBlank.MinWidth = 10;
            this.colBlank.Name = "colBlank";
            this.colBlank.Visible = true;
            this.colBlank.Width = 13;
            // 
            // colBlank2
            // 
            this.colBlank2.Caption = "colBlank2";
            this.colBlank2.MinWidth = 10;
            this.colBlank2.Name = "colBlank2";
            this.colBlank2.RowIndex = 1;
            this.colBlank2.Width = 97;
            // 
            // colUser
            // 
            this.colUser.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colUser.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colUser.AppearanceCell.Options.UseBackColor = true;
            this.colUser.AppearanceCell.Options.UseFont = true;
            this.colUser.AutoFillDown = true;
            this.colUser.Caption = "user name";
            this.colUser.FieldName = "User_Name";
            this.colUser.Name = "colUser";
            this.colUser.RowIndex = 3;
            this.colUser.Width = 20;
            // 
            // UserID
            // 
            this.UserID.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.UserID.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.UserID.AppearanceCell.Options.UseBackColor = true;
            this.UserID.AppearanceCell.Options.UseFont = true;
            this.UserID.Caption = "UserID";
            this.UserID.FieldName = "User_Id";
            this.UserID.Name = "UserID";
            // 
            // ExtenstionID
            // 
            this.ExtenstionID.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ExtenstionID.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.ExtenstionID.AppearanceCell.Options.UseBackColor = true;
            this.ExtenstionID.AppearanceCell.Options.UseFont = true;
            this.ExtenstionID.Caption = "ExtenstionID";
            this.ExtenstionID.FieldName = "Extension_Id";
            this.ExtenstionID.Name = "ExtenstionID";
            // 
            // colBGMiddle
            // 
            this.colBGMiddle.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colBGMiddle.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colBGMiddle.AppearanceCell.Options.UseBackColor = true;
            this.colBGMiddle.AppearanceCell.Options.UseFont = true;
            this.colBGMiddle.AutoFillDown = true;
            this.colBGMiddle.Caption = "colBGMiddle";
            this.colBGMiddle.MinWidth = 10;
            this.colBGMiddle.Name = "colBGMiddle";
            this.colBGMiddle.OptionsColumn.AllowSize = false;
            this.colBGMiddle.Visible = true;
            this.colBGMiddle.Width = 10;
            // 
            // Relation_UUID
            // 
            this.Relation_UUID.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Relation_UUID.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.Relation_UUID.AppearanceCell.Options.UseBackColor = true;
            this.Relation_UUID.AppearanceCell.Options.UseFont = true;
            this.Relation_UUID.Caption = "Relation_UUID";
            this.Relation_UUID.FieldName = "Relation_UUID";
            this.Relation_UUID.Name = "Relation_UUID";
            // 
            // Relation_GroupName
            // 
            this.Relation_GroupName.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Relation_GroupName.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.Relation_GroupName.AppearanceCell.Options.UseBackColor = true;
            this.Relation_GroupName.AppearanceCell.Options.UseFont = true;
            this.Relation_GroupName.Caption = "Relation_GroupName";
            this.Relation_GroupName.FieldName = "Relation_GroupName";
            this.Relation_GroupName.Name = "Relation_GroupName";
            // 
            // User_Name_Hangle_Initial
            // 
            this.User_Name_Hangle_Initial.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.User_Name_Hangle_Initial.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.User_Name_Hangle_Initial.AppearanceCell.Options.UseBackColor = true;
            this.User_Name_Hangle_Initial.AppearanceCell.Options.UseFont = true;
            this.User_Name_Hangle_Initial.Caption = "User_Name_Hangle_Initial";
            this.User_Name_Hangle_Initial.FieldName = "User_Name_Hangle_Initial";
            this.User_Name_Hangle_Initial.Name = "User_Name_Hangle_Initial";
            // 
            // colCallStatus
            // 
            this.colCallStatus.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colCallStatus.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colCallStatus.AppearanceCell.Options.UseBackColor = true;
            this.colCallStatus.AppearanceCell.Options.UseFont = true;
            this.colCallStatus.Caption = "colCallStatus";
            this.colCallStatus.FieldName = "Call";
            this.colCallStatus.Name = "colCallStatus";
            // 
            // colVideoStatus
            // 
            this.colVideoStatus.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colVideoStatus.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colVideoStatus.AppearanceCell.Options.UseBackColor = true;
            this.colVideoStatus.AppearanceCell.Options.UseFont = true;
            this.colVideoStatus.Caption = "colVideoStatus";
            this.colVideoStatus.FieldName = "Video";
            this.colVideoStatus.Name = "colVideoStatus";
            // 
            // colImeStaus
            // 
            this.colImeStaus.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colImeStaus.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colImeStaus.AppearanceCell.Options.UseBackColor = true;
            this.colImeStaus.AppearanceCell.Options.UseFont = true;
            this.colImeStaus.Caption = "colImeStaus";
            this.colImeStaus.FieldName = "Ime";
            this.colImeStaus.Name = "colImeStaus";
            // 
            // colSelectionChecked
            // 
            this.colSelectionChecked.Caption = "colSelectionChecked";
            this.colSelectionChecked.FieldName = "SelectionChecked";
            this.colSelectionChecked.Name = "colSelectionChecked";
            this.colSelectionChecked.Visible = true;
            // 
            // Inner_Tanent_Cid
            // 
            this.Inner_Tanent_Cid.Caption = "Inner_Tanent_Cid";
            this.Inner_Tanent_Cid.FieldName = "Inner_Tanent_Cid";
            this.Inner_Tanent_Cid.Name = "Inner_Tanent_Cid";
            this.Inner_Tanent_Cid.Visible = true;
            // 
            // Outer_Tanent_Cid
            // 
            this.Outer_Tanent_Cid.Caption = "Outer_Tanent_Cid";
            this.Outer_Tanent_Cid.FieldName = "Outer_Tanent_Cid";
            this.Outer_Tanent_Cid.Name = "Outer_Tanent_Cid";
            this.Outer_Tanent_Cid.Visible = true;
            // 
            // colClosedTelephone
            // 
            this.colClosedTelephone.Caption = "ClosedTelephone";
            this.colClosedTelephone.FieldName = "ClosedTelephone";
            this.colClosedTelephone.Name = "colClosedTelephone";
            this.colClosedTelephone.Visible = true;
            // 
            // gridControlPresence
            // 
            this.gridControlPresence.AllowDrop = true;
            this.gridControlPresence.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControlPresence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPresence.EmbeddedNavigator.AllowDrop = true;
            this.gridControlPresence.EmbeddedNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlPresence.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlPresence.Font = new System.Drawing.Font("돋움", 9F);
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gridControlPresence.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControlPresence.Location = new System.Drawing.Point(0, 0);
            this.gridControlPresence.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.gridControlPresence.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlPresence.MainView = this.advBandedGridView1;
            this.gridControlPresence.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlPresence.Name = "gridControlPresence";
            this.gridControlPresence.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItem_photo,
            this.repositoryItem_icon1,
            this.repositoryItem_icon2,
            this.repItemPresences,
            this.repImgComBoxCall,
            this.repositoryItemCheckEdit1});
            this.gridControlPresence.Size = new System.Drawing.Size(323, 191);
            this.gridControlPresence.TabIndex = 2;
            this.gridControlPresence.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // presenceToolTipController
            // 
            this.presenceToolTipController.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.presenceToolTipController.Appearance.Options.UseFont = true;
            this.presenceToolTipController.Appearance.Options.UseTextOptions = true;
            this.presenceToolTipController.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.presenceToolTipController.AppearanceTitle.Font = new System.Drawing.Font("돋움", 9F);
            this.presenceToolTipController.AppearanceTitle.Options.UseFont = true;
            this.presenceToolTipController.AppearanceTitle.Options.UseTextOptions = true;
            this.presenceToolTipController.AppearanceTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.presenceToolTipController.ShowShadow = false;
            this.presenceToolTipController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 190;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Appearance.GroupHeader
            // 
            this.Appearance.GroupHeader.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.GroupHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Appearance.GroupHeader.Options.UseFont = true;
            this.Appearance.GroupHeader.Options.UseForeColor = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.AllowDrag | DevExpress.XtraNavBar.NavBarDragDrop.AllowDrop | DevExpress.XtraNavBar.NavBarDragDrop.AllowOuterDrop;
            this.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.OptionsNavPane.ExpandedWidth = 140;
            this.ShowGroupHint = false;
            this.ShowLinkHint = false;
            this.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.NeverUsed;
            this.StoreDefaultPaintStyleName = true;
            this.CustomDrawGroupCaption += new DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventHandler(this.CMUCPresence_CustomDrawGroupCaption);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.CMUCPresence_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.CMUCPresence_DragEnter);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CMUCPresence_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CMUCPresence_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CMUCPresence_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CMUCPresence_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(repositoryItem_photo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_icon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_icon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemPresences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImgComBoxCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPresence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Picture editor for the Call_Image column; repositoryItem_icon2 serves Video_Image.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItem_icon1;
        public DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItem_icon2;
        /// <summary>
        /// Picture editor shared by the Ime_Image and Ime_Mini_Image presence columns.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repItemPresences;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repImgComBoxCall;
        /// <summary>
        /// Template view: AddGroupPresence copies it into each group's grid, and CheckBoxDisplay
        /// and the thumbnail methods change its bands.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colColor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPhoto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBGMiddle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUserView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStatus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIcon1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIcon2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMultiCall;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBlank;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn UserID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ExtenstionID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Relation_UUID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Relation_GroupName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn User_Name_Hangle_Initial;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCallStatus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVideoStatus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImeStaus;
        /// <summary>
        /// Hosts the template view; AddGroupPresence creates each group view on this grid before
        /// moving it to the group's own GridControl.
        /// </summary>
        public GridControl gridControlPresence;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSelectionChecked;
        /// <summary>
        /// One controller shows the presence and call hints for every group grid and is hidden when
        /// the pointer leaves a grid.
        /// </summary>
        private DevExpress.Utils.ToolTipController presenceToolTipController;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Inner_Tanent_Cid;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Outer_Tanent_Cid;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMiniColor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBlank2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBlank3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Click-delay timer: Click and drag start set its interval to the system double-click time
        /// and start it, and its tick stops it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Check band holding colCheckBox, shown or hidden by CheckBoxDisplay.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        /// <summary>
        /// Large presence band (Ime_Image), shown by ThumnailDisplay and hidden by
        /// UnThumnailDisplay.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        /// <summary>
        /// Mini presence band (Ime_Mini_Image), shown only in the compact layout set by
        /// UnThumnailDisplay.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        /// <summary>
        /// Photo band; AddGroupPresence hides it per group when showHideColumnPhoto is "0".
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        /// <summary>
        /// Video band; AddGroupPresence hides it per group when showHideColumnVideo is "0".
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        /// <summary>
        /// Bound to ClosedTelephone, which MouseMove reads to force the offline call tooltip.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colClosedTelephone;
    }
}

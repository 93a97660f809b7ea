/*
 * Defines the event argument types raised by the presence grid. Each type captures its context
 * when it is constructed: grid hit info and a row, a group name and relation UUID, a checkbox
 * state, or member rows. Properties have private setters, so the values cannot be reassigned once
 * the arguments are built. The mouse and drag variants rebuild their base class from an existing
 * event's values, so handlers get both the original pointer or drag data and the extra group or
 * member context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;

namespace CMUCPresence
{
    /// <summary>
    /// Pairs the grid's hit-test result with the row found at that point; either may be null,
    /// because the constructor stores them without checks.
    /// </summary>
    public class CMUCPresenceEventArgs : EventArgs
    {
        public GridHitInfo HitInfo
        {
            get;
            private set;
        }

        public DataRow DataRow
        {
            get;
            private set;
        }

        public CMUCPresenceEventArgs(GridHitInfo hitInfo, DataRow dataRow)
        {
            HitInfo = hitInfo;
            DataRow = dataRow;
        }
    }

    public class CMUCPresenceGroupClickEventArgs : MouseEventArgs
    {
        public string GroupName
        {
            get;
            private set;
        }

        public string GroupRelationUUID
        {
            get;
            private set;
        }

        /// <summary>
        /// Button, click count, coordinates and wheel delta are copied one by one from the incoming
        /// event; passing a null event throws NullReferenceException before the group fields are
        /// set.
        /// </summary>
        public CMUCPresenceGroupClickEventArgs(MouseEventArgs mouseEventArgs, string groupName, string groupRelationUUID)
            : base(mouseEventArgs.Button, mouseEventArgs.Clicks, mouseEventArgs.X, mouseEventArgs.Y, mouseEventArgs.Delta)
        {
            GroupName = groupName;
            GroupRelationUUID = groupRelationUUID;
        }
    }

    public class CMUCPresenceGroupCheckBoxClickEventArgs : EventArgs
    {
        public bool IsChecked
        {
            get;
            private set;
        }

        public string GroupName
        {
            get;
            private set;
        }

        public CMUCPresenceGroupCheckBoxClickEventArgs(bool isChecked, string groupName)
        {
            IsChecked = isChecked;
            GroupName = groupName;
        }
    }

    public class CMUCPresenceGroupDragEventArgs : DragEventArgs
    {
        public string GroupName 
        { 
            get; 
            private set;
        }

        public string GroupRelationUUID
        {
            get;
            private set;
        }

        /// <summary>
        /// The new object only starts with the source's Effect; setting Effect on these arguments
        /// does not change the original DragEventArgs the caller holds.
        /// </summary>
        public CMUCPresenceGroupDragEventArgs(DragEventArgs dragEventArgs, string groupName, string groupRelationUUID)
            : base(dragEventArgs.Data, dragEventArgs.KeyState, dragEventArgs.X, dragEventArgs.Y, dragEventArgs.AllowedEffect, dragEventArgs.Effect)
        {
            GroupName = groupName;
            GroupRelationUUID = groupRelationUUID;
        }
    }

    public class CMUCPresenceSelectedMemberListChangedEventArgs : EventArgs
    {
        public List<DataRow> MemberList
        {
            get;
            private set;
        }

        public CMUCPresenceSelectedMemberListChangedEventArgs(IEnumerable<DataRow> memberList)
        {
            // Copying into a new list snapshots the selection, so later changes to the caller's
            // collection don't reach handlers; a null argument throws ArgumentNullException from
            // the List constructor.
            MemberList = new List<DataRow>(memberList);
        }
    }

    public class CMUCPresenceMemberClickEventArgs : MouseEventArgs
    {
        public List<DataRow> MemberList
        {
            get;
            private set;
        }

        public string GroupName
        {
            get;
            private set;
        }

        public CMUCPresenceMemberClickEventArgs(MouseEventArgs mouseEventArgs, IEnumerable<DataRow> memberList, string groupName)
            : base(mouseEventArgs.Button, mouseEventArgs.Clicks, mouseEventArgs.X, mouseEventArgs.Y, mouseEventArgs.Delta)
        {
            // The same snapshot as the selection-change arguments: an empty sequence gives an
            // empty list, and null throws.
            MemberList = new List<DataRow>(memberList);
            GroupName = groupName;
        }
    }

    public class CMUCPresenceRequestMemberGroupChangeEventArgs : EventArgs
    {
        /// <summary>
        /// 요청된 그룹 노드의 이름을 나타냅니다.
        /// </summary>
        public string GroupName
        {
            get;
            private set;
        }

        /// <summary>
        /// 요청된 그룹 노드의 UUID 값을 나타냅니다.
        /// </summary>
        public string GroupRelationUUID
        {
            get;
            private set;
        }

        /// <summary>
        /// 그룹 이동 요청 사용자의 DataRow 정보입니다.
        /// </summary>
        public DataRow Member
        {
            get;
            private set;
        }

        /// <summary>
        /// Only stores the three values; none of them is checked for null or empty.
        /// </summary>
        public CMUCPresenceRequestMemberGroupChangeEventArgs(string groupName, string groupRelationUUID, DataRow member)
        {
            GroupName = groupName;
            GroupRelationUUID = groupRelationUUID;
            Member = member;
        }
    }

    public class CMUCPresenceViewMemberDetailEventArgs : MouseEventArgs
    {
        public List<DataRow> MemberList
        {
            get;
            private set;
        }

        public bool bVisible
        {
            get;
            private set;
        }

        /// <summary>
        /// The visibility flag is stored as given, after the member list has been copied.
        /// </summary>
        public CMUCPresenceViewMemberDetailEventArgs(MouseEventArgs mouseEventArgs, IEnumerable<DataRow> memberList, bool bvisible)
            : base(mouseEventArgs.Button, mouseEventArgs.Clicks, mouseEventArgs.X, mouseEventArgs.Y, mouseEventArgs.Delta)
        {
            MemberList = new List<DataRow>(memberList);
            bVisible = bvisible;
        }
    }
}

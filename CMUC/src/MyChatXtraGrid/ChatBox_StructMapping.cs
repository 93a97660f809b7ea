/*
 * Builds a DevExpress grid whose default view is a custom one looked up by the name "MyGridView".
 * The control asks for that name, and the registrator it adds maps the name to the custom view,
 * its view info and its key handler. Those parts turn on pixel scrolling, take two pixels off the
 * minimum row height and delete the focused row when Delete is pressed. MyChatRecordList is a
 * plain row object of get/set properties with no checks, holding the message, file, thumbnail,
 * member and layout fields for one entry.
 */
using System.Drawing;
using System.Collections.Generic;

namespace MyChatXtraGrid
{
    public class MyChatGridControl : DevExpress.XtraGrid.GridControl
    {
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>
        /// CreateView resolves this string against the registered views, so it must match
        /// MyChatGridViewInfoRegistrator.ViewName and MyChatGridView.ViewName, or the custom
        /// registrator is not the one selected.
        /// </summary>
        protected override DevExpress.XtraGrid.Views.Base.BaseView CreateDefaultView()
        {
            return this.CreateView("MyGridView");
        }

        /// <summary>
        /// The base registrations run first so the standard views stay available, and then the
        /// custom registrator is added; without it CreateDefaultView could not find "MyGridView".
        /// </summary>
        protected override void RegisterAvailableViewsCore(DevExpress.XtraGrid.Registrator.InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new MyChatGridViewInfoRegistrator());
        }

        private void InitializeComponent()
        {
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this;
            this.gridView1.Name = "gridView1";
            // 
            // MyChatGridControl
            // 
            this.MainView = this.gridView1;
            this.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }

    public class MyChatGridHandler : DevExpress.XtraGrid.Views.Grid.Handler.GridHandler
    {
        public MyChatGridHandler(DevExpress.XtraGrid.Views.Grid.GridView gridView) : base(gridView)
        {
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // The base handler processes the key first; the row is then removed only while the
            // view is in the Normal state, so Delete pressed inside an open cell editor edits text
            // instead of deleting the row.
            if (e.KeyData == System.Windows.Forms.Keys.Delete & this.View.State == DevExpress.XtraGrid.Views.Grid.GridState.Normal)
                this.View.DeleteRow(this.View.FocusedRowHandle);
        }
    }

    /// <summary>
    /// Ties the name "MyGridView" to the three custom parts; DevExpress calls these factory methods
    /// when it builds a view by that name, so each must return the custom type or its behaviour is
    /// lost.
    /// </summary>
    public class MyChatGridViewInfoRegistrator : DevExpress.XtraGrid.Registrator.GridInfoRegistrator
    {
        public override string ViewName
        {
            get { return ("MyGridView"); }
        }

        public override DevExpress.XtraGrid.Views.Base.BaseView CreateView(DevExpress.XtraGrid.GridControl grid)
        {
            return new MyChatGridView(grid);
        }

        public override DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo CreateViewInfo(DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            // The as cast yields null when the view is not a MyChatGridView, and that null is then
            // passed on to the constructor; CreateHandler below does the same.
            return new MyChatGridViewInfo(view as MyChatGridView);
        }

        public override DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler CreateHandler(DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            return new MyChatGridHandler(view as MyChatGridView);
        }
    }

    public class MyChatGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        /// <summary>
        /// Chains to the grid overload with null, creating the view with no owning grid control.
        /// </summary>
        public MyChatGridView() : this(null)
        {
        }

        public MyChatGridView(DevExpress.XtraGrid.GridControl grid) : base(grid)
        {
        }

        protected override string ViewName
        {
            get { return ("MyGridView"); }
        }

        /// <summary>
        /// These three overrides all return true, so scrolling moves by pixels rather than whole
        /// rows for auto-height rows, by default, and for preview sections.
        /// </summary>
        protected override bool IsAllowPixelScrollingAutoRowHeight
        {
            get
            {
                return true;
            }
        }

        protected override bool IsAllowPixelScrollingByDefault
        {
            get
            {
                return true;
            }
        }

        protected override bool IsAllowPixelScrollingPreview
        {
            get
            {
                return true;
            }
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // MyChatGridView
            // 
            this.OptionsFind.AllowFindPanel = false;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }

    public class MyChatGridViewInfo : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo
    {
        public MyChatGridViewInfo(DevExpress.XtraGrid.Views.Grid.GridView gridView) : base(gridView)
        {
        }

        /// <summary>
        /// The caller's min is ignored and the reduced MinRowHeight is used instead, so every row's
        /// floor sits two pixels below the stock value: if the base minimum is 20, a row measured
        /// here can be as short as 18, however large the passed min is.
        /// </summary>
        public override int CalcRowHeight(Graphics graphics, int rowHandle, int min, int level, bool useCache, DevExpress.XtraGrid.Views.Grid.ViewInfo.GridColumnsInfo columns)
        {
            return base.CalcRowHeight(graphics, rowHandle, this.MinRowHeight, level, useCache, columns);
        }

        public override int MinRowHeight
        {
            get
            {
                return base.MinRowHeight - 2;
            }
        }
    }


    /// <summary>
    /// Per-entry data holder for chat rows; properties only store and return values, with no
    /// validation or change notification, so a bound grid does not learn of later property changes
    /// by itself.
    /// </summary>
    public class MyChatRecordList
    {
        private bool _Selected;
        private string _UUID;
        private string _UserId;
        private string _ThumbNailURI;
        private Bitmap _ThumbNailURI_Image;
        private int _ChatDisplayType;
        private string _Message;
        private long _FileSize;
        private string _LocalFilePath;
        private string _FileURI;
        private string _Name;
        private string _Position;
        private int _UnreadCount;
        private string _InvokeDate;
        private long _NowDownLoadSize;
        private bool _IsMoreMessage;
        private List<string> _Member;
        private ChatSizeCalc _ChatSizeObject;
        private string _GroupUUID;

        public MyChatRecordList()
        {
        }

        /// <summary>
        /// Sets every field through its property except LocalFilePath, which is not a parameter and
        /// stays null until assigned afterwards.
        /// </summary>
        public MyChatRecordList(bool selected, string uuid, string userId, string thumbNailURI, Bitmap thumbNailURI_Image, int chatDisplayType, string message,
            long fileSize, string fileURI, string name, string position, int unreadCount, string invokeDate, long nowDownLoadSize, bool isMoreMessage, List<string> members, ChatSizeCalc chatSizeObject,string groupUUID)
        {
            this.Selected = selected;
            this.UUID = uuid;
            this.UserId = userId;
            this.ThumbNailURI = thumbNailURI;
            this.ThumbNailURI_Image = thumbNailURI_Image;
            this.ChatDisplayType = chatDisplayType;
            this.Message = message;
            this.FileSize = fileSize;
            this.FileURI = fileURI;
            this.Name = name;
            this.Position = position;
            this.UnreadCount = unreadCount;
            this.InvokeDate = invokeDate;
            this.NowDownLoadSize = nowDownLoadSize;
            this.IsMoreMessage = isMoreMessage;
            // The list is stored by reference, so later changes the caller makes to it also show
            // up through Members.
            this.Members = members;
            this.ChatSizeObject = chatSizeObject;
            this.GroupUUID = groupUUID;
        }

        public bool Selected 
        {
            get { return _Selected; }
            set { this._Selected = value; }
        }

        public string UUID 
        {
            get { return _UUID; }
            set { this._UUID = value; }
        }

        public string UserId
        {
            get { return _UserId; }
            set { this._UserId = value; }
        }

        public string ThumbNailURI
        {
            get { return _ThumbNailURI; }
            set { this._ThumbNailURI = value; }
        }

        public Bitmap ThumbNailURI_Image
        {
            get { return _ThumbNailURI_Image; }
            set { this._ThumbNailURI_Image = value; }
        }

        public int ChatDisplayType
        {
            get { return _ChatDisplayType; }
            set { this._ChatDisplayType = value; }
        }

        public string Message
        {
            get { return _Message; }
            set { this._Message = value; }
        }

        public long FileSize
        {
            get { return _FileSize; }
            set { this._FileSize = value; }
        }

        public string LocalFilePath
        {
            get { return _LocalFilePath; }
            set { this._LocalFilePath = value; }
        }

        public string FileURI
        {
            get { return _FileURI; }
            set { this._FileURI = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { this._Name = value; }
        }

        public string Position 
        {
            get { return _Position; }
            set { this._Position = value; }
        }

        public int UnreadCount
        {
            get { return _UnreadCount; }
            set { this._UnreadCount = value; }
        }

        public string InvokeDate 
        {
            get { return _InvokeDate; }
            set { this._InvokeDate = value; }
        }

        public long NowDownLoadSize
        {
            get { return this._NowDownLoadSize; }
            set { this._NowDownLoadSize = value; }
        }

        public bool IsMoreMessage
        {
            get { return this._IsMoreMessage; }
            set { this._IsMoreMessage = value; }
        }

        public List<string> Members
        {
            set { this._Member = value; }
            get { return this._Member; }
        }

        public ChatSizeCalc ChatSizeObject
        {
            set { this._ChatSizeObject = value; }
            get { return this._ChatSizeObject; }
        }

        public string GroupUUID
        {
            set { this._GroupUUID = value; }
            get { return this._GroupUUID; }
        }
    }


}

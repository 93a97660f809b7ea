/*
 * Declares the main form's private controls and components: grid and tree columns, editors, image
 * collections, context menus, bar managers and timers. InitializeComponentPart11 sets their
 * properties, event handlers and parent-child links. That method only assigns properties and never
 * creates these objects, so each field must already hold an instance when it runs. Several groups
 * are built as parallel sets that share handlers, such as the tray and non-tray call-status menus
 * and the four bar managers.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using CMUC.Model;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using CMUC.Properties;
using System.Runtime;
using CMUC.Form.Main;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using System.Threading;
using System.Net.NetworkInformation;
using CMUC.Common;
using System.Management;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm
    {
        //GridView, Bands, Columns
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn26;
        /// <summary>
        /// Bound to UnReadiSms and drawn as an image through repositoryItemPictureEdit21, whose
        /// 10-pixel right padding and TopRight alignment pin the icon to the cell's top-right
        /// corner. RowIndex 1 places it on the band's second row.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn27;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit21;
        /// <summary>
        /// RowIndex 2, and setup never sets Visible, so the column stays hidden until code shows
        /// it.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAttachment_Image;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit Attachment;
        /// <summary>
        /// Master_UserId sits on band row 4 in bold, bottom-aligned text, with MinWidth 150 against
        /// a width of 155.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn28;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn29;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn30;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn31;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn32;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn33;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn34;
        /// <summary>
        /// Caption and FieldName both come from SELECTION_CHECKED_COLUMN_NAME, so changing that
        /// constant also changes which data field the column binds to.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn35;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn36;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit26;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        /// <summary>
        /// Starts hidden at 206x26 and holds label16, whose text says the call-list server is not
        /// responding.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl25;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraNavBar.NavBarControl navBarControlSms;

        //Components and Controls
        private DevExpress.XtraEditors.PanelControl panelControl9;

        private DevExpress.XtraEditors.PanelControl panelControl10;
        /// <summary>
        /// Starts hidden; a 15x15 button anchored top-right inside panelControl10 next to the
        /// search box, with clicks routed to btnIsmsSearchX_Click.
        /// </summary>
        private xButton btnIsmsSearchX;
        /// <summary>
        /// EditValueChanged fires in Buffered mode with a 500 ms delay, so its handler runs once
        /// input pauses for 500 ms instead of on every keystroke. Input is capped at 20 characters.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TextEdit_Isms_Search;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;

        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repThumbNail;
        /// <summary>
        /// Binds to the ThumbNailURI field, not to a field named ThumbNail, and draws through
        /// repThumbNail at visible index 2.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn ThumbNail;
        /// <summary>
        /// Shows Call_Image at visible index 3. AllowFocus is false, so clicking the cell does not
        /// move focus into it.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCall;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnVideo;
        /// <summary>
        /// Six 24x22 images, indexed 0 to 5, are loaded from the resource stream. barManager2 uses
        /// this collection as its Images, so any code that picks an icon by index depends on this
        /// order.
        /// </summary>
        private DevExpress.Utils.ImageCollection imgIconCall;
        /// <summary>
        /// Indices 0 and 1 carry the same key name, so those two states share one picture.
        /// </summary>
        private DevExpress.Utils.ImageCollection imgIconVideo;
        private DevExpress.XtraBars.PopupMenu popupMenu;

        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditTree1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditTree2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.Utils.ImageCollection imageCollectionHistory;
        /// <summary>
        /// Enabled at setup with no Interval set, so it ticks at the WinForms default of 100 ms
        /// once the message loop runs.
        /// </summary>
        private System.Windows.Forms.Timer mainBottomNoticeTextMovingTimer;
        /// <summary>
        /// Seven 8x40 images. Indices 0 and 1 share the same gray image, and index 6 is a
        /// transparent image.
        /// </summary>
        private DevExpress.Utils.ImageCollection imgIconBigPresence;
        private System.Windows.Forms.ContextMenuStrip contMenuTitlebar;
        private System.Windows.Forms.ToolStripMenuItem tsmiGenenal;
        private System.Windows.Forms.ToolStripMenuItem tsmiServerIpChage;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogOut;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.ToolStripMenuItem tsmiTools;
        private System.Windows.Forms.ToolStripMenuItem tsmiStorage;
        private System.Windows.Forms.ToolStripMenuItem tsmiOption;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiSmartWork;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCall;
        /// <summary>
        /// The tray copy of contMenuCallStatus. It shares the DND and forward-button Click handlers
        /// with that menu but has its own TextChanged handler and no TextBoxKeyDown handler.
        /// OwnerItem ties it to toolStripMenuItemCall.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contMenuCallStatusTrayIcon;
        private System.Windows.Forms.ToolStripMenuItem contMenuCallStatusSetDNDTrayIcon;
        /// <summary>
        /// Starts hidden, like its non-tray twin. Only the set-DND item shows at first.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem contMenuCallStatusReleaseDNDTrayIcon;
        private System.Windows.Forms.ToolStripMenuItem contMenuCallStatusSetForwardTrayIcon;
        /// <summary>
        /// Button text comes from SET_FD_TEXT. IsAutoTextClear is false, so typed text is not
        /// cleared automatically.
        /// </summary>
        private CMUC.Control.ToolStripTextBoxButton contMenuCallStatusSetForwardDetailTrayIcon;
        private System.Windows.Forms.ContextMenuStrip contMenuCallStatus;
        private System.Windows.Forms.ToolStripMenuItem contMenuCallStatusSetDND;
        private System.Windows.Forms.ToolStripMenuItem contMenuCallStatusReleaseDND;
        private System.Windows.Forms.ToolStripMenuItem contMenuCallStatusSetForward;
        private CMUC.Control.ToolStripTextBoxButton contMenuCallStatusSetForwardDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Attached to this form. It uses imgIconCall for images and holds only barSubItem3 (Id 0),
        /// and MaxItemId 1 means the next item added gets Id 1.
        /// </summary>
        private BarManager barManager2;
        private BarSubItem barSubItem3;
        private BarDockControl barDockControl5;
        private BarDockControl barDockControl6;
        private BarDockControl barDockControl7;
        private BarDockControl barDockControl8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPresence;
        /// <summary>
        /// All seven presence items share contMenuIMPresenceItem_MouseDown and differ only in their
        /// string Tag, "0" through "6". This first one starts checked.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuIMTrayIcon1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuIMTrayIcon2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuIMTrayIcon3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuIMTrayIcon4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuIMTrayIcon5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuIMTrayIcon6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuIMTrayIcon7;
        private DevExpress.Utils.ImageCollection imgIconCallType;
        /// <summary>
        /// Images come from imgIconCallType, four 21x21 icons indexed 0 to 3.
        /// </summary>
        private BarManager barManagerCallType;
        private BarSubItem barSubItem4;
        private BarDockControl barDockControl9;
        private BarDockControl barDockControl10;
        private BarDockControl barDockControl11;
        private BarDockControl barDockControl12;
        private DevExpress.XtraBars.PopupMenu popupPresenceStatus;
        private BarButtonItem tSMI_PreSort_All;
        private BarButtonItem tSMI_PreSort_On;
        /// <summary>
        /// Holds the two sort buttons linked into popupPresenceStatus, so MaxItemId is 2.
        /// </summary>
        private BarManager barManagerPresenceStatus;
        /// <summary>
        /// Each bar manager gets four zero-thickness dock controls, one per edge of the 390x640
        /// client area.
        /// </summary>
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarSubItem barSubItem5;
        /// <summary>
        /// Interval 60000 ms gives one tick per minute. Setup does not enable it, so it stays idle
        /// until started.
        /// </summary>
        private System.Windows.Forms.Timer timerSchedulerAlarm;
        private BarManager barManagerEmail;
        private BarDockControl barDockControl17;
        private BarDockControl barDockControl18;
        private BarDockControl barDockControl19;
        private BarDockControl barDockControl20;
        private BarSubItem barSubItem6;
        /// <summary>
        /// Managed by barManagerGroup and links barSubItem1. It uses the same hover, press and font
        /// palette as popupMenu and popupPresenceStatus.
        /// </summary>
        private PopupMenu popupMenuGroup;
        private BarSubItem barSubItem1;
        private BarManager barManagerGroup;
    }
}

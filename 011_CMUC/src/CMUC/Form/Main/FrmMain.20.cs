using System.Windows.Forms;
using System.Web.Services;
using System.Web.Services.Protocols;
using RemoteClientController;

using System.Security;


using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Repository;
using CMUC.Properties;

using CMUC.Class.Db;
using CMUC.Class.OpenApi;
using CMUC.Class.Lib;
using CMUC.Class.Sys;
using CMUC.Class.Ext;
using CMUC.Class.Base;
using CMUC.Class.Service;
using CMUC.Class.Common;
using CMUC.View.BasePopup;
using System.Collections.Concurrent;
using MouseKeyboardActivityMonitor;
using MouseKeyboardActivityMonitor.WinApi;
using LibFENNERIO.Control.Notifier;
using CMUC.Const;
using CMUC.Class.Webx;
using CMUC.Class.Phone;
using CMUC.Model;
using CMUC.Exception;
using CMUC.Class.Process;
using System.Data.SQLite;
using CMUC.Class.Db.Library;
using CMUC.Class.Agent;
using CMUC.Class.Webx.Library;
using static CMUC.Form.Main.FrmMain.MakeSaveFileFolderResult;
using ProtocolTest;
using Newtonsoft.Json;
using ArtisanCode.Log4NetMessageEncryptor.MessageEncryptor;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, Services.IChatHistoryService, IMainTabChanger, Services.IXmppService
    {
    }
}

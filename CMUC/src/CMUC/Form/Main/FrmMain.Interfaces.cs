using System.Windows.Forms;

using System.Security;


using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Repository;
using CMUC.Properties;

using CMUC.Class.Lib;
using CMUC.Class.Common;
using System.Collections.Concurrent;
using MouseKeyboardActivityMonitor;
using MouseKeyboardActivityMonitor.WinApi;
using CMUC.Model;
using ProtocolTest;
using Newtonsoft.Json;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, Services.IChatHistoryService, IMainTabChanger, Services.IXmppService
    {
    }
}

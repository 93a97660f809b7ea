namespace CMUC.Form
{
    using System.Windows.Forms;

    using log4net;

    internal class MyMemoEdit : DevExpress.XtraEditors.MemoEdit
    {
        /// <summary>
        /// 770 is 0x0302, the Win32 WM_PASTE message.
        /// </summary>
        private const int WM_PASTE = 770;
        private const int WM_CONTEXTMENU = 123;
        protected override void WndProc(ref Message message)
        {
          if (message.Msg == WM_PASTE)
                {
                    LogManager.GetLogger(typeof(MyMemoEdit)).Debug("1231231231231231231231");
                }

            // The base call runs after the paste is logged, so the paste still happens as normal.
            base.WndProc(ref message);
        }
    }
}

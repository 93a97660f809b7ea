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
                    MessageBox.Show("1231231231231231231231");
                }

            // The base call runs after the message box closes, so the paste still happens once the
            // pop-up is dismissed.
            base.WndProc(ref message);
        }
    }
}

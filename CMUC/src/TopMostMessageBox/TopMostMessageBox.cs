using System.Windows.Forms;

namespace TopMostMessageBox
{
    /// <summary>
    /// A message box that stays above every other window, also when the main window is hidden in
    /// the tray.
    /// </summary>
    public static class TopMostMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (System.Windows.Forms.Form topMostOwner = new System.Windows.Forms.Form())
            {
                topMostOwner.TopMost = true;
                topMostOwner.ShowInTaskbar = false;
                topMostOwner.StartPosition = FormStartPosition.CenterScreen;
                topMostOwner.Size = new System.Drawing.Size(1, 1);
                topMostOwner.Show();
                topMostOwner.Activate();
                return MessageBox.Show(topMostOwner, text, caption, buttons, icon);
            }
        }
    }
}

using DevExpress.XtraWaitForm;
using System.Windows.Forms;

namespace CMUC.Form.Common
{
    /// <summary>
    /// The wait form FrmOption's splash screen manager shows while contacts are imported,
    /// exported or uploaded. SetWaitFormDescription reaches SetDescription, which shows the
    /// progress text ("3/10") under the caption.
    /// </summary>
    public class WaitForm2 : WaitForm
    {
        private ProgressPanel progressPanel1;

        public WaitForm2()
        {
            this.progressPanel1 = new ProgressPanel();
            this.progressPanel1.Dock = DockStyle.Fill;
            this.Controls.Add(this.progressPanel1);
            this.ClientSize = new System.Drawing.Size(246, 73);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            this.progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.progressPanel1.Description = description;
        }
    }
}

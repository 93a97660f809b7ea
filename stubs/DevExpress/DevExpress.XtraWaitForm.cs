// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraWaitForm, written from the callers in this repository.
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small borderless form that shows a caption and a description while work runs.</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; }
        public virtual void SetCaption(string caption) => Text = caption;
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>A marquee bar with a caption and a description.</summary>
    public class ProgressPanel : Panel, System.ComponentModel.ISupportInitialize
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        readonly Label description = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 18 };
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee, Height = 12 };
        public ProgressPanel() { Controls.Add(bar); Controls.Add(description); Controls.Add(caption); Caption = "Please Wait"; Description = "Loading ..."; }
        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
        /// <summary>
        /// The three appearance objects are kept but never applied to the labels, unlike
        /// DevExpress, where they set the panel's fonts and colors.
        /// </summary>
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDescription { get; } = new DevExpress.Utils.AppearanceObject();
        public bool ShowCaption { get => caption.Visible; set => caption.Visible = value; }
        public bool ShowDescription { get => description.Visible; set => description.Visible = value; }
        /// <summary>
        /// Stored only; unlike DevExpress, these offsets move nothing in this stub's layout.
        /// </summary>
        public int AnimationToTextDistance { get; set; }
        public int ImageHorzOffset { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

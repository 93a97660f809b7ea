// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraSplashScreen, written from the callers in this repository.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    public enum SplashFormStartPosition { Default, Manual }
    public class SplashScreenManagerProperties { public int ClosingDelay { get; set; } public bool UseFadeInEffect { get; set; } public bool UseFadeOutEffect { get; set; } public Form ParentForm { get; set; } }

    /// <summary>Shows a wait form of a given type over its parent form and passes it captions and commands.</summary>
    public class SplashScreenManager : System.ComponentModel.Component
    {
        readonly Form parent;
        readonly Type formType;
        Form shown;
        static Form defaultForm;
        public SplashScreenManager() { }
        public SplashScreenManager(Form parent, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parent = parent; formType = waitFormType;
            Properties.ParentForm = parent; Properties.UseFadeInEffect = useFadeIn; Properties.UseFadeOutEffect = useFadeOut;
        }
        public SplashScreenManagerProperties Properties { get; } = new SplashScreenManagerProperties();
        public SplashFormStartPosition SplashFormStartPosition { get; set; }
        public Point SplashFormLocation { get; set; }
        public bool IsSplashFormVisible => shown != null && !shown.IsDisposed && shown.Visible;
        public Type ActiveSplashFormTypeInfo => formType;
        public static SplashScreenManager Default { get; set; }

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible || formType == null) return;
            shown = (Form)Activator.CreateInstance(formType);
            shown.TopMost = true;
            if (SplashFormStartPosition == SplashFormStartPosition.Manual) { shown.StartPosition = FormStartPosition.Manual; shown.Location = SplashFormLocation; }
            else if (parent != null && parent.Visible) { shown.StartPosition = FormStartPosition.Manual; shown.Location = new Point(parent.Left + (parent.Width - shown.Width) / 2, parent.Top + (parent.Height - shown.Height) / 2); }
            else shown.StartPosition = FormStartPosition.CenterScreen;
            shown.Show();
            shown.Refresh();
        }
        public void CloseWaitForm() { var f = shown; shown = null; if (f != null && !f.IsDisposed) Run(f, () => { f.Close(); f.Dispose(); }); }
        public void SetWaitFormCaption(string caption) { if (shown is WaitForm w) Run(w, () => w.SetCaption(caption)); }
        public void SetWaitFormDescription(string description) { if (shown is WaitForm w) Run(w, () => w.SetDescription(description)); }
        public void SendCommand(Enum cmd, object arg) { if (shown is WaitForm w) Run(w, () => w.ProcessCommand(cmd, arg)); }
        static void Run(Control c, Action a) { if (c.InvokeRequired) c.Invoke(a); else a(); }

        public static void ShowForm(Type formType) => ShowForm(null, formType);
        public static void ShowForm(Form parent, Type formType, bool fadeIn = true, bool fadeOut = true)
        {
            CloseForm();
            defaultForm = (Form)Activator.CreateInstance(formType);
            defaultForm.StartPosition = FormStartPosition.CenterScreen;
            defaultForm.TopMost = true;
            defaultForm.Show();
            defaultForm.Refresh();
        }
        public static void CloseForm() { var f = defaultForm; defaultForm = null; if (f != null && !f.IsDisposed) Run(f, () => { f.Close(); f.Dispose(); }); }
        public static void CloseForm(bool throwIfNotShown) => CloseForm();
    }
}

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
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDescription { get; } = new DevExpress.Utils.AppearanceObject();
        public bool ShowCaption { get => caption.Visible; set => caption.Visible = value; }
        public bool ShowDescription { get => description.Visible; set => description.Visible = value; }
        public int AnimationToTextDistance { get; set; }
        public int ImageHorzOffset { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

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
            // The form is created and shown on the calling thread, unlike DevExpress, where the
            // splash or wait form runs on its own thread, so it only repaints when this thread
            // pumps messages or calls Refresh.
            shown.Show();
            shown.Refresh();
        }
        public void CloseWaitForm() { var f = shown; shown = null; if (f != null && !f.IsDisposed) Run(f, () => { f.Close(); f.Dispose(); }); }
        public void SetWaitFormCaption(string caption) { if (shown is WaitForm w) Run(w, () => w.SetCaption(caption)); }
        public void SetWaitFormDescription(string description) { if (shown is WaitForm w) Run(w, () => w.SetDescription(description)); }
        public void SendCommand(Enum cmd, object arg) { if (shown is WaitForm w) Run(w, () => w.ProcessCommand(cmd, arg)); }
        static void Run(Control c, Action a) { if (c.InvokeRequired) c.Invoke(a); else a(); }

        public static void ShowForm(Type formType) => ShowForm(null, formType);
        /// <summary>
        /// The parent, fadeIn and fadeOut arguments are ignored here and the form is always centred
        /// on screen with no fade.
        /// </summary>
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
        /// <summary>
        /// The argument is ignored in this stub, so closing when no form is shown never throws.
        /// </summary>
        public static void CloseForm(bool throwIfNotShown) => CloseForm();
    }
}

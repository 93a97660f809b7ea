// Stands in for the DevExpress WinForms suite (not served): DevExpress.Utils.Animation, written from the callers in this repository.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Animation
{
    /// <summary>Runs a control's changes between BeginTransition and EndTransition; the stand-in shows them at once.</summary>
    public class TransitionManager : Component
    {
        public TransitionManager() { }
        public TransitionManager(IContainer c) { c?.Add(this); }
        public List<Transition> Transitions { get; } = new List<Transition>();
        public bool ShowWaitingIndicator { get; set; }
        public bool IsTransition { get; private set; }
        public void StartTransition(Control c) { IsTransition = true; c?.SuspendLayout(); }
        public void EndTransition() => IsTransition = false;
        public void StartWaitingIndicator(Control c, object props) { }
        public void StopWaitingIndicator() { }
    }
    public class Transition { public Control Control { get; set; } public object TransitionType { get; set; } public bool ShowWaitingIndicator { get; set; } }
}

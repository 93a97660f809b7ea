// Stand-in for WindowsFormsIntegration's ElementHost, which hosts a WPF element in a Windows Forms control.
// Mono has no WPF: the host is a plain control, and the video displays that use it show no picture.
namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
        // The hosted WPF element; the client only ever clears it.
        public object Child { get; set; }
    }
}

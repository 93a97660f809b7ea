using System;

namespace CMUC.Form
{
    /// <summary>
    /// A window that members can be dragged into (chat, iSMS, task, schedule, conference room).
    /// It raises DragDropCompleted once a drop has been taken in, so that FrmMain can clear the
    /// buddy-list selection the drag started from.
    /// </summary>
    public interface IDragDropCompleted
    {
        event EventHandler DragDropCompleted;
    }
}

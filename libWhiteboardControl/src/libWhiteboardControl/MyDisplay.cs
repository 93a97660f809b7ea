/*
 * Panel that shows the shared canvas. Start takes WhiteboardApp's canvas and starts a thread that
 * invalidates the panel every 30 ms. OnPaint only delegates to canvas.Draw, so the board repaints
 * at roughly 33 frames per second. Stop aborts that thread and drops the canvas, after which
 * paints draw nothing.
 */
using System.Windows.Forms;
using System.Threading;

namespace libWhiteboardControl
{
    public class MyDisplay : Panel
    {
        DrawingObjects.Canvas canvas;

        private Thread redrawThread;

        public MyDisplay()
        {
            // Double buffering, together with doing all painting in WM_PAINT and in user code,
            // keeps the 30 ms repaints from flickering.
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
        }

        /// <summary>
        /// 화면 다시 그리기
        /// </summary>
        protected void Redraw()
        {
            while (true)
            {
                this.Invalidate();
                Thread.Sleep(30);
            }
        }

        /// <summary>
        /// 다시 그리기 시작
        /// </summary>
        public void Start()
        {
            canvas = WhiteboardApp.Instance.canvas;
            this.Invalidate();

            redrawThread = new Thread(Redraw);
            redrawThread.Start();
        }

        /// <summary>
        /// 그리기 종료
        /// </summary>
        public void Stop()
        {
            if( redrawThread != null )
            {
                redrawThread.Abort();
                redrawThread = null;

                canvas = null;
            }
        }

        /// <summary>
        /// 그리기 수행
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (canvas == null)
            {
                return;
            }

            canvas.Draw(e);
        }
    }
}

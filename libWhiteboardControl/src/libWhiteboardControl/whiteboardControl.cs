/*
 * Hosts the whiteboard in a WinForms user control. Network settings, event handlers, starting,
 * stopping and tool choice are all forwarded to the shared WhiteboardApp.Instance object. On Load
 * the control hands its drawing panel and clear button to that object. Start works as a toggle,
 * and the tool buttons behave as a group where only one stays checked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using libWhiteboardControl;
using libWhiteboardControl.Network;
using DrawingObjects;
using System.Linq;
namespace libWhiteboardControl
{
    public partial class whiteboardControl : UserControl
    {


        /// <summary>
        /// True between a Start that started the board and the next Stop; Start reads it to choose
        /// between starting and stopping.
        /// </summary>
        bool isStart;




        public whiteboardControl()
        {
            InitializeComponent();
        }

        public void SetupNetwork(string ip, int port, bool isServer)
        {
            WhiteboardApp.Instance.SetNetworkConfig(ip, port, isServer);
        }

        /// <summary>
        /// 이벤트핸들러 등록 - 만약 실행중일경우 바로 갱신되나 에러는 발생하지 않습니다.
        /// </summary>
        /// <param name="handler">이벤트핸들러</param>
        public void SetEventHandler(NetworkHandler handler)
        {
            WhiteboardApp.Instance.SetNetworkHandler(handler);
        }


        /// <summary>
        /// 화이트보드 컨트롤 실행
        /// raw Point 변경 이벤트 시작
        /// </summary>
        public void Start()
        {
            // A second Start while running stops the board, so calling Start twice leaves it
            // stopped.
            if (!isStart)
            {
                boardPanel.Start();
                penBtn.Focus();
                // Only the pen button is shown as checked after each start; ChangeTool is not
                // called here.
                penBtn.Checked = true;
                EraserBtn.Checked = false;
                rectangleBtn.Checked = false;
                circleBtn.Checked = false;

                WhiteboardApp.Instance.Start();
                isStart = true;
            }
            else
                Stop();
        }

        /// <summary>
        /// 화이트보드 컨트롤 중지
        /// raw Point 변경 이벤트 제거
        /// </summary>
        public void Stop()
        {
            // Runs even when the board was never started, and always clears isStart.
            boardPanel.Stop();
            WhiteboardApp.Instance.Stop();
            isStart = false;
        }

        private void OnStart(object sender, EventArgs e)
        {
            Start();
        }

        private void btnSaveTxt_Click(object sender, EventArgs e)
        {
            //옵션 - log text파일로 저장 할 시 사용
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.Filter = "*.txt|*.txt";
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                string filePath = fileDlg.FileName;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(filePath))
                {
                    // GetObjects is called with its default timeout, and each object is written as
                    // its ToString text, one per line.
                    List<DrawingObject> objects = WhiteboardApp.Instance.canvas.GetObjects();
                    foreach (var v in objects)
                    {
                        writer.WriteLine(v);
                        writer.Flush();
                    }
                }
            }
        }

        private void whiteboardControl_Load(object sender, EventArgs e)
        {
            // Gives the shared app the panel to draw on and the clear button when the control
            // loads.
            WhiteboardApp.Instance.SetMyDisplayAndClearButton(boardPanel, btnClear);
        }

        private void OnToolChanged(object sender, MouseEventArgs e)
        {
            LibNCB_Skin.SkinButton b = sender as LibNCB_Skin.SkinButton;
            if (b == null)
                return;

            // Unchecks every other checked skin button in the toolbar so only the pressed one
            // stays checked.
            foreach (var v in panel1.Controls.OfType<LibNCB_Skin.SkinButton>().Where(r => r != null && r.Checked))
            {
                if (!v.Equals(b))
                    v.Checked = false;
            }

            // The button's Name, for example "rectangleBtn", is the string passed to ChangeTool,
            // so renaming a button in the designer changes that string.
            WhiteboardApp.Instance.ChangeTool(b.Name);
        }
    }
}

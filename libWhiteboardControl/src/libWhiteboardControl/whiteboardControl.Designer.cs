namespace libWhiteboardControl
{
    partial class whiteboardControl
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.EraserBtn = new LibNCB_Skin.SkinButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClear = new LibNCB_Skin.SkinButton();
            this.btnSaveTxt = new System.Windows.Forms.Button();
            this.penBtn = new LibNCB_Skin.SkinButton();
            this.StartBtn = new System.Windows.Forms.Button();
            this.rectangleBtn = new LibNCB_Skin.SkinButton();
            this.circleBtn = new LibNCB_Skin.SkinButton();
            this.toolTipWhiteBoard = new DevExpress.Utils.ToolTipController();
            this.boardPanel = new MyDisplay();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EraserBtn
            // 
            this.EraserBtn.BackColor = System.Drawing.Color.Transparent;
            this.EraserBtn.CheckButton = true;
            this.EraserBtn.Checked = false;
            this.EraserBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EraserBtn.Location = new System.Drawing.Point(96, 5);
            this.EraserBtn.Name = "EraserBtn";
            this.EraserBtn.RadioButton = true;
            this.EraserBtn.SetBackImage = global::libWhiteboardControl.Properties.Resources.whiteboard_erazer;
            this.EraserBtn.SetBackImageArrange = true;
            this.EraserBtn.SetBackImageCut = 3L;
            this.EraserBtn.Size = new System.Drawing.Size(20, 20);
            this.EraserBtn.TabIndex = 6;
            this.toolTipWhiteBoard.SetToolTip(this.EraserBtn, "지우개");
            this.EraserBtn.UseVisualStyleBackColor = false;
            this.EraserBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnToolChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.boardPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(500, 400);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.EraserBtn);
            this.panel1.Controls.Add(this.btnSaveTxt);
            this.panel1.Controls.Add(this.penBtn);
            this.panel1.Controls.Add(this.StartBtn);
            this.panel1.Controls.Add(this.rectangleBtn);
            this.panel1.Controls.Add(this.circleBtn);
            this.panel1.Location = new System.Drawing.Point(8, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 24);
            this.panel1.TabIndex = 2;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.CheckButton = false;
            this.btnClear.Checked = false;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.Location = new System.Drawing.Point(127, 5);
            this.btnClear.Name = "btnClear";
            this.btnClear.RadioButton = false;
            this.btnClear.SetBackImage = global::libWhiteboardControl.Properties.Resources.whiteboard_reset;
            this.btnClear.SetBackImageArrange = true;
            this.btnClear.SetBackImageCut = 3L;
            this.btnClear.Size = new System.Drawing.Size(20, 20);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "clear"; 
            this.toolTipWhiteBoard.SetToolTip(this.btnClear, "새로고침");
            this.btnClear.UseVisualStyleBackColor = false;
            // 
            // btnSaveTxt
            // 
            this.btnSaveTxt.Location = new System.Drawing.Point(204, 5);
            this.btnSaveTxt.Name = "btnSaveTxt";
            this.btnSaveTxt.Size = new System.Drawing.Size(75, 23);
            this.btnSaveTxt.TabIndex = 10;
            this.btnSaveTxt.Text = "Save Txt";
            this.btnSaveTxt.UseVisualStyleBackColor = true;
            this.btnSaveTxt.Visible = false;
            // 
            // penBtn
            // 
            this.penBtn.BackColor = System.Drawing.Color.Transparent;
            this.penBtn.CheckButton = true;
            this.penBtn.Checked = true;
            this.penBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.penBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.penBtn.Location = new System.Drawing.Point(4, 6);
            this.penBtn.Name = "penBtn";
            this.penBtn.RadioButton = true;
            this.penBtn.SetBackImage = global::libWhiteboardControl.Properties.Resources.whiteboard_pen;
            this.penBtn.SetBackImageArrange = true;
            this.penBtn.SetBackImageCut = 3L;
            this.penBtn.Size = new System.Drawing.Size(20, 20);
            this.penBtn.TabIndex = 5;
            this.toolTipWhiteBoard.SetToolTip(this.penBtn, "그리기");
            this.penBtn.UseVisualStyleBackColor = false;
            this.penBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnToolChanged);
            // 
            // StartBtn
            // 
            this.StartBtn.Location = new System.Drawing.Point(25, 503);
            this.StartBtn.Name = "StartBtn";
            this.StartBtn.Size = new System.Drawing.Size(75, 23);
            this.StartBtn.TabIndex = 3;
            this.StartBtn.Text = "Start";
            this.StartBtn.UseVisualStyleBackColor = true;
            this.StartBtn.Visible = false;
            // 
            // rectangleBtn
            // 
            this.rectangleBtn.BackColor = System.Drawing.Color.Transparent;
            this.rectangleBtn.CheckButton = true;
            this.rectangleBtn.Checked = false;
            this.rectangleBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rectangleBtn.Location = new System.Drawing.Point(62, 5);
            this.rectangleBtn.Name = "rectangleBtn";
            this.rectangleBtn.RadioButton = true;
            this.rectangleBtn.SetBackImage = global::libWhiteboardControl.Properties.Resources.whiteboard_square;
            this.rectangleBtn.SetBackImageArrange = true;
            this.rectangleBtn.SetBackImageCut = 3L;
            this.rectangleBtn.Size = new System.Drawing.Size(20, 20);
            this.rectangleBtn.TabIndex = 7;
            this.toolTipWhiteBoard.SetToolTip(this.rectangleBtn, "네모");
            this.rectangleBtn.UseVisualStyleBackColor = false;
            this.rectangleBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnToolChanged);
            // 
            // circleBtn
            // 
            this.circleBtn.BackColor = System.Drawing.Color.Transparent;
            this.circleBtn.CheckButton = true;
            this.circleBtn.Checked = false;
            this.circleBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.circleBtn.Location = new System.Drawing.Point(31, 5);
            this.circleBtn.Name = "circleBtn";
            this.circleBtn.RadioButton = true;
            this.circleBtn.SetBackImage = global::libWhiteboardControl.Properties.Resources.whiteboard_circle;
            this.circleBtn.SetBackImageArrange = true;
            this.circleBtn.SetBackImageCut = 3L;
            this.circleBtn.Size = new System.Drawing.Size(20, 20);
            this.circleBtn.TabIndex = 8;
            this.toolTipWhiteBoard.SetToolTip(this.circleBtn, "동그라미");
            this.circleBtn.UseVisualStyleBackColor = false;
            this.circleBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnToolChanged);
            // 
            // boardPanel
            // 
            this.boardPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boardPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boardPanel.Location = new System.Drawing.Point(8, 53);
            this.boardPanel.Name = "boardPanel";
            this.boardPanel.Size = new System.Drawing.Size(484, 339);
            this.boardPanel.TabIndex = 0;
            // 
            // whiteboardControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None; 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "whiteboardControl";
            this.Size = new System.Drawing.Size(500, 400);
            this.Load += new System.EventHandler(this.whiteboardControl_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button StartBtn;


        private LibNCB_Skin.SkinButton EraserBtn;

        private DevExpress.Utils.ToolTipController toolTipWhiteBoard;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MyDisplay boardPanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSaveTxt;
        private LibNCB_Skin.SkinButton btnClear;
        private LibNCB_Skin.SkinButton circleBtn;
        private LibNCB_Skin.SkinButton rectangleBtn;
        private LibNCB_Skin.SkinButton penBtn;


    }
}

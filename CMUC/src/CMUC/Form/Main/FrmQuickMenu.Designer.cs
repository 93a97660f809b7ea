namespace CMUC.Form.Main
{
    partial class FrmQuickMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQuickMenu));
            this.panelQuick1 = new System.Windows.Forms.Panel();
            this.panelQuick2 = new System.Windows.Forms.Panel();
            this.panelQuick3 = new System.Windows.Forms.Panel();
            this.panelQuick4 = new System.Windows.Forms.Panel();
            this.panelQuick5 = new System.Windows.Forms.Panel();
            this.panelQuick6 = new System.Windows.Forms.Panel();
            this.panelQuick7 = new System.Windows.Forms.Panel();
            this.panelQuick8 = new System.Windows.Forms.Panel();
            this.panelQuick9 = new System.Windows.Forms.Panel();
            this.panelQuick10 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.QuickMenuToolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.panelQuick11 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelQuick1
            // 
            this.panelQuick1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.panelQuick1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuick1.Location = new System.Drawing.Point(0, 0);
            this.panelQuick1.Name = "panelQuick1";
            this.panelQuick1.Size = new System.Drawing.Size(114, 42);
            this.panelQuick1.TabIndex = 128;
            // 
            // panelQuick2
            // 
            this.panelQuick2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuick2.Location = new System.Drawing.Point(0, 42);
            this.panelQuick2.Name = "panelQuick2";
            this.panelQuick2.Size = new System.Drawing.Size(114, 42);
            this.panelQuick2.TabIndex = 129;
            // 
            // panelQuick3
            // 
            this.panelQuick3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.panelQuick3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuick3.Location = new System.Drawing.Point(0, 84);
            this.panelQuick3.Name = "panelQuick3";
            this.panelQuick3.Size = new System.Drawing.Size(114, 42);
            this.panelQuick3.TabIndex = 130;
            // 
            // panelQuick4
            // 
            this.panelQuick4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuick4.Location = new System.Drawing.Point(0, 126);
            this.panelQuick4.Name = "panelQuick4";
            this.panelQuick4.Size = new System.Drawing.Size(114, 42);
            this.panelQuick4.TabIndex = 131;
            // 
            // panelQuick5
            // 
            this.panelQuick5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.panelQuick5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuick5.Location = new System.Drawing.Point(0, 168);
            this.panelQuick5.Name = "panelQuick5";
            this.panelQuick5.Size = new System.Drawing.Size(114, 42);
            this.panelQuick5.TabIndex = 132;
            // 
            // panelQuick6
            // 
            this.panelQuick6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuick6.Location = new System.Drawing.Point(0, 210);
            this.panelQuick6.Name = "panelQuick6";
            this.panelQuick6.Size = new System.Drawing.Size(114, 42);
            this.panelQuick6.TabIndex = 133;
            // 
            // panelQuick7
            // 
            this.panelQuick7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.panelQuick7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuick7.Location = new System.Drawing.Point(0, 252);
            this.panelQuick7.Name = "panelQuick7";
            this.panelQuick7.Size = new System.Drawing.Size(114, 42);
            this.panelQuick7.TabIndex = 134;
            // 
            // panelQuick8
            // 
            this.panelQuick8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuick8.Location = new System.Drawing.Point(0, 294);
            this.panelQuick8.Name = "panelQuick8";
            this.panelQuick8.Size = new System.Drawing.Size(114, 42);
            this.panelQuick8.TabIndex = 135;
            // 
            // panelQuick9
            // 
            this.panelQuick9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.panelQuick9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuick9.Location = new System.Drawing.Point(0, 336);
            this.panelQuick9.Name = "panelQuick9";
            this.panelQuick9.Size = new System.Drawing.Size(114, 42);
            this.panelQuick9.TabIndex = 136;
            // 
            // panelQuick10
            // 
            this.panelQuick10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuick10.Location = new System.Drawing.Point(0, 378);
            this.panelQuick10.Name = "panelQuick10";
            this.panelQuick10.Size = new System.Drawing.Size(114, 42);
            this.panelQuick10.TabIndex = 137;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.panelQuick11);
            this.panel1.Controls.Add(this.panelQuick10);
            this.panel1.Controls.Add(this.panelQuick9);
            this.panel1.Controls.Add(this.panelQuick8);
            this.panel1.Controls.Add(this.panelQuick7);
            this.panel1.Controls.Add(this.panelQuick6);
            this.panel1.Controls.Add(this.panelQuick5);
            this.panel1.Controls.Add(this.panelQuick4);
            this.panel1.Controls.Add(this.panelQuick3);
            this.panel1.Controls.Add(this.panelQuick2);
            this.panel1.Controls.Add(this.panelQuick1);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(114, 471);
            this.panel1.TabIndex = 138;
            // 
            // panelQuick11
            // 
            this.panelQuick11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuick11.Location = new System.Drawing.Point(0, 420);
            this.panelQuick11.Name = "panelQuick11";
            this.panelQuick11.Size = new System.Drawing.Size(114, 42);
            this.panelQuick11.TabIndex = 138;
            // 
            // FrmQuickMenu
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.Appearance.BorderColor = System.Drawing.Color.Black;
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseBorderColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(120, 473);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("돋움", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmQuickMenu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "QuickMenu";
            this.Load += new System.EventHandler(this.FrmQuickMenu_Load);
            this.LocationChanged += new System.EventHandler(this.FrmQuickMenu_LocationChanged);
            this.VisibleChanged += new System.EventHandler(this.FrmQuickMenu_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmQuickMenu_Paint);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelQuick1;
        private System.Windows.Forms.Panel panelQuick2;
        private System.Windows.Forms.Panel panelQuick3;
        private System.Windows.Forms.Panel panelQuick4;
        private System.Windows.Forms.Panel panelQuick5;
        private System.Windows.Forms.Panel panelQuick6;
        private System.Windows.Forms.Panel panelQuick7;
        private System.Windows.Forms.Panel panelQuick8;
        private System.Windows.Forms.Panel panelQuick9;
        private System.Windows.Forms.Panel panelQuick10;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.Utils.ToolTipController QuickMenuToolTipController;
        private System.Windows.Forms.Panel panelQuick11;
    }
}

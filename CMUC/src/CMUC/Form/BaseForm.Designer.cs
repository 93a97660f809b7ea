namespace CMUC.Form
{
    partial class BaseForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.plTitleBar = new System.Windows.Forms.Panel();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.plTitleBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // plTitleBar
            // 
            this.plTitleBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plTitleBar.BackColor = System.Drawing.Color.Transparent;
            this.plTitleBar.BackgroundImage = global::CMUC.Properties.Resources.window_bar;
            this.plTitleBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.plTitleBar.Controls.Add(this.pbIcon);
            this.plTitleBar.Location = new System.Drawing.Point(1, 1);
            this.plTitleBar.Margin = new System.Windows.Forms.Padding(0);
            this.plTitleBar.Name = "plTitleBar";
            this.plTitleBar.Size = new System.Drawing.Size(367, 26);
            this.plTitleBar.TabIndex = 0;
            this.plTitleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plTitleBar_MouseDown);
            this.plTitleBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.plTitleBar_MouseMove);
            // 
            // pbIcon
            // 
            this.pbIcon.BackColor = System.Drawing.Color.Transparent;
            this.pbIcon.BackgroundImage = global::CMUC.Properties.Resources.logo_32px1;
            this.pbIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbIcon.Location = new System.Drawing.Point(4, 5);
            this.pbIcon.Margin = new System.Windows.Forms.Padding(0);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(20, 20);
            this.pbIcon.TabIndex = 1;
            this.pbIcon.TabStop = false;
            this.pbIcon.DoubleClick += new System.EventHandler(this.pbIcon_DoubleClick);
            // 
            // BaseForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(369, 698);
            this.Controls.Add(this.plTitleBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(240, 180);
            this.Name = "BaseForm";
            this.Text = "BaseForm";
            this.Load += new System.EventHandler(this.BaseForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.BaseForm_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseMove);
            this.plTitleBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel plTitleBar;
        private System.Windows.Forms.PictureBox pbIcon;
    }
}

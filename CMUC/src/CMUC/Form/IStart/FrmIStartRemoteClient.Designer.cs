namespace CMUC.Form.IStart
{
    partial class FrmIStartRemoteClient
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

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIStartRemoteClient));
            this.pDepth2Tx3Top = new DevExpress.XtraEditors.PanelControl();
            this.shareCancel = new LibNCB_Skin.MySimpleButton();
            this.remoteClientControl = new RemoteClientController.RemoteClientControl();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Tx3Top)).BeginInit();
            this.pDepth2Tx3Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // pDepth2Tx3Top
            // 
            this.pDepth2Tx3Top.Appearance.BackColor = System.Drawing.Color.White;
            this.pDepth2Tx3Top.Appearance.Options.UseBackColor = true;
            this.pDepth2Tx3Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pDepth2Tx3Top.Controls.Add(this.shareCancel);
            this.pDepth2Tx3Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pDepth2Tx3Top.Location = new System.Drawing.Point(0, 0);
            this.pDepth2Tx3Top.Margin = new System.Windows.Forms.Padding(0);
            this.pDepth2Tx3Top.Name = "pDepth2Tx3Top";
            this.pDepth2Tx3Top.Size = new System.Drawing.Size(561, 36);
            this.pDepth2Tx3Top.TabIndex = 3;
            // 
            // shareCancel
            // 
            this.shareCancel.AllowFocus = false;
            this.shareCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shareCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.shareCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.shareCancel.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.shareCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.shareCancel.Appearance.Options.UseBackColor = true;
            this.shareCancel.Appearance.Options.UseBorderColor = true;
            this.shareCancel.Appearance.Options.UseFont = true;
            this.shareCancel.Appearance.Options.UseForeColor = true;
            this.shareCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.shareCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.shareCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.shareCancel.Location = new System.Drawing.Point(413, 2);
            this.shareCancel.LookAndFeel.SkinName = "bravolia_tab";
            this.shareCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.shareCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.shareCancel.Name = "shareCancel";
            this.shareCancel.Size = new System.Drawing.Size(150, 31);
            this.shareCancel.TabIndex = 17;
            this.shareCancel.Text = "데스크탑 공유 닫기";
            this.shareCancel.Click += new System.EventHandler(this.shareCancel_Click);
            this.shareCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
            this.shareCancel.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
            this.shareCancel.MouseLeave += new System.EventHandler(this.GrayMouseLeave);
            // 
            // remoteClientControl
            // 
            this.remoteClientControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.remoteClientControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.remoteClientControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remoteClientControl.Location = new System.Drawing.Point(0, 36);
            this.remoteClientControl.Name = "remoteClientControl";
            this.remoteClientControl.Size = new System.Drawing.Size(561, 379);
            this.remoteClientControl.TabIndex = 4;
            // 
            // FrmIStartRemoteClient
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(561, 415);
            this.Controls.Add(this.remoteClientControl);
            this.Controls.Add(this.pDepth2Tx3Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.Name = "FrmIStartRemoteClient";
            this.ShowIcon = false;
            this.Text = "데스크탑 공유";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmIStartRemoteClient_FormClosing);
            this.Load += new System.EventHandler(this.FrmIStartRemoteClient_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Tx3Top)).EndInit();
            this.pDepth2Tx3Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pDepth2Tx3Top;
        private RemoteClientController.RemoteClientControl remoteClientControl;
        public LibNCB_Skin.MySimpleButton shareCancel;
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LibNCB_Skin;

namespace CMUC.Form.Main
{
    partial class FrmSettingChatroomTitle
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettingChatroomTitle));
            this.person_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtChatRoomTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelNotify = new DevExpress.XtraEditors.LabelControl();
            this.btnRequestTitle = new MySimpleButton();
            this.simpleButton1 = new MySimpleButton();
            this.lblMaxChar = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChatRoomTitle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // person_name
            // 
            this.person_name.EditValue = "";
            this.person_name.Location = new System.Drawing.Point(24, -183);
            this.person_name.Name = "person_name";
            this.person_name.Size = new System.Drawing.Size(331, 24);
            this.person_name.TabIndex = 51;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.Location = new System.Drawing.Point(-67, -181);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(34, 23);
            this.labelControl5.TabIndex = 50;
            this.labelControl5.Text = "이름";
            // 
            // txtChatRoomTitle
            // 
            this.txtChatRoomTitle.EditValue = "";
            this.txtChatRoomTitle.Location = new System.Drawing.Point(17, 28);
            this.txtChatRoomTitle.Name = "txtChatRoomTitle";
            this.txtChatRoomTitle.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.txtChatRoomTitle.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChatRoomTitle.Properties.Appearance.Options.UseBorderColor = true;
            this.txtChatRoomTitle.Properties.Appearance.Options.UseFont = true;
            this.txtChatRoomTitle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtChatRoomTitle.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtChatRoomTitle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtChatRoomTitle.Properties.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(this.txtChatRoomTitle_Properties_BeforeShowMenu);
            this.txtChatRoomTitle.Size = new System.Drawing.Size(280, 22);
            this.txtChatRoomTitle.TabIndex = 0;
            this.txtChatRoomTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtChatRoomTitle_KeyDown);
            this.txtChatRoomTitle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtChatRoomTitle_KeyUp);
            // 
            // labelNotify
            // 
            this.labelNotify.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelNotify.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelNotify.Location = new System.Drawing.Point(50, 14);
            this.labelNotify.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelNotify.Name = "labelNotify";
            this.labelNotify.Size = new System.Drawing.Size(0, 15);
            this.labelNotify.TabIndex = 55;
            // 
            // btnRequestTitle
            // 
            this.btnRequestTitle.AllowFocus = false;
            this.btnRequestTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnRequestTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnRequestTitle.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRequestTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRequestTitle.Appearance.Options.UseBackColor = true;
            this.btnRequestTitle.Appearance.Options.UseBorderColor = true;
            this.btnRequestTitle.Appearance.Options.UseFont = true;
            this.btnRequestTitle.Appearance.Options.UseForeColor = true;
            this.btnRequestTitle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnRequestTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRequestTitle.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnRequestTitle.Location = new System.Drawing.Point(151, 77);
            this.btnRequestTitle.LookAndFeel.SkinName = "bravolia_tab";
            this.btnRequestTitle.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnRequestTitle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRequestTitle.Name = "btnRequestTitle";
            this.btnRequestTitle.Size = new System.Drawing.Size(70, 31);
            this.btnRequestTitle.TabIndex = 56;
            this.btnRequestTitle.Text = "변경";
            this.btnRequestTitle.Click += new System.EventHandler(this.btnRequestTitle_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton1.Location = new System.Drawing.Point(227, 77);
            this.simpleButton1.LookAndFeel.SkinName = "bravolia_tab";
            this.simpleButton1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 31);
            this.simpleButton1.TabIndex = 57;
            this.simpleButton1.Text = "취소";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // lblMaxChar
            // 
            this.lblMaxChar.Location = new System.Drawing.Point(125, 51);
            this.lblMaxChar.Name = "lblMaxChar";
            this.lblMaxChar.Size = new System.Drawing.Size(174, 23);
            this.lblMaxChar.TabIndex = 58;
            this.lblMaxChar.Text = "(최대 50자)";
            this.lblMaxChar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmSettingChatroomTitle
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(314, 126);
            this.Controls.Add(this.lblMaxChar);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.btnRequestTitle);
            this.Controls.Add(this.labelNotify);
            this.Controls.Add(this.txtChatRoomTitle);
            this.Controls.Add(this.person_name);
            this.Controls.Add(this.labelControl5);
            this.Font = new System.Drawing.Font("돋움", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSettingChatroomTitle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "채팅방 이름변경";
            this.Load += new System.EventHandler(this.FrmInviteGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChatRoomTitle.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.TextEdit person_name;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtChatRoomTitle;
        private DevExpress.XtraEditors.LabelControl labelNotify;
        public MySimpleButton btnRequestTitle;
        public MySimpleButton simpleButton1;
        private System.Windows.Forms.Label lblMaxChar;
    }
}

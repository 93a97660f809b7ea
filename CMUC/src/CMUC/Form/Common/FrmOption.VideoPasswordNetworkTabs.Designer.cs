using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using System.ComponentModel.Design;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress;
using System.Resources;

namespace CMUC.Form.Common
{
    public partial class FrmOption : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
            {

            this.trackBar.Name = "trackBar";
            this.trackBar.Properties.AllowFocused = false;
            this.trackBar.Properties.LargeChange = 10000;
            this.trackBar.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.trackBar.Properties.Maximum = 65535;
            this.trackBar.Properties.SmallChange = 6553;
            this.trackBar.Properties.TickFrequency = 6553;
            this.trackBar.Size = new System.Drawing.Size(136, 45);
            this.trackBar.TabIndex = 1; this.trackBar.EditValueChanged += new System.EventHandler(this.TrackBarControlVolumeControl_EditValueChanged);

            this.lblMicrophone.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblMicrophone.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblMicrophone.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMicrophone.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMicrophone.Location = new System.Drawing.Point(231, 31);
            this.lblMicrophone.Name = "lblMicrophone";
            this.lblMicrophone.Size = new System.Drawing.Size(65, 12);
            this.lblMicrophone.TabIndex = 22;
            this.lblMicrophone.Text = "마이크";

            this.lblSpeaker.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblSpeaker.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblSpeaker.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSpeaker.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSpeaker.Location = new System.Drawing.Point(15, 31);
            this.lblSpeaker.Name = "lblSpeaker";
            this.lblSpeaker.Size = new System.Drawing.Size(60, 12);
            this.lblSpeaker.TabIndex = 21;
            this.lblSpeaker.Text = "스피커";

            //
            // TabPageVideo
            //
            this.TabPageVideo.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPageVideo.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TabPageVideo.Appearance.Header.Options.UseFont = true;
            this.TabPageVideo.Appearance.Header.Options.UseForeColor = true;
            this.TabPageVideo.Appearance.Header.Options.UseTextOptions = true;
            this.TabPageVideo.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TabPageVideo.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TabPageVideo.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPageVideo.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(77)))), ((int)(((byte)(186)))));
            this.TabPageVideo.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPageVideo.Appearance.HeaderActive.Options.UseForeColor = true;
            this.TabPageVideo.AutoScroll = true;
            this.TabPageVideo.Controls.Add(this.GroupBoxVideoDivce);
            this.TabPageVideo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.TabPageVideo.Name = "TabPageVideo";
            this.TabPageVideo.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TabPageVideo.PageEnabled = false;
            this.TabPageVideo.PageVisible = false;
            this.TabPageVideo.Size = new System.Drawing.Size(328, 364);
            this.TabPageVideo.Text = "  비디오장치";
            // 
            // GroupBoxVideoDivce
            // 
            this.GroupBoxVideoDivce.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxVideoDivce.Appearance.Options.UseFont = true;
            this.GroupBoxVideoDivce.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxVideoDivce.AppearanceCaption.Options.UseFont = true;
            this.GroupBoxVideoDivce.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GroupBoxVideoDivce.Controls.Add(this.chkChangeMyVideo);
            this.GroupBoxVideoDivce.Controls.Add(this.btnCameraOption);
            this.GroupBoxVideoDivce.Controls.Add(this.label7);
            this.GroupBoxVideoDivce.Controls.Add(this.labelCameraWait);
            this.GroupBoxVideoDivce.Controls.Add(this.ComboBoxCam);
            this.GroupBoxVideoDivce.Controls.Add(this.PictureBoxIplCam);
            this.GroupBoxVideoDivce.Controls.Add(this.lblCamSelect);
            this.GroupBoxVideoDivce.Location = new System.Drawing.Point(5, 8);
            this.GroupBoxVideoDivce.Name = "GroupBoxVideoDivce";
            this.GroupBoxVideoDivce.Size = new System.Drawing.Size(455, 310);
            this.GroupBoxVideoDivce.TabIndex = 0;
            this.GroupBoxVideoDivce.TabStop = true;
            this.GroupBoxVideoDivce.Text = "비디오장치";
            //
            // ChkChangeMyVideo
            //
            this.chkChangeMyVideo.Location = new System.Drawing.Point(16, 275);
            this.chkChangeMyVideo.Name = "chkChangeMyVideo";
            this.chkChangeMyVideo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkChangeMyVideo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkChangeMyVideo.Properties.Appearance.Options.UseFont = true;
            this.chkChangeMyVideo.Properties.Appearance.Options.UseForeColor = true;
            this.chkChangeMyVideo.Properties.Caption = "  대체 이미지 사용";
            this.chkChangeMyVideo.Size = new System.Drawing.Size(426, 19);
            this.chkChangeMyVideo.TabIndex = 111;
            this.chkChangeMyVideo.Visible = false;

            // 
            // BtnCameraOption
            // 
            this.btnCameraOption.AllowFocus = false;
            this.btnCameraOption.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCameraOption.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btnCameraOption.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.btnCameraOption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCameraOption.Appearance.Options.UseBackColor = true;
            this.btnCameraOption.Appearance.Options.UseBorderColor = true;
            this.btnCameraOption.Appearance.Options.UseFont = true;
            this.btnCameraOption.Appearance.Options.UseForeColor = true;
            this.btnCameraOption.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCameraOption.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCameraOption.Location = new System.Drawing.Point(380, 31);
            this.btnCameraOption.LookAndFeel.SkinName = "bravolia_tab";
            this.btnCameraOption.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnCameraOption.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCameraOption.Name = "btnCameraOption";
            this.btnCameraOption.Size = new System.Drawing.Size(60, 20);
            this.btnCameraOption.TabIndex = 110;
            this.btnCameraOption.Text = "옵션";
            this.btnCameraOption.Click += new System.EventHandler(this.btnCameraOption_Click);
            this.btnCameraOption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
            this.btnCameraOption.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
            this.btnCameraOption.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label7.Location = new System.Drawing.Point(13, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "비디오장치";
            // 
            // labelCameraWait
            // 
            this.labelCameraWait.AutoSize = true;
            this.labelCameraWait.Font = new System.Drawing.Font("돋움", 10F);
            this.labelCameraWait.ForeColor = System.Drawing.Color.DimGray;
            this.labelCameraWait.Location = new System.Drawing.Point(36, 138);
            this.labelCameraWait.Name = "labelCameraWait";
            this.labelCameraWait.Size = new System.Drawing.Size(115, 14);
            this.labelCameraWait.TabIndex = 23;
            this.labelCameraWait.Text = "labelCameraWait";
            this.labelCameraWait.Visible = false;
            // 
            // ComboBoxCam
            // 
            this.ComboBoxCam.Location = new System.Drawing.Point(200, 32);
            this.ComboBoxCam.Name = "ComboBoxCam";
            this.ComboBoxCam.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.ComboBoxCam.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.ComboBoxCam.Properties.Appearance.Options.UseBorderColor = true;
            this.ComboBoxCam.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxCam.Properties.Appearance.Options.UseTextOptions = true;
            this.ComboBoxCam.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ComboBoxCam.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ComboBoxCam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxCam.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxCam.Size = new System.Drawing.Size(174, 18);
            this.ComboBoxCam.TabIndex = 0;
            this.ComboBoxCam.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCam_SelectedIndexChanged);
            // 
            // PictureBoxIplCam
            // 
            this.PictureBoxIplCam.Location = new System.Drawing.Point(16, 57);
            this.PictureBoxIplCam.Name = "PictureBoxIplCam";
            this.PictureBoxIplCam.Size = new System.Drawing.Size(424, 212);
            this.PictureBoxIplCam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBoxIplCam.TabIndex = 21;
            this.PictureBoxIplCam.TabStop = false;
            // 
            // lblCamSelect
            // 
            this.lblCamSelect.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblCamSelect.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCamSelect.Location = new System.Drawing.Point(16, 35);
            this.lblCamSelect.Name = "lblCamSelect";
            this.lblCamSelect.Size = new System.Drawing.Size(144, 12);
            this.lblCamSelect.TabIndex = 20;
            this.lblCamSelect.Text = "화상통화에 사용할 캠 선택";
            //
            // TabPageETC
            //
            this.TabPageETC.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPageETC.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TabPageETC.Appearance.Header.Options.UseFont = true;
            this.TabPageETC.Appearance.Header.Options.UseForeColor = true;
            this.TabPageETC.Appearance.Header.Options.UseTextOptions = true;
            this.TabPageETC.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TabPageETC.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TabPageETC.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPageETC.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(77)))), ((int)(((byte)(186)))));
            this.TabPageETC.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPageETC.Appearance.HeaderActive.Options.UseForeColor = true;
            this.TabPageETC.AutoScroll = true;
            this.TabPageETC.Controls.Add(this.GroupBoxGoogleId);
            this.TabPageETC.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.TabPageETC.Name = "TabPageETC";
            this.TabPageETC.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TabPageETC.PageVisible = false;
            this.TabPageETC.Size = new System.Drawing.Size(328, 364);
            this.TabPageETC.Text = "  연동계정";
            // 
            // GroupBoxGoogleId
            // 
            this.GroupBoxGoogleId.Appearance.Font = new System.Drawing.Font("돋움", 9.75F);
            this.GroupBoxGoogleId.Appearance.Options.UseFont = true;
            this.GroupBoxGoogleId.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxGoogleId.AppearanceCaption.Options.UseFont = true;
            this.GroupBoxGoogleId.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GroupBoxGoogleId.Controls.Add(this.label8);
            this.GroupBoxGoogleId.Controls.Add(this.labelControl9);
            this.GroupBoxGoogleId.Controls.Add(this.chkGoogle);
            this.GroupBoxGoogleId.Controls.Add(this.textEditGPass);
            this.GroupBoxGoogleId.Controls.Add(this.labelControlGoogle);
            this.GroupBoxGoogleId.Controls.Add(this.textEditGID);
            this.GroupBoxGoogleId.Location = new System.Drawing.Point(5, 8);
            this.GroupBoxGoogleId.Name = "GroupBoxGoogleId";
            this.GroupBoxGoogleId.Size = new System.Drawing.Size(458, 81);
            this.GroupBoxGoogleId.TabIndex = 11;
            this.GroupBoxGoogleId.TabStop = true;
            this.GroupBoxGoogleId.Text = "연동시스템 계정설정";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label8.Location = new System.Drawing.Point(12, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(138, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "연동시스템 계정설정";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl9.Location = new System.Drawing.Point(316, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(56, 12);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "비밀번호 :";
            this.labelControl9.Visible = false;
            // 
            // chkGoogle
            // 
            this.chkGoogle.Location = new System.Drawing.Point(15, 31);
            this.chkGoogle.Name = "chkGoogle";
            this.chkGoogle.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGoogle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkGoogle.Properties.Appearance.Options.UseFont = true;
            this.chkGoogle.Properties.Appearance.Options.UseForeColor = true;
            this.chkGoogle.Properties.Caption = "  Google 캘린더 연동";
            this.chkGoogle.Size = new System.Drawing.Size(387, 19);
            this.chkGoogle.TabIndex = 11;
            // 
            // textEditGPass
            // 
            this.textEditGPass.Location = new System.Drawing.Point(381, 6);
            this.textEditGPass.Name = "textEditGPass";
            this.textEditGPass.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.textEditGPass.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.textEditGPass.Properties.Appearance.Options.UseBorderColor = true;
            this.textEditGPass.Properties.Appearance.Options.UseFont = true;
            this.textEditGPass.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditGPass.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEditGPass.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditGPass.Properties.MaxLength = 64;
            this.textEditGPass.Properties.PasswordChar = '*';
            this.textEditGPass.Size = new System.Drawing.Size(61, 18);
            this.textEditGPass.TabIndex = 1;
            this.textEditGPass.Visible = false;
            // 
            // labelControlGoogle
            // 
            this.labelControlGoogle.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelControlGoogle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControlGoogle.Location = new System.Drawing.Point(15, 59);
            this.labelControlGoogle.Name = "labelControlGoogle";
            this.labelControlGoogle.Size = new System.Drawing.Size(55, 12);
            this.labelControlGoogle.TabIndex = 10;
            this.labelControlGoogle.Text = "Google ID";
            // 
            // textEditGID
            // 
            this.textEditGID.EditValue = "company.example";
            this.textEditGID.Location = new System.Drawing.Point(83, 57);
            this.textEditGID.Name = "textEditGID";
            this.textEditGID.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.textEditGID.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.textEditGID.Properties.Appearance.Options.UseBorderColor = true;
            this.textEditGID.Properties.Appearance.Options.UseFont = true;
            this.textEditGID.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditGID.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEditGID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditGID.Properties.MaxLength = 128;
            this.textEditGID.Size = new System.Drawing.Size(251, 18);
            this.textEditGID.TabIndex = 0;
            this.textEditGID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEditGID_KeyPress);
            //
            // TabPageNetwork
            //
            this.TabPageNetwork.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPageNetwork.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TabPageNetwork.Appearance.Header.Options.UseFont = true;
            this.TabPageNetwork.Appearance.Header.Options.UseForeColor = true;
            this.TabPageNetwork.Appearance.Header.Options.UseTextOptions = true;
            this.TabPageNetwork.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TabPageNetwork.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TabPageNetwork.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPageNetwork.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(77)))), ((int)(((byte)(186)))));
            this.TabPageNetwork.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPageNetwork.Appearance.HeaderActive.Options.UseForeColor = true;
            this.TabPageNetwork.AutoScroll = true;
            this.TabPageNetwork.Controls.Add(this.GroupBoxSIPSet);
            this.TabPageNetwork.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.TabPageNetwork.Name = "TabPageNetwork";
            this.TabPageNetwork.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TabPageNetwork.PageVisible = false;
            this.TabPageNetwork.Size = new System.Drawing.Size(328, 364);
            this.TabPageNetwork.Text = "  SIP 서버정보";

            // 
            // GroupBoxSIPSet
            // 
            this.GroupBoxSIPSet.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxSIPSet.Appearance.Options.UseFont = true;
            this.GroupBoxSIPSet.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxSIPSet.AppearanceCaption.Options.UseFont = true;
            this.GroupBoxSIPSet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GroupBoxSIPSet.Controls.Add(this.label9);
            this.GroupBoxSIPSet.Controls.Add(this.fpSIPSet);
            this.GroupBoxSIPSet.Location = new System.Drawing.Point(4, 8);
            this.GroupBoxSIPSet.Name = "GroupBoxSIPSet";
            this.GroupBoxSIPSet.Size = new System.Drawing.Size(459, 275);
            this.GroupBoxSIPSet.TabIndex = 11;
            this.GroupBoxSIPSet.TabStop = true;
            this.GroupBoxSIPSet.Text = "정보";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label9.Location = new System.Drawing.Point(13, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 104;
            this.label9.Text = "정보";
            // 
            // fpSIPSet
            // 
            this.fpSIPSet.Controls.Add(this.plBLA_DN);
            this.fpSIPSet.Controls.Add(this.plDISPLAY_NAME);
            this.fpSIPSet.Controls.Add(this.plIMPU);
            this.fpSIPSet.Controls.Add(this.plIMPI);
            this.fpSIPSet.Controls.Add(this.plTRANSPORT);
            this.fpSIPSet.Controls.Add(this.plREALM);
            this.fpSIPSet.Controls.Add(this.plTimeOut);
            this.fpSIPSet.Controls.Add(this.plPCSCF_HOST);
            this.fpSIPSet.Controls.Add(this.plPCSCF_PORT);
            this.fpSIPSet.Controls.Add(this.plVERSION);
            this.fpSIPSet.Controls.Add(this.panel1);
            this.fpSIPSet.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.fpSIPSet.Location = new System.Drawing.Point(16, 34);
            this.fpSIPSet.Name = "fpSIPSet";
            this.fpSIPSet.Size = new System.Drawing.Size(380, 226);
            this.fpSIPSet.TabIndex = 103;
            // 
            // plBLA_DN
            // 
            this.plBLA_DN.AutoSize = true;
            this.plBLA_DN.Controls.Add(this.labelBLA_DN);
            this.plBLA_DN.Controls.Add(this.lblBLA_DN);
            this.plBLA_DN.Location = new System.Drawing.Point(2, 2);
            this.plBLA_DN.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.plBLA_DN.Name = "plBLA_DN";
            this.plBLA_DN.Size = new System.Drawing.Size(238, 16);
            this.plBLA_DN.TabIndex = 0;
            // 
            // labelBLA_DN
            // 
            this.labelBLA_DN.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelBLA_DN.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelBLA_DN.Location = new System.Drawing.Point(0, 0);
            this.labelBLA_DN.Name = "labelBLA_DN";
            this.labelBLA_DN.Size = new System.Drawing.Size(49, 13);
            this.labelBLA_DN.TabIndex = 81;
            this.labelBLA_DN.Text = "BLA DN";
            // 
            // lblBLA_DN
            // 
            this.lblBLA_DN.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblBLA_DN.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblBLA_DN.Location = new System.Drawing.Point(229, 0);
            this.lblBLA_DN.Name = "lblBLA_DN";
            this.lblBLA_DN.Size = new System.Drawing.Size(6, 12);
            this.lblBLA_DN.TabIndex = 82;
            this.lblBLA_DN.Text = "-";
            // 
            // plDISPLAY_NAME
            // 
            this.plDISPLAY_NAME.AutoSize = true;
            this.plDISPLAY_NAME.Controls.Add(this.labelDISPLAY_NAME);
            this.plDISPLAY_NAME.Controls.Add(this.lblDISPLAY_NAME);
            this.plDISPLAY_NAME.Location = new System.Drawing.Point(2, 22);
            this.plDISPLAY_NAME.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.plDISPLAY_NAME.Name = "plDISPLAY_NAME";
            this.plDISPLAY_NAME.Size = new System.Drawing.Size(238, 16);
            this.plDISPLAY_NAME.TabIndex = 1;
            // 
            // labelDISPLAY_NAME
            // 
            this.labelDISPLAY_NAME.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelDISPLAY_NAME.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelDISPLAY_NAME.Location = new System.Drawing.Point(0, 0);
            this.labelDISPLAY_NAME.Name = "labelDISPLAY_NAME";
            this.labelDISPLAY_NAME.Size = new System.Drawing.Size(101, 13);
            this.labelDISPLAY_NAME.TabIndex = 83;
            this.labelDISPLAY_NAME.Text = "DISPLAY NAME";
            // 
            // lblDISPLAY_NAME
            // 
            this.lblDISPLAY_NAME.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblDISPLAY_NAME.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblDISPLAY_NAME.Location = new System.Drawing.Point(229, 0);
            this.lblDISPLAY_NAME.Name = "lblDISPLAY_NAME";
            this.lblDISPLAY_NAME.Size = new System.Drawing.Size(6, 12);
            this.lblDISPLAY_NAME.TabIndex = 84;
            this.lblDISPLAY_NAME.Text = "-";
            // 
            // plIMPU
            // 
            this.plIMPU.AutoSize = true;
            this.plIMPU.Controls.Add(this.labelIMPU);
            this.plIMPU.Controls.Add(this.lblIMPU);
            this.plIMPU.Location = new System.Drawing.Point(2, 42);
            this.plIMPU.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.plIMPU.Name = "plIMPU";
            this.plIMPU.Size = new System.Drawing.Size(238, 16);
            this.plIMPU.TabIndex = 2;
            this.plIMPU.Visible = false;
            // 
            // labelIMPU
            // 
            this.labelIMPU.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelIMPU.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelIMPU.Location = new System.Drawing.Point(0, 0);
            this.labelIMPU.Name = "labelIMPU";
            this.labelIMPU.Size = new System.Drawing.Size(114, 13);
            this.labelIMPU.TabIndex = 85;
            this.labelIMPU.Text = "PUBLIC IDENTITY";
            // 
            // lblIMPU
            // 
            this.lblIMPU.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblIMPU.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblIMPU.Location = new System.Drawing.Point(229, 0);
            this.lblIMPU.Name = "lblIMPU";
            this.lblIMPU.Size = new System.Drawing.Size(6, 12);
            this.lblIMPU.TabIndex = 86;
            this.lblIMPU.Text = "-";
            // 
            // plIMPI
            // 
            this.plIMPI.AutoSize = true;
            this.plIMPI.Controls.Add(this.labelIMPI);
            this.plIMPI.Controls.Add(this.lblIMPI);
            this.plIMPI.Location = new System.Drawing.Point(2, 62);
            this.plIMPI.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.plIMPI.Name = "plIMPI";
            this.plIMPI.Size = new System.Drawing.Size(238, 16);
            this.plIMPI.TabIndex = 3;
            this.plIMPI.Visible = false;
            // 
            // labelIMPI
            // 
            this.labelIMPI.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelIMPI.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelIMPI.Location = new System.Drawing.Point(0, 0);
            this.labelIMPI.Name = "labelIMPI";
            this.labelIMPI.Size = new System.Drawing.Size(122, 13);
            this.labelIMPI.TabIndex = 87;
            this.labelIMPI.Text = "PRIVATE IDENTITY";
            // 
            // lblIMPI
            // 
            this.lblIMPI.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblIMPI.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblIMPI.Location = new System.Drawing.Point(229, 0);
            this.lblIMPI.Name = "lblIMPI";
            this.lblIMPI.Size = new System.Drawing.Size(6, 12);
            this.lblIMPI.TabIndex = 88;
            this.lblIMPI.Text = "-";
            // 
            // plTRANSPORT
            // 
            this.plTRANSPORT.AutoSize = true;
            this.plTRANSPORT.Controls.Add(this.labelTRANSPORT);
            this.plTRANSPORT.Controls.Add(this.lblTRANSPORT);
            this.plTRANSPORT.Location = new System.Drawing.Point(2, 82);
            this.plTRANSPORT.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.plTRANSPORT.Name = "plTRANSPORT";
            this.plTRANSPORT.Size = new System.Drawing.Size(238, 16);
            this.plTRANSPORT.TabIndex = 4;
            // 
            // labelTRANSPORT
            // 
            this.labelTRANSPORT.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTRANSPORT.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelTRANSPORT.Location = new System.Drawing.Point(0, 0);
            this.labelTRANSPORT.Name = "labelTRANSPORT";
            this.labelTRANSPORT.Size = new System.Drawing.Size(80, 13);
            this.labelTRANSPORT.TabIndex = 93;
            this.labelTRANSPORT.Text = "TRANSPORT";
            // 
            // lblTRANSPORT
            // 
            this.lblTRANSPORT.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblTRANSPORT.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTRANSPORT.Location = new System.Drawing.Point(229, 0);
            this.lblTRANSPORT.Name = "lblTRANSPORT";
            this.lblTRANSPORT.Size = new System.Drawing.Size(6, 12);
            this.lblTRANSPORT.TabIndex = 94;
            this.lblTRANSPORT.Text = "-";
            // 
            // plREALM
            // 
            this.plREALM.AutoSize = true;
            this.plREALM.Controls.Add(this.labelREALM);
            this.plREALM.Controls.Add(this.lblREALM);
            this.plREALM.Location = new System.Drawing.Point(2, 102);
            this.plREALM.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.plREALM.Name = "plREALM";
            this.plREALM.Size = new System.Drawing.Size(238, 16);
            this.plREALM.TabIndex = 5;
            this.plREALM.Visible = false;
            // 
            // labelREALM
            // 
            this.labelREALM.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelREALM.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelREALM.Location = new System.Drawing.Point(0, 0);
            this.labelREALM.Name = "labelREALM";
            this.labelREALM.Size = new System.Drawing.Size(47, 13);
            this.labelREALM.TabIndex = 95;
            this.labelREALM.Text = "REALM";
            // 
            // lblREALM
            // 
            this.lblREALM.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblREALM.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblREALM.Location = new System.Drawing.Point(229, 0);
            this.lblREALM.Name = "lblREALM";
            this.lblREALM.Size = new System.Drawing.Size(6, 12);
            this.lblREALM.TabIndex = 96;
            this.lblREALM.Text = "-";
            // 
            // plTimeOut
            // 
            this.plTimeOut.AutoSize = true;
            this.plTimeOut.Controls.Add(this.labelTimeout);
            this.plTimeOut.Controls.Add(this.lblTimeOut);
            this.plTimeOut.Location = new System.Drawing.Point(2, 122);
            this.plTimeOut.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.plTimeOut.Name = "plTimeOut";
            this.plTimeOut.Size = new System.Drawing.Size(238, 16);
            this.plTimeOut.TabIndex = 6;
            this.plTimeOut.Visible = false;
            // 
            // labelTimeout
            // 
            this.labelTimeout.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTimeout.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelTimeout.Location = new System.Drawing.Point(0, 0);
            this.labelTimeout.Name = "labelTimeout";
            this.labelTimeout.Size = new System.Drawing.Size(132, 13);
            this.labelTimeout.TabIndex = 95;
            this.labelTimeout.Text = "REGISTER TIMEOUT";
            // 
            // lblTimeOut
            // 
            this.lblTimeOut.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblTimeOut.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTimeOut.Location = new System.Drawing.Point(229, 0);
            this.lblTimeOut.Name = "lblTimeOut";
            this.lblTimeOut.Size = new System.Drawing.Size(6, 12);
            this.lblTimeOut.TabIndex = 96;
            this.lblTimeOut.Text = "-";
            // 
            // plPCSCF_HOST
            // 
            this.plPCSCF_HOST.AutoSize = true;
            this.plPCSCF_HOST.Controls.Add(this.labelPCSCF_HOST);
            this.plPCSCF_HOST.Controls.Add(this.lblPCSCF_HOST);
            this.plPCSCF_HOST.Location = new System.Drawing.Point(2, 142);
            this.plPCSCF_HOST.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.plPCSCF_HOST.Name = "plPCSCF_HOST";
            this.plPCSCF_HOST.Size = new System.Drawing.Size(238, 16);
            this.plPCSCF_HOST.TabIndex = 7;
            this.plPCSCF_HOST.Visible = false;
            // 
            // labelPCSCF_HOST
            // 
            this.labelPCSCF_HOST.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelPCSCF_HOST.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelPCSCF_HOST.Location = new System.Drawing.Point(0, 0);
            this.labelPCSCF_HOST.Name = "labelPCSCF_HOST";
            this.labelPCSCF_HOST.Size = new System.Drawing.Size(87, 13);
            this.labelPCSCF_HOST.TabIndex = 97;
            this.labelPCSCF_HOST.Text = "PCSCF HOST";
            // 
            // lblPCSCF_HOST
            // 
            this.lblPCSCF_HOST.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblPCSCF_HOST.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblPCSCF_HOST.Location = new System.Drawing.Point(229, 0);
            this.lblPCSCF_HOST.Name = "lblPCSCF_HOST";
            this.lblPCSCF_HOST.Size = new System.Drawing.Size(6, 12);
            this.lblPCSCF_HOST.TabIndex = 98;
            this.lblPCSCF_HOST.Text = "-";
            // 
            // plPCSCF_PORT
            // 
            this.plPCSCF_PORT.AutoSize = true;
            this.plPCSCF_PORT.Controls.Add(this.labelPCSCF_PORT);
            this.plPCSCF_PORT.Controls.Add(this.lblPCSCF_PORT);
            this.plPCSCF_PORT.Location = new System.Drawing.Point(2, 162);
            this.plPCSCF_PORT.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.plPCSCF_PORT.Name = "plPCSCF_PORT";
            this.plPCSCF_PORT.Size = new System.Drawing.Size(238, 16);
            this.plPCSCF_PORT.TabIndex = 8;
            this.plPCSCF_PORT.Visible = false;
            // 
            // labelPCSCF_PORT
            // 
            this.labelPCSCF_PORT.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelPCSCF_PORT.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelPCSCF_PORT.Location = new System.Drawing.Point(0, 0);
            this.labelPCSCF_PORT.Name = "labelPCSCF_PORT";
            this.labelPCSCF_PORT.Size = new System.Drawing.Size(87, 13);
            this.labelPCSCF_PORT.TabIndex = 99;
            this.labelPCSCF_PORT.Text = "PCSCF PORT";
            // 
            // lblPCSCF_PORT
            // 
            this.lblPCSCF_PORT.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblPCSCF_PORT.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblPCSCF_PORT.Location = new System.Drawing.Point(229, 0);
            this.lblPCSCF_PORT.Name = "lblPCSCF_PORT";
            this.lblPCSCF_PORT.Size = new System.Drawing.Size(6, 12);
            this.lblPCSCF_PORT.TabIndex = 100;
            this.lblPCSCF_PORT.Text = "-";
            // 
            // plVERSION
            // 
            this.plVERSION.AutoSize = true;
            this.plVERSION.Controls.Add(this.labelIP_VERSION);
            this.plVERSION.Controls.Add(this.lblIP_VERSION);
            this.plVERSION.Location = new System.Drawing.Point(3, 183);
            this.plVERSION.Name = "plVERSION";
            this.plVERSION.Size = new System.Drawing.Size(238, 16);
            this.plVERSION.TabIndex = 9;
            // 
            // labelIP_VERSION
            // 
            this.labelIP_VERSION.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelIP_VERSION.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelIP_VERSION.Location = new System.Drawing.Point(0, 0);
            this.labelIP_VERSION.Name = "labelIP_VERSION";
            this.labelIP_VERSION.Size = new System.Drawing.Size(77, 13);
            this.labelIP_VERSION.TabIndex = 101;
            this.labelIP_VERSION.Text = "IP VERSION";
            // 
            // lblIP_VERSION
            // 
            this.lblIP_VERSION.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblIP_VERSION.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblIP_VERSION.Location = new System.Drawing.Point(229, 0);
            this.lblIP_VERSION.Name = "lblIP_VERSION";
            this.lblIP_VERSION.Size = new System.Drawing.Size(6, 12);
            this.lblIP_VERSION.TabIndex = 102;
            this.lblIP_VERSION.Text = "-";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.textAuthenticationCode);
            this.panel1.Controls.Add(this.labelAuthenticationCode);
            this.panel1.Location = new System.Drawing.Point(3, 205);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(365, 16);
            this.panel1.TabIndex = 10;
            // 
            // textAuthenticationCode
            // 
            this.textAuthenticationCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textAuthenticationCode.BackColor = System.Drawing.Color.White;
            this.textAuthenticationCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textAuthenticationCode.ForeColor = System.Drawing.Color.DimGray;
            this.textAuthenticationCode.Location = new System.Drawing.Point(229, 0);
            this.textAuthenticationCode.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.textAuthenticationCode.Name = "textAuthenticationCode";
            this.textAuthenticationCode.ReadOnly = true;
            this.textAuthenticationCode.Size = new System.Drawing.Size(126, 14);
            this.textAuthenticationCode.TabIndex = 119;
            this.textAuthenticationCode.TabStop = false;
            this.textAuthenticationCode.Text = "-";
            this.textAuthenticationCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textAuthenticationCode_MouseDown);
            // 
            // labelAuthenticationCode
            // 
            this.labelAuthenticationCode.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelAuthenticationCode.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelAuthenticationCode.Location = new System.Drawing.Point(0, 0);
            this.labelAuthenticationCode.Name = "labelAuthenticationCode";
            this.labelAuthenticationCode.Size = new System.Drawing.Size(56, 13);
            this.labelAuthenticationCode.TabIndex = 101;
            this.labelAuthenticationCode.Text = "인증번호";

            //
            // TabPagePassword
            //
            this.TabPagePassword.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPagePassword.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TabPagePassword.Appearance.Header.Options.UseFont = true;
            this.TabPagePassword.Appearance.Header.Options.UseForeColor = true;
            this.TabPagePassword.Appearance.Header.Options.UseTextOptions = true;
            this.TabPagePassword.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TabPagePassword.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TabPagePassword.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPagePassword.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(77)))), ((int)(((byte)(186)))));
            this.TabPagePassword.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPagePassword.Appearance.HeaderActive.Options.UseForeColor = true;
            this.TabPagePassword.AutoScroll = true;
            this.TabPagePassword.Controls.Add(this.GroupBoxPassword);
            this.TabPagePassword.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.TabPagePassword.Name = "TabPagePassword";
            this.TabPagePassword.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TabPagePassword.PageVisible = false;
            this.TabPagePassword.Size = new System.Drawing.Size(328, 364);
            this.TabPagePassword.Text = "  비밀번호 변경";

            // 
            // GroupBoxPassword
            // 
            this.GroupBoxPassword.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxPassword.Appearance.Options.UseFont = true;
            this.GroupBoxPassword.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxPassword.AppearanceCaption.Options.UseFont = true;
            this.GroupBoxPassword.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GroupBoxPassword.Controls.Add(this.lblPasswordWarning);
            this.GroupBoxPassword.Controls.Add(this.label10);
            this.GroupBoxPassword.Controls.Add(this.lblNewPasswordAgain);
            this.GroupBoxPassword.Controls.Add(this.TextEditNewPasswordAgain);
            this.GroupBoxPassword.Controls.Add(this.lblNewPassword);
            this.GroupBoxPassword.Controls.Add(this.TextEditNewPassword);
            this.GroupBoxPassword.Controls.Add(this.lblCurrentPassword);
            this.GroupBoxPassword.Controls.Add(this.TextEditCurrentPassword);
            this.GroupBoxPassword.Location = new System.Drawing.Point(4, 8);
            this.GroupBoxPassword.Name = "GroupBoxPassword";
            this.GroupBoxPassword.Size = new System.Drawing.Size(455, 195);
            this.GroupBoxPassword.TabIndex = 12;
            this.GroupBoxPassword.TabStop = true;
            this.GroupBoxPassword.Text = "비밀번호 변경";
            //
            //PasswordWarning
            //
            this.lblPasswordWarning.Font = new System.Drawing.Font("돋움", 8F);
            this.lblPasswordWarning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblPasswordWarning.Location = new System.Drawing.Point(158, 112);
            this.lblPasswordWarning.Name = "lblPasswordWarning";
            this.lblPasswordWarning.Size = new System.Drawing.Size(262, 73);
            this.lblPasswordWarning.TabIndex = 112;
            this.lblPasswordWarning.Text = "비밀번호는 최소 8자 이상, 최대 15자 이하 입력하여야 합니다."
               +"또한, 영문 대문자와 소문자, 숫자, 특수문자를 모두 1글자 이상 포함하여야 합니다.";
            this.lblPasswordWarning.Visible = false;

            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label10.Location = new System.Drawing.Point(15, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 13);
            this.label10.TabIndex = 105;
            this.label10.Text = "비밀번호 변경";
            // 
            // lblNewPasswordAgain
            // 
            this.lblNewPasswordAgain.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblNewPasswordAgain.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblNewPasswordAgain.Location = new System.Drawing.Point(18, 90);
            this.lblNewPasswordAgain.Name = "lblNewPasswordAgain";
            this.lblNewPasswordAgain.Size = new System.Drawing.Size(92, 12);
            this.lblNewPasswordAgain.TabIndex = 32;
            this.lblNewPasswordAgain.Text = "새 비밀번호 확인";
            // 
            // TextEditNewPasswordAgain
            // 
            this.TextEditNewPasswordAgain.Location = new System.Drawing.Point(160, 85);
            this.TextEditNewPasswordAgain.Name = "TextEditNewPasswordAgain";
            this.TextEditNewPasswordAgain.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.TextEditNewPasswordAgain.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.TextEditNewPasswordAgain.Properties.Appearance.Options.UseBorderColor = true;
            this.TextEditNewPasswordAgain.Properties.Appearance.Options.UseFont = true;
            this.TextEditNewPasswordAgain.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEditNewPasswordAgain.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEditNewPasswordAgain.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TextEditNewPasswordAgain.Properties.MaxLength = 15;
            this.TextEditNewPasswordAgain.Properties.PasswordChar = '*';
            this.TextEditNewPasswordAgain.Size = new System.Drawing.Size(260, 18);
            this.TextEditNewPasswordAgain.TabIndex = 2;
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblNewPassword.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblNewPassword.Location = new System.Drawing.Point(18, 64);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Size = new System.Drawing.Size(64, 12);
            this.lblNewPassword.TabIndex = 30;
            this.lblNewPassword.Text = "새 비밀번호";
            // 
            // TextEditNewPassword
            // 
            this.TextEditNewPassword.Location = new System.Drawing.Point(160, 60);
            this.TextEditNewPassword.Name = "TextEditNewPassword";
            this.TextEditNewPassword.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.TextEditNewPassword.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.TextEditNewPassword.Properties.Appearance.Options.UseBorderColor = true;
            this.TextEditNewPassword.Properties.Appearance.Options.UseFont = true;
            this.TextEditNewPassword.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEditNewPassword.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEditNewPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TextEditNewPassword.Properties.MaxLength = 15;
            this.TextEditNewPassword.Properties.PasswordChar = '*';
            this.TextEditNewPassword.Size = new System.Drawing.Size(260, 18);
            this.TextEditNewPassword.TabIndex = 1;
            // 
            // lblCurrentPassword
            // 
            this.lblCurrentPassword.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lblCurrentPassword.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCurrentPassword.Location = new System.Drawing.Point(18, 38);
            this.lblCurrentPassword.Name = "lblCurrentPassword";
            this.lblCurrentPassword.Size = new System.Drawing.Size(76, 12);
            this.lblCurrentPassword.TabIndex = 28;
            this.lblCurrentPassword.Text = "현재 비밀번호";
            // 
            // TextEditCurrentPassword
            // 
            this.TextEditCurrentPassword.Location = new System.Drawing.Point(160, 33);
            this.TextEditCurrentPassword.Name = "TextEditCurrentPassword";
        }
    }
}

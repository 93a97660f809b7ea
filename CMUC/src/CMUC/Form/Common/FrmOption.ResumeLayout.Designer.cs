using DevExpress.XtraEditors.Controls;
namespace CMUC.Form.Common
{
    partial class FrmOption
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOption));
            DevExpress.XtraEditors.Controls.EditorButton[] cbShortcutKey_Properties_Buttons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)};
            object[] cbShortcutKey_Properties_Items = new object[] {
            "b",
            "d",
            "e",
            "g",
            "i",
            "j",
            "k",
            "l",
            "m",
            "p",
            "q",
            "r",
            "t",
            "u",
            "w",
            "y"};
            this.labelShortkeyStartCtrl.Enabled = false;
            this.labelShortkeyStartCtrl.LineColor = System.Drawing.Color.Black;
            this.labelShortkeyStartCtrl.Location = new System.Drawing.Point(183, 101);
            this.labelShortkeyStartCtrl.Name = "labelShortkeyStartCtrl";
            this.labelShortkeyStartCtrl.Size = new System.Drawing.Size(38, 12);
            this.labelShortkeyStartCtrl.TabIndex = 133;
            this.labelShortkeyStartCtrl.Text = "ctrl + ";

            //
            //labelShortKey
            //
            this.labelShortKey.AutoSize = true;
            this.labelShortKey.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelShortKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelShortKey.Location = new System.Drawing.Point(20, 17);
            this.labelShortKey.Name = "labelShortKey";
            this.labelShortKey.Size = new System.Drawing.Size(82, 13);
            this.labelShortKey.TabIndex = 130;
            this.labelShortKey.Text = "전화 단축키";
            //
            //cbShortcutKey
            //
            this.cbShortcutKey.Enabled = false;
            this.cbShortcutKey.Location = new System.Drawing.Point(223, 68);
            this.cbShortcutKey.Name = "cbShortcutKey";
            this.cbShortcutKey.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.cbShortcutKey.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.cbShortcutKey.Properties.Appearance.Options.UseBorderColor = true;
            this.cbShortcutKey.Properties.Appearance.Options.UseFont = true;
            this.cbShortcutKey.Properties.Appearance.Options.UseTextOptions = true;
            this.cbShortcutKey.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbShortcutKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cbShortcutKey.Properties.Buttons.AddRange(cbShortcutKey_Properties_Buttons);
            this.cbShortcutKey.Properties.Items.AddRange(cbShortcutKey_Properties_Items);
            this.cbShortcutKey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbShortcutKey.Size = new System.Drawing.Size(46, 18);
            this.cbShortcutKey.TabIndex = 128;
            this.cbShortcutKey.SelectedIndexChanged += new System.EventHandler(this.cbShortcutKey_SelectedIndexChanged);
            //
            //labelShortkeyCtrl
            //
            this.labelShortkeyCtrl.Appearance.BackColor = System.Drawing.Color.White;
            this.labelShortkeyCtrl.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelShortkeyCtrl.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelShortkeyCtrl.Enabled = false;
            this.labelShortkeyCtrl.LineColor = System.Drawing.Color.Black;
            this.labelShortkeyCtrl.Location = new System.Drawing.Point(183, 71);
            this.labelShortkeyCtrl.Name = "labelShortkeyCtrl";
            this.labelShortkeyCtrl.Size = new System.Drawing.Size(38, 12);
            this.labelShortkeyCtrl.TabIndex = 127;
            this.labelShortkeyCtrl.Text = "ctrl + ";

            this.TimerCamera.Interval = 33;
            this.TimerCamera.Tick += new System.EventHandler(this.TimerCamera_Tick);
            //
            //sbtCancel
            //
            this.sbtCancel.AllowFocus = false;
            this.sbtCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.sbtCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.sbtCancel.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbtCancel.Appearance.Options.UseBackColor = true;
            this.sbtCancel.Appearance.Options.UseBorderColor = true;
            this.sbtCancel.Appearance.Options.UseFont = true;
            this.sbtCancel.Appearance.Options.UseForeColor = true;
            this.sbtCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbtCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtCancel.Location = new System.Drawing.Point(522, 321);
            this.sbtCancel.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(70, 31);
            this.sbtCancel.TabIndex = 21;
            this.sbtCancel.Text = "취소";
            this.sbtCancel.Click += new System.EventHandler(this.simpleButton1_Click);
            this.sbtCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
            this.sbtCancel.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
            this.sbtCancel.MouseLeave += new System.EventHandler(this.GrayMouseLeave);
            //
            //sbtSave
            //
            this.sbtSave.AllowFocus = false;
            this.sbtSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.sbtSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.sbtSave.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbtSave.Appearance.Options.UseBackColor = true;
            this.sbtSave.Appearance.Options.UseBorderColor = true;
            this.sbtSave.Appearance.Options.UseFont = true;
            this.sbtSave.Appearance.Options.UseForeColor = true;
            this.sbtSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbtSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbtSave.Location = new System.Drawing.Point(445, 321);
            this.sbtSave.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtSave.Name = "sbtSave";
            this.sbtSave.Size = new System.Drawing.Size(70, 31);
            this.sbtSave.TabIndex = 20;
            this.sbtSave.Text = "확인";
            this.sbtSave.Click += new System.EventHandler(this.optionSave_Click);
            this.sbtSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
            this.sbtSave.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
            this.sbtSave.MouseLeave += new System.EventHandler(this.GrayMouseLeave);

            this.splashScreenManager2.Properties.ClosingDelay = 500;
            //
            //FrmOption
            //
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(608, 362);
            this.Controls.Add(this.sbtCancel);
            this.Controls.Add(this.sbtSave);
            this.Controls.Add(this.TabPageControl);
            this.Font = new System.Drawing.Font("돋움", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOption";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "환경설정";
            this.Activated += new System.EventHandler(this.FrmOption_Activated);
            this.Deactivate += new System.EventHandler(this.FrmOption_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOption_FormClosed);
            this.Load += new System.EventHandler(this.FrmOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TabPageControl)).EndInit();
            this.TabPageControl.ResumeLayout(false);
            this.TabPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxLanguage)).EndInit();
            this.GroupBoxLanguage.ResumeLayout(false);
            this.GroupBoxLanguage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMultiLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxAccount)).EndInit();
            this.GroupBoxAccount.ResumeLayout(false);
            this.GroupBoxAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chEditPDVClickPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditDisplayCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEditServerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditServerPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditServerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditDisplayNotice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditDisplayPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditShowPictureInOrganizer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditInitMainTab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditRetryLoginIntervalMinute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditRetryLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditSavePw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditAutoLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditAutoStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditDisplayQuickMenu.Properties)).EndInit();
            this.TabPageChat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTopMostNewChatMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbChatFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditChatFontPreview.Properties)).EndInit();
            this.TabPageAudio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxDevieForCall)).EndInit();
            this.GroupBoxDevieForCall.ResumeLayout(false);
            this.GroupBoxDevieForCall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxMicrophoneDeviceForCall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxSpeakerDeviceForCall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxDeviceForRingTone)).EndInit();
            this.GroupBoxDeviceForRingTone.ResumeLayout(false);
            this.GroupBoxDeviceForRingTone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxDeviceForRingTone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxVolume)).EndInit();
            this.GroupBoxVolume.ResumeLayout(false);
            this.GroupBoxVolume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMicrophone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMicrophone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMicrophone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSpeaker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            this.TabPageVideo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxVideoDivce)).EndInit();
            this.GroupBoxVideoDivce.ResumeLayout(false);
            this.GroupBoxVideoDivce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkChangeMyVideo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxCam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIplCam)).EndInit();
            this.TabPageETC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxGoogleId)).EndInit();
            this.GroupBoxGoogleId.ResumeLayout(false);
            this.GroupBoxGoogleId.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGoogle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGID.Properties)).EndInit();
            this.TabPageNetwork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxSIPSet)).EndInit();
            this.GroupBoxSIPSet.ResumeLayout(false);
            this.GroupBoxSIPSet.PerformLayout();
            this.fpSIPSet.ResumeLayout(false);
            this.fpSIPSet.PerformLayout();
            this.plBLA_DN.ResumeLayout(false);
            this.plBLA_DN.PerformLayout();
            this.plDISPLAY_NAME.ResumeLayout(false);
            this.plDISPLAY_NAME.PerformLayout();
            this.plIMPU.ResumeLayout(false);
            this.plIMPU.PerformLayout();
            this.plIMPI.ResumeLayout(false);
            this.plIMPI.PerformLayout();
            this.plTRANSPORT.ResumeLayout(false);
            this.plTRANSPORT.PerformLayout();
            this.plREALM.ResumeLayout(false);
            this.plREALM.PerformLayout();
            this.plTimeOut.ResumeLayout(false);
            this.plTimeOut.PerformLayout();
            this.plPCSCF_HOST.ResumeLayout(false);
            this.plPCSCF_HOST.PerformLayout();
            this.plPCSCF_PORT.ResumeLayout(false);
            this.plPCSCF_PORT.PerformLayout();
            this.plVERSION.ResumeLayout(false);
            this.plVERSION.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.TabPagePassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxPassword)).EndInit();
            this.GroupBoxPassword.ResumeLayout(false);
            this.GroupBoxPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditNewPasswordAgain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditCurrentPassword.Properties)).EndInit();
            this.TabPageCall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallruleVoiceMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCallEndAlert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditAnswerEnterKey.Properties)).EndInit();
            this.panelClickToCall.ResumeLayout(false);
            this.panelClickToCall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCRMPopUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCRM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallruleNation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallruleKuksun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumSSDP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallruleregion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallruleDigit.Properties)).EndInit();
            this.TabPageNoti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxRevPopup)).EndInit();
            this.GroupBoxRevPopup.ResumeLayout(false);
            this.GroupBoxRevPopup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRevPopUpAfterAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxAlramType)).EndInit();
            this.GroupBoxAlramType.ResumeLayout(false);
            this.GroupBoxAlramType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiSms2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiPopUpView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiScheduler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiTask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiReservation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiChat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiNotice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiSms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiMissCall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxAlramSound)).EndInit();
            this.GroupBoxAlramSound.ResumeLayout(false);
            this.GroupBoxAlramSound.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiKindSound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiKindPopup.Properties)).EndInit();
            this.TabPageBluetooth.ResumeLayout(false);
            this.flowlplPresence.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxBluetooth)).EndInit();
            this.GroupBoxBluetooth.ResumeLayout(false);
            this.GroupBoxBluetooth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlueTooth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlueTooth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxAway)).EndInit();
            this.GroupBoxAway.ResumeLayout(false);
            this.GroupBoxAway.PerformLayout();
            this.panelAutoLogout.ResumeLayout(false);
            this.panelAutoLogout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLogout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAutoLogoutInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoAway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAutoAwayInterval.Properties)).EndInit();
            this.TabPageCodec.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.TabPageCTI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupCTIConfig)).EndInit();
            this.groupCTIConfig.ResumeLayout(false);
            this.groupCTIConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCTIShowCallingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCTIUseRecvFunc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCTIUseSendFunc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCTIInfo)).EndInit();
            this.groupCTIInfo.ResumeLayout(false);
            this.groupCTIInfo.PerformLayout();
            this.TapPageExcelControl.ResumeLayout(false);
            this.TapPageExcelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExcelData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            this.TapPageInfoPolicy.ResumeLayout(false);
            this.TapPageInfoPolicy.PerformLayout();
            this.TabPageOutlookControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxOutlook)).EndInit();
            this.GroupBoxOutlook.ResumeLayout(false);
            this.GroupBoxOutlook.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOutlookContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteContactsBeforeSync.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckContactsBeforeSync.Properties)).EndInit();
            this.TabPageClickToCall.ResumeLayout(false);
            this.TabPageClickToCall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShortcutKeyUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShortcutKeyStop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShortcutKeyStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShortcutKey.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

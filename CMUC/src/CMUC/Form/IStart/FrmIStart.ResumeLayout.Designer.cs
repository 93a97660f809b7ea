using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace CMUC.Form.IStart
{
    partial class FrmIStart {

        #region --[IStart.Designer]----------------------
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIStart));
            this.tsmiHideMyVideo.Size = new System.Drawing.Size(111, 22);
            this.tsmiHideMyVideo.Text = "내화상 숨김";
            this.tsmiHideMyVideo.Visible = false;
            this.tsmiHideMyVideo.Click += new System.EventHandler(this.tsmiHideMyVideo_Click);
            // 
            // TimerCallVideo
            // 
            this.TimerCallVideo.Interval = 500;
            this.TimerCallVideo.Tick += new System.EventHandler(this.TimerCallVideo_Tick);
            
            this.iStartToolTipController.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.iStartToolTipController.Appearance.Options.UseFont = true;
            this.iStartToolTipController.Appearance.Options.UseTextOptions = true;
            this.iStartToolTipController.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.iStartToolTipController.AppearanceTitle.Font = new System.Drawing.Font("돋움", 9F);
            this.iStartToolTipController.AppearanceTitle.Options.UseFont = true;
            this.iStartToolTipController.AppearanceTitle.Options.UseTextOptions = true;
            this.iStartToolTipController.AppearanceTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.iStartToolTipController.ShowShadow = false;
            this.iStartToolTipController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
                        
            this.popupMenuRichEditControlChat.Manager = this.barManagerTran;
            this.popupMenuRichEditControlChat.Name = "popupMenuRichEditControlChat";

            // 
            // ctmsCallReject
            // 
            this.ctmsCallReject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCallRejectMessage1,
            this.tsmiCallRejectMessage2,
            this.tsmiCallRejectMessage3,
            this.tsmiCallRejectMessage4,
            this.tsmiCallRejectMessage5});
            this.ctmsCallReject.Name = "ctmsCallReject";
            this.ctmsCallReject.ShowImageMargin = false;
            this.ctmsCallReject.Size = new System.Drawing.Size(209, 114);
            // 
            // tsmiCallRejectMessage1
            // 
            this.tsmiCallRejectMessage1.Name = "tsmiCallRejectMessage1";
            this.tsmiCallRejectMessage1.Size = new System.Drawing.Size(208, 22);
            this.tsmiCallRejectMessage1.Text = "지금은 통화할 수 없습니다.";
            this.tsmiCallRejectMessage1.Click += new System.EventHandler(this.tsmiCallRejectMessage_Click);
            // 
            // tsmiCallRejectMessage2
            // 
            this.tsmiCallRejectMessage2.Name = "tsmiCallRejectMessage2";
            this.tsmiCallRejectMessage2.Size = new System.Drawing.Size(208, 22);
            this.tsmiCallRejectMessage2.Text = "지금 가는 중 입니다.";
            this.tsmiCallRejectMessage2.Click += new System.EventHandler(this.tsmiCallRejectMessage_Click);
            // 
            // tsmiCallRejectMessage3
            // 
            this.tsmiCallRejectMessage3.Name = "tsmiCallRejectMessage3";
            this.tsmiCallRejectMessage3.Size = new System.Drawing.Size(208, 22);
            this.tsmiCallRejectMessage3.Text = "나중에 전화드려도 될까요?";
            this.tsmiCallRejectMessage3.Click += new System.EventHandler(this.tsmiCallRejectMessage_Click);
            // 
            // tsmiCallRejectMessage4
            // 
            this.tsmiCallRejectMessage4.Name = "tsmiCallRejectMessage4";
            this.tsmiCallRejectMessage4.Size = new System.Drawing.Size(208, 22);
            this.tsmiCallRejectMessage4.Text = "바로 다시 전화 드리겠습니다.";
            this.tsmiCallRejectMessage4.Click += new System.EventHandler(this.tsmiCallRejectMessage_Click);
            // 
            // tsmiCallRejectMessage5
            // 
            this.tsmiCallRejectMessage5.Name = "tsmiCallRejectMessage5";
            this.tsmiCallRejectMessage5.Size = new System.Drawing.Size(208, 22);
            this.tsmiCallRejectMessage5.Text = "회의 중 입니다.";
            this.tsmiCallRejectMessage5.Click += new System.EventHandler(this.tsmiCallRejectMessage_Click);

            // 
            // gridView1
            // 

            this.gridView1.Name = "gridView1";
            this.popupMenuChatSave.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem2)});

            this.popupMenuChatSave.Manager = this.barManagerTran;
            this.popupMenuChatSave.Name = "popupMenuChatSave";

            // 
            // FrmIStart
            // 
            this.AllowDrop = true;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(761, 865);
            this.Controls.Add(this.pDepth0);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = Cursors.Arrow;
            this.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MinimumSize = new System.Drawing.Size(conThisWidth, 47);
            this.Name = "FrmIStart";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SmartWork";
            this.Activated += new System.EventHandler(this.FrmIStart_Activated);
            this.Deactivate += new System.EventHandler(this.FrmIStart_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IStart_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmIStart_FormClosed);
            this.Load += new System.EventHandler(this.IStart_Load);
            this.Shown += new System.EventHandler(this.FrmIStart_Shown);           
            this.LocationChanged += new System.EventHandler(this.FrmIStart_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmIStart_KeyDown);            
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(FrmIStart_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.FrmIStart_Resize);

                        
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0)).EndInit();
            this.pDepth0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1Fill)).EndInit();
            this.pDepth0x1Fill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDepth1Lx2Fill)).EndInit();
            this.pDepth1Lx2Fill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Fx3BottomLastMessage)).EndInit();
            this.pDepth2Fx3BottomLastMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Fx3ChatView)).EndInit();
            this.pDepth2Fx3ChatView.ResumeLayout(false);
            this.plRichEditControlChatBorder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlChatList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChatList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Fx3BottomShareRequest)).EndInit();
            this.pDepth2Fx3BottomShareRequest.ResumeLayout(false);
            this.pDepth2Fx3BottomShareRequest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Fx3BottomChatInput)).EndInit();
            this.pDepth2Fx3BottomChatInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditChatInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Fx3TopTransferSearch)).EndInit();
            this.pDepth2Fx3TopTransferSearch.ResumeLayout(false);
            this.fplTransfersBottomButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTransferSearchText)).EndInit();
            this.panelTransferSearchText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.texteditTransferSearchText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransferSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransferSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1Bottom)).EndInit();
            this.pDepth0x1Bottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSRTPImageCall)).EndInit();
            this.fplCallBottomButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Fx3TopVideo)).EndInit();
            this.pDepth2Fx3TopVideo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSingleLocalVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSingleRemoteVideo)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.pDepth1Lx2Top)).EndInit();
            this.pDepth1Lx2Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Tx3TopList)).EndInit();
            this.pDepth2Tx3TopList.ResumeLayout(false);
            this.pDepth2Tx3TopList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDragDrop)).EndInit();
            this.panelControlDragDrop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDragDrop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advGrid_iStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresenceBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Tx3Top)).EndInit();
            this.pDepth2Tx3Top.ResumeLayout(false);
            this.pDepth2Tx3Top.PerformLayout();
            this.plFlowTopButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButtonEndLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Tx3Buttom)).EndInit();
            this.pDepth2Tx3Buttom.ResumeLayout(false);
            this.pDepth2Tx3Buttom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCrmContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTransparency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTransparency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1Right)).EndInit();
            this.pDepth0x1Right.ResumeLayout(false);
            this.pDepth0x1Right.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1FXWhiteBoard)).EndInit();
            this.pDepth0x1FXWhiteBoard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1FXVideo)).EndInit();
            this.pDepth0x1FXVideo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1FXVideoMain)).EndInit();
            this.pDepth0x1FXVideoMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1FXVideoTop)).EndInit();
            this.pDepth0x1FXVideoTop.ResumeLayout(false);
            this.ctmsCall.ResumeLayout(false);
            this.ctmsSharing.ResumeLayout(false);
            
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTran)).EndInit();
            this.ctmsUsersView.ResumeLayout(false);
            this.ctmsTopCalls.ResumeLayout(false);
            this.ctmsTopVideo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRichEditControlChat)).EndInit();
            this.ctmsCallReject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuChatSave)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

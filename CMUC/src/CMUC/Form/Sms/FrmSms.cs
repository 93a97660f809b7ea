/*
 * A small dialog that takes phone numbers and a message and passes them to the main form as one
 * SMS request. The send button splits the number field and normalizes each entry with
 * ValidationCheck.ReplaceForDial. It then joins the entries into one string and sends it with the
 * user's extension. Every way of closing the form, whether send, cancel or the window box, sets
 * m_mainFrm.frmSms back to null.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using log4net;

using CMUC.Class.Common;
using CMUC.Form.Main;

namespace CMUC.Form.Sms
{
    /// <summary>
    /// Sends a text message to mobile phones through the UC server.
    /// </summary>
    public class FrmSms : XtraForm
    {
        ILog                         LOG                = log4net.LogManager.GetLogger(typeof(FrmSms));

        FrmMain                      m_mainFrm          = null;

        private TextEdit             txtNumbers;
        private MemoEdit             memoMessage;
        private SimpleButton         btnSend;
        private SimpleButton         btnCancel;

        public FrmSms(FrmMain mainFrm)
        {
            InitializeComponent();

            m_mainFrm       = mainFrm;

            btnSend.Text    = MultiLanguageUtil.m_ResourceManager.GetString("text_send");
            btnCancel.Text  = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
            this.Text       = MultiLanguageUtil.m_ResourceManager.GetString("text_sms");
        }

        /// <summary>
        /// The numbers are given apart by commas, semicolons or spaces; the message goes to each of
        /// them with the user's extension as the sender.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // CR and LF are separators too, so numbers pasted one per line also work.
            // RemoveEmptyEntries drops the blanks left by runs of separators, so "010, 011" gives
            // two entries, not three.
            string[] numbers = txtNumbers.Text.Split(new char[] { ',', ';', ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                                              .Select(number => ValidationCheck.ReplaceForDial(number)).ToArray();
            // With no number left or a blank message, nothing is sent and the form stays open.
            if (numbers.Length == 0 || String.IsNullOrWhiteSpace(memoMessage.Text))
                return;

            try
            {
                m_mainFrm.RequestSendMobileSMS(m_mainFrm.m_cmucUser_info.EXTENTION_ID, memoMessage.Text, String.Join("\u0001", numbers));
            }
            catch (Exception ex)
            {
                // A failure is only logged and the form still closes below, so the user sees no
                // error.
                LOG.Error("btnSend_Click Exception", ex);
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmSms_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_mainFrm.frmSms = null;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtNumbers = new TextEdit();
            this.memoMessage = new MemoEdit();
            this.btnSend = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // txtNumbers
            // 
            this.txtNumbers.Location = new Point(12, 12);
            this.txtNumbers.Name = "txtNumbers";
            this.txtNumbers.Size = new Size(256, 22);
            this.txtNumbers.TabIndex = 0;
            // 
            // memoMessage
            // 
            this.memoMessage.Location = new Point(12, 40);
            this.memoMessage.Name = "memoMessage";
            this.memoMessage.Size = new Size(256, 150);
            this.memoMessage.TabIndex = 1;
            // 
            // btnSend
            // 
            this.btnSend.Location = new Point(122, 198);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(70, 28);
            this.btnSend.TabIndex = 2;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(198, 198);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmSms
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(280, 236);
            this.Controls.Add(this.txtNumbers);
            this.Controls.Add(this.memoMessage);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSms";
            this.ShowIcon = false;
            this.FormClosed += new FormClosedEventHandler(this.FrmSms_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

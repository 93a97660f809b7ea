/*
 * Shows a borderless keypad owned by the main window and placed against its keypad button. Digits
 * come from the twelve buttons or from typing, and Return or Call hands the trimmed number to the
 * main window's CallExecute, which closes the pad after a call that does not throw.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using log4net;

using DevExpress.XtraEditors;

using CMUC.Class.Common;
using CMUC.Class.Lib;

namespace CMUC.Form.Main
{
    /// <summary>
    /// The dial pad that opens under the main window's keypad button: the number is typed or
    /// clicked in and called through the main window.
    /// </summary>
    public class FrmIDialpad : XtraForm
    {
        #region Member

        ILog LOG = LogManager.GetLogger(typeof(FrmIDialpad));

        /// <summary>
        /// The number, pause in ms and count of the test dialing the main window runs.
        /// </summary>
        public static string autoDialingNumber = "";
        public static int autoDialingInterval = 3000;
        public static int autoDialingCount = 0;

        private FrmMain m_mainFrm;

        private TextEdit txtDialNumber;
        private SimpleButton btnCall;

        #endregion

        #region Constructor

        public FrmIDialpad(FrmMain mainFrm, int buttonLeft, int buttonTop, bool isCallServiceSIP)
        {
            InitializeComponent();

            // As owner, the main window keeps the pad in front of it and minimises it along with
            // itself.
            Owner = mainFrm;
            m_mainFrm = mainFrm;
            btnCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call");

            // Runs after InitializeComponent, so Width and Height already hold the 172 by 212 size
            // that the placement depends on.
            ReLocation(buttonLeft, buttonTop);
        }

        /// <summary>
        /// The pad stands just above the keypad button, its right edge on the button's left.
        /// </summary>
        public void ReLocation(int buttonLeft, int buttonTop)
        {
            // For a button at (500, 400), the 172 by 212 pad lands at Left 328, Top 188.
            Left = buttonLeft - Width;
            Top = buttonTop - Height;
        }

        protected override bool ShowWithoutActivation
        {
            // Showing the pad leaves focus on the main window.
            get { return true; }
        }

        #endregion

        #region Event Method

        private void btnDigit_Click(object sender, EventArgs e)
        {
            txtDialNumber.Text += ((SimpleButton)sender).Text;
        }

        private void txtDialNumber_KeyDown(object sender, KeyEventArgs e)
        {
            ValidationCheck.CheckInputDialNumber(sender, e);

            if (e.KeyCode == Keys.Return)
                btnCall_Click(sender, e);
        }

        /// <summary>
        /// Calls the typed number: a user's extension goes to that user, any other number is
        /// dialled as it stands.
        /// </summary>
        private void btnCall_Click(object sender, EventArgs e)
        {
            string number = txtDialNumber.Text.Trim();
            if (!ValidationCheck.CheckDialPadCallNumber(number, 23))
                return;

            try
            {
                m_mainFrm.CallExecute(UriUtility.GetUUIDFromUserDN(number, m_mainFrm.m_dsMaster), number);
                // Reached only if CallExecute does not throw, so a failed call keeps the number in
                // the field.
                txtDialNumber.Text = "";
                m_mainFrm.CloseFormDialPad();
            }
            catch (Exception ex)
            {
                LOG.Error("btnCall_Click Exception", ex);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays the twelve keys out three to a row: index i goes to column i % 3 and row i / 3, so
        /// "0" at index 10 sits at (61, 138).
        /// </summary>
        private void InitializeComponent()
        {
            string[] keys = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "*", "0", "#" };

            this.txtDialNumber = new TextEdit();
            this.btnCall = new SimpleButton();
            this.SuspendLayout();
            // 
            // txtDialNumber
            // 
            this.txtDialNumber.Location = new Point(8, 8);
            this.txtDialNumber.Name = "txtDialNumber";
            this.txtDialNumber.Size = new Size(156, 22);
            this.txtDialNumber.TabIndex = 0;
            this.txtDialNumber.KeyDown += new KeyEventHandler(this.txtDialNumber_KeyDown);
            // 
            // digit buttons
            // 
            for (int i = 0; i < keys.Length; i++)
            {
                SimpleButton btnDigit = new SimpleButton();
                btnDigit.Location = new Point(8 + (i % 3) * 53, 36 + (i / 3) * 34);
                btnDigit.Name = "btnDigit" + i;
                btnDigit.Size = new Size(50, 30);
                btnDigit.Text = keys[i];
                btnDigit.Click += new EventHandler(this.btnDigit_Click);
                this.Controls.Add(btnDigit);
            }
            // 
            // btnCall
            // 
            this.btnCall.Location = new Point(8, 174);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new Size(156, 30);
            this.btnCall.TabIndex = 13;
            this.btnCall.Click += new EventHandler(this.btnCall_Click);
            // 
            // FrmIDialpad
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(172, 212);
            this.Controls.Add(this.txtDialNumber);
            this.Controls.Add(this.btnCall);
            this.FormBorderStyle = FormBorderStyle.None;
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.Name = "FrmIDialpad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Shows a small progress window that downloads an update and then hands the downloaded file to
 * ApplicationUpdater for installation. The updater's events drive the form: download progress
 * moves the bar, download completion starts the install, and update completion closes the window.
 * Every handler goes through BeginInvoke, so controls change only on the form's thread. Closing
 * the form, whether by the cancel button or otherwise, cancels the updater.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Common.Update;

namespace CMUC.Form.Common
{
    /// <summary>
    /// 자동 업데이트 창. 서버의 설치 파일(SetupUCE.msi)을 받아 msiexec 에 넘기고, 설치가 끝나면 닫힌다.
    /// </summary>
    public class FrmUpdate : System.Windows.Forms.Form
    {
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(FrmUpdate));

        private readonly ApplicationUpdater appUpdater;
        private readonly UpdateCheckInfo updateCheckInfo;
        private readonly ProgressBar progressBar = new ProgressBar();
        private readonly Label lblDescription = new Label();

        public FrmUpdate(ApplicationUpdater appUpdater, UpdateCheckInfo updateCheckInfo)
        {
            this.appUpdater = appUpdater;
            this.updateCheckInfo = updateCheckInfo;

            lblDescription.Dock = DockStyle.Fill;
            lblDescription.TextAlign = ContentAlignment.MiddleCenter;
            // The label shows the downloading text followed by the version being fetched.
            lblDescription.Text = string.Format("{0} {1}", MultiLanguageUtil.m_ResourceManager.GetString("msg_update_downloading"), updateCheckInfo.Version);
            progressBar.Dock = DockStyle.Bottom;

            Button btnCancel = new Button();
            btnCancel.Dock = DockStyle.Bottom;
            btnCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
            // Cancel only closes the form; the FormClosing handler below then cancels the updater.
            btnCancel.Click += (sender, e) => this.Close();

            this.Controls.Add(lblDescription);
            this.Controls.Add(progressBar);
            this.Controls.Add(btnCancel);
            this.ClientSize = new Size(360, 120);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "bravoLia UCE";

            // BeginInvoke queues the bar update onto the form's thread, whichever thread raised
            // the progress event.
            appUpdater.UpdateFileDownloadProgressChanged += (sender, e) => this.BeginInvoke(new Action(() => progressBar.Value = e.ProgressPercentage));
            appUpdater.UpdateFileDownloadCompleted += appUpdater_UpdateFileDownloadCompleted;
            appUpdater.UpdateCompleted += (sender, e) => this.BeginInvoke(new Action(this.Close));
            // The download starts only at Load, once the window exists, so BeginInvoke in the
            // handlers has a window to post to.
            this.Load += (sender, e) => appUpdater.UpdateFileDownloadAsync(updateCheckInfo);
            // Runs on every close, including the close after UpdateCompleted and the close after
            // an error.
            this.FormClosing += (sender, e) => appUpdater.UpdateAsyncCancel();
        }

        private void appUpdater_UpdateFileDownloadCompleted(object sender, UpdateFileDownloadCompletedEventArgs e)
        {
            // A cancelled download ends here without a message.
            if (e.Cancelled)
                return;

            this.BeginInvoke(new Action(() =>
            {
                try
                {
                    // A download error is rethrown inside the try so it takes the same path as an
                    // install failure: logged, shown as a notice, then the form closes.
                    if (e.Error != null)
                        throw e.Error;

                    lblDescription.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_update_installing");
                    // The label switches to the installing text before Update runs with the
                    // downloaded file.
                    appUpdater.Update(e.File);
                }
                catch (Exception ex)
                {
                    LOG.Error("FrmUpdate", ex);
                    MessageBox.Show(ex.Message, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
            }));
        }
    }
}

/*
 * Creates a mail item through Outlook COM interop and fills To only when receivers is non-empty.
 * It then shows the item without blocking, so a null or empty receivers opens a blank draft.
 */
using System;
using log4net;
using Microsoft.Office.Interop.Outlook;
using Exception = System.Exception;

namespace CMUC.Class.Email
{
    /// <summary>
    /// Outlook 으로 새 메일 창을 연다. Outlook 을 쓸 수 없으면 로그만 남긴다.
    /// </summary>
    public class OutlookEmailProvider : IEmailProvider
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(OutlookEmailProvider));

        public void Open(string receivers)
        {
            try
            {
                Application outlookApp = new Application();
                MailItem mailItem = (MailItem)outlookApp.CreateItem(OlItemType.olMailItem);
                if (!string.IsNullOrEmpty(receivers))
                {
                    mailItem.To = receivers;
                }
                mailItem.Display(false);
            }
            catch (Exception ex)
            {
                LOG.Error("OutlookEmailProvider Open Exception", ex);
            }
        }
    }
}

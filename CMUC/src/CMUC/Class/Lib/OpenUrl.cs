using System;
using System.Diagnostics;
using System.Security.AccessControl;
using System.Security.Principal;
using CMUC.DefineClass.INI;
using log4net;

namespace CMUC.Class.Lib
{
    class OpenUrl
    {
        private static ILog LOG = LogManager.GetLogger(typeof(OpenUrl));

        public static void Open(Browser browser, string openUrl, params string[] args)
        {
            string execFile = "iexplore.exe";
            switch (browser)
            {
                case Browser.Explorer:
                    execFile = "iexplore.exe";
                    break;
                case Browser.Chrome:
                    execFile = "chrome.exe";
                    break;
                default:
                    execFile = "iexplore.exe";
                    break;
            }

            string strArgs = string.Empty;

            // Each extra argument becomes a /segment, and the joined segments are added after a
            // further slash.
            if (args.Length > 0)
            {
                for (var i = 0; i < args.Length; i++)
                {
                    strArgs += "/" + args[i];
                }

                openUrl = string.Format("{0}/{1}", openUrl, strArgs);
            }

            try
            {
                if (openUrl.IndexOf("://") < 0)
                    openUrl = "http://" + openUrl;
                Process.Start(openUrl);
            }
            catch (Exception ex)
            {
                // The caller gets no signal that opening failed.
                LOG.Fatal("OpenUrl::Open", ex);
            }
        }
    }
}

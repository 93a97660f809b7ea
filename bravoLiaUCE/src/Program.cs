/*
 * Launches a child executable and keeps this launcher alive until that child ends with a final
 * exit code. It also passes a command line on to a child that is already running. Main first
 * decides whether another launcher is active, using a named mutex and, if the mutex is taken, a
 * byte lock on a shared file. If another launcher is active, Main sends the arguments over a named
 * pipe to each matching running child and returns. Otherwise it starts the child and blocks on
 * processExitMonitor. The Exited handler either restarts the child with a recovery switch or sets
 * the monitor so Main can end.
 */
using CMUC.Common;
using CMUC.Common.Net.NamedPipe;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace bravoLia.UCE
    {
    class Program
        {
        private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(Program));

        private const string CMUC_PROCESS_NAME = "UCE";
        private const string CMUC_FILE_NAME = "UCE.exe";

        /// <summary>
        /// Manual-reset so that once the Exited handler sets it, Main's WaitOne returns and stays
        /// released even if it is called after the set.
        /// </summary>
        private static ManualResetEvent processExitMonitor = new ManualResetEvent(false);

        /// <summary>
        /// Held in a static field for the life of the process so that the stream, and the byte lock
        /// taken on it, stay open until the process exits.
        /// </summary>
        private static FileStream launcherLockFile;

        static void Main(string[] args)
            {
            LogConfigure();
            LOG.Info("[bravoLia UCE] -- Main");

            if (args.Length == 1 && args[0].IndexOf("ucecall://") > -1)
                {
                string callArgs = args[0].Replace("ucecall://", "").Replace("ucecall:///", "");
                var argsn = callArgs.Split('&');
                if (argsn.Length == 2)
                    {
                    argsn[0] = argsn[0].Replace("id=", "id:");
                    argsn[1] = argsn[1].Replace("pw=", "/pw:");
                    }

                using (Mutex appLauncherMutex = new Mutex(false, "bravoLia-UCE Launcher"))
                    {
                    // Because || short-circuits, the file lock is tried only after the mutex was
                    // acquired within 500 ms. Failing either check means another launcher owns the
                    // child, so this instance only forwards and exits.
                    if (!appLauncherMutex.WaitOne(TimeSpan.FromMilliseconds(500), false) || !LockLauncherFile())
                        {
                        try
                            {
                            foreach (var app in ApplicationArguments.GetProcessesByName(CMUC_PROCESS_NAME, Path.Combine(ApplicationArguments.GetExecutePath(), CMUC_FILE_NAME)))
                                {
                                try
                                    {
                                    using (var pipe = new NamedPipeClient())
                                        {
                                        // The child receives "id:abc /pw:xyz" as UTF-8 when there
                                        // are exactly two parts. Otherwise it gets a bare Message
                                        // command with no payload.
                                        if (argsn.Length == 2)
                                            pipe.Send(NamedPipeCommand.UCECALL, Encoding.UTF8.GetBytes(String.Join(" ", argsn)));
                                        else
                                            pipe.Send(NamedPipeCommand.Message, null);
                                        }

                                    }
                                catch (Exception ex)
                                    {
                                        LOG.Error("Main() Exception1 - " + ex.Message);
                                    }
                                }
                            }
                        catch (Exception ex)
                            {
                            LOG.Error("Main() Exception2 - " + ex.Message);
                            }
                        return;
                        }

                        try
                        {
                        StartCMUC(argsn);
                        // Blocks until cmucProcess_Exited sees a terminal exit code, so restarts
                        // for logout or login retry happen while this launcher is still waiting.
                        processExitMonitor.WaitOne();
                        }
                        catch (Exception ex)
                        {
                        LOG.Error("Main() Exception3 - " + ex.Message);
                        processExitMonitor.Set();
                        }
                    }
                }
            else if(args.Length == 1 && args[0].Equals("RetryLogin") || args.Length == 1 && args[0].Equals("Logout"))
                {
                // This branch bypasses the launcher lock. It pauses two seconds, kills every
                // process with the child's name, and starts a fresh child with the matching
                // switch. Main then returns without waiting on processExitMonitor.
                Thread.Sleep(2000);

                foreach (var app in Process.GetProcessesByName(CMUC_PROCESS_NAME))
                    {
                    app.Kill();
                    }

                if (args[0].Equals("RetryLogin"))
                    {
                    StartCMUC("/loginRetry");
                    }
                else if (args[0].Equals("Logout"))
                    {
                    StartCMUC("/logout");
                    }
                }
            else
                {
                using (Mutex appLauncherMutex = new Mutex(false, "bravoLia-UCE Launcher"))
                    {
                    if (!appLauncherMutex.WaitOne(TimeSpan.FromMilliseconds(500), false) || !LockLauncherFile())
                        {
                        try
                            {
                            foreach (var app in ApplicationArguments.GetProcessesByName(CMUC_PROCESS_NAME, Path.Combine(ApplicationArguments.GetExecutePath(), CMUC_FILE_NAME)))
                                {
                                try
                                    {
                                    using (var pipe = new NamedPipeClient())
                                        {
                                        // Here the raw command line is forwarded, and a payload is
                                        // sent only when exactly two arguments were given.
                                        if (args.Length == 2)
                                            pipe.Send(NamedPipeCommand.UCECALL, Encoding.UTF8.GetBytes(String.Join(" ", args)));
                                        else
                                            pipe.Send(NamedPipeCommand.Message, null);
                                        }

                                    }
                                catch (Exception ex)
                                    {
                                    LOG.Error("Main() Exception1 - " + ex.Message);
                                    }
                                }
                            }
                        catch (Exception ex)
                            {
                            LOG.Error("Main() Exception2 - " + ex.Message);
                            }
                        return;
                        }

                        try
                        {
                        StartCMUC(args);
                        processExitMonitor.WaitOne();
                        }
                        catch (Exception ex)
                        {
                        LOG.Error("Main() Exception3 - " + ex.Message);
                        processExitMonitor.Set();
                        }
                    }
                }
            }

        /// <summary>
        /// Under Mono a named mutex is seen only inside its own process, so a running launcher is also told by a
        /// lock on a file in the launcher's folder, held until this process ends.
        /// </summary>
        private static bool LockLauncherFile()
            {
            launcherLockFile = new FileStream(Path.Combine(GetRootFolder(), "bravoLia-UCE Launcher.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
                {
                // Locks one byte at offset 0. An IOException means another process holds that
                // byte, which is reported as an active launcher.
                launcherLockFile.Lock(0, 1);
                return true;
                }
            catch (IOException)
                {
                return false;
                }
            }

        /// <summary>
        /// Quotes and joins the arguments, then starts the child. EnableRaisingEvents and the
        /// Exited subscription are set before Start so that the exit is never missed.
        /// </summary>
        private static Process StartCMUC(params string[] arguments)
            {
            var cmucProcess = new Process();
            string filename = Path.Combine(ApplicationArguments.GetExecutePath(), CMUC_FILE_NAME);
            string args = string.Join(" ", arguments.Select(S => QuoteArgument(S)));
            cmucProcess.StartInfo.FileName = filename;
            cmucProcess.StartInfo.Arguments = args;

            LOG.Info("====================================================");
            LOG.Info("[bravoLia.UCE] -- StartCMUC");
            LOG.Info("====================================================");

            cmucProcess.EnableRaisingEvents = true;
            cmucProcess.Exited += cmucProcess_Exited;
            cmucProcess.Start();
            return cmucProcess;
            }

        /// <summary>
        /// Wraps a value in double quotes using the Windows argument-parsing rules. A run of
        /// backslashes is doubled and gets one more when it precedes a quote. For example, a\"b
        /// becomes "a\\\"b". Backslashes not followed by a quote are copied as they are.
        /// </summary>
        private static string QuoteArgument(string value)
            {
            var sb = new StringBuilder();
            sb.Append('"');
            int backslashes = 0;
            foreach (char c in value ?? string.Empty)
                {
                if (c == '\\')
                    {
                    backslashes++;
                    continue;
                    }
                if (c == '"')
                    sb.Append('\\', backslashes * 2 + 1);
                else
                    sb.Append('\\', backslashes);
                backslashes = 0;
                sb.Append(c);
                }
            // Trailing backslashes are doubled so that they do not escape the closing quote:
            // C:\dir\ becomes "C:\dir\\". A null or empty value yields "".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
            }

        /// <summary>
        /// Runs on the thread that raises Process.Exited, not on Main's thread. It signals Main
        /// through processExitMonitor.
        /// </summary>
        static void cmucProcess_Exited(object sender, EventArgs e)
            {
            Process cmucProcess = sender as Process;
            if (cmucProcess == null)
                {
                return;
                }
            LOG.Info("[bravoLia.UCE] -- cmucProcess_Exited -> " + cmucProcess.ExitCode);

            try
                {
                // Codes 100 and 101 restart the child with /logout, and 110 restarts it with
                // /loginRetry. Because StartCMUC subscribes this handler again, the cycle repeats
                // until a listed terminal code or any unlisted code sets the monitor.
                switch (cmucProcess.ExitCode)
                    {
                    case -101:
                    case -100:
                    case -2:
                    case -1:
                    case 0:
                    case 1:
                        LOG.Info("[bravoLia.UCE] -- ETC");
                        processExitMonitor.Set();
                        break;
                    case 100:
                    case 101:
                        LOG.Info("[bravoLia.UCE] -- LOGOUT_FAIL");
                        cmucProcess = StartCMUC("/logout");
                        break;
                    case 110:
                        LOG.Info("[bravoLia.UCE] -- LOGOUT_RETRY_LOGIN");
                        cmucProcess = StartCMUC("/loginRetry");
                        break;
                    default:
                        LOG.Info("[bravoLia.UCE] -- ETC");
                        processExitMonitor.Set();
                        break;
                    }
                }
            catch (Exception ex)
                {
                // If a restart throws here, the exception is only logged and the monitor is not
                // set.
                LOG.Error("cmucProcess_Exited() Exception - " + ex.Message);
                }
            }

        public static string GetRootFolder()
            {
            // Yields LocalApplicationData\<vendor folder>\UCE. Directory.CreateDirectory returns
            // the folder whether or not it already existed, so callers always get a path that
            // exists.
            string myDocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string bravoLiaFolder = Path.Combine(myDocumentsFolder, "Northwind Telecom", CMUC_PROCESS_NAME);
            return Directory.CreateDirectory(bravoLiaFolder).FullName;
            }

        private static void LogConfigure()
            {
            try
                {
                string logConfigFileName = "log4net_iPCESUCE.xml";

                string rootFolderPath = GetRootFolder();
                string logFolderPath = Directory.CreateDirectory(Path.Combine(rootFolderPath, "LOG")).FullName;

                // The template is copied from the working directory only when no copy exists yet.
                // A copy already in the root folder is never overwritten.
                if (!File.Exists(Path.Combine(rootFolderPath, logConfigFileName)))
                    File.Copy(Path.Combine(Directory.GetCurrentDirectory(), logConfigFileName), Path.Combine(rootFolderPath, logConfigFileName));

                string logConfigFileText = File.ReadAllText(Path.Combine(rootFolderPath, "log4net_iPCESUCE.xml"));
                // The file's text is treated as a format string, with {0} replaced by the LOG
                // folder path. Any other braces in the template must therefore be doubled, or
                // string.Format throws, and that exception is caught and logged below.
                string logConfigText = string.Format(logConfigFileText, logFolderPath);

                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(logConfigText)))
                    {
                    // Configures log4net from the formatted text in memory, so the file on disk
                    // keeps its placeholder.
                    log4net.Config.XmlConfigurator.Configure(stream);
                    }
                }
            catch (Exception ex)
                {
                LOG.Error("LogConfigure() Exception - " + ex.Message);
                }
            }
        }
    }

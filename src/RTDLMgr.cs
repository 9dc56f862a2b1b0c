/*
 * Reads the BrilaLix registry key under LocalMachine to decide whether startup may proceed and to
 * launch HD-RTDLMgr.exe. CheckInstallStatus checks a stored state string. Run uses a named mutex
 * so only one RTDLMgr runs: it focuses the existing window or starts the executable from the
 * install directory.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using BrilaLix.hyperDroid.Common.Interop;

namespace BrilaLix.hyperDroid.Common
{
    public class RTDLMgr
    {
        /// <summary>
        ///     Reads the RTDLMgr state from the registry to decide whether brilalix may be started.
        /// </summary>
        /// <returns>True if the state is unset, FINISHED or STARTING_BRILALIX. False otherwise.</returns>
        public static bool CheckInstallStatus()
        {
            Logger.Debug("In CheckInstallStatus");
            RegistryKey keyLocalMachine = Registry.LocalMachine.OpenSubKey(@"Software\BrilaLix");
            // The "null" default means a missing value counts as unset, so the check passes.
            string status = (string)keyLocalMachine.GetValue("RTDLMgrState", "null");
            keyLocalMachine.Close();
            Logger.Debug("In State " + status);
            if (status == "null" || status == "FINISHED" || status == "STARTING_BRILALIX")
            {
                return true;
            }

            return false;
        }

        public static void Run()
        {
            Logger.Info("Common.RTDLMgr.Run");
            
            Mutex instance;
            // When another instance holds the lock, its window is raised instead of launching a
            // second copy.
            if(Utils.IsAlreadyRunning(Strings.RTDLMgrLockName, out instance))
            {   
                Logger.Print("Bringing RTDLMgr to front");
                Window.BringWindowToFront(Strings.RTDLMgrTitle, false);
                return;
            }
            // Only the check was needed, so the handle is released before launching.
            instance.Close();
            Logger.Print("Launching RTDLMgr");

            string installDir;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\BrilaLix"))
            {
                installDir = (string)key.GetValue("InstallDir");
            }

            try
            {
                // Launch failures are logged and swallowed, so Run returns normally.
                System.Diagnostics.Process.Start(Path.Combine(installDir, "HD-RTDLMgr.exe"));
            }
            catch (Exception e)
            {
                Logger.Error("Exception when starting HD-RTDLMgr.exe");
                Logger.Error(e.ToString());
            }
        }
    }
}

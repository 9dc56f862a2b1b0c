/*
 * Runs RTDLMgr checks against a throwaway Mono registry, printing pass or FAIL to standard error
 * and returning the failure count as the exit code. The order matters: the status checks come
 * before InstallDir is set.
 */
using System;
using System.IO;
using Microsoft.Win32;
using BrilaLix.hyperDroid.Common;

public class Tests
{
    static int passed, failed;

    static void Check(string name, bool ok)
    {
        Console.Error.WriteLine((ok ? "pass " : "FAIL ") + name);
        if (ok)
        {
            passed++;
        }
        else
        {
            failed++;
        }
    }

    /// <summary>
    /// Sends console output to a buffer while Run executes so the caller can search it, then
    /// restores the saved writer.
    /// </summary>
    static string RunLog()
    {
        TextWriter stdout = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        RTDLMgr.Run();
        Console.SetOut(stdout);
        return log.ToString();
    }

    public static int Main()
    {
        // A new GUID folder means LocalMachine keys start empty on every test run.
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
        RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\BrilaLix");
        Check("status unset", RTDLMgr.CheckInstallStatus());
        key.SetValue("RTDLMgrState", "DOWNLOADING");
        Check("status downloading", !RTDLMgr.CheckInstallStatus());

        key.SetValue("InstallDir", AppDomain.CurrentDomain.BaseDirectory);
        string log = RunLog();
        Check("run launches", log.Contains("Launching RTDLMgr") && !log.Contains("Exception"));
        // Under Mono a mutex a thread owns outlives Close(), so this comes after the Run that launches.
        System.Threading.Mutex lck;
        // The test keeps the mutex, so the next Run is expected to find the lock taken and not
        // launch.
        Utils.IsAlreadyRunning(Strings.RTDLMgrLockName, out lck);
        Check("run with lock held", !RunLog().Contains("Launching"));

        Console.Error.WriteLine(passed + " passed, " + failed + " failed");
        return failed;
    }
}

using System;
using Microsoft.Win32;
using BrilaLix.hyperDroid.Common;

public class Example
{
    public static void Main()
    {
        // As the installer would: this folder, where HD-RTDLMgr.exe lies, is the install folder.
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\BrilaLix"))
        {
            key.SetValue("InstallDir", AppDomain.CurrentDomain.BaseDirectory);
        }
        Console.WriteLine("BrilaLix may start: " + RTDLMgr.CheckInstallStatus());
        RTDLMgr.Run();
    }
}

/*
 * Writes log lines to standard output. Debug, Info and Error each prefix their level word and a
 * space, then hand the line to Print.
 */
using System;

namespace BrilaLix.hyperDroid.Common
{
    public class Logger
    {
        public static void Debug(string msg)
        {
            Print("DEBUG " + msg);
        }

        public static void Info(string msg)
        {
            Print("INFO " + msg);
        }

        public static void Error(string msg)
        {
            Print("ERROR " + msg);
        }

        public static void Print(string msg)
        {
            Console.WriteLine(msg);
        }
    }
}

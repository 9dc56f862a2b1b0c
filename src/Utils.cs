/*
 * Creates or opens a named mutex, asking for ownership; returns true when the name already
 * existed, and gives the caller the mutex either way.
 */
using System.Threading;

namespace BrilaLix.hyperDroid.Common
{
    public class Utils
    {
        public static bool IsAlreadyRunning(string name, out Mutex lck)
        {
            bool created;
            lck = new Mutex(true, name, out created);
            return !created;
        }
    }
}

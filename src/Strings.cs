/*
 * Compile-time constants: a shared mutex name and a window title.
 */
namespace BrilaLix.hyperDroid.Common
{
    public class Strings
    {
        public const string RTDLMgrLockName = "BrilaLixRTDLMgrLock";
        public const string RTDLMgrTitle = "BrilaLix RTDLMgr";
    }
}

// Stand-in for the manager that RTDLMgr.Run starts: the real HD-RTDLMgr.exe is another program of the product.
using System;

public class RTDLMgrStandIn
{
    public static void Main()
    {
        Console.WriteLine("HD-RTDLMgr started");
    }
}

// Stand-in for the update web service, which cannot be had here: serves UpdateServer on
// 127.0.0.1 until the process is ended.
using System;
using System.Threading;

public static class Program
{
    /// <summary>
    /// Arguments: port, user name, password, latest version, installer file path, response id.
    /// </summary>
    public static int Main(string[] args)
    {
        if (args.Length != 6)
        {
            Console.Error.WriteLine("usage: UpdateService PORT USER PASSWORD VERSION INSTALLER RESPONSEID");
            return 2;
        }
        UpdateServer server = new UpdateServer(int.Parse(args[0]), args[1], args[2], Version.Parse(args[3]), args[4], args[5]);
        server.Start();
        Console.WriteLine("UpdateService listening on " + server.Url);
        Thread.Sleep(Timeout.Infinite);
        return 0;
    }
}

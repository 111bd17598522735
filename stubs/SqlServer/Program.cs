// Stand-in for SQL Server used by the tests and the example (not a database).
// Usage: SqlServer.exe <port> <products.csv>   (port 0 picks a free port)
using System;
using System.Threading;

namespace SqlServerStub;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 2 || !int.TryParse(args[0], out int port) || port < 0 || port > 65535)
        {
            Console.Error.WriteLine("usage: SqlServer.exe <port> <products.csv>");
            return 2;
        }

        using var server = new Server(port, args[1]);
        try
        {
            server.Start();
        }
        catch (Exception e) when (e is System.IO.IOException || e is System.IO.InvalidDataException || e is System.Net.Sockets.SocketException || e is UnauthorizedAccessException)
        {
            Console.Error.WriteLine($"SqlServer: {e.Message}");
            return 1;
        }
        Console.WriteLine($"Listening on 127.0.0.1:{server.Port}");
        Console.Out.Flush();

        var stop = new ManualResetEventSlim();
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
        // Runs until Ctrl+C or until the process is killed (standard input is not read, so the
        // program can be started in the background with no terminal).
        stop.Wait();
        return 0;
    }
}

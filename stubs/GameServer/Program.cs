// Stand-in for the game's server: entry point, `dotnet run --project stubs/GameServer -- PORT DATAFILE`.
using System;
using System.Threading;

public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: GameServer PORT DATAFILE");
            Environment.Exit(2);
        }
        int port = int.Parse(args[0]);
        var server = new GameServer(port, args[1]);
        server.Start();
        Console.WriteLine("listening on http://127.0.0.1:" + port + "/");
        Thread.Sleep(Timeout.Infinite);
    }
}

// The mixi stand-in's start: serves http://mixi.jp/ on port 80 from data.xml (or the file given).
using System;
using System.IO;
using System.Threading;

namespace MixiStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            string data = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml");
            var server = new MixiServer(data);
            server.Start();
            Console.WriteLine("mixi stand-in: serving http://mixi.jp/ on port 80 from " + data);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

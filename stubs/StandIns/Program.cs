// Starts the stand-ins on 127.0.0.1: StandIns.exe <dictionary site port> <licence server port>.
using System;
using System.Threading;

namespace StandIns
{
    static class Program
    {
        static void Main(string[] args)
        {
            new DictionarySite().Start(int.Parse(args[0]));
            new LicenceServer().Start(int.Parse(args[1]));
            Console.WriteLine("Dictionary site on http://127.0.0.1:{0}/, licence server on http://127.0.0.1:{1}/", args[0], args[1]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

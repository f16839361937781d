// STAND-IN cache service (see CacheService.cs): a console program that hosts it until it is stopped.
namespace CacheServiceStub {
    using System;
    using System.Linq;

    public static class Program {
        public static int Main(string[] args) {
            if (args.Length < 2) {
                Console.Error.WriteLine("usage: mono CacheServiceStub.exe ADDRESS DATA_FILE [PARTNER_ADDRESS ...]");
                return 1;
            }
            CacheService.Start(args[0], args[1], args.Skip(2).ToArray());
            Console.WriteLine("Stand-in cache service listening at " + args[0]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }
    }
}

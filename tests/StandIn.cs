/*
 * Hosts the cache service for one test: the constructor finds a free loopback port, copies
 * test-data.xml into a temporary file that the host reads, and starts the host; Dispose closes the
 * host and deletes the file. Because each instance owns its own copy, RenameItem can change data
 * without affecting other tests. Completed turns an event-based Async call into an awaitable task.
 */
namespace Security.Tests {
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using NetSqlAzMan.Cache.Service.WCFCacheServicePartnerServiceReference;
    using Xunit;

    /// <summary>The stand-in cache service hosted in-process on a free loopback port, over a copy of test-data.xml.</summary>
    public sealed class StandIn : IDisposable {
        private readonly ServiceHost host;

        public StandIn(params string[] partnerAddresses) {
            this.Address = FreeAddress();
            // GetTempFileName already creates an empty file, which is why the copy below must be
            // allowed to overwrite.
            this.DataFile = Path.GetTempFileName();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-data.xml"), this.DataFile, true);
            // With no partner addresses given, params passes an empty array.
            this.host = CacheServiceStub.CacheService.Start(this.Address, this.DataFile, partnerAddresses);
        }

        public string Address { get; private set; }

        public string DataFile { get; private set; }

        private static string FreeAddress() {
            // Port 0 lets the system choose an unused port; the listener is stopped again so the
            // host can bind it.
            System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port + "/CacheService";
        }

        public CacheServiceClient Client() {
            // Uses BasicHttpBinding built in code, so no configuration file is involved, unlike
            // the parameterless constructor.
            return new CacheServiceClient(new BasicHttpBinding(), new EndpointAddress(this.Address));
        }

        /// <summary>Renames an item in the data file, as an administrator would change the store.</summary>
        public void RenameItem(string from, string to) {
            // Replaces only values in double quotes, and every occurrence, so renaming Admin does
            // not change a longer name that merely contains it.
            File.WriteAllText(this.DataFile, File.ReadAllText(this.DataFile).Replace("\"" + from + "\"", "\"" + to + "\""));
        }

        /// <summary>Starts an Async call and returns the event arguments of its Completed event.</summary>
        public static async Task<T> Completed<T>(Action<EventHandler<T>> subscribe, Action start) where T : AsyncCompletedEventArgs {
            TaskCompletionSource<T> done = new TaskCompletionSource<T>();
            // TrySetResult ignores a second raise of the event instead of throwing.
            subscribe((sender, e) => done.TrySetResult(e));
            start();
            // If the 30-second delay finishes first, the assertion fails instead of the test
            // hanging.
            Assert.Same(done.Task, await Task.WhenAny(done.Task, Task.Delay(30000)));
            return done.Task.Result;
        }

        public void Dispose() {
            this.host.Close();
            File.Delete(this.DataFile);
        }
    }
}

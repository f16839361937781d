// Prints every item of an application with its type, and for each the outcome and attributes of an
// access check for a Windows user and its groups, through the client endpoint in App.config.
namespace Example {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using NetSqlAzMan.Cache.Service.WCFCacheServicePartnerServiceReference;
    using NetSqlAzMan.Interfaces;

    public static class Program {
        public static int Main(string[] args) {
            if (args.Length < 3) {
                Console.Error.WriteLine("usage: mono Example.exe STORE APPLICATION USER_SID [GROUP_SID ...]");
                return 1;
            }
            string[] groups = args.Skip(3).ToArray();
            CacheServiceClient client = new CacheServiceClient();
            try {
                foreach (KeyValuePair<string, ItemType> item in client.GetAllItems(args[0], args[1])) {
                    KeyValuePair<string, string>[] attributes;
                    AuthorizationType outcome = client.CheckAccessForWindowsUsersWithAttributesRetrieve(out attributes, args[0], args[1], item.Key, args[2], groups, DateTime.Now, false, null);
                    Console.WriteLine("{0} ({1}): {2} [{3}]", item.Key, item.Value, outcome, string.Join(", ", attributes.Select(pair => pair.Key + "=" + pair.Value)));
                }
                client.Close();
                return 0;
            } catch (FaultException fault) {
                Console.Error.WriteLine("The cache service answered: " + fault.Message);
                client.Abort();
                return 2;
            }
        }
    }
}

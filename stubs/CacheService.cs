// STAND-IN, not the real cache service. The real service builds its cache from a database and
// computes checks with a rule engine; it cannot be had here and is not rebuilt. This plain
// stand-in hosts the same operations over WCF (BasicHttpBinding) and answers them from a small XML
// data file: stores, their applications, the applications' items with their types, and per item
// the authorizations (a user or group id, an outcome and attributes). A check takes the item's
// authorizations for the caller's ids: a Deny among them wins, else an Allow, else Neutral; the
// attributes are those of the authorizations that matched. The validity date (validFor),
// operationsOnly and the context parameters are NOT evaluated.
namespace CacheServiceStub {
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Xml.Linq;
    using NetSqlAzMan.Cache.Service.WCFCacheServicePartnerServiceReference;
    using NetSqlAzMan.Interfaces;

    /// <summary>The server side of ICacheService: blocking operations with the same wire names.</summary>
    [ServiceContract(Name = "ICacheService")]
    public interface ICacheService {
        [OperationContract]
        AuthorizationType CheckAccessForWindowsUsersWithAttributesRetrieve(out KeyValuePair<string, string>[] attributes, string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, KeyValuePair<string, object>[] contextParameters);

        [OperationContract]
        AuthorizationType CheckAccessForWindowsUsersWithoutAttributesRetrieve(string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, KeyValuePair<string, object>[] contextParameters);

        [OperationContract]
        AuthorizationType CheckAccessForDatabaseUsersWithAttributesRetrieve(out KeyValuePair<string, string>[] attributes, string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, KeyValuePair<string, object>[] contextParameters);

        [OperationContract]
        AuthorizationType CheckAccessForDatabaseUsersWithoutAttributesRetrieve(string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, KeyValuePair<string, object>[] contextParameters);

        [OperationContract]
        void InvalidateCache();

        [OperationContract]
        void InvalidateCacheOnServicePartners(bool invalidateCacheOnServicePartners);

        [OperationContract]
        string[] GetItemNames(string storeName, string applicationName, ItemType type);

        [OperationContract]
        KeyValuePair<string, ItemType>[] GetAllItems(string storeName, string applicationName);

        [OperationContract]
        AuthorizedItem[] GetAuthorizedItemsForDatabaseUsers(string storeName, string applicationName, string DBuserSSid, System.DateTime validFor, KeyValuePair<string, object>[] contextParameters);

        [OperationContract]
        AuthorizedItem[] GetAuthorizedItemsForWindowsUsers(string storeName, string applicationName, string userSSid, string[] groupsSSid, System.DateTime validFor, KeyValuePair<string, object>[] contextParameters);
    }

    // Mono's service host answers a FaultException thrown by an operation with a general fault
    // unless exception detail is included; with it, the client gets a FaultException whose message
    // names the unknown store, application or item.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class CacheService : ICacheService {
        private readonly string dataFile;
        private readonly string[] partnerAddresses;
        private XElement data;

        public CacheService(string dataFile, string[] partnerAddresses) {
            this.dataFile = dataFile;
            this.partnerAddresses = partnerAddresses;
            this.data = XElement.Load(dataFile);
        }

        /// <summary>Hosts a stand-in over dataFile at address and opens it.</summary>
        public static ServiceHost Start(string address, string dataFile, params string[] partnerAddresses) {
            ServiceHost host = new ServiceHost(new CacheService(dataFile, partnerAddresses));
            host.AddServiceEndpoint(typeof(ICacheService), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        public AuthorizationType CheckAccessForWindowsUsersWithAttributesRetrieve(out KeyValuePair<string, string>[] attributes, string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, KeyValuePair<string, object>[] contextParameters) {
            return Check(out attributes, Matching(this.Item(storeName, applicationName, itemName), Ids(userSSid, groupsSSid)));
        }

        public AuthorizationType CheckAccessForWindowsUsersWithoutAttributesRetrieve(string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, KeyValuePair<string, object>[] contextParameters) {
            KeyValuePair<string, string>[] attributes;
            return Check(out attributes, Matching(this.Item(storeName, applicationName, itemName), Ids(userSSid, groupsSSid)));
        }

        public AuthorizationType CheckAccessForDatabaseUsersWithAttributesRetrieve(out KeyValuePair<string, string>[] attributes, string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, KeyValuePair<string, object>[] contextParameters) {
            return Check(out attributes, Matching(this.Item(storeName, applicationName, itemName), Ids(DBuserSSid, null)));
        }

        public AuthorizationType CheckAccessForDatabaseUsersWithoutAttributesRetrieve(string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, KeyValuePair<string, object>[] contextParameters) {
            KeyValuePair<string, string>[] attributes;
            return Check(out attributes, Matching(this.Item(storeName, applicationName, itemName), Ids(DBuserSSid, null)));
        }

        public void InvalidateCache() {
            this.data = XElement.Load(this.dataFile);
        }

        public void InvalidateCacheOnServicePartners(bool invalidateCacheOnServicePartners) {
            this.InvalidateCache();
            if (!invalidateCacheOnServicePartners) {
                return;
            }
            foreach (string address in this.partnerAddresses) {
                CacheServiceClient partner = new CacheServiceClient(new BasicHttpBinding(), new EndpointAddress(address));
                partner.InvalidateCacheOnServicePartners(false);
                partner.Close();
            }
        }

        public string[] GetItemNames(string storeName, string applicationName, ItemType type) {
            return this.Application(storeName, applicationName).Elements("item")
                .Where(item => TypeOf(item) == type).Select(item => (string)item.Attribute("name")).ToArray();
        }

        public KeyValuePair<string, ItemType>[] GetAllItems(string storeName, string applicationName) {
            return this.Application(storeName, applicationName).Elements("item")
                .Select(item => new KeyValuePair<string, ItemType>((string)item.Attribute("name"), TypeOf(item))).ToArray();
        }

        public AuthorizedItem[] GetAuthorizedItemsForDatabaseUsers(string storeName, string applicationName, string DBuserSSid, System.DateTime validFor, KeyValuePair<string, object>[] contextParameters) {
            return this.AuthorizedItems(storeName, applicationName, Ids(DBuserSSid, null));
        }

        public AuthorizedItem[] GetAuthorizedItemsForWindowsUsers(string storeName, string applicationName, string userSSid, string[] groupsSSid, System.DateTime validFor, KeyValuePair<string, object>[] contextParameters) {
            return this.AuthorizedItems(storeName, applicationName, Ids(userSSid, groupsSSid));
        }

        /// <summary>The items with at least one authorization for ids, each with its check's outcome.</summary>
        private AuthorizedItem[] AuthorizedItems(string storeName, string applicationName, string[] ids) {
            List<AuthorizedItem> items = new List<AuthorizedItem>();
            foreach (XElement item in this.Application(storeName, applicationName).Elements("item")) {
                List<XElement> matched = Matching(item, ids);
                if (matched.Count > 0) {
                    KeyValuePair<string, string>[] attributes;
                    AuthorizationType outcome = Check(out attributes, matched);
                    items.Add(new AuthorizedItem { Name = (string)item.Attribute("name"), Type = TypeOf(item), Authorization = outcome, Attributes = attributes });
                }
            }
            return items.ToArray();
        }

        private static AuthorizationType Check(out KeyValuePair<string, string>[] attributes, List<XElement> matched) {
            attributes = matched.SelectMany(authorization => authorization.Elements("attribute"))
                .Select(attribute => new KeyValuePair<string, string>((string)attribute.Attribute("key"), (string)attribute.Attribute("value"))).ToArray();
            List<AuthorizationType> outcomes = matched.Select(authorization => Parse<AuthorizationType>(authorization.Attribute("outcome"))).ToList();
            if (outcomes.Contains(AuthorizationType.Deny)) {
                return AuthorizationType.Deny;
            }
            return outcomes.Contains(AuthorizationType.Allow) ? AuthorizationType.Allow : AuthorizationType.Neutral;
        }

        private static List<XElement> Matching(XElement item, string[] ids) {
            return item.Elements("authorization").Where(authorization => ids.Contains((string)authorization.Attribute("sid"))).ToList();
        }

        private static string[] Ids(string userSSid, string[] groupsSSid) {
            return new[] { userSSid }.Concat(groupsSSid ?? new string[0]).ToArray();
        }

        private static ItemType TypeOf(XElement item) {
            return Parse<ItemType>(item.Attribute("type"));
        }

        private static T Parse<T>(XAttribute value) {
            return (T)System.Enum.Parse(typeof(T), (string)value);
        }

        private XElement Application(string storeName, string applicationName) {
            return Named(Named(this.data, "store", storeName), "application", applicationName);
        }

        private XElement Item(string storeName, string applicationName, string itemName) {
            return Named(this.Application(storeName, applicationName), "item", itemName);
        }

        /// <summary>The child element kind named name; an unknown one is answered with a fault that names it.</summary>
        private static XElement Named(XElement parent, string kind, string name) {
            XElement found = parent.Elements(kind).FirstOrDefault(element => (string)element.Attribute("name") == name);
            if (found == null) {
                throw new FaultException(string.Format("Unknown {0} '{1}'.", kind, name));
            }
            return found;
        }
    }
}

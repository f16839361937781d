/*
 * Exercises the operations of the generated CacheServiceClient against a fresh StandIn service per
 * test, checking the blocking form and, for most operations, the event-based Async form against
 * the same expected values. Every test opens its StandIn in a using block, so the host is closed
 * and its data file is deleted when the test ends. Expected results come from test-data.xml. The
 * cache tests edit that file through RenameItem to tell a cached answer from a reread one. Pairs
 * and Items turn results into strings so that a whole list, including its order, is checked by one
 * assertion.
 */
namespace Security.Tests {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using NetSqlAzMan.Cache.Service.WCFCacheServicePartnerServiceReference;
    using NetSqlAzMan.Interfaces;
    using Xunit;

    // Under Mono the Begin/End and Async forms of the two WithAttributesRetrieve operations fail inside
    // Mono's WCF client (see README), so those two are tested through their blocking form.
    public class CacheServiceClientTests {
        private const string Store = "Store1";
        private const string App = "App1";
        /// <summary>
        /// Read once when the class is initialised, so every call in every test passes the same
        /// timestamp.
        /// </summary>
        private static readonly DateTime Now = DateTime.Now;

        /// <summary>
        /// Joins attributes as key=value separated by commas, for example one pair scope/own gives
        /// "scope=own"; an empty array gives an empty string.
        /// </summary>
        private static string Pairs(KeyValuePair<string, string>[] attributes) {
            return string.Join(",", attributes.Select(pair => pair.Key + "=" + pair.Value));
        }

        /// <summary>
        /// Formats each item as Name:Type:Authorization:attributes and joins items with semicolons,
        /// for example "Read:Operation:Allow:rows=all", so item order matters to the comparison.
        /// </summary>
        private static string Items(AuthorizedItem[] items) {
            return string.Join(";", items.Select(item => item.Name + ":" + item.Type + ":" + item.Authorization + ":" + Pairs(item.Attributes)));
        }

        [Fact]
        public void CheckAccessForWindowsUsersWithAttributesRetrieve_GrantsThroughAGroupWithItsAttributes() {
            using (StandIn service = new StandIn()) {
                KeyValuePair<string, string>[] attributes;
                // The user itself has no grant here; the Allow and the scope=own attribute are
                // expected to come through membership of group-g.
                AuthorizationType outcome = service.Client().CheckAccessForWindowsUsersWithAttributesRetrieve(out attributes, Store, App, "Edit", "user-a", new[] { "group-g" }, Now, false, null);
                Assert.Equal(AuthorizationType.Allow, outcome);
                Assert.Equal("scope=own", Pairs(attributes));
            }
        }

        [Fact]
        public async Task CheckAccessForWindowsUsersWithoutAttributesRetrieve_ARefusalWinsOverAGrant() {
            using (StandIn service = new StandIn()) {
                CacheServiceClient client = service.Client();
                // user-b is in the same granting group as user-a, so Deny shows that a refusal
                // outranks the group's grant.
                Assert.Equal(AuthorizationType.Deny, client.CheckAccessForWindowsUsersWithoutAttributesRetrieve(Store, App, "Edit", "user-b", new[] { "group-g" }, Now, false, null));
                // Completed subscribes the handler before starting the call, so the event cannot
                // be raised before anyone listens.
                CheckAccessForWindowsUsersWithoutAttributesRetrieveCompletedEventArgs e = await StandIn.Completed<CheckAccessForWindowsUsersWithoutAttributesRetrieveCompletedEventArgs>(
                    handler => client.CheckAccessForWindowsUsersWithoutAttributesRetrieveCompleted += handler,
                    () => client.CheckAccessForWindowsUsersWithoutAttributesRetrieveAsync(Store, App, "Edit", "user-b", new[] { "group-g" }, Now, false, null));
                Assert.Equal(AuthorizationType.Deny, e.Result);
            }
        }

        [Fact]
        public void CheckAccessForDatabaseUsersWithAttributesRetrieve_GrantsTheDatabaseUserWithItsAttributes() {
            using (StandIn service = new StandIn()) {
                KeyValuePair<string, string>[] attributes;
                AuthorizationType outcome = service.Client().CheckAccessForDatabaseUsersWithAttributesRetrieve(out attributes, Store, App, "Read", "db-reader", Now, false, null);
                Assert.Equal(AuthorizationType.Allow, outcome);
                Assert.Equal("rows=all", Pairs(attributes));
            }
        }

        [Fact]
        public async Task CheckAccessForDatabaseUsersWithoutAttributesRetrieve_IsNeutralWhenNothingMatches() {
            using (StandIn service = new StandIn()) {
                CacheServiceClient client = service.Client();
                // Admin is not an item db-reader is authorised for, so neither Allow nor Deny
                // applies and Neutral is expected.
                Assert.Equal(AuthorizationType.Neutral, client.CheckAccessForDatabaseUsersWithoutAttributesRetrieve(Store, App, "Admin", "db-reader", Now, false, null));
                CheckAccessForDatabaseUsersWithoutAttributesRetrieveCompletedEventArgs e = await StandIn.Completed<CheckAccessForDatabaseUsersWithoutAttributesRetrieveCompletedEventArgs>(
                    handler => client.CheckAccessForDatabaseUsersWithoutAttributesRetrieveCompleted += handler,
                    () => client.CheckAccessForDatabaseUsersWithoutAttributesRetrieveAsync(Store, App, "Admin", "db-reader", Now, false, null));
                Assert.Equal(AuthorizationType.Neutral, e.Result);
            }
        }

        [Fact]
        public async Task InvalidateCache_RereadsTheChangedData() {
            using (StandIn service = new StandIn()) {
                CacheServiceClient client = service.Client();
                // The file now says Owner, but the service still answers from its cache, so the
                // old name Admin is expected next.
                service.RenameItem("Admin", "Owner");
                Assert.Equal(new[] { "Admin" }, client.GetItemNames(Store, App, ItemType.Role));
                // After the blocking invalidation the service rereads the file, which is why Owner
                // appears.
                client.InvalidateCache();
                Assert.Equal(new[] { "Owner" }, client.GetItemNames(Store, App, ItemType.Role));
                // A second rename before the Async invalidation means that Chief can only be seen
                // if the Async form also made the service reread.
                service.RenameItem("Owner", "Chief");
                AsyncCompletedEventArgs e = await StandIn.Completed<AsyncCompletedEventArgs>(
                    handler => client.InvalidateCacheCompleted += handler, () => client.InvalidateCacheAsync());
                Assert.Null(e.Error);
                Assert.Equal(new[] { "Chief" }, client.GetItemNames(Store, App, ItemType.Role));
            }
        }

        [Fact]
        public async Task InvalidateCacheOnServicePartners_PassesTheInvalidationOnOnlyWhenAsked() {
            // The partner is created first so that its address can be handed to the second
            // service's constructor; the using blocks dispose them in reverse order.
            using (StandIn partner = new StandIn())
            using (StandIn service = new StandIn(partner.Address)) {
                CacheServiceClient client = service.Client();
                CacheServiceClient partnerClient = partner.Client();
                partner.RenameItem("Admin", "Owner");
                // With false the partner is left alone, so its client still sees the cached name
                // Admin.
                client.InvalidateCacheOnServicePartners(false);
                Assert.Equal(new[] { "Admin" }, partnerClient.GetItemNames(Store, App, ItemType.Role));
                // With true the invalidation reaches the partner, whose client then sees the
                // renamed Owner.
                client.InvalidateCacheOnServicePartners(true);
                Assert.Equal(new[] { "Owner" }, partnerClient.GetItemNames(Store, App, ItemType.Role));
                // Renamed again so that the Async form with true must also reach the partner for
                // Chief to appear.
                partner.RenameItem("Owner", "Chief");
                AsyncCompletedEventArgs e = await StandIn.Completed<AsyncCompletedEventArgs>(
                    handler => client.InvalidateCacheOnServicePartnersCompleted += handler, () => client.InvalidateCacheOnServicePartnersAsync(true));
                Assert.Null(e.Error);
                Assert.Equal(new[] { "Chief" }, partnerClient.GetItemNames(Store, App, ItemType.Role));
            }
        }

        [Fact]
        public async Task GetItemNames_ListsTheItemsOfOneType() {
            using (StandIn service = new StandIn()) {
                CacheServiceClient client = service.Client();
                // Only operations are returned, and the expected array also fixes their order as
                // Read then Write.
                Assert.Equal(new[] { "Read", "Write" }, client.GetItemNames(Store, App, ItemType.Operation));
                GetItemNamesCompletedEventArgs e = await StandIn.Completed<GetItemNamesCompletedEventArgs>(
                    handler => client.GetItemNamesCompleted += handler, () => client.GetItemNamesAsync(Store, App, ItemType.Task));
                Assert.Equal(new[] { "Edit" }, e.Result);
            }
        }

        [Fact]
        public async Task GetAllItems_ListsEveryItemWithItsType() {
            using (StandIn service = new StandIn()) {
                CacheServiceClient client = service.Client();
                // Every item with its type, compared as one joined string, so both the content and
                // the order of the list must match.
                string expected = "Admin=Role,Edit=Task,Read=Operation,Write=Operation";
                Assert.Equal(expected, string.Join(",", client.GetAllItems(Store, App).Select(pair => pair.Key + "=" + pair.Value)));
                GetAllItemsCompletedEventArgs e = await StandIn.Completed<GetAllItemsCompletedEventArgs>(
                    handler => client.GetAllItemsCompleted += handler, () => client.GetAllItemsAsync(Store, App));
                Assert.Equal(expected, string.Join(",", e.Result.Select(pair => pair.Key + "=" + pair.Value)));
            }
        }

        [Fact]
        public async Task GetAuthorizedItemsForDatabaseUsers_ListsTheUsersItems() {
            using (StandIn service = new StandIn()) {
                CacheServiceClient client = service.Client();
                // The database user gets only Read, with its rows=all attribute carried on the
                // authorized item.
                Assert.Equal("Read:Operation:Allow:rows=all", Items(client.GetAuthorizedItemsForDatabaseUsers(Store, App, "db-reader", Now, null)));
                GetAuthorizedItemsForDatabaseUsersCompletedEventArgs e = await StandIn.Completed<GetAuthorizedItemsForDatabaseUsersCompletedEventArgs>(
                    handler => client.GetAuthorizedItemsForDatabaseUsersCompleted += handler,
                    () => client.GetAuthorizedItemsForDatabaseUsersAsync(Store, App, "db-reader", Now, null));
                Assert.Equal("Read:Operation:Allow:rows=all", Items(e.Result));
            }
        }

        [Fact]
        public async Task GetAuthorizedItemsForWindowsUsers_ListsTheItemsOfTheUserAndItsGroups() {
            using (StandIn service = new StandIn()) {
                CacheServiceClient client = service.Client();
                // Admin is expected through the user and Edit through group-g, each with its own
                // attribute, listed in this order.
                string expected = "Admin:Role:Allow:level=high;Edit:Task:Allow:scope=own";
                Assert.Equal(expected, Items(client.GetAuthorizedItemsForWindowsUsers(Store, App, "user-a", new[] { "group-g" }, Now, null)));
                GetAuthorizedItemsForWindowsUsersCompletedEventArgs e = await StandIn.Completed<GetAuthorizedItemsForWindowsUsersCompletedEventArgs>(
                    handler => client.GetAuthorizedItemsForWindowsUsersCompleted += handler,
                    () => client.GetAuthorizedItemsForWindowsUsersAsync(Store, App, "user-a", new[] { "group-g" }, Now, null));
                Assert.Equal(expected, Items(e.Result));
            }
        }

        [Fact]
        public void Client_IsCreatedFromAppConfig() {
            using (StandIn service = new StandIn()) {
                CacheServiceClient fromDefault = new CacheServiceClient();
                // The parameterless constructor takes its endpoint from the application
                // configuration, whose address is not the one the test host listens on.
                Assert.Equal("http://localhost:8731/CacheService", fromDefault.Endpoint.Address.Uri.ToString());
                // Pointing the configured endpoint at the test host keeps the configured binding
                // but changes where calls go.
                fromDefault.Endpoint.Address = new EndpointAddress(service.Address);
                // Four items, the same count that GetAllItems_ListsEveryItemWithItsType lists.
                Assert.Equal(4, fromDefault.GetAllItems(Store, App).Length);
                // This constructor looks up the configuration named CacheService and overrides
                // only its address.
                CacheServiceClient fromName = new CacheServiceClient("CacheService", service.Address);
                Assert.Equal(4, fromName.GetAllItems(Store, App).Length);
            }
        }

        [Fact]
        public async Task UnknownStore_IsAFaultInEveryForm() {
            using (StandIn service = new StandIn()) {
                CacheServiceClient client = service.Client();
                // ThrowsAny also accepts subclasses such as a typed FaultException, and the
                // message is expected to name the unknown store.
                FaultException fault = Assert.ThrowsAny<FaultException>(() => client.GetItemNames("Nowhere", App, ItemType.Role));
                Assert.Contains("Nowhere", fault.Message);
                GetItemNamesCompletedEventArgs e = await StandIn.Completed<GetItemNamesCompletedEventArgs>(
                    handler => client.GetItemNamesCompleted += handler, () => client.GetItemNamesAsync("Nowhere", App, ItemType.Role));
                // In the Async form the fault is not thrown but delivered in Error on the event
                // arguments.
                Assert.IsAssignableFrom<FaultException>(e.Error);
                // Reading Result when Error is set throws a TargetInvocationException that wraps
                // that same Error object.
                Assert.Same(e.Error, Assert.Throws<System.Reflection.TargetInvocationException>(() => e.Result).InnerException);
            }
        }
    }
}

/*
 * Forwards access checks, item lookups and cache invalidation requests from the caller to a remote
 * service over a WCF channel held by ClientBase. On the event-based path, arguments are boxed into
 * an object array, InvokeAsync hands that array to an OnBegin adapter that unboxes it by position
 * and calls the matching Begin method, and on completion an OnEnd adapter calls End and boxes the
 * results back into an array. A completion callback then wraps that array in typed event arguments
 * and raises the public Completed event. The lazily filled delegate fields and the base channel
 * are the only state shared between calls, and every Begin must be matched by its End to collect
 * results or errors.
 */
namespace NetSqlAzMan.Cache.Service.WCFCacheServicePartnerServiceReference {
    /// <summary>
    /// Client proxy for ICacheService. Each operation comes in three forms: a blocking call
    /// through base.Channel, a Begin/End pair, and an Async method paired with a Completed
    /// event. The private OnBegin, OnEnd and On...Completed methods adapt the Begin/End pair to
    /// ClientBase.InvokeAsync, which passes arguments and results as untyped object arrays.
    /// Each group of three fields below caches those adapters for one operation. An instance
    /// owns a single channel and should be closed, or aborted after a fault, when no longer
    /// needed.
    /// </summary>
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CacheServiceClient : System.ServiceModel.ClientBase<ICacheService>, ICacheService {

        /// <summary>
        /// Null until the first call to the nine-argument
        /// CheckAccessForWindowsUsersWithAttributesRetrieveAsync, which stores the adapter here;
        /// later calls on this instance reuse it rather than allocating a new delegate each time.
        /// </summary>
        private BeginOperationDelegate onBeginCheckAccessForWindowsUsersWithAttributesRetrieveDelegate;
        
        /// <summary>
        /// Filled with OnEndCheckAccessForWindowsUsersWithAttributesRetrieve on first async use;
        /// InvokeAsync calls it once the reply for that operation arrives.
        /// </summary>
        private EndOperationDelegate onEndCheckAccessForWindowsUsersWithAttributesRetrieveDelegate;
        
        /// <summary>
        /// Holds OnCheckAccessForWindowsUsersWithAttributesRetrieveCompleted once created;
        /// InvokeAsync posts it to the context captured when the async call started.
        /// </summary>
        private System.Threading.SendOrPostCallback onCheckAccessForWindowsUsersWithAttributesRetrieveCompletedDelegate;
        
        /// <summary>
        /// Stays null on a client that only uses the blocking or Begin/End forms of this check,
        /// since only the Async method assigns it.
        /// </summary>
        private BeginOperationDelegate onBeginCheckAccessForWindowsUsersWithoutAttributesRetrieveDelegate;
        
        /// <summary>
        /// Assigned alongside the Begin adapter above and never reset, so one delegate serves every
        /// async call on this instance.
        /// </summary>
        private EndOperationDelegate onEndCheckAccessForWindowsUsersWithoutAttributesRetrieveDelegate;
        
        /// <summary>
        /// Wraps the method that raises
        /// CheckAccessForWindowsUsersWithoutAttributesRetrieveCompleted; created on first async
        /// use.
        /// </summary>
        private System.Threading.SendOrPostCallback onCheckAccessForWindowsUsersWithoutAttributesRetrieveCompletedDelegate;
        
        /// <summary>
        /// Begin adapter for the database-user check that also returns attributes; created lazily
        /// by its Async method.
        /// </summary>
        private BeginOperationDelegate onBeginCheckAccessForDatabaseUsersWithAttributesRetrieveDelegate;
        
        /// <summary>
        /// Its OnEnd adapter returns a two-element array, attributes first and the access result
        /// second.
        /// </summary>
        private EndOperationDelegate onEndCheckAccessForDatabaseUsersWithAttributesRetrieveDelegate;
        
        /// <summary>
        /// Completion callback for the database-user check with attributes; null until that
        /// operation is first started asynchronously.
        /// </summary>
        private System.Threading.SendOrPostCallback onCheckAccessForDatabaseUsersWithAttributesRetrieveCompletedDelegate;
        
        /// <summary>
        /// Begin adapter for the database-user check without attributes; its inValues array has
        /// seven entries.
        /// </summary>
        private BeginOperationDelegate onBeginCheckAccessForDatabaseUsersWithoutAttributesRetrieveDelegate;
        
        /// <summary>
        /// End adapter whose result array holds a single boxed AuthorizationType.
        /// </summary>
        private EndOperationDelegate onEndCheckAccessForDatabaseUsersWithoutAttributesRetrieveDelegate;
        
        /// <summary>
        /// Completion callback that raises
        /// CheckAccessForDatabaseUsersWithoutAttributesRetrieveCompleted when a handler is
        /// attached.
        /// </summary>
        private System.Threading.SendOrPostCallback onCheckAccessForDatabaseUsersWithoutAttributesRetrieveCompletedDelegate;
        
        /// <summary>
        /// Begin adapter for InvalidateCache; it ignores its inValues because the Async method
        /// passes null for them.
        /// </summary>
        private BeginOperationDelegate onBeginInvalidateCacheDelegate;
        
        /// <summary>
        /// End adapter for InvalidateCache; it returns null since the operation yields no value.
        /// </summary>
        private EndOperationDelegate onEndInvalidateCacheDelegate;
        
        /// <summary>
        /// Completion callback that raises InvalidateCacheCompleted with plain
        /// AsyncCompletedEventArgs, which carry no result.
        /// </summary>
        private System.Threading.SendOrPostCallback onInvalidateCacheCompletedDelegate;
        
        /// <summary>
        /// Begin adapter for InvalidateCacheOnServicePartners; it reads a single boxed bool from
        /// position 0.
        /// </summary>
        private BeginOperationDelegate onBeginInvalidateCacheOnServicePartnersDelegate;
        
        /// <summary>
        /// End adapter for InvalidateCacheOnServicePartners; like the InvalidateCache one, it
        /// returns null.
        /// </summary>
        private EndOperationDelegate onEndInvalidateCacheOnServicePartnersDelegate;
        
        /// <summary>
        /// Completion callback for InvalidateCacheOnServicePartners; created on the first
        /// asynchronous call.
        /// </summary>
        private System.Threading.SendOrPostCallback onInvalidateCacheOnServicePartnersCompletedDelegate;
        
        /// <summary>
        /// Begin adapter for GetItemNames; it unpacks store name, application name and item type.
        /// </summary>
        private BeginOperationDelegate onBeginGetItemNamesDelegate;
        
        /// <summary>
        /// End adapter that boxes the returned string array into a one-element result array.
        /// </summary>
        private EndOperationDelegate onEndGetItemNamesDelegate;
        
        /// <summary>
        /// Completion callback that raises GetItemNamesCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetItemNamesCompletedDelegate;
        
        /// <summary>
        /// Begin adapter for GetAllItems; it reads two strings from its inValues.
        /// </summary>
        private BeginOperationDelegate onBeginGetAllItemsDelegate;
        
        /// <summary>
        /// End adapter that wraps the returned name and ItemType pairs in a one-element array.
        /// </summary>
        private EndOperationDelegate onEndGetAllItemsDelegate;
        
        /// <summary>
        /// Completion callback that raises GetAllItemsCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllItemsCompletedDelegate;
        
        /// <summary>
        /// Begin adapter for GetAuthorizedItemsForDatabaseUsers; it expects five inValues entries.
        /// </summary>
        private BeginOperationDelegate onBeginGetAuthorizedItemsForDatabaseUsersDelegate;
        
        /// <summary>
        /// End adapter that boxes the AuthorizedItem array returned by the service.
        /// </summary>
        private EndOperationDelegate onEndGetAuthorizedItemsForDatabaseUsersDelegate;
        
        /// <summary>
        /// Completion callback that raises GetAuthorizedItemsForDatabaseUsersCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAuthorizedItemsForDatabaseUsersCompletedDelegate;
        
        /// <summary>
        /// Begin adapter for GetAuthorizedItemsForWindowsUsers; it expects six inValues entries,
        /// including the groupsSSid array.
        /// </summary>
        private BeginOperationDelegate onBeginGetAuthorizedItemsForWindowsUsersDelegate;
        
        /// <summary>
        /// End adapter that boxes the AuthorizedItem array for the Windows-user listing.
        /// </summary>
        private EndOperationDelegate onEndGetAuthorizedItemsForWindowsUsersDelegate;
        
        /// <summary>
        /// Completion callback that raises GetAuthorizedItemsForWindowsUsersCompleted; the last of
        /// the ten lazily created triples.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAuthorizedItemsForWindowsUsersCompletedDelegate;

        /// <summary>
        /// Uses ClientBase's parameterless constructor, which takes binding and address from the
        /// application configuration for the ICacheService contract; this fails if the
        /// configuration does not define exactly one endpoint for that contract.
        /// </summary>
        public CacheServiceClient() {
        }

        /// <summary>
        /// Selects a named client endpoint from configuration, which is needed when several
        /// endpoints for this contract are configured.
        /// </summary>
        public CacheServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Takes the binding from the named configuration entry but replaces its address with the
        /// given string, which must form a valid endpoint URI.
        /// </summary>
        public CacheServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Same as the string overload, except that the caller supplies a ready EndpointAddress,
        /// which can also carry identity or headers.
        /// </summary>
        public CacheServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Builds the client entirely in code with no configuration lookup; both binding and
        /// address come from the caller.
        /// </summary>
        public CacheServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public event System.EventHandler<CheckAccessForWindowsUsersWithAttributesRetrieveCompletedEventArgs> CheckAccessForWindowsUsersWithAttributesRetrieveCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CheckAccessForWindowsUsersWithoutAttributesRetrieveCompletedEventArgs> CheckAccessForWindowsUsersWithoutAttributesRetrieveCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CheckAccessForDatabaseUsersWithAttributesRetrieveCompletedEventArgs> CheckAccessForDatabaseUsersWithAttributesRetrieveCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CheckAccessForDatabaseUsersWithoutAttributesRetrieveCompletedEventArgs> CheckAccessForDatabaseUsersWithoutAttributesRetrieveCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> InvalidateCacheCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> InvalidateCacheOnServicePartnersCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetItemNamesCompletedEventArgs> GetItemNamesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllItemsCompletedEventArgs> GetAllItemsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAuthorizedItemsForDatabaseUsersCompletedEventArgs> GetAuthorizedItemsForDatabaseUsersCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAuthorizedItemsForWindowsUsersCompletedEventArgs> GetAuthorizedItemsForWindowsUsersCompleted;

        /// <remarks/>
        public NetSqlAzMan.Interfaces.AuthorizationType CheckAccessForWindowsUsersWithAttributesRetrieve(out System.Collections.Generic.KeyValuePair<string, string>[] attributes, string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters) {
            // Blocks until the service replies; the channel fills attributes through the out
            // parameter, and any communication or fault exception propagates directly to the
            // caller.
            return base.Channel.CheckAccessForWindowsUsersWithAttributesRetrieve(out attributes, storeName, applicationName, itemName, userSSid, groupsSSid, validFor, operationsOnly, contextParameters);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckAccessForWindowsUsersWithAttributesRetrieve(string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, System.AsyncCallback callback, object asyncState) {
            // Starts the same check without blocking; attributes is absent here because it only
            // becomes available from the matching End call with the returned IAsyncResult.
            return base.Channel.BeginCheckAccessForWindowsUsersWithAttributesRetrieve(storeName, applicationName, itemName, userSSid, groupsSSid, validFor, operationsOnly, contextParameters, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public NetSqlAzMan.Interfaces.AuthorizationType EndCheckAccessForWindowsUsersWithAttributesRetrieve(out System.Collections.Generic.KeyValuePair<string, string>[] attributes, System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching Begin call on this client; it waits
            // if the call is still running, returns the access result with attributes, and
            // rethrows any failure from the call.
            return base.Channel.EndCheckAccessForWindowsUsersWithAttributesRetrieve(out attributes, result);
        }
        
        /// <summary>
        /// InvokeAsync calls this with the array built in the nine-argument Async method, so each
        /// index here must match that array's order: 0 storeName, 1 applicationName, 2 itemName, 3
        /// userSSid, 4 groupsSSid, 5 validFor, 6 operationsOnly, 7 contextParameters. Reordering
        /// one side alone causes an InvalidCastException or passes wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginCheckAccessForWindowsUsersWithAttributesRetrieve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeName = ((string)(inValues[0]));
            string applicationName = ((string)(inValues[1]));
            string itemName = ((string)(inValues[2]));
            string userSSid = ((string)(inValues[3]));
            string[] groupsSSid = ((string[])(inValues[4]));
            // Unboxes the DateTime; this cannot see null because the Async method boxes a
            // non-nullable parameter into this slot.
            System.DateTime validFor = ((System.DateTime)(inValues[5]));
            bool operationsOnly = ((bool)(inValues[6]));
            System.Collections.Generic.KeyValuePair<string, object>[] contextParameters = ((System.Collections.Generic.KeyValuePair<string, object>[])(inValues[7]));
            return this.BeginCheckAccessForWindowsUsersWithAttributesRetrieve(storeName, applicationName, itemName, userSSid, groupsSSid, validFor, operationsOnly, contextParameters, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the call completes; an exception thrown by the End call is
        /// caught by InvokeAsync and delivered as the Error of the completion arguments, not thrown
        /// to the caller.
        /// </summary>
        private object[] OnEndCheckAccessForWindowsUsersWithAttributesRetrieve(System.IAsyncResult result) {
            // Starts from the default value for the array type, which is null, before End
            // overwrites it through the out parameter.
            System.Collections.Generic.KeyValuePair<string, string>[] attributes = base.GetDefaultValueForInitialization<System.Collections.Generic.KeyValuePair<string, string>[]>();
            NetSqlAzMan.Interfaces.AuthorizationType retVal = this.EndCheckAccessForWindowsUsersWithAttributesRetrieve(out attributes, result);
            // Fixes the order of e.Results: index 0 is the attributes array and index 1 is the
            // boxed AuthorizationType, so anything that reads Results by position depends on this
            // order.
            return new object[] {
                    attributes,
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts on the synchronization
        /// context captured when the call began, so in a UI application handlers run on the UI
        /// thread. With no subscribers, the outcome, including any error, is not reported anywhere.
        /// </summary>
        private void OnCheckAccessForWindowsUsersWithAttributesRetrieveCompleted(object state) {
            if ((this.CheckAccessForWindowsUsersWithAttributesRetrieveCompleted != null)) {
                System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array from
                // OnEndCheckAccessForWindowsUsersWithAttributesRetrieve, or null when the call
                // failed, and e.UserState is the object passed to the Async overload.
                this.CheckAccessForWindowsUsersWithAttributesRetrieveCompleted(this, new CheckAccessForWindowsUsersWithAttributesRetrieveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CheckAccessForWindowsUsersWithAttributesRetrieveAsync(string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters) {
            // Passes null as userState, so handlers cannot tell apart several overlapping calls
            // started through this overload.
            this.CheckAccessForWindowsUsersWithAttributesRetrieveAsync(storeName, applicationName, itemName, userSSid, groupsSSid, validFor, operationsOnly, contextParameters, null);
        }
        
        /// <remarks/>
        public void CheckAccessForWindowsUsersWithAttributesRetrieveAsync(string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, object userState) {
            // Each adapter is created only on the first call and reused afterwards, which means
            // the three fields for this operation go from null to set exactly once per instance in
            // single-threaded use.
            if ((this.onBeginCheckAccessForWindowsUsersWithAttributesRetrieveDelegate == null)) {
                this.onBeginCheckAccessForWindowsUsersWithAttributesRetrieveDelegate = new BeginOperationDelegate(this.OnBeginCheckAccessForWindowsUsersWithAttributesRetrieve);
            }
            if ((this.onEndCheckAccessForWindowsUsersWithAttributesRetrieveDelegate == null)) {
                this.onEndCheckAccessForWindowsUsersWithAttributesRetrieveDelegate = new EndOperationDelegate(this.OnEndCheckAccessForWindowsUsersWithAttributesRetrieve);
            }
            if ((this.onCheckAccessForWindowsUsersWithAttributesRetrieveCompletedDelegate == null)) {
                this.onCheckAccessForWindowsUsersWithAttributesRetrieveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckAccessForWindowsUsersWithAttributesRetrieveCompleted);
            }
            // Returns at once; the argument array is the contract with
            // OnBeginCheckAccessForWindowsUsersWithAttributesRetrieve, and the result arrives
            // later through the CheckAccessForWindowsUsersWithAttributesRetrieveCompleted event.
            base.InvokeAsync(this.onBeginCheckAccessForWindowsUsersWithAttributesRetrieveDelegate, new object[] {
                        storeName,
                        applicationName,
                        itemName,
                        userSSid,
                        groupsSSid,
                        validFor,
                        operationsOnly,
                        contextParameters}, this.onEndCheckAccessForWindowsUsersWithAttributesRetrieveDelegate, this.onCheckAccessForWindowsUsersWithAttributesRetrieveCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public NetSqlAzMan.Interfaces.AuthorizationType CheckAccessForWindowsUsersWithoutAttributesRetrieve(string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters) {
            // Same check as the version with attributes, but only the AuthorizationType comes
            // back, with no out array; this blocks until the reply arrives.
            return base.Channel.CheckAccessForWindowsUsersWithoutAttributesRetrieve(storeName, applicationName, itemName, userSSid, groupsSSid, validFor, operationsOnly, contextParameters);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckAccessForWindowsUsersWithoutAttributesRetrieve(string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, System.AsyncCallback callback, object asyncState) {
            // The argument list matches the attribute-returning Begin method, so the two differ
            // only in what their End methods return.
            return base.Channel.BeginCheckAccessForWindowsUsersWithoutAttributesRetrieve(storeName, applicationName, itemName, userSSid, groupsSSid, validFor, operationsOnly, contextParameters, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public NetSqlAzMan.Interfaces.AuthorizationType EndCheckAccessForWindowsUsersWithoutAttributesRetrieve(System.IAsyncResult result) {
            // Returns only the access result, and rethrows any error raised by the call started
            // with this IAsyncResult.
            return base.Channel.EndCheckAccessForWindowsUsersWithoutAttributesRetrieve(result);
        }
        
        /// <summary>
        /// Uses the same eight-slot layout as the attribute-returning adapter; the indices must
        /// match the array built in CheckAccessForWindowsUsersWithoutAttributesRetrieveAsync.
        /// </summary>
        private System.IAsyncResult OnBeginCheckAccessForWindowsUsersWithoutAttributesRetrieve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeName = ((string)(inValues[0]));
            string applicationName = ((string)(inValues[1]));
            string itemName = ((string)(inValues[2]));
            string userSSid = ((string)(inValues[3]));
            string[] groupsSSid = ((string[])(inValues[4]));
            System.DateTime validFor = ((System.DateTime)(inValues[5]));
            bool operationsOnly = ((bool)(inValues[6]));
            System.Collections.Generic.KeyValuePair<string, object>[] contextParameters = ((System.Collections.Generic.KeyValuePair<string, object>[])(inValues[7]));
            return this.BeginCheckAccessForWindowsUsersWithoutAttributesRetrieve(storeName, applicationName, itemName, userSSid, groupsSSid, validFor, operationsOnly, contextParameters, callback, asyncState);
        }
        
        /// <summary>
        /// There is no out value here, so the result array holds one element: the boxed
        /// AuthorizationType at index 0.
        /// </summary>
        private object[] OnEndCheckAccessForWindowsUsersWithoutAttributesRetrieve(System.IAsyncResult result) {
            NetSqlAzMan.Interfaces.AuthorizationType retVal = this.EndCheckAccessForWindowsUsersWithoutAttributesRetrieve(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds typed event arguments from the posted InvokeAsyncCompletedEventArgs; nothing is
        /// raised when there are no handlers.
        /// </summary>
        private void OnCheckAccessForWindowsUsersWithoutAttributesRetrieveCompleted(object state) {
            if ((this.CheckAccessForWindowsUsersWithoutAttributesRetrieveCompleted != null)) {
                System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckAccessForWindowsUsersWithoutAttributesRetrieveCompleted(this, new CheckAccessForWindowsUsersWithoutAttributesRetrieveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CheckAccessForWindowsUsersWithoutAttributesRetrieveAsync(string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters) {
            // Convenience overload with no user state object.
            this.CheckAccessForWindowsUsersWithoutAttributesRetrieveAsync(storeName, applicationName, itemName, userSSid, groupsSSid, validFor, operationsOnly, contextParameters, null);
        }
        
        /// <remarks/>
        public void CheckAccessForWindowsUsersWithoutAttributesRetrieveAsync(string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, object userState) {
            // Lazily creates the three adapters for this operation before the first InvokeAsync,
            // and reuses them on later calls.
            if ((this.onBeginCheckAccessForWindowsUsersWithoutAttributesRetrieveDelegate == null)) {
                this.onBeginCheckAccessForWindowsUsersWithoutAttributesRetrieveDelegate = new BeginOperationDelegate(this.OnBeginCheckAccessForWindowsUsersWithoutAttributesRetrieve);
            }
            if ((this.onEndCheckAccessForWindowsUsersWithoutAttributesRetrieveDelegate == null)) {
                this.onEndCheckAccessForWindowsUsersWithoutAttributesRetrieveDelegate = new EndOperationDelegate(this.OnEndCheckAccessForWindowsUsersWithoutAttributesRetrieve);
            }
            if ((this.onCheckAccessForWindowsUsersWithoutAttributesRetrieveCompletedDelegate == null)) {
                this.onCheckAccessForWindowsUsersWithoutAttributesRetrieveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckAccessForWindowsUsersWithoutAttributesRetrieveCompleted);
            }
            // Boxes eight arguments in the order that
            // OnBeginCheckAccessForWindowsUsersWithoutAttributesRetrieve reads them back.
            base.InvokeAsync(this.onBeginCheckAccessForWindowsUsersWithoutAttributesRetrieveDelegate, new object[] {
                        storeName,
                        applicationName,
                        itemName,
                        userSSid,
                        groupsSSid,
                        validFor,
                        operationsOnly,
                        contextParameters}, this.onEndCheckAccessForWindowsUsersWithoutAttributesRetrieveDelegate, this.onCheckAccessForWindowsUsersWithoutAttributesRetrieveCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public NetSqlAzMan.Interfaces.AuthorizationType CheckAccessForDatabaseUsersWithAttributesRetrieve(out System.Collections.Generic.KeyValuePair<string, string>[] attributes, string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters) {
            // Database-user form of the check: one DBuserSSid replaces the userSSid and groupsSSid
            // pair, and attributes are returned through the out parameter.
            return base.Channel.CheckAccessForDatabaseUsersWithAttributesRetrieve(out attributes, storeName, applicationName, itemName, DBuserSSid, validFor, operationsOnly, contextParameters);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckAccessForDatabaseUsersWithAttributesRetrieve(string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, System.AsyncCallback callback, object asyncState) {
            // Starts the database-user check; call
            // EndCheckAccessForDatabaseUsersWithAttributesRetrieve with the returned IAsyncResult
            // to get the attributes and the result.
            return base.Channel.BeginCheckAccessForDatabaseUsersWithAttributesRetrieve(storeName, applicationName, itemName, DBuserSSid, validFor, operationsOnly, contextParameters, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public NetSqlAzMan.Interfaces.AuthorizationType EndCheckAccessForDatabaseUsersWithAttributesRetrieve(out System.Collections.Generic.KeyValuePair<string, string>[] attributes, System.IAsyncResult result) {
            // Yields both the attributes and the AuthorizationType, or rethrows the failure of the
            // call started by the matching Begin.
            return base.Channel.EndCheckAccessForDatabaseUsersWithAttributesRetrieve(out attributes, result);
        }
        
        /// <summary>
        /// Seven slots instead of eight, because there is no groups array: 0 storeName, 1
        /// applicationName, 2 itemName, 3 DBuserSSid, 4 validFor, 5 operationsOnly, 6
        /// contextParameters. Reading validFor from index 5 here, as the Windows-user adapters do,
        /// would throw an InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginCheckAccessForDatabaseUsersWithAttributesRetrieve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeName = ((string)(inValues[0]));
            string applicationName = ((string)(inValues[1]));
            string itemName = ((string)(inValues[2]));
            string DBuserSSid = ((string)(inValues[3]));
            System.DateTime validFor = ((System.DateTime)(inValues[4]));
            bool operationsOnly = ((bool)(inValues[5]));
            System.Collections.Generic.KeyValuePair<string, object>[] contextParameters = ((System.Collections.Generic.KeyValuePair<string, object>[])(inValues[6]));
            return this.BeginCheckAccessForDatabaseUsersWithAttributesRetrieve(storeName, applicationName, itemName, DBuserSSid, validFor, operationsOnly, contextParameters, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the out array and the return value from the End call into an array for
        /// InvokeAsync.
        /// </summary>
        private object[] OnEndCheckAccessForDatabaseUsersWithAttributesRetrieve(System.IAsyncResult result) {
            // Initialised to null through the default value before End assigns the real attributes
            // array.
            System.Collections.Generic.KeyValuePair<string, string>[] attributes = base.GetDefaultValueForInitialization<System.Collections.Generic.KeyValuePair<string, string>[]>();
            NetSqlAzMan.Interfaces.AuthorizationType retVal = this.EndCheckAccessForDatabaseUsersWithAttributesRetrieve(out attributes, result);
            // Same layout as the Windows-user version: attributes at index 0 and the
            // AuthorizationType at index 1.
            return new object[] {
                    attributes,
                    retVal};
        }
        
        /// <summary>
        /// Executes on the captured synchronization context once the database-user check completes.
        /// </summary>
        private void OnCheckAccessForDatabaseUsersWithAttributesRetrieveCompleted(object state) {
            if ((this.CheckAccessForDatabaseUsersWithAttributesRetrieveCompleted != null)) {
                System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs)(state));
                // Passes Results, Error, Cancelled and UserState through unchanged into the typed
                // arguments.
                this.CheckAccessForDatabaseUsersWithAttributesRetrieveCompleted(this, new CheckAccessForDatabaseUsersWithAttributesRetrieveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CheckAccessForDatabaseUsersWithAttributesRetrieveAsync(string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters) {
            // Supplies null userState to the full overload.
            this.CheckAccessForDatabaseUsersWithAttributesRetrieveAsync(storeName, applicationName, itemName, DBuserSSid, validFor, operationsOnly, contextParameters, null);
        }
        
        /// <remarks/>
        public void CheckAccessForDatabaseUsersWithAttributesRetrieveAsync(string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, object userState) {
            // Creates the Begin adapter on the first call only; the End adapter and the completion
            // callback below follow the same pattern.
            if ((this.onBeginCheckAccessForDatabaseUsersWithAttributesRetrieveDelegate == null)) {
                this.onBeginCheckAccessForDatabaseUsersWithAttributesRetrieveDelegate = new BeginOperationDelegate(this.OnBeginCheckAccessForDatabaseUsersWithAttributesRetrieve);
            }
            if ((this.onEndCheckAccessForDatabaseUsersWithAttributesRetrieveDelegate == null)) {
                this.onEndCheckAccessForDatabaseUsersWithAttributesRetrieveDelegate = new EndOperationDelegate(this.OnEndCheckAccessForDatabaseUsersWithAttributesRetrieve);
            }
            if ((this.onCheckAccessForDatabaseUsersWithAttributesRetrieveCompletedDelegate == null)) {
                this.onCheckAccessForDatabaseUsersWithAttributesRetrieveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckAccessForDatabaseUsersWithAttributesRetrieveCompleted);
            }
            // Boxes seven arguments; their order must stay in step with
            // OnBeginCheckAccessForDatabaseUsersWithAttributesRetrieve.
            base.InvokeAsync(this.onBeginCheckAccessForDatabaseUsersWithAttributesRetrieveDelegate, new object[] {
                        storeName,
                        applicationName,
                        itemName,
                        DBuserSSid,
                        validFor,
                        operationsOnly,
                        contextParameters}, this.onEndCheckAccessForDatabaseUsersWithAttributesRetrieveDelegate, this.onCheckAccessForDatabaseUsersWithAttributesRetrieveCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public NetSqlAzMan.Interfaces.AuthorizationType CheckAccessForDatabaseUsersWithoutAttributesRetrieve(string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters) {
            // Blocking database-user check that returns only the AuthorizationType.
            return base.Channel.CheckAccessForDatabaseUsersWithoutAttributesRetrieve(storeName, applicationName, itemName, DBuserSSid, validFor, operationsOnly, contextParameters);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckAccessForDatabaseUsersWithoutAttributesRetrieve(string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, System.AsyncCallback callback, object asyncState) {
            // Starts the database-user check without attributes; pair it with
            // EndCheckAccessForDatabaseUsersWithoutAttributesRetrieve.
            return base.Channel.BeginCheckAccessForDatabaseUsersWithoutAttributesRetrieve(storeName, applicationName, itemName, DBuserSSid, validFor, operationsOnly, contextParameters, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public NetSqlAzMan.Interfaces.AuthorizationType EndCheckAccessForDatabaseUsersWithoutAttributesRetrieve(System.IAsyncResult result) {
            // Returns the AuthorizationType, or rethrows any error from the call.
            return base.Channel.EndCheckAccessForDatabaseUsersWithoutAttributesRetrieve(result);
        }
        
        /// <summary>
        /// Same seven-slot layout as the attribute-returning database adapter; it must match the
        /// array built in CheckAccessForDatabaseUsersWithoutAttributesRetrieveAsync.
        /// </summary>
        private System.IAsyncResult OnBeginCheckAccessForDatabaseUsersWithoutAttributesRetrieve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeName = ((string)(inValues[0]));
            string applicationName = ((string)(inValues[1]));
            string itemName = ((string)(inValues[2]));
            string DBuserSSid = ((string)(inValues[3]));
            System.DateTime validFor = ((System.DateTime)(inValues[4]));
            bool operationsOnly = ((bool)(inValues[5]));
            System.Collections.Generic.KeyValuePair<string, object>[] contextParameters = ((System.Collections.Generic.KeyValuePair<string, object>[])(inValues[6]));
            return this.BeginCheckAccessForDatabaseUsersWithoutAttributesRetrieve(storeName, applicationName, itemName, DBuserSSid, validFor, operationsOnly, contextParameters, callback, asyncState);
        }
        
        /// <summary>
        /// Produces a one-element result array holding the boxed AuthorizationType.
        /// </summary>
        private object[] OnEndCheckAccessForDatabaseUsersWithoutAttributesRetrieve(System.IAsyncResult result) {
            NetSqlAzMan.Interfaces.AuthorizationType retVal = this.EndCheckAccessForDatabaseUsersWithoutAttributesRetrieve(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CheckAccessForDatabaseUsersWithoutAttributesRetrieveCompleted with the result
        /// array from the End adapter above.
        /// </summary>
        private void OnCheckAccessForDatabaseUsersWithoutAttributesRetrieveCompleted(object state) {
            if ((this.CheckAccessForDatabaseUsersWithoutAttributesRetrieveCompleted != null)) {
                System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckAccessForDatabaseUsersWithoutAttributesRetrieveCompleted(this, new CheckAccessForDatabaseUsersWithoutAttributesRetrieveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CheckAccessForDatabaseUsersWithoutAttributesRetrieveAsync(string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters) {
            // Overload that passes no user state.
            this.CheckAccessForDatabaseUsersWithoutAttributesRetrieveAsync(storeName, applicationName, itemName, DBuserSSid, validFor, operationsOnly, contextParameters, null);
        }
        
        /// <remarks/>
        public void CheckAccessForDatabaseUsersWithoutAttributesRetrieveAsync(string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, object userState) {
            // Lazily fills this operation's three delegate fields, then starts the call through
            // InvokeAsync.
            if ((this.onBeginCheckAccessForDatabaseUsersWithoutAttributesRetrieveDelegate == null)) {
                this.onBeginCheckAccessForDatabaseUsersWithoutAttributesRetrieveDelegate = new BeginOperationDelegate(this.OnBeginCheckAccessForDatabaseUsersWithoutAttributesRetrieve);
            }
            if ((this.onEndCheckAccessForDatabaseUsersWithoutAttributesRetrieveDelegate == null)) {
                this.onEndCheckAccessForDatabaseUsersWithoutAttributesRetrieveDelegate = new EndOperationDelegate(this.OnEndCheckAccessForDatabaseUsersWithoutAttributesRetrieve);
            }
            if ((this.onCheckAccessForDatabaseUsersWithoutAttributesRetrieveCompletedDelegate == null)) {
                this.onCheckAccessForDatabaseUsersWithoutAttributesRetrieveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckAccessForDatabaseUsersWithoutAttributesRetrieveCompleted);
            }
            // Packs the seven arguments that
            // OnBeginCheckAccessForDatabaseUsersWithoutAttributesRetrieve unpacks by index.
            base.InvokeAsync(this.onBeginCheckAccessForDatabaseUsersWithoutAttributesRetrieveDelegate, new object[] {
                        storeName,
                        applicationName,
                        itemName,
                        DBuserSSid,
                        validFor,
                        operationsOnly,
                        contextParameters}, this.onEndCheckAccessForDatabaseUsersWithoutAttributesRetrieveDelegate, this.onCheckAccessForDatabaseUsersWithoutAttributesRetrieveCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void InvalidateCache() {
            // Takes no arguments and returns nothing; any failure reported through the channel
            // propagates as an exception.
            base.Channel.InvalidateCache();
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInvalidateCache(System.AsyncCallback callback, object asyncState) {
            // Starts the invalidation; a caller using this form must still call EndInvalidateCache
            // to observe errors.
            return base.Channel.BeginInvalidateCache(callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndInvalidateCache(System.IAsyncResult result) {
            // Completes the invalidation started by BeginInvalidateCache and rethrows any failure
            // from it.
            base.Channel.EndInvalidateCache(result);
        }
        
        /// <summary>
        /// inValues is not read, which matches the null argument array passed at InvokeAsync below.
        /// </summary>
        private System.IAsyncResult OnBeginInvalidateCache(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvalidateCache(callback, asyncState);
        }
        
        /// <summary>
        /// Calling End here is what turns a failed invalidation into the Error that InvokeAsync
        /// reports.
        /// </summary>
        private object[] OnEndInvalidateCache(System.IAsyncResult result) {
            this.EndInvalidateCache(result);
            // Returns null because the operation yields no value, and the completion handler below
            // never reads Results.
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs, which carry only the error, the cancellation
        /// flag and the user state.
        /// </summary>
        private void OnInvalidateCacheCompleted(object state) {
            if ((this.InvalidateCacheCompleted != null)) {
                System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs)(state));
                this.InvalidateCacheCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void InvalidateCacheAsync() {
            // Delegates to the overload below with null user state.
            this.InvalidateCacheAsync(null);
        }
        
        /// <remarks/>
        public void InvalidateCacheAsync(object userState) {
            // Same lazy creation of the three adapters as for the other operations.
            if ((this.onBeginInvalidateCacheDelegate == null)) {
                this.onBeginInvalidateCacheDelegate = new BeginOperationDelegate(this.OnBeginInvalidateCache);
            }
            if ((this.onEndInvalidateCacheDelegate == null)) {
                this.onEndInvalidateCacheDelegate = new EndOperationDelegate(this.OnEndInvalidateCache);
            }
            if ((this.onInvalidateCacheCompletedDelegate == null)) {
                this.onInvalidateCacheCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInvalidateCacheCompleted);
            }
            // Passes null for the argument array because InvalidateCache has no parameters;
            // OnBeginInvalidateCache does not index into it.
            base.InvokeAsync(this.onBeginInvalidateCacheDelegate, null, this.onEndInvalidateCacheDelegate, this.onInvalidateCacheCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void InvalidateCacheOnServicePartners(bool invalidateCacheOnServicePartners1) {
            // The parameter name ends in 1 here but not on the Begin and Async forms; it is the
            // same bool value, and it is passed straight to the channel.
            base.Channel.InvalidateCacheOnServicePartners(invalidateCacheOnServicePartners1);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInvalidateCacheOnServicePartners(bool invalidateCacheOnServicePartners, System.AsyncCallback callback, object asyncState) {
            // Starts the partner-invalidation call with the flag as its only argument.
            return base.Channel.BeginInvalidateCacheOnServicePartners(invalidateCacheOnServicePartners, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndInvalidateCacheOnServicePartners(System.IAsyncResult result) {
            // Completes the partner-invalidation call and rethrows any error it raised.
            base.Channel.EndInvalidateCacheOnServicePartners(result);
        }
        
        /// <summary>
        /// Reads the single boxed flag from index 0 of the array built in
        /// InvalidateCacheOnServicePartnersAsync.
        /// </summary>
        private System.IAsyncResult OnBeginInvalidateCacheOnServicePartners(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool invalidateCacheOnServicePartners = ((bool)(inValues[0]));
            return this.BeginInvalidateCacheOnServicePartners(invalidateCacheOnServicePartners, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no result; failures from the End call reach
        /// handlers through e.Error.
        /// </summary>
        private object[] OnEndInvalidateCacheOnServicePartners(System.IAsyncResult result) {
            this.EndInvalidateCacheOnServicePartners(result);
            return null;
        }
        
        /// <summary>
        /// Raises InvalidateCacheOnServicePartnersCompleted with only error, cancellation and user
        /// state information.
        /// </summary>
        private void OnInvalidateCacheOnServicePartnersCompleted(object state) {
            if ((this.InvalidateCacheOnServicePartnersCompleted != null)) {
                System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs)(state));
                this.InvalidateCacheOnServicePartnersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void InvalidateCacheOnServicePartnersAsync(bool invalidateCacheOnServicePartners) {
            // Overload that passes no user state.
            this.InvalidateCacheOnServicePartnersAsync(invalidateCacheOnServicePartners, null);
        }
        
        /// <remarks/>
        public void InvalidateCacheOnServicePartnersAsync(bool invalidateCacheOnServicePartners, object userState) {
            // Creates the Begin adapter once per instance, together with the End adapter and the
            // completion callback that follow.
            if ((this.onBeginInvalidateCacheOnServicePartnersDelegate == null)) {
                this.onBeginInvalidateCacheOnServicePartnersDelegate = new BeginOperationDelegate(this.OnBeginInvalidateCacheOnServicePartners);
            }
            if ((this.onEndInvalidateCacheOnServicePartnersDelegate == null)) {
                this.onEndInvalidateCacheOnServicePartnersDelegate = new EndOperationDelegate(this.OnEndInvalidateCacheOnServicePartners);
            }
            if ((this.onInvalidateCacheOnServicePartnersCompletedDelegate == null)) {
                this.onInvalidateCacheOnServicePartnersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInvalidateCacheOnServicePartnersCompleted);
            }
            // Wraps the flag in a one-element array, which is the layout
            // OnBeginInvalidateCacheOnServicePartners expects.
            base.InvokeAsync(this.onBeginInvalidateCacheOnServicePartnersDelegate, new object[] {
                        invalidateCacheOnServicePartners}, this.onEndInvalidateCacheOnServicePartnersDelegate, this.onInvalidateCacheOnServicePartnersCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string[] GetItemNames(string storeName, string applicationName, NetSqlAzMan.Interfaces.ItemType type) {
            // Returns the item names for the given store, application and ItemType in one blocking
            // round trip.
            return base.Channel.GetItemNames(storeName, applicationName, type);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetItemNames(string storeName, string applicationName, NetSqlAzMan.Interfaces.ItemType type, System.AsyncCallback callback, object asyncState) {
            // Starts the name lookup; the string array is only available from EndGetItemNames.
            return base.Channel.BeginGetItemNames(storeName, applicationName, type, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string[] EndGetItemNames(System.IAsyncResult result) {
            // Returns the names, or rethrows any error from the lookup.
            return base.Channel.EndGetItemNames(result);
        }
        
        /// <summary>
        /// Unpacks three slots: 0 storeName, 1 applicationName, 2 the ItemType.
        /// </summary>
        private System.IAsyncResult OnBeginGetItemNames(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeName = ((string)(inValues[0]));
            string applicationName = ((string)(inValues[1]));
            // Unboxes the enum value that GetItemNamesAsync boxed into slot 2.
            NetSqlAzMan.Interfaces.ItemType type = ((NetSqlAzMan.Interfaces.ItemType)(inValues[2]));
            return this.BeginGetItemNames(storeName, applicationName, type, callback, asyncState);
        }
        
        /// <summary>
        /// Places the names array at index 0 of the results, which is where the completion
        /// arguments receive it.
        /// </summary>
        private object[] OnEndGetItemNames(System.IAsyncResult result) {
            string[] retVal = this.EndGetItemNames(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetItemNamesCompleted on the captured context when a handler is attached.
        /// </summary>
        private void OnGetItemNamesCompleted(object state) {
            if ((this.GetItemNamesCompleted != null)) {
                System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItemNamesCompleted(this, new GetItemNamesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetItemNamesAsync(string storeName, string applicationName, NetSqlAzMan.Interfaces.ItemType type) {
            // Forwards to the full overload with null user state.
            this.GetItemNamesAsync(storeName, applicationName, type, null);
        }
        
        /// <remarks/>
        public void GetItemNamesAsync(string storeName, string applicationName, NetSqlAzMan.Interfaces.ItemType type, object userState) {
            // Lazily creates the GetItemNames adapters and reuses them for later calls.
            if ((this.onBeginGetItemNamesDelegate == null)) {
                this.onBeginGetItemNamesDelegate = new BeginOperationDelegate(this.OnBeginGetItemNames);
            }
            if ((this.onEndGetItemNamesDelegate == null)) {
                this.onEndGetItemNamesDelegate = new EndOperationDelegate(this.OnEndGetItemNames);
            }
            if ((this.onGetItemNamesCompletedDelegate == null)) {
                this.onGetItemNamesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemNamesCompleted);
            }
            // Boxes the three arguments in the order OnBeginGetItemNames reads them.
            base.InvokeAsync(this.onBeginGetItemNamesDelegate, new object[] {
                        storeName,
                        applicationName,
                        type}, this.onEndGetItemNamesDelegate, this.onGetItemNamesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.KeyValuePair<string, NetSqlAzMan.Interfaces.ItemType>[] GetAllItems(string storeName, string applicationName) {
            // Returns every item as a pair of name and ItemType, which lets a single call replace
            // one GetItemNames call per item type.
            return base.Channel.GetAllItems(storeName, applicationName);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllItems(string storeName, string applicationName, System.AsyncCallback callback, object asyncState) {
            // Starts the GetAllItems call; collect the pairs with EndGetAllItems.
            return base.Channel.BeginGetAllItems(storeName, applicationName, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.KeyValuePair<string, NetSqlAzMan.Interfaces.ItemType>[] EndGetAllItems(System.IAsyncResult result) {
            // Returns the pairs, or rethrows any error from the call.
            return base.Channel.EndGetAllItems(result);
        }
        
        /// <summary>
        /// Reads storeName from index 0 and applicationName from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeName = ((string)(inValues[0]));
            string applicationName = ((string)(inValues[1]));
            return this.BeginGetAllItems(storeName, applicationName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the pair array as the only element of the results.
        /// </summary>
        private object[] OnEndGetAllItems(System.IAsyncResult result) {
            System.Collections.Generic.KeyValuePair<string, NetSqlAzMan.Interfaces.ItemType>[] retVal = this.EndGetAllItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllItemsCompleted with the one-element result array.
        /// </summary>
        private void OnGetAllItemsCompleted(object state) {
            if ((this.GetAllItemsCompleted != null)) {
                System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllItemsCompleted(this, new GetAllItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllItemsAsync(string storeName, string applicationName) {
            // Overload that passes no user state.
            this.GetAllItemsAsync(storeName, applicationName, null);
        }
        
        /// <remarks/>
        public void GetAllItemsAsync(string storeName, string applicationName, object userState) {
            // Creates the GetAllItems adapters on the first async call.
            if ((this.onBeginGetAllItemsDelegate == null)) {
                this.onBeginGetAllItemsDelegate = new BeginOperationDelegate(this.OnBeginGetAllItems);
            }
            if ((this.onEndGetAllItemsDelegate == null)) {
                this.onEndGetAllItemsDelegate = new EndOperationDelegate(this.OnEndGetAllItems);
            }
            if ((this.onGetAllItemsCompletedDelegate == null)) {
                this.onGetAllItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllItemsCompleted);
            }
            // The two-element array must keep storeName before applicationName to match
            // OnBeginGetAllItems.
            base.InvokeAsync(this.onBeginGetAllItemsDelegate, new object[] {
                        storeName,
                        applicationName}, this.onEndGetAllItemsDelegate, this.onGetAllItemsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public AuthorizedItem[] GetAuthorizedItemsForDatabaseUsers(string storeName, string applicationName, string DBuserSSid, System.DateTime validFor, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters) {
            // Lists the AuthorizedItem entries for one database user identified by DBuserSSid,
            // applying validFor and contextParameters, in a blocking call.
            return base.Channel.GetAuthorizedItemsForDatabaseUsers(storeName, applicationName, DBuserSSid, validFor, contextParameters);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAuthorizedItemsForDatabaseUsers(string storeName, string applicationName, string DBuserSSid, System.DateTime validFor, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, System.AsyncCallback callback, object asyncState) {
            // Starts the database-user listing; pair it with
            // EndGetAuthorizedItemsForDatabaseUsers.
            return base.Channel.BeginGetAuthorizedItemsForDatabaseUsers(storeName, applicationName, DBuserSSid, validFor, contextParameters, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public AuthorizedItem[] EndGetAuthorizedItemsForDatabaseUsers(System.IAsyncResult result) {
            // Returns the AuthorizedItem array, or rethrows any error from the call.
            return base.Channel.EndGetAuthorizedItemsForDatabaseUsers(result);
        }
        
        /// <summary>
        /// Five slots in order: 0 storeName, 1 applicationName, 2 DBuserSSid, 3 validFor, 4
        /// contextParameters.
        /// </summary>
        private System.IAsyncResult OnBeginGetAuthorizedItemsForDatabaseUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeName = ((string)(inValues[0]));
            string applicationName = ((string)(inValues[1]));
            string DBuserSSid = ((string)(inValues[2]));
            System.DateTime validFor = ((System.DateTime)(inValues[3]));
            System.Collections.Generic.KeyValuePair<string, object>[] contextParameters = ((System.Collections.Generic.KeyValuePair<string, object>[])(inValues[4]));
            return this.BeginGetAuthorizedItemsForDatabaseUsers(storeName, applicationName, DBuserSSid, validFor, contextParameters, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the AuthorizedItem array at index 0 of the results.
        /// </summary>
        private object[] OnEndGetAuthorizedItemsForDatabaseUsers(System.IAsyncResult result) {
            AuthorizedItem[] retVal = this.EndGetAuthorizedItemsForDatabaseUsers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAuthorizedItemsForDatabaseUsersCompleted when a handler is attached.
        /// </summary>
        private void OnGetAuthorizedItemsForDatabaseUsersCompleted(object state) {
            if ((this.GetAuthorizedItemsForDatabaseUsersCompleted != null)) {
                System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAuthorizedItemsForDatabaseUsersCompleted(this, new GetAuthorizedItemsForDatabaseUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAuthorizedItemsForDatabaseUsersAsync(string storeName, string applicationName, string DBuserSSid, System.DateTime validFor, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters) {
            // Forwards with null user state.
            this.GetAuthorizedItemsForDatabaseUsersAsync(storeName, applicationName, DBuserSSid, validFor, contextParameters, null);
        }
        
        /// <remarks/>
        public void GetAuthorizedItemsForDatabaseUsersAsync(string storeName, string applicationName, string DBuserSSid, System.DateTime validFor, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, object userState) {
            // Same lazy initialisation of the three adapters as for the other operations.
            if ((this.onBeginGetAuthorizedItemsForDatabaseUsersDelegate == null)) {
                this.onBeginGetAuthorizedItemsForDatabaseUsersDelegate = new BeginOperationDelegate(this.OnBeginGetAuthorizedItemsForDatabaseUsers);
            }
            if ((this.onEndGetAuthorizedItemsForDatabaseUsersDelegate == null)) {
                this.onEndGetAuthorizedItemsForDatabaseUsersDelegate = new EndOperationDelegate(this.OnEndGetAuthorizedItemsForDatabaseUsers);
            }
            if ((this.onGetAuthorizedItemsForDatabaseUsersCompletedDelegate == null)) {
                this.onGetAuthorizedItemsForDatabaseUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAuthorizedItemsForDatabaseUsersCompleted);
            }
            // Boxes five arguments in the order OnBeginGetAuthorizedItemsForDatabaseUsers unpacks
            // them.
            base.InvokeAsync(this.onBeginGetAuthorizedItemsForDatabaseUsersDelegate, new object[] {
                        storeName,
                        applicationName,
                        DBuserSSid,
                        validFor,
                        contextParameters}, this.onEndGetAuthorizedItemsForDatabaseUsersDelegate, this.onGetAuthorizedItemsForDatabaseUsersCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public AuthorizedItem[] GetAuthorizedItemsForWindowsUsers(string storeName, string applicationName, string userSSid, string[] groupsSSid, System.DateTime validFor, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters) {
            // Windows-user form of the listing: the caller supplies both userSSid and groupsSSid.
            return base.Channel.GetAuthorizedItemsForWindowsUsers(storeName, applicationName, userSSid, groupsSSid, validFor, contextParameters);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAuthorizedItemsForWindowsUsers(string storeName, string applicationName, string userSSid, string[] groupsSSid, System.DateTime validFor, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, System.AsyncCallback callback, object asyncState) {
            // Starts the Windows-user listing; pair it with EndGetAuthorizedItemsForWindowsUsers.
            return base.Channel.BeginGetAuthorizedItemsForWindowsUsers(storeName, applicationName, userSSid, groupsSSid, validFor, contextParameters, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public AuthorizedItem[] EndGetAuthorizedItemsForWindowsUsers(System.IAsyncResult result) {
            // Returns the AuthorizedItem array, or rethrows any error from the call.
            return base.Channel.EndGetAuthorizedItemsForWindowsUsers(result);
        }
        
        /// <summary>
        /// Six slots: 0 storeName, 1 applicationName, 2 userSSid, 3 groupsSSid, 4 validFor, 5
        /// contextParameters; compared with the database version, every index from validFor onward
        /// is shifted by one.
        /// </summary>
        private System.IAsyncResult OnBeginGetAuthorizedItemsForWindowsUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeName = ((string)(inValues[0]));
            string applicationName = ((string)(inValues[1]));
            string userSSid = ((string)(inValues[2]));
            string[] groupsSSid = ((string[])(inValues[3]));
            System.DateTime validFor = ((System.DateTime)(inValues[4]));
            System.Collections.Generic.KeyValuePair<string, object>[] contextParameters = ((System.Collections.Generic.KeyValuePair<string, object>[])(inValues[5]));
            return this.BeginGetAuthorizedItemsForWindowsUsers(storeName, applicationName, userSSid, groupsSSid, validFor, contextParameters, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the returned AuthorizedItem array as the only result element.
        /// </summary>
        private object[] OnEndGetAuthorizedItemsForWindowsUsers(System.IAsyncResult result) {
            AuthorizedItem[] retVal = this.EndGetAuthorizedItemsForWindowsUsers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAuthorizedItemsForWindowsUsersCompleted on the captured context.
        /// </summary>
        private void OnGetAuthorizedItemsForWindowsUsersCompleted(object state) {
            if ((this.GetAuthorizedItemsForWindowsUsersCompleted != null)) {
                System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICacheService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAuthorizedItemsForWindowsUsersCompleted(this, new GetAuthorizedItemsForWindowsUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAuthorizedItemsForWindowsUsersAsync(string storeName, string applicationName, string userSSid, string[] groupsSSid, System.DateTime validFor, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters) {
            // Overload that passes no user state.
            this.GetAuthorizedItemsForWindowsUsersAsync(storeName, applicationName, userSSid, groupsSSid, validFor, contextParameters, null);
        }
        
        /// <remarks/>
        public void GetAuthorizedItemsForWindowsUsersAsync(string storeName, string applicationName, string userSSid, string[] groupsSSid, System.DateTime validFor, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, object userState) {
            // Lazily creates the three GetAuthorizedItemsForWindowsUsers adapters and reuses them
            // afterwards.
            if ((this.onBeginGetAuthorizedItemsForWindowsUsersDelegate == null)) {
                this.onBeginGetAuthorizedItemsForWindowsUsersDelegate = new BeginOperationDelegate(this.OnBeginGetAuthorizedItemsForWindowsUsers);
            }
            if ((this.onEndGetAuthorizedItemsForWindowsUsersDelegate == null)) {
                this.onEndGetAuthorizedItemsForWindowsUsersDelegate = new EndOperationDelegate(this.OnEndGetAuthorizedItemsForWindowsUsers);
            }
            if ((this.onGetAuthorizedItemsForWindowsUsersCompletedDelegate == null)) {
                this.onGetAuthorizedItemsForWindowsUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAuthorizedItemsForWindowsUsersCompleted);
            }
            // Boxes the six arguments in the order OnBeginGetAuthorizedItemsForWindowsUsers
            // expects; the result arrives through the Completed event.
            base.InvokeAsync(this.onBeginGetAuthorizedItemsForWindowsUsersDelegate, new object[] {
                        storeName,
                        applicationName,
                        userSSid,
                        groupsSSid,
                        validFor,
                        contextParameters}, this.onEndGetAuthorizedItemsForWindowsUsersDelegate, this.onGetAuthorizedItemsForWindowsUsersCompletedDelegate, userState);
        }
    }
}

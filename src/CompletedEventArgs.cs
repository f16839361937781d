/*
 * Event argument classes that hand the outcome of asynchronous cache-service calls to completion
 * handlers. Each keeps the raw results array it is built with and passes the error, cancellation
 * flag and user state to AsyncCompletedEventArgs. Each exposes typed getters that cast one slot of
 * that array. Every getter first calls RaiseExceptionIfNecessary, so reading the result of a
 * failed or cancelled call throws instead of returning a value. For the two operations that also
 * return attributes through an out parameter, the attributes sit in slot 0 and the outcome in slot
 * 1; every other class reads its single result from slot 0.
 */
namespace NetSqlAzMan.Cache.Service.WCFCacheServicePartnerServiceReference {
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class CheckAccessForWindowsUsersWithAttributesRetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the call's values in a fixed order: the out attributes at index 0 and the returned
        /// outcome at index 1; both getters below depend on that order.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Error, cancellation and user state go to the base class so RaiseExceptionIfNecessary can
        /// act on them. The results array is stored by reference, not copied, so later changes to
        /// it show through the getters.
        /// </summary>
        public CheckAccessForWindowsUsersWithAttributesRetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public NetSqlAzMan.Interfaces.AuthorizationType Result {
            get {
                // Throws InvalidOperationException if the call was cancelled, or a
                // TargetInvocationException wrapping Error if it failed, before the results array
                // is touched.
                base.RaiseExceptionIfNecessary();
                // Index 1, not 0, because the out attributes come first: results { attrs,
                // AuthorizationType.Allow } gives Allow here and attrs from the attributes getter.
                return ((NetSqlAzMan.Interfaces.AuthorizationType)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public System.Collections.Generic.KeyValuePair<string, string>[] attributes {
            get {
                base.RaiseExceptionIfNecessary();
                // Gives the attributes only after the same exception check, so a failed call
                // throws here too rather than returning null.
                return ((System.Collections.Generic.KeyValuePair<string, string>[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class CheckAccessForWindowsUsersWithoutAttributesRetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// No out parameter in this operation, so the outcome is the only value and sits at index
        /// 0.
        /// </summary>
        private object[] results;
        
        public CheckAccessForWindowsUsersWithoutAttributesRetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public NetSqlAzMan.Interfaces.AuthorizationType Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Index 0, unlike the with-attributes variant, where the outcome moves to index 1.
                return ((NetSqlAzMan.Interfaces.AuthorizationType)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class CheckAccessForDatabaseUsersWithAttributesRetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CheckAccessForDatabaseUsersWithAttributesRetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public NetSqlAzMan.Interfaces.AuthorizationType Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Same layout as the Windows variant with attributes: the attributes are at 0 and
                // the outcome at 1.
                return ((NetSqlAzMan.Interfaces.AuthorizationType)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public System.Collections.Generic.KeyValuePair<string, string>[] attributes {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.KeyValuePair<string, string>[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class CheckAccessForDatabaseUsersWithoutAttributesRetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CheckAccessForDatabaseUsersWithoutAttributesRetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public NetSqlAzMan.Interfaces.AuthorizationType Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Index 0 because there is no out value ahead of the outcome.
                return ((NetSqlAzMan.Interfaces.AuthorizationType)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetItemNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetItemNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                // The names of the items of the requested type, as the only value at index 0.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetAllItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAllItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.Generic.KeyValuePair<string, NetSqlAzMan.Interfaces.ItemType>[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Pairs each item name with its item type, as the only value at index 0.
                return ((System.Collections.Generic.KeyValuePair<string, NetSqlAzMan.Interfaces.ItemType>[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetAuthorizedItemsForDatabaseUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAuthorizedItemsForDatabaseUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AuthorizedItem[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Items the database user has an outcome for, read from index 0.
                return ((AuthorizedItem[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetAuthorizedItemsForWindowsUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAuthorizedItemsForWindowsUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AuthorizedItem[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Same as the database-user form, but the service computed it from a Windows user
                // and group ids.
                return ((AuthorizedItem[])(this.results[0]));
            }
        }
    }
}

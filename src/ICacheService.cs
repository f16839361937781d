/*
 * Declares the client-side contract of the cache service, named in configuration by
 * ConfigurationName so an endpoint can pick it. For each remote operation there is a blocking
 * method plus a Begin/End pair; AsyncPattern=true maps the pair onto the same wire operation as
 * the blocking method. The End method carries no attribute and is called with the IAsyncResult its
 * Begin returned, to obtain the result or rethrow the failure. Access checks come in four forms: a
 * Windows user with groups or a database user, each with or without attributes returned through an
 * out parameter. Item queries list names by type, all items with their types, or items with their
 * outcomes.
 */
namespace NetSqlAzMan.Cache.Service.WCFCacheServicePartnerServiceReference {
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="WCFCacheServicePartnerServiceReference.ICacheService")]
    public interface ICacheService {
        
        /// <summary>
        /// The outcome is the return value and the matched attributes come back as an out array
        /// beside it. The example client calls this with DateTime.Now, operationsOnly false and
        /// null context parameters.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        NetSqlAzMan.Interfaces.AuthorizationType CheckAccessForWindowsUsersWithAttributesRetrieve(out System.Collections.Generic.KeyValuePair<string, string>[] attributes, string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters);
        
        /// <summary>
        /// Begin takes every input but not the out attributes, since it returns before any reply
        /// exists. The callback runs when the reply arrives, and asyncState comes back as
        /// IAsyncResult.AsyncState.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCheckAccessForWindowsUsersWithAttributesRetrieve(string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The out attributes that Begin could not return arrive here, together with the outcome.
        /// Call it with the IAsyncResult that the matching Begin returned.
        /// </summary>
        NetSqlAzMan.Interfaces.AuthorizationType EndCheckAccessForWindowsUsersWithAttributesRetrieve(out System.Collections.Generic.KeyValuePair<string, string>[] attributes, System.IAsyncResult result);
        
        /// <summary>
        /// Same inputs as the with-attributes check, but only the outcome travels back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        NetSqlAzMan.Interfaces.AuthorizationType CheckAccessForWindowsUsersWithoutAttributesRetrieve(string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCheckAccessForWindowsUsersWithoutAttributesRetrieve(string storeName, string applicationName, string itemName, string userSSid, string[] groupsSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, System.AsyncCallback callback, object asyncState);
        
        NetSqlAzMan.Interfaces.AuthorizationType EndCheckAccessForWindowsUsersWithoutAttributesRetrieve(System.IAsyncResult result);
        
        /// <summary>
        /// Database users are checked by one id only; unlike the Windows forms, there is no group
        /// id array.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        NetSqlAzMan.Interfaces.AuthorizationType CheckAccessForDatabaseUsersWithAttributesRetrieve(out System.Collections.Generic.KeyValuePair<string, string>[] attributes, string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCheckAccessForDatabaseUsersWithAttributesRetrieve(string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, System.AsyncCallback callback, object asyncState);
        
        NetSqlAzMan.Interfaces.AuthorizationType EndCheckAccessForDatabaseUsersWithAttributesRetrieve(out System.Collections.Generic.KeyValuePair<string, string>[] attributes, System.IAsyncResult result);
        
        /// <summary>
        /// The outcome-only counterpart of the database-user check above.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        NetSqlAzMan.Interfaces.AuthorizationType CheckAccessForDatabaseUsersWithoutAttributesRetrieve(string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCheckAccessForDatabaseUsersWithoutAttributesRetrieve(string storeName, string applicationName, string itemName, string DBuserSSid, System.DateTime validFor, bool operationsOnly, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, System.AsyncCallback callback, object asyncState);
        
        NetSqlAzMan.Interfaces.AuthorizationType EndCheckAccessForDatabaseUsersWithoutAttributesRetrieve(System.IAsyncResult result);
        
        /// <summary>
        /// No inputs and no result; a caller learns of a failure only through an exception.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        void InvalidateCache();
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginInvalidateCache(System.AsyncCallback callback, object asyncState);
        
        void EndInvalidateCache(System.IAsyncResult result);
        
        /// <summary>
        /// The wire name stays invalidateCacheOnServicePartners through MessageParameter, while the
        /// C# parameter ends in 1. The Begin form below uses the plain name for the same message
        /// part.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        void InvalidateCacheOnServicePartners([global::System.ServiceModel.MessageParameterAttribute(Name="invalidateCacheOnServicePartners")] bool invalidateCacheOnServicePartners1);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginInvalidateCacheOnServicePartners(bool invalidateCacheOnServicePartners, System.AsyncCallback callback, object asyncState);
        
        void EndInvalidateCacheOnServicePartners(System.IAsyncResult result);
        
        /// <summary>
        /// Returns only the names of items whose type equals the given ItemType, for example every
        /// Role.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        string[] GetItemNames(string storeName, string applicationName, NetSqlAzMan.Interfaces.ItemType type);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetItemNames(string storeName, string applicationName, NetSqlAzMan.Interfaces.ItemType type, System.AsyncCallback callback, object asyncState);
        
        string[] EndGetItemNames(System.IAsyncResult result);
        
        /// <summary>
        /// Returns each item's name paired with its type. The example client iterates this array
        /// and checks each name in turn.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.KeyValuePair<string, NetSqlAzMan.Interfaces.ItemType>[] GetAllItems(string storeName, string applicationName);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAllItems(string storeName, string applicationName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.KeyValuePair<string, NetSqlAzMan.Interfaces.ItemType>[] EndGetAllItems(System.IAsyncResult result);
        
        /// <summary>
        /// Returns AuthorizedItem records, each carrying name, type, outcome and attributes in one
        /// call instead of one check per item.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        AuthorizedItem[] GetAuthorizedItemsForDatabaseUsers(string storeName, string applicationName, string DBuserSSid, System.DateTime validFor, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAuthorizedItemsForDatabaseUsers(string storeName, string applicationName, string DBuserSSid, System.DateTime validFor, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, System.AsyncCallback callback, object asyncState);
        
        AuthorizedItem[] EndGetAuthorizedItemsForDatabaseUsers(System.IAsyncResult result);
        
        /// <summary>
        /// The Windows form of the call above; it adds the group ids and has no operationsOnly
        /// flag.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        AuthorizedItem[] GetAuthorizedItemsForWindowsUsers(string storeName, string applicationName, string userSSid, string[] groupsSSid, System.DateTime validFor, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAuthorizedItemsForWindowsUsers(string storeName, string applicationName, string userSSid, string[] groupsSSid, System.DateTime validFor, System.Collections.Generic.KeyValuePair<string, object>[] contextParameters, System.AsyncCallback callback, object asyncState);
        
        AuthorizedItem[] EndGetAuthorizedItemsForWindowsUsers(System.IAsyncResult result);
    }
}

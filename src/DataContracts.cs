namespace NetSqlAzMan.Interfaces {
    
    /// <summary>
    /// The outcome of an access check: Neutral decides nothing, Allow grants and Deny refuses.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public enum AuthorizationType : int {
        
        /// <remarks/>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Neutral = 0,
        
        /// <remarks/>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Allow = 1,
        
        /// <remarks/>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Deny = 2,
    }
    
    /// <summary>
    /// The kinds of item an application holds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public enum ItemType : int {
        
        /// <remarks/>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Role = 0,
        
        /// <remarks/>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Task = 1,
        
        /// <remarks/>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Operation = 2,
    }
}
namespace NetSqlAzMan.Cache.Service.WCFCacheServicePartnerServiceReference {
    
    /// <summary>
    /// An item that a user has an outcome for, with that outcome and its attributes.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public partial class AuthorizedItem {
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NetSqlAzMan.Interfaces.ItemType Type { get; set; }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NetSqlAzMan.Interfaces.AuthorizationType Authorization { get; set; }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.KeyValuePair<string, string>[] Attributes { get; set; }
    }
}

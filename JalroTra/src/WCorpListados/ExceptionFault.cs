namespace JalroTra.WCorpListados {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Excepción personalizada del servicio de listados (código y texto del error).
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionFault", Namespace="http://mellarix.es/WCorpListados")]
    public class ExceptionFault : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Keeps any members the service sends that this contract does not declare, so they are not
        /// dropped on deserialization.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// Members are matched by property name, so renaming intError or strError breaks the match
        /// with the service.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int intError { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strError { get; set; }
    }
}

namespace ADRU05Logs.Core.WCorpLogs {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Excepción personalizada del servicio de logs (código y texto del error).
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionFault", Namespace="http://logscorporativos.example/WCorpLogs")]
    internal class ExceptionFault : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int intError { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strError { get; set; }
    }
    
    /// <summary>
    /// Errores de validación de los parámetros de una llamada al servicio de logs.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
    internal class ValidationFault : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ValidationDetail[] Details { get; set; }
    }
    
    /// <summary>
    /// Detalle de un error de validación: clave, mensaje y etiqueta.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationDetail", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF")]
    internal class ValidationDetail : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tag { get; set; }
    }
}

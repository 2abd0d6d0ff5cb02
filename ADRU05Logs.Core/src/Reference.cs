namespace ADRU05Logs.Core.WCorpLogs {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrigenFechaHora", Namespace="http://logscorporativos.example/WCorpLogs")]
    internal enum OrigenFechaHora : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ninguno = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Db2 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServidorComponentes = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://logscorporativos.example/WCorpLogs", ConfigurationName="WCorpLogs.IWCorpLogs")]
    internal interface IWCorpLogs {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://logscorporativos.example/WCorpLogs/IWCorpLogs/GrabarLog", ReplyAction="http://logscorporativos.example/WCorpLogs/IWCorpLogs/GrabarLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ADRU05Logs.Core.WCorpLogs.ValidationFault), Action="http://logscorporativos.example/WCorpLogs/IWCorpLogs/GrabarLogValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ADRU05Logs.Core.WCorpLogs.ExceptionFault), Action="http://logscorporativos.example/WCorpLogs/IWCorpLogs/GrabarLogExceptionFaultFault", Name="ExceptionFault")]
        int GrabarLog(string nombreAplicacion, string departamento, string numeroEquipo, string usuarioWindows, string usuarioAplicacion, string tipoLog, string error, string textoError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://logscorporativos.example/WCorpLogs/IWCorpLogs/GrabarLogExtendido", ReplyAction="http://logscorporativos.example/WCorpLogs/IWCorpLogs/GrabarLogExtendidoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ADRU05Logs.Core.WCorpLogs.ExceptionFault), Action="http://logscorporativos.example/WCorpLogs/IWCorpLogs/GrabarLogExtendidoExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ADRU05Logs.Core.WCorpLogs.ValidationFault), Action="http://logscorporativos.example/WCorpLogs/IWCorpLogs/GrabarLogExtendidoValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        int GrabarLogExtendido(out string infoExtendida, string nombreAplicacion, string departamento, string numeroEquipo, string usuarioWindows, string usuarioAplicacion, string tipoLog, string error, string textoError, System.Nullable<System.DateTime> fechaHora, OrigenFechaHora origenFechaHora);
    }
}

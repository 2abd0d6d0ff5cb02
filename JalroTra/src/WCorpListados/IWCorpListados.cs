namespace JalroTra.WCorpListados {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://mellarix.es/WCorpListados", ConfigurationName="WCorpListados.IWCorpListados")]
    public interface IWCorpListados {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://mellarix.es/WCorpListados/IWCorpListados/fProcesarLote", ReplyAction="http://mellarix.es/WCorpListados/IWCorpListados/fProcesarLoteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TalnoVexidentifNC_Negocio.WCorpGesAcce.ValidationFault), Action="http://mellarix.es/WCorpListados/IWCorpListados/fProcesarLoteValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://mellarix.es/WCorpListados/IWCorpListados/fProcesarLoteExceptionFaultFault", Name="ExceptionFault")]
        byte[] fProcesarLote(string pstrFlujoXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://mellarix.es/WCorpListados/IWCorpListados/fintNumPagPDF", ReplyAction="http://mellarix.es/WCorpListados/IWCorpListados/fintNumPagPDFResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TalnoVexidentifNC_Negocio.WCorpGesAcce.ValidationFault), Action="http://mellarix.es/WCorpListados/IWCorpListados/fintNumPagPDFValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://mellarix.es/WCorpListados/IWCorpListados/fintNumPagPDFExceptionFaultFault", Name="ExceptionFault")]
        int fintNumPagPDF(string pstrPDF);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://mellarix.es/WCorpListados/IWCorpListados/fBorrarPagina", ReplyAction="http://mellarix.es/WCorpListados/IWCorpListados/fBorrarPaginaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TalnoVexidentifNC_Negocio.WCorpGesAcce.ValidationFault), Action="http://mellarix.es/WCorpListados/IWCorpListados/fBorrarPaginaValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://mellarix.es/WCorpListados/IWCorpListados/fBorrarPaginaExceptionFaultFault", Name="ExceptionFault")]
        bool fBorrarPagina(string pstrPDF, int pintNumPag);
    }
}

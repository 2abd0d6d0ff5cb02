namespace TalnoVexidentifNC_Negocio.WCorpGesAcce {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://accesos.example/WCorpGesAcce", ConfigurationName="WCorpGesAcce.IWCorpGesAcce")]
    public interface IWCorpGesAcce {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fCambiaContrasena", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fCambiaContrasenaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fCambiaContrasenaExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fCambiaContrasenaValidationFaultFault" +
            "", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fCambiaContrasena(int pintCodUsuario, string pstrNuevaContrasena);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacion", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacionExceptionFaul" +
            "tFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacionValidationFaul" +
            "tFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fComprobarAutorizacion(string pstrCodAplica, string pstrClaveUsuario, string pstrContrasena, ref string pstrAutorizado, ref int pintCodPerfil, ref int pintCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacion2", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacion2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacion2Validatio" +
            "nFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacion2Exceptio" +
            "nFaultFault", Name="ExceptionFault")]
        void fComprobarAutorizacion2(string pstrCodAplica, string pstrClaveUsuario, string pstrContrasena, int pintContadorReintentos, ref string pstrAutorizado, ref int pintCodPerfil, ref int pintCodUsuario, ref int pintCodEstatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fCambiaContrasenaNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fCambiaContrasenaNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fCambiaContrasenaNETValidation" +
            "FaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fCambiaContrasenaNETExceptionF" +
            "aultFault", Name="ExceptionFault")]
        void fCambiaContrasenaNET(int pintCodUsuario, string pstrNuevaContrasena);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacionNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacionNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacionNETValid" +
            "ationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacionNETExcep" +
            "tionFaultFault", Name="ExceptionFault")]
        void fComprobarAutorizacionNET(string pstrCodAplica, string pstrClaveUsuario, string pstrContrasena, ref string pstrAutorizado, ref int pintCodPerfil, ref int pintCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacion2NET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacion2NETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacion2NETValid" +
            "ationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fComprobarAutorizacion2NETExcep" +
            "tionFaultFault", Name="ExceptionFault")]
        void fComprobarAutorizacion2NET(string pstrCodAplica, string pstrClaveUsuario, string pstrContrasena, int pintContadorReintentos, ref string pstrAutorizado, ref int pintCodPerfil, ref int pintCodUsuario, ref int pintCodEstatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fModificarMenu", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fModificarMenuResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fModificarMenuValidationFault" +
            "Fault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fModificarMenuExceptionFaultF" +
            "ault", Name="ExceptionFault")]
        void fModificarMenu(string pstrCodAplica, int pintCodPerfil, int pintCodMenu, int pintCodSubMenu, string pstrTipoAcceso);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuPerfil", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuPerfilResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuPerfilValidationFaultF" +
            "ault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuPerfilExceptionFaultFa" +
            "ult", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenusApMen[] farrMenuPerfil(string pstrCodAplica, int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuPerfilRS", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuPerfilRSResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuPerfilRSValidationF" +
            "aultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuPerfilRSExceptionFaultF" +
            "ault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenusApMen[] farrMenuPerfilRS(string pstrCodAplica, int pintCodPerfil, ref string pstrMenus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuAplicacion", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuAplicacionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuAplicacionValidatio" +
            "nFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuAplicacionException" +
            "FaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApMen[] farrMenuAplicacion(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAltaMenu", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAltaMenuResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAltaMenuValidationFaultFau" +
            "lt", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAltaMenuExceptionFaultFaul" +
            "t", Name="ExceptionFault")]
        void fAltaMenu(ref TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenus[] parrDatosMenus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosMenu", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosMenuResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosMenuValidationFaul" +
            "tFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosMenuExceptionFaultF" +
            "ault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApMen[] farrDatosMenu(string pstrCodAplica, int pintCodMenu, int pintCodSubMenu);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fModificarMenuNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fModificarMenuNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fModificarMenuNETValidationF" +
            "aultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fModificarMenuNETExceptionFaul" +
            "tFault", Name="ExceptionFault")]
        void fModificarMenuNET(string pstrCodAplica, int pintCodPerfil, int pintIdMenu, string pstrTipoAcceso);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuPerfilNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuPerfilNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuPerfilNETValidationF" +
            "aultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuPerfilNETExceptionFaul" +
            "tFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenusApMen_NET[] farrMenuPerfilNET(string pstrCodAplica, int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuAplicacionNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuAplicacionNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuAplicacionNETValid" +
            "ationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrMenuAplicacionNETExcepti" +
            "onFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApMen_NET[] farrMenuAplicacionNET(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAltaMenuNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAltaMenuNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAltaMenuNETExceptionFaultFa" +
            "ult", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAltaMenuNETValidationFau" +
            "ltFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fAltaMenuNET(ref TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenus_NET[] parrDatosMenus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosMenuNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosMenuNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosMenuNETValidationF" +
            "aultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosMenuNETExceptionFaul" +
            "tFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApMen_NET[] farrDatosMenuNET(string pstrCodAplica, int pintIdMenu);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarPerfil", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarPerfilResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarPerfilVal" +
            "idationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarPerfilExc" +
            "eptionFaultFault", Name="ExceptionFault")]
        void fInsertarActualizarPerfil(string pstrCodAplica, ref int pintCodPerfil, TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApPer pobjDatosPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarPerfil", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarPerfilResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarPerfilValidationFaul" +
            "tFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarPerfilExceptionFaultF" +
            "ault", Name="ExceptionFault")]
        void fBorrarPerfil(string pstrCodAplica, int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosPerfil", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosPerfilResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosPerfilValidationFa" +
            "ultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosPerfilExceptionFault" +
            "Fault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApPer[] farrDatosPerfil(string pstrCodAplica, int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaPerfiles", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaPerfilesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaPerfilesValidatio" +
            "nFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaPerfilesException" +
            "FaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApPer[] farrListaPerfiles(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fbolUsuariosPerfil", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fbolUsuariosPerfilResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fbolUsuariosPerfilValidatio" +
            "nFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fbolUsuariosPerfilException" +
            "FaultFault", Name="ExceptionFault")]
        bool fbolUsuariosPerfil(string pstrCodAplica, int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarPerfilNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarPerfilNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarPerfilNETV" +
            "alidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarPerfilNETE" +
            "xceptionFaultFault", Name="ExceptionFault")]
        void fInsertarActualizarPerfilNET(string pstrCodAplica, ref int pintCodPerfil, TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApPer pobjDatosPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarPerfilNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarPerfilNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarPerfilNETValidationF" +
            "aultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarPerfilNETExceptionFaul" +
            "tFault", Name="ExceptionFault")]
        void fBorrarPerfilNET(string pstrCodAplica, int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosPerfilNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosPerfilNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosPerfilNETValidati" +
            "onFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrDatosPerfilNETExceptio" +
            "nFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApPer[] farrDatosPerfilNET(string pstrCodAplica, int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaPerfilesNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaPerfilesNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaPerfilesNETValida" +
            "tionFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaPerfilesNETExce" +
            "ptionFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApPer[] farrListaPerfilesNET(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fbolUsuariosPerfilNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fbolUsuariosPerfilNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fbolUsuariosPerfilNETValid" +
            "ationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fbolUsuariosPerfilNETExcep" +
            "tionFaultFault", Name="ExceptionFault")]
        bool fbolUsuariosPerfilNET(string pstrCodAplica, int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioInternos", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioInternosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioInternosExc" +
            "eptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioInternosVal" +
            "idationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstVAcceUsu2 fobjDatosUsuarioInternos(int pintCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuario", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioValidation" +
            "FaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioException" +
            "FaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjDatosUsuario(int pintCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioInternos", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioInternosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioInternosExc" +
            "eptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioInternosVal" +
            "idationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstVAcceUsu2[] farrListaUsuarioInternos(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioSistemaInternos", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioSistemaInternosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioSistemaInte" +
            "rnosValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioSistemaIn" +
            "ternosExceptionFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstVAcceUsu2[] farrListaUsuarioSistemaInternos();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuario", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioValidation" +
            "FaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioExceptionF" +
            "aultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar[] farrListaUsuario(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioConPerfil", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioConPerfilResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioConPerfil" +
            "ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioConPerfilE" +
            "xceptionFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuarPerfil[] farrListaUsuarioConPerfil(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjPrimerUsuario", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjPrimerUsuarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjPrimerUsuarioValidatio" +
            "nFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjPrimerUsuarioException" +
            "FaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjPrimerUsuario(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjSiguienteUsuario", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjSiguienteUsuarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjSiguienteUsuarioValida" +
            "tionFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjSiguienteUsuarioExcep" +
            "tionFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjSiguienteUsuario(string pstrCodAplica, int pintCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjAnteriorUsuario", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjAnteriorUsuarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjAnteriorUsuarioValidat" +
            "ionFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjAnteriorUsuarioExcept" +
            "ionFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjAnteriorUsuario(string pstrCodAplica, int pintCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjUltimoUsuario", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjUltimoUsuarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjUltimoUsuarioValidati" +
            "onFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjUltimoUsuarioExceptio" +
            "nFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjUltimoUsuario(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfil", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilExceptionFault" +
            "Fault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilValidationFa" +
            "ultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fObtenerPerfil(string pstrCodAplica, int pintCodUsuario, ref string pstrDescrPerfil, ref int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarUsuario", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarUsuarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarUsuarioEx" +
            "ceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarUsuarioVa" +
            "lidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fInsertarActualizarUsuario(TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar pobjDatosUsuario, ref int pintNuevoCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarUsuario", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarUsuarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarUsuarioValidationFau" +
            "ltFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarUsuarioExceptionFaul" +
            "tFault", Name="ExceptionFault")]
        void fBorrarUsuario(string pstrCodAplica, int pintCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAsignarActualizarPerfil", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAsignarActualizarPerfilResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAsignarActualizarPerfilEx" +
            "ceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAsignarActualizarPerfilVa" +
            "lidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fAsignarActualizarPerfil(string pstrCodAplica, int pintCodUsuario, int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilBilingue", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilBilingueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilBilingueValid" +
            "ationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilBilingueExcep" +
            "tionFaultFault", Name="ExceptionFault")]
        void fObtenerPerfilBilingue(string pstrCodAplica, int pintCodUsuario, ref string pstrDescrPerfilC, ref string pstrDescrPerfilE, ref int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuariosSistema", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuariosSistemaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuariosSistemaEx" +
            "ceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuariosSistemaVa" +
            "lidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar[] farrListaUsuariosSistema();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioInternosNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioInternosNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioInternosNE" +
            "TValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioInternosNE" +
            "TExceptionFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstVAcceUsu2 fobjDatosUsuarioInternosNET(int pintCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioNETValidat" +
            "ionFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjDatosUsuarioNETExcept" +
            "ionFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjDatosUsuarioNET(int pintCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioInternosNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioInternosNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioInternosNE" +
            "TExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioInternosNE" +
            "TValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstVAcceUsu2[] farrListaUsuarioInternosNET(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioSistemaInternosNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioSistemaInternosNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioSistemaInte" +
            "rnosNETValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioSistemaIn" +
            "ternosNETExceptionFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstVAcceUsu2[] farrListaUsuarioSistemaInternosNET();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioNETValidat" +
            "ionFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioNETExcept" +
            "ionFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar[] farrListaUsuarioNET(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioConPerfilNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioConPerfilNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioConPerfilNE" +
            "TExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuarioConPerfilNE" +
            "TValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuarPerfil[] farrListaUsuarioConPerfilNET(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjPrimerUsuarioNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjPrimerUsuarioNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjPrimerUsuarioNETValida" +
            "tionFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjPrimerUsuarioNETExcep" +
            "tionFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjPrimerUsuarioNET(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjSiguienteUsuarioNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjSiguienteUsuarioNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjSiguienteUsuarioNETVal" +
            "idationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjSiguienteUsuarioNETExc" +
            "eptionFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjSiguienteUsuarioNET(string pstrCodAplica, int pintCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjAnteriorUsuarioNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjAnteriorUsuarioNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjAnteriorUsuarioNETVal" +
            "idationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjAnteriorUsuarioNETExc" +
            "eptionFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjAnteriorUsuarioNET(string pstrCodAplica, int pintCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjUltimoUsuarioNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjUltimoUsuarioNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjUltimoUsuarioNETValid" +
            "ationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fobjUltimoUsuarioNETExcept" +
            "ionFaultFault", Name="ExceptionFault")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjUltimoUsuarioNET(string pstrCodAplica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilNETException" +
            "FaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilNETValidati" +
            "onFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fObtenerPerfilNET(string pstrCodAplica, int pintCodUsuario, ref string pstrDescrPerfil, ref int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarUsuarioNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarUsuarioNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarUsuario" +
            "NETValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fInsertarActualizarUsuario" +
            "NETExceptionFaultFault", Name="ExceptionFault")]
        void fInsertarActualizarUsuarioNET(TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar pobjDatosUsuario, ref int pintNuevoCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarUsuarioNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarUsuarioNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarUsuarioNETValidatio" +
            "nFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fBorrarUsuarioNETExceptio" +
            "nFaultFault", Name="ExceptionFault")]
        void fBorrarUsuarioNET(string pstrCodAplica, int pintCodUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAsignarActualizarPerfilNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAsignarActualizarPerfilNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAsignarActualizarPerfilNE" +
            "TValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fAsignarActualizarPerfilNE" +
            "TExceptionFaultFault", Name="ExceptionFault")]
        void fAsignarActualizarPerfilNET(string pstrCodAplica, int pintCodUsuario, int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilBilingueNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilBilingueNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilBilingueNETEx" +
            "ceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/fObtenerPerfilBilingueNETVa" +
            "lidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fObtenerPerfilBilingueNET(string pstrCodAplica, int pintCodUsuario, ref string pstrDescrPerfilC, ref string pstrDescrPerfilE, ref int pintCodPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuariosSistemaNET", ReplyAction="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuariosSistemaNETResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuariosSistemaNET" +
            "ExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://accesos.example/WCorpGesAcce/IWCorpGesAcce/farrListaUsuariosSistemaNET" +
            "ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar[] farrListaUsuariosSistemaNET();
    }
}

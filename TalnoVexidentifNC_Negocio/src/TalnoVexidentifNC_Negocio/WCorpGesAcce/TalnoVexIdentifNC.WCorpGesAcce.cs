/*
 * A WCF client proxy for the IWCorpGesAcce service contract, covering password changes,
 * authorization checks, menus, profiles and users for an application. Every method is a one-line
 * pass-through to base.Channel, the channel that ClientBase creates from the endpoint chosen in
 * the constructor, so the client keeps no state of its own beyond what ClientBase holds. Most
 * operations come in pairs, one plain and one with a NET suffix, and each pair calls two separate
 * operations on the service. Results come back either as return values or through ref parameters,
 * which the service's reply overwrites.
 */
namespace TalnoVexidentifNC_Negocio.WCorpGesAcce {
    
    
    /// <summary>
    /// GeneratedCode marks the class as produced from the service contract, so hand edits are lost
    /// if the proxy is generated again, and DebuggerStepThrough makes the debugger step over these
    /// forwarding methods.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WCorpGesAcceClient : System.ServiceModel.ClientBase<TalnoVexidentifNC_Negocio.WCorpGesAcce.IWCorpGesAcce>, TalnoVexidentifNC_Negocio.WCorpGesAcce.IWCorpGesAcce {
        
        /// <summary>
        /// With no arguments, ClientBase looks in the application configuration for the single
        /// client endpoint of this contract and throws InvalidOperationException if there is none
        /// or more than one.
        /// </summary>
        public WCorpGesAcceClient() {
        }
        
        /// <summary>
        /// Picks the configured client endpoint whose name matches endpointConfigurationName, so
        /// the name must exist in the configuration.
        /// </summary>
        public WCorpGesAcceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Uses the named configured endpoint but replaces its address with remoteAddress, which
        /// must parse as an absolute URI.
        /// </summary>
        public WCorpGesAcceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, but the replacement address is already an EndpointAddress,
        /// which can also carry identity and headers.
        /// </summary>
        public WCorpGesAcceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the endpoint entirely in code from binding and remoteAddress, with no lookup in
        /// the configuration file.
        /// </summary>
        public WCorpGesAcceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Returns nothing, so a failure on the service reaches the caller only as an exception
        /// from the channel, such as a FaultException or a CommunicationException.
        /// </summary>
        public void fCambiaContrasena(int pintCodUsuario, string pstrNuevaContrasena) {
            base.Channel.fCambiaContrasena(pintCodUsuario, pstrNuevaContrasena);
        }
        
        /// <summary>
        /// The three ref arguments are sent with the request and then overwritten with the
        /// service's values, so the caller reads pstrAutorizado, pintCodPerfil and pintCodUsuario
        /// after the call rather than before it.
        /// </summary>
        public void fComprobarAutorizacion(string pstrCodAplica, string pstrClaveUsuario, string pstrContrasena, ref string pstrAutorizado, ref int pintCodPerfil, ref int pintCodUsuario) {
            base.Channel.fComprobarAutorizacion(pstrCodAplica, pstrClaveUsuario, pstrContrasena, ref pstrAutorizado, ref pintCodPerfil, ref pintCodUsuario);
        }
        
        /// <summary>
        /// Differs from fComprobarAutorizacion in two ways: it sends pintContadorReintentos as an
        /// input, and it returns a fourth value by reference in pintCodEstatus.
        /// </summary>
        public void fComprobarAutorizacion2(string pstrCodAplica, string pstrClaveUsuario, string pstrContrasena, int pintContadorReintentos, ref string pstrAutorizado, ref int pintCodPerfil, ref int pintCodUsuario, ref int pintCodEstatus) {
            base.Channel.fComprobarAutorizacion2(pstrCodAplica, pstrClaveUsuario, pstrContrasena, pintContadorReintentos, ref pstrAutorizado, ref pintCodPerfil, ref pintCodUsuario, ref pintCodEstatus);
        }
        
        /// <summary>
        /// Has the same signature as fCambiaContrasena but calls a separate service operation; the
        /// server decides whether the two behave the same.
        /// </summary>
        public void fCambiaContrasenaNET(int pintCodUsuario, string pstrNuevaContrasena) {
            base.Channel.fCambiaContrasenaNET(pintCodUsuario, pstrNuevaContrasena);
        }
        
        /// <summary>
        /// Same parameters and ref handling as fComprobarAutorizacion, sent to its NET operation.
        /// </summary>
        public void fComprobarAutorizacionNET(string pstrCodAplica, string pstrClaveUsuario, string pstrContrasena, ref string pstrAutorizado, ref int pintCodPerfil, ref int pintCodUsuario) {
            base.Channel.fComprobarAutorizacionNET(pstrCodAplica, pstrClaveUsuario, pstrContrasena, ref pstrAutorizado, ref pintCodPerfil, ref pintCodUsuario);
        }
        
        /// <summary>
        /// Same parameters and ref handling as fComprobarAutorizacion2, sent to its NET operation.
        /// </summary>
        public void fComprobarAutorizacion2NET(string pstrCodAplica, string pstrClaveUsuario, string pstrContrasena, int pintContadorReintentos, ref string pstrAutorizado, ref int pintCodPerfil, ref int pintCodUsuario, ref int pintCodEstatus) {
            base.Channel.fComprobarAutorizacion2NET(pstrCodAplica, pstrClaveUsuario, pstrContrasena, pintContadorReintentos, ref pstrAutorizado, ref pintCodPerfil, ref pintCodUsuario, ref pintCodEstatus);
        }
        
        /// <summary>
        /// Identifies the menu entry by a pair of codes, pintCodMenu and pintCodSubMenu, and sends
        /// the access type as a free string that the client does not check.
        /// </summary>
        public void fModificarMenu(string pstrCodAplica, int pintCodPerfil, int pintCodMenu, int pintCodSubMenu, string pstrTipoAcceso) {
            base.Channel.fModificarMenu(pstrCodAplica, pintCodPerfil, pintCodMenu, pintCodSubMenu, pstrTipoAcceso);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenusApMen[] farrMenuPerfil(string pstrCodAplica, int pintCodPerfil) {
            return base.Channel.farrMenuPerfil(pstrCodAplica, pintCodPerfil);
        }
        
        /// <summary>
        /// Returns the same element type as farrMenuPerfil and also hands back a string in
        /// pstrMenus by reference.
        /// </summary>
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenusApMen[] farrMenuPerfilRS(string pstrCodAplica, int pintCodPerfil, ref string pstrMenus) {
            return base.Channel.farrMenuPerfilRS(pstrCodAplica, pintCodPerfil, ref pstrMenus);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApMen[] farrMenuAplicacion(string pstrCodAplica) {
            return base.Channel.farrMenuAplicacion(pstrCodAplica);
        }
        
        /// <summary>
        /// The array is passed by ref, so after the call the caller's variable holds the array
        /// deserialized from the reply rather than the one it sent; other references to the
        /// original array do not see the service's changes.
        /// </summary>
        public void fAltaMenu(ref TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenus[] parrDatosMenus) {
            base.Channel.fAltaMenu(ref parrDatosMenus);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApMen[] farrDatosMenu(string pstrCodAplica, int pintCodMenu, int pintCodSubMenu) {
            return base.Channel.farrDatosMenu(pstrCodAplica, pintCodMenu, pintCodSubMenu);
        }
        
        /// <summary>
        /// The NET menu operations address an entry by the single pintIdMenu in place of the menu
        /// and submenu pair used by fModificarMenu and farrDatosMenu.
        /// </summary>
        public void fModificarMenuNET(string pstrCodAplica, int pintCodPerfil, int pintIdMenu, string pstrTipoAcceso) {
            base.Channel.fModificarMenuNET(pstrCodAplica, pintCodPerfil, pintIdMenu, pstrTipoAcceso);
        }
        
        /// <summary>
        /// Returns EstAcceMenusApMen_NET elements, a different type from the one farrMenuPerfil
        /// returns, so results from the two variants cannot be mixed without conversion.
        /// </summary>
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenusApMen_NET[] farrMenuPerfilNET(string pstrCodAplica, int pintCodPerfil) {
            return base.Channel.farrMenuPerfilNET(pstrCodAplica, pintCodPerfil);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApMen_NET[] farrMenuAplicacionNET(string pstrCodAplica) {
            return base.Channel.farrMenuAplicacionNET(pstrCodAplica);
        }
        
        /// <summary>
        /// Same ref array handling as fAltaMenu, but the elements are EstAcceMenus_NET.
        /// </summary>
        public void fAltaMenuNET(ref TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenus_NET[] parrDatosMenus) {
            base.Channel.fAltaMenuNET(ref parrDatosMenus);
        }
        
        /// <summary>
        /// Looks up one entry by pintIdMenu, where farrDatosMenu needs both a menu and a submenu
        /// code.
        /// </summary>
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApMen_NET[] farrDatosMenuNET(string pstrCodAplica, int pintIdMenu) {
            return base.Channel.farrDatosMenuNET(pstrCodAplica, pintIdMenu);
        }
        
        /// <summary>
        /// pintCodPerfil travels both ways, so the caller reads the code the service sends back
        /// after the call; pobjDatosPerfil is serialized into the request, so changes the service
        /// makes to it never reach the caller's object.
        /// </summary>
        public void fInsertarActualizarPerfil(string pstrCodAplica, ref int pintCodPerfil, TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApPer pobjDatosPerfil) {
            base.Channel.fInsertarActualizarPerfil(pstrCodAplica, ref pintCodPerfil, pobjDatosPerfil);
        }
        
        public void fBorrarPerfil(string pstrCodAplica, int pintCodPerfil) {
            base.Channel.fBorrarPerfil(pstrCodAplica, pintCodPerfil);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApPer[] farrDatosPerfil(string pstrCodAplica, int pintCodPerfil) {
            return base.Channel.farrDatosPerfil(pstrCodAplica, pintCodPerfil);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApPer[] farrListaPerfiles(string pstrCodAplica) {
            return base.Channel.farrListaPerfiles(pstrCodAplica);
        }
        
        /// <summary>
        /// Returns only the boolean the service computes for this application and profile pair.
        /// </summary>
        public bool fbolUsuariosPerfil(string pstrCodAplica, int pintCodPerfil) {
            return base.Channel.fbolUsuariosPerfil(pstrCodAplica, pintCodPerfil);
        }
        
        /// <summary>
        /// Unlike the menu pairs, the NET profile operations use the same EstAcceApPer type as the
        /// plain ones, so the two variants can be swapped without changing data types.
        /// </summary>
        public void fInsertarActualizarPerfilNET(string pstrCodAplica, ref int pintCodPerfil, TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApPer pobjDatosPerfil) {
            base.Channel.fInsertarActualizarPerfilNET(pstrCodAplica, ref pintCodPerfil, pobjDatosPerfil);
        }
        
        public void fBorrarPerfilNET(string pstrCodAplica, int pintCodPerfil) {
            base.Channel.fBorrarPerfilNET(pstrCodAplica, pintCodPerfil);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApPer[] farrDatosPerfilNET(string pstrCodAplica, int pintCodPerfil) {
            return base.Channel.farrDatosPerfilNET(pstrCodAplica, pintCodPerfil);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceApPer[] farrListaPerfilesNET(string pstrCodAplica) {
            return base.Channel.farrListaPerfilesNET(pstrCodAplica);
        }
        
        public bool fbolUsuariosPerfilNET(string pstrCodAplica, int pintCodPerfil) {
            return base.Channel.fbolUsuariosPerfilNET(pstrCodAplica, pintCodPerfil);
        }
        
        /// <summary>
        /// Returns EstVAcceUsu2, a different type from the EstAcceUsuar that fobjDatosUsuario
        /// returns for the same user code.
        /// </summary>
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstVAcceUsu2 fobjDatosUsuarioInternos(int pintCodUsuario) {
            return base.Channel.fobjDatosUsuarioInternos(pintCodUsuario);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjDatosUsuario(int pintCodUsuario) {
            return base.Channel.fobjDatosUsuario(pintCodUsuario);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstVAcceUsu2[] farrListaUsuarioInternos(string pstrCodAplica) {
            return base.Channel.farrListaUsuarioInternos(pstrCodAplica);
        }
        
        /// <summary>
        /// Takes no application code, unlike farrListaUsuarioInternos.
        /// </summary>
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstVAcceUsu2[] farrListaUsuarioSistemaInternos() {
            return base.Channel.farrListaUsuarioSistemaInternos();
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar[] farrListaUsuario(string pstrCodAplica) {
            return base.Channel.farrListaUsuario(pstrCodAplica);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuarPerfil[] farrListaUsuarioConPerfil(string pstrCodAplica) {
            return base.Channel.farrListaUsuarioConPerfil(pstrCodAplica);
        }
        
        /// <summary>
        /// The first and last lookups take only the application code, while the next and previous
        /// lookups also need the user code of the record the caller currently holds.
        /// </summary>
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjPrimerUsuario(string pstrCodAplica) {
            return base.Channel.fobjPrimerUsuario(pstrCodAplica);
        }
        
        /// <summary>
        /// pintCodUsuario is the caller's current position; the service picks the record after it.
        /// </summary>
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjSiguienteUsuario(string pstrCodAplica, int pintCodUsuario) {
            return base.Channel.fobjSiguienteUsuario(pstrCodAplica, pintCodUsuario);
        }
        
        /// <summary>
        /// Mirrors fobjSiguienteUsuario, with the service picking the record before pintCodUsuario.
        /// </summary>
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjAnteriorUsuario(string pstrCodAplica, int pintCodUsuario) {
            return base.Channel.fobjAnteriorUsuario(pstrCodAplica, pintCodUsuario);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjUltimoUsuario(string pstrCodAplica) {
            return base.Channel.fobjUltimoUsuario(pstrCodAplica);
        }
        
        /// <summary>
        /// Both results come back by reference: the profile description in pstrDescrPerfil and its
        /// code in pintCodPerfil.
        /// </summary>
        public void fObtenerPerfil(string pstrCodAplica, int pintCodUsuario, ref string pstrDescrPerfil, ref int pintCodPerfil) {
            base.Channel.fObtenerPerfil(pstrCodAplica, pintCodUsuario, ref pstrDescrPerfil, ref pintCodPerfil);
        }
        
        /// <summary>
        /// The user record is sent one way only, and the code the service assigns or keeps comes
        /// back in pintNuevoCodUsuario.
        /// </summary>
        public void fInsertarActualizarUsuario(TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar pobjDatosUsuario, ref int pintNuevoCodUsuario) {
            base.Channel.fInsertarActualizarUsuario(pobjDatosUsuario, ref pintNuevoCodUsuario);
        }
        
        public void fBorrarUsuario(string pstrCodAplica, int pintCodUsuario) {
            base.Channel.fBorrarUsuario(pstrCodAplica, pintCodUsuario);
        }
        
        /// <summary>
        /// Sends the user, profile and application codes and returns nothing, so the only sign of
        /// failure is an exception.
        /// </summary>
        public void fAsignarActualizarPerfil(string pstrCodAplica, int pintCodUsuario, int pintCodPerfil) {
            base.Channel.fAsignarActualizarPerfil(pstrCodAplica, pintCodUsuario, pintCodPerfil);
        }
        
        /// <summary>
        /// Returns two descriptions, and their suffixes C and E match the letters in
        /// Constantes.IdiomaCastellano and Constantes.IdiomaEuskera.
        /// </summary>
        public void fObtenerPerfilBilingue(string pstrCodAplica, int pintCodUsuario, ref string pstrDescrPerfilC, ref string pstrDescrPerfilE, ref int pintCodPerfil) {
            base.Channel.fObtenerPerfilBilingue(pstrCodAplica, pintCodUsuario, ref pstrDescrPerfilC, ref pstrDescrPerfilE, ref pintCodPerfil);
        }
        
        /// <summary>
        /// Takes no application code, unlike farrListaUsuario.
        /// </summary>
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar[] farrListaUsuariosSistema() {
            return base.Channel.farrListaUsuariosSistema();
        }
        
        /// <summary>
        /// From here on, each NET user method has the same parameters and types as its plain twin
        /// above and differs only in the service operation it calls.
        /// </summary>
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstVAcceUsu2 fobjDatosUsuarioInternosNET(int pintCodUsuario) {
            return base.Channel.fobjDatosUsuarioInternosNET(pintCodUsuario);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjDatosUsuarioNET(int pintCodUsuario) {
            return base.Channel.fobjDatosUsuarioNET(pintCodUsuario);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstVAcceUsu2[] farrListaUsuarioInternosNET(string pstrCodAplica) {
            return base.Channel.farrListaUsuarioInternosNET(pstrCodAplica);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstVAcceUsu2[] farrListaUsuarioSistemaInternosNET() {
            return base.Channel.farrListaUsuarioSistemaInternosNET();
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar[] farrListaUsuarioNET(string pstrCodAplica) {
            return base.Channel.farrListaUsuarioNET(pstrCodAplica);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuarPerfil[] farrListaUsuarioConPerfilNET(string pstrCodAplica) {
            return base.Channel.farrListaUsuarioConPerfilNET(pstrCodAplica);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjPrimerUsuarioNET(string pstrCodAplica) {
            return base.Channel.fobjPrimerUsuarioNET(pstrCodAplica);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjSiguienteUsuarioNET(string pstrCodAplica, int pintCodUsuario) {
            return base.Channel.fobjSiguienteUsuarioNET(pstrCodAplica, pintCodUsuario);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjAnteriorUsuarioNET(string pstrCodAplica, int pintCodUsuario) {
            return base.Channel.fobjAnteriorUsuarioNET(pstrCodAplica, pintCodUsuario);
        }
        
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar fobjUltimoUsuarioNET(string pstrCodAplica) {
            return base.Channel.fobjUltimoUsuarioNET(pstrCodAplica);
        }
        
        public void fObtenerPerfilNET(string pstrCodAplica, int pintCodUsuario, ref string pstrDescrPerfil, ref int pintCodPerfil) {
            base.Channel.fObtenerPerfilNET(pstrCodAplica, pintCodUsuario, ref pstrDescrPerfil, ref pintCodPerfil);
        }
        
        /// <summary>
        /// Same one-way record and ref code handling as fInsertarActualizarUsuario.
        /// </summary>
        public void fInsertarActualizarUsuarioNET(TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar pobjDatosUsuario, ref int pintNuevoCodUsuario) {
            base.Channel.fInsertarActualizarUsuarioNET(pobjDatosUsuario, ref pintNuevoCodUsuario);
        }
        
        public void fBorrarUsuarioNET(string pstrCodAplica, int pintCodUsuario) {
            base.Channel.fBorrarUsuarioNET(pstrCodAplica, pintCodUsuario);
        }
        
        public void fAsignarActualizarPerfilNET(string pstrCodAplica, int pintCodUsuario, int pintCodPerfil) {
            base.Channel.fAsignarActualizarPerfilNET(pstrCodAplica, pintCodUsuario, pintCodPerfil);
        }
        
        /// <summary>
        /// Same two-language ref results as fObtenerPerfilBilingue.
        /// </summary>
        public void fObtenerPerfilBilingueNET(string pstrCodAplica, int pintCodUsuario, ref string pstrDescrPerfilC, ref string pstrDescrPerfilE, ref int pintCodPerfil) {
            base.Channel.fObtenerPerfilBilingueNET(pstrCodAplica, pintCodUsuario, ref pstrDescrPerfilC, ref pstrDescrPerfilE, ref pintCodPerfil);
        }
        
        /// <summary>
        /// Like farrListaUsuariosSistema, this takes no application code.
        /// </summary>
        public TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceUsuar[] farrListaUsuariosSistemaNET() {
            return base.Channel.farrListaUsuariosSistemaNET();
        }
    }
}

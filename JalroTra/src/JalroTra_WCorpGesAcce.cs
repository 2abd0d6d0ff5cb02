using System;
using System.Configuration;
using TalnoVexidentifNC_Negocio;
using TalnoVexidentifNC_Negocio.WCorpGesAcce;
using System.ServiceModel;
using CanalClienteGenerico;
using EstAcceMenusApMen = TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenusApMen;
using EstAcceMenusApMen_NET = TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenusApMen_NET;

namespace JalroTra
{
    /// <summary>
    /// Pass-through to the remote IWCorpGesAcce service. Arguments are forwarded unchanged, and any
    /// exception raised by the service or the channel reaches the caller as is. No validation
    /// happens here, so null or empty values are sent as given.
    /// </summary>
    public class JalroTra_WCorpGesAcce
    {
        CanalClienteGenerico<IWCorpGesAcce> canal;
        IWCorpGesAcce servicio;

        /// <summary>
        /// One channel is created per instance, from the address configured under
        /// "RutaConfigWCorpGesAcce". Every call made through this object shares it.
        /// </summary>
        public JalroTra_WCorpGesAcce()
        {
            canal = new CanalClienteGenerico<IWCorpGesAcce>(ConfigurationSettings.AppSettings["RutaConfigWCorpGesAcce"]);
            servicio = canal.CreateChannel();
        }

        /// <summary>Comprueba la autorización de un usuario para la aplicación</summary>
        public void ComprobarAutorizacion2(string codAplicacion, string claveUsuario, string password, int contadorReintentos,
                    ref string autorizado, ref int codPerfil, ref int codUsuario, ref int codStatus)
        {
            // The ref arguments are sent to the service and then overwritten with what it returns.
            // After the call, autorizado, codPerfil, codUsuario and codStatus hold the result.
            // This class keeps no retry count; contadorReintentos is forwarded exactly as the
            // caller supplies it.
            servicio.fComprobarAutorizacion2(codAplicacion, claveUsuario, password, contadorReintentos,
                        ref autorizado, ref codPerfil, ref codUsuario, ref codStatus);
        }

        /// <summary>Comprueba la autorización de un usuario para la aplicación</summary>
        public void ComprobarAutorizacion2NET(string codAplicacion, string claveUsuario, string password, int contadorReintentos,
                        ref string autorizado, ref int codPerfil, ref int codUsuario, ref int codStatus)
        {
            // Same contract as ComprobarAutorizacion2, but it calls the service's NET operation.
            servicio.fComprobarAutorizacion2NET(codAplicacion, claveUsuario, password, contadorReintentos,
                        ref autorizado, ref codPerfil, ref codUsuario, ref codStatus);
        }

        /// <summary>Cambia la contrasena de un usuario</summary>
        public void CambiaContrasena(int codUsuario, string nuevaPassword)
        {
            servicio.fCambiaContrasena(codUsuario, nuevaPassword);
        }

        /// <summary>Cambia la contrasena de un usuario</summary>
        public void CambiaContrasenaNET(int codUsuario, string nuevaPassword)
        {
            servicio.fCambiaContrasenaNET(codUsuario, nuevaPassword);
        }

        /// <summary>Obtiene los menús de un perfil</summary>
        public EstAcceMenusApMen[] MenuPerfil(string codAplicacion, int codPerfil)
        {
            return servicio.farrMenuPerfil(codAplicacion, codPerfil);
        }

        /// <summary>Obtiene los menús de un perfil</summary>
        public EstAcceMenusApMen_NET[] MenuPerfilNET(string codAplicacion, int codPerfil)
        {
            return servicio.farrMenuPerfilNET(codAplicacion, codPerfil);
        }

        public EstAcceMenusApMen[] MenuPerfilRS(string codAplicacion, int codPerfil, ref string menus)
        {
            // Besides the returned array, the service can replace the caller's menus string
            // through ref.
            return servicio.farrMenuPerfilRS(codAplicacion, codPerfil, ref menus);
        }

        /// <summary>Obtiene la lista de perfiles para una aplicación determinada</summary>
        public EstAcceApPer[] ListaPerfiles(string codAplicacion)
        {
            return servicio.farrListaPerfiles(codAplicacion);
        }

        /// <summary>Obtiene la lista de perfiles para una aplicación determinada</summary>
        public EstAcceApPer[] ListaPerfilesNET(string codAplicacion)
        {
            return servicio.farrListaPerfilesNET(codAplicacion);
        }

        /// <summary>Comprueba si hay algún usuario con un determinado perfil</summary>
        public Boolean UsuariosPerfil(string codAplicacion, int codPerfil)
        {
            return servicio.fbolUsuariosPerfil(codAplicacion, codPerfil);
        }

        /// <summary>Comprueba si hay algún usuario con un determinado perfil</summary>
        public Boolean UsuariosPerfilNET(string codAplicacion, int codPerfil)
        {
            return servicio.fbolUsuariosPerfilNET(codAplicacion, codPerfil);
        }

        /// <summary>Borra la baja lógica de un perfil</summary>
        public void BorrarPerfil(string codAplicacion, int codPerfil)
        {
            servicio.fBorrarPerfil(codAplicacion, codPerfil);
        }

        /// <summary>Borra la baja lógica de un perfil</summary>
        public void BorrarPerfilNET(string codAplicacion, int codPerfil)
        {
            servicio.fBorrarPerfilNET(codAplicacion, codPerfil);
        }

        /// <summary>Obtiene los menús de una aplicación</summary>
        public EstAcceApMen[] MenuAplicacion(string codAplicacion)
        {
            return servicio.farrMenuAplicacion(codAplicacion);
        }

        /// <summary>Obtiene los menús de una aplicación</summary>
        public EstAcceApMen_NET[] MenuAplicacionNET(string codAplicacion)
        {
            return servicio.farrMenuAplicacionNET(codAplicacion);
        }

        /// <summary>Da de alta un nuevo perfil para una aplicación o actualiza la descripción del perfil existente</summary>
        public void InsertarActualizarPerfil(string codAplicacion, ref int codPerfil, EstAcceApPer estApPer)
        {
            // codPerfil travels both ways. The caller's value is sent, and after the call it holds
            // whatever the service sends back, so pass the existing code when updating a profile.
            servicio.fInsertarActualizarPerfil(codAplicacion, ref codPerfil, estApPer);
        }

        /// <summary>Da de alta un nuevo perfil para una aplicación o actualiza la descripción del perfil existente</summary>
        public void InsertarActualizarPerfilNET(string codAplicacion, ref int codPerfil, EstAcceApPer estApPer)
        {
            // Unlike the menu methods, the NET variant still takes EstAcceApPer rather than a _NET
            // type.
            servicio.fInsertarActualizarPerfilNET(codAplicacion, ref codPerfil, estApPer);
        }

        /// <summary>Da de alta las opciones que formarán parte de los menús</summary>
        public void AltaMenu(ref EstAcceMenus[] menus)
        {
            // The array itself is passed by ref, so the caller's variable may end up pointing at
            // the array the service returns. Other references to the original array do not see
            // that replacement.
            servicio.fAltaMenu(ref menus);
        }

        /// <summary>Da de alta las opciones que formarán parte de los menús</summary>
        public void AltaMenuNET(ref EstAcceMenus_NET[] menus)
        {
            servicio.fAltaMenuNET(ref menus);
        }

        /// <summary>Modifica el código de acceso</summary>
        public void ModificarMenu(string codAplicacion, int codPerfil, int codMenu, int codSubMenu, string acceso)
        {
            // This overload takes a submenu code; ModificarMenuNET has no submenu parameter. Code
            // switching between the two must drop or add that argument.
            servicio.fModificarMenu(codAplicacion, codPerfil, codMenu, codSubMenu, acceso);
        }

        /// <summary>Modifica el código de acceso</summary>
        public void ModificarMenuNET(string codAplicacion, int codPerfil, int codMenu, string acceso)
        {
            servicio.fModificarMenuNET(codAplicacion, codPerfil, codMenu, acceso);
        }

        /// <summary>Borra la baja lógica de un usuario</summary>
        public void BorrarUsuario(string codAplicacion, int codUsuario)
        {
            servicio.fBorrarUsuario(codAplicacion, codUsuario);
        }

        /// <summary>Borra la baja lógica de un usuario</summary>
        public void BorrarUsuarioNET(string codAplicacion, int codUsuario)
        {
            servicio.fBorrarUsuarioNET(codAplicacion, codUsuario);
        }

        /// <summary>Da de alta un nuevo usuario o actualiza la descripción del estado existente</summary>
        public void InsertarActualizarUsuario(EstAcceUsuar usuario, ref int codUsuario)
        {
            // As with profiles, codUsuario is sent and then overwritten with the value the service
            // returns.
            servicio.fInsertarActualizarUsuario(usuario, ref codUsuario);
        }

        /// <summary>Da de alta un nuevo usuario o actualiza la descripción del estado existente</summary>
        public void InsertarActualizarUsuarioNET(EstAcceUsuar usuario, ref int codUsuario)
        {
            servicio.fInsertarActualizarUsuarioNET(usuario, ref codUsuario);
        }

        /// <summary>Asigna perfiles a un usuario y actualiza su contraseña</summary>
        public void AsignarActualizarPerfil(string codAplicacion, int codUsuario, int codPerfil)
        {
            servicio.fAsignarActualizarPerfil(codAplicacion, codUsuario, codPerfil);
        }

        /// <summary>Asigna perfiles a un usuario y actualiza su contraseña</summary>
        public void AsignarActualizarPerfilNET(string codAplicacion, int codUsuario, int codPerfil)
        {
            servicio.fAsignarActualizarPerfilNET(codAplicacion, codUsuario, codPerfil);
        }

        /// <summary>Obtiene la lista de usuarios</summary>
        public EstAcceUsuar[] ListaUsuariosSistema()
        {
            // No application filter, unlike ListaUsuario, which takes codAplicacion.
            return servicio.farrListaUsuariosSistema();
        }

        /// <summary>Obtiene la lista de usuarios</summary>
        public EstAcceUsuar[] ListaUsuariosSistemaNET()
        {
            return servicio.farrListaUsuariosSistemaNET();
        }

        /// <summary>Obtiene el perfil de un usuario con una aplicación</summary>
        public void ObtenerPerfil(string codAplicacion, int codUsuario, ref string descPerfil, ref int codPerfil)
        {
            // Results arrive only through the ref parameters. Their initial values are sent to the
            // service as well.
            servicio.fObtenerPerfil(codAplicacion, codUsuario, ref descPerfil, ref codPerfil);
        }

        /// <summary>Obtiene el perfil de un usuario con una aplicación</summary>
        public void ObtenerPerfilNET(string codAplicacion, int codUsuario, ref string descPerfil, ref int codPerfil)
        {
            servicio.fObtenerPerfilNET(codAplicacion, codUsuario, ref descPerfil, ref codPerfil);
        }

        /// <summary>Obtiene la lista de todos los usuarios que tienen asociada una aplicación.</summary>
        public EstAcceUsuar[] ListaUsuario(string codAplicacion)
        {
            return servicio.farrListaUsuario(codAplicacion);
        }

        /// <summary>Obtiene la lista de todos los usuarios que tienen asociada una aplicación.</summary>
        public EstAcceUsuar[] ListaUsuarioNET(string codAplicacion)
        {
            return servicio.farrListaUsuarioNET(codAplicacion);
        }

        /// <summary>Obtiene la lista de todos los usuarios con perfil que tienen asociada una aplicación.</summary>
        public EstAcceUsuarPerfil[] ListaUsuarioConPerfil(string codAplicacion)
        {
            return servicio.farrListaUsuarioConPerfil(codAplicacion);
        }

        /// <summary>Obtiene la lista de todos los usuarios con perfil que tienen asociada una aplicación.</summary>
        public EstAcceUsuarPerfil[] ListaUsuarioConPerfilNET(string codAplicacion)
        {
            return servicio.farrListaUsuarioConPerfilNET(codAplicacion);
        }

        /// <summary>Obtiene el perfil de un usuario con una aplicación en Castellano y Euskera</summary>
        public void ObtenerPerfilBilingue(string codAplicacion, int codUsuario, ref string descPerfilC, ref string descPerfilE, ref int codPerfil)
        {
            // descPerfilC receives the Castellano description and descPerfilE the Euskera one.
            // codPerfil is returned through ref as well.
            servicio.fObtenerPerfilBilingue(codAplicacion, codUsuario, ref descPerfilC, ref descPerfilE, ref codPerfil);
        }

        /// <summary>Obtiene el perfil de un usuario con una aplicación en Castellano y Euskera</summary>
        public void ObtenerPerfilBilingueNET(string codAplicacion, int codUsuario, ref string descPerfilC, ref string descPerfilE, ref int codPerfil)
        {
            servicio.fObtenerPerfilBilingueNET(codAplicacion, codUsuario, ref descPerfilC, ref descPerfilE, ref codPerfil);
        }
    }
}

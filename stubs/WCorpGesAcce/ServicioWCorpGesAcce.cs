// Sustituto (stand-in) del servicio de gestión de accesos WCorpGesAcce, que no se puede tener:
// implementa el contrato IWCorpGesAcce de TalnoVexidentifNC_Negocio sobre el almacén en memoria.
// Cada operación NET comparte la lógica de su pareja sin sufijo. Los errores salen como
// FaultException<ExceptionFault> con los códigos de JalroTra.MensajeError.
using System;
using System.Linq;
using System.ServiceModel;
using TalnoVexidentifNC_Negocio.WCorpGesAcce;

namespace ServidorWCorpGesAcce
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, UseSynchronizationContext = false)]
    public class ServicioWCorpGesAcce : IWCorpGesAcce
    {
        readonly AlmacenAccesos almacen;

        public ServicioWCorpGesAcce(AlmacenAccesos almacen)
        {
            this.almacen = almacen;
        }

        #region Autorización y contraseña
        /// <summary>
        /// Comprueba clave y contraseña. Usuario inexistente: fallo 3; bloqueado: 13. Contraseña
        /// errónea: suma un intento fallido al usuario y da fallo 6, o, si los intentos llegan a los
        /// reintentos permitidos por el llamante (pintContadorReintentos, sin límite si es 0 o menos),
        /// lo bloquea y da fallo 14. Contraseña correcta: pone a cero los intentos y devuelve
        /// autorizado "S" con su perfil en la aplicación, o "N" y perfil 0 si no tiene perfil en ella;
        /// estatus 1 si la contraseña no se ha cambiado nunca (sin fecha de contraseña), si no 0.
        /// </summary>
        public void fComprobarAutorizacion2(string pstrCodAplica, string pstrClaveUsuario, string pstrContrasena, int pintContadorReintentos, ref string pstrAutorizado, ref int pintCodPerfil, ref int pintCodUsuario, ref int pintCodEstatus)
        {
            EstAcceUsuar usuario = almacen.Usuarios.FirstOrDefault(u => u.strUsuClav == pstrClaveUsuario) ?? throw AlmacenAccesos.Fallo(3);
            if (usuario.bolUsuBloq)
            {
                throw AlmacenAccesos.Fallo(13);
            }
            if (usuario.strUsuCont != pstrContrasena)
            {
                usuario.shtUsuNInt++;
                if (pintContadorReintentos > 0 && usuario.shtUsuNInt >= pintContadorReintentos)
                {
                    usuario.bolUsuBloq = true;
                    throw AlmacenAccesos.Fallo(14);
                }
                throw AlmacenAccesos.Fallo(6);
            }
            usuario.shtUsuNInt = 0;
            UsuarioPerfil perfil = almacen.PerfilDeUsuario(pstrCodAplica, usuario.shtUsuCodi);
            pstrAutorizado = perfil == null ? "N" : "S";
            pintCodPerfil = perfil == null ? 0 : perfil.shtPerCodi;
            pintCodUsuario = usuario.shtUsuCodi;
            pintCodEstatus = usuario.datUsuFCont == DateTime.MinValue ? 1 : 0;
        }

        public void fComprobarAutorizacion2NET(string pstrCodAplica, string pstrClaveUsuario, string pstrContrasena, int pintContadorReintentos, ref string pstrAutorizado, ref int pintCodPerfil, ref int pintCodUsuario, ref int pintCodEstatus)
            => fComprobarAutorizacion2(pstrCodAplica, pstrClaveUsuario, pstrContrasena, pintContadorReintentos, ref pstrAutorizado, ref pintCodPerfil, ref pintCodUsuario, ref pintCodEstatus);

        /// <summary>Como fComprobarAutorizacion2, sin límite de reintentos y sin estatus.</summary>
        public void fComprobarAutorizacion(string pstrCodAplica, string pstrClaveUsuario, string pstrContrasena, ref string pstrAutorizado, ref int pintCodPerfil, ref int pintCodUsuario)
        {
            int estatus = 0;
            fComprobarAutorizacion2(pstrCodAplica, pstrClaveUsuario, pstrContrasena, 0, ref pstrAutorizado, ref pintCodPerfil, ref pintCodUsuario, ref estatus);
        }

        public void fComprobarAutorizacionNET(string pstrCodAplica, string pstrClaveUsuario, string pstrContrasena, ref string pstrAutorizado, ref int pintCodPerfil, ref int pintCodUsuario)
            => fComprobarAutorizacion(pstrCodAplica, pstrClaveUsuario, pstrContrasena, ref pstrAutorizado, ref pintCodPerfil, ref pintCodUsuario);

        /// <summary>Cambia la contraseña y su fecha (hoy).</summary>
        public void fCambiaContrasena(int pintCodUsuario, string pstrNuevaContrasena)
        {
            EstAcceUsuar usuario = almacen.Usuario(pintCodUsuario);
            usuario.strUsuCont = pstrNuevaContrasena;
            usuario.datUsuFCont = DateTime.Today;
        }

        public void fCambiaContrasenaNET(int pintCodUsuario, string pstrNuevaContrasena) => fCambiaContrasena(pintCodUsuario, pstrNuevaContrasena);
        #endregion

        #region Menús y accesos
        public EstAcceApMen_NET[] farrMenuAplicacionNET(string pstrCodAplica) => almacen.Menus.Where(m => m.strAplCodi == pstrCodAplica).ToArray();

        public EstAcceApMen[] farrMenuAplicacion(string pstrCodAplica) => almacen.MenusSubmenus(pstrCodAplica).Select(MenuSubmenu).ToArray();

        public EstAcceApMen_NET[] farrDatosMenuNET(string pstrCodAplica, int pintIdMenu) => new[] { almacen.Menu(pstrCodAplica, pintIdMenu) };

        public EstAcceApMen[] farrDatosMenu(string pstrCodAplica, int pintCodMenu, int pintCodSubMenu) => new[] { MenuSubmenu(almacen.Menu(pstrCodAplica, pintCodMenu, pintCodSubMenu)) };

        static EstAcceApMen MenuSubmenu(EstAcceApMen_NET menu)
        {
            return new EstAcceApMen { strAplCodi = menu.strAplCodi, shtMenCodi = menu.shtNivel01, shtSumCodi = menu.shtNivel02,
                                      strMenDesc = menu.strMenDesc, strMenDese = menu.strMenDese, strMenPagi = menu.strAccion };
        }

        /// <summary>Menús con acceso guardado para el perfil (C, M o S); fallo 4 si el perfil no existe.</summary>
        public EstAcceMenusApMen_NET[] farrMenuPerfilNET(string pstrCodAplica, int pintCodPerfil)
        {
            almacen.Perfil(pstrCodAplica, pintCodPerfil);
            return almacen.Accesos.Where(a => a.strAplCodi == pstrCodAplica && a.shtPerCodi == pintCodPerfil)
                .Join(almacen.Menus.Where(m => m.strAplCodi == pstrCodAplica), a => a.shtIdCodi, m => m.shtIdCodi, (a, m) => new EstAcceMenusApMen_NET
                {
                    strAplCodi = pstrCodAplica, shtPerCodi = a.shtPerCodi, strTipAcces = a.strTipAcces, shtIdCodi = m.shtIdCodi,
                    shtNivel01 = m.shtNivel01, shtNivel02 = m.shtNivel02, shtNivel03 = m.shtNivel03, shtNivel04 = m.shtNivel04,
                    shtNivel05 = m.shtNivel05, strMenDesc = m.strMenDesc, strMenDese = m.strMenDese, strAccion = m.strAccion
                }).OrderBy(m => m.shtIdCodi).ToArray();
        }

        public EstAcceMenusApMen[] farrMenuPerfil(string pstrCodAplica, int pintCodPerfil)
        {
            return farrMenuPerfilNET(pstrCodAplica, pintCodPerfil).Where(m => m.shtNivel03 == 0 && m.shtNivel04 == 0 && m.shtNivel05 == 0)
                .Select(m => new EstAcceMenusApMen
                {
                    strAplCodi = m.strAplCodi, shtPerCodi = m.shtPerCodi, strTipAcces = m.strTipAcces, shtMenCodi = m.shtNivel01,
                    shtSumCodi = m.shtNivel02, strMenDesc = m.strMenDesc, strMenDese = m.strMenDese, strMenPagi = m.strAccion
                }).ToArray();
        }

        /// <summary>Como farrMenuPerfil; pstrMenus recibe además "menú,submenú,acceso" de cada uno, separados por ";".</summary>
        public EstAcceMenusApMen[] farrMenuPerfilRS(string pstrCodAplica, int pintCodPerfil, ref string pstrMenus)
        {
            EstAcceMenusApMen[] menus = farrMenuPerfil(pstrCodAplica, pintCodPerfil);
            pstrMenus = string.Join(";", menus.Select(m => m.shtMenCodi + "," + m.shtSumCodi + "," + m.strTipAcces));
            return menus;
        }

        /// <summary>Guarda el acceso (C, M o S) del perfil al menú; fallo 4 sin perfil, 9 sin menú.</summary>
        public void fModificarMenuNET(string pstrCodAplica, int pintCodPerfil, int pintIdMenu, string pstrTipoAcceso)
        {
            almacen.Perfil(pstrCodAplica, pintCodPerfil);
            almacen.Menu(pstrCodAplica, pintIdMenu);
            EstAcceMenus_NET acceso = almacen.Accesos.FirstOrDefault(a => a.strAplCodi == pstrCodAplica && a.shtPerCodi == pintCodPerfil && a.shtIdCodi == pintIdMenu);
            if (acceso == null)
            {
                acceso = new EstAcceMenus_NET { strAplCodi = pstrCodAplica, shtPerCodi = (short)pintCodPerfil, shtIdCodi = (short)pintIdMenu };
                almacen.Accesos.Add(acceso);
            }
            acceso.strTipAcces = pstrTipoAcceso;
        }

        public void fModificarMenu(string pstrCodAplica, int pintCodPerfil, int pintCodMenu, int pintCodSubMenu, string pstrTipoAcceso)
            => fModificarMenuNET(pstrCodAplica, pintCodPerfil, almacen.Menu(pstrCodAplica, pintCodMenu, pintCodSubMenu).shtIdCodi, pstrTipoAcceso);

        /// <summary>Guarda cada acceso de la lista; la lista vuelve tal como se guardó.</summary>
        public void fAltaMenuNET(ref EstAcceMenus_NET[] parrDatosMenus)
        {
            foreach (EstAcceMenus_NET menu in parrDatosMenus)
            {
                fModificarMenuNET(menu.strAplCodi, menu.shtPerCodi, menu.shtIdCodi, menu.strTipAcces);
            }
        }

        public void fAltaMenu(ref EstAcceMenus[] parrDatosMenus)
        {
            foreach (EstAcceMenus menu in parrDatosMenus)
            {
                fModificarMenu(menu.strAplCodi, menu.shtPerCodi, menu.shtMenCodi, menu.shtSumCodi, menu.strTipAcces);
            }
        }
        #endregion

        #region Perfiles
        public EstAcceApPer[] farrListaPerfiles(string pstrCodAplica) => almacen.Perfiles.Where(p => p.strAplCodi == pstrCodAplica).OrderBy(p => p.shtPerCodi).ToArray();

        public EstAcceApPer[] farrListaPerfilesNET(string pstrCodAplica) => farrListaPerfiles(pstrCodAplica);

        public EstAcceApPer[] farrDatosPerfil(string pstrCodAplica, int pintCodPerfil) => new[] { almacen.Perfil(pstrCodAplica, pintCodPerfil) };

        public EstAcceApPer[] farrDatosPerfilNET(string pstrCodAplica, int pintCodPerfil) => farrDatosPerfil(pstrCodAplica, pintCodPerfil);

        public bool fbolUsuariosPerfil(string pstrCodAplica, int pintCodPerfil)
            => almacen.UsuariosPerfiles.Any(x => x.strAplCodi == pstrCodAplica && x.shtPerCodi == pintCodPerfil);

        public bool fbolUsuariosPerfilNET(string pstrCodAplica, int pintCodPerfil) => fbolUsuariosPerfil(pstrCodAplica, pintCodPerfil);

        /// <summary>Perfil 0: alta con el código siguiente al mayor de la aplicación; otro: actualiza sus descripciones (fallo 4 si no existe). El código vuelve por ref.</summary>
        public void fInsertarActualizarPerfil(string pstrCodAplica, ref int pintCodPerfil, EstAcceApPer pobjDatosPerfil)
        {
            if (pintCodPerfil == 0)
            {
                pintCodPerfil = almacen.Perfiles.Where(p => p.strAplCodi == pstrCodAplica).Select(p => (int)p.shtPerCodi).DefaultIfEmpty().Max() + 1;
                almacen.Perfiles.Add(new EstAcceApPer { strAplCodi = pstrCodAplica, shtPerCodi = (short)pintCodPerfil });
            }
            EstAcceApPer perfil = almacen.Perfil(pstrCodAplica, pintCodPerfil);
            perfil.strPerDesc = pobjDatosPerfil.strPerDesc;
            perfil.strPerDese = pobjDatosPerfil.strPerDese;
        }

        public void fInsertarActualizarPerfilNET(string pstrCodAplica, ref int pintCodPerfil, EstAcceApPer pobjDatosPerfil)
            => fInsertarActualizarPerfil(pstrCodAplica, ref pintCodPerfil, pobjDatosPerfil);

        /// <summary>Da de baja el perfil con sus accesos y sus asignaciones a usuarios; fallo 4 si no existe.</summary>
        public void fBorrarPerfil(string pstrCodAplica, int pintCodPerfil)
        {
            almacen.Perfiles.Remove(almacen.Perfil(pstrCodAplica, pintCodPerfil));
            almacen.Accesos.RemoveAll(a => a.strAplCodi == pstrCodAplica && a.shtPerCodi == pintCodPerfil);
            almacen.UsuariosPerfiles.RemoveAll(x => x.strAplCodi == pstrCodAplica && x.shtPerCodi == pintCodPerfil);
        }

        public void fBorrarPerfilNET(string pstrCodAplica, int pintCodPerfil) => fBorrarPerfil(pstrCodAplica, pintCodPerfil);

        /// <summary>Descripción en castellano del perfil del usuario en la aplicación.</summary>
        public void fObtenerPerfil(string pstrCodAplica, int pintCodUsuario, ref string pstrDescrPerfil, ref int pintCodPerfil)
        {
            string euskera = null;
            fObtenerPerfilBilingue(pstrCodAplica, pintCodUsuario, ref pstrDescrPerfil, ref euskera, ref pintCodPerfil);
        }

        public void fObtenerPerfilNET(string pstrCodAplica, int pintCodUsuario, ref string pstrDescrPerfil, ref int pintCodPerfil)
            => fObtenerPerfil(pstrCodAplica, pintCodUsuario, ref pstrDescrPerfil, ref pintCodPerfil);

        /// <summary>Perfil del usuario en la aplicación (C castellano, E euskera); fallo 3 sin usuario, 5 si no tiene perfil en ella.</summary>
        public void fObtenerPerfilBilingue(string pstrCodAplica, int pintCodUsuario, ref string pstrDescrPerfilC, ref string pstrDescrPerfilE, ref int pintCodPerfil)
        {
            almacen.Usuario(pintCodUsuario);
            UsuarioPerfil asignado = almacen.PerfilDeUsuario(pstrCodAplica, pintCodUsuario) ?? throw AlmacenAccesos.Fallo(5);
            EstAcceApPer perfil = almacen.Perfil(pstrCodAplica, asignado.shtPerCodi);
            pstrDescrPerfilC = perfil.strPerDesc;
            pstrDescrPerfilE = perfil.strPerDese;
            pintCodPerfil = perfil.shtPerCodi;
        }

        public void fObtenerPerfilBilingueNET(string pstrCodAplica, int pintCodUsuario, ref string pstrDescrPerfilC, ref string pstrDescrPerfilE, ref int pintCodPerfil)
            => fObtenerPerfilBilingue(pstrCodAplica, pintCodUsuario, ref pstrDescrPerfilC, ref pstrDescrPerfilE, ref pintCodPerfil);

        /// <summary>Asigna (o cambia) el perfil del usuario en la aplicación; fallo 3 sin usuario, 4 sin perfil.</summary>
        public void fAsignarActualizarPerfil(string pstrCodAplica, int pintCodUsuario, int pintCodPerfil)
        {
            almacen.Usuario(pintCodUsuario);
            almacen.Perfil(pstrCodAplica, pintCodPerfil);
            UsuarioPerfil asignado = almacen.PerfilDeUsuario(pstrCodAplica, pintCodUsuario);
            if (asignado == null)
            {
                asignado = new UsuarioPerfil { strAplCodi = pstrCodAplica, shtUsuCodi = (short)pintCodUsuario };
                almacen.UsuariosPerfiles.Add(asignado);
            }
            asignado.shtPerCodi = (short)pintCodPerfil;
        }

        public void fAsignarActualizarPerfilNET(string pstrCodAplica, int pintCodUsuario, int pintCodPerfil) => fAsignarActualizarPerfil(pstrCodAplica, pintCodUsuario, pintCodPerfil);
        #endregion

        #region Usuarios
        public EstAcceUsuar fobjDatosUsuario(int pintCodUsuario) => almacen.Usuario(pintCodUsuario);

        public EstAcceUsuar fobjDatosUsuarioNET(int pintCodUsuario) => fobjDatosUsuario(pintCodUsuario);

        /// <summary>Fallo 3 sin usuario, 9 si no es interno.</summary>
        public EstVAcceUsu2 fobjDatosUsuarioInternos(int pintCodUsuario) => almacen.Interno(almacen.Usuario(pintCodUsuario)) ?? throw AlmacenAccesos.Fallo(9);

        public EstVAcceUsu2 fobjDatosUsuarioInternosNET(int pintCodUsuario) => fobjDatosUsuarioInternos(pintCodUsuario);

        public EstAcceUsuar[] farrListaUsuariosSistema() => almacen.Usuarios.OrderBy(u => u.shtUsuCodi).ToArray();

        public EstAcceUsuar[] farrListaUsuariosSistemaNET() => farrListaUsuariosSistema();

        public EstAcceUsuar[] farrListaUsuario(string pstrCodAplica) => almacen.UsuariosAplicacion(pstrCodAplica).ToArray();

        public EstAcceUsuar[] farrListaUsuarioNET(string pstrCodAplica) => farrListaUsuario(pstrCodAplica);

        public EstVAcceUsu2[] farrListaUsuarioSistemaInternos() => farrListaUsuariosSistema().Select(almacen.Interno).Where(i => i != null).ToArray();

        public EstVAcceUsu2[] farrListaUsuarioSistemaInternosNET() => farrListaUsuarioSistemaInternos();

        public EstVAcceUsu2[] farrListaUsuarioInternos(string pstrCodAplica) => farrListaUsuario(pstrCodAplica).Select(almacen.Interno).Where(i => i != null).ToArray();

        public EstVAcceUsu2[] farrListaUsuarioInternosNET(string pstrCodAplica) => farrListaUsuarioInternos(pstrCodAplica);

        public EstAcceUsuarPerfil[] farrListaUsuarioConPerfil(string pstrCodAplica)
        {
            return almacen.UsuariosAplicacion(pstrCodAplica).Select(u =>
            {
                EstAcceApPer perfil = almacen.Perfil(pstrCodAplica, almacen.PerfilDeUsuario(pstrCodAplica, u.shtUsuCodi).shtPerCodi);
                return new EstAcceUsuarPerfil
                {
                    shtUsuCodi = u.shtUsuCodi, strUsuClav = u.strUsuClav, strUsuCont = u.strUsuCont, strUsuNomb = u.strUsuNomb,
                    strUsuApe1 = u.strUsuApe1, strUsuApe2 = u.strUsuApe2, bolUsuBloq = u.bolUsuBloq, shtUsuNInt = u.shtUsuNInt,
                    datUsuFCont = u.datUsuFCont, shtPerCodi = perfil.shtPerCodi, strPerDesC = perfil.strPerDesc, strPerDesE = perfil.strPerDese
                };
            }).ToArray();
        }

        public EstAcceUsuarPerfil[] farrListaUsuarioConPerfilNET(string pstrCodAplica) => farrListaUsuarioConPerfil(pstrCodAplica);

        // Recorrido de los usuarios de la aplicación por código: fallo 2 si no hay ninguno, 7 tras el último, 8 antes del primero.
        public EstAcceUsuar fobjPrimerUsuario(string pstrCodAplica) => almacen.UsuariosAplicacion(pstrCodAplica).FirstOrDefault() ?? throw AlmacenAccesos.Fallo(2);

        public EstAcceUsuar fobjPrimerUsuarioNET(string pstrCodAplica) => fobjPrimerUsuario(pstrCodAplica);

        public EstAcceUsuar fobjUltimoUsuario(string pstrCodAplica) => almacen.UsuariosAplicacion(pstrCodAplica).LastOrDefault() ?? throw AlmacenAccesos.Fallo(2);

        public EstAcceUsuar fobjUltimoUsuarioNET(string pstrCodAplica) => fobjUltimoUsuario(pstrCodAplica);

        public EstAcceUsuar fobjSiguienteUsuario(string pstrCodAplica, int pintCodUsuario)
            => almacen.UsuariosAplicacion(pstrCodAplica).FirstOrDefault(u => u.shtUsuCodi > pintCodUsuario) ?? throw AlmacenAccesos.Fallo(7);

        public EstAcceUsuar fobjSiguienteUsuarioNET(string pstrCodAplica, int pintCodUsuario) => fobjSiguienteUsuario(pstrCodAplica, pintCodUsuario);

        public EstAcceUsuar fobjAnteriorUsuario(string pstrCodAplica, int pintCodUsuario)
            => almacen.UsuariosAplicacion(pstrCodAplica).LastOrDefault(u => u.shtUsuCodi < pintCodUsuario) ?? throw AlmacenAccesos.Fallo(8);

        public EstAcceUsuar fobjAnteriorUsuarioNET(string pstrCodAplica, int pintCodUsuario) => fobjAnteriorUsuario(pstrCodAplica, pintCodUsuario);

        /// <summary>
        /// Código 0: alta con el código siguiente al mayor (fallo 11 si la clave ya existe); otro:
        /// sustituye los datos del usuario (fallo 3 si no existe, 12 si otro usuario tiene la clave).
        /// El código vuelve por pintNuevoCodUsuario.
        /// </summary>
        public void fInsertarActualizarUsuario(EstAcceUsuar pobjDatosUsuario, ref int pintNuevoCodUsuario)
        {
            if (pobjDatosUsuario.shtUsuCodi == 0)
            {
                if (almacen.Usuarios.Any(u => u.strUsuClav == pobjDatosUsuario.strUsuClav))
                {
                    throw AlmacenAccesos.Fallo(11);
                }
                pobjDatosUsuario.shtUsuCodi = (short)(almacen.Usuarios.Select(u => (int)u.shtUsuCodi).DefaultIfEmpty().Max() + 1);
                almacen.Usuarios.Add(pobjDatosUsuario);
            }
            else
            {
                EstAcceUsuar usuario = almacen.Usuario(pobjDatosUsuario.shtUsuCodi);
                if (almacen.Usuarios.Any(u => u != usuario && u.strUsuClav == pobjDatosUsuario.strUsuClav))
                {
                    throw AlmacenAccesos.Fallo(12);
                }
                almacen.Usuarios[almacen.Usuarios.IndexOf(usuario)] = pobjDatosUsuario;
            }
            pintNuevoCodUsuario = pobjDatosUsuario.shtUsuCodi;
        }

        public void fInsertarActualizarUsuarioNET(EstAcceUsuar pobjDatosUsuario, ref int pintNuevoCodUsuario) => fInsertarActualizarUsuario(pobjDatosUsuario, ref pintNuevoCodUsuario);

        /// <summary>Da de baja al usuario en la aplicación (quita su perfil en ella); fallo 3 si no existe.</summary>
        public void fBorrarUsuario(string pstrCodAplica, int pintCodUsuario)
        {
            almacen.Usuario(pintCodUsuario);
            almacen.UsuariosPerfiles.RemoveAll(x => x.strAplCodi == pstrCodAplica && x.shtUsuCodi == pintCodUsuario);
        }

        public void fBorrarUsuarioNET(string pstrCodAplica, int pintCodUsuario) => fBorrarUsuario(pstrCodAplica, pintCodUsuario);
        #endregion
    }
}

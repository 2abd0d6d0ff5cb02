// Sustituto (stand-in) del servicio de gestión de accesos WCorpGesAcce, que no se puede tener:
// almacén en memoria de sus datos, cargado al arrancar desde un fichero XML (Datos.xml).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using TalnoVexidentifNC_Negocio.WCorpGesAcce;

namespace ServidorWCorpGesAcce
{
    /// <summary>Perfil de un usuario en una aplicación.</summary>
    public class UsuarioPerfil
    {
        public string strAplCodi { get; set; }
        public short shtUsuCodi { get; set; }
        public short shtPerCodi { get; set; }
    }

    /// <summary>
    /// Filas del servicio en memoria, con los tipos del contrato. Los menús se guardan una vez, en la
    /// forma NET (id y cinco niveles); la forma menú/submenú es la de los menús con niveles 3 a 5 a
    /// cero (menú = Nivel01, submenú = Nivel02, página = strAccion). Los accesos van por id de menú.
    /// Los usuarios internos guardan solo sus datos propios (Usu2); clave, contraseña y nombre salen
    /// del usuario.
    /// </summary>
    public class AlmacenAccesos
    {
        public List<EstAcceApMen_NET> Menus;
        public List<EstAcceApPer> Perfiles;
        public List<EstAcceMenus_NET> Accesos;
        public List<EstAcceUsuar> Usuarios;
        public List<EstVAcceUsu2> Internos;
        public List<UsuarioPerfil> UsuariosPerfiles;

        // Textos de los códigos de error que conoce JalroTra.MensajeError.
        static readonly Dictionary<int, string> textos = new Dictionary<int, string>
        {
            { 2, "Tabla vacía." }, { 3, "Usuario inexistente." }, { 4, "Perfil inexistente." },
            { 5, "Usuario no autorizado." }, { 6, "Contraseña errónea." }, { 7, "Último registro." },
            { 8, "Primer registro." }, { 9, "Registro inexistente." }, { 11, "El usuario ya está dado de alta." },
            { 12, "Ya existe un usuario con la misma clave." }, { 13, "Usuario bloqueado." },
            { 14, "Número de reintentos permitido alcanzado. Usuario bloqueado." }
        };

        public AlmacenAccesos(string rutaDatos)
        {
            XElement raiz = XDocument.Load(rutaDatos).Root;
            Menus = Leer<EstAcceApMen_NET>(raiz, "Menu");
            Perfiles = Leer<EstAcceApPer>(raiz, "Perfil");
            Accesos = Leer<EstAcceMenus_NET>(raiz, "Acceso");
            Usuarios = Leer<EstAcceUsuar>(raiz, "Usuario");
            Internos = Leer<EstVAcceUsu2>(raiz, "UsuarioInterno");
            UsuariosPerfiles = Leer<UsuarioPerfil>(raiz, "UsuarioPerfil");
        }

        // Una fila por elemento; cada atributo va a la propiedad del mismo nombre.
        static List<T> Leer<T>(XElement raiz, string nombre) where T : new()
        {
            return raiz.Elements(nombre).Select(elemento =>
            {
                T fila = new T();
                foreach (XAttribute atributo in elemento.Attributes())
                {
                    var propiedad = typeof(T).GetProperty(atributo.Name.LocalName);
                    propiedad.SetValue(fila, TypeDescriptor.GetConverter(propiedad.PropertyType).ConvertFromInvariantString(atributo.Value));
                }
                return fila;
            }).ToList();
        }

        public static FaultException<ExceptionFault> Fallo(int codigo)
        {
            return new FaultException<ExceptionFault>(new ExceptionFault { intError = codigo, strError = textos[codigo] }, textos[codigo]);
        }

        public EstAcceUsuar Usuario(int codUsuario)
        {
            return Usuarios.FirstOrDefault(u => u.shtUsuCodi == codUsuario) ?? throw Fallo(3);
        }

        public EstAcceApPer Perfil(string codAplicacion, int codPerfil)
        {
            return Perfiles.FirstOrDefault(p => p.strAplCodi == codAplicacion && p.shtPerCodi == codPerfil) ?? throw Fallo(4);
        }

        public EstAcceApMen_NET Menu(string codAplicacion, int idMenu)
        {
            return Menus.FirstOrDefault(m => m.strAplCodi == codAplicacion && m.shtIdCodi == idMenu) ?? throw Fallo(9);
        }

        public EstAcceApMen_NET Menu(string codAplicacion, int codMenu, int codSubMenu)
        {
            return MenusSubmenus(codAplicacion).FirstOrDefault(m => m.shtNivel01 == codMenu && m.shtNivel02 == codSubMenu) ?? throw Fallo(9);
        }

        public IEnumerable<EstAcceApMen_NET> MenusSubmenus(string codAplicacion)
        {
            return Menus.Where(m => m.strAplCodi == codAplicacion && m.shtNivel03 == 0 && m.shtNivel04 == 0 && m.shtNivel05 == 0);
        }

        public UsuarioPerfil PerfilDeUsuario(string codAplicacion, int codUsuario)
        {
            return UsuariosPerfiles.FirstOrDefault(x => x.strAplCodi == codAplicacion && x.shtUsuCodi == codUsuario);
        }

        /// <summary>Usuarios con perfil en la aplicación, por código.</summary>
        public List<EstAcceUsuar> UsuariosAplicacion(string codAplicacion)
        {
            return Usuarios.Where(u => PerfilDeUsuario(codAplicacion, u.shtUsuCodi) != null).OrderBy(u => u.shtUsuCodi).ToList();
        }

        /// <summary>Datos de usuario interno, completados con los del usuario; null si no es interno.</summary>
        public EstVAcceUsu2 Interno(EstAcceUsuar usuario)
        {
            EstVAcceUsu2 interno = Internos.FirstOrDefault(i => i.shtUsuCodi == usuario.shtUsuCodi);
            if (interno != null)
            {
                interno.strUsuClav = usuario.strUsuClav;
                interno.strUsuCont = usuario.strUsuCont;
                interno.strUsuNomb = usuario.strUsuNomb;
                interno.strUsuApe1 = usuario.strUsuApe1;
                interno.strUsuApe2 = usuario.strUsuApe2;
            }
            return interno;
        }
    }
}

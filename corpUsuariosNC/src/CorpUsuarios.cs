using System.Drawing;

using TalnoVexidentifNC_Negocio;


namespace corpUsuariosNC
{
    /// <summary>
    /// Clase para llamar al control de gestión de usuarios de TalnoVexIdentifid.
    /// </summary>
    public sealed class CorpUsuarios
    {
        /// <summary>
        /// Constructor sin parámetros "frmUsuarios"
        /// </summary>
        public CorpUsuarios() { }

        /// <summary>
        /// Muestra la gestión de usuarios "frmUsuarios"
        /// </summary>
        /// <param name="codAplicacion">Código de aplicación</param>
        /// <param name="tipoAcceso">Tipo de acceso("C" = Consulta, "M" = Mantenimiento)</param>
        /// <param name="color1">Color de primer plano</param>
        /// <param name="color2">Color de segundo plano</param>
        /// <param name="colorPanel">Color de fondo de la pantalla</param>
        /// <param name="titulo">Título de la pantalla</param>
        /// <param name="idioma">Idioma en el que se muestra la aplicación</param>
        /// <param name="rutaImgFondo">Ruta de la imagen de fondo</param>
        /// <param name="logoListado">Logotipo al que se imprimirá en el listado</param>
        /// <param name="ejecutarNET">Indica si la llamada proviene de una aplicación .NET</param>
        public void Gestionar(string codAplicacion,
                              string tipoAcceso,
                              Color color1,
                              Color color2,
                              Color colorPanel,
                              Color color1Titulo,
                              Color color2Titulo,
                              Color colorLetraTitulo,
                              string titulo,
                              string idioma,
                              string rutaImgFondo,
                              string logoListado,
                              bool ejecutarNET)
        {
            // Validation comes before any form is built, so a bad code never opens the screen. The
            // comparison is ordinal and case sensitive, so "c" is rejected.
            if (tipoAcceso != "C" && tipoAcceso != "M")
            {
                throw new System.ArgumentException("Tipo de acceso debe ser 'C' o 'M'", "tipoAcceso");
            }

            // The user interface language is also validated here; it is later passed to
            // Traductor.EstablecerUICulture and shown in error messages, so only these two codes
            // are accepted.
            if (idioma != "C" && idioma != "E")
            {
                throw new System.ArgumentException("Idioma debe ser 'C' o 'E'", "idioma");
            }

            ParametrosPerfilUsuario parametros = new ParametrosPerfilUsuario(codAplicacion,
                                                                             tipoAcceso,
                                                                             color1,
                                                                             color2,
                                                                             colorPanel,
                                                                             color1Titulo,
                                                                             color2Titulo,
                                                                             colorLetraTitulo,
                                                                             titulo,
                                                                             idioma,
                                                                             rutaImgFondo,
                                                                             logoListado,
                                                                             ejecutarNET);

            // The screen is modal: the call returns only when the user management form is closed,
            // and the using block then disposes it.
            using (frmUsuarios frm = new frmUsuarios(parametros))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Constructor con parámetros para compatibilidad nativa con C# 2005
        /// </summary>
        public CorpUsuarios(int pintCompatibilidad) { }

        /// <summary>
        /// Gestiona los usuarios autorizados a hacer mantenimiento
        /// </summary>
        /// <param name="codAplicacion">Código de aplicación</param>
        /// <param name="tipoAcceso">Tipo de acceso("C" = Consulta, "M" = Mantenimiento)</param>
        /// <param name="titulo">Título del formulario</param>
        /// <param name="color">Color de fondo</param>
        /// <param name="idioma">Idioma de la interfaz de usuario("C" = Castellano, "E" = Inglés)</param>
        /// <param name="servidor">Servidor de autenticación("T" = Todos, "C" = Internos, "E" = Externos)</param>
        /// <param name="rutaImgFondo">Ruta de la imagen de fondo</param>
        /// <param name="logoListado">Logotipo que se imprime en el listado</param>
        public void Gestionar(string codAplicacion,
                              string tipoAcceso,
                              Color color,
                              string titulo,
                              string idioma,
                              string servidor,
                              string rutaImgFondo,
                              string logoListado)
        {
            this.Gestionar(codAplicacion, tipoAcceso, Color.Empty, Color.Empty, color,
                           Color.Empty, Color.Empty, Color.Empty, titulo, idioma, rutaImgFondo,
                           logoListado, false);
        }
    }
}

using System;
using System.Drawing;
using System.IO;
using corpPerfilesNC;
using corpTraductorNC;
using corpUsuariosNC;
using JalroTra;
using MELLARIX.Utilidades.Configuracion;
using MelbeLor;

namespace Ejemplo
{
    /// <summary>
    /// Programa de ejemplo que hace de aplicación llamante de las bibliotecas del proyecto.
    /// Uso:
    ///   Ejemplo.exe log &lt;carpeta&gt; &lt;aplicación&gt; &lt;mensaje&gt;
    ///   Ejemplo.exe mensajes [C|E]
    ///   Ejemplo.exe acceso &lt;aplicación&gt; &lt;usuario&gt; &lt;contraseña&gt; [NET] [nueva-contraseña]
    ///   Ejemplo.exe perfiles|usuarios &lt;aplicación&gt; &lt;C|M&gt; &lt;C|E&gt; [NET]
    /// </summary>
    internal static class Program
    {
        private const string Uso = "Uso: Ejemplo.exe log <carpeta> <aplicación> <mensaje>\n" +
                                   "     Ejemplo.exe mensajes [C|E]\n" +
                                   "     Ejemplo.exe acceso <aplicación> <usuario> <contraseña> [NET] [nueva-contraseña]\n" +
                                   "     Ejemplo.exe perfiles|usuarios <aplicación> <C|M> <C|E> [NET]";

        [STAThread]
        private static int Main(string[] args)
        {
            string modo = args.Length > 0 ? args[0] : "";
            switch (modo)
            {
                case "log":
                    return EscribirLog(args);
                case "mensajes":
                    return MostrarMensajes(args);
                case "acceso":
                    return Acceso.Ejecutar(args);
                case "perfiles":
                case "usuarios":
                    return Gestionar(args);
                default:
                    Console.Error.WriteLine(Uso);
                    return 2;
            }
        }

        /// <summary>Graba una línea de log con MelbeLor e imprime la ruta del fichero.</summary>
        private static int EscribirLog(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine(Uso);
                return 2;
            }
            DateTime ahora = DateTime.Now;
            GrabarLogRetorno retorno = Log.GrabarLog(args[2], "Ejemplo", Environment.MachineName, Environment.UserName, Environment.UserName,
                TipoLog.Log, args[3], args[3], args[1], 7, ahora, OrigenFechaHora.ServidorComponentes);
            if (retorno != null)
            {
                Console.Error.WriteLine("Error: " + retorno.MensajeError);
                return 1;
            }
            Console.WriteLine(Path.GetFullPath(Path.Combine(args[1], args[2] + ahora.ToString("yyyyMMdd") + ".log")));
            return 0;
        }

        /// <summary>
        /// Muestra las tres ventanas de mensajes (aviso, error y confirmación) con la apariencia de
        /// Apariencia.xml e imprime la respuesta de la confirmación.
        /// </summary>
        private static int MostrarMensajes(string[] args)
        {
            string idioma = args.Length > 1 ? args[1] : "C";
            clsApariencia.GetInstance().configurar(new ConfigXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Apariencia.xml")));
            Traductor traductor = Traductor.CrearTraductor(idioma);

            JalroTra_VentanaMensajes.MensajeAviso(traductor.Traducir("No hay datos para listar."), Color.Empty, Color.Empty, Color.Empty, Color.Empty, idioma);
            MensajeError.Show(6, null, traductor, Color.Empty, Color.Empty, Color.Empty, Color.Empty, idioma);
            bool aceptado = JalroTra_VentanaMensajes.MensajeConfirmacion(traductor.Traducir("Va a eliminar el registro seleccionado."), Color.Empty, Color.Empty, Color.Empty, Color.Empty, idioma);
            Console.WriteLine(aceptado ? "Aceptar" : "Cancelar");
            return 0;
        }

        /// <summary>
        /// Abre la pantalla de perfiles o la de usuarios de la aplicación, con el tipo de acceso,
        /// el idioma y las llamadas NET que dan los argumentos.
        /// </summary>
        private static int Gestionar(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine(Uso);
                return 2;
            }
            bool net = args.Length > 4 && args[4] == "NET";
            if (args[0] == "perfiles")
            {
                new CorpPerfiles().Gestionar(args[1], args[2], Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty,
                    null, args[3], null, null, net);
            }
            else
            {
                new CorpUsuarios().Gestionar(args[1], args[2], Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty,
                    null, args[3], null, null, net);
            }
            return 0;
        }
    }
}

using System;
using System.IO;
using MelbeLor;

namespace Ejemplo
{
    /// <summary>
    /// Programa de ejemplo que hace de aplicación llamante de las bibliotecas del proyecto.
    /// Uso: Ejemplo.exe log &lt;carpeta&gt; &lt;aplicación&gt; &lt;mensaje&gt;
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            string modo = args.Length > 0 ? args[0] : "";
            switch (modo)
            {
                case "log":
                    return EscribirLog(args);
                default:
                    Console.Error.WriteLine("Uso: Ejemplo.exe log <carpeta> <aplicación> <mensaje>");
                    return 2;
            }
        }

        /// <summary>Graba una línea de log con MelbeLor e imprime la ruta del fichero.</summary>
        private static int EscribirLog(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("Uso: Ejemplo.exe log <carpeta> <aplicación> <mensaje>");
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
    }
}

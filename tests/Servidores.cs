using System;
using System.Diagnostics;
using System.IO;

namespace Pruebas
{
    /// <summary>
    /// Arranca los sustitutos de los servicios como los arranca el README, cada uno en su proceso,
    /// en los puertos que dan los ficheros de cliente del ejemplo; el de accesos, con los datos de
    /// partida de Datos.xml.
    /// </summary>
    internal sealed class Servidores : IDisposable
    {
        private readonly Process proceso;

        private Servidores(string programa, int puerto, string argumentos)
        {
            string carpeta = AppDomain.CurrentDomain.BaseDirectory;
            proceso = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(carpeta, programa) + "\" " + puerto + argumentos)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Listo cuando escribe su primera línea ("... escuchando en ...").
            proceso.StandardOutput.ReadLine();
        }

        public static Servidores Accesos()
        {
            return new Servidores("WCorpGesAcce.exe", 8750, " \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos.xml") + "\"");
        }

        public static Servidores Listados()
        {
            return new Servidores("WCorpListados.exe", 8091, "");
        }

        public void Dispose()
        {
            proceso.Kill();
            proceso.WaitForExit();
            proceso.Dispose();
        }
    }
}

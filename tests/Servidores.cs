using System;
using System.IO;
using System.ServiceModel;

namespace Pruebas
{
    /// <summary>
    /// Arranca en el proceso de la prueba el sustituto del servicio de accesos, con los datos de
    /// partida de Datos.xml, en el puerto que dan los ficheros de cliente del ejemplo.
    /// </summary>
    internal static class Servidores
    {
        public static ServiceHost Accesos()
        {
            return ServidorWCorpGesAcce.Servidor.Arrancar(8750, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos.xml"));
        }
    }
}

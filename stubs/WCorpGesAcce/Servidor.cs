// Sustituto (stand-in) del servicio de gestión de accesos WCorpGesAcce, que no se puede tener:
// servidor WCF (BasicHttpBinding en 127.0.0.1) que atiende el contrato IWCorpGesAcce.
// Uso: mono WCorpGesAcce.exe [puerto] [fichero de datos]
//      (por defecto el puerto del ajuste "Puerto" y el Datos.xml junto al ejecutable).
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using TalnoVexidentifNC_Negocio.WCorpGesAcce;

namespace ServidorWCorpGesAcce
{
    public static class Servidor
    {
        /// <summary>Abre el servicio en http://127.0.0.1:puerto/WCorpGesAcce con los datos del fichero y devuelve su host.</summary>
        public static ServiceHost Arrancar(int puerto, string rutaDatos)
        {
            ServiceHost host = new ServiceHost(new ServicioWCorpGesAcce(new AlmacenAccesos(rutaDatos)));
            host.AddServiceEndpoint(typeof(IWCorpGesAcce), new BasicHttpBinding(), "http://127.0.0.1:" + puerto + "/WCorpGesAcce");
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            int puerto = int.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Puerto"]);
            string rutaDatos = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos.xml");
            ServiceHost host = Arrancar(puerto, rutaDatos);
            Console.WriteLine("WCorpGesAcce (sustituto) escuchando en " + host.Description.Endpoints[0].Address.Uri);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

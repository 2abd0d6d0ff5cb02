using System.Configuration;
using JalroTra.WCorpListados;
using CanalClienteGenerico;

namespace JalroTra
{
    /// <summary>
    /// Paso directo al servicio remoto de listados IWCorpListados. Los argumentos se envían tal
    /// cual y cualquier excepción del servicio o del canal llega al llamante sin cambios.
    /// </summary>
    public class JalroTra_WCorpListados
    {
        CanalClienteGenerico<IWCorpListados> canal;
        IWCorpListados servicio;

        /// <summary>
        /// Un canal por instancia, con la configuración del fichero que nombra
        /// "RutaConfigWCorpListados".
        /// </summary>
        public JalroTra_WCorpListados()
        {
            canal = new CanalClienteGenerico<IWCorpListados>(ConfigurationSettings.AppSettings["RutaConfigWCorpListados"]);
            servicio = canal.CreateChannel();
        }

        /// <summary>Procesa el XML de órdenes de un listado (clsPdf) y devuelve el PDF generado</summary>
        public byte[] ProcesarLote(string flujoXML)
        {
            return servicio.fProcesarLote(flujoXML);
        }
    }
}

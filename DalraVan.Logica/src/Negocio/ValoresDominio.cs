namespace DalraVan.Negocio
{
    /// <summary>
    /// Valor de un dominio enumerado y sus nombres en castellano y euskera.
    /// </summary>
    public class ValoresDominio
    {
        public string Valor { get; set; }

        public string NombreValorDominioES { get; set; }

        public string NombreValorDominioEU { get; set; }
    }
}

namespace DalraVan.Negocio
{
    /// <summary>
    /// Fichero de estilo de una capa: carpeta, nombre (el de la capa) y texto leído.
    /// </summary>
    public class Estilo
    {
        public string RutaFichero { get; set; }

        public string NombreFichero { get; set; }

        public string Texto { get; set; }
    }
}

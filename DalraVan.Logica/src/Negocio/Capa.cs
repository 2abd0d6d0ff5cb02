namespace DalraVan.Negocio
{
    /// <summary>
    /// Capa de una familia, leída del catálogo XSD.
    /// </summary>
    public class Capa
    {
        public string NombreCapa { get; set; }

        public string NombreES { get; set; }

        public string NombreEU { get; set; }

        public string DescripcionES { get; set; }

        public string DescripcionEU { get; set; }
    }
}

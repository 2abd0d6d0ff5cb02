using System.Collections;

namespace DalraVan.Negocio
{
    /// <summary>
    /// Familia de capas del catálogo XSD, con los nombres de sus capas.
    /// </summary>
    public class Familia
    {
        public string NombreFamilia { get; set; }

        public string NombreES { get; set; }

        public string NombreEU { get; set; }

        public string DescripcionES { get; set; }

        public string DescripcionEU { get; set; }

        public ArrayList CapasFamilia { get; } = new ArrayList();
    }
}

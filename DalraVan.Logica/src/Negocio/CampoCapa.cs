namespace DalraVan.Negocio
{
    /// <summary>
    /// Campo (columna) de una capa y su tipo de dato en el XSD.
    /// </summary>
    public class CampoCapa
    {
        public string NomCamCapa { get; set; }

        public string TipoDato { get; set; }

        public string NombreES { get; set; }

        public string NombreEU { get; set; }

        public string DescripcionES { get; set; }

        public string DescripcionEU { get; set; }
    }
}

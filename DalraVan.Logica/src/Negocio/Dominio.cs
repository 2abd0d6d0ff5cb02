namespace DalraVan.Negocio
{
    /// <summary>
    /// Dominio de valores de un campo.
    /// </summary>
    public class Dominio
    {
        public string NombreDominio { get; set; }
    }
}

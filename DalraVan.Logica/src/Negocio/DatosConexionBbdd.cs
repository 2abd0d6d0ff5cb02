namespace DalraVan.Negocio
{
    /// <summary>
    /// Valores de conexión a la base de datos PostgreSQL.
    /// </summary>
    public class DatosConexionBbdd
    {
        public string Servidor { get; set; }

        public string Puerto { get; set; }

        public string NombreBbdd { get; set; }

        public string Usuario { get; set; }

        public string Password { get; set; }
    }
}

/*
 * Builds a database connection string from the values of a DatosConexionBbdd and keeps it for
 * later use. It can also check a connection by handing that string to ConectaBbdd.
 */
using System;
using System.Text;
using DalraVan.DAO;
using DalraVan.Negocio;

namespace DalraVan.Logica
{
    public class ConexionBbdd
    {
        private string CadenaConexion = string.Empty;

        public ConexionBbdd(DatosConexionBbdd objConexionBbdd)
        {
            StringBuilder sbConexion = new StringBuilder("");
            sbConexion.Append("Server=<SERVIDOR>;");
            sbConexion.Append("Port=<PUERTO>;");
            sbConexion.Append("Database=<BBDD>;");
            sbConexion.Append("User Id=<USER>;");
            sbConexion.Append("Password=<PASSWORD>;");

            // The placeholders are replaced in this order, so a value that itself contains a later
            // placeholder text (say a server value holding "<USER>") would also be rewritten by
            // the later Replace.
            sbConexion.Replace("<SERVIDOR>",
                  Convert.ToString(objConexionBbdd.Servidor));
            sbConexion.Replace("<PUERTO>",
                  Convert.ToString(objConexionBbdd.Puerto));
            sbConexion.Replace("<BBDD>",
                  Convert.ToString(objConexionBbdd.NombreBbdd));
            sbConexion.Replace("<USER>",
                  Convert.ToString(objConexionBbdd.Usuario));
            sbConexion.Replace("<PASSWORD>",
                  Convert.ToString(objConexionBbdd.Password));

            CadenaConexion = Convert.ToString(sbConexion);
        }

        public string ObtenerCadenaConexion()
        {
            return CadenaConexion;
        }

        /// <summary>
        /// Each call creates a new ConectaBbdd from the stored string and returns the result of its
        /// PruebaConexion.
        /// </summary>
        public bool ProbandoConexion()
        {
            ConectaBbdd Db = new ConectaBbdd(ObtenerCadenaConexion());

            return Db.PruebaConexion();
        }
    }    
}

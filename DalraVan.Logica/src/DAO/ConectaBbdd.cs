using System;
using Npgsql;

namespace DalraVan.DAO
{
    /// <summary>
    /// Acceso a PostgreSQL (Npgsql) con una cadena de conexión "Server=...;Port=...;...". Las
    /// sentencias se ejecutan tal como vienen.
    /// </summary>
    public class ConectaBbdd
    {
        private NpgsqlConnection Conexion;

        public ConectaBbdd(string cadenaConexion)
        {
            Conexion = new NpgsqlConnection(cadenaConexion);
        }

        public void AbrirConexion()
        {
            Conexion.Open();
        }

        public void CerrarConexion()
        {
            Conexion.Close();
        }

        /// <summary>
        /// true cuando la conexión se abre; false cuando la base de datos la rechaza o no responde.
        /// </summary>
        public bool PruebaConexion()
        {
            try
            {
                AbrirConexion();
                return true;
            }
            catch (NpgsqlException)
            {
                return false;
            }
            finally
            {
                CerrarConexion();
            }
        }

        /// <summary>
        /// Devuelve las filas insertadas, o "-1" cuando la sentencia falla.
        /// </summary>
        public string EjecutaInsert(string sql)
        {
            try
            {
                using (NpgsqlCommand comando = new NpgsqlCommand(sql, Conexion))
                {
                    return Convert.ToString(comando.ExecuteNonQuery());
                }
            }
            catch (NpgsqlException)
            {
                return "-1";
            }
        }

        /// <summary>
        /// Devuelve una cadena vacía cuando la sentencia se ejecuta, o el texto del error cuando falla.
        /// </summary>
        public string EjecutaSelect(string sql)
        {
            try
            {
                using (NpgsqlCommand comando = new NpgsqlCommand(sql, Conexion))
                {
                    comando.ExecuteNonQuery();
                }
                return string.Empty;
            }
            catch (NpgsqlException ex)
            {
                return ex.Message;
            }
        }
    }
}

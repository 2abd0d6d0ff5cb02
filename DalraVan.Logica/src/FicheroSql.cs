using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using DalraVan.DAO;
using DalraVan.Negocio;

namespace DalraVan.Logica
{
    public class FicheroSql
    {
        FicheroTexto ObjFichTexto = new FicheroTexto();

        public FicheroSql()
        {

        }

        /// <summary>
        /// Esta función se encarga de leer de un fichero los sentenceses sql
        /// que contiene para posteriormente
        /// ejecutarlos en la base de datos
        /// </summary>
        public void LeerFichero(string rutaFicheroSql,string rutaSalidaLog,
                                string cadenaConexion)
        {
            StreamReader SR_EntradaFich = null;
            string strSql = null;
            string nombreFicheroLog =
                ConfigurationManager.AppSettings["NombreFicheroLog"].ToString();

            ConectaBbdd ObjInsert = new ConectaBbdd(cadenaConexion);

            
            string resultado = string.Empty;
            if (File.Exists(rutaFicheroSql))
            {
                SR_EntradaFich = new StreamReader(rutaFicheroSql);
                strSql = SR_EntradaFich.ReadLine();
                // Keeps appending lines until the trimmed statement ends in ';' or the file ends, so
                // a statement may span several lines. Lines are joined with a line break, and blank
                // lines go with the statement that follows them.
                while (strSql != null && !SR_EntradaFich.EndOfStream &&
                       !strSql.Trim().EndsWith(";", StringComparison.Ordinal))
                {
                    strSql = strSql + Environment.NewLine + SR_EntradaFich.ReadLine();
                }
            }
            else
            {
                ObjFichTexto.EscribirTexto(rutaSalidaLog, nombreFicheroLog,
                                           "ERROR:::::No existe el fichero " + rutaFicheroSql);
            }

            try
            {
                ObjInsert.AbrirConexion();
                while (strSql!=null)
                {
                    // Statements starting with "INSERT" in any letter case go to EjecutaInsert;
                    // everything else goes to EjecutaSelect.
                    if (strSql.Trim().StartsWith("INSERT", StringComparison.OrdinalIgnoreCase))
                    {
                        resultado = ObjInsert.EjecutaInsert(strSql);
                        // For an insert, only the exact result "-1" is logged; any other text is
                        // treated as success.
                        if(!string.IsNullOrEmpty(resultado.Trim()) && 
                           resultado=="-1")
                        {
                            ObjFichTexto.
                                EscribirTexto(rutaSalidaLog,
                                              nombreFicheroLog,
                                              "ERROR:::::"+resultado);
                        }

                    }
                    else
                    {
                        resultado = ObjInsert.EjecutaSelect(strSql);
                        // For any other statement, a non-empty result is taken as an error message
                        // and logged.
                        if(!string.IsNullOrEmpty(resultado.Trim()))
                        {
                            ObjFichTexto.
                                EscribirTexto(rutaSalidaLog,
                                              nombreFicheroLog,
                                              "ERROR:::::" + resultado);
                        }
                    }



                    // Reads the next statement in the same way. A null line ends the outer loop
                    // once no more text is left.
                    strSql = SR_EntradaFich.ReadLine();
                    while (strSql!=null && !SR_EntradaFich.EndOfStream &&
                        !strSql.Trim().EndsWith(";", StringComparison.Ordinal))
                    {
                        strSql = strSql + Environment.NewLine + SR_EntradaFich.ReadLine();
                    }
                }
            }
            finally
            {
                // The connection and the reader are closed even when a statement or a log write
                // throws.
                ObjInsert.CerrarConexion();
                if (SR_EntradaFich != null)
                {
                    SR_EntradaFich.Close();
                }
            }

        }
    }
}

/*
 * Appends text to a log file, putting each line of the text on its own line in the file.
 */
using System;
using System.IO;

namespace DalraVan.Logica
{
    public class FicheroTexto
    {
        public FicheroTexto()
        {
        }

        public void EscribirTexto(string rutaFichero, string nombreFichero,
                                  string texto)
        {
            StreamWriter SW_SalidaFich = null;
            try
            {
                // The path is the folder and the file name joined with a backslash. Passing true
                // appends to the file, or creates it if it does not exist.
                SW_SalidaFich = new StreamWriter(rutaFichero +
                                                 "\\" + nombreFichero,true );
                string[] parrafos;
                // Splitting on '\n' turns "a\nb" into two written lines. Any '\r' from a "\r\n"
                // ending stays on its piece.
                parrafos = texto.Split('\n');
                if (parrafos.Length > 0)
                {
                    for (int i = 0; i <= parrafos.Length-1; i++)
                    {
                        SW_SalidaFich.WriteLine(parrafos[i]);
                    }
                }
                else
                {
                    SW_SalidaFich.WriteLine(texto);
                }
            }
            finally
            {
                if (SW_SalidaFich != null)
                {
                    SW_SalidaFich.Close();
                }
            }
        }
    }
}

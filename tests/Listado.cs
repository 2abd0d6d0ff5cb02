using System.IO;
using System.Linq;
using UglyToad.PdfPig;

namespace Pruebas
{
    /// <summary>
    /// El PDF temporal que escriben las pantallas al imprimir; el intento de abrirlo después con el
    /// visor del sistema falla bajo Mono y se avisa con una ventana de error, que la prueba cierra.
    /// </summary>
    internal static class Listado
    {
        public static readonly string Fichero = Path.GetTempPath() + "~listado_temporal.pdf";

        /// <summary>
        /// Llama a imprimir con una carpeta en lugar del PDF, de modo que el listado anterior no se
        /// puede sustituir, y la quita después.
        /// </summary>
        public static void SinPoderEscribir(System.Action imprimir)
        {
            File.Delete(Fichero);
            Directory.CreateDirectory(Fichero);
            try
            {
                imprimir();
            }
            finally
            {
                Directory.Delete(Fichero);
            }
        }

        /// <summary>Palabras de todas las páginas del PDF.</summary>
        public static string[] Palabras()
        {
            using (PdfDocument pdf = PdfDocument.Open(Fichero))
            {
                return pdf.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text).ToArray();
            }
        }
    }
}

using System.Xml;
using TalnoVexidentifNC_Negocio;

namespace JalroTra
{
    /// <summary>
    /// Construye el documento XML de órdenes que el servicio de listados (fProcesarLote) convierte
    /// en PDF. La raíz es &lt;Lote&gt; y cada método añade, en orden, un elemento con sus valores
    /// como atributos:
    /// CrearPDFMontaje, SetPDFOrientation (orientacion: "H" horizontal, "V" vertical),
    /// AgregarPaginaA_PDF, PintarCuadro (x, y, ancho, alto, grosor),
    /// PosicionarImagen (ruta, x, y, escala), SetPDFFont (nombre, tamano, color),
    /// EscribirLinea (justificado: Izquierda, Centrado o Derecha; x, y, texto),
    /// CerrarPagina_PDF y CerrarPDFMontaje.
    /// Las medidas van en puntos de la página (A4 horizontal: 842 x 595), con el origen en la
    /// esquina superior izquierda y la y creciendo hacia abajo. En el cuadro y en la imagen, (x, y)
    /// es su esquina inferior izquierda; en una línea, y es la línea base del texto y x el borde
    /// izquierdo de su campo (Izquierda, y Centrado, cuyo texto llega centrado con espacios en su
    /// ancho, AjustarC) o su borde derecho (Derecha). La imagen mide sus píxeles por escala
    /// puntos. Los números se escriben en formato XML (punto decimal).
    /// </summary>
    public class clsPdf
    {
        public XmlDocument xmlDoc;

        public clsPdf()
        {
            xmlDoc = new XmlDocument();
            xmlDoc.AppendChild(xmlDoc.CreateElement("Lote"));
        }

        /// <summary>Añade un elemento con los atributos dados en pares nombre, valor.</summary>
        private void CrearNodo(string nombre, params string[] atributos)
        {
            XmlElement nodo = xmlDoc.CreateElement(nombre);
            for (int i = 0; i < atributos.Length; i += 2)
            {
                nodo.SetAttribute(atributos[i], atributos[i + 1]);
            }
            xmlDoc.DocumentElement.AppendChild(nodo);
        }

        public void CrearNodoCrearPDFMontaje()
        {
            CrearNodo("CrearPDFMontaje");
        }

        public void CrearNodoSetPDFOrientation(string orientacion)
        {
            CrearNodo("SetPDFOrientation", "orientacion", orientacion);
        }

        public void CrearNodoAgregarPaginaA_PDF()
        {
            CrearNodo("AgregarPaginaA_PDF");
        }

        public void CrearNodoPintarCuadro(int x, int y, int ancho, int alto, int grosor)
        {
            CrearNodo("PintarCuadro", "x", XmlConvert.ToString(x), "y", XmlConvert.ToString(y),
                "ancho", XmlConvert.ToString(ancho), "alto", XmlConvert.ToString(alto), "grosor", XmlConvert.ToString(grosor));
        }

        public void CrearNodoPosicionarImagen(string ruta, int x, int y, float escala)
        {
            CrearNodo("PosicionarImagen", "ruta", ruta, "x", XmlConvert.ToString(x), "y", XmlConvert.ToString(y),
                "escala", XmlConvert.ToString(escala));
        }

        public void CrearNodoSetPDFFont(string nombre, int tamano, string color)
        {
            CrearNodo("SetPDFFont", "nombre", nombre, "tamano", XmlConvert.ToString(tamano), "color", color);
        }

        public void CrearNodoEscribirLinea(TextoJustificado justificado, int x, int y, string texto)
        {
            CrearNodo("EscribirLinea", "justificado", justificado.ToString(), "x", XmlConvert.ToString(x),
                "y", XmlConvert.ToString(y), "texto", texto);
        }

        public void CrearNodoCerrarPagina_PDF()
        {
            CrearNodo("CerrarPagina_PDF");
        }

        public void CrearNodoCerrarPDFMontaje()
        {
            CrearNodo("CerrarPDFMontaje");
        }
    }
}

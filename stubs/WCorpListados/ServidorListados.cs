// Sustituto (stand-in) del servicio de listados WCorpListados, que no se puede tener aquí.
// Servidor WCF (BasicHttpBinding en 127.0.0.1) del contrato IWCorpListados: fProcesarLote lee el
// XML de órdenes que construye JalroTra.clsPdf y pinta sus páginas en un PDF con PDFsharp.
// Las fuentes se sirven desde las DejaVu de Debian (fonts-dejavu-core).
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using JalroTra.WCorpListados;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace WCorpListados
{
    [ServiceBehavior(UseSynchronizationContext = false)]
    public class ServidorListados : IWCorpListados
    {
        /// <summary>Puerto por defecto, el del fichero de configuración del ejemplo.</summary>
        public const int PuertoDefecto = 8091;

        /// <summary>Abre el servicio en http://127.0.0.1:puerto/WCorpListados y lo devuelve.</summary>
        public static ServiceHost Abrir(int puerto)
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new FuentesDejaVu();
            }
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            ServiceHost host = new ServiceHost(typeof(ServidorListados));
            host.AddServiceEndpoint(typeof(IWCorpListados), binding, "http://127.0.0.1:" + puerto + "/WCorpListados");
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : PuertoDefecto;
            Abrir(puerto);
            Console.WriteLine("WCorpListados (sustituto) escuchando en http://127.0.0.1:" + puerto + "/WCorpListados");
            Thread.Sleep(Timeout.Infinite);
        }

        public byte[] fProcesarLote(string pstrFlujoXML)
        {
            try
            {
                return PintarLote(pstrFlujoXML);
            }
            catch (Exception ex)
            {
                throw new FaultException<ExceptionFault>(new ExceptionFault { intError = 1, strError = ex.Message }, ex.Message);
            }
        }

        public int fintNumPagPDF(string pstrPDF)
        {
            throw new NotImplementedException();
        }

        public bool fBorrarPagina(string pstrPDF, int pintNumPag)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Ejecuta las órdenes en su orden. Medidas en puntos, origen arriba a la izquierda y la y
        /// hacia abajo; el cuadro y la imagen se sitúan por su esquina inferior izquierda y el texto
        /// por su línea base (véase clsPdf).
        /// </summary>
        private static byte[] PintarLote(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            PdfDocument pdf = null;
            XGraphics g = null;
            XFont fuente = null;
            XBrush pincel = XBrushes.Black;
            bool horizontal = false;

            foreach (XmlElement n in doc.DocumentElement.SelectNodes("*"))
            {
                switch (n.Name)
                {
                    case "CrearPDFMontaje":
                        pdf = new PdfDocument();
                        break;
                    case "SetPDFOrientation":
                        horizontal = n.GetAttribute("orientacion") == "H";
                        break;
                    case "AgregarPaginaA_PDF":
                        PdfPage pagina = pdf.AddPage();
                        pagina.Size = PageSize.A4;
                        if (horizontal)
                        {
                            pagina.Orientation = PageOrientation.Landscape;
                        }
                        g = XGraphics.FromPdfPage(pagina);
                        break;
                    case "PintarCuadro":
                        double alto = Num(n, "alto");
                        g.DrawRectangle(new XPen(XColors.Black, Num(n, "grosor")), Num(n, "x"), Num(n, "y") - alto, Num(n, "ancho"), alto);
                        break;
                    case "PosicionarImagen":
                        string ruta = n.GetAttribute("ruta");
                        if (ruta != "" && File.Exists(ruta))
                        {
                            using (XImage imagen = XImage.FromFile(ruta))
                            {
                                double ancho = imagen.PixelWidth * Num(n, "escala");
                                double altoImg = imagen.PixelHeight * Num(n, "escala");
                                g.DrawImage(imagen, Num(n, "x"), Num(n, "y") - altoImg, ancho, altoImg);
                            }
                        }
                        break;
                    case "SetPDFFont":
                        string nombre = n.GetAttribute("nombre");
                        // Fuente entera: el subconjunto que calcula PDFsharp pierde el acento de la
                        // "ó" en negrita.
                        fuente = new XFont(nombre, Num(n, "tamano"), nombre.Contains("Bold") ? XFontStyleEx.Bold : XFontStyleEx.Regular,
                            new XPdfFontOptions(PdfFontEmbedding.EmbedCompleteFontFile));
                        pincel = new XSolidBrush(XColor.FromArgb(System.Drawing.Color.FromName(n.GetAttribute("color")).ToArgb()));
                        break;
                    case "EscribirLinea":
                        string texto = n.GetAttribute("texto");
                        double x = Num(n, "x");
                        // Izquierda y Centrado: x es el borde izquierdo del campo (los llamantes
                        // centran el texto dentro de él con espacios); Derecha: x es el borde derecho.
                        if (n.GetAttribute("justificado") == "Derecha")
                        {
                            x -= g.MeasureString(texto, fuente).Width;
                        }
                        g.DrawString(texto, fuente, pincel, x, Num(n, "y"), XStringFormats.BaseLineLeft);
                        break;
                    case "CerrarPagina_PDF":
                        g.Dispose();
                        g = null;
                        break;
                    case "CerrarPDFMontaje":
                        break;
                    default:
                        throw new InvalidOperationException("Orden desconocida: " + n.Name);
                }
            }

            using (MemoryStream ms = new MemoryStream())
            {
                pdf.Save(ms, false);
                return ms.ToArray();
            }
        }

        private static double Num(XmlElement n, string atributo)
        {
            return XmlConvert.ToDouble(n.GetAttribute(atributo));
        }
    }

    /// <summary>Sirve cualquier fuente pedida con DejaVu Sans Mono, negrita si el nombre o el estilo lo piden.</summary>
    public class FuentesDejaVu : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(isBold || familyName.Contains("Bold") ? "DejaVuSansMono-Bold" : "DejaVuSansMono");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/" + faceName + ".ttf");
        }
    }
}

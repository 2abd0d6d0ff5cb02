/*
 * Produces a printable PDF listing of users from a grid and opens it in the default viewer, all
 * while the form is loading. Load applies the caller's colours, builds an XML page description
 * through clsPdf, sends it to a listing service that returns the PDF bytes, writes them to a temp
 * file and starts that file. The XML is built in a fixed order: AbrirPDF opens the document and
 * first page, ListadoGrid writes one line per grid row, and SumaLinea starts a new page with
 * PaginaNueva and Cabecera when the current one fills. Pagina, Fila and Salto hold the layout
 * state shared by these steps. The form closes itself once the report has been produced or an
 * error has been shown.
 */
using System;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using ValidationFault = TalnoVexidentifNC_Negocio.WCorpGesAcce.ValidationFault;
using ValidationDetail = TalnoVexidentifNC_Negocio.WCorpGesAcce.ValidationDetail;

using corpUsuariosNC.Properties;
using corpTraductorNC;

using TalnoVexidentifNC_Negocio;
using JalroTra;
using JalroTra.WCorpListados;


namespace corpUsuariosNC
{
    internal sealed partial class frmListados : GradientForms.BaseFormGradient
    {
        /// <summary>
        /// Full path of the temp PDF, set in Load.
        /// </summary>
        private string fichero;
        private readonly ParametrosPerfilUsuario parametros;
        private readonly string titulo;
        /// <summary>
        /// Page counter shown in each page header; AbrirPDF resets it to 0 and PaginaNueva
        /// increments it before printing it.
        /// </summary>
        private int Pagina;
        /// <summary>
        /// Vertical position of the current line on the page; Cabecera sets it to 120 and SumaLinea
        /// moves it down.
        /// </summary>
        private int Fila;
        /// <summary>
        /// Line step added to Fila per row, set to 12 in AbrirPDF.
        /// </summary>
        private int Salto;
        private clsPdf objPdf;
        private UltraGrid grid;
        private readonly string filtro;
        /// <summary>
        /// Target line width in characters, used to scale column widths and to pad each data line.
        /// </summary>
        private int max;
        private int[] anchosCol;
        private frmUsuarios usuarios;
        private Traductor traductor;


        public frmListados(string titulo, UltraGrid grid, string filtro, frmUsuarios usuarios,
                           ParametrosPerfilUsuario parametros, Traductor traductor)
        {
            this.titulo = titulo;
            this.grid = grid;
            // Trim means a null filter throws here, before the form is built.
            this.filtro = filtro.Trim();
            this.usuarios = usuarios;
            this.parametros = parametros;
            this.traductor = traductor;

            InitializeComponent();
        }

        private void frmListados_Load(object sender, EventArgs e)
        {
            // A colour left as Color.Empty keeps the designer default; only the values supplied
            // are applied.
            if (parametros.Color1 != Color.Empty)
            {
                Color1 = parametros.Color1;
                Refresh();
            }
            if (parametros.Color2 != Color.Empty)
            {
                Color2 = parametros.Color2;
                Refresh();
            }
            // The background image is loaded only when a path is given and the file exists, so a
            // wrong path silently keeps the gradient.
            if (!String.IsNullOrEmpty(parametros.RutaImgFondo) && File.Exists(parametros.RutaImgFondo))
            {
                Imagen = true;
                FondoImagen = Image.FromFile(parametros.RutaImgFondo);
                Refresh();
            }

            if (parametros.Color1Titulo != Color.Empty)
            {
                ubtCabecera.Appearance.BackColor = parametros.Color1Titulo;
            }

            if (parametros.Color2Titulo != Color.Empty)
            {
                ubtCabecera.Appearance.BackColor2 = parametros.Color2Titulo;
            }

            if (parametros.ColorLetraTitulo != Color.Empty)
            {
                ubtCabecera.Appearance.ForeColor = parametros.ColorLetraTitulo;
            }

            if (parametros.ColorPanel != Color.Empty)
            {
                pnlContenedor.BackColor = parametros.ColorPanel;
            }

            // The file name is fixed, so every listing overwrites the same temporary file; the old
            // one is deleted before the service call so that a failed run does not reopen a stale
            // report. If the last PDF is still open elsewhere, the error is shown below.
            fichero = Path.GetTempPath() + "~listado_temporal.pdf";

            // Set before the PDF is built so the date in PaginaNueva is formatted with the chosen
            // language's culture.
            Traductor.EstablecerUICulture(parametros.Idioma);

            JalroTra_WCorpListados svcNewPiiListados = new JalroTra_WCorpListados();

            // 121 must be set before CalcularAnchos and fstrCrearXmlListado, which both read it.
            max = 121;

            if (EsListadoGrid())
            {
                CalcularAnchos();
            }

            string strXml = fstrCrearXmlListado();

            FileStream fs = null;
            BinaryWriter w = null;

            try
            {
                if (File.Exists(fichero))
                {
                    File.Delete(fichero);
                }

                fs = new FileStream(fichero, FileMode.Create);
                w = new BinaryWriter(fs);

                // The service turns the XML page description into the PDF bytes; the XML
                // declaration is prepended to the generated markup.
                byte[] datos = svcNewPiiListados.ProcesarLote("<?xml version=\"1.0\"?>" + strXml);

                w.Write(datos);
                // The writer and stream have to be closed before Process.Start, otherwise the
                // viewer may open a file that is incomplete or still locked. If the service call
                // throws, finally closes them.
                w.Close();
                fs.Close();

                if (File.Exists(fichero))
                {
                    System.Diagnostics.Process.Start(fichero);
                }
            }
            catch (FaultException<ValidationFault> ex)
            {
                // One error box is shown for each validation detail the service reports.
                foreach (ValidationDetail vd in ex.Detail.Details)
                {
                    JalroTra_VentanaMensajes.MensajeError("Error de parámetros: " +
                        vd.Key + " - " + vd.Message,
                        pnlContenedor.BackColor,
                        ubtCabecera.Appearance.ForeColor,
                        ubtCabecera.Appearance.BackColor,
                        ubtCabecera.Appearance.BackColor2,
                        parametros.Idioma);
                }
            }
            catch (FaultException<ExceptionFault> ex)
            {
                JalroTra_VentanaMensajes.MensajeError(ex.Detail.strError,
                                                                    pnlContenedor.BackColor,
                                                                    ubtCabecera.Appearance.ForeColor,
                                                                    ubtCabecera.Appearance.BackColor,
                                                                    ubtCabecera.Appearance.BackColor2,
                                                                    parametros.Idioma);
            }
            catch (Exception ex)
            {
                JalroTra_VentanaMensajes.MensajeError("Error: " + ex.Message,
                                                                    pnlContenedor.BackColor,
                                                                    ubtCabecera.Appearance.ForeColor,
                                                                    ubtCabecera.Appearance.BackColor,
                                                                    ubtCabecera.Appearance.BackColor2,
                                                                    parametros.Idioma);
            }
            finally
            {
                // w is non-null only when both the stream and writer were created; this covers a
                // throw from the service call or the write.
                if (w != null)
                {
                    w.Close();
                    fs.Close();
                }
            }

            // The form closes once Load ends, whether the report succeeded or an error was shown.
            Close();
        }

        private void frmListados_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the references to the caller's grid and user form.
            grid = null;
            usuarios = null;
        }

        private bool EsListadoGrid()
        {
            return !(grid == null);
        }

        private void CalcularAnchos()
        {
            int totAnchoGrid = 0;
            // This local array shadows the field and holds the raw grid widths; the field receives
            // the scaled ones.
            int[] anchosCol = new int[grid.DisplayLayout.Bands[0].Columns.Count];

            this.anchosCol = new int[anchosCol.Length];

            for (int i = 0; i < anchosCol.Length; i++)
            {
                anchosCol[i] = !grid.DisplayLayout.Bands[0].Columns[i].Hidden ?
                               grid.DisplayLayout.Bands[0].Columns[i].Width : 0;
                totAnchoGrid = totAnchoGrid + anchosCol[i];
            }

            for (int i = 0; i < this.anchosCol.Length; i++)
            {
                // Each visible column gets its share of max minus two characters per column.
                // Example: widths 100, 200, 100 (total 400) and max 121 give 115 × 0.25 = 28.75 →
                // 29, 57.5 → 58 (rounded to even), and 29; hidden columns get 0.
                this.anchosCol[i] = Convert.ToInt32((max - anchosCol.Length * 2) * Convert.ToSingle(anchosCol[i] / (float)totAnchoGrid));
            }
        }

        private string fstrCrearXmlListado()
        {
            // AbrirPDF must run first because it creates objPdf and the first page that the rows
            // are written to.
            this.AbrirPDF();

            this.ListadoGrid();

            // Closes the last page and then the whole document before the XML is read.
            this.objPdf.CrearNodoCerrarPagina_PDF();
            this.objPdf.CrearNodoCerrarPDFMontaje();

            return this.objPdf.xmlDoc.InnerXml;
        }

        private void AbrirPDF()
        {
            this.objPdf = new clsPdf();

            this.objPdf.CrearNodoCrearPDFMontaje();
            this.objPdf.CrearNodoSetPDFOrientation("H");

            this.Pagina = 0;
            this.Salto = 12;

            this.PaginaNueva();
        }

        private void ListadoGrid()
        {
            try
            {
                StringBuilder strValor;

                for (int intCont = 0; intCont < this.grid.DisplayLayout.Rows.Count; intCont++)
                {
                    // SumaLinea is called before writing, so the first row lands one step below
                    // the header at 132.
                    this.SumaLinea();

                    strValor = new StringBuilder();

                    // Fields are fixed width (21, 76 and 30 characters, separated by spaces), so
                    // the monospaced Courier font keeps columns aligned; Convert.ToString turns a
                    // null cell into an empty string.
                    AjustarI(strValor, Convert.ToString(grid.DisplayLayout.Rows[intCont].Cells[0].Value), 21);
                    strValor.Append(' ');

                    AjustarI(strValor, Convert.ToString(grid.DisplayLayout.Rows[intCont].Cells[1].Value), 76);

                    strValor.Append(' ');

                    AjustarI(strValor, Convert.ToString(grid.DisplayLayout.Rows[intCont].Cells[2].Value), 30);

                    objPdf.CrearNodoEscribirLinea(TextoJustificado.Izquierda,
                                                  30,
                                                  Fila,
                                                  AjustarC(strValor.ToString(), max, false));
                }
            }
            catch { }
        }

        private void PaginaNueva()
        {
            objPdf.CrearNodoAgregarPaginaA_PDF();
            // Every page gets the same frame, logo, titles, company name, date and page number
            // before the column headings.
            objPdf.CrearNodoPintarCuadro(10, 580, 820, 490, 1);
            objPdf.CrearNodoPosicionarImagen(parametros.LogoListado, 20, 80, 0.25F);
            objPdf.CrearNodoSetPDFFont("Courier-Bold", 18, "Black");

            objPdf.CrearNodoEscribirLinea(TextoJustificado.Centrado, 145, 30,
                                          AjustarC(traductor.Traducir("Aplicación {0}", parametros.CodAplicacion), 52));
            objPdf.CrearNodoSetPDFFont("Courier-Bold", 15, "Black");
            objPdf.CrearNodoEscribirLinea(TextoJustificado.Centrado, 110, 60, AjustarC(titulo, 68));
            objPdf.CrearNodoSetPDFFont("Courier", 11, "Black");
            objPdf.CrearNodoEscribirLinea(TextoJustificado.Centrado, 750, 30, "Empresa Ejemplo");
            objPdf.CrearNodoEscribirLinea(TextoJustificado.Centrado, 750, 45,
                                          DateTime.Now.ToString("d", System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat));
            // Incremented before printing, so the first page shows 1.
            Pagina++;

            objPdf.CrearNodoEscribirLinea(TextoJustificado.Centrado, 750, 60,
                                          traductor.Traducir("Página: {0}", Pagina));

            Cabecera();
        }

        private void Cabecera()
        {
            StringBuilder strValor;
            StringBuilder sb;

            objPdf.CrearNodoSetPDFFont("Courier-Bold", 11, "Black");

            // Resets the line position for the new page; headings are drawn above it at 110 and
            // the underline at 113.
            Fila = 120;

            strValor = new StringBuilder();

            AjustarI(strValor, traductor.Traducir("Cód. Usuario "), 20);
            AjustarI(strValor, traductor.Traducir("Apellidos, Nombre"), 70);
            AjustarI(strValor, traductor.Traducir("Perfil"), 30);

            sb = new StringBuilder();
            // Underlines are one character shorter than each heading field, leaving a gap between
            // columns.
            sb.Append('_', 19);
            sb.Append(' ');
            sb.Append('_', 69);
            sb.Append(' ');
            sb.Append('_', 29);
            sb.Append(' ');

            objPdf.CrearNodoEscribirLinea(TextoJustificado.Izquierda, 30, Fila - 10, strValor.ToString());
            objPdf.CrearNodoEscribirLinea(TextoJustificado.Izquierda, 30, Fila - 7, sb.ToString());
            // Switches to the smaller regular font used for the data rows that follow.
            objPdf.CrearNodoSetPDFFont("Courier", 10, "Black");
        }

        private void SumaLinea()
        {
            // Advances one line, then checks that the next line would still fit above 595.
            Fila = Fila + Salto;

            // With Fila starting at 120 and Salto 12, rows go at 132, 144 … 576 (38 per page); the
            // next step reaches 588, so a new page is started and the row is written at 132
            // instead.
            if ((Fila + Salto) >= 595)
            {
                objPdf.CrearNodoCerrarPagina_PDF();
                PaginaNueva();

                Fila = Fila + Salto;
            }
        }

        private static void AjustarI(StringBuilder sb, string valor, int width)
        {
            // Left-justifies valor in exactly width characters, padding with spaces or cutting the
            // excess; example "Ana" with width 5 gives "Ana  ".
            if (valor.Length <= width)
            {
                sb.Append(valor);
                sb.Append(' ', width - valor.Length);
            }
            else
            {
                sb.Append(valor.Substring(0, width));
            }
        }

        /// <summary>
        /// Centres trimmed text in widht characters; an odd leftover space goes on the right.
        /// Example: "Abc" in 8 gives 2 spaces before and 3 after. Text longer than widht is
        /// returned trimmed but not cut.
        /// </summary>
        private static string AjustarC(string texto, int widht)
        {
            texto = texto.Trim();

            int lenDif = widht - texto.Length;

            if (lenDif > 0)
            {
                texto = new string(' ', lenDif / 2) + texto;

                lenDif = widht - texto.Length;
                if (lenDif > 0)
                {
                    texto = texto + new string(' ', lenDif);
                }
            }

            return texto;
        }

        /// <summary>
        /// Same centring as the two-argument version, but trimming is optional so callers can keep
        /// existing padding.
        /// </summary>
        private static string AjustarC(string texto, int widht, bool trim)
        {
            if (trim)
            {
                texto = texto.Trim();
            }

            int lenDif = widht - texto.Length;

            if (lenDif > 0)
            {
                texto = new string(' ', lenDif / 2) + texto;

                lenDif = widht - texto.Length;
                if (lenDif > 0)
                {
                    texto = texto + new string(' ', lenDif);
                }
            }

            return texto;
        }
    }
}

/*
 * Builds a PDF listing of menu access per profile and opens it. On load the form applies the
 * caller's colours, then asks clsPdf for an XML description of the report: a new page with a
 * header, one line per row of a DataTable, then the closing nodes. It sends that XML to a listing
 * service, writes the returned bytes to a temporary file, opens that file with the shell and
 * closes itself. ConsultaDatosListado builds the table by pairing each row of the parent grid with
 * each menu entry from the access service. The fields objPdf, Fila, Salto and Pagina carry the
 * writing position between the methods, and AbrirPDF must run first because it creates objPdf and
 * sets Salto.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using JalroTra;
using TalnoVexidentifNC_Negocio.WCorpGesAcce;
using TalnoVexidentifNC_Negocio;
using EstAcceMenusApMen = TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenusApMen;
using EstAcceMenusApMen_NET = TalnoVexidentifNC_Negocio.WCorpGesAcce.EstAcceMenusApMen_NET;
using corpTraductorNC;
using GradientForms;
using Infragistics.Win.UltraWinGrid;
using ValidationFault = TalnoVexidentifNC_Negocio.WCorpGesAcce.ValidationFault;
using ValidationDetail = TalnoVexidentifNC_Negocio.WCorpGesAcce.ValidationDetail;

namespace corpPerfilesNC
{
	sealed partial class frmListados : BaseFormGradient
	{
		#region Variables
		/// <summary>
		/// Título de la plantilla
		/// </summary>
		private readonly string titulo;
		/// <summary>
		/// Fichero temporal PDF donde se genera el listado
		/// </summary>
		private string fichero;
		/// <summary>
		/// Grid del formulario padre
		/// </summary>
		private UltraGrid grid;
		/// <summary>
		/// Parámetros recibidos desde la aplicación activa
		/// </summary>
		private readonly ParametrosPerfilUsuario parametros;
		/// <summary>
		/// Traductor
		/// </summary>
		private readonly Traductor traductor;

		/// <summary>
		/// Pagina del listado.
		/// </summary>
		private int Pagina;

		/// <summary>
		/// Fila de la impresión del listado.
		/// </summary>
		private int Fila;

		/// <summary>
		/// Incremento de filas.
		/// </summary>
		private int Salto;

		/// <summary>
		/// Clase para proocesar mediante xml el resultado del listado.
		/// </summary>
		private clsPdf objPdf;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor que hace cargar el formulario de impresion.
		/// </summary>
		/// <param name="titulo">Titulo asociado al listado.</param>
		/// <param name="grid">Grid que se pretende imprimir.</param>
		/// <param name="parametros">Parámetros recibidos desde la aplicación</param>
		/// <param name="traductor">Instancia del objeto Traductor</param>
		public frmListados(string titulo, UltraGrid grid, ParametrosPerfilUsuario parametros, Traductor traductor)
		{
			this.titulo = titulo;
			this.grid = grid;
			this.parametros = parametros;
			this.traductor = traductor;

			// InitializeComponent wires frmListados_Load and frmListados_FormClosed, so the whole
			// report is produced as soon as the form is shown, using the four fields stored just
			// above.
			InitializeComponent();
		}
		#endregion

		#region Eventos
		/// <summary>
		/// Metodo que consulta la aplicación creando un fichero pdf con los datos que se muestran en la ventana.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmListados_Load(object sender, EventArgs e)
		{
			#region Establecer imagen y colores
			// Color.Empty means the caller gave no colour, so only supplied values replace the
			// designer defaults; Refresh repaints the gradient background with the new colour.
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
			if (!string.IsNullOrEmpty(parametros.RutaImgFondo) && File.Exists(parametros.RutaImgFondo))
			{
				Imagen = true;
				FondoImagen = Image.FromFile(parametros.RutaImgFondo);
				Refresh();
			}
			// The title bar colours set here are the same ones later passed to every error window,
			// so the messages match the form's look.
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
			#endregion

			// The file name is fixed, so each report overwrites the previous one. If another process
			// still has the last PDF open, the delete or the new file fails and the error is shown
			// below.
			fichero = Path.GetTempPath() + @"~listado_temporal.pdf";

			// The UI culture must be set before the XML is built, because PaginaNueva formats the
			// date with the current UI culture.
			Traductor.EstablecerUICulture(parametros.Idioma);
			JalroTra_WCorpListados _oLogicaListado = new JalroTra_WCorpListados();

			string xml = fstrCrearXmlListado();
			FileStream _objFile = null;
			BinaryWriter _objBWriter = null;
			try
			{
				if (File.Exists(fichero))
				{
					File.Delete(fichero);
				}
				_objFile = new FileStream(fichero, FileMode.Create);
				_objBWriter = new BinaryWriter(_objFile);
				// The service gets the XML text with a declaration in front and returns the
				// finished PDF as bytes, which are written to the file unchanged.
				byte[] datos = _oLogicaListado.ProcesarLote(@"<?xml version=""1.0""?>" + xml);
				_objBWriter.Write(datos);
				// Writer and stream are closed before Process.Start so the file is complete and
				// released when the shell opens it with the program tied to .pdf files.
				_objBWriter.Close();
				_objFile.Close();
				if (File.Exists(fichero))
				{
					Process.Start(fichero);
				}
			}
			catch (FaultException<ValidationFault> ex)
			{
				// A validation fault can carry several details; each one gets its own error
				// window.
				foreach (ValidationDetail vd in ex.Detail.Details)
				{
					JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error de parámetros: ") + vd.Key + " - " + vd.Message, pnlContenedor.BackColor, ubtCabecera.Appearance.ForeColor, ubtCabecera.Appearance.BackColor, ubtCabecera.Appearance.BackColor2, parametros.Idioma);
				}
			}
			catch (FaultException<JalroTra.WCorpListados.ExceptionFault> fe)
			{
				JalroTra_VentanaMensajes.MensajeError(fe.Detail.strError, pnlContenedor.BackColor, ubtCabecera.Appearance.ForeColor, ubtCabecera.Appearance.BackColor, ubtCabecera.Appearance.BackColor2, parametros.Idioma);
			}
			catch (Exception ex)
			{
				JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error: ") + ex.Message, pnlContenedor.BackColor, ubtCabecera.Appearance.ForeColor, ubtCabecera.Appearance.BackColor, ubtCabecera.Appearance.BackColor2, parametros.Idioma);
			}
			finally
			{
				// This covers the case where an exception left the file open; after a normal run
				// the second Close on the already closed writer and stream does nothing.
				if (_objBWriter != null)
				{
					_objBWriter.Close();
					_objFile.Close();
				}
			}

			// The form closes after one attempt whether or not the PDF was produced.
			Close();
		}

		private void frmListados_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Drops the reference to the parent form's grid once this form is gone.
			grid = null;
		}
		#endregion

		#region Métodos
		/// <summary>
		/// Crear el Xml con la información del listado.
		/// </summary>
		/// <returns>Xml.</returns>
		private string fstrCrearXmlListado()
		{
			// Order matters: AbrirPDF creates the document and first page, ListadoGrid may add
			// more pages, then the last page and the document are closed before the XML text is
			// read.
			AbrirPDF();
			ListadoGrid();
			objPdf.CrearNodoCerrarPagina_PDF();
			objPdf.CrearNodoCerrarPDFMontaje();
			return objPdf.xmlDoc.InnerXml;
		}

		/// <summary>
		/// Abrir PDF
		/// </summary>
		private void AbrirPDF()
		{
			// A new clsPdf per report; Pagina starts at 0 so PaginaNueva numbers the first page 1,
			// and Salto is the line height of 12 used by SumaLinea.
			objPdf = new clsPdf();
			objPdf.CrearNodoCrearPDFMontaje();
			objPdf.CrearNodoSetPDFOrientation("H"); //Horizontal.
			Pagina = 0;
			Salto = 12;
			PaginaNueva();
		}

		private void ListadoGrid()
		{
			try
			{
				// Any exception in this method is swallowed, so the PDF still holds the lines
				// written before the failure.
				DataTable dt = ConsultaDatosListado();
				foreach (DataRow row in dt.Rows)
				{
					// The position advances before writing, so the first row lands at 132, below
					// the header lines at 110 and 113.
					SumaLinea();
					StringBuilder strLinea = new StringBuilder();

					int sangria;
					int anchoTexto;
					string text;
					// The deepest filled level decides the indent. sangria is the blank padding, and
					// sangria plus anchoTexto is always 85, so the access column starts at the same
					// position for every depth. For example, Nivel03 gives 24 spaces plus 61
					// characters of text.
					if (row["Nivel05"].ToString().Trim().Length > 0)
					{
						sangria = 46;
						anchoTexto = 39;
						text = row["Nivel05"].ToString().Trim();
					}
					else if (row["Nivel04"].ToString().Trim().Length > 0)
					{
						sangria = 35;
						anchoTexto = 50;
						text = row["Nivel04"].ToString().Trim();
					}
					else if (row["Nivel03"].ToString().Trim().Length > 0)
					{
						sangria = 24;
						anchoTexto = 61;
						text = row["Nivel03"].ToString().Trim();
					}
					else if (row["Nivel02"].ToString().Trim().Length > 0)
					{
						sangria = 12;
						anchoTexto = 73;
						text = row["Nivel02"].ToString().Trim();
					}
					else if (row["Nivel01"].ToString().Trim().Length > 0)
					{
						sangria = 0;
						anchoTexto = 85;
						text = row["Nivel01"].ToString().Trim();
					}
					else
					{
						// With no level filled, both widths are 0, so the access column starts
						// right after the Euskera column, at position 57 instead of 142.
						sangria = 0;
						anchoTexto = 0;
						text = "";
					}

					// Each line is Castellano 27, space, Euskera 27, space, indent plus text 85,
					// space, access 12, which is 154 characters; the columns line up only because
					// Courier is monospaced.
					AjustarI(strLinea, row["Castellano"].ToString(), 27);
					strLinea.Append(' ');
					AjustarI(strLinea, row["Euskera"].ToString(), 27);
					strLinea.Append(' ');
					AjustarI(strLinea, "", sangria);
					AjustarI(strLinea, text, anchoTexto);
					strLinea.Append(' ');
					// Acceso holds the Spanish words stored by ConsultaDatosListado, translated
					// only here at output.
					AjustarI(strLinea, traductor.Traducir(row["Acceso"].ToString()), 12);

					objPdf.CrearNodoEscribirLinea(TextoJustificado.Izquierda, 25, Fila, strLinea.ToString());
				}
				dt.Dispose();
			}
			catch
			{
			}
		}

		private DataTable ConsultaDatosListado()
		{
			// The table is created outside the try so every catch can return it; after a failure
			// the caller gets the rows added so far, or none.
			DataTable dt = new DataTable();

			try
			{
				string strSubMenu = "";
				string strNivel01 = "";
				string strNivel02 = "";
				string strNivel03 = "";
				string strNivel04 = "";
				string strNivel05 = "";

				// These results are discarded. The calls only register the three access texts with
				// the translator, while the table itself stores the untranslated Spanish words;
				// ListadoGrid translates them as it writes each line.
				traductor.Traducir("Consulta");
				traductor.Traducir("Modificación");
				traductor.Traducir("Sin acceso");

				JalroTra_WCorpGesAcce oServicioGesAcc = new JalroTra_WCorpGesAcce();
				EstAcceApMen[] estAcceApMenArray = new EstAcceApMen[0];
				EstAcceApMen_NET[] estAcceApMenNETArray = new EstAcceApMen_NET[0];
				// EjecutarNET picks the five-level menu or the older menu and submenu form; the
				// array not chosen stays empty, so its loop below does nothing.
				if (parametros.EjecutarNET)
				{
					estAcceApMenNETArray = oServicioGesAcc.MenuAplicacionNET(parametros.CodAplicacion);
				}
				else
				{
					estAcceApMenArray = oServicioGesAcc.MenuAplicacion(parametros.CodAplicacion);
				}
				dt.Columns.Add("Castellano", typeof(string));
				dt.Columns.Add("Euskera", typeof(string));
				dt.Columns.Add("Nivel01", typeof(string));
				dt.Columns.Add("Nivel02", typeof(string));
				dt.Columns.Add("Nivel03", typeof(string));
				dt.Columns.Add("Nivel04", typeof(string));
				dt.Columns.Add("Nivel05", typeof(string));
				dt.Columns.Add("Acceso", typeof(string));

				strNivel01 = "";
				strNivel02 = "";
				strNivel03 = "";
				strNivel04 = "";
				strNivel05 = "";
				// Every grid row is paired with every menu entry, so 3 profiles and 10 entries
				// give up to 30 table rows, and the profile's access list is fetched again for
				// each pair.
				for (int j = 0; j < grid.Rows.Count; j++)
				{
					if (parametros.EjecutarNET)
					{
						for (int i = 0; i < estAcceApMenNETArray.GetLength(0); i++)
						{
							// Levels are reset for each entry, so a row holds at most one level
							// text, which ListadoGrid uses for the indent.
							strNivel01 = "";
							strNivel02 = "";
							strNivel03 = "";
							strNivel04 = "";
							strNivel05 = "";

							// The deepest non-zero level wins. An Idioma of "C", ignoring case and
							// spaces, picks strMenDesc; any other value picks strMenDese.
							if (estAcceApMenNETArray[i].shtNivel05 != 0)
							{
								strNivel05 = parametros.Idioma.Trim().ToUpper() == "C" ? estAcceApMenNETArray[i].strMenDesc.Trim() : estAcceApMenNETArray[i].strMenDese.Trim();
							}
							else if (estAcceApMenNETArray[i].shtNivel04 != 0)
							{
								strNivel04 = parametros.Idioma.Trim().ToUpper() == "C" ? estAcceApMenNETArray[i].strMenDesc.Trim() : estAcceApMenNETArray[i].strMenDese.Trim();
							}
							else if (estAcceApMenNETArray[i].shtNivel03 != 0)
							{
								strNivel03 = parametros.Idioma.Trim().ToUpper() == "C" ? estAcceApMenNETArray[i].strMenDesc.Trim() : estAcceApMenNETArray[i].strMenDese.Trim();
							}
							else if (estAcceApMenNETArray[i].shtNivel02 != 0)
							{
								strNivel02 = parametros.Idioma.Trim().ToUpper() == "C" ? estAcceApMenNETArray[i].strMenDesc.Trim() : estAcceApMenNETArray[i].strMenDese.Trim();
							}
							else if (estAcceApMenNETArray[i].shtNivel01 != 0)
							{
								strNivel01 = parametros.Idioma.Trim().ToUpper() == "C" ? estAcceApMenNETArray[i].strMenDesc.Trim() : estAcceApMenNETArray[i].strMenDese.Trim();
							}

							DataRow row = dt.NewRow();
							// These reads sit outside the inner try, so a failure here reaches the
							// outer catch, which shows an error and returns the partial table.
							row["Castellano"] = grid.Rows[j].Cells["Castellano"].Value.ToString().Trim();
							row["Euskera"] = grid.Rows[j].Cells["Euskera"].Value.ToString().Trim();
							row["Nivel01"] = strNivel01;
							row["Nivel02"] = strNivel02;
							row["Nivel03"] = strNivel03;
							row["Nivel04"] = strNivel04;
							row["Nivel05"] = strNivel05;
							try
							{
								// The cast unboxes the Codigo cell, so the value must be a boxed
								// int; any failure in this try, including the service call, skips
								// the row silently, because the add is inside it.
								EstAcceMenusApMen_NET[] estAcceMenusApArray = oServicioGesAcc.MenuPerfilNET(parametros.CodAplicacion, (int)grid.Rows[j].Cells["Codigo"].Value);
								if (estAcceMenusApArray != null)
								{
									// sw counts entries that do not match; if it reaches the array
									// length there was no match. With 4 entries and a match at k =
									// 2, the loop breaks with sw = 2 and the switch result stands.
									// An empty array gives 0 = 0, which means "Sin acceso".
									int sw = 0;
									for (int k = 0; k < estAcceMenusApArray.GetLength(0); k++)
									{
										if (estAcceMenusApArray[k].shtIdCodi == estAcceApMenNETArray[i].shtIdCodi)
										{
											// Only "C" and "M" grant access; any other code,
											// including "S", becomes "Sin acceso".
											switch (estAcceMenusApArray[k].strTipAcces.Trim().ToUpper())
											{
												case "C":
													row["Acceso"] = "Consulta";
													break;
												case "M":
													row["Acceso"] = "Modificación";
													break;
												case "S":
													row["Acceso"] = "Sin acceso";
													break;
												default:
													row["Acceso"] = "Sin acceso";
													break;
											}
											break;
										}
										else
										{
											sw++;
										}
									}
									if (sw == estAcceMenusApArray.GetLength(0))
									{
										row["Acceso"] = "Sin acceso";
									}
								}
								else
								{
									row["Acceso"] = "Sin acceso";
								}
								dt.Rows.Add(row);
							}
							catch
							{
							}
						}
					}
					else
					{
						for (int i = 0; i < estAcceApMenArray.GetLength(0); i++)
						{
							// A non-zero shtSumCodi marks a submenu. Its text goes to Nivel02, and
							// strNivel01 keeps the last main menu text, because it is reset only
							// before the outer loop or by a main menu entry.
							if (estAcceApMenArray[i].shtSumCodi != 0)
							{
								strSubMenu = parametros.Idioma.Trim().ToUpper() == "C" ? estAcceApMenArray[i].strMenDesc.Trim() : estAcceApMenArray[i].strMenDese.Trim();
							}
							else
							{
								strSubMenu = "";
								if (estAcceApMenArray[i].shtMenCodi != 0)
								{
									strNivel01 = parametros.Idioma.Trim().ToUpper() == "C" ? estAcceApMenArray[i].strMenDesc.Trim() : estAcceApMenArray[i].strMenDese.Trim();
								}
								else
								{
									strNivel01 = "";
								}
							}

							DataRow row = dt.NewRow();
							row["Castellano"] = grid.Rows[j].Cells["Castellano"].Value.ToString().Trim();
							row["Euskera"] = grid.Rows[j].Cells["Euskera"].Value.ToString().Trim();
							row["Nivel01"] = strNivel01;
							row["Nivel02"] = strSubMenu;
							row["Nivel03"] = "";
							row["Nivel04"] = "";
							row["Nivel05"] = "";
							try
							{
								EstAcceMenusApMen[] estAcceMenusApArray = oServicioGesAcc.MenuPerfil(parametros.CodAplicacion, (int)grid.Rows[j].Cells["Codigo"].Value);
								if (estAcceMenusApArray != null)
								{
									int sw = 0;
									for (int k = 0; k < estAcceMenusApArray.GetLength(0); k++)
									{
										// In this form a match needs both the menu code and the
										// submenu code to be equal.
										if (estAcceMenusApArray[k].shtMenCodi == estAcceApMenArray[i].shtMenCodi &&
										    estAcceMenusApArray[k].shtSumCodi == estAcceApMenArray[i].shtSumCodi)
										{
											switch (estAcceMenusApArray[k].strTipAcces.Trim().ToUpper())
											{
												case "C":
													row["Acceso"] = "Consulta";
													break;
												case "M":
													row["Acceso"] = "Modificación";
													break;
												case "S":
													row["Acceso"] = "Sin acceso";
													break;
												default:
													row["Acceso"] = "Sin acceso";
													break;
											}
											break;
										}
										else
										{
											sw++;
										}
									}
									if (sw == estAcceMenusApArray.GetLength(0))
									{
										row["Acceso"] = "Sin acceso";
									}
								}
								else
								{
									row["Acceso"] = "Sin acceso";
								}
								dt.Rows.Add(row);
							}
							catch
							{
							}
						}
					}
				}

				return dt;
			}
			catch (FaultException<ValidationFault> ex)
			{
				foreach (ValidationDetail vd in ex.Detail.Details)
				{
					JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error de parámetros: ") + vd.Key + " - " + vd.Message, pnlContenedor.BackColor, ubtCabecera.Appearance.ForeColor, ubtCabecera.Appearance.BackColor, ubtCabecera.Appearance.BackColor2, parametros.Idioma);
				}
				return dt;
			}
			catch (FaultException<TalnoVexidentifNC_Negocio.WCorpGesAcce.ExceptionFault> ex)
			{
				MensajeError.Show(ex.Detail.intError, ex.Detail.strError, traductor, pnlContenedor.BackColor, ubtCabecera.Appearance.ForeColor, ubtCabecera.Appearance.BackColor, ubtCabecera.Appearance.BackColor2, parametros.Idioma);
				return dt;
			}
			catch (Exception ex)
			{
				JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error: ") + ex.Message, pnlContenedor.BackColor, ubtCabecera.Appearance.ForeColor, ubtCabecera.Appearance.BackColor, ubtCabecera.Appearance.BackColor2, parametros.Idioma);
				return dt;
			}
			finally
			{
				// Runs on every exit path, including each return.
				GC.Collect();
			}
		}

		/// <summary>
		/// Mediante XML creamos página nueva al PDF
		/// </summary>
		private void PaginaNueva()
		{
			// Draws the fixed parts of a page: frame, logo, titles, date and page number. Pagina
			// is incremented before it is printed, and Cabecera then resets Fila to 120.
			objPdf.CrearNodoAgregarPaginaA_PDF();
			objPdf.CrearNodoPintarCuadro(10, 580, 820, 490, 1);  //Margen horizontal
			objPdf.CrearNodoPosicionarImagen(parametros.LogoListado, 20, 80, 0.25f);
			objPdf.CrearNodoSetPDFFont("Courier-Bold", 18, "Black");
			// AjustarC pads the title to a fixed 52 characters, centring it by spaces in the
			// monospaced font.
			objPdf.CrearNodoEscribirLinea(TextoJustificado.Centrado, 145, 30, AjustarC(traductor.Traducir("Aplicación {0}", parametros.CodAplicacion), 52));
			objPdf.CrearNodoSetPDFFont("Courier-Bold", 15, "Black");
			objPdf.CrearNodoEscribirLinea(TextoJustificado.Centrado, 110, 60, AjustarC(titulo, 68));
			objPdf.CrearNodoSetPDFFont("Courier", 11, "Black");
			objPdf.CrearNodoEscribirLinea(TextoJustificado.Centrado, 750, 30, "ORG. EJEMPLO");
			// "d" is the short date pattern of the UI culture set in the Load handler.
			objPdf.CrearNodoEscribirLinea(TextoJustificado.Centrado, 750, 45, DateTime.Now.ToString("d", Thread.CurrentThread.CurrentUICulture.DateTimeFormat));
			Pagina++;
			objPdf.CrearNodoEscribirLinea(TextoJustificado.Centrado, 750, 60, traductor.Traducir("Página: {0}", Pagina));
			Cabecera();
		}

		/// <summary>
		/// Crear la cabecera del listado.
		/// </summary>
		private void Cabecera()
		{
			StringBuilder strLinea = new StringBuilder();
			StringBuilder strLinea2 = new StringBuilder();

			objPdf.CrearNodoSetPDFFont("Courier-Bold", 9, "Black");
			// Header text goes at 110 and its underline at 113; data lines start one Salto below
			// 120.
			Fila = 120;
			AjustarI(strLinea, traductor.Traducir("Desc. Castellano"), 25);
			AjustarI(strLinea, traductor.Traducir("Desc. Euskera"), 25);
			AjustarI(strLinea, traductor.Traducir("Nivel01"), 10);
			AjustarI(strLinea, traductor.Traducir("Nivel02"), 10);
			AjustarI(strLinea, traductor.Traducir("Nivel03"), 10);
			AjustarI(strLinea, traductor.Traducir("Nivel04"), 10);
			AjustarI(strLinea, traductor.Traducir("Nivel05"), 36);
			AjustarI(strLinea, traductor.Traducir("Acceso"), 13);
			// Each underline is one character shorter than its header column and followed by a
			// space, for example 24 + 1 = 25, so each column gets its own rule.
			strLinea2.Append('_', 24);
			strLinea2.Append(' ');
			strLinea2.Append('_', 24);
			strLinea2.Append(' ');
			strLinea2.Append('_', 9);
			strLinea2.Append(' ');
			strLinea2.Append('_', 9);
			strLinea2.Append(' ');
			strLinea2.Append('_', 9);
			strLinea2.Append(' ');
			strLinea2.Append('_', 9);
			strLinea2.Append(' ');
			strLinea2.Append('_', 35);
			strLinea2.Append(' ');
			strLinea2.Append('_', 12);
			strLinea2.Append(' ');
			objPdf.CrearNodoEscribirLinea(TextoJustificado.Izquierda, 25, Fila - 10,
			    strLinea.ToString());
			objPdf.CrearNodoEscribirLinea(TextoJustificado.Izquierda, 25, Fila - 7,
			    strLinea2.ToString());

			// siempre seleccionar la fuente después de pintar las líneas, que si no el tamaño de las líneas es mayor que los caracteres y no se ven los '_'
			objPdf.CrearNodoSetPDFFont("Courier", 8, "Black");
		}

		/// <summary>
		/// Suma de linea.
		/// </summary>
		private void SumaLinea()
		{
			// Moves down one line and starts a new page when the next line would reach 595. From
			// 132 in steps of 12, the rows at 132 to 576 fit, which is 38 lines. At 588, 588 + 12
			// = 600, so the page is closed, the new page resets Fila to 120, and the line goes at
			// 132.
			Fila = Fila + Salto;
			if (Fila + Salto >= 595)
			{
				objPdf.CrearNodoCerrarPagina_PDF();
				PaginaNueva();
				Fila = Fila + Salto;
			}
		}
		#endregion

		#region Otros
		/// <summary>
		/// Recortar el texto, alineado a la izquierda según el ancho habilitado.
		/// </summary>
		/// <param name="sb">StringBuilder donde se debe añadir.</param>
		/// <param name="valor">Valor.</param>
		/// <param name="width">Ancho máximo.</param>
		private static void AjustarI(StringBuilder sb, string valor, int width)
		{
			// Appends exactly width characters, padding or cutting. "Alta" at 6 gives "Alta  ",
			// "Consultas" at 6 gives "Consul", and "" at 0 appends nothing.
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
		/// Recortar el texto, alineado al centro según el ancho habilitado.
		/// </summary>
		/// <param name="texto">Texto.</param>
		/// <param name="widht">Ancho.</param>
		/// <returns>Texto ajustado.</returns>
		private static string AjustarC(string texto, int widht)
		{
			// Trims, then adds half the free space on the left, with integer division, and the
			// rest on the right. "Listado" (7) at 12 gives 2 spaces, the text, then 3 spaces. Text
			// longer than the width is returned whole, not cut.
			texto = texto.Trim();
			int lenDif = widht - texto.Length;
			if (lenDif > 0)
			{
				texto = new string(' ', lenDif / 2) + texto;
				lenDif = widht - texto.Length;
				if (lenDif > 0)
				{
					texto += new string(' ', lenDif);
				}
			}
			return texto;
		}
		#endregion
	}
}

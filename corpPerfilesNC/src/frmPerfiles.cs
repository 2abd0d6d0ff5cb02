/*
 * Shows an application's access profiles in a grid and lets the user search, add, delete, modify,
 * view and print them. The constructor stores the parameters and builds a translator. Load applies
 * the configured look, disables editing for access type "C" and fills the grid. Every change ends
 * in RellenarGrid, which fetches the full profile list from JalroTra_WCorpGesAcce, filters it on
 * the form, rebinds it and selects a given code. Add, modify and view open frmDetalle modally and
 * reload only when it reports Modificado; ubtMensajes acts as a status banner, hidden when an
 * action starts and shown after a change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using TalnoVexidentifNC_Negocio;
using TalnoVexidentifNC_Negocio.WCorpGesAcce;
using JalroTra;
using corpTraductorNC;
using ValidationFault = TalnoVexidentifNC_Negocio.WCorpGesAcce.ValidationFault;
using ValidationDetail = TalnoVexidentifNC_Negocio.WCorpGesAcce.ValidationDetail;
using System.ServiceModel;
using GradientForms;

namespace corpPerfilesNC
{
    /// <summary>
    /// All behaviour comes from parametros and traductor, both set once in the constructor; the
    /// remaining fields are controls built by InitializeComponent.
    /// </summary>
    internal class frmPerfiles : BaseFormGradient
    {
        #region Variables Privadas
        /// <summary>
        /// Supplies the application code, language, colours, title, background image path and
        /// access type, and its EjecutarNET flag picks which of each pair of service methods (the
        /// NET variant or the plain one) is called.
        /// </summary>
        private readonly ParametrosPerfilUsuario parametros;
        /// <summary>
        /// Translates this form, the grid headers, tooltips and message texts, and is handed to
        /// frmDetalle and frmListados so those windows use the same language.
        /// </summary>
        private readonly Traductor traductor;
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlContenedor;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdPerfiles;
        private System.Windows.Forms.Panel pnlSeleccion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDescE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDescC;
        private Infragistics.Win.Misc.UltraButton ubtCerrar;
        private Infragistics.Win.Misc.UltraButton ubtCabecera;
        private Infragistics.Win.Misc.UltraButton ubtBuscar;
        /// <summary>
        /// In-memory rows bound to grdPerfiles, with columns Castellano, Euskera and an int-typed
        /// Codigo; RellenarGrid clears and refills it, and the handlers read Codigo from the active
        /// row.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource grdPerfilesDatos;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        private System.Windows.Forms.Panel pnlBotones;
        private Infragistics.Win.Misc.UltraButton ubtConsulta;
        private Infragistics.Win.Misc.UltraButton ubtImprimir;
        private Infragistics.Win.Misc.UltraButton ubtModificar;
        private Infragistics.Win.Misc.UltraButton ubtBaja;
        private Infragistics.Win.Misc.UltraButton ubtAlta;
        /// <summary>
        /// Used as a status label rather than a command: it has no Click handler, and the handlers
        /// toggle its visibility and text.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ubtMensajes;
        #endregion

        #region Constructores
        /// <summary>
        /// InitializeComponent has to run before traductor.Traducir(this), because translation
        /// works on the controls it creates; only Idioma "E" loads a translation file, and any
        /// other value uses the default Traductor.
        /// </summary>
        public frmPerfiles(ParametrosPerfilUsuario parametros)
        {
            this.parametros = parametros;

            InitializeComponent();

            //Se establece la cultura según el idioma
            Traductor.EstablecerUICulture(parametros.Idioma);

            //Se carga el fichero del traductor
            if (parametros.Idioma == "E")
            {
                // The Euskera.xml path is built from the process's current directory at the moment
                // the form is constructed.
                traductor = new Traductor(System.Environment.CurrentDirectory + "\\Euskera.xml", System.Reflection.Assembly.GetExecutingAssembly());
            }
            else
            {
                traductor = new Traductor();
            }

            //Se realiza la traducción del formulario
            traductor.Traducir(this);
        }
        #endregion

        #region Eventos
        /// <summary>
        /// A parameter colour equal to Color.Empty means "not configured", so the designer value is
        /// kept in that case.
        /// </summary>
        private void frmPerfiles_Load(object sender, EventArgs e)
        {
            //Trato los colores
            if (parametros.Color1 != Color.Empty)
            {
                this.Color1 = parametros.Color1;
                this.Refresh();
            }

            if (parametros.Color2 != Color.Empty)
            {
                this.Color2 = parametros.Color2;
                this.Refresh();
            }

            //Se establece la imagen de fondo
            if (!string.IsNullOrEmpty(parametros.RutaImgFondo) && System.IO.File.Exists(parametros.RutaImgFondo))
            {
                // The background image is used only when the path is non-empty and the file
                // exists; otherwise the gradient colours stay in effect.
                this.Imagen = true;
                this.FondoImagen = Image.FromFile(parametros.RutaImgFondo);
                this.Refresh();
            }

            if (parametros.Color1Titulo != Color.Empty)
            {
                // Header and banner get the same title colours, and every message box opened later
                // reuses the header colours, so they all match.
                this.ubtCabecera.Appearance.BackColor = parametros.Color1Titulo;
                this.ubtMensajes.Appearance.BackColor = parametros.Color1Titulo;
            }

            if (parametros.Color2Titulo != Color.Empty)
            {
                this.ubtCabecera.Appearance.BackColor2 = parametros.Color2Titulo;
                this.ubtMensajes.Appearance.BackColor2 = parametros.Color2Titulo;
            }

            if (parametros.ColorLetraTitulo != Color.Empty)
            {
                this.ubtCabecera.Appearance.ForeColor = parametros.ColorLetraTitulo;
            }

            if (parametros.ColorPanel != Color.Empty)
            {
                this.pnlContenedor.BackColor = parametros.ColorPanel;
            }

            //Se establecen los accesos
            if (parametros.TipoAcceso == "C")
            {
                // RellenarGrid repeats this check for delete and modify, since it turns them back
                // on whenever the grid has rows.
                this.ubtAlta.Enabled = false;
                this.ubtBaja.Enabled = false;
                this.ubtModificar.Enabled = false;
            }

            // Passing -1 asks for no particular profile, so the first row ends up selected unless
            // a profile has code -1.
            RellenarGrid(-1);
            // With no configured title the caption becomes the application code followed by the
            // translated word in brackets, e.g. code X gives "X (Perfiles)" when the translation
            // leaves the word unchanged.
            this.Text = string.IsNullOrEmpty(parametros.Titulo) ? (parametros.CodAplicacion + " (" + traductor.Traducir("Perfiles") + ")") : parametros.Titulo;

            // The tooltip is added to components, so it is released when the form disposes
            // components.
            ToolTip t = new ToolTip(this.components);
            t.AutoPopDelay = 1000;
            t.InitialDelay = 100;
            t.ReshowDelay = 100;
            t.ShowAlways = true;
            t.SetToolTip(this.ubtAlta, traductor.Traducir("Añadir"));
            t.SetToolTip(this.ubtBaja, traductor.Traducir("Borrar"));
            t.SetToolTip(this.ubtModificar, traductor.Traducir("Modificar"));
            t.SetToolTip(this.ubtConsulta, traductor.Traducir("Detalle"));
            t.SetToolTip(this.ubtBuscar, traductor.Traducir("Buscar"));
            t.SetToolTip(this.ubtImprimir, traductor.Traducir("Imprimir"));
            t.SetToolTip(this.ubtCerrar, traductor.Traducir("Salir"));

            this.ubtMensajes.Visible = false;
        }

        /// <summary>
        /// Searching refetches the whole list from the service and reapplies both text filters; it
        /// does not filter the rows already shown.
        /// </summary>
        private void ubtBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.ubtMensajes.Visible = false;
                this.Cursor = Cursors.WaitCursor;
                RellenarGrid(-1);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Code -1 with empty descriptions opens frmDetalle for a new profile, not read-only. The
        /// wait cursor is restored before ShowDialog so it is not left on while the dialog is open.
        /// </summary>
        private void ubtAlta_Click(object sender, EventArgs e)
        {
            this.ubtMensajes.Visible = false;
            frmDetalle frmDetallePerfil;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmDetallePerfil = new frmDetalle(this.parametros, -1, "", "", this.traductor, false);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            frmDetallePerfil.ShowDialog();
            if (frmDetallePerfil.Modificado)
            {
                this.ubtMensajes.Text = traductor.Traducir("Proceso Finalizado");
                this.ubtMensajes.Visible = true;

                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The reload selects the code that frmDetalle reports, so the new profile is
                    // highlighted.
                    RellenarGrid(frmDetallePerfil.Codigo);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            // ShowDialog does not dispose the form, so it is disposed here in every path that
            // reaches this line.
            frmDetallePerfil.Dispose();
        }

        /// <summary>
        /// Deletion requires an active row and a confirmation, then asks the service whether any
        /// user holds the profile; if one does it shows a warning and stops, otherwise it deletes
        /// and reloads from the first row.
        /// </summary>
        private void ubtBaja_Click(object sender, EventArgs e)
        {
            this.ubtMensajes.Visible = false;
            if (this.grdPerfiles.ActiveRow == null)
            {
                return;
            }

            if (JalroTra_VentanaMensajes.MensajeConfirmacion(traductor.Traducir("Va a eliminar el registro seleccionado."), this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma) == false)
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                JalroTra_WCorpGesAcce Acceso = new JalroTra_WCorpGesAcce();
                // The profile code comes from the Codigo cell of the active row, not from the row
                // index.
                int codPerfil = Convert.ToInt32(this.grdPerfiles.ActiveRow.Cells["Codigo"].Value);
                bool asignado = false;
                if (this.parametros.EjecutarNET == true)
                {
                    asignado = Acceso.UsuariosPerfilNET(parametros.CodAplicacion, codPerfil);
                }
                else
                {
                    asignado = Acceso.UsuariosPerfil(parametros.CodAplicacion, codPerfil);
                }

                if (asignado)
                {
                    JalroTra_VentanaMensajes.MensajeAviso(traductor.Traducir("No se puede dar de baja el perfil. Está asignado a algún usuario."), this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
                    return;
                }
                else
                {
                    if (this.parametros.EjecutarNET == true)
                    {
                        Acceso.BorrarPerfilNET(parametros.CodAplicacion, codPerfil);
                    }
                    else
                    {
                        Acceso.BorrarPerfil(parametros.CodAplicacion, codPerfil);
                    }

                    this.ubtMensajes.Text = traductor.Traducir("Proceso Finalizado");
                    this.ubtMensajes.Visible = true;

                    //refresco el grid
                    RellenarGrid(-1);
                }
            }
            catch (FaultException<ValidationFault> ex)
            {
                // A validation fault can carry several details; each one is shown in its own error
                // box.
                foreach (ValidationDetail val in ex.Detail.Details)
                {
                    JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error de parámetros: ") + val.Key + " - " + val.Message, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
                }
            }
            catch (FaultException<ExceptionFault> ex)
            {
                JalroTra_VentanaMensajes.MensajeError(ex.Detail.intError + " - " + ex.Detail.strError, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            catch (Exception ex)
            {
                JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error: ") + ex.Message, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                GC.Collect();
            }
        }

        /// <summary>
        /// Modify and view share Detalle; only the read-only flag differs.
        /// </summary>
        private void ubtModificar_Click(object sender, EventArgs e)
        {
            this.ubtMensajes.Visible = false;
            Detalle(false);
        }

        private void ubtConsulta_Click(object sender, EventArgs e)
        {
            this.ubtMensajes.Visible = false;
            Detalle(true);
        }

        private void ubtImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                this.ubtMensajes.Visible = false;
                this.Cursor = Cursors.WaitCursor;
                // Counts the rows in the filtered data source, so an active filter that matches
                // nothing also leads to this warning.
                if (this.grdPerfilesDatos.Rows.Count == 0)
                {
                    JalroTra_VentanaMensajes.MensajeAviso(traductor.Traducir("No hay datos para listar."), this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
                    return;
                }

                // frmListados receives the grid itself, so it works from the rows currently
                // loaded.
                frmListados frmImprimirPerfiles = new frmListados(traductor.Traducir("Perfiles"), grdPerfiles, parametros, this.traductor);
                frmImprimirPerfiles.ShowDialog();
                frmImprimirPerfiles.Dispose();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ubtSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdPerfiles_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ubtMensajes.Visible = false;
            // Double-click opens the profile editable only when TipoAcceso is exactly "M"; "C" and
            // any other value open it read-only.
            Detalle(!(parametros.TipoAcceso == "M"));
        }
        #endregion

        #region Metodos Privados
        /// <summary>
        /// A profile is kept only if both filters match: each box is trimmed and upper-cased and
        /// must be empty or a substring of the matching description, also trimmed and upper-cased.
        /// For example " adm " becomes "ADM", which matches "Administrador" ("ADMINISTRADOR") but
        /// not "Usuario".
        /// </summary>
        private void RellenarGrid(int perfilASelecionar)
        {
            try
            {
                JalroTra_WCorpGesAcce Acceso = new JalroTra_WCorpGesAcce();
                EstAcceApPer[] Perfiles = new EstAcceApPer[0];
                int indicePerfilADestacar = -1;

                if (this.parametros.EjecutarNET == true)
                {
                    Perfiles = Acceso.ListaPerfilesNET(parametros.CodAplicacion);
                }
                else
                {
                    Perfiles = Acceso.ListaPerfiles(parametros.CodAplicacion);
                }

                string varDescC = this.txtDescC.Text.Trim().ToUpper();
                string varDescE = this.txtDescE.Text.Trim().ToUpper();

                // BeginUpdate is paired with EndUpdate in the finally block, so painting resumes
                // even when the service call throws.
                grdPerfiles.BeginUpdate();
                grdPerfilesDatos.Rows.Clear();

                for (int i = 0; i < Perfiles.GetLength(0); i++)
                {
                    string codDesC = Perfiles[i].strPerDesc.Trim().ToUpper();
                    string codDesE = Perfiles[i].strPerDese.Trim().ToUpper();

                    if (varDescC == "" || codDesC.IndexOf(varDescC) != -1)
                    {
                        if (varDescE == "" || codDesE.IndexOf(varDescE) != -1)
                        {
                            // The service code is converted through its string form to int,
                            // because the Codigo column is typed int and Detalle casts the cell
                            // straight to int.
                            int codigo = Convert.ToInt32(Perfiles[i].shtPerCodi.ToString());

                            Infragistics.Win.UltraWinDataSource.UltraDataRow Nuevafila = grdPerfilesDatos.Rows.Add(false);
                            Nuevafila["Castellano"] = Perfiles[i].strPerDesc.Trim();
                            Nuevafila["Euskera"] = Perfiles[i].strPerDese.Trim();
                            Nuevafila["Codigo"] = codigo;
                            if (codigo == perfilASelecionar)
                            {
                                // The data-source index of the matching row is later used as the
                                // grid row index to select it.
                                indicePerfilADestacar = Nuevafila.Index;
                            }
                        }
                    }
                }

                this.grdPerfiles.DataSource = this.grdPerfilesDatos;
                this.grdPerfiles.DataBind();
                // The headers are translated after DataBind, since the grid columns exist only
                // once binding has taken place.
                traductor.Traducir(grdPerfiles);

                // Delete, modify and view are turned on only when there is at least one row, since
                // they all work on the active row; delete and modify stay off for access type "C".
                if (this.grdPerfiles.Rows.Count > 0)
                {
                    this.ubtBaja.Enabled = parametros.TipoAcceso != "C";
                    this.ubtModificar.Enabled = parametros.TipoAcceso != "C";
                    this.ubtConsulta.Enabled = true;

                    // The chosen row is activated as well as selected, because delete, modify and
                    // view all read ActiveRow.
                    if (indicePerfilADestacar != -1)
                    {
                        grdPerfiles.Rows[indicePerfilADestacar].Selected = true;
                        grdPerfiles.Rows[indicePerfilADestacar].Activate();
                    }
                    else
                    {
                        grdPerfiles.Rows[0].Selected = true;
                        grdPerfiles.Rows[0].Activate();
                    }
                }
                else
                {
                    // With no rows, delete, modify and view are disabled, since there is no row
                    // for them to act on.
                    this.ubtBaja.Enabled = false;
                    this.ubtModificar.Enabled = false;
                    this.ubtConsulta.Enabled = false;
                }
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail val in ex.Detail.Details)
                {
                	JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error de parámetros: ") + val.Key + " - " + val.Message, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
                }
            }
            catch (FaultException<ExceptionFault> ex)
            {
	            // This handler passes the fault's error number and text to MensajeError.Show
	            // together with the translator, whereas the delete handler joins them into a
	            // single string itself.
	            MensajeError.Show(ex.Detail.intError, ex.Detail.strError, traductor, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            catch (Exception ex)
            {
                JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error: ") + ex.Message, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            finally
            {
                grdPerfiles.EndUpdate();
                GC.Collect();
            }
        }

        /// <summary>
        /// With no active row it returns without a message. The casts need Codigo to hold an int
        /// and both descriptions to hold strings, which RellenarGrid guarantees for every row it
        /// adds.
        /// </summary>
        private void Detalle(bool soloLectura)
        {
            UltraGridRow lineaSeleccionada = this.grdPerfiles.ActiveRow;
            
            if (lineaSeleccionada == null)
            {
                return;
            }

            frmDetalle frmDetallePerfil;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmDetallePerfil = new frmDetalle(this.parametros, (int)lineaSeleccionada.Cells["Codigo"].Value, (string)lineaSeleccionada.Cells["Castellano"].Value, (string)lineaSeleccionada.Cells["Euskera"].Value, this.traductor, soloLectura);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // The grid is reloaded only when the dialog reports a change; read-only mode shares
            // this path, so the reload happens only if frmDetalle sets Modificado.
            frmDetallePerfil.ShowDialog();
            // The grid is reloaded only when the detail form reports a change, and the reload
            // reselects frmDetallePerfil.Codigo so the edited profile stays highlighted.
            if (frmDetallePerfil.Modificado)
            {
                try
                {
                    this.ubtMensajes.Text = traductor.Traducir("Proceso Finalizado");
                    this.ubtMensajes.Visible = true;
                    this.Cursor = Cursors.WaitCursor;
                    RellenarGrid(frmDetallePerfil.Codigo);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            frmDetallePerfil.Dispose();
        }
        #endregion

        #region Diseño del formulario
        /// <summary>
        /// components holds the data source, the sizer and the tooltip created in Load, so
        /// disposing it releases all of them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in place: the grid cannot be edited, allows no add or delete, selects
        /// a whole row on click and only one at a time, and sorts on header click. The grid also
        /// defines an "Accesos" value list mapping C, M and S to their texts, and the data source
        /// declares the Castellano, Euskera and int Codigo columns that the rest of the form reads
        /// by name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(11285782);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Castellano");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Euskera");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            this.pnlContenedor = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.ubtConsulta = new Infragistics.Win.Misc.UltraButton();
            this.ubtImprimir = new Infragistics.Win.Misc.UltraButton();
            this.ubtModificar = new Infragistics.Win.Misc.UltraButton();
            this.ubtBaja = new Infragistics.Win.Misc.UltraButton();
            this.ubtAlta = new Infragistics.Win.Misc.UltraButton();
            this.grdPerfiles = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlSeleccion = new System.Windows.Forms.Panel();
            this.ubtBuscar = new Infragistics.Win.Misc.UltraButton();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDescE = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescC = new System.Windows.Forms.TextBox();
            this.ubtCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ubtMensajes = new Infragistics.Win.Misc.UltraButton();
            this.ubtCabecera = new Infragistics.Win.Misc.UltraButton();
            this.grdPerfilesDatos = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.pnlContenedor.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerfiles)).BeginInit();
            this.pnlSeleccion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerfilesDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContenedor
            // 
            this.pnlContenedor.BackColor = System.Drawing.Color.FromArgb(191, 203, 213);
            this.pnlContenedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContenedor.Controls.Add(this.panel1);
            this.pnlContenedor.Controls.Add(this.pnlSeleccion);
            this.pnlContenedor.Controls.Add(this.ubtCerrar);
            this.pnlContenedor.Controls.Add(this.ubtMensajes);
            this.pnlContenedor.Controls.Add(this.ubtCabecera);
            this.pnlContenedor.Location = new System.Drawing.Point(0, 0);
            this.pnlContenedor.Name = "pnlContenedor";
            this.pnlContenedor.Size = new System.Drawing.Size(878, 539);
            this.pnlContenedor.TabIndex = 40;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pnlBotones);
            this.panel1.Controls.Add(this.grdPerfiles);
            this.panel1.Location = new System.Drawing.Point(8, 112);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(862, 409);
            this.panel1.TabIndex = 100005;
            // 
            // pnlBotones
            // 
            this.pnlBotones.BackColor = System.Drawing.Color.Transparent;
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBotones.Controls.Add(this.ubtConsulta);
            this.pnlBotones.Controls.Add(this.ubtImprimir);
            this.pnlBotones.Controls.Add(this.ubtModificar);
            this.pnlBotones.Controls.Add(this.ubtBaja);
            this.pnlBotones.Controls.Add(this.ubtAlta);
            this.pnlBotones.Location = new System.Drawing.Point(811, 3);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(45, 399);
            this.pnlBotones.TabIndex = 100008;
            // 
            // ubtConsulta
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(211, 229, 251);
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.Image = global::corpPerfilesNC.Properties.Resources.Detalle;
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtConsulta.Appearance = appearance1;
            this.ubtConsulta.BackColorInternal = System.Drawing.Color.Transparent;
            this.ubtConsulta.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            appearance2.BackColor = System.Drawing.Color.FromArgb(255, 242, 200);
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtConsulta.HotTrackAppearance = appearance2;
            this.ubtConsulta.ImageSize = new System.Drawing.Size(0, 0);
            this.ubtConsulta.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ubtConsulta.Location = new System.Drawing.Point(4, 183);
            this.ubtConsulta.Margin = new System.Windows.Forms.Padding(0);
            this.ubtConsulta.Name = "ubtConsulta";
            appearance3.BackColor = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            this.ubtConsulta.PressedAppearance = appearance3;
            this.ubtConsulta.ShowFocusRect = false;
            this.ubtConsulta.ShowOutline = false;
            this.ubtConsulta.Size = new System.Drawing.Size(34, 34);
            this.ubtConsulta.TabIndex = 8;
            this.ubtConsulta.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtConsulta.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtConsulta.Click += new System.EventHandler(this.ubtConsulta_Click);
            // 
            // ubtImprimir
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(211, 229, 251);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.Image = global::corpPerfilesNC.Properties.Resources.Imprimir;
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtImprimir.Appearance = appearance4;
            this.ubtImprimir.BackColorInternal = System.Drawing.Color.Transparent;
            this.ubtImprimir.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.FromArgb(255, 242, 200);
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtImprimir.HotTrackAppearance = appearance5;
            this.ubtImprimir.ImageSize = new System.Drawing.Size(24, 24);
            this.ubtImprimir.Location = new System.Drawing.Point(4, 356);
            this.ubtImprimir.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ubtImprimir.Name = "ubtImprimir";
            appearance6.BackColor = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            this.ubtImprimir.PressedAppearance = appearance6;
            this.ubtImprimir.ShowFocusRect = false;
            this.ubtImprimir.ShowOutline = false;
            this.ubtImprimir.Size = new System.Drawing.Size(34, 34);
            this.ubtImprimir.TabIndex = 100008;
            this.ubtImprimir.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtImprimir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtImprimir.Click += new System.EventHandler(this.ubtImprimir_Click);
            // 
            // ubtModificar
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(211, 229, 251);
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.Image = global::corpPerfilesNC.Properties.Resources.Modificar;
            appearance7.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtModificar.Appearance = appearance7;
            this.ubtModificar.BackColorInternal = System.Drawing.Color.Transparent;
            this.ubtModificar.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.FromArgb(255, 242, 200);
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtModificar.HotTrackAppearance = appearance8;
            this.ubtModificar.ImageSize = new System.Drawing.Size(24, 24);
            this.ubtModificar.Location = new System.Drawing.Point(4, 78);
            this.ubtModificar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ubtModificar.Name = "ubtModificar";
            appearance9.BackColor = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            this.ubtModificar.PressedAppearance = appearance9;
            this.ubtModificar.ShowFocusRect = false;
            this.ubtModificar.ShowOutline = false;
            this.ubtModificar.Size = new System.Drawing.Size(34, 34);
            this.ubtModificar.TabIndex = 7;
            this.ubtModificar.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtModificar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtModificar.Click += new System.EventHandler(this.ubtModificar_Click);
            // 
            // ubtBaja
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(211, 229, 251);
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.Image = global::corpPerfilesNC.Properties.Resources.Borrar;
            appearance10.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtBaja.Appearance = appearance10;
            this.ubtBaja.BackColorInternal = System.Drawing.Color.Transparent;
            this.ubtBaja.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            appearance11.BackColor = System.Drawing.Color.FromArgb(255, 242, 200);
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtBaja.HotTrackAppearance = appearance11;
            this.ubtBaja.ImageSize = new System.Drawing.Size(0, 0);
            this.ubtBaja.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ubtBaja.Location = new System.Drawing.Point(4, 41);
            this.ubtBaja.Margin = new System.Windows.Forms.Padding(0);
            this.ubtBaja.Name = "ubtBaja";
            appearance12.BackColor = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            this.ubtBaja.PressedAppearance = appearance12;
            this.ubtBaja.ShowFocusRect = false;
            this.ubtBaja.ShowOutline = false;
            this.ubtBaja.Size = new System.Drawing.Size(34, 34);
            this.ubtBaja.TabIndex = 6;
            this.ubtBaja.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtBaja.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtBaja.Click += new System.EventHandler(this.ubtBaja_Click);
            // 
            // ubtAlta
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(211, 229, 251);
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.Image = global::corpPerfilesNC.Properties.Resources.Añadir;
            appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtAlta.Appearance = appearance13;
            this.ubtAlta.BackColorInternal = System.Drawing.Color.Transparent;
            this.ubtAlta.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.FromArgb(255, 242, 200);
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtAlta.HotTrackAppearance = appearance14;
            this.ubtAlta.ImageSize = new System.Drawing.Size(24, 24);
            this.ubtAlta.Location = new System.Drawing.Point(4, 4);
            this.ubtAlta.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ubtAlta.Name = "ubtAlta";
            appearance15.BackColor = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            this.ubtAlta.PressedAppearance = appearance15;
            this.ubtAlta.ShowFocusRect = false;
            this.ubtAlta.ShowOutline = false;
            this.ubtAlta.Size = new System.Drawing.Size(34, 34);
            this.ubtAlta.TabIndex = 5;
            this.ubtAlta.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtAlta.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtAlta.Click += new System.EventHandler(this.ubtAlta_Click);
            // 
            // grdPerfiles
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.grdPerfiles.DisplayLayout.Appearance = appearance16;
            this.grdPerfiles.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.grdPerfiles.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.PrefixWithEmptyCell;
            this.grdPerfiles.DisplayLayout.MaxColScrollRegions = 1;
            this.grdPerfiles.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            this.grdPerfiles.DisplayLayout.Override.AddRowAppearance = appearance17;
            this.grdPerfiles.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdPerfiles.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.grdPerfiles.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdPerfiles.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.grdPerfiles.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.grdPerfiles.DisplayLayout.Override.CardAreaAppearance = appearance18;
            this.grdPerfiles.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance19.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            this.grdPerfiles.DisplayLayout.Override.EditCellAppearance = appearance19;
            this.grdPerfiles.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance20.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            appearance20.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.FontData.BoldAsString = "False";
            appearance20.FontData.Name = "Arial";
            appearance20.FontData.SizeInPoints = 9F;
            appearance20.ForeColor = System.Drawing.Color.Black;
            appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grdPerfiles.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.grdPerfiles.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance21.TextVAlignAsString = "Middle";
            this.grdPerfiles.DisplayLayout.Override.RowAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            appearance22.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdPerfiles.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            this.grdPerfiles.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.grdPerfiles.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance23.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.FontData.BoldAsString = "False";
            appearance23.ForeColor = System.Drawing.Color.Black;
            this.grdPerfiles.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.grdPerfiles.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grdPerfiles.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdPerfiles.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueList1.Key = "Accesos";
            valueListItem1.DataValue = "C";
            valueListItem1.DisplayText = "Consulta";
            valueListItem2.DataValue = "M";
            valueListItem2.DisplayText = "Modificación";
            valueListItem3.DataValue = "S";
            valueListItem3.DisplayText = "Sin acceso";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.grdPerfiles.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.grdPerfiles.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPerfiles.Location = new System.Drawing.Point(3, 3);
            this.grdPerfiles.Name = "grdPerfiles";
            this.grdPerfiles.Size = new System.Drawing.Size(802, 399);
            this.grdPerfiles.TabIndex = 7;
            this.grdPerfiles.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grdPerfiles_DoubleClickRow);
            // 
            // pnlSeleccion
            // 
            this.pnlSeleccion.BackColor = System.Drawing.Color.Transparent;
            this.pnlSeleccion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSeleccion.Controls.Add(this.ubtBuscar);
            this.pnlSeleccion.Controls.Add(this.label7);
            this.pnlSeleccion.Controls.Add(this.txtDescE);
            this.pnlSeleccion.Controls.Add(this.label3);
            this.pnlSeleccion.Controls.Add(this.txtDescC);
            this.pnlSeleccion.Location = new System.Drawing.Point(8, 48);
            this.pnlSeleccion.Name = "pnlSeleccion";
            this.pnlSeleccion.Size = new System.Drawing.Size(862, 60);
            this.pnlSeleccion.TabIndex = 100004;
            // 
            // ubtBuscar
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(211, 229, 251);
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.Image = global::corpPerfilesNC.Properties.Resources.Buscar;
            appearance24.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtBuscar.Appearance = appearance24;
            this.ubtBuscar.BackColorInternal = System.Drawing.Color.Transparent;
            this.ubtBuscar.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance25.BackColor = System.Drawing.Color.FromArgb(255, 242, 200);
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtBuscar.HotTrackAppearance = appearance25;
            this.ubtBuscar.ImageSize = new System.Drawing.Size(24, 24);
            this.ubtBuscar.Location = new System.Drawing.Point(817, 8);
            this.ubtBuscar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ubtBuscar.Name = "ubtBuscar";
            appearance26.BackColor = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            this.ubtBuscar.PressedAppearance = appearance26;
            this.ubtBuscar.ShowFocusRect = false;
            this.ubtBuscar.ShowOutline = false;
            this.ubtBuscar.Size = new System.Drawing.Size(34, 34);
            this.ubtBuscar.TabIndex = 100009;
            this.ubtBuscar.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtBuscar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtBuscar.Click += new System.EventHandler(this.ubtBuscar_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(5, 34);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(122, 15);
            this.label7.TabIndex = 13;
            this.label7.Text = "Descripción Euskera";
            // 
            // txtDescE
            // 
            this.txtDescE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescE.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescE.Location = new System.Drawing.Point(147, 31);
            this.txtDescE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescE.MaxLength = 45;
            this.txtDescE.Name = "txtDescE";
            this.txtDescE.Size = new System.Drawing.Size(658, 21);
            this.txtDescE.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F);
            this.label3.Location = new System.Drawing.Point(5, 7);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "Descripción Castellano";
            // 
            // txtDescC
            // 
            this.txtDescC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescC.Location = new System.Drawing.Point(147, 4);
            this.txtDescC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescC.MaxLength = 45;
            this.txtDescC.Name = "txtDescC";
            this.txtDescC.Size = new System.Drawing.Size(658, 21);
            this.txtDescC.TabIndex = 11;
            // 
            // ubtCerrar
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BackColor2 = System.Drawing.Color.Transparent;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance27.BorderColor = System.Drawing.Color.Transparent;
            appearance27.Image = global::corpPerfilesNC.Properties.Resources.application_exit;
            appearance27.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtCerrar.Appearance = appearance27;
            this.ubtCerrar.BackColorInternal = System.Drawing.Color.Transparent;
            this.ubtCerrar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance28.BackColor = System.Drawing.Color.FromArgb(255, 242, 200);
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtCerrar.HotTrackAppearance = appearance28;
            this.ubtCerrar.ImageSize = new System.Drawing.Size(24, 24);
            this.ubtCerrar.Location = new System.Drawing.Point(846, 18);
            this.ubtCerrar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtCerrar.Name = "ubtCerrar";
            appearance29.BackColor = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            this.ubtCerrar.PressedAppearance = appearance29;
            this.ubtCerrar.ShowFocusRect = false;
            this.ubtCerrar.ShowOutline = false;
            this.ubtCerrar.Size = new System.Drawing.Size(20, 20);
            this.ubtCerrar.TabIndex = 100001;
            this.ubtCerrar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtCerrar.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtCerrar.Click += new System.EventHandler(this.ubtSalir_Click);
            // 
            // ubtMensajes
            // 
            this.ubtMensajes.AcceptsFocus = false;
            appearance30.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            appearance30.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.ForeColor = System.Drawing.Color.Black;
            appearance30.TextHAlignAsString = "Left";
            this.ubtMensajes.Appearance = appearance30;
            this.ubtMensajes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.ubtMensajes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtMensajes.Location = new System.Drawing.Point(641, 15);
            this.ubtMensajes.Name = "ubtMensajes";
            this.ubtMensajes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ubtMensajes.Size = new System.Drawing.Size(228, 26);
            this.ubtMensajes.TabIndex = 100007;
            this.ubtMensajes.Text = "Proceso Finalizado";
            this.ubtMensajes.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ubtCabecera
            // 
            this.ubtCabecera.AcceptsFocus = false;
            appearance31.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            appearance31.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.ForeColor = System.Drawing.Color.White;
            appearance31.TextHAlignAsString = "Left";
            this.ubtCabecera.Appearance = appearance31;
            this.ubtCabecera.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.ubtCabecera.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtCabecera.Location = new System.Drawing.Point(8, 14);
            this.ubtCabecera.Name = "ubtCabecera";
            this.ubtCabecera.Size = new System.Drawing.Size(862, 28);
            this.ubtCabecera.TabIndex = 100002;
            this.ubtCabecera.TabStop = false;
            this.ubtCabecera.Text = "Perfiles";
            this.ubtCabecera.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // grdPerfilesDatos
            // 
            ultraDataColumn3.DataType = typeof(int);
            this.grdPerfilesDatos.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // frmPerfiles
            // 
            this.c1SizerLight1.SetAutoResize(this, true);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(878, 539);
            this.Color1 = System.Drawing.Color.White;
            this.Color2 = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ColorAngle = 45F;
            this.ControlBox = false;
            this.Controls.Add(this.pnlContenedor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frmPerfiles";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Perfiles";
            this.Load += new System.EventHandler(this.frmPerfiles_Load);
            this.pnlContenedor.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPerfiles)).EndInit();
            this.pnlSeleccion.ResumeLayout(false);
            this.pnlSeleccion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerfilesDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

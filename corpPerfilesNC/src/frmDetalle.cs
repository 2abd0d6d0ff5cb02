/*
 * Shows and edits one access profile of an application: its two descriptions and a tree of
 * per-menu access codes (C, M, S), saved through the JalroTra_WCorpGesAcce service wrapper. The
 * constructor styles the dialog from parametros, then CargarDetalle reads the application's menus
 * and, when editing, the profile's current codes. It builds one flat table, splits it by menu
 * depth into five related tables and binds them to grdPermisos. ubtAceptar_Click validates the
 * text boxes and saves the profile, then saves every grid row. Every service call comes in a pair
 * chosen by parametros.EjecutarNET, and the two variants key menus by different columns. After the
 * form closes, callers read Modificado and Codigo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

using System.Data;
using System.ServiceModel;
using System.Windows.Forms;

using GradientForms;

using TalnoVexidentifNC_Negocio;
using WCorpGesAcce = TalnoVexidentifNC_Negocio.WCorpGesAcce;
using JalroTra;
using corpTraductorNC;
using ValidationFault = TalnoVexidentifNC_Negocio.WCorpGesAcce.ValidationFault;
using ValidationDetail = TalnoVexidentifNC_Negocio.WCorpGesAcce.ValidationDetail;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


namespace corpPerfilesNC
{
    /// <summary>
    /// The gradient, colour and background-image members set in the constructor (Color1, Color2,
    /// Imagen, FondoImagen) are inherited from BaseFormGradient.
    /// </summary>
    internal sealed class frmDetalle : BaseFormGradient
    {
        /// <summary>
        /// Becomes true only after every service call in ubtAceptar_Click has succeeded, just
        /// before Close. A cancelled or failed dialog leaves it false, so callers can use it to
        /// decide whether to reload.
        /// </summary>
        private bool modificado;

        public bool Modificado
        {
            get { return modificado; }
        }
        /// <summary>
        /// Stays -1 unless a save succeeds. It then holds the value left in the ref argument of the
        /// insert/update call, which starts as 0 for a new profile.
        /// </summary>
        public int Codigo = -1;

        readonly ParametrosPerfilUsuario parametros;
        /// <summary>
        /// -1 selects "new profile" throughout the form: empty descriptions, every access set to
        /// "S", and bulk insertion on save. Any other value loads and updates that existing
        /// profile.
        /// </summary>
        readonly int codPerfil;
        /// <summary>
        /// Written into txtDescC and txtDescE only when codPerfil is not -1.
        /// </summary>
        readonly string castellano;
        readonly string euskera;

        /// <summary>
        /// Dirty flag read by ubtCancelar_Click. It is set by both TextChanged handlers and by grid
        /// cell edits.
        /// </summary>
        bool modificaciones;

        readonly Traductor traductor;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlContenedor;
        private Infragistics.Win.Misc.UltraButton ubtCerrar;
        private Infragistics.Win.Misc.UltraButton ubtCabecera;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdPermisos;
        private System.Windows.Forms.Panel pnlSeleccion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDescE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDescC;
        private System.Windows.Forms.Panel pnlBotones;
        private Infragistics.Win.Misc.UltraButton ubtCancelar;
        private Infragistics.Win.Misc.UltraButton ubtAceptar;
        private Infragistics.Win.Misc.UltraButton ubtModificar;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        private System.Windows.Forms.ErrorProvider controlErrores;

        /// <summary>
        /// Order matters here. InitializeComponent must run first because everything below touches
        /// its controls. CargarDetalle runs after the styling so its error boxes can reuse the
        /// configured colours.
        /// </summary>
        public frmDetalle(ParametrosPerfilUsuario parametros,int codPerfil,string castellano,
            string euskera,Traductor traductor,bool soloLectura)
        {
            this.parametros = parametros;
            this.codPerfil = codPerfil;
            this.castellano = castellano;
            this.euskera = euskera;
            this.traductor = traductor;

            InitializeComponent();

            // Asignación de propiedades
            if (parametros.Color1 != Color.Empty)
            {
                Color1 = parametros.Color1;
                this.Refresh();
            }

            if (parametros.Color2 != Color.Empty)
            {
                Color2 = parametros.Color2;
                this.Refresh();
            }

            // Imagen de fondo
            if (!string.IsNullOrEmpty(parametros.RutaImgFondo))
                if (File.Exists(parametros.RutaImgFondo))
                {
                    Imagen = true;
                    FondoImagen = Image.FromFile(parametros.RutaImgFondo);
                    this.Refresh();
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

            // This overrides the designer's AllowUpdate = False. The grid becomes editable only
            // when the form is not read-only.
            grdPermisos.DisplayLayout.Override.AllowUpdate = (soloLectura ? Infragistics.Win.DefaultableBoolean.False : Infragistics.Win.DefaultableBoolean.True);

            // The tooltip is created with the designer container, so Dispose releases it together
            // with the other components.
            ToolTip ToolTip1 = new ToolTip(this.components);
            ToolTip1.AutoPopDelay = 1000;
            ToolTip1.InitialDelay = 100;
            ToolTip1.ReshowDelay = 100;
            ToolTip1.ShowAlways = true;
            ToolTip1.SetToolTip(ubtCerrar, traductor.Traducir("Salir"));

            // In read-only mode only ubtCerrar stays usable. The Window background keeps the
            // locked text boxes from looking greyed out.
            if (soloLectura)
            {
                txtDescC.ReadOnly = true;
                txtDescC.BackColor = Color.FromKnownColor(KnownColor.Window);
                txtDescE.ReadOnly = true;
                txtDescE.BackColor = Color.FromKnownColor(KnownColor.Window);
                ubtAceptar.Visible = false;
                ubtCancelar.Visible = false;
                ubtModificar.Visible = false;
            }
            else
            {
                ToolTip1.SetToolTip(ubtAceptar, traductor.Traducir("Aceptar"));
                ToolTip1.SetToolTip(ubtModificar, traductor.Traducir("Modificar"));
                ToolTip1.SetToolTip(ubtCancelar, traductor.Traducir("Cancelar"));
            }

            Text = parametros.CodAplicacion + " (" + this.traductor.Traducir("Detalle de perfil") + ")";

            // CargarDetalle fills the text boxes, which raises TextChanged and sets
            // modificaciones. The next line clears that flag again, so loading does not count as a
            // user change.
            CargarDetalle();
            modificaciones = false;
            traductor.Traducir(this); 
        }

        #region Eventos
        //Aceptar
        private void ubtAceptar_Click(object sender, EventArgs e)
        {
            // The profile record is saved first, then the grid rows, both inside one try. A fault
            // after the first call leaves the profile saved while the dialog stays open with
            // Codigo and modificado unchanged.
            try
            {
                // Every check runs, so each bad box gets its error icon, but only the first
                // failing box takes focus because Focus is called while valido is still true. A
                // box such as " , " trims to "," and fails only the comma check.
                bool valido = true;

                controlErrores.Clear();
                if (txtDescC.Text.Trim() == "")
                {
                    if (valido)
                    {
                        txtDescC.Focus();
                    }
                    valido = false;
                    controlErrores.SetError(txtDescC, traductor.Traducir("Descripción castellano obligatoria"));
                }

                if (txtDescC.Text.IndexOf(',') > -1)
                {
                    if (valido)
                    {
                        txtDescC.Focus();
                    }
                    valido = false;
                    controlErrores.SetError(txtDescC, traductor.Traducir("Descripción castellano errónea."));
                }

                if (txtDescE.Text.Trim() == "")
                {
                    if (valido)
                    {
                        txtDescE.Focus();
                    }
                    valido = false;
                    controlErrores.SetError(txtDescE, traductor.Traducir("Descripción euskera obligatoria"));
                }

                if (txtDescE.Text.IndexOf(',') > -1)
                {
                    if (valido)
                    {
                        txtDescE.Focus();
                    }
                    valido = false;
                    controlErrores.SetError(txtDescE, traductor.Traducir("Descripción euskera errónea."));
                }

                // The return happens before the wait cursor is set; the finally block still runs
                // and resets the cursor.
                if (!valido)
                {
                    return;
                }

                //Recuperamos los accesos, aún con datos
                Cursor = Cursors.WaitCursor;

                var corpPerfilLog = new JalroTra_WCorpGesAcce();
                // A new profile is sent with code 0. The variable is passed by ref, and the value
                // left in it is used as the profile code for all following access rows and for
                // Codigo.
                var codigo = codPerfil == -1 ? 0 : codPerfil;
                WCorpGesAcce.EstAcceApPer perfil = new WCorpGesAcce.EstAcceApPer();

                // Convert.ToInt16 throws OverflowException for codes outside -32768..32767. That
                // exception ends in the generic catch before anything is saved.
                perfil.shtPerCodi = Convert.ToInt16(codigo.ToString());
                perfil.strAplCodi = parametros.CodAplicacion;
                perfil.strPerDesc = txtDescC.Text.Trim();
                perfil.strPerDese = txtDescE.Text.Trim();

                if (parametros.EjecutarNET)
                {
                    corpPerfilLog.InsertarActualizarPerfilNET(parametros.CodAplicacion, ref codigo, perfil);
                }
                else
                {
                    corpPerfilLog.InsertarActualizarPerfil(parametros.CodAplicacion, ref codigo, perfil);
                }

                //Ahora se insertan o actualizan en la tabla Acceso la información de Aplicación, perfil, Menú y los accesos permitidos.
                //SI ES NUEVO PERFIL OS INTRODUCIMOS LOS NUEVOS ACCESOS
                if (codPerfil == -1)
                {
                    // The bulk array is sized from the rows in the five bound level tables.
                    // Example: menus (1,0,0,0,0), (1,2,0,0,0) and (1,3,0,0,0) give 1 + 2 = 3
                    // entries. Menu rows that matched no level filter in CargarDetalle are not in
                    // these tables and are never saved.
                    int contador = 0;
                    //Averiguamos el número de registros.
                    foreach (DataTable tabla in ((DataSet)grdPermisos.DataSource).Tables)
                    {
                        contador += (tabla.Rows.Count);
                    }

                    if (parametros.EjecutarNET)
                    {
                        // The .NET variant identifies a menu by the Codigo column (shtIdCodi). The
                        // other variant below uses Nivel01/Nivel02, which CargarDetalle filled
                        // from the menu and submenu codes.
                        WCorpGesAcce.EstAcceMenus_NET[] listaAux = new WCorpGesAcce.EstAcceMenus_NET[contador];
                        int j = 0;
                        foreach (DataTable tabla in ((DataSet)grdPermisos.DataSource).Tables)
                        {
                            foreach (DataRow fila in tabla.Rows)
                            {
                                listaAux[j] = new WCorpGesAcce.EstAcceMenus_NET();
                                listaAux[j].strAplCodi = parametros.CodAplicacion;
                                listaAux[j].shtPerCodi = Convert.ToInt16(codigo.ToString());
                                listaAux[j].shtIdCodi = Convert.ToInt16(fila["Codigo"].ToString());
                                listaAux[j].strTipAcces = fila["Acceso"].ToString();
                                j++;
                            }
                        }

                        // One call sends the whole array. The row order is table by table, from
                        // Nivel01 to Nivel05.
                        corpPerfilLog.AltaMenuNET(ref listaAux);
                    }
                    else
                    {
                        WCorpGesAcce.EstAcceMenus[] listaAux = new WCorpGesAcce.EstAcceMenus[contador];
                        int j = 0;
                        foreach (DataTable tabla in ((DataSet)grdPermisos.DataSource).Tables)
                        {
                            foreach (DataRow fila in tabla.Rows)
                            {
                                listaAux[j] = new WCorpGesAcce.EstAcceMenus();
                                listaAux[j].strAplCodi = parametros.CodAplicacion;
                                listaAux[j].shtPerCodi = Convert.ToInt16(codigo.ToString());
                                listaAux[j].shtMenCodi = Convert.ToInt16(fila["Nivel01"].ToString());
                                listaAux[j].shtSumCodi = Convert.ToInt16(fila["Nivel02"].ToString());
                                listaAux[j].strTipAcces = fila["Acceso"].ToString();
                                j++;
                            }
                        }

                        corpPerfilLog.AltaMenu(ref listaAux);
                    }

                    

                }
                else //Si ya existía el perfil, modificamos los accesos
                {
                    // For an existing profile each row is a separate service call. An exception
                    // partway stops the loop, and rows sent before it stay updated.
                    if (parametros.EjecutarNET)
                    {

                        foreach (DataTable tabla in ((DataSet)grdPermisos.DataSource).Tables)
                        {
                            foreach (DataRow fila in tabla.Rows)
                            {
                                corpPerfilLog.ModificarMenuNET(parametros.CodAplicacion, codigo,
                                                                              Convert.ToInt32(fila["Codigo"].ToString()),
                                                                              fila["Acceso"].ToString());
                            }
                        }
                    }
                    else
                    {
                        foreach (DataTable tabla in ((DataSet)grdPermisos.DataSource).Tables)
                        {
                            foreach (DataRow fila in tabla.Rows)
                            {
                                corpPerfilLog.ModificarMenu(parametros.CodAplicacion, codigo,
                                                            Convert.ToInt32(fila["Nivel01"].ToString()),
                                                            Convert.ToInt32(fila["Nivel02"].ToString()),
                                                            fila["Acceso"].ToString());
                            }
                        }
                    }
                }

                // These lines are reached only when no call threw, so a failed save keeps the form
                // open with its edits intact.
                Codigo = codigo;
                modificado = true;
                Close();
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail detail in ex.Detail.Details)
                {
                    JalroTra_VentanaMensajes.MensajeError(
                                string.Concat(traductor.Traducir("Error de parámetros: "), detail.Key, " - ",
                                              detail.Message), pnlContenedor.BackColor, ubtCabecera.Appearance.ForeColor,
                                              ubtCabecera.Appearance.BackColor, ubtCabecera.Appearance.BackColor2,
                                              parametros.Idioma);
                }
            }
            catch (FaultException<WCorpGesAcce.ExceptionFault> ex)
            {
                MensajeError.Show(ex.Detail.intError, ex.Detail.strError, traductor, pnlContenedor.BackColor,
                                  ubtCabecera.Appearance.ForeColor, ubtCabecera.Appearance.BackColor,
                                  ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            catch (Exception ex)
            {
                JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error ") + ex.Message,
                                                                    pnlContenedor.BackColor, ubtCabecera.Appearance.ForeColor,
                                                                    ubtCabecera.Appearance.BackColor, ubtCabecera.Appearance.BackColor2,
                                                                    parametros.Idioma);
            }
            finally
            {
                // The finally block runs on success, on any caught fault, and after the validation
                // return.
                Cursor = Cursors.Default;
                GC.Collect();
            }
        }

        //Cancelar
        private void ubtCancelar_Click(object sender, EventArgs e)
        {
            // Also wired to ubtCerrar. Unsaved edits require confirmation, and a "no" answer keeps
            // the form open. Without edits the form closes at once.
            if (modificaciones)
            {
                if (!JalroTra_VentanaMensajes.MensajeConfirmacion(traductor.Traducir("Se ha modificado algún dato. ¿Desea abandonar los cambios?"), pnlContenedor.BackColor,
                                                                                ubtCabecera.Appearance.ForeColor,
                                                                                ubtCabecera.Appearance.BackColor, ubtCabecera.Appearance.BackColor2,
                                                                                parametros.Idioma))
                {
                    return;
                }
            }
            controlErrores.Clear();
            Close();
        }

        private void txtDescC_TextChanged(object sender, EventArgs e)
        {
            modificaciones = true;
        }

        private void txtDescE_TextChanged(object sender, EventArgs e)
        {
            modificaciones = true;
        }

        //Cuando se realiza algún cambio en una celda del grid
        private void grdPermisos_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Any committed cell edit, including setting an Acceso back to its original value,
            // counts as a change for the cancel prompt.
            modificaciones = true;
        }
        #endregion


        #region Métodos
        /// <summary>
        /// The Exists check stops a second Add of the same key when the layout is initialised
        /// again. Every band has an Acceso column because all five bound tables are copies of one
        /// schema.
        /// </summary>
        private void grdPermisos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                //Defino value list
                if (!e.Layout.ValueLists.Exists("vlTipo_Acceso"))
                {
                    Infragistics.Win.ValueList vlValueList = e.Layout.ValueLists.Add("vlTipo_Acceso");
                    vlValueList.ValueListItems.Add("C", "Consulta");
                    vlValueList.ValueListItems.Add("M", "Modificación");
                    vlValueList.ValueListItems.Add("S", "Sin acceso");
                }

                for (int i = 0; i < e.Layout.Bands.Count; i++)
                {
                    // Attaching the list makes the grid show Consulta/Modificación/Sin acceso
                    // while the cell keeps the one-letter code that is sent on save.
                    e.Layout.Bands[i].Columns["Acceso"].ValueList = e.Layout.ValueLists["vlTipo_Acceso"];
                }
            }
            catch (Exception ex)
            {
                JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error: ") + ex.Message, pnlContenedor.BackColor,
                                                                    ubtCabecera.Appearance.ForeColor, ubtCabecera.Appearance.BackColor,
                                                                    ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
        }

        //Carga el detalle del perfil.
        private void CargarDetalle()
        {
            // Fills the text boxes first, then fetches menus. It stops with a warning, leaving the
            // grid unbound, when the application has none. It builds a row per menu with its
            // access code, splits the rows by depth and binds the result. Errors are shown rather
            // than rethrown, so the constructor always completes.
            try
            {
                var corpPerfilLog = new JalroTra_WCorpGesAcce();

                //cargamos los menus de la aplicación
                WCorpGesAcce.EstAcceApMen[] menuApli = new WCorpGesAcce.EstAcceApMen[0];
                // Starting from empty arrays keeps GetLength calls valid on paths where the
                // service is not called, such as a new profile.
                WCorpGesAcce.EstAcceApMen_NET[] menuApli_NET = new WCorpGesAcce.EstAcceApMen_NET[0];

                WCorpGesAcce.EstAcceMenusApMen[] menuPerf = new WCorpGesAcce.EstAcceMenusApMen[0];
                WCorpGesAcce.EstAcceMenusApMen_NET[] menuPerf_NET = new WCorpGesAcce.EstAcceMenusApMen_NET[0];
                //Si es para modificar, mostramos la descripcion del perfil
                if (codPerfil != -1)
                {
                    txtDescC.Text = castellano;
                    txtDescE.Text = euskera;
                }
                else
                {
                    txtDescC.Text = "";
                    txtDescE.Text = "";
                }

                //metemos esta información en un dataset para mostrarlo en el grid
                if (parametros.EjecutarNET)
                {
                    menuApli_NET = corpPerfilLog.MenuAplicacionNET(parametros.CodAplicacion); //codigoAplicacion
                    if (menuApli_NET == null || menuApli_NET.GetLength(0) == 0)
                    {
                        JalroTra_VentanaMensajes.MensajeAviso(traductor.Traducir("No existen menús especificados para la aplicación actual."), pnlContenedor.BackColor,
                                                                            ubtCabecera.Appearance.ForeColor,
                                                                            ubtCabecera.Appearance.BackColor, ubtCabecera.Appearance.BackColor2,
                                                                            parametros.Idioma);
                        return;
                    }
                }
                else
                {
                    menuApli = corpPerfilLog.MenuAplicacion(parametros.CodAplicacion); //codigoAplicacion
                    if (menuApli == null || menuApli.GetLength(0) == 0)
                    {
                        JalroTra_VentanaMensajes.MensajeAviso(traductor.Traducir("No existen menús especificados para la aplicación actual."), pnlContenedor.BackColor,
                                                                            ubtCabecera.Appearance.ForeColor,
                                                                            ubtCabecera.Appearance.BackColor, ubtCabecera.Appearance.BackColor2,
                                                                            parametros.Idioma);
                        return;
                    }
                }

                // The flat schema encodes the hierarchy in five level columns. A menu's depth is
                // the number of leading non-zero levels, and Codigo holds the key used by the .NET
                // save path.
                var tablaPermisos = new DataTable("MenusTodos");
                tablaPermisos.Columns.Add("Codigo", typeof(short));
                tablaPermisos.Columns.Add("Nivel01", typeof(short));
                tablaPermisos.Columns.Add("Nivel02", typeof(short));
                tablaPermisos.Columns.Add("Nivel03", typeof(short));
                tablaPermisos.Columns.Add("Nivel04", typeof(short));
                tablaPermisos.Columns.Add("Nivel05", typeof(short));
                tablaPermisos.Columns.Add("Descripcion", typeof(string));
                tablaPermisos.Columns.Add("Acceso", typeof(string));

                DataRow filaPermisos;

                //Si es modificar cargamos los datos del perfil
                //INICIO CON PERFIL
                if (codPerfil != -1)
                {

                    //Lista de los menus a los que tiene acceso la aplicación y el perfil.
                    if (parametros.EjecutarNET)
                    {
                        // Only an existing profile fetches its current codes. For a new profile
                        // menuPerf_NET keeps its empty array and is never read.
                        menuPerf_NET = corpPerfilLog.MenuPerfilNET(parametros.CodAplicacion, codPerfil); //codigoAplicacion,codigoPerfil
                    }
                    else
                    {
                        menuPerf = corpPerfilLog.MenuPerfil(parametros.CodAplicacion, codPerfil); //codigoAplicacion,codigoPerfil
                    }
                }


                // Paired with EndUpdate in the finally block so the grid repaints even when a
                // later step throws.
                grdPermisos.BeginUpdate();
                //movemos todos los menus que TIENE EL PERFIL
                if (parametros.EjecutarNET)
                {
                    for (int i = 0; i < menuApli_NET.GetLength(0); i++)
                    {
                        filaPermisos = tablaPermisos.NewRow();

                        filaPermisos["Codigo"] = menuApli_NET[i].shtIdCodi;                
                        filaPermisos["Nivel01"] = menuApli_NET[i].shtNivel01;
                        filaPermisos["Nivel02"] = menuApli_NET[i].shtNivel02;
                        filaPermisos["Nivel03"] = menuApli_NET[i].shtNivel03;
                        filaPermisos["Nivel04"] = menuApli_NET[i].shtNivel04;
                        filaPermisos["Nivel05"] = menuApli_NET[i].shtNivel05;

                        // Idioma "C" (ignoring case and surrounding spaces) picks strMenDesc. Any
                        // other value picks strMenDese.
                        if (parametros.Idioma.Trim().ToUpper() == "C")
                        {
                            filaPermisos["Descripcion"] = menuApli_NET[i].strMenDesc.Trim();
                        }
                        else
                        {
                            filaPermisos["Descripcion"] = menuApli_NET[i].strMenDese.Trim();
                        }

                        //Añadimos los accesos
                        if (codPerfil != -1)
                        {
                            //Comprobamos en los que TIENE PERFIL
                            if (menuPerf_NET != null)
                            {
                                // l counts the profile entries checked without a match. Only when
                                // the loop finishes without break does l equal the length, and the
                                // menu gets "S". Example: 4 entries with a match at k = 2 break
                                // with l = 2 and keep the service code. No match gives l = 4, so
                                // the code is "S". If the service returned null, Acceso stays
                                // DBNull.
                                int l = 0;
                                for (int k = 0; k < menuPerf_NET.GetLength(0); k++)
                                {
                                    if (menuPerf_NET[k].shtIdCodi == menuApli_NET[i].shtIdCodi)
                                    {
                                        filaPermisos["Acceso"] = menuPerf_NET[k].strTipAcces;
                                        break;
                                    }
                                    l++;
                                }
                                if (l == menuPerf_NET.GetLength(0))
                                    filaPermisos["Acceso"] = "S";
                            }
                        }
                        else //si no seleccionamos ninguno
                        {
                            // A new profile starts with every menu set to "S".
                            filaPermisos["Acceso"] = "S";
                        }

                        tablaPermisos.Rows.Add(filaPermisos);
                    }
                }
                else
                {
                    for (int i = 0; i < menuApli.GetLength(0); i++)
                    {
                        filaPermisos = tablaPermisos.NewRow();

                        // The non-.NET menus have only two levels. Codigo duplicates the menu
                        // code, and levels 3–5 are forced to 0, so these rows can only land in the
                        // Nivel01 or Nivel02 tables.
                        filaPermisos["Codigo"] = menuApli[i].shtMenCodi;
                        filaPermisos["Nivel01"] = menuApli[i].shtMenCodi;
                        filaPermisos["Nivel02"] = menuApli[i].shtSumCodi;
                        filaPermisos["Nivel03"] = 0;
                        filaPermisos["Nivel04"] = 0;
                        filaPermisos["Nivel05"] = 0;

                        if (parametros.Idioma.Trim().ToUpper() == "C")
                        {
                            filaPermisos["Descripcion"] = menuApli[i].strMenDesc.Trim();
                        }
                        else
                        {
                            filaPermisos["Descripcion"] = menuApli[i].strMenDese.Trim();
                        }

                        //Añadimos los accesos
                        if (codPerfil != -1)
                        {
                            //Comprobamos en los que TIENE PERFIL
                            if (menuPerf != null)
                            {
                                int j = 0;

                                for (int k = 0; k < menuPerf.GetLength(0); k++)
                                {
                                    // In this variant a profile entry matches only when both the
                                    // menu and submenu codes are equal. The miss counter j works
                                    // like l above.
                                    if (menuPerf[k].shtMenCodi == menuApli[i].shtMenCodi && menuPerf[k].shtSumCodi == menuApli[i].shtSumCodi)
                                    {
                                        filaPermisos["Acceso"] = menuPerf[k].strTipAcces;
                                        break;
                                    }
                                    j++;
                                }
                                if (j == menuPerf.GetLength(0))
                                    filaPermisos["Acceso"] = "S";
                            }
                        }
                        else //si no seleccionamos ninguno
                        {
                            filaPermisos["Acceso"] = "S";
                        }

                        tablaPermisos.Rows.Add(filaPermisos);
                    }
                }

                // Each view keeps the rows whose depth is exactly n: the first n levels are
                // non-zero and the rest zero. Example: (2,5,0,0,0) matches only the second view. A
                // row with Nivel01 = 0, or with a gap such as (1,0,3,0,0), matches no view and is
                // not shown.
                var dvSubMenus = new DataView(tablaPermisos);
                dvSubMenus.RowFilter = "Nivel01 <> 0 AND Nivel02 = 0 AND Nivel03 = 0 AND Nivel04 = 0 AND Nivel05 = 0";

                var dvSubMenus1 = new DataView(tablaPermisos);
                dvSubMenus1.RowFilter = "Nivel01 <> 0 AND Nivel02 <> 0 AND Nivel03 = 0 AND Nivel04 = 0 AND Nivel05 = 0";

                var dvSubMenus2 = new DataView(tablaPermisos);
                dvSubMenus2.RowFilter = "Nivel01 <> 0 AND Nivel02 <> 0 AND Nivel03 <> 0 AND Nivel04 = 0 AND Nivel05 = 0";

                var dvSubMenus3 = new DataView(tablaPermisos);
                dvSubMenus3.RowFilter = "Nivel01 <> 0 AND Nivel02 <> 0 AND Nivel03 <> 0 AND Nivel04 <> 0 AND Nivel05 = 0";

                var dvSubMenus4 = new DataView(tablaPermisos);
                dvSubMenus4.RowFilter = "Nivel01 <> 0 AND Nivel02 <> 0 AND Nivel03 <> 0 AND Nivel04 <> 0 AND Nivel05 <> 0";

                DataSet ds = new DataSet();

                // ToTable copies the filtered rows into new tables. Grid edits therefore go to
                // these copies, which is why ubtAceptar_Click reads the DataSet and never
                // tablaPermisos.
                ds.Tables.Add(dvSubMenus.ToTable("Nivel01"));
                ds.Tables.Add(dvSubMenus1.ToTable("Nivel02"));
                ds.Tables.Add(dvSubMenus2.ToTable("Nivel03"));
                ds.Tables.Add(dvSubMenus3.ToTable("Nivel04"));
                ds.Tables.Add(dvSubMenus4.ToTable("Nivel05"));

                // Each relation links level n to level n+1 on the first n level columns. Example:
                // the Nivel03 row (1,2,7,0,0) nests under the Nivel02 row (1,2,0,0,0), which nests
                // under the Nivel01 row with Nivel01 = 1.
                var relation = new DataColumn[1];
                relation[0] = ds.Tables["Nivel01"].Columns["Nivel01"];

                var relation1 = new DataColumn[1];
                relation1[0] = ds.Tables["Nivel02"].Columns["Nivel01"];

                // createConstraints is false, so no unique or foreign-key constraints are added.
                // Duplicate parent keys or orphan child rows do not throw; orphans simply have no
                // parent to appear under.
                ds.Relations.Add("SubMenu1", relation, relation1, false);

                var relation2 = new DataColumn[2];
                relation2[0] = ds.Tables["Nivel02"].Columns["Nivel01"];
                relation2[1] = ds.Tables["Nivel02"].Columns["Nivel02"];

                var relation3 = new DataColumn[2];
                relation3[0] = ds.Tables["Nivel03"].Columns["Nivel01"];
                relation3[1] = ds.Tables["Nivel03"].Columns["Nivel02"];

                ds.Relations.Add("SubMenu2", relation2, relation3, false);

                var relation4 = new DataColumn[3];
                relation4[0] = ds.Tables["Nivel03"].Columns["Nivel01"];
                relation4[1] = ds.Tables["Nivel03"].Columns["Nivel02"];
                relation4[2] = ds.Tables["Nivel03"].Columns["Nivel03"];

                var relation5 = new DataColumn[3];
                relation5[0] = ds.Tables["Nivel04"].Columns["Nivel01"];
                relation5[1] = ds.Tables["Nivel04"].Columns["Nivel02"];
                relation5[2] = ds.Tables["Nivel04"].Columns["Nivel03"];

                ds.Relations.Add("SubMenu3", relation4, relation5, false);

                var relation6 = new DataColumn[4];
                relation6[0] = ds.Tables["Nivel04"].Columns["Nivel01"];
                relation6[1] = ds.Tables["Nivel04"].Columns["Nivel02"];
                relation6[2] = ds.Tables["Nivel04"].Columns["Nivel03"];
                relation6[3] = ds.Tables["Nivel04"].Columns["Nivel04"];

                var relation7 = new DataColumn[4];
                relation7[0] = ds.Tables["Nivel05"].Columns["Nivel01"];
                relation7[1] = ds.Tables["Nivel05"].Columns["Nivel02"];
                relation7[2] = ds.Tables["Nivel05"].Columns["Nivel03"];
                relation7[3] = ds.Tables["Nivel05"].Columns["Nivel04"];

                ds.Relations.Add("SubMenu4", relation6, relation7, false);

                // Bands exist only after binding, which is why the column formatting runs after
                // this call.
                grdPermisos.DataSource = ds;
                grdPermisos.DataBind();

                fModificarInterfazGridPermisos();

                // Selecting the first row works only when at least one Nivel01 row exists.
                if (grdPermisos.Rows.Count > 0)
                {
                    grdPermisos.Rows[0].Selected = true;
                }

            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail detail in ex.Detail.Details)
                {
                    JalroTra_VentanaMensajes.MensajeError(
                                traductor.Traducir("Error de parámetros: ") + detail.Key + " - " + detail.Message,
                                pnlContenedor.BackColor, ubtCabecera.Appearance.ForeColor, ubtCabecera.Appearance.BackColor,
                                ubtCabecera.Appearance.BackColor2, parametros.Idioma);
                }
            }
            catch (FaultException<WCorpGesAcce.ExceptionFault> ex)
            {
                MensajeError.Show(ex.Detail.intError, ex.Detail.strError, traductor, pnlContenedor.BackColor,
                                  ubtCabecera.Appearance.ForeColor, ubtCabecera.Appearance.BackColor,
                                  ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            catch (Exception ex)
            {
                JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error: ") + ex.Message, pnlContenedor.BackColor,
                                                                    ubtCabecera.Appearance.ForeColor, ubtCabecera.Appearance.BackColor,
                                                                    ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            finally
            {
                // GC.Collect runs after each load here, as it does after each save.
                grdPermisos.EndUpdate();
                GC.Collect();
            }
        }

        //Modificamos el estilo del grid de permisos
        private void fModificarInterfazGridPermisos()
        {
            //Realizamos los ajustes de presentación

            try
            {
                // Every band gets the same formatting because every band comes from the same table
                // schema. A missing column makes the indexer throw, and the exception reaches
                // CargarDetalle's catch.
                for (int i = 0; i < grdPermisos.DisplayLayout.Bands.Count; i++)
                {
                    grdPermisos.DisplayLayout.Bands[i].Columns["Codigo"].Hidden = true;
                    grdPermisos.DisplayLayout.Bands[i].Columns["Nivel01"].Hidden = true;
                    grdPermisos.DisplayLayout.Bands[i].Columns["Nivel02"].Hidden = true;
                    grdPermisos.DisplayLayout.Bands[i].Columns["Nivel03"].Hidden = true;
                    grdPermisos.DisplayLayout.Bands[i].Columns["Nivel04"].Hidden = true;
                    grdPermisos.DisplayLayout.Bands[i].Columns["Nivel05"].Hidden = true;

                    // DropDownList lets the user pick only from the attached value list and not
                    // type free text.
                    grdPermisos.DisplayLayout.Bands[i].Columns["Acceso"].Style = ColumnStyle.DropDownList;
                    grdPermisos.DisplayLayout.Bands[i].Columns["Descripcion"].Width = 231;
                    // Description and access widths are fixed in pixels for every band.
                    grdPermisos.DisplayLayout.Bands[i].Columns["Acceso"].Width = 110;

                    grdPermisos.DisplayLayout.Bands[i].Columns["Descripcion"].Header.Caption = "Descripción";
                    grdPermisos.DisplayLayout.Bands[i].Columns["Acceso"].Header.Caption = "Acceso";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //El formulario de se carga.
        private void frmDetalle_Load(object sender, EventArgs e)
        {
            // This runs after the constructor, when the form is first shown. It creates a second
            // ToolTip with the same delays, also owned by components, for Aceptar, Cancelar and
            // Cerrar, even when read-only mode has hidden the first two.
            ToolTip ToolTip1 = new ToolTip(this.components);
            ToolTip1.AutoPopDelay = 1000;
            ToolTip1.InitialDelay = 100;
            ToolTip1.ReshowDelay = 100;
            ToolTip1.ShowAlways = true;
            ToolTip1.SetToolTip(ubtAceptar, traductor.Traducir("Aceptar"));
            ToolTip1.SetToolTip(ubtCancelar, traductor.Traducir("Cancelar"));
            ToolTip1.SetToolTip(ubtCerrar, traductor.Traducir("Salir"));
        }
        #endregion

        /// <summary>
        /// Only the designer container is disposed here; the tooltips created in the constructor
        /// and in Load are added to it.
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
        /// Designer layout: a single container panel holds the header, close button, description
        /// boxes (MaxLength 45), permission grid and the button column. ubtCerrar's Click is wired
        /// to ubtCancelar_Click. The grid starts with AllowUpdate False until the constructor
        /// decides otherwise.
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
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(11285782);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.pnlContenedor = new System.Windows.Forms.Panel();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.ubtCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ubtAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ubtModificar = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdPermisos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlSeleccion = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDescE = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescC = new System.Windows.Forms.TextBox();
            this.ubtCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ubtCabecera = new Infragistics.Win.Misc.UltraButton();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.controlErrores = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlContenedor.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisos)).BeginInit();
            this.pnlSeleccion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlErrores)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContenedor
            // 
            this.pnlContenedor.BackColor = System.Drawing.Color.FromArgb(191, 203, 213);
            this.pnlContenedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContenedor.Controls.Add(this.pnlBotones);
            this.pnlContenedor.Controls.Add(this.panel1);
            this.pnlContenedor.Controls.Add(this.pnlSeleccion);
            this.pnlContenedor.Controls.Add(this.ubtCerrar);
            this.pnlContenedor.Controls.Add(this.ubtCabecera);
            this.pnlContenedor.Location = new System.Drawing.Point(0, 0);
            this.pnlContenedor.Name = "pnlContenedor";
            this.pnlContenedor.Size = new System.Drawing.Size(878, 539);
            this.pnlContenedor.TabIndex = 39;
            // 
            // pnlBotones
            // 
            this.pnlBotones.BackColor = System.Drawing.Color.Transparent;
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBotones.Controls.Add(this.ubtCancelar);
            this.pnlBotones.Controls.Add(this.ubtAceptar);
            this.pnlBotones.Controls.Add(this.ubtModificar);
            this.pnlBotones.Location = new System.Drawing.Point(825, 48);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(45, 473);
            this.pnlBotones.TabIndex = 100007;
            // 
            // ubtCancelar
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(211, 229, 251);
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.Image = corpPerfilesNC.Properties.Resources.Cancelar;
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtCancelar.Appearance = appearance1;
            this.ubtCancelar.BackColorInternal = System.Drawing.Color.Transparent;
            this.ubtCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            appearance2.BackColor = System.Drawing.Color.FromArgb(255, 242, 200);
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtCancelar.HotTrackAppearance = appearance2;
            this.ubtCancelar.ImageSize = new System.Drawing.Size(0, 0);
            this.ubtCancelar.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ubtCancelar.Location = new System.Drawing.Point(4, 41);
            this.ubtCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtCancelar.Name = "ubtCancelar";
            appearance3.BackColor = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            this.ubtCancelar.PressedAppearance = appearance3;
            this.ubtCancelar.ShowFocusRect = false;
            this.ubtCancelar.ShowOutline = false;
            this.ubtCancelar.Size = new System.Drawing.Size(34, 34);
            this.ubtCancelar.TabIndex = 6;
            this.ubtCancelar.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtCancelar.Click += new System.EventHandler(this.ubtCancelar_Click);
            // 
            // ubtAceptar
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(211, 229, 251);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.Image = corpPerfilesNC.Properties.Resources.Aceptar;
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtAceptar.Appearance = appearance4;
            this.ubtAceptar.BackColorInternal = System.Drawing.Color.Transparent;
            this.ubtAceptar.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.FromArgb(255, 242, 200);
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtAceptar.HotTrackAppearance = appearance5;
            this.ubtAceptar.ImageSize = new System.Drawing.Size(24, 24);
            this.ubtAceptar.Location = new System.Drawing.Point(4, 4);
            this.ubtAceptar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ubtAceptar.Name = "ubtAceptar";
            appearance6.BackColor = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            this.ubtAceptar.PressedAppearance = appearance6;
            this.ubtAceptar.ShowFocusRect = false;
            this.ubtAceptar.ShowOutline = false;
            this.ubtAceptar.Size = new System.Drawing.Size(34, 34);
            this.ubtAceptar.TabIndex = 5;
            this.ubtAceptar.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtAceptar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtAceptar.Click += new System.EventHandler(this.ubtAceptar_Click);
            // 
            // ubtModificar
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(211, 229, 251);
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.Image = corpPerfilesNC.Properties.Resources.Modificar;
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
            this.ubtModificar.Location = new System.Drawing.Point(4, 41);
            this.ubtModificar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtModificar.Name = "ubtModificar";
            appearance9.BackColor = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            this.ubtModificar.PressedAppearance = appearance9;
            this.ubtModificar.ShowFocusRect = false;
            this.ubtModificar.ShowOutline = false;
            this.ubtModificar.Size = new System.Drawing.Size(34, 34);
            this.ubtModificar.TabIndex = 4;
            this.ubtModificar.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtModificar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.grdPermisos);
            this.panel1.Location = new System.Drawing.Point(8, 112);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(811, 409);
            this.panel1.TabIndex = 100005;
            // 
            // grdPermisos
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.grdPermisos.DisplayLayout.Appearance = appearance10;
            this.grdPermisos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.grdPermisos.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.PrefixWithEmptyCell;
            this.grdPermisos.DisplayLayout.MaxColScrollRegions = 1;
            this.grdPermisos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            this.grdPermisos.DisplayLayout.Override.AddRowAppearance = appearance11;
            this.grdPermisos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdPermisos.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.grdPermisos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdPermisos.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.grdPermisos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.grdPermisos.DisplayLayout.Override.CardAreaAppearance = appearance12;
            this.grdPermisos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance13.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            this.grdPermisos.DisplayLayout.Override.EditCellAppearance = appearance13;
            this.grdPermisos.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance14.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            appearance14.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.FontData.BoldAsString = "False";
            appearance14.FontData.Name = "Arial";
            appearance14.FontData.SizeInPoints = 9F;
            appearance14.ForeColor = System.Drawing.Color.Black;
            appearance14.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grdPermisos.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.grdPermisos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance15.TextVAlignAsString = "Middle";
            this.grdPermisos.DisplayLayout.Override.RowAppearance = appearance15;
            appearance16.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            appearance16.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdPermisos.DisplayLayout.Override.RowSelectorAppearance = appearance16;
            this.grdPermisos.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.grdPermisos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance17.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.FontData.BoldAsString = "False";
            appearance17.ForeColor = System.Drawing.Color.Black;
            this.grdPermisos.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.grdPermisos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grdPermisos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdPermisos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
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
            this.grdPermisos.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.grdPermisos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPermisos.Location = new System.Drawing.Point(3, 3);
            this.grdPermisos.Name = "grdPermisos";
            this.grdPermisos.Size = new System.Drawing.Size(801, 399);
            this.grdPermisos.TabIndex = 7;
            this.grdPermisos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdPermisos_InitializeLayout);
            this.grdPermisos.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdPermisos_AfterCellUpdate);
            // 
            // pnlSeleccion
            // 
            this.pnlSeleccion.BackColor = System.Drawing.Color.Transparent;
            this.pnlSeleccion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSeleccion.Controls.Add(this.label7);
            this.pnlSeleccion.Controls.Add(this.txtDescE);
            this.pnlSeleccion.Controls.Add(this.label3);
            this.pnlSeleccion.Controls.Add(this.txtDescC);
            this.pnlSeleccion.Location = new System.Drawing.Point(8, 48);
            this.pnlSeleccion.Name = "pnlSeleccion";
            this.pnlSeleccion.Size = new System.Drawing.Size(811, 60);
            this.pnlSeleccion.TabIndex = 100004;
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
            this.txtDescE.Size = new System.Drawing.Size(465, 21);
            this.txtDescE.TabIndex = 12;
            this.txtDescE.TextChanged += new System.EventHandler(this.txtDescE_TextChanged);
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
            this.txtDescC.Size = new System.Drawing.Size(465, 21);
            this.txtDescC.TabIndex = 11;
            this.txtDescC.TextChanged += new System.EventHandler(this.txtDescC_TextChanged);
            // 
            // ubtCerrar
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance18.BorderColor = System.Drawing.Color.Transparent;
            appearance18.Image = corpPerfilesNC.Properties.Resources.application_exit;
            appearance18.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtCerrar.Appearance = appearance18;
            this.ubtCerrar.BackColorInternal = System.Drawing.Color.Transparent;
            this.ubtCerrar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance19.BackColor = System.Drawing.Color.FromArgb(255, 242, 200);
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtCerrar.HotTrackAppearance = appearance19;
            this.ubtCerrar.ImageSize = new System.Drawing.Size(24, 24);
            this.ubtCerrar.Location = new System.Drawing.Point(846, 18);
            this.ubtCerrar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtCerrar.Name = "ubtCerrar";
            appearance20.BackColor = System.Drawing.Color.FromArgb(255, 216, 157);
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
            this.ubtCerrar.PressedAppearance = appearance20;
            this.ubtCerrar.ShowFocusRect = false;
            this.ubtCerrar.ShowOutline = false;
            this.ubtCerrar.Size = new System.Drawing.Size(20, 20);
            this.ubtCerrar.TabIndex = 100001;
            this.ubtCerrar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtCerrar.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtCerrar.Click += new System.EventHandler(this.ubtCancelar_Click);
            // 
            // ubtCabecera
            // 
            this.ubtCabecera.AcceptsFocus = false;
            appearance21.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            appearance21.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.Color.White;
            appearance21.TextHAlignAsString = "Left";
            this.ubtCabecera.Appearance = appearance21;
            this.ubtCabecera.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtCabecera.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtCabecera.Location = new System.Drawing.Point(8, 14);
            this.ubtCabecera.Name = "ubtCabecera";
            this.ubtCabecera.Size = new System.Drawing.Size(862, 28);
            this.ubtCabecera.TabIndex = 100002;
            this.ubtCabecera.TabStop = false;
            this.ubtCabecera.Text = "Detalle de perfil";
            this.ubtCabecera.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // controlErrores
            // 
            this.controlErrores.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.controlErrores.ContainerControl = this;
            // 
            // frmDetalle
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
            this.Name = "frmDetalle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle";
            this.Load += new System.EventHandler(this.frmDetalle_Load);
            this.pnlContenedor.ResumeLayout(false);
            this.pnlBotones.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisos)).EndInit();
            this.pnlSeleccion.ResumeLayout(false);
            this.pnlSeleccion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlErrores)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

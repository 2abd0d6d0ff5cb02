/*
 * Runs a Windows Forms screen that lists an application's users with their profile, and lets the
 * operator search, add, edit, delete and print them through the access-management service client.
 * The constructor picks a translator from the language in the received parameters. Load then
 * applies the colors, background, access type and tooltips, fills the profile combo and loads the
 * grid. RellenarGrid re-reads the service on each search, save or delete and refills the
 * `usuarios` array that edit and delete look codes up in. The detail panel shares `usuarioEdicion`
 * with the accept handler, which decides between insert and update from it. Each service call goes
 * through either the NET or the non-NET operation, depending on `EjecutarNET`.
 */
using System;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using TalnoVexidentifNC_Negocio;
using TalnoVexidentifNC_Negocio.WCorpGesAcce;
using JalroTra;
using corpTraductorNC;
using GradientForms;

namespace corpUsuariosNC
{
    /// <summary>
    /// Lista los usuarios de la aplicación parametros.CodAplicacion con su perfil y permite darlos
    /// de alta, modificarlos (clave, nombre, apellidos, contraseña y perfil), borrarlos e
    /// imprimirlos. Colores, título, idioma y botones habilitados vienen de los
    /// ParametrosPerfilUsuario recibidos, como en la pantalla de perfiles.
    /// </summary>
    internal sealed partial class frmUsuarios : BaseFormGradient
    {
        #region Variables Privadas
        /// <summary>
        /// Holds every setting the screen reads: the application code, the language, the access
        /// type, the colors, the title and the choice between NET and non-NET service calls.
        /// </summary>
        private readonly ParametrosPerfilUsuario parametros;
        /// <summary>
        /// Assigned once in the constructor and used for every visible text, including error
        /// messages and grid headers.
        /// </summary>
        private readonly Traductor traductor;

        /// <summary>Usuarios leídos del servicio en la última carga del grid.</summary>
        private EstAcceUsuarPerfil[] usuarios = new EstAcceUsuarPerfil[0];

        /// <summary>Usuario en edición: null en un alta.</summary>
        private EstAcceUsuarPerfil usuarioEdicion;
        #endregion

        #region Constructores
        /// <summary>
        /// Translating the form needs its controls to exist, so InitializeComponent runs before
        /// traductor.Traducir(this).
        /// </summary>
        public frmUsuarios(ParametrosPerfilUsuario parametros)
        {
            this.parametros = parametros;

            InitializeComponent();

            //Se establece la cultura según el idioma
            Traductor.EstablecerUICulture(parametros.Idioma);

            //Se carga el fichero del traductor
            if (parametros.Idioma == "E")
            {
                // With language "E" the translations come from Euskera.xml under the process's
                // current directory, not the executable's folder; any other language uses the
                // default translator.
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
        /// Only colors that differ from Color.Empty replace the form's designer defaults, so a
        /// caller can override just some of them.
        /// </summary>
        private void frmUsuarios_Load(object sender, EventArgs e)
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
            if (!string.IsNullOrEmpty(parametros.RutaImgFondo) && File.Exists(parametros.RutaImgFondo))
            {
                // The image is only loaded when the path is non-empty and the file exists, so a
                // missing background leaves the gradient colors in place.
                this.Imagen = true;
                this.FondoImagen = Image.FromFile(parametros.RutaImgFondo);
                this.Refresh();
            }

            if (parametros.Color1Titulo != Color.Empty)
            {
                // The header and the message bar share the title colors; the message bar is hidden
                // until a process finishes.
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
                // With access type "C" the edit buttons start disabled. RellenarGrid sets Baja and
                // Modificar again on every load using the same rule, but nothing re-enables Alta.
                this.ubtAlta.Enabled = false;
                this.ubtBaja.Enabled = false;
                this.ubtModificar.Enabled = false;
            }

            // Profiles are loaded before the grid because MostrarDetalle matches a user's profile
            // against the combo items.
            CargarPerfiles();
            RellenarGrid(-1);
            // With an empty Titulo the caption is built as application code plus the translated
            // word in parentheses, for example code APP gives "APP (Usuarios)" before translation.
            this.Text = string.IsNullOrEmpty(parametros.Titulo) ? (parametros.CodAplicacion + " (" + traductor.Traducir("Usuarios") + ")") : parametros.Titulo;

            // The tooltip is created with the form's components container, so it is disposed
            // together with the form.
            ToolTip t = new ToolTip(this.components);
            t.AutoPopDelay = 1000;
            t.InitialDelay = 100;
            t.ReshowDelay = 100;
            t.ShowAlways = true;
            t.SetToolTip(this.ubtAlta, traductor.Traducir("Añadir"));
            t.SetToolTip(this.ubtBaja, traductor.Traducir("Borrar"));
            t.SetToolTip(this.ubtModificar, traductor.Traducir("Modificar"));
            t.SetToolTip(this.ubtBuscar, traductor.Traducir("Buscar"));
            t.SetToolTip(this.ubtImprimir, traductor.Traducir("Imprimir"));
            t.SetToolTip(this.ubtAceptar, traductor.Traducir("Aceptar"));
            t.SetToolTip(this.ubtCancelar, traductor.Traducir("Cancelar"));
            t.SetToolTip(this.ubtCerrar, traductor.Traducir("Salir"));

            // Both the message bar and the detail panel start hidden; they only appear after a
            // process finishes or after Alta or Modificar.
            this.ubtMensajes.Visible = false;
            this.pnlDetalle.Visible = false;
        }

        /// <summary>
        /// Search goes back to the service instead of filtering the array already held, so each
        /// search also picks up changes made elsewhere.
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
        /// Passing null puts the detail panel into add mode, with empty fields and no profile
        /// selected.
        /// </summary>
        private void ubtAlta_Click(object sender, EventArgs e)
        {
            this.ubtMensajes.Visible = false;
            MostrarDetalle(null);
        }

        private void ubtModificar_Click(object sender, EventArgs e)
        {
            this.ubtMensajes.Visible = false;
            if (this.grdUsuarios.ActiveRow == null)
            {
                return;
            }

            // The hidden Codigo column holds the user code as an int; Array.Find looks it up in
            // the array from the last load and returns null when it is absent, which
            // MostrarDetalle then treats as an add.
            int codUsuario = Convert.ToInt32(this.grdUsuarios.ActiveRow.Cells["Codigo"].Value);
            MostrarDetalle(Array.Find(usuarios, u => u.shtUsuCodi == codUsuario));
        }

        /// <summary>
        /// El usuario se borra de la aplicación solo después de que se confirme.
        /// </summary>
        private void ubtBaja_Click(object sender, EventArgs e)
        {
            this.ubtMensajes.Visible = false;
            if (this.grdUsuarios.ActiveRow == null)
            {
                return;
            }

            // The confirmation dialog, like every message box here, receives the panel and header
            // colors so it matches the form's theme, and it cancels the delete when it returns
            // false.
            if (JalroTra_VentanaMensajes.MensajeConfirmacion(traductor.Traducir("Va a eliminar el registro seleccionado."), this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma) == false)
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                JalroTra_WCorpGesAcce Acceso = new JalroTra_WCorpGesAcce();
                // The code is read from the active row again, after the dialog has closed.
                int codUsuario = Convert.ToInt32(this.grdUsuarios.ActiveRow.Cells["Codigo"].Value);
                if (this.parametros.EjecutarNET == true)
                {
                    Acceso.BorrarUsuarioNET(parametros.CodAplicacion, codUsuario);
                }
                else
                {
                    Acceso.BorrarUsuario(parametros.CodAplicacion, codUsuario);
                }

                // The grid is reloaded with -1, so after a delete the first row becomes selected.
                this.ubtMensajes.Text = traductor.Traducir("Proceso Finalizado");
                this.ubtMensajes.Visible = true;

                //refresco el grid
                RellenarGrid(-1);
            }
            catch (FaultException<ValidationFault> ex)
            {
                // A validation fault can carry several details, and each one is shown as its own
                // error box with its key and message.
                foreach (ValidationDetail val in ex.Detail.Details)
                {
                    JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error de parámetros: ") + val.Key + " - " + val.Message, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
                }
            }
            catch (FaultException<ExceptionFault> ex)
            {
                // A service exception fault shows the service's error code and text through
                // MensajeError instead of the raw exception message.
                MensajeError.Show(ex.Detail.intError, ex.Detail.strError, traductor, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            catch (Exception ex)
            {
                JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error: ") + ex.Message, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Valida los datos del usuario como frmDetalle (todos los errores a la vez, el foco en el
        /// primero), lo da de alta o lo actualiza y le asigna el perfil elegido.
        /// </summary>
        private void ubtAceptar_Click(object sender, EventArgs e)
        {
            // Every required control is checked before returning, so all empty fields get an error
            // icon at once while focus goes only to the first one in this order: clave, nombre,
            // apellido 1, password, perfil.
            bool valido = true;
            controlErrores.Clear();
            foreach (Control obligatorio in new Control[] { txtClave, txtNombre, txtApellido1, txtPassword, cmbPerfil })
            {
                if (obligatorio.Text.Trim() == "")
                {
                    if (valido)
                    {
                        obligatorio.Focus();
                    }
                    valido = false;
                    controlErrores.SetError(obligatorio, traductor.Traducir("Dato obligatorio"));
                }
            }

            if (!valido)
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                JalroTra_WCorpGesAcce Acceso = new JalroTra_WCorpGesAcce();

                // El servicio recibe 0 en un alta y devuelve por ref el código asignado, con el
                // que después se asigna el perfil.
                EstAcceUsuar usuario = new EstAcceUsuar();
                // For example, an add sends 0 and the service returns, say, 17 in codUsuario; that
                // 17 is then used to assign the profile and reselect the row, while an edit keeps
                // the loaded code.
                usuario.shtUsuCodi = usuarioEdicion == null ? (short)0 : usuarioEdicion.shtUsuCodi;
                // The key, the names and the surnames are trimmed before being sent; the password
                // is sent exactly as typed.
                usuario.strUsuClav = txtClave.Text.Trim();
                usuario.strUsuNomb = txtNombre.Text.Trim();
                usuario.strUsuApe1 = txtApellido1.Text.Trim();
                usuario.strUsuApe2 = txtApellido2.Text.Trim();
                usuario.strUsuCont = txtPassword.Text;
                if (usuarioEdicion != null)
                {
                    // On an edit, the lock flag, the counter and the date are copied from the
                    // loaded record so the update sends the values that were read. On an add they
                    // keep the new object's default values.
                    usuario.bolUsuBloq = usuarioEdicion.bolUsuBloq;
                    usuario.shtUsuNInt = usuarioEdicion.shtUsuNInt;
                    usuario.datUsuFCont = usuarioEdicion.datUsuFCont;
                }
                int codUsuario = usuario.shtUsuCodi;
                // The combo only holds PerfilItem objects added by CargarPerfiles, so the cast
                // yields the profile code of the selection.
                int codPerfil = ((PerfilItem)cmbPerfil.SelectedItem).Codigo;

                if (this.parametros.EjecutarNET == true)
                {
                    Acceso.InsertarActualizarUsuarioNET(usuario, ref codUsuario);
                    // The profile is assigned after the insert or update because it needs the user
                    // code returned by ref.
                    Acceso.AsignarActualizarPerfilNET(parametros.CodAplicacion, codUsuario, codPerfil);
                }
                else
                {
                    Acceso.InsertarActualizarUsuario(usuario, ref codUsuario);
                    Acceso.AsignarActualizarPerfil(parametros.CodAplicacion, codUsuario, codPerfil);
                }

                this.pnlDetalle.Visible = false;
                this.ubtMensajes.Text = traductor.Traducir("Proceso Finalizado");
                this.ubtMensajes.Visible = true;
                // The panel is closed and the grid reloaded on the saved code, so the new or
                // changed user ends up as the selected row.
                RellenarGrid(codUsuario);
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
                MensajeError.Show(ex.Detail.intError, ex.Detail.strError, traductor, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            catch (Exception ex)
            {
                JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error: ") + ex.Message, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ubtCancelar_Click(object sender, EventArgs e)
        {
            // Cancelling only hides the panel and clears the error icons; usuarioEdicion is
            // overwritten the next time MostrarDetalle runs.
            controlErrores.Clear();
            this.pnlDetalle.Visible = false;
        }

        private void ubtImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                this.ubtMensajes.Visible = false;
                this.Cursor = Cursors.WaitCursor;
                // Rows are counted on the data source, which holds only the rows that passed the
                // last filter.
                if (this.grdUsuariosDatos.Rows.Count == 0)
                {
                    JalroTra_VentanaMensajes.MensajeAviso(traductor.Traducir("No hay datos para listar."), this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
                    return;
                }

                // The print form receives the grid and the current filter text; it is shown
                // modally and disposed once it closes.
                frmListados frmImprimirUsuarios = new frmListados(traductor.Traducir("Usuarios"), grdUsuarios, txtFiltro.Text, this, parametros, this.traductor);
                frmImprimirUsuarios.ShowDialog();
                frmImprimirUsuarios.Dispose();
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
        #endregion

        #region Metodos Privados
        /// <summary>
        /// Carga el combo de perfiles de la aplicación con su descripción en el idioma de la pantalla.
        /// </summary>
        private void CargarPerfiles()
        {
            try
            {
                JalroTra_WCorpGesAcce Acceso = new JalroTra_WCorpGesAcce();
                // One expression picks between the NET and non-NET profile lists. Unlike the other
                // calls, there is no separate handler for validation faults here, so they go to
                // the general catch.
                EstAcceApPer[] Perfiles = this.parametros.EjecutarNET ? Acceso.ListaPerfilesNET(parametros.CodAplicacion) : Acceso.ListaPerfiles(parametros.CodAplicacion);

                cmbPerfil.Items.Clear();
                foreach (EstAcceApPer perfil in Perfiles)
                {
                    // With language "E" the combo shows the strPerDese description, otherwise
                    // strPerDesc, trimmed in both cases.
                    cmbPerfil.Items.Add(new PerfilItem(perfil.shtPerCodi, (parametros.Idioma == "E" ? perfil.strPerDese : perfil.strPerDesc).Trim()));
                }
            }
            catch (FaultException<ExceptionFault> ex)
            {
                MensajeError.Show(ex.Detail.intError, ex.Detail.strError, traductor, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            catch (Exception ex)
            {
                JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error: ") + ex.Message, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
        }

        /// <summary>
        /// Muestra el panel de detalle vacío (alta) o con los datos del usuario (modificación).
        /// </summary>
        private void MostrarDetalle(EstAcceUsuarPerfil usuario)
        {
            // Stored so that the accept handler can tell an add (null) from an edit and copy the
            // fields it does not show.
            usuarioEdicion = usuario;
            controlErrores.Clear();
            txtClave.Text = usuario == null ? "" : usuario.strUsuClav;
            txtNombre.Text = usuario == null ? "" : usuario.strUsuNomb;
            txtApellido1.Text = usuario == null ? "" : usuario.strUsuApe1;
            txtApellido2.Text = usuario == null ? "" : usuario.strUsuApe2;
            txtPassword.Text = usuario == null ? "" : usuario.strUsuCont;
            // The selection is cleared first, so in an add, or when the user's profile is not in
            // the combo, no profile stays selected.
            cmbPerfil.SelectedIndex = -1;
            // The null check in the loop condition skips the search entirely for an add.
            for (int i = 0; usuario != null && i < cmbPerfil.Items.Count; i++)
            {
                if (((PerfilItem)cmbPerfil.Items[i]).Codigo == usuario.shtPerCodi)
                {
                    cmbPerfil.SelectedIndex = i;
                }
            }
            this.pnlDetalle.Visible = true;
            // Focus moves to the key field after the panel becomes visible, because focusing a
            // hidden control has no effect.
            txtClave.Focus();
        }

        /// <summary>
        /// Recarga los usuarios del servicio, filtra por el texto de búsqueda (en la clave o en
        /// "Apellidos, Nombre") y selecciona el usuario codUsuarioASeleccionar, o la primera fila.
        /// </summary>
        private void RellenarGrid(int codUsuarioASeleccionar)
        {
            try
            {
                JalroTra_WCorpGesAcce Acceso = new JalroTra_WCorpGesAcce();
                // Stays -1 unless a loaded, filtered user has the requested code, and in that case
                // the first row is selected instead.
                int indiceADestacar = -1;

                if (this.parametros.EjecutarNET == true)
                {
                    // The array is replaced on every load, including when the filter hides rows,
                    // so edit lookups can find any user returned by the service.
                    usuarios = Acceso.ListaUsuarioConPerfilNET(parametros.CodAplicacion);
                }
                else
                {
                    usuarios = Acceso.ListaUsuarioConPerfil(parametros.CodAplicacion);
                }

                // The filter is trimmed and upper-cased; an empty filter keeps every user.
                string filtro = this.txtFiltro.Text.Trim().ToUpper();

                // BeginUpdate is matched by the EndUpdate in finally, so the grid repaints even
                // when the service call throws.
                grdUsuarios.BeginUpdate();
                grdUsuariosDatos.Rows.Clear();

                foreach (EstAcceUsuarPerfil usuario in usuarios)
                {
                    // Display name built as surnames then name, for example Ape1 "Ape", Ape2 ""
                    // and name "Nom" give "Ape, Nom", because Trim removes the gap left by the
                    // empty second surname.
                    string nombre = (usuario.strUsuApe1 + " " + usuario.strUsuApe2).Trim() + ", " + usuario.strUsuNomb.Trim();
                    // Matching is case-insensitive in effect and looks for a substring in either
                    // the key or the built name, so filter "NOM" keeps the example above.
                    if (filtro == "" || usuario.strUsuClav.ToUpper().IndexOf(filtro) != -1 || nombre.ToUpper().IndexOf(filtro) != -1)
                    {
                        // Rows.Add(false) adds the row to the data source, and the row's Index in
                        // that source is what is later used to pick the grid row.
                        Infragistics.Win.UltraWinDataSource.UltraDataRow Nuevafila = grdUsuariosDatos.Rows.Add(false);
                        Nuevafila["Usuario"] = usuario.strUsuClav.Trim();
                        Nuevafila["Nombre"] = nombre;
                        Nuevafila["Perfil"] = (parametros.Idioma == "E" ? usuario.strPerDesE : usuario.strPerDesC).Trim();
                        // The code is stored as an int so the edit and delete handlers can convert
                        // the cell back with Convert.ToInt32.
                        Nuevafila["Codigo"] = (int)usuario.shtUsuCodi;
                        if (usuario.shtUsuCodi == codUsuarioASeleccionar)
                        {
                            indiceADestacar = Nuevafila.Index;
                        }
                    }
                }

                // The data source is bound again after the rows are refilled; the column width and
                // header translation are then reapplied to the new layout.
                this.grdUsuarios.DataSource = this.grdUsuariosDatos;
                this.grdUsuarios.DataBind();
                this.grdUsuarios.DisplayLayout.Bands[0].Columns["Nombre"].Width = 380;
                traductor.Traducir(grdUsuarios);

                bool hayFilas = this.grdUsuarios.Rows.Count > 0;
                // Delete and edit stay disabled when the filter leaves no rows, because both
                // handlers need an active row.
                this.ubtBaja.Enabled = hayFilas && parametros.TipoAcceso != "C";
                this.ubtModificar.Enabled = hayFilas && parametros.TipoAcceso != "C";
                if (hayFilas)
                {
                    // Selecting and activating the row makes it ActiveRow, which the edit and
                    // delete handlers read.
                    UltraGridRow fila = grdUsuarios.Rows[indiceADestacar != -1 ? indiceADestacar : 0];
                    fila.Selected = true;
                    fila.Activate();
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
                MensajeError.Show(ex.Detail.intError, ex.Detail.strError, traductor, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            catch (Exception ex)
            {
                JalroTra_VentanaMensajes.MensajeError(traductor.Traducir("Error: ") + ex.Message, this.pnlContenedor.BackColor, this.ubtCabecera.Appearance.ForeColor, this.ubtCabecera.Appearance.BackColor, this.ubtCabecera.Appearance.BackColor2, parametros.Idioma);
            }
            finally
            {
                grdUsuarios.EndUpdate();
            }
        }
        #endregion
    }
}

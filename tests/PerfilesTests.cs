/*
 * Each test starts the access-service substitute in its own process through a field initializer,
 * so every test begins from the same seeded profiles and its changes disappear on Dispose.
 * Gestionar opens the profile screen and hands its steps to Ventanas, which runs each step on the
 * window and closes it with the named button. Nested Ventanas.Abrir calls handle the detail and
 * message windows that the main form opens. Results are read back either from the grid or directly
 * through JalroTra_WCorpGesAcce. The print tests also start the listings substitute and read the
 * PDF back through Listado.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using corpPerfilesNC;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using JalroTra;
using TalnoVexidentifNC_Negocio.WCorpGesAcce;
using Xunit;

namespace Pruebas
{
    /// <summary>
    /// La pantalla de perfiles (CorpPerfiles.Gestionar, frmPerfiles, frmDetalle y frmListados)
    /// contra el sustituto del servicio de accesos, arrancado de nuevo con sus datos de partida en
    /// cada prueba: perfiles Administrador (1), Consulta (2, con usuarios) y Facturación (3).
    /// </summary>
    public class PerfilesTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so the process is started before, and killed after,
        /// every single test.
        /// </summary>
        private readonly Servidores accesos = Servidores.Accesos();
        /// <summary>
        /// Used to seed data and to read back what the screens saved, without going through any
        /// window.
        /// </summary>
        private readonly JalroTra_WCorpGesAcce servicio = new JalroTra_WCorpGesAcce();

        public void Dispose()
        {
            accesos.Dispose();
        }

        private static void Gestionar(string tipoAcceso, bool net, params Ventanas.Paso[] pasos)
        {
            // The last argument is the net flag; the theories pass both values, so the same steps
            // run under each setting. The six colours are Color.Empty and the language code is C.
            Ventanas.Abrir(() => new CorpPerfiles().Gestionar("APP1", tipoAcceso, Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty,
                null, "C", null, null, net), pasos);
        }

        private static UltraGrid Grid(Form ventana, string nombre = "grdPerfiles")
        {
            return Ventanas.Control<UltraGrid>(ventana, nombre);
        }

        private static string[] Perfiles(Form ventana)
        {
            UltraGrid grid = Grid(ventana);
            // Reads the Castellano column row by row in grid order, so comparing against an array
            // also checks the order.
            return Enumerable.Range(0, grid.Rows.Count).Select(i => (string)grid.Rows[i].Cells["Castellano"].Value).ToArray();
        }

        private static void Seleccionar(Form ventana, string perfil)
        {
            // Activate makes the row current, and the Modificar and Baja buttons act on that row.
            Grid(ventana).Rows[Array.IndexOf(Perfiles(ventana), perfil)].Activate();
        }

        /// <summary>Elige en la celda Acceso del menú el elemento de la lista con ese valor.</summary>
        private static void CambiarAcceso(Form detalle, string menu, string acceso)
        {
            // The grid's first child is cast to a standard DataGridView. The combo cell's items
            // are ValueListItem objects, so the cell value is set to the matching item itself,
            // found by its DataValue, not to the code string.
            DataGridView vista = (DataGridView)Grid(detalle, "grdPermisos").Controls[0];
            DataGridViewRow fila = vista.Rows.Cast<DataGridViewRow>().Single(f => (string)f.Cells["Descripcion"].Value == menu);
            DataGridViewComboBoxCell celda = (DataGridViewComboBoxCell)fila.Cells["Acceso"];
            celda.Value = celda.Items.Cast<ValueListItem>().Single(i => (string)i.DataValue == acceso);
        }

        private string AccesoGuardado(int perfil, string menu)
        {
            // Reads the access letter stored for one menu of one profile through MenuPerfilNET,
            // independently of what the screen shows.
            return servicio.MenuPerfilNET("APP1", perfil).Single(m => m.strMenDesc == menu).strTipAcces;
        }

        [Fact]
        public void Buscar_FiltraLosPerfilesDeLaAplicacion()
        {
            string[] todos = null, filtrados = null;
            Gestionar("M", false, Ventanas.Pulsando("ubtCerrar", f =>
            {
                todos = Perfiles(f);
                // The text goes into the Basque description box while the grid lists Spanish
                // names, so the single match for fakt must come from the Basque text of
                // Facturación.
                Ventanas.Control<TextBox>(f, "txtDescE").Text = "fakt";
                Ventanas.Pulsar(f, "ubtBuscar");
                filtrados = Perfiles(f);
            }));

            Assert.Equal(new[] { "Administrador", "Consulta", "Facturación" }, todos);
            Assert.Equal(new[] { "Facturación" }, filtrados);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Alta_GuardaElPerfilConSusAccesosYLoSelecciona(bool net)
        {
            string seleccionado = null;
            Gestionar("M", net, Ventanas.Pulsando("ubtCerrar", f =>
            {
                // Pressing Alta opens the detail window, which is filled and closed with Aceptar
                // before control returns. The new row is then expected to be the active one.
                Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtAlta"), "ubtAceptar", d =>
                {
                    Ventanas.Control<TextBox>(d, "txtDescC").Text = "Auditor";
                    Ventanas.Control<TextBox>(d, "txtDescE").Text = "Ikuskaria";
                    // Only Clientes is changed; the asserts show that Proveedores, which was left
                    // alone, is stored with S.
                    CambiarAcceso(d, "Clientes", "M");
                });
                seleccionado = (string)Grid(f).ActiveRow.Cells["Castellano"].Value;
            }));

            Assert.Equal("Auditor", seleccionado);
            // The service assigns the new profile's code, so the code is looked up by its
            // description.
            int codigo = servicio.ListaPerfiles("APP1").Single(p => p.strPerDesc == "Auditor").shtPerCodi;
            Assert.Equal("M", AccesoGuardado(codigo, "Clientes"));
            Assert.Equal("S", AccesoGuardado(codigo, "Proveedores"));
        }

        [Fact]
        public void Modificar_GuardaElAccesoCambiado()
        {
            Gestionar("M", true, Ventanas.Pulsando("ubtCerrar", f =>
            {
                Seleccionar(f, "Consulta");
                // Consulta is seeded as profile 2, which is the code the assert reads back.
                Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtModificar"), "ubtAceptar", d => CambiarAcceso(d, "Emitir facturas", "M"));
            }));

            Assert.Equal("M", AccesoGuardado(2, "Emitir facturas"));
        }

        [Fact]
        public void Consulta_NoDejaEditar()
        {
            bool editable = true, aceptarVisible = true;
            // No closing button is named, because in consultation mode Aceptar is hidden.
            Gestionar("M", false, Ventanas.Pulsando("ubtCerrar", f => Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtConsulta"), null, d =>
            {
                DataGridView vista = (DataGridView)Grid(d, "grdPermisos").Controls[0];
                vista.CurrentCell = vista.Rows[0].Cells["Acceso"];
                // BeginEdit returns false when the current cell cannot enter edit mode, and that
                // is how the read-only state is detected.
                editable = vista.BeginEdit(true);
                aceptarVisible = Ventanas.Control<UltraButton>(d, "ubtAceptar").Visible;
            })));

            Assert.False(editable);
            Assert.False(aceptarVisible);
        }

        [Fact]
        public void Baja_SeRechazaSiAlgunUsuarioTieneElPerfil()
        {
            int codigo = 0;
            // Seeds a profile with no users. The code is passed by reference starting at 0.
            servicio.InsertarActualizarPerfil("APP1", ref codigo, new EstAcceApPer { strAplCodi = "APP1", strPerDesc = "Temporal", strPerDese = "Behinekoa" });
            string aviso = null;
            string[] quedan = null;
            Gestionar("M", false, Ventanas.Pulsando("ubtCerrar", f =>
            {
                Seleccionar(f, "Consulta");
                // Two windows follow this Baja: first the confirmation, which is accepted, then
                // the warning, whose text is captured before it is closed.
                Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtBaja"), Ventanas.Pulsando("ubtAceptar"), Ventanas.Pulsando("ubtAceptar", a => aviso = Ventanas.Mensaje(a)));
                Seleccionar(f, "Temporal");
                // Temporal has no users, so after confirming no warning follows and the row goes
                // away, leaving the three seeded profiles.
                Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtBaja"), "ubtAceptar");
                quedan = Perfiles(f);
            }));

            Assert.Equal("No se puede dar de baja el perfil. Está asignado a algún usuario.", aviso);
            Assert.Equal(new[] { "Administrador", "Consulta", "Facturación" }, quedan);
        }

        [Fact]
        public void AccesoConsulta_DeshabilitaAltaBajaYModificacion()
        {
            bool[] habilitados = null;
            // With access type C only the consultation button stays enabled.
            Gestionar("C", false, Ventanas.Pulsando("ubtCerrar", f =>
                habilitados = new[] { "ubtAlta", "ubtBaja", "ubtModificar", "ubtConsulta" }.Select(b => Ventanas.Control<UltraButton>(f, b).Enabled).ToArray()));

            Assert.Equal(new[] { false, false, false, true }, habilitados);
        }

        [Fact]
        public void Gestionar_RechazaTipoDeAccesoEIdiomaDesconocidos()
        {
            CorpPerfiles perfiles = new CorpPerfiles();
            Assert.Equal("tipoAcceso", Assert.Throws<ArgumentException>(() => perfiles.Gestionar("APP1", "X", Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, null, "C", null, null, false)).ParamName);
            Assert.Equal("idioma", Assert.Throws<ArgumentException>(() => perfiles.Gestionar("APP1", "m", Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, null, "I", null, null, false)).ParamName);
        }

        [Fact]
        public void Detalle_RechazaDescripcionVaciaOConComa()
        {
            string errorC = null, errorE = null;
            Gestionar("M", false, Ventanas.Pulsando("ubtCerrar", f => Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtAlta"), null, d =>
            {
                // The empty Spanish description and the comma in the Basque one each set their own
                // error on their box, read through Ventanas.Error. Nothing reaches the service,
                // which still lists the three seeded profiles.
                Ventanas.Control<TextBox>(d, "txtDescE").Text = "Uno, dos";
                Ventanas.Pulsar(d, "ubtAceptar");
                errorC = Ventanas.Error(d, "txtDescC");
                errorE = Ventanas.Error(d, "txtDescE");
            })));

            Assert.Equal("Descripción castellano obligatoria", errorC);
            Assert.Equal("Descripción euskera errónea.", errorE);
            Assert.Equal(3, servicio.ListaPerfiles("APP1").Length);
        }

        [Fact]
        public void Imprimir_EscribeElPdfConLosMenusYAccesosDeCadaPerfil()
        {
            // The old PDF is deleted first, so the assertions read only what this run wrote.
            File.Delete(Listado.Fichero);
            // The listings substitute lives only inside this using block, which covers the whole
            // print.
            using (Servidores.Listados())
            {
                Gestionar("M", true, Ventanas.Pulsando("ubtCerrar", f =>
                    Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtImprimir"), Ventanas.Pulsando("ubtAceptar"))));
            }

            string[] palabras = Listado.Palabras();
            // Profile names appear in their Basque forms, while menu and access texts such as
            // Emitir and Modificación stay in Spanish. Counting single words does not depend on
            // how PdfPig groups the lines.
            Assert.Equal(11, palabras.Count(p => p == "Administratzailea"));
            Assert.Equal(11, palabras.Count(p => p == "Kontsulta"));
            Assert.Contains("Emitir", palabras);
            Assert.Equal(11 + 3, palabras.Count(p => p == "Modificación"));
        }

        [Fact]
        public void Imprimir_SiNoSePuedeEscribirElPdfMuestraElError()
        {
            string error = null;
            // SinPoderEscribir puts a directory where the PDF should go. The message shown must
            // start with Error: and contain the PDF path.
            Listado.SinPoderEscribir(() =>
                Gestionar("M", false, Ventanas.Pulsando("ubtCerrar", f =>
                    Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtImprimir"), "ubtAceptar", a => error = Ventanas.Mensaje(a)))));

            Assert.StartsWith("Error: ", error);
            Assert.Contains(Listado.Fichero, error);
        }

        [Fact]
        public void GestionarAbreviado_UsaElColorYLaImagenDeFondo()
        {
            Color panel;
            bool conImagen;
            // The shorter Gestionar overload takes a panel colour and a background image.
            // Ventanas.Fondo supplies the image and reports the panel colour and whether an image
            // was shown.
            Ventanas.Fondo(imagen => new CorpPerfiles().Gestionar("APP1", "M", Color.Khaki, null, "C", "T", imagen, null), out panel, out conImagen);

            Assert.Equal(Color.Khaki, panel);
            Assert.True(conImagen);
        }

        [Fact]
        public void Imprimir_SinFilasAvisaYNoAbreNada()
        {
            File.Delete(Listado.Fichero);
            string aviso = null;
            Gestionar("M", false, Ventanas.Pulsando("ubtCerrar", f =>
            {
                // A filter that matches nothing empties the grid, so printing only warns and no
                // PDF is created.
                Ventanas.Control<TextBox>(f, "txtDescC").Text = "zzz";
                Ventanas.Pulsar(f, "ubtBuscar");
                Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtImprimir"), "ubtAceptar", a => aviso = Ventanas.Mensaje(a));
            }));

            Assert.Equal("No hay datos para listar.", aviso);
            Assert.False(File.Exists(Listado.Fichero));
        }
    }
}

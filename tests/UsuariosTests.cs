/*
 * Each test runs the user screen against a fresh access-service substitute, started in a field
 * initializer and killed in Dispose, so additions and deletions never carry over. Gestionar opens
 * the screen through Ventanas.Abrir, runs one step on the form and then closes it with ubtCerrar.
 * Inside that step, Alta, Modificar and Aceptar edit the same form, while any dialog a button
 * opens is handled with a nested Ventanas.Abrir call. Rows are read as usuario|Apellidos,
 * Nombre|perfil strings, so the assertions compare whole rows. The print tests use Listado for the
 * PDF path and its text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using corpUsuariosNC;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using JalroTra;
using TalnoVexidentifNC_Negocio;
using Xunit;

namespace Pruebas
{
    /// <summary>
    /// La pantalla de usuarios (CorpUsuarios.Gestionar, frmUsuarios y frmListados) contra el
    /// sustituto del servicio de accesos con sus datos de partida: admin (Administrador),
    /// consulta y bloqueado (Consulta) y factura (Facturación).
    /// </summary>
    public class UsuariosTests : IDisposable
    {
        private readonly Servidores accesos = Servidores.Accesos();

        public void Dispose()
        {
            accesos.Dispose();
        }

        /// <summary>
        /// Unlike the profile tests, the closing button is fixed and only one step is passed.
        /// </summary>
        private static void Gestionar(string tipoAcceso, bool net, Action<Form> pantalla)
        {
            Ventanas.Abrir(() => new CorpUsuarios().Gestionar("APP1", tipoAcceso, Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty,
                null, "C", null, null, net), "ubtCerrar", pantalla);
        }

        /// <summary>Filas del grid como "usuario|Apellidos, Nombre|perfil".</summary>
        private static string[] Filas(Form ventana)
        {
            UltraGrid grid = Ventanas.Control<UltraGrid>(ventana, "grdUsuarios");
            // Cells are taken by position 0, 1 and 2, so a change in column order would change
            // every expected row.
            return Enumerable.Range(0, grid.Rows.Count).Select(i => string.Join("|", grid.Rows[i].Cells[0].Value, grid.Rows[i].Cells[1].Value, grid.Rows[i].Cells[2].Value)).ToArray();
        }

        private static void Seleccionar(Form ventana, string usuario)
        {
            // The user name is matched together with the following separator, so factura cannot
            // match a longer name that begins with it.
            Ventanas.Control<UltraGrid>(ventana, "grdUsuarios").Rows[Array.FindIndex(Filas(ventana), f => f.StartsWith(usuario + "|"))].Activate();
        }

        private static void Rellenar(Form ventana, string clave, string nombre, string apellido1, string contrasena, string perfil)
        {
            Ventanas.Control<TextBox>(ventana, "txtClave").Text = clave;
            Ventanas.Control<TextBox>(ventana, "txtNombre").Text = nombre;
            Ventanas.Control<TextBox>(ventana, "txtApellido1").Text = apellido1;
            Ventanas.Control<TextBox>(ventana, "txtPassword").Text = contrasena;
            ComboBox perfiles = Ventanas.Control<ComboBox>(ventana, "cmbPerfil");
            // The combo holds PerfilItem objects, so the profile is chosen by its Nombre and not
            // by the displayed text.
            perfiles.SelectedItem = perfiles.Items.Cast<PerfilItem>().Single(p => p.Nombre == perfil);
        }

        [Fact]
        public void Buscar_FiltraPorUsuarioONombre()
        {
            string[] todos = null, filtrados = null;
            Gestionar("M", false, f =>
            {
                todos = Filas(f);
                // The lower-case ibarra matches a capitalised surname, so the search ignores case
                // and looks at names, not only at user codes.
                Ventanas.Control<TextBox>(f, "txtFiltro").Text = "ibarra";
                Ventanas.Pulsar(f, "ubtBuscar");
                filtrados = Filas(f);
            });

            Assert.Equal(new[] { "admin|Etxeberria Goikoetxea, Ana|Administrador", "consulta|Agirre Larrañaga, Jon|Consulta",
                "factura|Ibarra Zubiri, Miren|Facturación", "bloqueado|López García, Pedro|Consulta" }, todos);
            Assert.Equal(new[] { "factura|Ibarra Zubiri, Miren|Facturación" }, filtrados);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Alta_ExigeLosDatosYGuardaElUsuarioConSuPerfil(bool net)
        {
            string error = null, seleccionada = null;
            string[] filas = null;
            Gestionar("M", net, f =>
            {
                // Alta does not open a separate window here. Pressing Aceptar with every field
                // empty leaves Dato obligatorio on txtClave and saves nothing.
                Ventanas.Pulsar(f, "ubtAlta");
                Ventanas.Pulsar(f, "ubtAceptar");
                error = Ventanas.Error(f, "txtClave");

                // After the fields are filled, the second Aceptar saves the user. The row shows
                // the surname before the first name, and the new user becomes the active row.
                Rellenar(f, "nuevo", "Irati", "Aranburu", "clave1", "Facturación");
                Ventanas.Pulsar(f, "ubtAceptar");
                filas = Filas(f);
                seleccionada = (string)Ventanas.Control<UltraGrid>(f, "grdUsuarios").ActiveRow.Cells[0].Value;
            });

            Assert.Equal("Dato obligatorio", error);
            Assert.Contains("nuevo|Aranburu, Irati|Facturación", filas);
            Assert.Equal("nuevo", seleccionada);
        }

        [Fact]
        public void Modificar_CambiaNombreYPerfil()
        {
            string[] filas = null;
            Gestionar("M", true, f =>
            {
                Seleccionar(f, "factura");
                // Modificar edits in place: the row keeps its surnames and shows the new first
                // name and the new profile.
                Ventanas.Pulsar(f, "ubtModificar");
                Ventanas.Control<TextBox>(f, "txtNombre").Text = "Maite";
                ComboBox perfiles = Ventanas.Control<ComboBox>(f, "cmbPerfil");
                perfiles.SelectedItem = perfiles.Items.Cast<PerfilItem>().Single(p => p.Nombre == "Administrador");
                Ventanas.Pulsar(f, "ubtAceptar");
                filas = Filas(f);
            });

            Assert.Contains("factura|Ibarra Zubiri, Maite|Administrador", filas);
        }

        [Fact]
        public void Alta_ConClaveRepetidaMuestraElMensajeDelServicio()
        {
            string mensaje = null;
            Gestionar("M", false, f =>
            {
                Ventanas.Pulsar(f, "ubtAlta");
                Rellenar(f, "admin", "Otra", "Persona", "x", "Consulta");
                // A repeated user code is refused by the service, and its message appears in a
                // dialog that this nested call reads and then closes.
                Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtAceptar"), "ubtAceptar", e => mensaje = Ventanas.Mensaje(e));
            });

            Assert.Equal("El usuario o la usuaria ya está dado/a de alta", mensaje);
        }

        [Fact]
        public void Baja_SoloTrasConfirmar()
        {
            string[] trasCancelar = null, trasAceptar = null;
            Gestionar("M", false, f =>
            {
                Seleccionar(f, "bloqueado");
                // Cancelling the confirmation keeps the row; accepting it removes the row, leaving
                // three of the four seeded users.
                Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtBaja"), "ubtCancelar");
                trasCancelar = Filas(f);
                Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtBaja"), "ubtAceptar");
                trasAceptar = Filas(f);
            });

            Assert.Contains(trasCancelar, fila => fila.StartsWith("bloqueado|"));
            Assert.DoesNotContain(trasAceptar, fila => fila.StartsWith("bloqueado|"));
            Assert.Equal(3, trasAceptar.Length);
        }

        [Fact]
        public void AccesoConsulta_DeshabilitaAltaBajaYModificacion()
        {
            bool[] habilitados = null;
            // With access type C only printing stays enabled.
            Gestionar("C", false, f =>
                habilitados = new[] { "ubtAlta", "ubtBaja", "ubtModificar", "ubtImprimir" }.Select(b => Ventanas.Control<UltraButton>(f, b).Enabled).ToArray());

            Assert.Equal(new[] { false, false, false, true }, habilitados);
        }

        [Fact]
        public void Gestionar_RechazaTipoDeAccesoEIdiomaDesconocidos()
        {
            CorpUsuarios usuarios = new CorpUsuarios();
            // Lower-case m is refused as tipoAcceso and lower-case e as idioma, so both checks are
            // case-sensitive.
            Assert.Equal("tipoAcceso", Assert.Throws<ArgumentException>(() => usuarios.Gestionar("APP1", "m", Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, null, "C", null, null, false)).ParamName);
            Assert.Equal("idioma", Assert.Throws<ArgumentException>(() => usuarios.Gestionar("APP1", "M", Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, null, "e", null, null, false)).ParamName);
        }

        [Fact]
        public void Imprimir_SiNoSePuedeEscribirElPdfMuestraElError()
        {
            string error = null;
            Listado.SinPoderEscribir(() =>
                Gestionar("M", false, f => Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtImprimir"), "ubtAceptar", a => error = Ventanas.Mensaje(a))));

            Assert.StartsWith("Error: ", error);
            Assert.Contains(Listado.Fichero, error);
        }

        [Fact]
        public void Imprimir_SinServicioDeListadosMuestraElErrorYCierraElFichero()
        {
            string error = null;
            Exception abierto = null;
            Gestionar("M", false, f =>
            {
                Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtImprimir"), "ubtAceptar", a => error = Ventanas.Mensaje(a));
                // Opening with FileShare.None fails if the file is missing or if any handle to it
                // is still open. A null exception therefore shows the file was created and
                // released after the failed print.
                abierto = Record.Exception(() => new FileStream(Listado.Fichero, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose());
            });

            Assert.StartsWith("Error: ", error);
            Assert.Null(abierto);
        }

        [Fact]
        public void GestionarAbreviado_UsaElColorYLaImagenDeFondo()
        {
            Color panel;
            bool conImagen;
            // The same shorter overload as in the profile tests, checked with the same helper.
            Ventanas.Fondo(imagen => new CorpUsuarios().Gestionar("APP1", "M", Color.Khaki, null, "C", "T", imagen, null), out panel, out conImagen);

            Assert.Equal(Color.Khaki, panel);
            Assert.True(conImagen);
        }

        [Fact]
        public void Imprimir_EscribeElPdfConUnaLineaPorUsuario()
        {
            // The old PDF is deleted so only this run's output is read. Consulta is counted twice
            // because two seeded users hold that profile; the user code consulta is lower case and
            // does not count.
            File.Delete(Listado.Fichero);
            using (Servidores.Listados())
            {
                Gestionar("M", false, f => Ventanas.Abrir(() => Ventanas.Pulsar(f, "ubtImprimir"), "ubtAceptar"));
            }

            string[] palabras = Listado.Palabras();
            Assert.Contains("Usuarios", palabras);
            Assert.Contains("Larrañaga,", palabras);
            Assert.Equal(2, palabras.Count(p => p == "Consulta"));
            Assert.Contains("bloqueado", palabras);
        }
    }
}

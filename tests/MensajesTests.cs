/*
 * Drives the message windows through Ventanas.Abrir: it runs the call that shows a dialog, lets a
 * callback read its controls, and then presses the named button to close it. MensajeError takes
 * its text from the error code or from the explicit text and translates it with a Traductor built
 * over a temporary dictionary. The confirmation window returns true only when closed with Aceptar.
 * The warning window takes its colours from the clsApariencia singleton once that is configured.
 * Dispose deletes the temporary file and clears AplicarValoresConfiguracion, so the singleton's
 * settings do not reach later tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using corpTraductorNC;
using Infragistics.Win.Misc;
using JalroTra;
using MELLARIX.Utilidades.Configuracion;
using Xunit;

namespace Pruebas
{
    public class MensajesTests : IDisposable
    {
        private readonly string fichero = Path.Combine(Path.GetTempPath(), "men_" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose()
        {
            File.Delete(fichero);
            clsApariencia.GetInstance().AplicarValoresConfiguracion = "";
        }

        /// <summary>
        /// Code 6 yields the Spanish text that the dictionary translates, so the translation is
        /// shown. With code 99 and its own text, that text is shown unchanged. Code 50 falls back
        /// to the generic unknown-error message, which the dictionary does not translate.
        /// </summary>
        [Theory]
        [InlineData(6, null, "Pasahitz okerra.")]
        [InlineData(99, "Texto propio", "Texto propio")]
        [InlineData(50, null, "Error desconocido. Consulte con su proveedor.")]
        public void MensajeError_EligeElTextoPorCodigoYLoTraduce(int codigo, string texto, string esperado)
        {
            File.WriteAllText(fichero, "<D><Palabra palabra=\"Contraseña errónea.\" traduccion=\"Pasahitz okerra.\"/></D>");
            Traductor traductor = new Traductor(fichero, Assembly.GetExecutingAssembly());
            string mostrado = null, titulo = null;
            // Starting from the opposite of the expected value proves that the callback ran and
            // actually read the control.
            bool cancelarVisible = true;
            Ventanas.Abrir(() => MensajeError.Show(codigo, texto, traductor, Color.Empty, Color.Empty, Color.Empty, Color.Empty, "C"), "ubtAceptar", v =>
            {
                mostrado = Ventanas.Control<TextBox>(v, "txtMensaje").Text;
                titulo = Ventanas.Control<UltraButton>(v, "ubtTitulo").Text;
                cancelarVisible = Ventanas.Control<UltraButton>(v, "ubtCancelar").Visible;
            });

            Assert.Equal(esperado, mostrado);
            Assert.Equal("Error", titulo);
            Assert.False(cancelarVisible);
        }

        [Fact]
        public void Confirmacion_SoloAceptarDaVerdadero()
        {
            bool cancelarVisible = false, respuesta = false;
            // The first call closes with Aceptar and also checks that this window, unlike the
            // error window, shows Cancelar. The second call closes with Cancelar and must give
            // false.
            Ventanas.Abrir(() => respuesta = JalroTra_VentanaMensajes.MensajeConfirmacion("¿Seguro?", Color.Empty, Color.Empty, Color.Empty, Color.Empty, "C"),
                "ubtAceptar", v => cancelarVisible = Ventanas.Control<UltraButton>(v, "ubtCancelar").Visible);
            Assert.True(respuesta);
            Assert.True(cancelarVisible);

            Ventanas.Abrir(() => respuesta = JalroTra_VentanaMensajes.MensajeConfirmacion("¿Seguro?", Color.Empty, Color.Empty, Color.Empty, Color.Empty, "C"), "ubtCancelar");
            Assert.False(respuesta);
        }

        [Fact]
        public void Aviso_ConLaAparienciaConfiguradaAplicaSusColoresYOcultaCancelar()
        {
            // PantallaBackColor is given as three numbers separated by semicolons and becomes the
            // RGB colour of the button panel. The initial image path is joined to
            // Application.StartupPath.
            File.WriteAllText(fichero, "<Configuracion><Aplicar><Valores>S</Valores></Aplicar><Imagen><Inicial>\\a.png</Inicial></Imagen>" +
                "<Colores><AnguloDegradado>45</AnguloDegradado><BarraTituloBackColor>Red</BarraTituloBackColor>" +
                "<BarraTituloBackColor2>Blue</BarraTituloBackColor2><BarraTituloForeColor>Yellow</BarraTituloForeColor>" +
                "<PantallaDegradado1>White</PantallaDegradado1><PantallaDegradado2>Blue</PantallaDegradado2>" +
                "<PantallaBackColor>10;20;30</PantallaBackColor></Colores></Configuracion>");
            // GetInstance returns one shared object, which is why Dispose has to reset it.
            clsApariencia apariencia = clsApariencia.GetInstance();
            apariencia.configurar(new ConfigXml(fichero));
            Assert.Equal("S", apariencia.AplicarValoresConfiguracion);
            Assert.Equal(Application.StartupPath + "\\a.png", apariencia.ImagenInicial);

            Color panel = Color.Empty, titulo = Color.Empty;
            bool cancelarVisible = true;
            Ventanas.Abrir(() => JalroTra_VentanaMensajes.MensajeAviso("Aviso", Color.Empty, Color.Empty, Color.Empty, Color.Empty, "C"), "ubtAceptar", v =>
            {
                panel = Ventanas.Control<Panel>(v, "pnlBotones").BackColor;
                titulo = Ventanas.Control<UltraButton>(v, "ubtTitulo").Appearance.BackColor;
                cancelarVisible = Ventanas.Control<UltraButton>(v, "ubtCancelar").Visible;
            });

            // Both colours come from the configuration, 10;20;30 for the panel and
            // BarraTituloBackColor for the title, even though every colour argument passed was
            // Color.Empty.
            Assert.Equal(Color.FromArgb(10, 20, 30), panel);
            Assert.Equal(Color.Red, titulo);
            Assert.False(cancelarVisible);
        }
    }
}

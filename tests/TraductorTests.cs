/*
 * Tests Traductor over a small dictionary that the constructor writes to a temporary file and
 * Dispose deletes, so each test starts from the same four entries. Words are looked up by their
 * Spanish text, and placeholders are filled in after translating. Unknown words are written back
 * to the file only when the translator was built from one. Form and menu translation walk nested
 * controls and items. The static helpers map a one-letter language code to a UI culture and to a
 * default dictionary file name.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using corpTraductorNC;
using CorpTraductorNC_Negocio;
using Xunit;

namespace Pruebas
{
    public class TraductorTests : IDisposable
    {
        private readonly string fichero = Path.Combine(Path.GetTempPath(), "dic_" + Guid.NewGuid().ToString("N") + ".xml");

        public TraductorTests()
        {
            // Vacía has an empty translation, to test the fallback, and Página: {0} carries a
            // format placeholder.
            File.WriteAllText(fichero, "<Diccionario><Palabra palabra=\"Aceptar\" traduccion=\"Onartu\"/><Palabra palabra=\"Vacía\" traduccion=\"\"/>" +
                "<Palabra palabra=\"Página: {0}\" traduccion=\"Orria: {0}\"/><Palabra palabra=\"Perfiles\" traduccion=\"Profilak\"/></Diccionario>");
        }

        public void Dispose()
        {
            File.Delete(fichero);
        }

        private Traductor Crear()
        {
            return new Traductor(fichero, Assembly.GetExecutingAssembly());
        }

        [Fact]
        public void Traducir_PalabraDelDiccionarioYTraduccionVacia()
        {
            Traductor t = Crear();
            Assert.Equal("Onartu", t.Traducir("Aceptar"));
            // An empty translation counts as missing, so the original word comes back.
            Assert.Equal("Vacía", t.Traducir("Vacía"));
            // The pattern is translated first and formatted afterwards: Página: {0} becomes Orria:
            // {0}, and then Orria: 3.
            Assert.Equal("Orria: 3", t.Traducir("Página: {0}", 3));
        }

        [Fact]
        public void Traducir_PalabraDesconocidaSeAnadeAlFicheroSoloSiVieneDeFichero()
        {
            // An unknown word comes back unchanged and is appended to the file with itself as its
            // translation.
            Assert.Equal("Nueva", Crear().Traducir("Nueva"));
            XmlDocument doc = new XmlDocument();
            doc.Load(fichero);
            XmlNode nodo = doc.SelectSingleNode("/Diccionario/Palabra[@palabra='Nueva']");
            Assert.NotNull(nodo);
            Assert.Equal("Nueva", nodo.Attributes["traduccion"].Value);

            string antes = File.ReadAllText(fichero);
            // A Traductor built without a file still returns the word but leaves the dictionary
            // file byte for byte as it was.
            Assert.Equal("Otra", new Traductor().Traducir("Otra"));
            Assert.Equal(antes, File.ReadAllText(fichero));
        }

        [Fact]
        public void TraducirFormulario_TraduceHojasYTituloPeroNoCajasDeTexto()
        {
            using (Form f = new Form())
            {
                f.Text = "Perfiles";
                Panel panel = new Panel { Text = "Aceptar" };
                Label etiqueta = new Label { Text = "Aceptar" };
                TextBox caja = new TextBox { Text = "Aceptar" };
                ComboBox combo = new ComboBox { Text = "Aceptar" };
                panel.Controls.Add(etiqueta);
                f.Controls.AddRange(new Control[] { panel, caja, combo });

                // The title and the label inside the panel are translated. The panel's own text,
                // the text box and the combo are left unchanged, so only childless controls other
                // than text boxes and combos get new text.
                Crear().Traducir(f);

                Assert.Equal("Profilak", f.Text);
                Assert.Equal("Onartu", etiqueta.Text);
                Assert.Equal("Aceptar", panel.Text);
                Assert.Equal("Aceptar", caja.Text);
                Assert.Equal("Aceptar", combo.Text);
            }
        }

        [Fact]
        public void TraducirMenu_ConSeparadorYElementosSinNombre()
        {
            using (MenuStrip menu = new MenuStrip())
            {
                ToolStripMenuItem perfiles = new ToolStripMenuItem("Perfiles");
                ToolStripMenuItem aceptar = new ToolStripMenuItem("Aceptar");
                // The separator has no text, and the items sit in DropDownItems, so translation
                // has to reach nested items and step over the separator.
                perfiles.DropDownItems.AddRange(new ToolStripItem[] { new ToolStripSeparator(), aceptar });
                menu.Items.Add(perfiles);

                Crear().Traducir(menu);

                Assert.Equal("Profilak", perfiles.Text);
                Assert.Equal("Onartu", aceptar.Text);
            }
        }

        [Fact]
        public void Idioma_DesconocidoLanzaYEuskeraFijaLaCultura()
        {
            // The unknown code X makes both static helpers throw TraductorException.
            Assert.Throws<TraductorException>(() => Traductor.EstablecerUICulture("X"));
            Assert.Throws<TraductorException>(() => Traductor.GetFicheroIdiomaDefecto("X"));

            CultureInfo anterior = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // E sets the culture eu with the short date pattern yyyy/MM/dd. The previous
                // culture is restored in finally, so later tests on this thread are not affected.
                Traductor.EstablecerUICulture("E");
                Assert.Equal("eu", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal("yyyy/MM/dd", Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern);
                Assert.Equal("Euskera.xml", Traductor.GetFicheroIdiomaDefecto("E"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = anterior;
            }
        }
    }
}
